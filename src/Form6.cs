using System.Windows.Forms;

namespace printer_test
{
    /// <summary>
    /// About: the program's name and version.
    /// </summary>
    public class Form6 : Form4
    {
        public Form6() : base("About", "Mini-Pos Printer Testing Application\r\nVersion " + Application.ProductVersion)
        {
        }
    }
}
