// Test harness: a socat pty pair standing for the printer's line (the test reads what reached
// the printer at the far end and answers from there), and one UI thread the program runs on.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace printer_test.Tests
{
    public sealed class Line : IDisposable
    {
        private readonly Process socat;
        private readonly FileStream far;
        private readonly List<byte> received = new List<byte>();
        public readonly string Near;

        public Line()
        {
            string dir = Path.Combine(Path.GetTempPath(), "line-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Near = Path.Combine(dir, "near");
            string farPath = Path.Combine(dir, "far");
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Near + " pty,raw,echo=0,link=" + farPath) { UseShellExecute = false });
            for (int i = 0; i < 100 && !(File.Exists(Near) && File.Exists(farPath)); i++)
                Thread.Sleep(50);
            far = new FileStream(farPath, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            new Thread(() =>
            {
                byte[] buffer = new byte[4096];
                int n;
                try
                {
                    while ((n = far.Read(buffer, 0, buffer.Length)) > 0)
                        lock (received) received.AddRange(buffer.Take(n));
                }
                catch (IOException) { }
            }) { IsBackground = true }.Start();
        }

        public byte[] Received
        {
            get { lock (received) return received.ToArray(); }
        }

        /// <summary>Waits until what reached the printer holds the bytes, given as hex.</summary>
        public bool Got(string hex, int timeout = 5000)
        {
            string wanted = hex.Replace(" ", "");
            return Ui.Until(() => Hex(Received).Contains(wanted), timeout);
        }

        /// <summary>Gives the program's own commands a moment, then tells whether nothing arrived.</summary>
        public bool Quiet()
        {
            Thread.Sleep(300);
            return Received.Length == 0;
        }

        public void Clear()
        {
            lock (received) received.Clear();
        }

        public void Send(params byte[] data)
        {
            far.Write(data, 0, data.Length);
            far.Flush();
        }

        public static string Hex(byte[] data)
        {
            return BitConverter.ToString(data).Replace("-", "").ToLower();
        }

        public void Dispose()
        {
            if (!socat.HasExited)
                socat.Kill();
            socat.WaitForExit();
        }
    }

    public static class Ui
    {
        private static readonly object gate = new object();
        private static Control pump;

        /// <summary>A control on the UI thread, which runs a message loop so that timers tick between steps.</summary>
        private static Control Pump()
        {
            lock (gate)
            {
                if (pump == null)
                {
                    Control created = null;
                    ManualResetEventSlim ready = new ManualResetEventSlim();
                    Thread thread = new Thread(() =>
                    {
                        Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
                        Control control = new Control();
                        IntPtr handle = control.Handle;
                        created = control;
                        ready.Set();
                        Application.Run();
                    }) { IsBackground = true };
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.Start();
                    ready.Wait();
                    pump = created;
                }
                return pump;
            }
        }

        /// <summary>Runs the action on the UI thread, which keeps its message loop, and waits for it.</summary>
        public static void Run(Action action)
        {
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            Pump().BeginInvoke((MethodInvoker)(() =>
            {
                try { action(); }
                catch (Exception e) { error = e; }
                done.Set();
            }));
            Assert.True(done.Wait(60000), "the UI thread did not come back");
            if (error != null)
                throw new TargetInvocationException(error);
        }

        /// <summary>
        /// Answers the next dialog of type T that opens, on any thread: a timer on the UI thread
        /// finds it and runs the answer. Call on the UI thread.
        /// </summary>
        public static void Answer<T>(Action<T> answer) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            Stopwatch watch = Stopwatch.StartNew();
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !(f is Form1));
                if (form == null && watch.ElapsedMilliseconds < 10000)
                    return;
                timer.Dispose();
                if (form != null)
                    answer(form);
            };
            timer.Start();
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static void Click(Form1 form, string item)
        {
            Get<ToolStripMenuItem>(form, item).PerformClick();
        }

        public static Control Find(Form form, string name)
        {
            return form.Controls.Find(name, true).Single();
        }

        public static void Ok(Form form)
        {
            ((Button)Find(form, "button1")).PerformClick();
        }

        /// <summary>Clicks the button with this text, as in a message box.</summary>
        public static void Press(Form form, string text)
        {
            form.Controls.OfType<Button>().Single(b => b.Text == text).PerformClick();
        }

        /// <summary>Types the path into an open file dialog and opens it.</summary>
        public static void OpenFile(Form dialog, string path)
        {
            dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            Press(dialog, "Open");
        }

        /// <summary>Waits for a condition another thread makes true.</summary>
        public static bool Until(Func<bool> condition, int timeout = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < timeout)
                Thread.Sleep(20);
            return condition();
        }
    }
}
