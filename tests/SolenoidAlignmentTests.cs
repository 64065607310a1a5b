/*
 * Tests two tabs on a connected toolbox. On the solenoid tab, the thirteen force boxes mirror
 * SOLFORCE00 to SOLFORCE12. Apply sends each box that holds a number, sending values outside 0 to
 * 20 as 10 and skipping boxes without a number. On the alignment tab, entering shows five printer
 * values, and each set button stores a typed value or keeps the printer's value when the box is
 * empty. Print buttons on both tabs are checked through the printer's log after Settle.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ColumbiaToolbox.Tests
{
    public class SolenoidTabTests
    {
        /// <summary>
        /// "00" to "12", the suffixes shared by the box names and the printer's SOLFORCE variables.
        /// </summary>
        static readonly string[] Numbers = Enumerable.Range(0, 13).Select(i => i.ToString("D2")).ToArray();

        [Fact]
        public void EnteringTheTabShowsTheSolenoidForces()
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                t.Raise("tabSolenoids_Enter");
                // Each box shows the printer's force with the same number.
                Assert.Equal(Numbers.Select(n => t.Printer.Get("SOLFORCE" + n)), Numbers.Select(n => t.Text("textSolenoid" + n)));
            }
        }

        /// <summary>
        /// 20 is kept, while 21 and -1 fall outside 0 to 20 and are stored as 10. SOLFORCE03 keeps
        /// its 7 because its box was not changed.
        /// </summary>
        [Theory]
        [InlineData("20", "20")]
        [InlineData("21", "10")]
        [InlineData("-1", "10")]
        public void ApplySendsAForceOutOf0To20AsTen(string typed, string stored)
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                t.Raise("tabSolenoids_Enter");
                t.SetText("textSolenoid12", typed);
                // Typing in a force box enables Apply.
                Assert.True(t.Control<Button>("buttonApply").Enabled);
                t.Raise("buttonApply_Click");
                t.Settle();
                Assert.Equal(stored, t.Printer.Get("SOLFORCE12"));
                Assert.Equal("7", t.Printer.Get("SOLFORCE03"));
            }
        }

        [Fact]
        public void ApplyLeavesOutABoxThatHoldsNoNumber()
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                t.Raise("tabSolenoids_Enter");
                t.SetText("textSolenoid03", "");
                t.SetText("textSolenoid07", "strong");
                t.SetText("textSolenoid12", "19");
                t.Raise("buttonApply_Click");
                t.Settle();
                // The empty box and "strong" are left out, so 03 keeps 7 and 07 keeps 11, while 12
                // takes 19.
                Assert.Equal(new[] { "7", "11", "19" }, new[] { "03", "07", "12" }.Select(n => t.Printer.Get("SOLFORCE" + n)));
            }
        }

        [Fact]
        public void CalibrationPagesArePrinted()
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                t.Raise("buttonSolenoidCalibFront_Click");
                t.Raise("buttonSolenoidCalibBack_Click");
                t.Settle();
                Assert.Equal("SERVICE SOLENOIDCALIBFRONT\nSERVICE SOLENOIDCALIBBACK\n", t.Printer.Log);
            }
        }
    }

    public class AlignmentTabTests
    {
        [Fact]
        public void EnteringTheTabShowsTheAlignmentValues()
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                t.Raise("tabAlignEnter");
                // Starting home, paper sensor, skew, tear-off and interpoint values read from the
                // printer.
                Assert.Equal(new[] { "120", "340", "250", "200", "15" },
                    new[] { "textHomePosition", "textPaperPosition", "textSkew", "textTearoff", "textInterpointOffset" }.Select(t.Text));
            }
        }

        /// <summary>
        /// A typed value is stored, and an empty box leaves the printer's value. In both cases the
        /// box then shows what the printer holds.
        /// </summary>
        [Theory]
        [InlineData("buttonHomePosition_Click", "textHomePosition", "HOMEPOS", "130")]
        [InlineData("buttonHomePosition_Click", "textHomePosition", "HOMEPOS", "")]
        [InlineData("buttonPaperSenserPosition_Click", "textPaperPosition", "PAPERSENSEPOS", "350")]
        [InlineData("buttonPaperSenserPosition_Click", "textPaperPosition", "PAPERSENSEPOS", "")]
        [InlineData("buttonTearOff_Click", "textTearoff", "TEAROFF", "210")]
        [InlineData("buttonAdjustInterpoint_Click", "textInterpointOffset", "INTERPOINTOFFSET", "")]
        public void SettingAValueStoresAnyTypedOneAndShowsThePrinters(string button, string box, string variable, string typed)
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                string before = t.Printer.Get(variable);
                t.SetText(box, typed);
                t.Raise(button);
                // before is read first, so an empty box can be checked against the unchanged
                // value.
                Assert.Equal(typed == "" ? before : typed, t.Printer.Get(variable));
                Assert.Equal(t.Printer.Get(variable), t.Text(box));
            }
        }

        [Fact]
        public void TheSkewPageThenTheBestSkewStoresTheSkew()
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                t.Raise("buttonSkew_Click");
                t.SetText("textBestSkew", "8.5");
                t.Raise("buttonSkewCalibration_Click");
                // Only the skew page reaches the log. The best skew of 8.5 changes SKEW from 250
                // to 277, and the box shows the new value.
                Assert.Equal("SERVICE SKEW\n", t.Printer.Log);
                Assert.Equal("277", t.Printer.Get("SKEW"));
                Assert.Equal("277", t.Text("textSkew"));
            }
        }

        [Fact]
        public void AnEmptyBestSkewStoresNoSkew()
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                t.SetText("textBestSkew", "");
                t.Raise("buttonSkewCalibration_Click");
                t.Settle();
                // An empty best skew leaves SKEW at its starting 250.
                Assert.Equal("250", t.Printer.Get("SKEW"));
            }
        }

        [Fact]
        public void ThePrintCommandsOfTheTabPrintTheirPages()
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                t.Raise("buttonInterpoint_Click");
                t.Raise("buttonInterpointVerify_Click");
                t.Raise("button3_Click");
                t.Settle();
                // button3 prints the skew check page, after the two interpoint pages in click
                // order.
                Assert.Equal("SERVICE INTERPOINTCALIB\nSERVICE INTERPOINTVERIFY\nSERVICE SKEWVERIFY\n", t.Printer.Log);
            }
        }
    }
}
