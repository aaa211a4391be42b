/*
 * Looks up one logical drive through a WMI query and copies its properties into a HardDisk model
 * through HardDisk.Create.
 */
using System.Management;
using BrareVia.UI.DesktopX.Model.HD;

namespace BrareVia.UI.DesktopX.Controller.HD
{
    public class HardDiskController
    {
        /// <summary>
        /// Create a HardDisk
        /// </summary>
        /// <param name="driveLetter">Letter of devicde</param>
        /// <returns>Return the HardDisk</returns>
        internal static Model.HD.HardDisk GetHDDrive(string driveLetter)
        {
            // A null or empty letter falls back to drive C, so the query always targets some
            // drive.
            if (string.IsNullOrEmpty(driveLetter))
                driveLetter = "C";

            // The WMI path needs the letter followed by a colon; "D" becomes
            // Win32_LogicalDisk.DeviceID="D:". The object is disposed when the block ends.
            using (ManagementObject driveInfo = new ManagementObject("Win32_LogicalDisk.DeviceID=\"" + driveLetter + ":\""))
            {
                driveInfo.Get();

                // Properties are read by their WMI names only after Get has loaded them. The
                // letter is passed last exactly as given, without the colon.
                return Model.HD.HardDisk.Create(
                        driveInfo["Caption"].ToString(),
                        driveInfo["Description"].ToString(),
                        driveInfo["DeviceID"].ToString(),
                        (uint)driveInfo["DriveType"],
                        driveInfo["FileSystem"].ToString(),
                        driveInfo["Name"].ToString(),
                        driveInfo["SystemName"].ToString(),
                        driveInfo["VolumeName"].ToString(),
                        driveInfo["VolumeSerialNumber"].ToString(),
                        driveLetter);
            }
        }
    }
}
