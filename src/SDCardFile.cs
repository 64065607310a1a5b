namespace Print1
{
    /// <summary>
    /// One entry of the printer's card listing (FSDIRLIST): its name, type and size.
    /// </summary>
    public class SDCardFile
    {
        string szName;
        int iType;
        long lSize;

        public void Set(string name, int type, long size)
        {
            szName = name;
            iType = type;
            lSize = size;
        }

        /// <summary>
        /// Parses "&lt;name&gt; TYPE=DIR" or "&lt;name&gt; TYPE=FILE SIZE=&lt;n&gt;" and returns the name.
        /// A line without TYPE= is neither a folder nor a file.
        /// </summary>
        public string Set(string line)
        {
            int i = line.IndexOf(" TYPE=");
            if (i < 0)
            {
                Set(line.Trim(), 0, 0);
                return szName;
            }
            string szType = line.Substring(i + 6);
            int j = szType.IndexOf("SIZE=");
            long size = 0;
            if (j >= 0)
            {
                long.TryParse(szType.Substring(j + 5).Trim(), out size);
            }
            Set(line.Substring(0, i).Trim(), szType.StartsWith("DIR") ? 1 : szType.StartsWith("FILE") ? 2 : 0, size);
            return szName;
        }

        /// <summary>
        /// 1 for a folder, 2 for a file, 0 else.
        /// </summary>
        public new int GetType()
        {
            return iType;
        }
    }
}
