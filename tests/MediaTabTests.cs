/*
 * Checks the media tab, where comboBoxMedia picks one of 16 media. Each has four force values that
 * the printer stores under keys of its own. Keys builds those keys for a media index so results
 * can be read from the printer. Shown reads the four boxes, and OnMedia enters the tab on a given
 * media.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ColumbiaToolbox.Tests
{
    public class MediaTabTests
    {
        /// <summary>
        /// Names covers indexes 0 to 5. Index 6 uses CUSTOMMEDIA keys without a number, and indexes
        /// 7 onward use CUSTOM plus the index plus one, so index 7 gives CUSTOM8MEDIAMINF.
        /// </summary>
        static readonly string[] Names = { "BRAILLE", "LIGHT", "PLAIN", "PREMIUM", "CARDSTOCK", "CHINESE" };

        // The printer's keys of media m in comboBoxMedia's order: MINF, MAXF, MINB, MAXB.
        static string[] Keys(int m) => m == 6
            ? new[] { "CUSTOMMEDIAMIN", "CUSTOMMEDIAMAX", "CUSTOMMEDIAMINB", "CUSTOMMEDIAMAXB" }
            : new[] { "MINF", "MAXF", "MINB", "MAXB" }.Select(k => (m < 6 ? Names[m] : "CUSTOM" + (m + 1)) + "MEDIA" + k).ToArray();

        static string[] Shown(Toolbox t) =>
            new[] { "textMediaMinFront", "textMediaMaxFront", "textMediaMinBack", "textMediaMaxBack" }.Select(t.Text).ToArray();

        static Toolbox OnMedia(int m)
        {
            Toolbox t = new Toolbox().Connected();
            t.Raise("tabMedia_Enter");
            t.Control<ComboBox>("comboBoxMedia").SelectedIndex = m;
            return t;
        }

        [Fact]
        public void EachMediaShowsItsOwnValuesFromThePrinter()
        {
            using (Toolbox t = OnMedia(0))
            {
                ComboBox media = t.Control<ComboBox>("comboBoxMedia");
                Assert.True(media.Enabled);
                // All 16 indexes are visited, so every name form in Keys is checked against the
                // boxes.
                for (int m = 0; m < 16; m++)
                {
                    media.SelectedIndex = m;
                    Assert.Equal(Keys(m).Select(t.Printer.Get), Shown(t));
                }
            }
        }

        [Fact]
        public void CalibrationPrintsAPageAndStoresTheNewValues()
        {
            using (Toolbox t = OnMedia(1))
            {
                t.OnDialog(f =>
                {
                    // The first spin box sets MINF to 40. Print Page prints the calibration page
                    // before OK stores the values.
                    f.Controls.OfType<NumericUpDown>().First().Value = 40;
                    f.Controls.OfType<Button>().Single(b => b.Text == "Print Page").PerformClick();
                    f.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                    return true;
                });
                t.Raise("buttonMediaForce_Click");
                t.Settle();
                Assert.Matches(@"^PRINT \d+ bytes: .*MEDIA CALIBRATION Light Braille Paper MINF=40 MAXF=71 MINB=51 MAXB=91", t.Printer.Log);
                // The values land both in media 1's own keys and in the tab's boxes.
                Assert.Equal(new[] { "40", "71", "51", "91" }, Keys(1).Select(t.Printer.Get));
                Assert.Equal(new[] { "40", "71", "51", "91" }, Shown(t));
            }
        }

        [Theory]
        [InlineData(1)]
        [InlineData(6)]
        public void ApplyStoresTheEditedValuesInThatMediasOwnKeys(int m)
        {
            using (Toolbox t = OnMedia(m))
            {
                t.SetText("textMediaMinFront", "41");
                t.SetText("textMediaMaxFront", "81");
                t.SetText("textMediaMinBack", "61");
                t.SetText("textMediaMaxBack", "99");
                t.Raise("tabMedia_Changed");
                t.Raise("buttonApply_Click");
                t.Settle();
                Assert.Equal(new[] { "41", "81", "61", "99" }, Keys(m).Select(t.Printer.Get));
                // Media 0's keys still hold 30, 70, 50 and 90, so the edit touched only the chosen
                // media. Index 6 is tested because its keys carry no number.
                Assert.Equal(new[] { "30", "70", "50", "90" }, Keys(0).Select(t.Printer.Get));
            }
        }
    }
}
