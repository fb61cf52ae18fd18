// Stand-in for the Microsoft Word interop (Microsoft.Office.Interop.Word), written from the project's callers.
// Word is a host program that is not on this machine: starting it throws the COMException that COM gives
// for a class that is not registered.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    public enum WdExportFormat { wdExportFormatPDF = 17, wdExportFormatXPS = 18 }

    public partial class Application
    {
        public Application()
        {
            throw new COMException("Microsoft Word is not installed on this machine (class not registered).", unchecked((int)0x80040154));
        }

        public void Quit() { }
    }

    public partial class Document
    {
        private Document() { }
        public void ExportAsFixedFormat(string OutputFileName, WdExportFormat ExportFormat) { }
        public void Close() { }
    }
}
