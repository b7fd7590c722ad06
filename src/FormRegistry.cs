 /*
  * Lazily creates and hands out one shared instance each of Form1 and Form5, kept in static fields
  * so every caller of these properties gets the same object.
  */
 using System.IO.Ports;
 using LibUsbDotNet;
 using LibUsbDotNet.Info;
 using LibUsbDotNet.Main;
 using System.Windows;
 using System.Windows.Forms;

 namespace printer_test
 {
    internal class FormRegistry
     {
            private static Form1 mainform = null;

            /// <summary>
            /// Returns the default instance of Form1
            /// </summary>
            public static Form1 Mainform
            {
                get
                {
                    // The first read builds Form1, and later reads return that same object.
                    if (mainform == null) mainform = new Form1();
                    return mainform;
                }
            }

            private static Form5 show_status = null;

            public static Form5 Show_status
            {
                get
                {
                    if (show_status == null) show_status = new Form5();
                    return show_status;
                }
                // Setting null makes the next read build a fresh Form5.
                set
                {
                    show_status = value;
                }
            }
     }
 }
