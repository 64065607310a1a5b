/*
 * Checks the main tab's start and connection. It covers the printer list and window title, the
 * version labels read after connecting over USB or network, and the fallback to the printer
 * selector when the printer does not answer.
 */
using System.Linq;
using System.Windows.Forms;
using Print1;
using Xunit;

namespace ColumbiaToolbox.Tests
{
    public class MainTabTests
    {
        [Fact]
        public void StartListsTheInstalledPrintersOfTheToolbox()
        {
            using (Toolbox t = new Toolbox())
            {
                ComboBox printers = t.Control<ComboBox>("comboPrinters");
                // Sorting USB-named entries first makes the check independent of the order in
                // which printers are listed.
                Assert.Equal(new[] { Toolbox.Usb, Toolbox.Network }, printers.Items.Cast<string>().OrderByDescending(n => n.EndsWith("USB")).ToArray());
                Assert.StartsWith("RenreVo Columbia Color InkConnect Toolbox", t.Form.Text);
                Assert.Equal(12, t.Control<TabControl>("tabControl1").TabPages.Count);
            }
        }

        [Theory]
        [InlineData(Toolbox.Usb)]
        [InlineData(Toolbox.Network)]
        public void ConnectingShowsTheVersionInfo(string printer)
        {
            using (Toolbox t = new Toolbox(printer).Connected())
            {
                // yesIAmOnNetwork is expected to hold 20 after a USB connection and 0 after a
                // network one.
                Assert.Equal(printer == Toolbox.Usb ? 20 : 0, RawPrinterHelper.yesIAmOnNetwork);
                Assert.Equal(t.Printer.Get("SERIALNUMBER"), t.Text("labelSerialNumber"));
                Assert.Equal(t.Printer.Get("FWPRIMARY"), t.Text("labelFirmware"));
                Assert.Equal(t.Printer.Get("FWSECONDARY"), t.Text("labelSTM8Ver"));
                Assert.Equal(t.Printer.Get("FIRMWARE"), t.Text("labelCicVersion"));
            }
        }

        [Fact]
        public void APrinterThatDoesNotAnswerOpensTheSelector()
        {
            using (Toolbox t = new Toolbox(Toolbox.Usb, printerOn: false))
            {
                bool shown = false;
                t.OnDialog(f =>
                {
                    shown = f is Selector;
                    // Cancelling the selector leaves the tab unconnected. The status box then
                    // shows the failure, and bMainInitialized stays false.
                    f.DialogResult = DialogResult.Cancel;
                    return true;
                });
                t.Raise("tabMain_Enter");
                Assert.True(shown);
                Assert.Equal("Could not connect to Columbia Color InkConnect", t.Text("textBoxUstatus"));
                Assert.False(t.Field<bool>("bMainInitialized"));
            }
        }
    }
}
