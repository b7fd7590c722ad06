/*
 * Checks port handling and the main form's initialize, reset, function settings, exit and about
 * commands. Each test looks at the bytes the line receives or at the state left in the forms and
 * in PrinterController. Tests that send to the printer first open a serial or USB connection.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace printer_test.Tests
{
    public class FileTests : JobTest
    {
        [Fact]
        public void Rs232_port_carries_commands_until_stopped()
        {
            OpenSerial();
            Assert.True(PrinterController.Serialport.IsOpen);
            Ui.Run(() => Ui.Click(form, "testPrintToolStripMenuItem"));
            Assert.True(line.Got("12 74"));

            Ui.Run(() =>
            {
                // While the port is open, the same menu item brings up a message box, and
                // answering Yes must close the port.
                Ui.Answer<Form>(f => Ui.Press(f, "Yes"));
                Ui.Click(form, "rs232ComPortToolStripMenuItem");
            });
            Assert.False(PrinterController.Serialport.IsOpen);
        }

        [Fact]
        public void Form2_without_a_port_name_opens_nothing()
        {
            Ui.Run(() =>
            {
                Ui.Answer<Form2>(f =>
                {
                    Ui.Find(f, "comboBox1").Text = "";
                    Ui.Ok(f);
                    // With an empty port name, OK leaves Form2 open, so Cancel is pressed to leave
                    // the dialog.
                    Assert.True(f.Visible);
                    Ui.Press(f, "Cancel");
                });
                Ui.Click(form, "rs232ComPortToolStripMenuItem");
            });
            Assert.False(PrinterController.Serialport.IsOpen);
        }

        [Fact]
        public void Printer_initialize_clears_every_check_mark_and_its_dialog_closes_itself()
        {
            OpenUsb();
            Ui.Run(() =>
            {
                // Three check marks are set before initialize so that their clearing can be seen.
                // The bold flag and first alignment in character_visible are checked as well.
                Ui.Click(form, "specifiesToolStripMenuItem");
                Ui.Click(form, "centeredToolStripMenuItem");
                Ui.Click(form, "x2ToolStripMenuItem");
                Ui.Click(form, "printerInitialToolStripMenuItem");
                Assert.False(Ui.Get<ToolStripMenuItem>(form, "specifiesToolStripMenuItem").Checked);
                Assert.False(Ui.Get<ToolStripMenuItem>(form, "centeredToolStripMenuItem").Checked);
                Assert.False(Ui.Get<ToolStripMenuItem>(form, "x2ToolStripMenuItem").Checked);
                Assert.False(character_visible.bold);
                Assert.Equal(0, (int)character_visible.align[0]);
            });
            Assert.True(line.Got("1b 40"));
        }

        [Fact]
        public void Extension_memory_initialize_sends_and_its_dialog_closes_itself()
        {
            OpenUsb();
            // No dialog is answered here. The test expects the dialog to close by itself, and 12
            // 52 must carry the parameter 01.
            Ui.Run(() => Ui.Click(form, "extensionMemoryInitializeToolStripMenuItem"));
            Assert.True(line.Got("12 52 01"));
        }

        [Fact]
        public void Hardware_reset_drops_the_port_which_opens_again_and_replies_once()
        {
            OpenUsb();
            Ui.Run(() =>
            {
                Ui.Answer<Form12>(Ui.Ok);
                Ui.Click(form, "hardwareResetToolStripMenuItem");
            });
            Assert.True(line.Got("12 40"));
            // The reset drops Device_reg_current, so OpenUsb is called again before the next
            // command.
            Assert.Null(PrinterController.Device_reg_current);

            OpenUsb();
            int shown = 0;
            Ui.Run(() =>
            {
                Ui.Answer<Form4>(f => { shown++; Ui.Ok(f); });
                Ui.Click(form, "paperSensorStatusToolStripMenuItem");
            });
            Assert.True(line.Got("1d 72 01"));
            // This one reply byte must show Form4 exactly once, and no further Form4 may open
            // within the next second, even though the port was opened twice in this test.
            line.Send(0x00);
            Assert.True(Ui.Until(() => shown == 1));
            Assert.False(Ui.Until(() => Application.OpenForms.OfType<Form4>().Any(), 1000));
        }

        [Fact]
        public void Hardware_reset_closes_the_rs232_port()
        {
            OpenSerial();
            Ui.Run(() =>
            {
                Ui.Answer<Form12>(Ui.Ok);
                Ui.Click(form, "hardwareResetToolStripMenuItem");
            });
            Assert.True(line.Got("12 40"));
            // The reset must also leave an open serial port closed.
            Assert.False(PrinterController.Serialport.IsOpen);
        }

        [Fact]
        public void Function_settings_sends_the_switch_and_data()
        {
            OpenUsb();
            Ui.Run(() =>
            {
                Ui.Answer<Form13>(f =>
                {
                    ((NumericUpDown)Ui.Find(f, "numericUpDown1")).Value = 3;
                    Ui.Find(f, "textBox1").Text = "01 2f";
                    Ui.Ok(f);
                });
                Ui.Click(form, "functionSettingsToolStripMenuItem");
            });
            // The switch number 3 comes first, then the hex text 01 2f as two bytes, then a
            // closing 00.
            Assert.True(line.Got("12 77 03 01 2f 00"));
        }

        [Fact]
        public void Exit_asks_first()
        {
            Ui.Run(() =>
            {
                form.Show();
                // Answering No keeps the form shown. Answering Yes afterwards must dispose it.
                Ui.Answer<Form>(f => Ui.Press(f, "No"));
                Ui.Click(form, "exitToolStripMenuItem");
                Assert.True(form.Visible);
                Ui.Answer<Form>(f => Ui.Press(f, "Yes"));
                Ui.Click(form, "exitToolStripMenuItem");
                Assert.True(form.IsDisposed);
                FormRegistry.Show_status = null;
            });
        }

        [Fact]
        public void About_opens()
        {
            bool shown = false;
            Ui.Run(() =>
            {
                // The flag only proves that Form6 was shown; it is dismissed with OK.
                Ui.Answer<Form6>(f => { shown = true; Ui.Ok(f); });
                Ui.Click(form, "aboutToolStripMenuItem");
            });
            Assert.True(shown);
        }
    }
}
