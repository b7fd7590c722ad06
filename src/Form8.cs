using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace printer_test
{
    /// <summary>
    /// Multi-language printing: the text, the font its glyphs are drawn in and the direction.
    /// OK hands the font list and the chosen index to PrinterController and the direction to
    /// PrinterSettings.Right_Left.
    /// </summary>
    public class Form8 : Form
    {
        private FontFamily[] families = new InstalledFontCollection().Families;

        public Form8()
        {
            InitializeComponent();
            foreach (FontFamily family in families)
            {
                comboBox1.Items.Add(family.Name);
            }
            comboBox1.SelectedIndex = Math.Min(PrinterController.fontindex, families.Length - 1);
            radioButton2.Checked = PrinterSettings.Right_Left;
        }

        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(12, 12);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(260, 20);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Location = new System.Drawing.Point(12, 40);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(260, 20);
            // 
            // radioButton1
            // 
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(12, 68);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(120, 20);
            this.radioButton1.Text = "Left to right";
            // 
            // radioButton2
            // 
            this.radioButton2.Location = new System.Drawing.Point(140, 68);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(120, 20);
            this.radioButton2.Text = "Right to left";
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(116, 98);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.Text = "OK";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(197, 98);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.Text = "Cancel";
            // 
            // Form8
            // 
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(284, 132);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Form8";
            this.Text = "多國文字列印";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public TextBox textBox1;
        private ComboBox comboBox1;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private Button button1;
        private Button button2;

        private void button1_Click(object sender, EventArgs e)
        {
            PrinterController.fontFamilies = families;
            PrinterController.fontindex = comboBox1.SelectedIndex;
            PrinterSettings.Right_Left = radioButton2.Checked;
        }
    }
}
