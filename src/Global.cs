/*
 * Holds process-wide state shared across the application, the selected hard disk and the local IP
 * address. Both are null until some code assigns them.
 */
using BrareVia.UI.DesktopX.Model.HD;

namespace BrareVia.UI.DesktopX
{
    public static class Global
    {
        private static HardDisk _hardDiskDrive;
        public static HardDisk HardDiskDrive
        {
            get { return _hardDiskDrive; }
            set { _hardDiskDrive = value; }
        }
        private static string _ipAddress;
        public static string IPAddress
        {
            get { return _ipAddress; }
            set { _ipAddress = value; }
        }

    }
}
