/*
 * Checks how the Apply, OK and Cancel buttons pass pending edits to the printer, using the ink
 * tab's horizontal offset as the edited value. Each test starts from a connected toolbox, raises
 * the button handlers by name, and then compares the text Settle returns with the value the
 * printer holds.
 */
using System.Windows.Forms;
using Xunit;

namespace ColumbiaToolbox.Tests
{
    public class ApplyTests
    {
        /// <summary>
        /// Enters the ink tab so its boxes hold the printer's values, then changes the horizontal
        /// offset from the printer's 12 to 20. This leaves one pending edit.
        /// </summary>
        static Toolbox WithInkEdited()
        {
            Toolbox t = new Toolbox().Connected();
            t.Raise("tabPageInk_Enter");
            t.SetText("textBoxInkHoriOffset", "20");
            return t;
        }

        /// <summary>Application.Exit posts a quit message that would end the next test's dialog at once: it is taken here.</summary>
        static void RaiseExit(Toolbox t, string handler)
        {
            t.Raise(handler);
            Application.DoEvents();
        }

        [Fact]
        public void ApplyWithNothingChangedSendsOnlyServiceUpdate()
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                Button apply = t.Control<Button>("buttonApply");
                // Apply starts disabled when nothing has been edited, so it is enabled by hand to
                // reach the click handler.
                apply.Enabled = true;
                t.Raise("buttonApply_Click");
                Assert.Equal("SERVICE UPDATE\n", t.Settle());
                Assert.Equal("12", t.Printer.Get("INKHORIPRINTOFFSET"));
                Assert.False(apply.Enabled);
            }
        }

        [Fact]
        public void OkAppliesPendingChangesThenExits()
        {
            using (Toolbox t = WithInkEdited())
            {
                RaiseExit(t, "buttonOK_Click");
                Assert.Equal("SERVICE UPDATE\n", t.Settle());
                Assert.Equal("20", t.Printer.Get("INKHORIPRINTOFFSET"));
            }
        }

        [Fact]
        public void OkAfterApplySendsNothingMore()
        {
            using (Toolbox t = WithInkEdited())
            {
                t.Raise("buttonApply_Click");
                RaiseExit(t, "buttonOK_Click");
                // A single SERVICE UPDATE for both clicks shows that OK found nothing left to send
                // after Apply.
                Assert.Equal("SERVICE UPDATE\n", t.Settle());
            }
        }

        [Fact]
        public void CancelDropsPendingChanges()
        {
            using (Toolbox t = WithInkEdited())
            {
                RaiseExit(t, "buttonCancel_Click");
                Assert.Equal("", t.Settle());
                Assert.Equal("12", t.Printer.Get("INKHORIPRINTOFFSET"));
            }
        }
    }
}
