using System.Windows.Forms;

namespace C_Windows_1 {
    partial class Form1 {

        private void InitializeComponent() {
            this.Address = new System.Windows.Forms.TextBox();
            this.Port = new System.Windows.Forms.TextBox();
            this.Connect = new System.Windows.Forms.Button();
            this.ConfigIP = new System.Windows.Forms.Button();
            this.Code = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // Address
            // 
            this.Address.Location = new System.Drawing.Point(12, 12);
            this.Address.Name = "Address";
            this.Address.Size = new System.Drawing.Size(120, 21);
            this.Address.Text = "127.0.0.1";
            // 
            // Port
            // 
            this.Port.Location = new System.Drawing.Point(138, 12);
            this.Port.Name = "Port";
            this.Port.Size = new System.Drawing.Size(50, 21);
            this.Port.Text = "502";
            // 
            // Connect
            // 
            this.Connect.Location = new System.Drawing.Point(194, 10);
            this.Connect.Name = "Connect";
            this.Connect.Size = new System.Drawing.Size(75, 25);
            this.Connect.Text = "连接";
            this.Connect.Click += new System.EventHandler(this.Connect_Click);
            // 
            // ConfigIP
            // 
            this.ConfigIP.Location = new System.Drawing.Point(275, 10);
            this.ConfigIP.Name = "ConfigIP";
            this.ConfigIP.Size = new System.Drawing.Size(100, 25);
            this.ConfigIP.Text = "仪器IP设置";
            this.ConfigIP.Click += new System.EventHandler(this.ConfigIP_Click);
            // 
            // Code
            // 
            this.Code.Location = new System.Drawing.Point(12, 45);
            this.Code.Multiline = true;
            this.Code.Name = "Code";
            this.Code.Size = new System.Drawing.Size(363, 100);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(387, 157);
            this.Controls.Add(this.Address);
            this.Controls.Add(this.Port);
            this.Controls.Add(this.Connect);
            this.Controls.Add(this.ConfigIP);
            this.Controls.Add(this.Code);
            this.Name = "Form1";
            this.Text = "C_Windows_1";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
