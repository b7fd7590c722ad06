/*
 * Checks the string menu items of the main window after OpenUsb. Each click should send its
 * command bytes over the line and set the check marks on the menu items. Sends clears what arrived
 * before its clicks, and Checked reads check states from the form's fields by reflection.
 */
using System.Windows.Forms;
using Xunit;

namespace printer_test.Tests
{
    public class StringTests : JobTest
    {
        public StringTests()
        {
            OpenUsb();
        }

        private bool Checked(string item)
        {
            return Ui.Get<ToolStripMenuItem>(form, item).Checked;
        }

        /// <summary>Clicks the items in turn and tells whether the printer got the bytes, in order.</summary>
        private bool Sends(string hex, params string[] items)
        {
            // Got looks for the bytes anywhere in all that arrived, so without this clear an
            // earlier identical command would pass the check.
            line.Clear();
            Ui.Run(() => { foreach (string item in items) Ui.Click(form, item); });
            return line.Got(hex);
        }

        [Fact]
        public void Font_select_checks_the_chosen_font()
        {
            Assert.True(Sends("1b 4d 00", "selectFontAToolStripMenuItem"));
            Assert.True(Checked("selectFontAToolStripMenuItem") && !Checked("selectFontBToolStripMenuItem"));
            Assert.True(Sends("1b 4d 01", "selectFontBToolStripMenuItem"));
            Assert.True(!Checked("selectFontAToolStripMenuItem") && Checked("selectFontBToolStripMenuItem"));
        }

        [Fact]
        public void Character_size_puts_horizontal_in_the_high_nibble_and_keeps_both_checks()
        {
            // x2 sends 01. Then x3 keeps that low nibble and puts 2 in the high nibble, giving 21.
            Assert.True(Sends("1d 21 01 1d 21 21", "x2ToolStripMenuItem", "x3ToolStripMenuItem1"));
            Assert.True(Checked("x2ToolStripMenuItem") && Checked("x3ToolStripMenuItem1"));
            Assert.False(Checked("x1ToolStripMenuItem") || Checked("x1defaultToolStripMenuItem"));
        }

        [Fact]
        public void Underline_toggles_between_thin_bold_and_off()
        {
            string thin = "set1dotHeightUnderlineAndSpecifyUnderlineToolStripMenuItem", bold = "set2dotHeightUnderlineAndSpecifyUnderlineToolStripMenuItem";
            Assert.True(Sends("1b 2d 01", thin));
            Assert.True(Checked(thin));
            // A second click on a checked item unchecks it and sends 00.
            Assert.True(Sends("1b 2d 00", thin));
            Assert.False(Checked(thin));
            // Choosing bold then thin leaves only thin checked.
            Assert.True(Sends("1b 2d 02 1b 2d 01", bold, thin));
            Assert.True(Checked(thin) && !Checked(bold));
            Assert.True(Sends("1b 2d 00", "cancelUnderlineToolStripMenuItem"));
        }

        [Fact]
        public void Specify_items_toggle_on_and_off_and_cancel_turns_off()
        {
            // Each row holds the specify item, its cancel item and the command prefix. The value
            // byte 01 or 00 is appended at each step.
            string[][] jobs = {
                new[] { "specifiesToolStripMenuItem", "cancelsToolStripMenuItem", "1b 45" },
                new[] { "specifiesToolStripMenuItem1", "cancelsToolStripMenuItem1", "1b 47" },
                new[] { "specifiesToolStripMenuItem2", "cancelsToolStripMenuItem2", "1b 56" },
                new[] { "specifiesToolStripMenuItem3", "cancelsToolStripMenuItem3", "1b 7b" },
                new[] { "specifiesToolStripMenuItem4", "cancelsToolStripMenuItem4", "1d 42" } };
            foreach (string[] job in jobs)
            {
                // The item name is the failure message, so a failing row is named.
                Assert.True(Sends(job[2] + "01", job[0]), job[0]);
                Assert.True(Checked(job[0]));
                Assert.True(Sends(job[2] + "00", job[0]), job[0]);
                Assert.False(Checked(job[0]));
                // Cancel sends 00 even though the specify item is already off.
                Assert.True(Sends(job[2] + "00", job[1]), job[1]);
            }
        }

