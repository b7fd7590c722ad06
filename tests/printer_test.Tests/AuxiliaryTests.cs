/*
 * Drives auxiliary menu items of the main form and checks the exact bytes that the printer line
 * records. It also sends replies back on the line to check that they reach message boxes and the
 * status window. Each test works on a USB connection opened in the constructor.
 */
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace printer_test.Tests
{
    public class AuxiliaryTests : JobTest
    {
        public AuxiliaryTests()
        {
            // xUnit builds a new instance for each test, so OpenUsb runs before every test in this
            // class.
            OpenUsb();
        }

        [Fact]
        public void Paper_cuts_send_their_mode_and_feed()
        {
            Ui.Run(() =>
            {
                foreach (string item in new[] { "fullCutToolStripMenuItem", "partialCutToolStripMenuItem",
                    "cutPositionFeedForwardAndFullCutToolStripMenuItem", "feedForwardAndPartialCutToolStripMenuItem" })
                    Ui.Click(form, item);
            });
            // Full and partial cut are modes 00 and 01. The two feed-and-cut items send the same
            // modes followed by ff.
            Assert.True(line.Got("1d 56 00 1d 56 01 1d 56 00 ff 1d 56 01 ff"));
        }

        [Fact]
        public void Print_density_is_sent_from_Form3()
        {
            Ui.Run(() =>
            {
                Ui.Answer<Form3>(f =>
                {
                    ((NumericUpDown)Ui.Find(f, "numericUpDown1")).Value = 7;
                    Ui.Ok(f);
                });
                Ui.Click(form, "printDensitySpecifyToolStripMenuItem");
            });
            // The value 7 set on Form3 must arrive as the single parameter byte of 12 7e.
            Assert.True(line.Got("12 7e 07"));
        }

        [Fact]
        public void Test_print_ii_prints_every_byte_plain_underlined_bold_and_reversed_then_cuts()
        {
            Ui.Run(() => Ui.Click(form, "testPrintIiToolStripMenuItem"));
            string all = Line.Hex(Enumerable.Range(0, 256).Select(i => (byte)i).ToArray());
            // The variable all holds the 256 bytes 00 to ff in order. A 1b 64 01 line feed
            // separates the runs, and each later run is wrapped in underline (1b 2d), bold (1b 45)
            // or reverse (1d 42). A five-line feed, reverse off and a full cut end the sequence.
            Assert.True(line.Got(all + "1b6401" + "1b2d01" + all + "1b2d00" + "1b6401" + "1b4501" + all + "1b4500" + "1b6401"
                + "1d4201" + all + "1b6405" + "1d4200" + "1d5600"));
        }

        [Fact]
        public void Function_set_response_shows_the_length_once_80_bytes_are_in()
        {
            string message = null;
            Ui.Run(() =>
            {
                Ui.Answer<Form>(f =>
                {
                    // The message box text is read by reflection from its private msgbox_text
                    // field, so this line depends on that field's name.
                    message = (string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                    Ui.Press(f, "OK");
                });
                Ui.Click(form, "functionSetResponseToolStripMenuItem");
            });
            Assert.True(line.Got("12 6c 00"));
            line.Send(new byte[79]);
            // After only 79 of the reply bytes, no message may appear within 500 ms.
            Assert.False(Ui.Until(() => message != null, 500));
            line.Send(0);
            // The 80th byte completes the reply, and the message then shows the count 80.
            Assert.True(Ui.Until(() => message != null));
            Assert.Equal("80", message);
        }

        [Fact]
        public void Barcode_print_sends_the_settings_from_Form14_then_the_data()
        {
            // An empty barcode sends nothing at all, not even the settings commands.
            Assert.Equal("", Barcode(""));
            // Height 100 becomes 1d 68 64 and width 2 becomes 1d 77 02. The two combo index 2
            // choices give 1d 48 02 and 1d 6b 02, then the digits follow as ASCII with a closing
            // 00.
            Assert.Equal("1d6864" + "1d7702" + "1d4802" + "1d6b02" + Line.Hex(Encoding.ASCII.GetBytes("4901234567894")) + "00",
                Barcode("4901234567894"));
            // Encoding.ASCII turns the euro sign into 3f, a question mark, so only the end of the
            // bytes is compared.
            Assert.EndsWith("1d6b02" + "31323f" + "00", Barcode("12\u20ac"));
        }

        private string Barcode(string data)
        {
            line.Clear();
            Ui.Run(() =>
            {
                Ui.Answer<Form14>(f =>
                {
                    f.textBox1.Text = data;
                    ((ComboBox)Ui.Find(f, "comboBox1")).SelectedIndex = 2;
                    ((NumericUpDown)Ui.Find(f, "numericUpDown1")).Value = 100;
                    ((NumericUpDown)Ui.Find(f, "numericUpDown2")).Value = 2;
                    ((ComboBox)Ui.Find(f, "comboBox2")).SelectedIndex = 2;
                    Ui.Ok(f);
                });
                Ui.Click(form, "barcodePrintToolStripMenuItem");
            });
            // With data, the closing 00 is awaited before the received bytes are read. Without
            // data, the line must stay quiet.
            if (data != "")
                Assert.True(line.Got("00"));
            Assert.True(data != "" || line.Quiet());
            return Line.Hex(line.Received);
        }

        [Fact]
        public void Automatic_status_back_fills_the_status_window_until_disabled()
        {
            Form5 status = FormRegistry.Show_status;
            Ui.Run(() => Ui.Click(form, "enableToolStripMenuItem"));
            Assert.True(line.Got("1d 61 ff"));
            Assert.True(status.notifyIcon1.Visible);

            // The third status byte 04 is paper end. It must show as No pa in Status10 and in
            // status10, while status9 stays Yes pa.
            line.Send(0x10, 0x00, 0x04, 0x00);
            Assert.True(Ui.Until(() => status.Visible));
            Assert.Equal("No pa", PrinterSettings.Status10);
            Assert.Equal("No pa", Ui.Find(status, "status10").Text);
            Assert.Equal("Yes pa", Ui.Find(status, "status9").Text);

            line.Send(0x10, 0x00, 0x00, 0x00);
            Assert.True(Ui.Until(() => !status.Visible));
            // The next status arrives in two halves 300 ms apart. It must still be joined into one
            // four-byte status, and that status brings the window back.
            line.Send(0x10, 0x00);
            System.Threading.Thread.Sleep(300);
            line.Send(0x04, 0x00);
            Assert.True(Ui.Until(() => status.Visible));
            line.Send(0x10, 0x00, 0x00, 0x00);
            Assert.True(Ui.Until(() => !status.Visible));

            line.Clear();
            Ui.Run(() => Ui.Click(form, "disableToolStripMenuItem"));
            Assert.True(line.Got("1d 61 00"));
            // After 1d 61 00, the same paper-end status must leave the window hidden for a full
            // second.
            line.Send(0x10, 0x00, 0x04, 0x00);
            Assert.False(Ui.Until(() => status.Visible, 1000));
        }
    }
}
