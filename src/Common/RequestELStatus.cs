namespace BrareVia.UI.DesktopX.Common
{
    /// <summary>
    /// Four status codes, 0 to 3; a default value equals NEW.
    /// </summary>
    public enum RequestELStatus
    {
        NEW = 0,
        IN_PROGRESS = 1,
        OK = 2,
        KO = 3
    }
}
