using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Print1;
using Xunit;

namespace ColumbiaToolbox.Tests
{
    public class ParserRuleTests
    {
        /// <summary>
        /// A toolbox on the USB name whose printer is not started, so replies come only from what a
        /// test passes in.
        /// </summary>
        static Toolbox Off()
        {
            return new Toolbox(Toolbox.Usb, printerOn: false);
        }

        /// <summary>
        /// The return value is the number of announced entries not read. With [3 ENTRIES] and three
        /// good lines it is 0, even with a tab before TOPMARGIN. With [4 ENTRIES] and three lines,
        /// 1 is left. With TOPMARGIN=X, only PAPERWIDTH counts, 2 are left and LEFTMARGIN stays 0.
        /// A header that is not LEGACY gives -1 and sets nothing.
        /// </summary>
        [Theory]
        [InlineData("@PJL INFO LEGACY [3 ENTRIES]", "PAPERWIDTH=5976|\tTOPMARGIN=11|LEFTMARGIN=12", 0, 5976, 12)]
        [InlineData("@PJL INFO LEGACY [4 ENTRIES]", "PAPERWIDTH=5976|TOPMARGIN=11|LEFTMARGIN=12", 1, 5976, 12)]
        [InlineData("@PJL INFO LEGACY [3 ENTRIES]", "PAPERWIDTH=5976|TOPMARGIN=X|LEFTMARGIN=12", 2, 5976, 0)]
        [InlineData("@PJL INFO STATUS", "CODE=10001", -1, 0, 0)]
        public void LegacyReplyCountsTheAnnouncedFields(string header, string lines, int left, int width, int leftMargin)
        {
            using (Toolbox t = Off())
            {
                // A '|' in the data marks a line break, so each field becomes its own line ending
                // in '\n'.
                Assert.Equal(left, t.Call("parseInfoLegacy", header + "\n" + lines.Replace('|', '\n') + "\n"));
                Assert.Equal(width, t.Field<int>("iFormWidth"));
                Assert.Equal(leftMargin, t.Field<int>("iLeftMargin"));
            }
        }

        [Fact]
        public void LegacyValuesShowInTheirUnitsAndCombos()
        {
            // Fifteen lines for a header that announces 15 entries, so a full parse returns 0.
            string[] lines = { "PAPERWIDTH=5976", "PAPERLENGTH=8424", "TOPMARGIN=5", "LEFTMARGIN=10", "RIGHTMARGIN=30",
                "EXTRALINESPACE=2", "BRAILLEFORCE=HIGH", "QUALITY=BEST", "DUPLEXMODE=LONGEDGE", "OUTPUTFACE=2",
                "BRAILLEDOTS=8", "GRAPHICS=ON", "AUTOCR=OFF", "MEDIATYPE=LIGHTBRAILLE", "SPACING=JUMBOBRAILLE" };
            using (Toolbox t = Off())
            {
                Assert.Equal(0, t.Call("parseInfoLegacy", "@PJL INFO LEGACY [15 ENTRIES]\n" + string.Join("\n", lines) + "\n"));
                // Copies the parsed values into the legacy tab's boxes and combos.
                t.Call("initLegacySettings");
                // Paper sizes are in 1/720 inch, so 5976/720 = 8.30 and 8424/720 = 11.70. Margins
                // and spacing are in 1/20 inch, so 5 gives 0.25, 30 gives 1.50 and 2 gives 0.10.
                // Each value is shown with two decimals and a ' "' unit.
                Assert.Equal(new[] { "8.30 \"", "11.70 \"", "0.25 \"", "0.50 \"", "1.50 \"", "0.10 \"" },
                    new[] { "textFormWidth", "textFormHeight", "textTopMargin", "textLeftMargin", "textRightMargin", "textExtraSpacing" }.Select(t.Text));
                // Each combo's index comes from the value's name, for example JUMBOBRAILLE gives
                // spacing index 5 and LIGHTBRAILLE gives media index 1.
                Assert.Equal(new[] { 0, 2, 1, 1, 1, 1, 1, 5 },
                    new[] { "comboBrailleForce", "comboQuality", "comboBoxInterpoint", "comboBoxOutputFace", "comboBrailleDots",
                        "comboGraphics", "comboMediaType", "comboBrailleSpacing" }.Select(n => t.Control<ComboBox>(n).SelectedIndex));
                Assert.False(t.Control<CheckBox>("checkAutoCr").Checked);
                // 8.30 by 11.70 inches selects A4 in the paper size combo.
                Assert.Equal("A4", t.Text("comboPaperSize"));
            }
        }

