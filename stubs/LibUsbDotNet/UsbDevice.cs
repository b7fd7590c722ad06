// Replacement for LibUsbDotNet (the package registry here does not serve it), written from what
// printer_test calls: one device per usblp node, opened for reading and writing.
using System.Collections.Generic;
using LibUsbDotNet.Info;
using LibUsbDotNet.Main;

namespace LibUsbDotNet
{
    public class UsbDevice
    {
        // One device object per node for the whole process, so a node that is still open (the
        // program drops its registry after a hardware reset without closing) is found again.
        private static readonly Dictionary<string, UsbRegistry> known = new Dictionary<string, UsbRegistry>();

        internal readonly string Path;
        internal volatile int Fd = -1;
        private byte configuration;
        private UsbEndpointReader reader;

        protected UsbDevice(string path)
        {
            Path = path;
        }

        public static List<UsbRegistry> AllDevices
        {
            get
            {
                List<UsbRegistry> list = new List<UsbRegistry>();
                lock (known)
                {
                    foreach (string path in DeviceNode.Paths())
                    {
                        if (!known.ContainsKey(path))
                            known[path] = new UsbRegistry(new LibUsb.LibUsbDevice(path));
                        list.Add(known[path]);
                    }
                }
                return list;
            }
        }

        public bool IsOpen
        {
            get { return Fd >= 0; }
        }

        public bool Open()
        {
            if (Fd < 0)
                Fd = DeviceNode.Open(Path);
            return Fd >= 0;
        }

        public bool Close()
        {
            if (reader != null)
                reader.DataReceivedEnabled = false;
            int fd = Fd;
            Fd = -1;
            if (fd >= 0)
                DeviceNode.Close(fd);
            return true;
        }

        public bool GetConfiguration(out byte config)
        {
            config = configuration;
            return IsOpen;
        }

        public bool SetConfiguration(byte config)
        {
            configuration = config;
            return IsOpen;
        }

        public UsbEndpointWriter OpenEndpointWriter(WriteEndpointID id)
        {
            return new UsbEndpointWriter(this);
        }

        /// <summary>
        /// The node has one reply stream: a reader opened again replaces the one before it, so
        /// each reply is delivered once.
        /// </summary>
        public UsbEndpointReader OpenEndpointReader(ReadEndpointID id)
        {
            if (reader != null)
                reader.DataReceivedEnabled = false;
            reader = new UsbEndpointReader(this);
            return reader;
        }
    }

    /// <summary>
    /// The type of a field printer_test declares; nothing fills it.
    /// </summary>
    public class UsbEndpointList
    {
    }
}

namespace LibUsbDotNet.LibUsb
{
    public class LibUsbDevice : UsbDevice
    {
        public LibUsbDevice(string path) : base(path)
        {
        }

        /// <summary>
        /// The interface the program claimed, as it set it.
        /// </summary>
        public int ClaimedInterface { get; private set; } = -1;

        public bool ClaimInterface(int interfaceID)
        {
            ClaimedInterface = interfaceID;
            return IsOpen;
        }
    }
}

namespace LibUsbDotNet.Main
{
    public class UsbRegistry
    {
        public UsbRegistry(UsbDevice device)
        {
            Device = device;
        }

        public UsbDevice Device { get; private set; }

        public string FullName
        {
            get { return Device.Path; }
        }
    }
}
