// Stand-in for the Microsoft Word interop (Microsoft.Office.Interop.Word): the bookmarks that CustomControls'
// BookMarkCollection reads. Word is not on this machine, so no Application is ever made and none of these
// is reached with a real document.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Word
{
    public partial class Document
    {
        public List<Bookmark> Bookmarks { get; } = new List<Bookmark>();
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