        [Fact]
        public void Alignment_toggles_centered_and_right_and_left_resets()
        {
            Assert.True(Sends("1b 61 01", "centeredToolStripMenuItem"));
            Assert.True(Checked("centeredToolStripMenuItem"));
            Assert.True(Sends("1b 61 00", "centeredToolStripMenuItem"));
            Assert.True(Sends("1b 61 02", "alignRightToolStripMenuItem"));
            // Right alignment takes the check away from centered.
            Assert.True(Checked("alignRightToolStripMenuItem") && !Checked("centeredToolStripMenuItem"));
            Assert.True(Sends("1b 61 00", "alignLeftToolStripMenuItem"));
        }

        [Fact]
        public void Right_space_amount_is_sent_from_Form7()
        {
            Ui.Run(() =>
            {
                Ui.Answer<Form7>(f =>
                {
                    ((NumericUpDown)Ui.Find(f, "numericUpDown1")).Value = 5;
                    Ui.Ok(f);
                });
                Ui.Click(form, "characterRightSpaceAmountSetToolStripMenuItem");
            });
            // The value 5 set in Form7 arrives as the byte 05.
            Assert.True(line.Got("1b 20 05"));
        }

        [Fact]
        public void Print_text_sends_the_preview_text_then_a_line_feed()
        {
            Ui.Run(() => Ui.Click(form, "printToolStripMenuItem1"));
            // With an empty preview box, nothing is sent.
            Assert.True(line.Quiet());
            Ui.Run(() => Ui.Get<RichTextBox>(form, "richTextBox1").Text = "Hi");
            // Hi arrives as its bytes 48 69, followed by 1b 64 01.
            Assert.True(Sends("48 69 1b 64 01", "printToolStripMenuItem1"));
            Ui.Run(() => Ui.Get<RichTextBox>(form, "richTextBox1").Text = "\u20ac");
            // The euro sign arrives as 3f, the byte of a question mark.
            Assert.True(Sends("3f 1b 64 01", "printToolStripMenuItem1"));
        }

        [Fact]
        public void Multi_language_text_is_registered_as_glyphs_then_printed_in_either_direction()
        {
            // Empty text sends nothing at all, so the hex is empty.
            Assert.Equal("", Print("", false));
            string sent = Print("AB", false);
            // The prefix carries 20 and 21, the same two bytes that are later printed, and the
            // first glyph starts with 0c.
            Assert.StartsWith("1b26032021" + "0c", sent);
            // The length is 5 prefix bytes, plus 37 bytes for each of the two glyphs (0c plus 36
            // data bytes), plus the 14 tail bytes 1b2501, 2021, 1b2500, 1b6100 and 1b6400.
            Assert.Equal(5 + 2 * 37 + 14, sent.Length / 2);
            Assert.EndsWith("1b2501" + "2021" + "1b2500" + "1b6100" + "1b6400", sent);
            // Hex characters 12 to 83 are the 36 data bytes of the first glyph, after the 5 prefix
            // bytes and 0c. They must not be all zero.
            Assert.NotEqual(new string('0', 72), sent.Substring(12, 72));

            // Right to left adds 1b 61 02 and sends the glyph bytes reversed, 21 then 20.
            Assert.EndsWith("1b2501" + "1b6102" + "2120" + "1b2500" + "1b6100" + "1b6400", Print("AB", true));
        }

        /// <summary>
        /// Fills Form8 with the text and direction, then waits for the closing 1b 64 00, or for
        /// empty text checks that nothing came. It returns everything received as hex.
        /// </summary>
        private string Print(string text, bool rightToLeft)
        {
            line.Clear();
            Ui.Run(() =>
            {
                Ui.Answer<Form8>(f =>
                {
                    f.textBox1.Text = text;
                    ((RadioButton)Ui.Find(f, rightToLeft ? "radioButton2" : "radioButton1")).Checked = true;
                    Ui.Ok(f);
                });
                Ui.Click(form, "中文字列印ToolStripMenuItem");
            });
            if (text != "")
                Assert.True(line.Got("1b 64 00"));
            else
                Assert.True(line.Quiet());
            return Line.Hex(line.Received);
        }
    }
}
