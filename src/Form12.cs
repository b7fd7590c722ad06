namespace printer_test
{
    /// <summary>
    /// Says the printer was reset and its port must be opened again.
    /// </summary>
    public class Form12 : Form4
    {
        public Form12() : base("Hardware Reset", "The printer was reset.\r\nOpen the port again to go on.")
        {
        }
    }
}
