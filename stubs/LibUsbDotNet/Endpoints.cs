// Replacement for LibUsbDotNet (the package registry here does not serve it), written from what
// printer_test calls: the bulk OUT endpoint writes to the usblp node, the bulk IN endpoint reads
// it on a background thread and raises DataReceived with each chunk.
using System;
using System.Threading;
using LibUsbDotNet.Info;
using LibUsbDotNet.Main;

namespace LibUsbDotNet
{
    public class UsbEndpointWriter
    {
        private readonly UsbDevice device;

        internal UsbEndpointWriter(UsbDevice device)
        {
            this.device = device;
        }

        /// <summary>
        /// Returns true only when all count bytes went out, whereas LibUsbDotNet's writer returns
        /// an ErrorCode; here the timeout bounds each wait for the node to accept more, not the
        /// whole transfer.
        /// </summary>
        public bool Write(byte[] buffer, int offset, int count, int timeout, out int transferLength)
        {
            transferLength = 0;
            int fd = device.Fd;
            while (fd >= 0 && transferLength < count && DeviceNode.Ready(fd, true, timeout))
            {
                int n = DeviceNode.Write(fd, buffer, offset + transferLength, count - transferLength);
                if (n <= 0)
                    break;
                transferLength += n;
            }
            return transferLength == count;
        }
    }

    public class UsbEndpointReader
    {
        private readonly UsbDevice device;
        private volatile Thread thread;

        internal UsbEndpointReader(UsbDevice device)
        {
            this.device = device;
        }

        public event EventHandler<EndpointDataEventArgs> DataReceived;

        public bool DataReceivedEnabled
        {
            get { return thread != null; }
            set
            {
                Thread old = thread;
                thread = value ? new Thread(ReadLoop) { IsBackground = true } : null;
                // The old thread stops within one poll; one busy in a handler is not waited for.
                if (old != null && old != Thread.CurrentThread)
                    old.Join(250);
                if (thread != null)
                    thread.Start();
            }
        }

        private void ReadLoop()
        {
            byte[] buffer = new byte[4096];
            while (thread == Thread.CurrentThread && device.Fd >= 0)
            {
                if (!DeviceNode.Ready(device.Fd, false, 100))
                    continue;
                int n = DeviceNode.Read(device.Fd, buffer);
                if (n <= 0)
                {
                    Thread.Sleep(100);
                    continue;
                }
                EventHandler<EndpointDataEventArgs> handler = DataReceived;
                if (handler != null && thread == Thread.CurrentThread)
                    handler(this, new EndpointDataEventArgs((byte[])buffer.Clone(), n));
            }
        }
    }
}

namespace LibUsbDotNet.Main
{
    public enum WriteEndpointID : byte
    {
        Ep01 = 0x01
    }

    public enum ReadEndpointID : byte
    {
        Ep02 = 0x82
    }

    public class EndpointDataEventArgs : EventArgs
    {
        public EndpointDataEventArgs(byte[] buffer, int count)
        {
            Buffer = buffer;
            Count = count;
        }

        public byte[] Buffer { get; private set; }

        public int Count { get; private set; }
    }
}
