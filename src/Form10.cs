namespace printer_test
{
    /// <summary>
    /// Says the printer is being initialized; closes itself with OK when timer1 ticks.
    /// </summary>
    public class Form10 : Form9
    {
        public Form10() : base("Printer is being initialized...", "Printer Initialize")
        {
        }
    }
}
