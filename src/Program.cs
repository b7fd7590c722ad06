/*
 * Runs the Windows Forms message loop on FormRegistry.Mainform in the single-threaded apartment
 * that Windows Forms requires.
 */
using System;
using System.Windows.Forms;

namespace printer_test
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(FormRegistry.Mainform);
        }
    }
}
