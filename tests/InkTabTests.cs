/*
 * Checks the ink tab over both printer connections. Entering the tab fills the offsets, ink
 * levels, pen counts, serial number and low-ink threshold from the printer. Apply stores edited
 * offsets, and the two ink-emboss buttons print pages that carry their titles.
 */
using System.Linq;
using Xunit;

namespace ColumbiaToolbox.Tests
{
    public class InkTabTests
    {
        [Theory]
        [InlineData(Toolbox.Usb)]
        [InlineData(Toolbox.Network)]
        public void EnteringTheInkTabShowsThePrintersValues(string printer)
        {
            using (Toolbox t = new Toolbox(printer).Connected())
            {
                t.Raise("tabPageInk_Enter");
                // The six offsets and the five level and pen boxes are compared in the order of
                // these name lists. Levels are shown with a percent sign, and pen counts as plain
                // numbers.
                Assert.Equal(new[] { "12", "-8", "30", "0", "-3", "4" }, new[] { "textBoxInkHoriOffset", "textBoxInkVertOffset",
                    "textBoxTearOffset", "textBoxCColOffset", "textBoxMColOffset", "textBoxYColOffset" }.Select(t.Text));
                Assert.Equal(new[] { "80 %", "65 %", "72 %", "0", "3" }, new[] { "textBoxInkLevelC", "textBoxInkLevelM",
                    "textBoxInkLevelY", "textBoxPenError", "textBoxPenInsert" }.Select(t.Text));
                Assert.Equal("IK0012345", t.Text("textBoxInkSerialNumber"));
                Assert.Equal("15", t.Text("textBoxLowInkThres"));
            }
        }

        [Fact]
        public void ApplyStoresTheEditedOffsets()
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                t.Raise("tabPageInk_Enter");
                t.SetText("textBoxInkHoriOffset", "7");
                t.SetText("textBoxInkVertOffset", "-12");
                t.Raise("buttonApply_Click");
                Assert.EndsWith("SERVICE UPDATE\n", t.Settle());
                Assert.Equal("7", t.Printer.Get("INKHORIPRINTOFFSET"));
                Assert.Equal("-12", t.Printer.Get("INKVERTPRINTOFFSET"));
                // The M column offset was not edited, so it keeps the -3 that was read on entering
                // the tab.
                Assert.Equal("-3", t.Printer.Get("INKMCOLUMNOFFSET"));
            }
        }

        [Fact]
        public void InkSerialNumberIsNotWrittenWithoutTheAdminRight()
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                t.Raise("tabPageInk_Enter");
                t.SetText("textBoxInkSerialNumber", "IK9999999");
                // Without the admin right, raising this handler leaves the printer's serial at its
                // first value.
                t.Raise("button4_Click");
                t.Settle();
                Assert.Equal("IK0012345", t.Printer.Get("INKSERIALNUMBER"));
            }
        }

        [Theory]
        [InlineData("button5_Click", "INK-EMBOSS ALIGNMENT 170x220 (8.5 x 11 in)", "Compare the ink marks with the embossed dots.")]
        [InlineData("buttonInkEmbossVerification_Click", "INK-EMBOSS VERIFICATION 170x220 (8.5 x 11 in)", "Ink and embossing should fall on the same marks.")]
        public void InkEmbossPagesArePrinted(string handler, string title, string text)
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                t.Raise(handler);
                string log = t.Settle();
                // Each page goes out as a print job whose log line starts with PRINT. The line
                // carries the page's title with its size and the instruction text.
                Assert.StartsWith("PRINT ", log);
                Assert.Contains(title, log);
                Assert.Contains(text, log);
            }
        }
    }
}