        [Fact]
        public void MediaAndSpacingNamesRoundTrip()
        {
            using (Toolbox t = Off())
            {
                // Every media index from 0 to 15 must survive the trip to its name and back, so
                // each index has its own name.
                for (int i = 0; i < 16; i++)
                {
                    Assert.Equal(i, t.Call("StringToComboBoxIndex", t.Call("ComboBoxIndexToString", i)));
                }
                // The same round trip holds for the six spacing values, 0 to 5.
                for (int i = 0; i < 6; i++)
                {
                    Assert.Equal(i, t.Call("BrailleSpacingStringToInt", t.Call("BrailleSpacingIntToString", i)));
                }
            }
        }

        /// <summary>
        /// The key picks the slot. LIGHT is media 1, CUSTOMn is media n-1 and a bare CUSTOM is
        /// media 6. MIN or MAX picks the table, and a trailing F or B picks the side. MAX with no
        /// side letter lands in the front table.
        /// </summary>
        [Theory]
        [InlineData("LIGHTMEDIAMINF", "iMediaMinF", 1)]
        [InlineData("CUSTOM8MEDIAMINB", "iMediaMinB", 7)]
        [InlineData("CUSTOMMEDIAMINB", "iMediaMinB", 6)]
        [InlineData("CUSTOMMEDIAMAX", "iMediaMaxF", 6)]
        [InlineData("CUSTOM10MEDIAMAXB", "iMediaMaxB", 9)]
        [InlineData("CUSTOM16MEDIAMINF", "iMediaMinF", 15)]
        public void MediaForcesGoToTheirMediaAndSide(string key, string table, int media)
        {
            using (Toolbox t = Off())
            {
                Assert.Equal(0, t.Call("ParseInfoMedia", "@PJL INFO MEDIA [1 ENTRIES]\n" + key + "=77\n"));
                Assert.Equal(77, t.Field<int[]>(table)[media]);
                // The four tables sum to exactly 77, so the value reached one slot and every other
                // slot is still 0.
                Assert.Equal(77, new[] { "iMediaMinF", "iMediaMaxF", "iMediaMinB", "iMediaMaxB" }.Sum(f => t.Field<int[]>(f).Sum()));
            }
        }

        /// <summary>
        /// [2 ENTRIES] with one good line leaves 1. A header with no count, a value that is not a
        /// number, or a reply that is not MEDIA gives -1.
        /// </summary>
        [Theory]
        [InlineData("@PJL INFO MEDIA [2 ENTRIES]\nBRAILLEMEDIAMINF=31\n", 1)]
        [InlineData("@PJL INFO MEDIA\nBRAILLEMEDIAMINF=31\n", -1)]
        [InlineData("@PJL INFO MEDIA [1 ENTRIES]\nBRAILLEMEDIAMINF=x\n", -1)]
        [InlineData("@PJL INFO NETWORK\nDHCP=ON\n", -1)]
        public void MediaReplyIsCompleteOnlyWhenItsCountArrives(string reply, int left)
        {
            using (Toolbox t = Off())
            {
                Assert.Equal(left, t.Call("ParseInfoMedia", reply));
            }
        }

        /// <summary>
        /// ON sets a flag to 1 and OFF sets it to 0, with either \r\n or \n endings.
        /// </summary>
        [Theory]
        [InlineData("DHCP=ON\r\nLINK=OFF\r\n", 1, 0)]
        [InlineData("DHCP=OFF\nLINK=ON\n", 0, 1)]
        public void NetworkFlagsReadExactWords(string lines, int dhcp, int up)
        {
            using (Toolbox t = Off())
            {
                t.Call("ParseNetworkInfo", "@PJL INFO NETWORK\r\n" + lines + "IPADDRESS=10.1.2.3\n");
                // A reply under another header returns -1 and must leave the flags and the IP box
                // as the first reply set them.
                Assert.Equal(-1, t.Call("ParseNetworkInfo", "@PJL INFO SENSORS\nDHCP=OFF\nLINK=OFF\n"));
                Assert.Equal(dhcp, t.Field<int>("iNetworkDHCP"));
                Assert.Equal(up, t.Field<int>("iNetworkUp"));
                Assert.Equal("10.1.2.3", t.Text("textBoxIPAddress"));
            }
        }

