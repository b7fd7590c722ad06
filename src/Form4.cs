using System;
using System.Windows.Forms;

namespace printer_test
{
    /// <summary>
    /// Shows a printer reply: window 1 the paper sensor status, window 2 the presenter status,
    /// window 3 the remaining memory capacity. Form6 and Form12 show their message the same way.
    /// </summary>
    public class Form4 : Form
    {
        public Form4(int window_execute, byte status)
            : this(window_execute == 1 ? "Paper sensor status" : "Presenter status",
                   window_execute == 1
                       ? "Paper near end: " + YesNo(status, 0x01) + "\r\nPaper end: " + YesNo(status, 0x04)
                       : "Paper in the presenter: " + YesNo(status, 0x01))
        {
        }

        public Form4(int window_execute, string text)
            : this("Remaining Memory Capacity Response", "Remaining memory capacity: " + text)
        {
        }

        protected Form4(string title, string message)
        {
            InitializeComponent();
            this.Text = title;
            this.label1.Text = message;
        }

        private static string YesNo(byte status, byte bit)
        {
            return (status & bit) == bit ? "Yes" : "No";
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(260, 60);
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(105, 80);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.Text = "OK";
            // 
            // Form4
            // 
            this.AcceptButton = this.button1;
            this.ClientSize = new System.Drawing.Size(284, 114);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Form4";
            this.ResumeLayout(false);
        }

        private Label label1;
        private Button button1;
    }
}
