/*
 * Checks the legacy tab. Entering it shows the form size, margin, chars, lines, braille table,
 * paper size and five option combos from the printer. Apply sends just the settings that changed.
 * Paper sizes fill in width and height, and a braille table picked from the card's list is stored
 * without its extension.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ColumbiaToolbox.Tests
{
    public class LegacyTabTests
    {
        /// <summary>
        /// Reads the selected index of the five option combos in a fixed order, so one array
        /// compares them all.
        /// </summary>
        static int[] Indexes(Toolbox t) => new[] { "comboQuality", "comboBrailleDots", "comboMediaType", "comboBrailleSpacing", "comboBrailleForce" }
            .Select(c => t.Control<ComboBox>(c).SelectedIndex).ToArray();

        [Fact]
        public void EnteringTheTabShowsThePrintersSettings()
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                t.Raise("tabLegacy_Enter");
                Assert.Equal(new[] { "8.50 \"", "11.00 \"", "0.50 \"", "32", "27" },
                    new[] { "textFormWidth", "textFormHeight", "textTopMargin", "textBoxChars", "textBoxLines" }.Select(t.Text));
                Assert.Equal("english.bct", t.Text("textTable"), ignoreCase: true);
                Assert.Equal("Letter", t.Control<ComboBox>("comboPaperSize").SelectedItem);
                Assert.Equal(new[] { 1, 0, 0, 0, 1 }, Indexes(t));
                // Filling the boxes on entry does not count as an edit, so Apply stays disabled.
                Assert.False(t.Control<Button>("buttonApply").Enabled);
            }
        }

        [Fact]
        public void ApplyStoresTheChangedSettingsOnly()
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                t.Raise("tabLegacy_Enter");
                // 0.75 is expected back as 15 in TOPMARGIN, twenty times the inch value. Combo
                // indexes 2, 1, 1 and 3 are expected as BEST, 8, LIGHTBRAILLE and MICROBRAILLE.
                t.SetText("textTopMargin", "0.75");
                t.Control<ComboBox>("comboQuality").SelectedIndex = 2;
                t.Control<ComboBox>("comboBrailleDots").SelectedIndex = 1;
                t.Control<ComboBox>("comboMediaType").SelectedIndex = 1;
                t.Control<ComboBox>("comboBrailleSpacing").SelectedIndex = 3;
                // Apply becomes enabled by these edits alone, before any handler is raised.
                Assert.True(t.Control<Button>("buttonApply").Enabled);
                t.Raise("buttonApply_Click");
                t.Settle();
                Assert.Equal(new[] { "15", "BEST", "8", "LIGHTBRAILLE", "MICROBRAILLE" },
                    new[] { "TOPMARGIN", "QUALITY", "BRAILLEDOTS", "MEDIATYPE", "SPACING" }.Select(t.Printer.Get));
                // The table, sent without its extension, would show up here.
                Assert.Equal("english.bct", t.Printer.Get("BRAILLETABLE"));
                Assert.EndsWith("SERVICE UPDATE\n", t.Printer.Log);
            }
        }

        [Fact]
        public void APaperSizeFillsWidthAndHeight()
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                t.Raise("tabLegacy_Enter");
                // Each choice must fill the width and height boxes at once, and after Apply both
                // are stored at 720 per inch. A4's 8.30 by 11.70 becomes 5976 by 8424, and
                // Letter's 8.50 by 11.00 becomes 6120 by 7920.
                void Choose(string size, string width, string height, string w720, string h720)
                {
                    t.Control<ComboBox>("comboPaperSize").SelectedItem = size;
                    Assert.Equal(new[] { width, height }, new[] { t.Text("textFormWidth"), t.Text("textFormHeight") });
                    t.Raise("buttonApply_Click");
                    t.Settle();
                    Assert.Equal(new[] { w720, h720 }, new[] { t.Printer.Get("PAPERWIDTH"), t.Printer.Get("PAPERLENGTH") });
                }
                Choose("A4", "8.30 \"", "11.70 \"", "5976", "8424");
                // Letter comes second because the tab opens on Letter, so choosing it after A4
                // forces a real change.
                Choose("Letter", "8.50 \"", "11.00 \"", "6120", "7920");
            }
        }

        [Theory]
        [InlineData(Toolbox.Usb)]
        [InlineData(Toolbox.Network)]
        public void ABrailleTableChosenFromTheCardIsApplied(string printer)
        {
            using (Toolbox t = new Toolbox(printer).Connected())
            {
                t.Raise("tabLegacy_Enter");
                string[] listed = null;
                t.OnDialog(f =>
                {
                    // The chooser's list shows the card's table files. german.bct is selected and
                    // accepted with the OK button.
                    ListBox tables = f.Controls.OfType<ListBox>().Single();
                    listed = tables.Items.Cast<string>().ToArray();
                    tables.SelectedItem = "german.bct";
                    f.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                    return true;
                });
                t.Raise("buttonBrailleTables_Click");
                Assert.Equal(new[] { "english.bct", "german.bct", "mit.bin" }, listed);
                Assert.Equal("german.bct", t.Text("textTable"));
                t.Raise("buttonApply_Click");
                t.Settle();
                // The table reaches the printer with .bct removed.
                Assert.Equal("german", t.Printer.Get("BRAILLETABLE"));
            }
        }
    }
}