        [Fact]
        public void VersionKeysFillTheirOwnLabelsAndOnlyKnownKeysCount()
        {
            using (Toolbox t = Off())
            {
                // CODE is not a version key, so the count is 0. The four known keys give 4 even
                // with quotes, \r\n endings and a trailing form feed.
                Assert.Equal(0, t.Call("parseVersionInfo", "@PJL INFO VERSIONS\nCODE=10001\n"));
                Assert.Equal(4, t.Call("parseVersionInfo", "@PJL INFO VERSIONS\r\nMODEL=131202\r\nFWPRIMARY=\"4.0\"\r\nFWSECONDARY=\"2.0\"\r\nFIRMWARE=\"4.1\"\r\n\f"));
                // Each key fills its own label with the quotes removed.
                Assert.Equal(new[] { "131202", "4.0", "2.0", "4.1" },
                    new[] { "labelModelName", "labelFirmware", "labelSTM8Ver", "labelCicVersion" }.Select(t.Text));
            }
        }

        /// <summary>
        /// SafeAtoi takes the first number in the text with an optional minus sign: "[8 LISTED]"
        /// gives 8 and "A=3 B=4" gives 3. No digits gives 0, and so does a number too large for an
        /// int.
        /// </summary>
        [Theory]
        [InlineData("[8 LISTED]", 8)]
        [InlineData("INKHORIPRINTOFFSET=-12", -12)]
        [InlineData("A=3 B=4", 3)]
        [InlineData("PENERROR=", 0)]
        [InlineData("DOTCOUNT=99999999999", 0)]
        public void SafeAtoiTakesTheFirstSignedNumber(string text, int number)
        {
            Assert.Equal(number, Form1.SafeAtoi(text));
        }

        /// <summary>
        /// SafeConvertInt32 joins every digit it finds and drops any sign: "12a3" gives 123, "-5"
        /// gives 5 and empty text gives 0.
        /// </summary>
        [Theory]
        [InlineData("@PJL INFO LEGACY [23 ENTRIES]", 23)]
        [InlineData("-5", 5)]
        [InlineData("12a3", 123)]
        [InlineData("", 0)]
        public void SafeConvertInt32JoinsAllDigitsWithoutSign(string text, int number)
        {
            Assert.Equal(number, Form1.SafeConvertInt32(text));
        }

        /// <summary>
        /// ConvertToDouble reads the leading number and stops at the unit: "8.50 \"" gives 8.5. A
        /// leading dot is allowed, a minus sign is kept, and empty text gives 0.
        /// </summary>
        [Theory]
        [InlineData("8.50 \"", 8.5)]
        [InlineData(".05", 0.05)]
        [InlineData("-1.5", -1.5)]
        [InlineData("", 0)]
        public void ConvertToDoubleStopsAtTheUnit(string text, double number)
        {
            Assert.Equal(number, Form1.ConvertToDouble(text));
        }

        /// <summary>
        /// Sizes are given in 1/720 inch and divided by 720.0: 6156 by 7920 is 8.50 by 11.00
        /// inches, which is Letter. 6192 is 8.60 inches, matches no format, selects Custom Size and
        /// leaves the typed text in both boxes.
        /// </summary>
        [Theory]
        [InlineData(5976, 8424, "A4", "8.30 \"", "11.70 \"")]
        [InlineData(6156, 7920, "Letter", "8.50 \"", "11.00 \"")]
        [InlineData(6192, 7920, "Custom Size", "typed", "typed")]
        public void PaperSizeMatchesWithinOneTwentiethInch(int width, int height, string size, string shownWidth, string shownHeight)
        {
            using (Toolbox t = Off())
            {
                ComboBox sizes = t.Control<ComboBox>("comboPaperSize");
                // Fills the combo with each paperFormats id so the matched format can be selected.
                sizes.Items.AddRange(t.Form.paperFormats.Select(f => (object)f.szId).ToArray());
                // The marker text shows whether a match rewrote the boxes.
                t.SetText("textFormWidth", "typed");
                t.SetText("textFormHeight", "typed");
                t.Call("setComboPaperSize", width / 720.0, height / 720.0);
                Assert.Equal(size, sizes.SelectedItem);
                Assert.Equal(shownWidth, t.Text("textFormWidth"));
                Assert.Equal(shownHeight, t.Text("textFormHeight"));
            }
        }

