/*
 * Tests the USB path over pty lines. Commands reach the line, status jobs turn a reply into text
 * shown in Form4, and pressing Yes when the port item is clicked again leaves
 * PrinterController.Device_reg_current null. StatusShown writes the reply only after the request
 * has arrived.
 */
using Xunit;

namespace printer_test.Tests
{
    public class UsbTests : JobTest
    {
        [Fact]
        public void Usb_port_opened_through_Form11_carries_commands_and_replies()
        {
            OpenUsb();
            Ui.Run(() => Ui.Click(form, "testPrintToolStripMenuItem"));
            Assert.True(line.Got("12 74"));

            // The reply byte 0x04 is shown as paper end Yes and paper near end No.
            Assert.Equal("Paper near end: No\r\nPaper end: Yes", StatusShown("paperSensorStatusToolStripMenuItem", "1d 72 01", 0x04));
            Assert.Equal("Paper in the presenter: Yes", StatusShown("presenterStatusToolStripMenuItem", "1d 72 03", 0x01));

            Ui.Run(() =>
            {
                // Pressing Yes on the dialog this click opens leaves no current device.
                Ui.Answer<System.Windows.Forms.Form>(f => Ui.Press(f, "Yes"));
                Ui.Click(form, "usbPortToolStripMenuItem");
            });
            Assert.Null(PrinterController.Device_reg_current);
        }

        [Fact]
        public void Remaining_memory_reply_is_joined_from_its_digit_bytes()
        {
            OpenUsb();
            // Each digit of the reply is followed by a 0 byte, and the digits 2, 6, 2, 1, 4, 4
            // join to 262144.
            Assert.Equal("Remaining memory capacity: 262144",
                StatusShown("remainingMemoryCapacityResponseToolStripMenuItem", "12 2a 32", 2, 0, 6, 0, 2, 0, 1, 0, 4, 0, 4, 0));
        }

        [Fact]
        public void Form11_without_a_choice_opens_nothing()
        {
            System.Environment.SetEnvironmentVariable("USBLP_DEVICES", line.Near);
            Ui.Run(() =>
            {
                Ui.Answer<Form11>(f =>
                {
                    Ui.Ok(f);
                    // OK with no device chosen keeps Form11 open; Cancel closes it with no device
                    // set.
                    Assert.True(f.Visible);
                    Ui.Press(f, "Cancel");
                });
                Ui.Click(form, "usbPortToolStripMenuItem");
            });
            Assert.Null(PrinterController.Device_reg_current);
        }

        [Fact]
        public void Usb_opened_after_a_stopped_rs232_port_gets_the_commands()
        {
            using (Line usb = new Line())
            {
                OpenSerial();
                Ui.Run(() =>
                {
                    Ui.Answer<System.Windows.Forms.Form>(f => Ui.Press(f, "Yes"));
                    Ui.Click(form, "rs232ComPortToolStripMenuItem");
                });
                OpenUsb(usb);
                Ui.Run(() => Ui.Click(form, "testPrintToolStripMenuItem"));
                Assert.True(usb.Got("12 74"));
                // The commands go to the USB line, and the stopped serial line stays quiet.
                Assert.True(line.Quiet());
            }
        }

        /// <summary>Runs a status job, answers its request with the reply and returns what Form4 shows.</summary>
        private string StatusShown(string item, string request, params byte[] reply)
        {
            string shown = null;
            Ui.Run(() =>
            {
                Ui.Answer<Form4>(f =>
                {
                    // If Form4 belongs to another thread, its label is not read across threads. A
                    // marker text makes the comparison fail instead.
                    shown = f.InvokeRequired ? "shown from another thread" : Ui.Find(f, "label1").Text;
                    Ui.Ok(f);
                });
                Ui.Click(form, item);
            });
            Assert.True(line.Got(request));
            line.Send(reply);
            // The answer runs on a UI timer after the reply is written, so shown is awaited rather
            // than read at once.
            Assert.True(Ui.Until(() => shown != null));
            return shown;
        }
    }
}
