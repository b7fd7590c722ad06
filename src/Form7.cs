namespace printer_test
{
    /// <summary>
    /// Character right-space amount (0 to 255): OK puts it in PrinterSettings.Space for Form1 to send.
    /// </summary>
    public class Form7 : Form3
    {
        public Form7() : base("Right space", "Character Right Space Amount Set", value => PrinterSettings.Space = value)
        {
        }
    }
}
