// Stand-in for the Microsoft Word interop (Microsoft.Office.Interop.Word): the documents, their saving and
// bookmarks that CustomControls' Word_New, OfficeService and BookMarkCollection call. Word is not on this
// machine, so Application's constructor already refuses and none of these is reached with a real document.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Word
{
    public partial class Application
    {
        public Documents Documents { get; } = new Documents();
        public bool Visible { get; set; }
    }

    public class Documents
    {
        public Document Open(object FileName)
        {
            throw new System.Runtime.InteropServices.COMException("Microsoft Word is not installed on this machine.", unchecked((int)0x80040154));
        }
    }

    public partial class Document
    {
        public bool Saved { get; set; }
        public List<Bookmark> Bookmarks { get; } = new List<Bookmark>();
        public void Save() { Saved = true; }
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
