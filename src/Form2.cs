using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace printer_test
{
    /// <summary>
    /// RS-232 port settings: the port name (a listed port or a typed path) and the baud rate.
    /// </summary>
    public class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
            comboBox1.Items.AddRange(SerialPort.GetPortNames());
            comboBox1.Text = PrinterController.Serialport.PortName;
            comboBox2.Text = PrinterController.Serialport.BaudRate.ToString();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.Text = "Port";
            // 
            // comboBox1
            // 
            this.comboBox1.Location = new System.Drawing.Point(90, 12);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(170, 20);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.Text = "Baud rate";
            // 
            // comboBox2
            // 
            this.comboBox2.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200" });
            this.comboBox2.Location = new System.Drawing.Point(90, 42);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(170, 20);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(104, 78);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.Text = "OK";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(185, 78);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.Text = "Cancel";
            // 
            // Form2
            // 
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(274, 112);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Form2";
            this.Text = "Rs232 Com port";
            this.ResumeLayout(false);
        }

        private Label label1;
        private ComboBox comboBox1;
        private Label label2;
        private ComboBox comboBox2;
        private Button button1;
        private Button button2;

        private void button1_Click(object sender, EventArgs e)
        {
            if (comboBox1.Text != "")
            {
                PrinterController.Serialport.PortName = comboBox1.Text;
                PrinterController.Serialport.BaudRate = Convert.ToInt32(comboBox2.Text);
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
