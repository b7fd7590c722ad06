// Stand-in for the ESC/POS receipt printer, a device these machines lack. It serves the tty
// paths on its command line (the far ends of socat pty pairs: one for the RS-232 line, one for
// the USB device node), prints one line per command it receives, and answers the status
// requests from its own state, which options set:
//   PrinterStandIn [--near-end] [--paper-end] [--cover-open] [--presenter-paper] PATH...
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

class PrinterStandIn
{
    const int FullCapacity = 262144;

    // Commands with a fixed number of parameter bytes: name, parameter count.
    static readonly Dictionary<string, Tuple<string, int>> fixedCommands = new Dictionary<string, Tuple<string, int>>
    {
        { "0a", T("line feed", 0) }, { "0c", T("marked paper form feed", 0) }, { "18", T("cancel page data", 0) },
        { "09", T("horizontal tab", 0) }, { "1b 0c", T("page mode print", 0) }, { "1b 4a", T("feed forward", 1) },
        { "1b 64", T("feed lines", 1) }, { "1b 32", T("default line spacing", 0) }, { "1b 33", T("line spacing", 1) },
        { "1b 20", T("right space", 1) }, { "1b 21", T("print mode", 1) }, { "1b 4d", T("font", 1) },
        { "1b 2d", T("underline", 1) }, { "1b 45", T("bold", 1) }, { "1b 47", T("double strike", 1) },
        { "1b 74", T("code table", 1) }, { "1b 56", T("rotate 90", 1) }, { "1b 7b", T("inversion", 1) },
        { "1b 52", T("international characters", 1) }, { "1b 25", T("downloaded characters", 1) },
        { "1b 3f", T("release downloaded character", 1) }, { "1b 4c", T("page mode", 0) },
        { "1b 53", T("standard mode", 0) }, { "1b 61", T("alignment", 1) }, { "1b 54", T("page direction", 1) },
        { "1b 57", T("page print area", 8) }, { "1b 24", T("absolute position", 2) },
        { "1b 5c", T("relative position", 2) }, { "1b 3d", T("peripheral", 1) }, { "1b 40", T("initialize", 0) },
        { "1b 63", T("paper sensor stop", 2) }, { "1d 21", T("character size", 1) }, { "1d 42", T("reverse", 1) },
        { "1d 4c", T("left margin", 2) }, { "1d 57", T("print area width", 2) },
        { "1d 24", T("vertical absolute position", 2) }, { "1d 5c", T("vertical relative position", 2) },
        { "1d 2f", T("downloaded bit image print", 1) }, { "1d 41", T("marked paper feed position", 2) },
        { "1d 50", T("pitch", 2) }, { "1d 68", T("barcode height", 1) }, { "1d 77", T("barcode width", 1) },
        { "1d 48", T("HRI position", 1) }, { "1d 66", T("HRI font", 1) }, { "1c 70", T("NV bit image print", 2) },
        { "12 40", T("hardware reset", 0) }, { "12 49", T("scan method", 1) }, { "12 3d", T("LSB/MSB", 1) },
        { "12 71", T("execution response request", 1) }, { "12 74", T("test print", 0) },
        { "12 7e", T("print density", 1) }, { "12 3a", T("barcode NW ratio", 1) },
        { "12 44", T("release all downloaded characters", 1) }, { "12 4f", T("optional font", 1) },
        { "12 51", T("release optional font", 0) }, { "13 43", T("clear ruled line buffer", 0) },
    };

    static bool nearEnd, paperEnd, coverOpen, presenterPaper, statusBack;
    static int capacity = FullCapacity;
    static readonly byte[] functionTable = new byte[80];
    static readonly object state = new object();

    static Tuple<string, int> T(string name, int count)
    {
        return Tuple.Create(name, count);
    }

    static void Main(string[] args)
    {
        nearEnd = args.Contains("--near-end");
        paperEnd = args.Contains("--paper-end");
        coverOpen = args.Contains("--cover-open");
        presenterPaper = args.Contains("--presenter-paper");
        Thread[] ports = args.Where(a => !a.StartsWith("--")).Select(path => new Thread(() => new Port(path).Serve())).ToArray();
        foreach (Thread port in ports)
            port.Start();
        foreach (Thread port in ports)
            port.Join();
    }

    class Port
    {
        readonly string name;
        readonly FileStream stream;
        readonly BlockingCollection<int> received = new BlockingCollection<int>();
        int pending = -1;

        public Port(string path)
        {
            name = Path.GetFileName(path);
            stream = new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            new Thread(() =>
            {
                byte[] buffer = new byte[4096];
                int n;
                while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                    for (int i = 0; i < n; i++)
                        received.Add(buffer[i]);
                received.CompleteAdding();
            }) { IsBackground = true }.Start();
        }

        int Next()
        {
            int b = pending;
            pending = -1;
            return b >= 0 ? b : received.Take();
        }

        /// <summary>The next byte if one comes within a short wait, else -1.</summary>
        int Peek()
        {
            if (pending < 0 && !received.TryTake(out pending, 300))
                pending = -1;
            return pending;
        }

        byte[] Take(int count)
        {
            byte[] data = new byte[count];
            for (int i = 0; i < count; i++)
                data[i] = (byte)Next();
            return data;
        }

        void Log(string line)
        {
            lock (state)
                Console.WriteLine("[" + name + "] " + line);
        }

        void Reply(params byte[] data)
        {
            stream.Write(data, 0, data.Length);
            stream.Flush();
            Log("  reply " + BitConverter.ToString(data).Replace('-', ' ').ToLower());
        }

