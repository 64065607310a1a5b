namespace Print1
{
    /// <summary>
    /// The printer's PJL variables that the Service tab lists and reads with DINQUIRE. The
    /// settable ones, which the toolbox writes with DEFAULT, come first; the serial numbers and
    /// the MAC address are written only behind the admin right, so they are not settable here.
    /// </summary>
    public static class ColumbiaFirmware
    {
        static readonly string[] szSettable = {
            "MODEL", "LANGUAGE",
            "PAPERWIDTH", "PAPERLENGTH", "TOPMARGIN", "LEFTMARGIN", "RIGHTMARGIN",
            "CHARSWIDTH", "LINESLENGTH", "EXTRALINESPACE", "BRAILLETABLE", "QUALITY",
            "DUPLEXMODE", "OUTPUTFACE", "BRAILLEDOTS", "BRAILLEFORCE", "GRAPHICS", "AUTOCR",
            "MEDIATYPE", "SPACING",
            "CUSTOMMEDIAMIN", "CUSTOMMEDIAMAX", "CUSTOMMEDIAMINB", "CUSTOMMEDIAMAXB",
            "SOLFORCE00", "SOLFORCE01", "SOLFORCE02", "SOLFORCE03", "SOLFORCE04", "SOLFORCE05",
            "SOLFORCE06", "SOLFORCE07", "SOLFORCE08", "SOLFORCE09", "SOLFORCE10", "SOLFORCE11",
            "SOLFORCE12",
            "SKEW", "HOMEPOS", "PAPERSENSEPOS", "TEAROFF", "INTERPOINTOFFSET",
            "INKHORIPRINTOFFSET", "INKVERTPRINTOFFSET", "INKTEAROFFOFFSET",
            "INKCCOLUMNOFFSET", "INKMCOLUMNOFFSET", "INKYCOLUMNOFFSET", "INKLOWTHRES",
            "DHCP", "IPADDRESS", "SUBNET", "GATEWAY"
        };
        static readonly string[] szReadOnly = {
            "SERIALNUMBER", "INKSERIALNUMBER", "MACPHY",
            "FWPRIMARY", "FWSECONDARY", "FIRMWARE", "REVDATE", "STM8DATE"
        };

        public static int GetLength()
        {
            return szSettable.Length + szReadOnly.Length;
        }

        public static string GetString(int i)
        {
            return i < szSettable.Length ? szSettable[i] : szReadOnly[i - szSettable.Length];
        }

        public static bool GetSettable(int i)
        {
            return i < szSettable.Length;
        }
    }
}
