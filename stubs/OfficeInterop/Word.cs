// Stand-in for the Microsoft Word interop (Microsoft.Office.Interop.Word), written from the project's callers.
// Word is a host program that is not on this machine: starting it throws the COMException that COM gives
// for a class that is not registered.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    public enum WdExportFormat { wdExportFormatPDF = 17, wdExportFormatXPS = 18 }

    public class Application
    {
        public Application()
        {
            throw new COMException("Microsoft Word is not installed on this machine (class not registered).", unchecked((int)0x80040154));
        }

        public Documents Documents { get; } = new Documents();
        public bool Visible { get; set; }
        public void Quit() { }
    }

    public class Documents
    {
        internal Documents() { }
        public Document Open(string FileName) { throw new COMException("Microsoft Word is not installed on this machine."); }
    }

    public class Document
    {
        private Document() { }
        public System.Collections.Generic.List<Bookmark> Bookmarks { get; } = new System.Collections.Generic.List<Bookmark>();
        public bool Saved { get; set; }
        public void ExportAsFixedFormat(string OutputFileName, WdExportFormat ExportFormat) { }
        public void Save() { Saved = true; }
        public void Close() { }
    }

    public class Bookmark
    {
        public string Name { get; set; }
        public Range Range { get; } = new Range();
    }

    public class Range
    {
        public string Text { get; set; }
    }
}
