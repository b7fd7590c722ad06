// Replacement for LibUsbDotNet (the package registry here does not serve it), written from what
// printer_test calls. On Linux a USB printer's bulk endpoints are reached through its usblp
// device node (/dev/usb/lpN); this is the node, read and written through libc.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace LibUsbDotNet.Info
{
    public class DeviceNode
    {
        private const int O_RDWR = 2, O_NOCTTY = 0x100;
        private const short POLLIN = 1, POLLOUT = 4;

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd { public int fd; public short events; public short revents; }

        [DllImport("libc", SetLastError = true)] private static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)] private static extern int close(int fd);
        [DllImport("libc", SetLastError = true)] private static extern unsafe IntPtr read(int fd, byte* buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern unsafe IntPtr write(int fd, byte* buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern int poll(ref PollFd fds, uint nfds, int timeout);

        /// <summary>
        /// The device nodes present: the paths in USBLP_DEVICES (colon-separated), else /dev/usb/lp*.
        /// </summary>
        public static string[] Paths()
        {
            string list = Environment.GetEnvironmentVariable("USBLP_DEVICES");
            if (!string.IsNullOrEmpty(list))
                return list.Split(new[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
            return Directory.Exists("/dev/usb") ? Directory.GetFiles("/dev/usb", "lp*") : new string[0];
        }

        public static int Open(string path) { return open(path, O_RDWR | O_NOCTTY); }

        public static void Close(int fd) { close(fd); }

        /// <summary>
        /// Waits up to timeout ms for the node to be readable (or writable) on fd.
        /// </summary>
        public static bool Ready(int fd, bool forWrite, int timeout)
        {
            PollFd p = new PollFd { fd = fd, events = forWrite ? POLLOUT : POLLIN };
            return poll(ref p, 1, timeout) > 0 && (p.revents & p.events) != 0;
        }

        public static unsafe int Read(int fd, byte[] buffer)
        {
            fixed (byte* b = buffer) return (int)read(fd, b, (IntPtr)buffer.Length);
        }

        public static unsafe int Write(int fd, byte[] buffer, int offset, int count)
        {
            fixed (byte* b = buffer) return (int)write(fd, b + offset, (IntPtr)count);
        }
    }
}
