/*
 * Drives Form1 and configIP through their named controls. The Connect helper builds a form, points
 * its Port box at a given loopback port and clicks Connect. One test expects a failure message
 * from a port with no listener. The other runs the instrument stub, saves the IP dialog and checks
 * the seven registers from 0x0435 and the echoed reply.
 */
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace C_Windows_1 {
    // One class: Form1.f1 is static.
    public class Form1Tests {
        private static void Connect(int port) {
            var form = new Form1();
            form.Show();
            Assert.Same(form, Form1.f1);
            form.Controls["Port"].Text = port.ToString();
            ((Button)form.Controls["Connect"]).PerformClick();
        }

        [Fact]
        public void ConnectWhereNothingListensShowsTheFailure() {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Port 0 makes the OS pick a free port. Stopping the listener leaves that port closed,
            // so the connect attempt fails.
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Connect(port);
            Assert.StartsWith("连接失败：", Form1.f1.Code.Text);
        }

        [Theory]
        [InlineData(true, "0001")]
        [InlineData(false, "0000")]
        public void ApplySettingsWritesTheInstrumentsRegisters(bool fixedIP, string flag) {
            var instrument = new Instrument.Device(0);
            new Thread(instrument.Run) { IsBackground = true }.Start();
            Connect(((IPEndPoint)instrument.Listener.LocalEndpoint).Port);
            var dialog = new configIP();
            dialog.Show();
            Assert.Equal("192.168.1.XXX", dialog.Controls["IPAddress"].Text);
            Assert.Equal("192.168.1.1", dialog.Controls["IPGateway"].Text);
            Assert.Equal("255.255.255.0", dialog.Controls["SubnetMask"].Text);
            dialog.Controls["IPAddress"].Text = "192.168.1.100";
            ((CheckBox)dialog.Controls["FixedIP"]).Checked = fixedIP;
            ((Button)dialog.Controls["Save"]).PerformClick();
            var registers = instrument.Registers.Skip(0x0435).Take(7).Select(r => r.ToString("X4"));
            // Each octet pair packs into one register, for example 192.168 gives C0A8 and 1.100
            // gives 0164. The last register is 0001 when FixedIP is checked and 0000 when it is
            // not.
            Assert.Equal("C0A8 0164 C0A8 0101 FFFF FF00 " + flag, string.Join(" ", registers));
            // This matches the stub's write reply: station 01, function 10, start 0435 and count
            // 0007.
            Assert.Equal("结果：01 10 04 35 00 07", Form1.f1.Code.Text);
        }
    }
}
