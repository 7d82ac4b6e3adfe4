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
            this.IPAddress.Text = "192.168.1.XXX";
            this.IPGateway.Text = "192.168.1.1";
            this.SubnetMask.Text = "255.255.255.0";
        }

        private void Save_Click(object sender, EventArgs e) {
            try {
                string IPadd = this.IPAddress.Text;
                var ip = IPadd.Split('.');
                string iphex1 = ip[0];
                string iphex2 = ip[1];
                string iphex3 = ip[2];
                string iphex4 = ip[3];

                string iphex11 = Convert.ToByte(iphex1).ToString("x2") + Convert.ToByte(iphex2).ToString("x2");
                string iphex22 = Convert.ToByte(iphex3).ToString("x2") + Convert.ToByte(iphex4).ToString("x2");


                string IPGate = this.IPGateway.Text;//IP网关
                var ip1 = IPGate.Split('.');
                string ipg1 = ip1[0];
                string ipg2 = ip1[1];
                string ipg3 = ip1[2];
                string ipg4 = ip1[3];

                string ip1g1 = Convert.ToByte(ipg1).ToString("x2") + Convert.ToByte(ipg2).ToString("x2");
                string ip1g2 = Convert.ToByte(ipg3).ToString("x2") + Convert.ToByte(ipg4).ToString("x2");


                string SubMa = this.SubnetMask.Text;//子网掩码

                var ip2 = SubMa.Split('.');
                string isb1 = ip2[0];
                string isb2 = ip2[1];
                string isb3 = ip2[2];
                string isb4 = ip2[3];

                string ippsb1 = Convert.ToByte(isb1).ToString("x2") + Convert.ToByte(isb2).ToString("x2");
                string ippsb2 = Convert.ToByte(isb3).ToString("x2") + Convert.ToByte(isb4).ToString("x2");

                string add = "0435";

                string close = "0000";
                string set = "0110" + add + "00070e" + iphex11 + iphex22 + ip1g1 + ip1g2 + ippsb1 + ippsb2 + close;
                if (this.FixedIP.Checked) {
                    close = "0001";
                    set = "0110" + add + "00070e" + iphex11 + iphex22 + ip1g1 + ip1g2 + ippsb1 + ippsb2 + close;
                } else {
                    close = "0000";
                    set = "0110" + add + "00070e" + iphex11 + iphex22 + ip1g1 + ip1g2 + ippsb1 + ippsb2 + close;

                }

                HslCommunication.OperateResult<byte[]> read = Form1.f1.modbusClient.ReadFromCoreServer(HslCommunication.BasicFramework.SoftBasic.HexStringToBytes(set));

                if (read.IsSuccess) {
                    Form1.f1.Code.Text = "结果：" + HslCommunication.BasicFramework.SoftBasic.ByteToHexString(read.Content, ' ');

                } else {
                    MessageBox.Show("读取失败：" + read.ToMessageShowString());
                }
            } catch (Exception ex) {
                MessageBox.Show("读取失败：" + ex.Message);
            }
        }
    }
}
