using System;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace UpdateTools
{
    /// <summary>
    /// Empties folders that an earlier update left behind.
    /// </summary>
    public static class FileHelper
    {
        public static void PurgeHelper(string[] folders)
        {
            foreach (string folder in folders.Where(Directory.Exists))
            {
                foreach (string file in Directory.GetFiles(folder))
                    File.Delete(file);
                foreach (string dir in Directory.GetDirectories(folder))
                    Directory.Delete(dir, true);
            }
        }
    }

    /// <summary>
    /// Extracts an update zip into a folder, reporting the file being written and the percentage done.
    /// </summary>
    public static class Extractor
    {
        public static void Extract(string zipFile, string destination, Action<string, string, ProgressChangedEventArgs> progress)
        {
            using (ZipArchive zip = new ZipArchive(File.OpenRead(zipFile), ZipArchiveMode.Read))
            {
                int done = 0;
                foreach (ZipArchiveEntry entry in zip.Entries)
                {
                    string target = Path.Combine(destination, entry.FullName);
                    if (entry.Name == "")
                        Directory.CreateDirectory(target);
                    else
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(target));
                        using (Stream s = entry.Open())
                        using (FileStream fs = new FileStream(target, FileMode.Create))
                            s.CopyTo(fs);
                    }
                    done++;
                    if (progress != null)
                        progress(entry.FullName, target, new ProgressChangedEventArgs(done * 100 / zip.Entries.Count, null));
                }
            }
        }
    }
}
