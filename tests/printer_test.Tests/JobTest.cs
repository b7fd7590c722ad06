/*
 * Base for tests that drive the main window: each test gets a new Form1 on the shared UI thread
 * and its own socat line. Ports are opened through the real menu items by answering the dialog
 * each one shows. On disposal, the serial and USB ports held in PrinterController's static state
 * are closed, so the next test starts with no port open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LibUsbDotNet.Main;

namespace printer_test.Tests
{
    /// <summary>
    /// A fresh main window and printer line for each test; the ports are closed afterwards.
    /// </summary>
    public abstract class JobTest : IDisposable
    {
        protected readonly Line line;
        protected Form1 form;

        protected JobTest()
        {
            Ui.Run(() =>
            {
                form = new Form1();
                form.Show();
            });
            line = new Line();
        }

        /// <summary>File > Open > Usb port, choosing this test's line in Form11.</summary>
        protected void OpenUsb(Line usb = null)
        {
            string near = (usb ?? line).Near;
            // The USB stub lists the nodes named in USBLP_DEVICES, so this makes the line's near
            // pty the only device the stub reports.
            Environment.SetEnvironmentVariable("USBLP_DEVICES", near);
            Ui.Run(() =>
            {
                // The answer is set up before the click because the click may show Form11 modally;
                // the timer in Answer keeps ticking inside that dialog's message loop.
                Ui.Answer<Form11>(f =>
                {
                    ListBox list = (ListBox)Ui.Find(f, "listBox1");
                    list.SelectedItem = list.Items.Cast<UsbRegistry>().Single(r => r.FullName == near);
                    Ui.Ok(f);
                });
                Ui.Click(form, "usbPortToolStripMenuItem");
            });
        }

        /// <summary>File > Open > Rs232 Com port, typing this test's line into Form2.</summary>
        protected void OpenSerial()
        {
            Ui.Run(() =>
            {
                Ui.Answer<Form2>(f =>
                {
                    Ui.Find(f, "comboBox1").Text = line.Near;
                    Ui.Ok(f);
                });
                Ui.Click(form, "rs232ComPortToolStripMenuItem");
            });
        }

        public void Dispose()
        {
            Ui.Run(() =>
            {
                // PrinterController keeps the ports in static fields shared by all tests, so they
                // are closed and the registry cleared here, on the UI thread, before the line's
                // socat is killed.
                PrinterController.Serialport.Close();
                if (PrinterController.Device_reg_current != null)
                    PrinterController.Device_reg_current.Device.Close();
                PrinterController.Device_reg_current = null;
                form.Dispose();
            });
            line.Dispose();
        }
    }
}