        /// <summary>
        /// Text before " TYPE=" is the name and may hold spaces. DIR gives type 1 and FILE gives
        /// type 2. A line with no TYPE= comes back whole with type 0.
        /// </summary>
        [Theory]
        [InlineData("Tables TYPE=DIR", "Tables", 1)]
        [InlineData("my file.txt TYPE=FILE SIZE=34", "my file.txt", 2)]
        [InlineData("@PJL FSDIRLIST NAME=\"/RenreVo/\"", "@PJL FSDIRLIST NAME=\"/RenreVo/\"", 0)]
        [InlineData("FILEERR", "FILEERR", 0)]
        public void CardListingLinesGiveNameAndType(string line, string name, int type)
        {
            SDCardFile entry = new SDCardFile();
            Assert.Equal(name, entry.Set(line));
            Assert.Equal(type, entry.GetType());
        }

        /// <summary>
        /// Builds one tree node per path part and selects the deepest. The path then runs from
        /// "/RenreVo/" down through every parent and ends with a slash, so "Tables/Sub" gives
        /// "/RenreVo/Tables/Sub/".
        /// </summary>
        [Theory]
        [InlineData("Tables")]
        [InlineData("Tables/Sub")]
        [InlineData("Tables/Sub/Deep")]
        public void CardPathClimbsFromTheSelectedFolder(string path)
        {
            using (Toolbox t = Off())
            {
                TreeView tree = t.Control<TreeView>("treeView1");
                TreeNodeCollection nodes = tree.Nodes;
                TreeNode node = null;
                foreach (string part in path.Split('/'))
                {
                    node = nodes.Add(part);
                    nodes = node.Nodes;
                }
                tree.SelectedNode = node;
                Assert.Equal("/RenreVo/" + path + "/", t.Call("SDCardGetPath"));
            }
        }

        /// <summary>
        /// A path starting with '/' gets a trailing slash if it lacks one. "abc" and empty text
        /// both become "/". The result is also written back into the box.
        /// </summary>
        [Theory]
        [InlineData("/RenreVo", "/RenreVo/")]
        [InlineData("/RenreVo/Tables/", "/RenreVo/Tables/")]
        [InlineData("abc", "/")]
        [InlineData("", "/")]
        public void CardFolderIsNormalised(string typed, string dir)
        {
            using (Toolbox t = Off())
            {
                t.SetText("textSD_Dir", typed);
                Assert.Equal(dir, t.Call("FilesGetDir"));
                Assert.Equal(dir, t.Text("textSD_Dir"));
            }
        }

        /// <summary>
        /// Each printer name is tried with the printer started and with it stopped.
        /// </summary>
        [Theory]
        [InlineData(Toolbox.Usb, true)]
        [InlineData(Toolbox.Network, true)]
        [InlineData(Toolbox.Usb, false)]
        [InlineData(Toolbox.Network, false)]
        public void GetResponseHandsOnTheNeedlesBlockOrNothing(string printer, bool on)
        {
            using (Toolbox t = new Toolbox(printer, on))
            {
                // yesIAmOnNetwork is static and shared across tests, so it is set from this test's
                // printer name before the call.
                RawPrinterHelper.yesIAmOnNetwork = RawPrinterHelper.IsNetworkOrUsbPrinter(printer);
                Stopwatch watch = Stopwatch.StartNew();
                // The request starts with the PJL universal exit sequence. The second argument is
                // the line that the wanted reply block starts with.
                object reply = t.Call("GetResponse", "\x1B%-12345X@PJL ECHO A\r\n@PJL DINQUIRE SKEW\r\n", "@PJL DINQUIRE SKEW");
                // A running printer answers SKEW with 250, and that block is returned. With no
                // printer, the result is empty text.
                Assert.Equal(on ? "@PJL DINQUIRE SKEW\n250\n" : "", reply);
                // A missing printer must not stall the call: it has to return within three
                // seconds.
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(3), "took " + watch.Elapsed);
            }
        }

        [Fact]
        public void AnUnknownPrinterIsNeitherUsbNorNetworkAndCannotBeRead()
        {
            const string unknown = "RenreVo Columbia Color Ink Elsewhere";
            // A name that is neither the USB nor the network printer gives 17, and reading from it
            // returns a negative count.
            Assert.Equal(17, RawPrinterHelper.IsNetworkOrUsbPrinter(unknown));
            Assert.True(RawPrinterHelper.GetBytesFromPrinter(unknown, new byte[16]) < 0);
        }
    }
}
