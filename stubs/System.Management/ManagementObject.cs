// Stand-in for WMI's System.Management, which Mono does not implement. It declares only what
// Controller/HD/HardDiskController calls: a ManagementObject built from a Win32_LogicalDisk path,
// Get(), the string indexer and Dispose(). The values come from this machine: the file system
// mounted on /, the machine's name and a volume serial number derived from /etc/machine-id.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObject : ComponentModel.Component
    {
        private readonly string _path;
        private readonly Dictionary<string, object> _properties = new Dictionary<string, object>();

        public ManagementObject(string path)
        {
            _path = path;
        }

        /// <summary>
        /// Reads the Win32_LogicalDisk properties of the drive named in the path.
        /// </summary>
        public void Get()
        {
            Match match = Regex.Match(_path, "^Win32_LogicalDisk\\.DeviceID=\"([^\"]+)\"$");
            if (!match.Success)
                throw new ArgumentException("Not found: " + _path);

            string deviceId = match.Groups[1].Value;
            _properties["Caption"] = deviceId;
            _properties["Description"] = "Local Fixed Disk";
            _properties["DeviceID"] = deviceId;
            _properties["DriveType"] = 3u;
            _properties["FileSystem"] = RootFileSystem();
            _properties["Name"] = deviceId;
            _properties["SystemName"] = Environment.MachineName.ToUpperInvariant();
            _properties["VolumeName"] = string.Empty;
            _properties["VolumeSerialNumber"] = VolumeSerialNumber();
        }

        public object this[string propertyName]
        {
            get
            {
                object value;
                if (!_properties.TryGetValue(propertyName, out value))
                    throw new ArgumentException("Not found: " + propertyName);
                return value;
            }
        }

        private static string RootFileSystem()
        {
            // /proc/mounts lines read "device mountpoint fstype options ..."; the last mount on / wins.
            string fileSystem = "unknown";
            if (File.Exists("/proc/mounts"))
            {
                foreach (string[] fields in File.ReadAllLines("/proc/mounts").Select(l => l.Split(' ')))
                {
                    if (fields.Length > 2 && fields[1] == "/")
                        fileSystem = fields[2];
                }
            }
            return fileSystem;
        }

        private static string VolumeSerialNumber()
        {
            // Eight hex digits, as WMI gives them, taken from the machine id.
            string machineId = File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim() : string.Empty;
            if (machineId.Length < 8)
                machineId = Environment.MachineName.GetHashCode().ToString("X8");
            return machineId.Substring(0, 8).ToUpperInvariant();
        }
    }
}
