using System.IO;

namespace LicenseHelper
{
    /// <summary>
    /// The licence that CustomControls.Word_New hands to the document libraries. No licence file ships with
    /// the program, so the stream is empty and the libraries refuse it.
    /// </summary>
    public class License
    {
        public Stream LStream { get; } = new MemoryStream();
    }
}
