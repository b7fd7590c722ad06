/*
 * Opens the main window on the UI thread, checks its caption and the top-level menu captions in
 * their exact order, then hides it again.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace printer_test.Tests
{
    public class StartTests
    {
        [Fact]
        public void Main_window_shows_its_menus()
        {
            Ui.Run(() =>
            {
                Form1 form = FormRegistry.Mainform;
                form.Show();
                Assert.Equal("Mini-Pos Printer Testing Application", form.Text);
                Assert.Equal(new[] { "File", "Image Function", "String Function", "Barcode", "Auxiliary Function", "Help" },
                    form.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
                form.Hide();
            });
        }
    }
}
