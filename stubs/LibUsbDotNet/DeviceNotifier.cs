// Stand-in replacement for LibUsbDotNet's device notifier (the package is not served here, and no
// USB device exists on these machines): it watches the board stand-in's link, the path named by
// the environment variable BOARD_USB_LINK, and reports the board (VID 0x0483, PID 0x5750) as
// arriving when the path appears and as removed when it disappears.
using System;
using System.IO;

namespace LibUsbDotNet.DeviceNotify
{
    public enum EventType { DeviceArrival, DeviceRemoveComplete }

    public class UsbDeviceNotifyInfo
    {
        public int IdVendor { get; set; }
        public int IdProduct { get; set; }
    }

    public class DeviceNotifyEventArgs : EventArgs
    {
        public UsbDeviceNotifyInfo Device { get; set; }
        public EventType EventType { get; set; }
    }

    public interface IDeviceNotifier
    {
        event EventHandler<DeviceNotifyEventArgs> OnDeviceNotify;
    }

    public static class DeviceNotifier
    {
        /// <summary>
        /// Create on the UI thread: the events are raised from a Windows Forms timer, so handlers
        /// may touch controls directly.
        /// </summary>
        public static IDeviceNotifier OpenDeviceNotifier() { return new LinkNotifier(); }

        private class LinkNotifier : IDeviceNotifier
        {
            private readonly string _path = Environment.GetEnvironmentVariable("BOARD_USB_LINK");
            private readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer { Interval = 500 };
            private bool _present;

            public event EventHandler<DeviceNotifyEventArgs> OnDeviceNotify;

            public LinkNotifier()
            {
                _present = IsPresent();
                _timer.Tick += (s, e) =>
                {
                    bool present = IsPresent();
                    if (present == _present) return;
                    _present = present;
                    OnDeviceNotify?.Invoke(this, new DeviceNotifyEventArgs
                    {
                        Device = new UsbDeviceNotifyInfo { IdVendor = 0x0483, IdProduct = 0x5750 },
                        EventType = present ? EventType.DeviceArrival : EventType.DeviceRemoveComplete
                    });
                };
                _timer.Start();
            }

            private bool IsPresent() { return !string.IsNullOrEmpty(_path) && File.Exists(_path); }
        }
    }
}
