using System.IO;
using System.Linq;
using System.Windows.Forms;
using Print1;
using Xunit;

namespace ColumbiaToolbox.Tests
{
    public class ServiceTabTests
    {
        [Fact]
        public void ReadingSensorsShowsTheSensorLines()
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                t.Raise("buttonReadSensors_Click");
                // Sensor lines are shown with \r\n endings.
                string shown = t.Text("textBoxSensors");
                Assert.Contains("HOMEFLAG=1\r\n", shown);
                Assert.Contains("SOLTEMPERATURE1=32\r\n", shown);
                Assert.Contains("PCBTEMPERATURE=35", shown);
            }
        }

        [Fact]
        public void ServiceVariablesAreReadAndSet()
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                t.Raise("tabService_Enter");
                ComboBox variables = t.Control<ComboBox>("comboVariables");
                // The combo holds one item for each ColumbiaFirmware variable.
                Assert.Equal(ColumbiaFirmware.GetLength(), variables.Items.Count);
                variables.SelectedItem = "SKEW";
                // Selecting a variable shows its current printer value; SKEW starts at 250.
                Assert.Equal("250", t.Text("textValue"));
                Assert.True(t.Control<Button>("buttonSet").Enabled);
                t.SetText("textValue", "260");
                t.Raise("buttonSet_Click");
                Assert.Equal("260", t.Printer.Get("SKEW"));
                // After Set, the box shows the value read back from the printer.
                Assert.Equal("260", t.Text("textValue"));
                variables.SelectedItem = "FWPRIMARY";
                Assert.Equal("3.2.1", t.Text("textValue"));
                // Selecting FWPRIMARY shows its value but disables Set.
                Assert.False(t.Control<Button>("buttonSet").Enabled);
            }
        }

        [Fact]
        public void SettingTheModelSendsItsFeedModeFirst()
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                t.Raise("tabService_Enter");
                t.Control<ComboBox>("comboVariables").SelectedItem = "MODEL";
                t.SetText("textValue", "131202");
                t.Raise("buttonSet_Click");
                Assert.Equal("131202", t.Printer.Get("MODEL"));
                // The feed mode command is the only entry in the log, and MODEL still takes the
                // typed value.
                Assert.Equal("SERVICE SINGLESHEET\n", t.Printer.Log);
            }
        }

        [Fact]
        public void SerialNumberIsReadButNotWrittenWithoutTheAdminRight()
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                t.Raise("tabService_Enter");
                // The button reads the serial number but keeps its "Get" caption, and Reset stays
                // disabled.
                t.Raise("buttonUpdateSerialNumber_Click");
                Assert.Equal("SN100001", t.Text("textSerialNumber"));
                Assert.Equal("Get", t.Text("buttonUpdateSerialNumber"));
                Assert.False(t.Control<Button>("buttonResetSerialNumber").Enabled);
                ComboBox variables = t.Control<ComboBox>("comboVariables");
                // Set must stay disabled for each of these three variables; the name is the
                // failure message so the failing one is reported.
                foreach (string name in new[] { "SERIALNUMBER", "INKSERIALNUMBER", "MACPHY" })
                {
                    variables.SelectedItem = name;
                    Assert.False(t.Control<Button>("buttonSet").Enabled, name);
                }
            }
        }

        [Fact]
        public void EchoShowsWhatThePrinterEchoes()
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                t.SetText("textBox1", "HELLO 42");
                t.Raise("buttonEcho_Click");
                // The reply starts with the echoed command and its text.
                Assert.StartsWith("@PJL ECHO HELLO 42", t.Text("textBox2"));
            }
        }

        [Fact]
        public void PrintCommandsReachThePrinter()
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                t.Raise("buttonBeep_Click");
                t.Raise("buttonTestPage_Click");
                t.Raise("buttonTestPage1_Click");
                t.Raise("buttonLifeTest_Click");
                // Four buttons give four commands in click order; both test-page buttons send the
                // same command.
                Assert.Equal("SERVICE BEEP\nSERVICE TESTPAGE\nSERVICE TESTPAGE\nSERVICE WEARIN\n", t.Settle());
            }
        }

        [Fact]
        public void StatusShowsTheDeviceStatus()
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                t.Raise("buttonUstatus_Click");
                // The whole USTATUS reply is shown as received, with \r\n endings.
                Assert.Equal("@PJL USTATUS DEVICE\r\nCODE=10001\r\nDISPLAY=\"Ready\"\r\nONLINE=TRUE\r\n", t.Text("textBoxUstatus"));
            }
        }

        [Fact]
        public void ReadingUsageShowsTheSupplyLife()
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                t.Raise("buttonReadUsage_Click");
                string shown = t.Text("textSupplyLife");
                Assert.Contains("INKLEVELC=80\r\n", shown);
                Assert.Contains("PAGECOUNT=1234\r\nDOTCOUNT=567890", shown);
            }
        }

        [Fact]
        public void ResettingUsageDeletesTheUsageLog()
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                // usage.log is on the card under RenreVo/Config and exists from the start.
                string usage = Path.Combine(t.Dir, "card", "RenreVo", "Config", "usage.log");
                Assert.True(File.Exists(usage));
                t.Raise("buttonResetUsage_Click");
                // The delete path is spelt "Renrevo" while the card folder is "RenreVo", and the
                // file must still be gone afterwards. SERVICE FIRMWARE follows the delete.
                Assert.Equal("FSDELETE /Renrevo/Config/usage.log\nSERVICE FIRMWARE\n", t.Settle());
                Assert.False(File.Exists(usage));
            }
        }
    }
}
