using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ColumbiaToolbox.Tests
{
    public class NetworkTabTests
    {
        /// <summary>
        /// The IP, mask and gateway boxes, in the order the asserts list their values;
        /// Select(t.Text) reads each box's text.
        /// </summary>
        static readonly string[] Addresses = { "textBoxIPAddress", "textBoxSubnetMask", "textBoxGateway" };

        [Fact]
        public void EnteringTheTabShowsTheNetworkInfo()
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                t.Raise("tabNetwork_Enter");
                // The raw reply is shown with \r\n line endings, so the link and address lines
                // appear whole between them.
                Assert.Contains("\r\nLINK=ON\r\nIPADDRESS=127.0.0.1\r\n", t.Text("textBoxInfoNetwork"));
                Assert.Equal(new[] { "127.0.0.1", "255.0.0.0", "127.0.0.1" }, Addresses.Select(t.Text));
                Assert.Equal("02:00:00:00:00:01", t.Text("textBoxMacAddress"));
                Assert.True(t.Control<RadioButton>("radioButtonDHCP").Checked);
                // With DHCP checked and nothing typed, Apply starts disabled.
                Assert.False(t.Control<Button>("buttonIpAddrApply").Enabled);
            }
        }

        [Fact]
        public void AStaticAddressIsStoredAndReadBack()
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                t.Raise("tabNetwork_Enter");
                t.Control<RadioButton>("radioButtonStatic").Checked = true;
                t.SetText("textBoxIPAddress", "127.0.0.5");
                t.SetText("textBoxSubnetMask", "255.255.0.0");
                t.SetText("textBoxGateway", "127.0.0.9");
                // After the IP box's leave handler has run on the three typed values, Apply must
                // be enabled.
                t.Raise("textBoxIPAddress_Leave");
                Assert.True(t.Control<Button>("buttonIpAddrApply").Enabled);
                t.Raise("buttonIpAddrApply_Click");
                t.Settle();
                // After Settle, the printer holds DHCP=OFF and the three typed values.
                Assert.Equal(new[] { "OFF", "127.0.0.5", "255.255.0.0", "127.0.0.9" },
                    new[] { "DHCP", "IPADDRESS", "SUBNET", "GATEWAY" }.Select(t.Printer.Get));
                // Entering the tab again must show static mode and the same three addresses.
                t.Raise("tabNetwork_Enter");
                Assert.True(t.Control<RadioButton>("radioButtonStatic").Checked);
                Assert.Equal(new[] { "127.0.0.5", "255.255.0.0", "127.0.0.9" }, Addresses.Select(t.Text));
            }
        }

        [Fact]
        public void SettingTheMacIsRefusedWithoutTheAdminRight()
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                t.Raise("tabNetwork_Enter");
                t.SetText("textBoxMacAddress", "02:00:00:00:00:99");
                t.Raise("buttonSetMAC_Click");
                t.Settle();
                // The printer's MACPHY must still hold its starting value after the set attempt.
                Assert.Equal("02:00:00:00:00:01", t.Printer.Get("MACPHY"));
            }
        }
    }
}
