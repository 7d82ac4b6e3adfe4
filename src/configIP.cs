/*
 * Lets the user enter an IPv4 address, gateway and subnet mask and sends them to a device as one
 * raw hex frame through the modbusClient held by Form1.f1. The reply is written as hex into that
 * form's Code control. The Load handler fills in default values, and Save_Click builds and sends
 * the frame.
 */
using System;
using System.Windows.Forms;

namespace C_Windows_1 {
    public partial class configIP : Form {
        private System.ComponentModel.IContainer components = null;
        private Button Save;
        private CheckBox FixedIP;
        private Label label9;
        private TextBox SubnetMask;
        private Label label8;
        private TextBox IPGateway;
        private Label label7;
        private TextBox IPAddress;
        public configIP() {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void configIP_Load(object sender, EventArgs e) {
            // The last octet is a placeholder: if it is left unchanged, Convert.ToByte cannot
            // parse it and the catch below reports the error.
            this.IPAddress.Text = "192.168.1.XXX";
            this.IPGateway.Text = "192.168.1.1";
            this.SubnetMask.Text = "255.255.255.0";
        }

        private void Save_Click(object sender, EventArgs e) {
            try {
                string IPadd = this.IPAddress.Text;
                // Text with fewer than four dot-separated parts fails at the index below, and any
                // parts after the fourth are ignored.
                var ipParts = IPadd.Split('.');
                string ipPart1 = ipParts[0];
                string ipPart2 = ipParts[1];
                string ipPart3 = ipParts[2];
                string ipPart4 = ipParts[3];

                // Each octet must parse to 0–255 or Convert.ToByte throws. It becomes two
                // lowercase hex digits, so 192.168 gives "c0a8".
                string ipHex1 = Convert.ToByte(ipPart1).ToString("x2") + Convert.ToByte(ipPart2).ToString("x2");
                string ipHex2 = Convert.ToByte(ipPart3).ToString("x2") + Convert.ToByte(ipPart4).ToString("x2");


                string IPGate = this.IPGateway.Text;//IP网关
                var gateParts = IPGate.Split('.');
                string gatePart1 = gateParts[0];
                string gatePart2 = gateParts[1];
                string gatePart3 = gateParts[2];
                string gatePart4 = gateParts[3];

                string gateHex1 = Convert.ToByte(gatePart1).ToString("x2") + Convert.ToByte(gatePart2).ToString("x2");
                string gateHex2 = Convert.ToByte(gatePart3).ToString("x2") + Convert.ToByte(gatePart4).ToString("x2");


                string SubMa = this.SubnetMask.Text;//子网掩码

                var maskParts = SubMa.Split('.');
                string maskPart1 = maskParts[0];
                string maskPart2 = maskParts[1];
                string maskPart3 = maskParts[2];
                string maskPart4 = maskParts[3];

                string maskHex1 = Convert.ToByte(maskPart1).ToString("x2") + Convert.ToByte(maskPart2).ToString("x2");
                string maskHex2 = Convert.ToByte(maskPart3).ToString("x2") + Convert.ToByte(maskPart4).ToString("x2");

                string add = "0435";

                string close = "0000";
                // The frame is 0110, then register address 0435, count 0007, byte count 0e (14),
                // then 12 address bytes and a two-byte flag: 7 registers, 14 bytes.
                string set = "0110" + add + "00070e" + ipHex1 + ipHex2 + gateHex1 + gateHex2 + maskHex1 + maskHex2 + close;
                // The only difference the checkbox makes is the final flag register, 0001 instead
                // of 0000.
                if (this.FixedIP.Checked) {
                    close = "0001";
                    set = "0110" + add + "00070e" + ipHex1 + ipHex2 + gateHex1 + gateHex2 + maskHex1 + maskHex2 + close;
                }

                // Form1.f1 and its modbusClient must already exist.
                HslCommunication.OperateResult<byte[]> read = Form1.f1.modbusClient.ReadFromCoreServer(HslCommunication.BasicFramework.SoftBasic.HexStringToBytes(set));

                if (read.IsSuccess) {
                    Form1.f1.Code.Text = "结果：" + HslCommunication.BasicFramework.SoftBasic.ByteToHexString(read.Content, ' ');

                } else {
                    MessageBox.Show("读取失败：" + read.ToMessageShowString());
                }
            } catch (Exception ex) {
                // This catches parse and index errors from the fields above as well as send
                // errors.
                MessageBox.Show("读取失败：" + ex.Message);
            }
        }
    }
}
