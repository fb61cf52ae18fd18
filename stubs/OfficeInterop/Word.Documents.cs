// Stand-in for the Microsoft Word interop (Microsoft.Office.Interop.Word): the members OfficeService calls.
// Word is not on this machine, so no Application is ever made and none of these is reached.
namespace Microsoft.Office.Interop.Word
{
    public partial class Application
    {
        public Documents Documents { get; } = new Documents();
        public bool Visible { get; set; }
    }

    public class Documents
    {
        internal Documents() { }
        public Document Open(string FileName) { throw new System.Runtime.InteropServices.COMException("Microsoft Word is not installed on this machine."); }
    }

    public partial class Document
    {
        public bool Saved { get; private set; }
        public void Save() { Saved = true; }
    }
}