        public void Serve()
        {
            Log("serving");
            try
            {
                while (true)
                    Command(Next());
            }
            catch (InvalidOperationException)
            {
                Log("line closed");
            }
        }

        void Command(int b)
        {
            string key = b.ToString("x2");
            if (b == 0x1b || b == 0x1c || b == 0x1d || b == 0x12 || b == 0x13)
                key += " " + Next().ToString("x2");
            else if (!fixedCommands.ContainsKey(key))
            {
                Text(b);
                return;
            }
            Tuple<string, int> command;
            if (fixedCommands.TryGetValue(key, out command))
            {
                byte[] p = Take(command.Item2);
                Log(key + " " + command.Item1 + (p.Length > 0 ? " " + string.Join(" ", p) : ""));
                return;
            }
            lock (state)
                Special(key);
        }

        void Special(string key)
        {
            switch (key)
            {
                case "1b 26":
                    {
                        int y = Next(), c1 = Next(), c2 = Next(), size = 0;
                        for (int c = c1; c <= c2; c++)
                            size += Take(Next() * y).Length;
                        capacity -= size;
                        Log(key + " define downloaded characters " + (c2 - c1 + 1) + " (" + c1.ToString("x2") + "-" + c2.ToString("x2") + "), " + size + " bytes");
                        break;
                    }
                case "1b 2a":
                    {
                        int m = Next(), n = Next() + Next() * 256;
                        Take(m >= 32 ? n * 3 : n);
                        Log(key + " bit image mode " + m + ", " + n + " columns");
                        break;
                    }
                case "1d 2a":
                    {
                        int x = Next(), y = Next();
                        capacity -= Take(x * y * 8).Length;
                        Log(key + " define downloaded bit image " + x * 8 + "x" + y * 8 + ", " + x * y * 8 + " bytes");
                        break;
                    }
                case "1c 71":
                    {
                        int count = Next();
                        List<string> sizes = new List<string>();
                        for (int i = 0; i < count; i++)
                        {
                            int x = Next() + Next() * 256, y = Next() + Next() * 256;
                            capacity -= Take(x * y * 8).Length;
                            sizes.Add(x * 8 + "x" + y * 8);
                        }
                        Log(key + " define NV bit images " + count + ": " + string.Join(", ", sizes));
                        break;
                    }
                case "1d 6b":
                    {
                        int m = Next();
                        StringBuilder data = new StringBuilder();
                        // Data is read up to a NUL byte for every m. An ESC/POS printer given m of
                        // 65 or above reads a length byte after m instead, and this loop would
                        // take that byte as data.
                        for (int c = Next(); c != 0; c = Next())
                            data.Append((char)c);
                        Log(key + " barcode system " + m + " \"" + data + "\"");
                        break;
                    }
                case "12 77":
                    {
                        int n = Next(), count = 0;
                        for (int c = Next(); c != 0; c = Next(), count++)
                            if (n + count < functionTable.Length)
                                functionTable[n + count] = (byte)c;
                        Log(key + " function settings switch " + n + ", " + count + " bytes");
                        break;
                    }
                case "1d 56":
                    {
                        int m = Next();
                        // ESC/POS defines m of 65 and 66 as full and partial cut with a feed byte
                        // n. Here 65 is logged as partial by its parity, and its n is left to be
                        // read as the next command.
                        if (m <= 1 && Peek() == 0xff)
                            Log(key + " feed and " + (m == 0 ? "full" : "partial") + " cut " + Next());
                        else
                            Log(key + " " + (m % 2 == 0 ? "full" : "partial") + " cut");
                        break;
                    }
                case "12 52":
                    Log(key + " extension memory initialize " + Next());
                    capacity = FullCapacity;
                    break;
                case "1d 72":
                    {
                        int n = Next();
                        Log(key + " status request " + n);
                        // Only n of 1 and 3 get a reply. An ESC/POS printer also answers n of 2
                        // with its drawer connector status.
                        if (n == 1)
                            Reply((byte)((nearEnd ? 0x01 : 0) | (paperEnd ? 0x04 : 0)));
                        else if (n == 3)
                            Reply((byte)(presenterPaper ? 0x01 : 0));
                        break;
                    }
                case "12 2a":
                    {
                        Log(key + " remaining memory capacity " + Next());
                        string digits = Math.Max(capacity, 0).ToString("D6");
                        Reply(digits.SelectMany(d => new[] { (byte)(d - '0'), (byte)0 }).ToArray());
                        break;
                    }
                case "12 6c":
                    Log(key + " function set response " + Next());
                    Reply(functionTable);
                    break;
                case "1d 61":
                    statusBack = Next() != 0;
                    Log(key + " automatic status back " + (statusBack ? "on" : "off"));
                    if (statusBack)
                        Reply((byte)(0x10 | (coverOpen ? 0x20 : 0)), 0, (byte)((nearEnd ? 0x01 : 0) | (paperEnd ? 0x04 : 0)), (byte)(presenterPaper ? 0x01 : 0));
                    break;
                default:
                    Log(key + " unknown command");
                    break;
            }
        }

        /// <summary>Bytes that start no command are data to print, logged as one run of text.</summary>
        void Text(int b)
        {
            StringBuilder text = new StringBuilder();
            for (; b >= 0; b = Peek() >= 0 && IsText(Peek()) ? Next() : -1)
                text.Append(b >= 0x20 && b < 0x7f ? ((char)b).ToString() : "\\x" + b.ToString("x2"));
            Log("text \"" + text + "\"");
        }

        static bool IsText(int b)
        {
            return b != 0x1b && b != 0x1c && b != 0x1d && b != 0x12 && b != 0x13 && !fixedCommands.ContainsKey(b.ToString("x2"));
        }
    }
}
