using System;
using System.Drawing;
using System.Windows.Forms;

namespace printer_test
{
    /// <summary>
    /// The automatic status back window and its tray icon: tomovedata shows the statuses Form1
    /// read into PrinterSettings.Status1 to Status14, toenddata (all clear) hides the window.
    /// </summary>
    public class Form5 : Form
    {
        private System.ComponentModel.IContainer components = null;

        private static readonly string[] captions = {
            "Printer", "Drawer kick-out pin", "Cover", "Feed button",
            "Mechanical error", "Autocutter error", "Unrecoverable error", "Auto-recoverable error",
            "Paper (near-end sensor)", "Paper (end sensor)", "Paper sensor bit 6",
            "Presenter paper", "Presenter bit 2", "Presenter bit 5" };

        private Label[] values = new Label[captions.Length];

        public Form5()
        {
            InitializeComponent();
            for (int i = 0; i < captions.Length; i++)
            {
                Label caption = new Label();
                caption.Location = new Point(12, 10 + i * 22);
                caption.Size = new Size(150, 20);
                caption.Text = captions[i];
                values[i] = new Label();
                values[i].Location = new Point(170, 10 + i * 22);
                values[i].Size = new Size(80, 20);
                values[i].Name = "status" + (i + 1);
                this.Controls.Add(caption);
                this.Controls.Add(values[i]);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.SuspendLayout();
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = System.Drawing.SystemIcons.Information;
            this.notifyIcon1.Text = "Automatic Status Back";
            // 
            // Form5
            // 
            this.ClientSize = new System.Drawing.Size(264, 320);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Form5";
            this.ShowInTaskbar = false;
            this.Text = "Automatic Status Back";
            this.ResumeLayout(false);
        }

        public NotifyIcon notifyIcon1;

        public void tomovedata(object sender, EventArgs e)
        {
            // Form1 calls both from the reply thread; the window changes on its own thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler(tomovedata), sender, e);
                return;
            }
            string[] status = {
                PrinterSettings.Status1, PrinterSettings.Status2, PrinterSettings.Status3, PrinterSettings.Status4,
                PrinterSettings.Status5, PrinterSettings.Status6, PrinterSettings.Status7, PrinterSettings.Status8,
                PrinterSettings.Status9, PrinterSettings.Status10, PrinterSettings.Status11,
                PrinterSettings.Status12, PrinterSettings.Status13, PrinterSettings.Status14 };
            for (int i = 0; i < status.Length; i++)
            {
                values[i].Text = status[i];
            }
            this.Show();
        }

        public void toenddata(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler(toenddata), sender, e);
                return;
            }
            this.Hide();
        }
    }
}
