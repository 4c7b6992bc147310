// Stand-in replacement for USBDevice.HID (not served by any registry; no HID device exists on these
// machines). It is the plain link to the board stand-in: OpenDevice(0x0483, 0x5750) opens the
// pseudo-terminal path named by the environment variable BOARD_USB_LINK as a file; Write sends the
// report's frame padded to a 64-byte report; a reader thread raises DataReceived for each 64-byte
// report that comes back, the frame at index 0. Without the variable or the path, OpenDevice fails
// as it does with no board plugged in.
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace USBDevice.HID
{
    public class Report
    {
        public byte[] reportBuff;

        public Report(byte reportId, byte[] data) { reportBuff = data; }
    }

    public class Hid
    {
        private const int REPORT_LENGTH = 64;
        private readonly object _writeLock = new object();
        private FileStream _reader, _writer;
        private Thread _thread;
        private volatile bool _closed = true;

        public event EventHandler<Report> DataReceived;

        public bool Opened => !_closed;

        public (IntPtr, string) OpenDevice(ushort vid, ushort pid)
        {
            CloseDevice(IntPtr.Zero);
            string path = Environment.GetEnvironmentVariable("BOARD_USB_LINK");
            if (vid != 0x0483 || pid != 0x5750 || string.IsNullOrEmpty(path) || !File.Exists(path))
                return (new IntPtr(-1), "Device not found");
            try
            {
                // Raw bytes, and reads that return after 0.1 s with nothing, so the reader thread
                // notices a close instead of keeping a read pending on the link.
                using (var stty = Process.Start(new ProcessStartInfo("stty", "-F " + path + " raw -echo min 0 time 1") { UseShellExecute = false }))
                    stty.WaitForExit();
                _reader = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
                _writer = new FileStream(path, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            }
            catch (Exception ex)
            {
                CloseDevice(IntPtr.Zero);
                return (new IntPtr(-1), ex.Message);
            }
            _closed = false;
            _thread = new Thread(ReadLoop) { IsBackground = true };
            _thread.Start(_reader);
            return (new IntPtr(1), "");
        }

        public void CloseDevice(IntPtr handle)
        {
            _closed = true;
            // A read in progress ends within 0.1 s; wait for it, so it cannot take the bytes meant
            // for a later open (bounded, in case the reader is waiting on the caller's thread).
            if (_thread != null && _thread != Thread.CurrentThread) _thread.Join(300);
            _thread = null;
            _reader?.Dispose();
            _writer?.Dispose();
            _reader = _writer = null;
        }

        public void Write(Report report)
        {
            var buf = new byte[Math.Max(REPORT_LENGTH, report.reportBuff.Length)];
            Array.Copy(report.reportBuff, buf, report.reportBuff.Length);
            lock (_writeLock)
            {
                if (_closed) return;
                _writer.Write(buf, 0, buf.Length);
                _writer.Flush();
            }
        }

        private void ReadLoop(object state)
        {
            var stream = (FileStream)state;
            var report = new byte[REPORT_LENGTH];
            int filled = 0;
            try
            {
                while (!_closed && stream == _reader)
                {
                    int n = stream.Read(report, filled, REPORT_LENGTH - filled);
                    if (_closed || stream != _reader) break;
                    filled += n;
                    if (filled < REPORT_LENGTH) continue;
                    DataReceived?.Invoke(this, new Report(0, report));
                    report = new byte[REPORT_LENGTH];
                    filled = 0;
                }
            }
            catch (Exception)
            {
                // The link went away (or this stream was closed): a current link counts as closed.
                if (stream == _reader) _closed = true;
            }
        }
    }
}
