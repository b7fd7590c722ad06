using System;
using System.Windows.Forms;
using LibUsbDotNet;
using LibUsbDotNet.Main;

namespace printer_test
{
    /// <summary>
    /// Lists the USB devices; OK makes the chosen one PrinterController.Device_reg_current.
    /// </summary>
    public class Form11 : Form
    {
        public Form11()
        {
            InitializeComponent();
            listBox1.DisplayMember = "FullName";
            foreach (UsbRegistry registry in UsbDevice.AllDevices)
            {
                listBox1.Items.Add(registry);
            }
        }

        private void InitializeComponent()
        {
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.Location = new System.Drawing.Point(12, 12);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(260, 100);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(116, 120);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.Text = "OK";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(197, 120);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.Text = "Cancel";
            // 
            // Form11
            // 
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(284, 154);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Form11";
            this.Text = "Usb port";
            this.ResumeLayout(false);
        }

        private ListBox listBox1;
        private Button button1;
        private Button button2;

        private void button1_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem != null)
            {
                PrinterController.Device_reg_current = (UsbRegistry)listBox1.SelectedItem;
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
