using System.Text.RegularExpressions;

namespace ColumbiaToolbox
{
    public static class NumberParser
    {
        /// <summary>
        /// The first number in the text with its sign: "[8 LISTED]" gives 8 and
        /// "INKHORIPRINTOFFSET=-12" gives -12. No number, or one too large, gives 0.
        /// </summary>
        public static int SafeAtoi(string s)
        {
            int number;
            return int.TryParse(Regex.Match(s, @"-?\d+").Value, out number) ? number : 0;
        }
    }
}
