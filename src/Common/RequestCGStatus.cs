namespace BrareVia.UI.DesktopX.Common
{
    /// <summary>
    /// Zero is NEW, so any default value reads as NEW; ERROR is -1.
    /// </summary>
    public enum RequestCGStatus
    {
        NEW = 0,
        PENDING = 1,
        AVAILABLE = 2,
        ERROR = -1
    }
}
