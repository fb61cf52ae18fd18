using System;
using System.Collections.Generic;
using System.IO;
using Ionic.Zip;

namespace Types
{
    /// <summary>
    /// Password-protected zip archives (through DotNetZip): backs up a folder, stores one file,
    /// extracts an archive and reads its comment, reporting each file as it goes.
    /// </summary>
    public class Zip
    {
        /// <summary>What an archive says about itself.</summary>
        public class ZipInfo
        {
            public string Comment { get; set; }
            public int Count { get; set; }
        }

        /// <summary>Raised after each file is added by CreateZip; _reportFileName names it.</summary>
        public event EventHandler OnCreateZipFile;
        /// <summary>Raised after each file is extracted; _reportFileName and _reportFileSize name it.</summary>
        public event EventHandler OnCreateExtractedFile;

        /// <summary>Set while zipping to stop before the next file.</summary>
        public bool _IsCancel;
        public string _reportFileName = "";
        public long _reportFileSize;
        /// <summary>The files that CreateZip could not add.</summary>
        public List<string> _lstNotCreatedZipFile = new List<string>();

        public Exception GetZipInfo(string FileName, ref ZipInfo Info)
        {
            try
            {
                using (ZipFile zip = ZipFile.Read(FileName))
                {
                    Info.Comment = zip.Comment;
                    Info.Count = zip.Count;
                }
                return null;
            }
            catch (Exception ex)
            {
                return ex;
            }
        }

        /// <summary>Zips every file under Folder, keeping their paths below it, into ZipFileName.</summary>
        public Exception CreateZip(string ZipFileName, string Password, string Folder)
        {
            try
            {
                _lstNotCreatedZipFile = new List<string>();
                using (ZipFile zip = new ZipFile(ZipFileName))
                {
                    zip.UseZip64WhenSaving = Zip64Option.AsNecessary;
                    if (!string.IsNullOrEmpty(Password)) zip.Password = Password;
                    string root = Path.GetFullPath(Folder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                    foreach (string file in Directory.GetFiles(Folder, "*.*", SearchOption.AllDirectories))
                    {
                        if (_IsCancel) return new Exception("Canceled");
                        _reportFileName = file;
                        try
                        {
                            string relative = Path.GetDirectoryName(Path.GetFullPath(file).Substring(root.Length));
                            zip.AddFile(file, relative);
                        }
                        catch (Exception)
                        {
                            _lstNotCreatedZipFile.Add(file);
                        }
                        OnCreateZipFile?.Invoke(this, EventArgs.Empty);
                    }
                    zip.Save();
                }
                return null;
            }
            catch (Exception ex)
            {
                return ex;
            }
        }

        /// <summary>Stores Data as the entry EntryName in the archive ZipFileName.</summary>
        public bool CreateZip(string ZipFileName, string EntryName, byte[] Data, string Password, ref string Message)
        {
            try
            {
                using (ZipFile zip = new ZipFile())
                {
                    if (!string.IsNullOrEmpty(Password)) zip.Password = Password;
                    zip.AddEntry(EntryName, Data);
                    zip.Save(ZipFileName);
                }
                return true;
            }
            catch (Exception ex)
            {
                Message = ex.Message;
                return false;
            }
        }

        /// <summary>Extracts every file of ZipFileName into OutFolder; returns how many.</summary>
        public int ExtractAll(string ZipFileName, string Password, string OutFolder, bool OverWrite)
        {
            int count = 0;
            using (ZipFile zip = ZipFile.Read(ZipFileName))
            {
                foreach (ZipEntry entry in zip)
                {
                    if (entry.IsDirectory) continue;
                    entry.ExtractWithPassword(OutFolder, OverWrite ? ExtractExistingFileAction.OverwriteSilently : ExtractExistingFileAction.Throw, Password);
                    _reportFileName = entry.FileName;
                    _reportFileSize = entry.UncompressedSize;
                    count++;
                    OnCreateExtractedFile?.Invoke(this, EventArgs.Empty);
                }
            }
            return count;
        }
    }
}
