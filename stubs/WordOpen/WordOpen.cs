// Stand-in for WordOpen, the Word document opener that the office automation forms call (it
// opens a letter's Word file, or renders it to a file for mail and fax). Word can't be had here:
// written from its callers, it opens nothing and says so.
using System.Data;

namespace AutoF
{
    public class WordOpen
    {
        public WordOpen(object Letters, object MiddleLayer, long SessionId, int TableId) { }

        /// <summary>Opens or renders the Word file AId of ARow: false here, with AMessage telling why.</summary>
        public bool ShowWord(int AId, DataRow ARow, bool AsWord, bool AShow, ref string AMessage)
        {
            AMessage = "Word is not available";
            return false;
        }
    }
}
