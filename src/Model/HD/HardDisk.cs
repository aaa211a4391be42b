/*
 * Describes one disk volume as a fixed set of text and numeric values. The constructor is
 * protected and every setter is private, so outside code can only get an instance from Create.
 * Create fills all ten properties at once, and nothing changes them afterwards.
 */
namespace BrareVia.UI.DesktopX.Model.HD
{
    /// <summary>
    /// No value passed to Create is checked, so any string property may be null or empty.
    /// </summary>
    public class HardDisk
    {
        /// <summary>
        /// Property Caption
        /// </summary>
        private string _caption;
        public string Caption
        {
            get { return _caption; }
            private set { _caption = value; }
        }
        /// <summary>
        /// Property Description
        /// </summary>
        private string _description;
        public string Description
        {
            get { return _description; }
            private set { _description = value; }
        }
        /// <summary>
        /// Property DeviceID
        /// </summary>
        private string _deviceID;
        public string DeviceID
        {
            get { return _deviceID; }
            private set { _deviceID = value; }
        }
        /// <summary>
        /// Property DriveType
        /// </summary>
        private uint _driveType;
        /// <summary>
        /// Kept as the unsigned number passed to Create; no names for its values are defined here.
        /// </summary>
        public uint DriveType
        {
            get { return _driveType; }
            private set { _driveType = value; }
        }
        /// <summary>
        /// Property FileSystem
        /// </summary>
        private string _fileSystem;
        public string FileSystem
        {
            get { return _fileSystem; }
            private set { _fileSystem = value; }
        }
        /// <summary>
        /// Property Name
        /// </summary>
        private string _name;
        public string Name
        {
            get { return _name; }
            private set { _name = value; }
        }
        /// <summary>
        /// Property SystemName
        /// </summary>
        private string _systemName;
        public string SystemName
        {
            get { return _systemName; }
            private set { _systemName = value; }
        }
        /// <summary>
        /// Property VolumeName
        /// </summary>
        private string _volumeName;
        public string VolumeName
        {
            get { return _volumeName; }
            private set { _volumeName = value; }
        }
        /// <summary>
        /// Property VolumeSerialNumber
        /// </summary>
        private string _volumeSerialNumber;
        /// <summary>
        /// Kept as text exactly as passed in, not parsed into a number.
        /// </summary>
        public string VolumeSerialNumber
        {
            get { return _volumeSerialNumber; }
            private set { _volumeSerialNumber = value; }
        }
        /// <summary>
        /// Property DriveLetter
        /// </summary>
        private string _driveLetter;
        /// <summary>
        /// Stored separately from Name and DeviceID, and no relation between them is enforced.
        /// </summary>
        public string DriveLetter
        {
            get { return _driveLetter; }
            private set { _driveLetter = value; }
        }
        /// <summary>
        /// Costruttore
        /// </summary>
        protected HardDisk()
        {
            // nothing to do.
        }
        /// <summary>
        /// The object initializer can use the private setters because it runs inside the class;
        /// each argument maps one to one onto the property of the same name, in the same order.
        /// </summary>
        public static HardDisk Create(string caption, string description, string deviceID, uint driveType, string fileSystem, string name, string systemName, string volumeName, string volumeSerialNumber, string driveLetter)
        {
            return new HardDisk
            {
                Caption = caption,
                Description = description,
                DeviceID = deviceID,
                DriveType = driveType,
                FileSystem = fileSystem,
                Name = name,
                SystemName = systemName,
                VolumeName = volumeName,
                VolumeSerialNumber = volumeSerialNumber,
                DriveLetter = driveLetter
            };
        }
    }
}
