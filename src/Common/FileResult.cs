/*
 * Groups a FileResultType status, an Exception, and two byte arrays named for PDF and XML content.
 */
using System;
namespace BrareVia.UI.DesktopX.Common
{
    public class FileResult
    {
        public FileResultType Result { get; set; }
        public Exception Exception { get; set; }
        public byte[] FilePDF { get; set; }
        public byte[] FileXML { get; set; }
    }
}
