/*
 * Drives the image menu items of the main window and checks the bytes that reach the printer line
 * after OpenUsb. Test images are 8x8 PNGs written to the temp folder. Each file pick queues a
 * dialog answer before the menu click, so the modal open-file dialog is filled in while its own
 * loop runs. Expected image data is one byte per column.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace printer_test.Tests
{
    public class ImageTests : JobTest
    {
        /// <summary>
        /// For Image(4), the four black columns give ff four times and the four white ones give 00
        /// four times. Image(8) gives ff for all eight columns.
        /// </summary>
        private const string half = "ffffffff00000000", black = "ffffffffffffffff";

        public ImageTests()
        {
            OpenUsb();
        }

        /// <summary>An 8x8 image whose left columns (count of them) are black and the rest white.</summary>
        private static string Image(int blackColumns)
        {
            string path = Path.Combine(Path.GetTempPath(), "image-" + blackColumns + ".png");
            using (Bitmap bitmap = new Bitmap(8, 8))
            {
                for (int x = 0; x < 8; x++)
                    for (int y = 0; y < 8; y++)
                        bitmap.SetPixel(x, y, x < blackColumns ? Color.Black : Color.White);
                bitmap.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
            return path;
        }

        private void Pick(string item, string file)
        {
            Ui.Run(() =>
            {
                // Queued before the click, because the click opens the modal file dialog and does
                // not return until it closes. The first visible form other than Form1 is that
                // dialog.
                Ui.Answer<Form>(f => Ui.OpenFile(f, file));
                Ui.Click(form, item);
            });
        }

        /// <summary>Picks a file that is no image: the job shows an error instead of failing.</summary>
        private void PickNoImage(string item)
        {
            string file = Path.Combine(Path.GetTempPath(), "no-image.png");
            File.WriteAllText(file, "no image");
            string shown = null;
            Ui.Run(() =>
            {
                Ui.Answer<Form>(f =>
                {
                    Ui.OpenFile(f, file);
                    // Queued only once the file is chosen, so it catches the message box that
                    // follows, keeps its caption and closes it.
                    Ui.Answer<Form>(m => { shown = m.Text; Ui.Press(m, "OK"); });
                });
                Ui.Click(form, item);
            });
            Assert.Equal("Error", shown);
        }

        [Fact]
        public void Downloaded_bit_image_is_registered_then_printed_in_four_modes()
        {
            string[] modes = { "normalModePrintingToolStripMenuItem", "doubleWidthModePrintingToolStripMenuItem",
                "doubleHeightModePrintingToolStripMenuItem", "doubleHeightAndWidthModePrintingToolStripMenuItem" };
            Ui.Run(() => Ui.Click(form, modes[0]));
            // Printing in a mode before any image is registered sends nothing.
            Assert.True(line.Quiet());

            PickNoImage("downloadedBitImageRegistrationToolStripMenuItem");
            Pick("downloadedBitImageRegistrationToolStripMenuItem", Image(4));
            // The eight image bytes follow the fixed prefix, and the job also shows the image in
            // pictureBox1.
            Assert.True(line.Got("12 49 00 1d 2a 01 01" + half));
            Assert.NotNull(Ui.Get<PictureBox>(form, "pictureBox1").Image);

            Ui.Run(() => { foreach (string mode in modes) Ui.Click(form, mode); });
            // The modes are clicked in array order, and each sends 1d 2f with its index, 00 to 03.
            Assert.True(line.Got("1d 2f 00 1d 2f 01 1d 2f 02 1d 2f 03"));
        }

        [Fact]
        public void NV_bit_images_fill_box_one_then_two_then_shift()
        {
            PickNoImage("nVBitImageDefineToolStripMenuItem");
            Pick("nVBitImageDefineToolStripMenuItem", Image(4));
            Assert.True(line.Got("1c 71 01 01 00 01 00" + half));
            Assert.NotNull(Ui.Get<PictureBox>(form, "pictureBox2").Image);

            Pick("nVBitImageDefineToolStripMenuItem", Image(8));
            // A second define sends both boxes: the earlier half image first, then the new
            // all-black one.
            Assert.True(line.Got("1c 71 02 01 00 01 00" + half + "01 00 01 00" + black));
            Assert.NotNull(Ui.Get<PictureBox>(form, "pictureBox3").Image);

            Pick("nVBitImageDefineToolStripMenuItem", Image(4));
            // With both boxes full, a third define shifts them: the all-black image moves to box
            // one and the new half image takes box two.
            Assert.True(line.Got("1c 71 02 01 00 01 00" + black + "01 00 01 00" + half));
        }

        [Fact]
        public void Bit_image_mode_prints_the_stripe_pattern()
        {
            Ui.Run(() => Ui.Click(form, "bitImageModePrintToolStripMenuItem"));
            string pattern = string.Concat(Enumerable.Repeat("f0f0f0f0f00f0f0f0f0f", 43));
            // 43 repeats of the 10-byte stripe make 430 bytes, which is 0x01ae, sent low byte
            // first as ae 01.
            Assert.True(line.Got("1b 2a 00 ae 01" + pattern + "1b 64 05"));
        }

        [Fact]
        public void NV_bit_image_print_sends_image_and_mode()
        {
            Ui.Run(() =>
            {
                foreach (string item in new[] { "normalModePrintingToolStripMenuItem1", "doubleHeightAndWidthPrintingToolStripMenuItem",
                    "normalModePrintingToolStripMenuItem2", "doubleHeightAndWidthPrintingToolStripMenuItem1" })
                    Ui.Click(form, item);
            });
            // The first byte after 1c 70 follows the box, 01 then 02, and the second follows the
            // mode, 00 for normal and 03 for double height and width.
            Assert.True(line.Got("1c 70 01 00 1c 70 01 03 1c 70 02 00 1c 70 02 03"));
        }
    }
}
