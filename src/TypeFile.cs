/*
 * Two file-type codes from 1; a default zero names neither member.
 */
namespace BrareVia.UI.DesktopX
{
    public enum TypeFile
    {
        PDF = 1,
        XML = 2
    }
}
