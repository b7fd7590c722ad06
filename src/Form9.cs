/*
 * Shows a fixed dialog with one message line. Nothing here starts the public timer1, so a caller
 * must start it. Its first tick, after 1000 ms, sets DialogResult to OK, which closes the dialog
 * when it was shown modally.
 */
using System;
using System.Windows.Forms;

namespace printer_test
{
    /// <summary>
    /// Says the extension memory is being initialized; closes itself with OK when timer1 ticks.
    /// Form10 does the same for the printer.
    /// </summary>
    public class Form9 : Form
    {
        public Form9() : this("Extension memory is being initialized...", "Extension Memory Initialize")
        {
        }

        /// <summary>
        /// Subclasses pass their own text, which is set only after InitializeComponent has created
        /// label1.
        /// </summary>
        protected Form9(string message, string title)
        {
            InitializeComponent();
            this.label1.Text = message;
            this.Text = title;
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 20);
            this.label1.Size = new System.Drawing.Size(260, 20);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form9
            // 
            this.ClientSize = new System.Drawing.Size(284, 60);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Form9";
            this.ResumeLayout(false);
        }

        private Label label1;
        public Timer timer1;

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so that it cannot tick again once the result is set.
            timer1.Stop();
            this.DialogResult = DialogResult.OK;
        }
    }
}
