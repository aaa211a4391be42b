/*
 * Two result codes starting at 1, so a default zero matches neither.
 */
namespace BrareVia.UI.DesktopX.Common
{
    public enum FileResultType
    {
        OK = 1, 
        KO = 2
    }
}
