// Stand-in for the LicenseHelper library, which hands the document engines their licence file
// (Word_New.SetWordLicense, SetPDFLicense). It holds no licence: LStream is empty, and the engines'
// licence check refuses it.
using System.IO;

namespace LicenseHelper
{
    public class License
    {
        public Stream LStream { get; } = new MemoryStream();
    }
}
