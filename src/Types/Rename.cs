using System.IO;

namespace Types
{
    /// <summary>Renames a file on disk.</summary>
    public class Rename
    {
        /// <summary>Moves the file at OldPath to NewPath.</summary>
        public void FileRename(string OldPath, string NewPath)
        {
            File.Move(OldPath, NewPath);
        }
    }
}
