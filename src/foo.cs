using System.Drawing;

namespace Print1
{
    /// <summary>
    /// One paper size of Form1.fooPaperSizes: its name and its width and height in 1/20 inch.
    /// </summary>
    public class foo
    {
        public string szId;
        public Point pt;

        public foo(string szId, Point pt)
        {
            this.szId = szId;
            this.pt = pt;
        }
    }
}
