/*
 * Finds the keypad with the USB ids below in the local HID device list and opens it. It reads the
 * keypad's input reports on a background thread and raises ButtonPressedOnDevice for each non-zero
 * button code. The constructor hooks list.Changed and also tries once right away, so a keypad that
 * is plugged in later, or plugged in again, gets opened too. The volatile reading flag stops a
 * second reader from starting while one runs. The read loop clears it when it ends.
 */
using HidSharp;

namespace Magic_Keys_v3
{
    public class DeviceManager
    {
        // The keypad's USB ids.
        public const int VendorId = 0x1209;
        public const int ProductId = 0x4D4B;

        public DeviceList list = DeviceList.Local;
        /// <summary>
        /// Handlers run on whichever thread calls handleReport, which is the reader thread in
        /// normal use.
        /// </summary>
        public event Action<byte> ButtonPressedOnDevice;

        private volatile bool reading;

        public DeviceManager()
        {
            list.Changed += (sender, e) => openDevice();
            openDevice();
        }

        public bool isDeviceConnected()
        {
            return list.GetHidDeviceOrNull(VendorId, ProductId) != null;
        }

        // Each input report holds its report id, then the code of the button pressed (0: none).
        public void handleReport(byte[] report)
        {
            // Needs at least two bytes; for example {0, 0} raises nothing and {0, 14} raises 14.
            if (report[1] != 0) ButtonPressedOnDevice?.Invoke(report[1]);
        }

        private void openDevice()
        {
            HidDevice device = list.GetHidDeviceOrNull(VendorId, ProductId);
            // A failed TryOpen leaves reading false, so the next list.Changed tries again.
            if (reading || device == null || !device.TryOpen(out HidStream stream)) return;
            reading = true;
            // The buffer length comes from the device's largest input report, which counts the
            // report id byte.
            new Thread(() => readReports(stream, device.GetMaxInputReportLength())) { IsBackground = true }.Start();
        }

        private void readReports(HidStream stream, int length)
        {
            byte[] report = new byte[length];
            // With no timeout, Read blocks until a report arrives or the device fails, so the loop
            // never ends on an idle keypad.
            stream.ReadTimeout = Timeout.Infinite;
            try
            {
                while (true)
                {
                    stream.Read(report, 0, report.Length);
                    handleReport(report);
                }
            }
            catch (IOException)
            {
                // The keypad went away; list.Changed opens it again when it comes back.
            }
            finally
            {
                stream.Dispose();
                // Cleared last so that a Changed event arriving during cleanup cannot start a
                // reader on the old stream.
                reading = false;
            }
        }
    }
}
