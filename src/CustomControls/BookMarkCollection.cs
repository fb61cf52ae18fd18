using System.Collections;
using System.Collections.Generic;

namespace CustomControls
{
    /// <summary>
    /// The bookmarks of a Word document, each read and written by its name.
    /// </summary>
    public class BookMarkCollection : IEnumerable<BookMark>
    {
        readonly List<BookMark> _items = new List<BookMark>();

        public BookMarkCollection(Microsoft.Office.Interop.Word.Document doc)
        {
            foreach (Microsoft.Office.Interop.Word.Bookmark bookmark in doc.Bookmarks)
                _items.Add(new BookMark(bookmark));
        }

        public IEnumerator<BookMark> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// A bookmark of a Word document: its name and the text of its range.
    /// </summary>
    public class BookMark
    {
        readonly Microsoft.Office.Interop.Word.Bookmark _bookmark;

        public BookMark(Microsoft.Office.Interop.Word.Bookmark bookmark)
        {
            _bookmark = bookmark;
        }

        public string Name
        {
            get { return _bookmark.Name; }
        }

        public string Value
        {
            get { return _bookmark.Range.Text; }
            set { _bookmark.Range.Text = value; }
        }
    }
}
