/*
 * Connects a Modbus TCP client to the address and port typed into the form and writes the outcome
 * into the Code box. The static f1 holds the most recently constructed form, which lets code
 * elsewhere, such as the tests, reach its client and Code box.
 */
using System;
using System.Windows.Forms;

namespace C_Windows_1 {
    public partial class Form1 : Form {
        public static Form1 f1;
        public HslCommunication.ModBus.ModbusTcpNet modbusClient;
        private TextBox Address;
        private TextBox Port;
        private Button Connect;
        private Button ConfigIP;
        public TextBox Code;
        public Form1() {
            this.InitializeComponent();
            f1 = this;
        }

        private void Connect_Click(object sender, EventArgs e) {
            // Each click replaces modbusClient. Convert.ToInt32 throws on non-numeric port text,
            // and that exception is not caught here.
            this.modbusClient = new HslCommunication.ModBus.ModbusTcpNet(this.Address.Text, Convert.ToInt32(this.Port.Text));
            HslCommunication.OperateResult connect = this.modbusClient.ConnectServer();
            this.Code.Text = connect.IsSuccess ? "连接成功" : "连接失败：" + connect.ToMessageShowString();
        }

        private void ConfigIP_Click(object sender, EventArgs e) {
            new configIP().ShowDialog();
        }
    }
}
