/*
 * Drives one fault indicator valve chosen by configuration. Update reads the main device key and
 * port; until it runs the port is 0 and nothing happens. Open opens the valve unless locked, and
 * Close shuts it. A port of zero or less, or a key missing from DeviceManager.Mains, makes both
 * calls do nothing.
 */
using LineDevice;
using LineData;

namespace LineCore
{
    public class ErrorLight
    {
        public static int ErrorMain { get; private set; }

        public static int ErrorPort { get; private set; }

        public static bool IsOpen { get; private set; }

        static bool mIsLocked = false;
        public static void Update()
        {
            ErrorMain = int.Parse(ConfigData.GetOne("ERROR_MAIN"));
            ErrorPort = int.Parse(ConfigData.GetOne("ERROR_PORT"));
        }

        public static void Open()
        {
            if (mIsLocked)
            {
                return;
            }
            if (ErrorPort > 0 && DeviceManager.Mains.ContainsKey(ErrorMain))
            {
                DeviceManager.Mains[ErrorMain].OpenValve((ushort)ErrorPort);
                IsOpen = true;
            }
        }

        public static void Close(bool isLock)
        {
            // The lock is stored even when the valve was not open, so Close(true) blocks every
            // later Open until a Close(false).
            mIsLocked = isLock;
            if (IsOpen && ErrorPort > 0 && DeviceManager.Mains.ContainsKey(ErrorMain))
            {
                DeviceManager.Mains[ErrorMain].CloseValve((ushort)ErrorPort);
                IsOpen = false;
            }
        }
    }
}
