using System.Drawing;

namespace Print1
{
    /// <summary>
    /// One paper size of Form1.paperFormats: its name and its width and height in 1/20 inch.
    /// </summary>
    public class PaperFormat
    {
        public string szId;
        public Point pt;

        public PaperFormat(string szId, Point pt)
        {
            this.szId = szId;
            this.pt = pt;
        }
    }
}
