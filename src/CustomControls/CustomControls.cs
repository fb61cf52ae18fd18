/*
 * Connects to the Windows fax service through FAXCOMEXLib and turns its jobs and received faxes
 * into data for callers. FaxServerListener connects to the local fax server and turns its job
 * events into UpdateFaxStatus calls carrying a job id, an integer status and, for removed incoming
 * jobs, a file found in the inbox folder. FaxManager gets received faxes in one of two ways: it
 * can copy each TIFF out of the server's incoming archive into a folder and delete it there, or it
 * can read files already in that folder. GetFilesContent then turns each file into FaxFile records
 * holding bytes, re-encoding images as JPEG pages and passing other files through whole with a
 * page count. ProcessExtensions separately lists child processes through WMI.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using FAXCOMEXLib;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using System.Data;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.Management;
using System.Text;
using iTextSharp.text.pdf;
using Aspose.Words;
using Types;

namespace CustomControls
{
    public partial class FaxServerListener
    {
        /// <summary>
        /// Connected to the local machine in both constructors, before any handler is attached.
        /// </summary>
        private FaxServer faxServer;
        public delegate void OnUpdateJobStatus(string FaxJobId, int FaxStatusCode,string FaxFileName);
        public event OnUpdateJobStatus UpdateFaxStatus;
        public delegate void OnFaxShutdown(string ShutSown);
        public event OnFaxShutdown FaxShutdown;
        public bool _IsShowSent = false;
        /// <summary>
        /// Folder searched for the file of a removed incoming job; both constructors leave it
        /// ending in a backslash.
        /// </summary>
        public string _Inbox = "";

        /// <summary>
        /// True listens to outgoing jobs, false to incoming ones, null to both; the inbox is the
        /// server's archive folder plus \Inbox\.
        /// </summary>
        public FaxServerListener(bool? IsSendingOrRedieving)
        {
            faxServer = new FaxServer();
            faxServer.Connect(Environment.MachineName);
            _Inbox = faxServer.Configuration.ArchiveLocation + @"\Inbox\";

            RegisterFaxServerEvents(IsSendingOrRedieving);
        }
        /// <summary>
        /// An empty faxInboxPath falls back to the archive inbox; otherwise a backslash is appended
        /// when missing, so "D:\Fax" becomes "D:\Fax\".
        /// </summary>
        public FaxServerListener(bool? IsSendingOrRedieving, string faxInboxPath)
        {
            faxServer = new FaxServer();
            faxServer.Connect(Environment.MachineName);

            if (faxInboxPath == "")
                _Inbox = faxServer.Configuration.ArchiveLocation + @"\Inbox\";
            else
                _Inbox = faxInboxPath + (faxInboxPath.EndsWith(@"\") ? "" : @"\");

            RegisterFaxServerEvents(IsSendingOrRedieving);
        }

        /// <summary>
        /// Looks for the inbox file that belongs to the removed job and reports it with the fixed
        /// code 16.
        /// </summary>
        /// <summary>
        /// Listens to the outgoing jobs when sending (true), to the incoming ones when receiving
        /// (false), or to both (null); the server's shutdown is heard in every case.
        /// </summary>
        private void RegisterFaxServerEvents(bool? IsSendingOrRedieving)
        {
            // != false holds for both true and null, and != true below holds for both false and
            // null, which is how null subscribes to both sets.
            if (IsSendingOrRedieving != false)
            {
                faxServer.OnOutgoingJobAdded += faxServer_OnOutgoingJobAdded;
                faxServer.OnOutgoingJobChanged += faxServer_OnOutgoingJobChanged;
                faxServer.OnOutgoingJobRemoved += faxServer_OnOutgoingJobRemoved;
            }
            if (IsSendingOrRedieving != true)
            {
                faxServer.OnIncomingJobAdded += faxServer_OnIncomingJobAdded;
                faxServer.OnIncomingJobChanged += faxServer_OnIncomingJobChanged;
                faxServer.OnIncomingJobRemoved += faxServer_OnIncomingJobRemoved;
                faxServer.OnIncomingArchiveConfigChange += faxServer_OnIncomingArchiveConfigChange;
            }
            faxServer.OnServerShutDown += faxServer_OnServerShutDown;
        }

        private void faxServer_OnIncomingJobRemoved(FaxServer faxServer, string JobId)
        {
            // Any exception, for example from a missing inbox folder, is swallowed so this handler
            // never throws back into the fax server.
            try
            {
                string[] allPossibleFiles = Directory.GetFiles(_Inbox);
                // Keeps names containing '$' and compares the text after the first '$' with the
                // job id: for "fax$123.tif" the name is "fax$123", the index is 3 and "123" is
                // compared. With no match the result is null and is still reported.
                var result =
                                    allPossibleFiles.Select(file => new { file })
                                    .Select(@t => new { t, fileName = Path.GetFileNameWithoutExtension(@t.file) })
                                    .Select(@t => new { t, DollarIndex = @t.fileName.IndexOf('$') })
                                    .Where(@t => @t.DollarIndex != -1)
                                    .Where(
                                        @t =>
                                        (Path.GetFileNameWithoutExtension(@t.t.t.file).ToStringDBNULL() != ""
                                             ? Path.GetFileNameWithoutExtension(@t.t.t.file).Substring(@t.DollarIndex + 1)
                                             : "") == JobId).Select(@t => @t.t.t.file).FirstOrDefault();
                UpdateFaxStatus(JobId, 16, result);
            }
            catch { }
        }
        /// <summary>
        /// Incoming changes report the job's Status value as an integer, while outgoing changes
        /// report ExtendedStatusCode instead.
        /// </summary>
        private void faxServer_OnIncomingJobChanged(FaxServer faxServer, string JobId, FaxJobStatus JobStatus)
        {
            UpdateFaxStatus(JobId, Convert.ToInt32(JobStatus.Status), "");
        }
        /// <summary>
        /// New incoming jobs are reported with the fixed code 6 and no file name.
        /// </summary>
        private void faxServer_OnIncomingJobAdded(FaxServer faxServer, string JobId)
        {
            UpdateFaxStatus(JobId, 6, "");
        }

        /// <summary>
        /// Does nothing, so _Inbox keeps the path chosen at construction when the archive location
        /// changes.
        /// </summary>
        private void faxServer_OnIncomingArchiveConfigChange(FaxServer faxServer)
        {
        }

        /// <summary>
        /// New outgoing jobs are reported with the fixed code 2.
        /// </summary>
        private void faxServer_OnOutgoingJobAdded(FaxServer faxServer, string jobId)
        {
            UpdateFaxStatus(jobId, 2, "");
        }

        /// <summary>
        /// Removed outgoing jobs are reported with the fixed code 9 and, unlike incoming ones,
        /// without any file lookup.
        /// </summary>
        private void faxServer_OnOutgoingJobRemoved(FaxServer faxServer, string JobId)
        {
            UpdateFaxStatus(JobId, 9, "");
        }

        private void faxServer_OnServerShutDown(FaxServer faxServer)
        {
            // Builds the shutdown message around the name of the first device the server returns;
            // with no devices FirstOrDefault gives null and the name part is empty.
            string ressMes = "دستگاه فکس " + (from FaxDevice d in faxServer.GetDevices() select d.DeviceName).FirstOrDefault() + " خاموش می باشد.";
            // Raised only when a handler is attached; a space is appended to the message.
            if (FaxShutdown != null)
                FaxShutdown(ressMes + " ");
        }
        /// <summary>
        /// Goes through UpdateJobStatus, which skips the event when nothing is subscribed.
        /// </summary>
        private void faxServer_OnOutgoingJobChanged(FaxServer faxServer, string jobId, FaxJobStatus jobStatus)
        {
            UpdateJobStatus(jobId, Convert.ToInt32(jobStatus.ExtendedStatusCode));
        }

        /// <summary>
        /// Always returns true, so the result carries no information for callers.
        /// </summary>
        bool UpdateJobStatus(string FaxJobId, int StatusCode)
        {
            if (UpdateFaxStatus != null)
                UpdateFaxStatus(FaxJobId, StatusCode, "");
            return true;
        }

        public void GetFaxStatus()
        {
        }
    }

    public static class ProcessExtensions
    {
        /// <summary>
        /// Queries WMI's Win32_Process for rows whose ParentProcessID equals this process's id and
        /// opens each by its ProcessID; a child that exits between the query and GetProcessById
        /// makes that call throw ArgumentException.
        /// </summary>
        public static IEnumerable<Process> GetChildProcesses(this Process process)
        {
            List<Process> children = new List<Process>();
            ManagementObjectSearcher mos = new ManagementObjectSearcher(String.Format("Select * From Win32_Process Where ParentProcessID={0}", process.Id));

            foreach (ManagementObject mo in mos.Get())
                children.Add(Process.GetProcessById(Convert.ToInt32(mo["ProcessID"])));

            return children;
        }
    }
    /// <summary>
    /// Works with a FaxServer for one machine and one working folder: incoming faxes land in
    /// folderName, and GetFilesContent reads them back as FaxFile records.
    /// </summary>
    public class FaxManager
    {
        private IFaxDocument faxDoc;
        private FaxServer faxServer;
        private string machineName;
        private string folderName;
        private string _faxInboxPath = "";

        /// <summary>
        /// The server object is created but not connected here; each fetch method connects to
        /// machineName itself. An empty temp folder name falls back to the fax archive's Inbox
        /// folder.
        /// </summary>
        public FaxManager(string faxMachineName, string tempFolderName)
        {
            faxServer = new FaxServer();
            machineName = faxMachineName;
            folderName = tempFolderName;
            if (folderName.ToStringDBNULL() == "")
                folderName = faxServer.Configuration.ArchiveLocation + @"\Inbox\";
        }
        /// <summary>
        /// A non-empty faxInboxPath takes precedence over tempFolderName and gets a trailing
        /// backslash; only when it is empty do the temp folder or, failing that, the archive inbox
        /// apply.
        /// </summary>
        public FaxManager(string faxMachineName, string tempFolderName, string faxInboxPath)
        {
            faxServer = new FaxServer();
            machineName = faxMachineName;
            folderName = tempFolderName;
            if (faxInboxPath == "")
            {
                if (folderName.ToStringDBNULL() == "")
                    folderName = faxServer.Configuration.ArchiveLocation + @"\Inbox\";

            }
            else
                folderName = faxInboxPath + (faxInboxPath.EndsWith(@"\") ? "" : @"\");
        }

        /// <summary>
        /// Connects to machineName and walks the incoming archive, with fetchSize as the iterator's
        /// prefetch size, moving each message out of the archive into folderName.
        /// </summary>
        public ArrayList GetFaxIncommingMessages(int fetchSize)
        {
            ArrayList messageList = new ArrayList();
            try
            {
                faxServer.Connect(machineName);
                IFaxIncomingArchive faxIncomingArchive = ((FaxFolders)faxServer.Folders).IncomingArchive;
                FaxIncomingMessageIterator faxIncomingMessageIterator = faxIncomingArchive.GetMessages(fetchSize);
                while (!faxIncomingMessageIterator.AtEOF)
                {
                    FaxIncomingMessage message = (FaxIncomingMessage)faxIncomingMessageIterator.Message;
                    // The name is folderName joined directly to a new GUID, so the folder needs
                    // its trailing backslash, and copies in the same folder never overwrite each
                    // other.
                    String fileName = folderName + Guid.NewGuid().ToString() + ".tif";
                    // The entry is added after the copy. A COMException in CopyTiff or Delete
                    // therefore ends the loop, and the partial list comes back with entries only
                    // for files that were written.
                    message.CopyTiff(fileName);
                    messageList.Add(new FaxFile(fileName, message.Id));
                    // Once deleted from the archive, the message is not returned by later calls;
                    // the FaxFile added above is then the record of it.
                    message.Delete();
                    faxIncomingMessageIterator.MoveNext();
                }
            }
            catch (COMException) { }
            return messageList;
        }
        /// <summary>
        /// Wraps every file already in folderName as a FaxFile with an empty id, without calling
        /// the server; only COMException is caught, so errors from Directory.GetFiles, such as a
        /// missing folder, reach the caller.
        /// </summary>
        public ArrayList GetFaxIncommingFiles()
        {
            ArrayList messageList = new ArrayList();
            try
            {
                string[] files = System.IO.Directory.GetFiles(folderName);
                foreach (string file in files)
                {
                    messageList.Add(new FaxFile(file));
                }
            }
            catch (COMException) { }
            return messageList;
        }
        /// <summary>
        /// Returns only the ids of outgoing archive messages, with fetchSize again as the prefetch
        /// size; a COMException ends the walk and returns what was gathered.
        /// </summary>
        public List<AFaxJob> GetFaxOutGoingMessages(int fetchSize)
        {
            List<AFaxJob> messageList = new List<AFaxJob>();
            try
            {
                faxServer.Connect(machineName);
                IFaxOutgoingArchive faxOutgoingArchive = ((FaxFolders)faxServer.Folders).OutgoingArchive;
                FaxOutgoingMessageIterator faxOutgoingMessageIterator = faxOutgoingArchive.GetMessages(fetchSize);
                while (!faxOutgoingMessageIterator.AtEOF)
                {
                    FaxOutgoingMessage message = (FaxOutgoingMessage)faxOutgoingMessageIterator.Message;
                    messageList.Add(new AFaxJob(message.Id));

                    faxOutgoingMessageIterator.MoveNext();
                }
            }
            catch (COMException) { }
            return messageList;
        }
        /// <summary>
        /// Opens its own connection to the machine stored in the FaxFile and removes the archive
        /// message with its FileId; Refresh runs first so that messages which arrived after the
        /// archive was loaded can be found. Every exception is swallowed.
        /// </summary>
        public static void DeleteMessage(FaxFile faxFile)
        {
            try
            {
                FaxServer f = new FaxServer();
                f.Connect(faxFile.MachineName);
                IFaxIncomingArchive faxIncomingArchive = ((FaxFolders)f.Folders).IncomingArchive;
                faxIncomingArchive.Refresh();
                FaxIncomingMessage message = faxIncomingArchive.GetMessage(faxFile.FileId);
                message.Delete();
            }
            catch (Exception e)
            {
            }
        }
        /// <summary>
        /// Counts pages by file extension, compared in lower case: PDF pages through iTextSharp,
        /// Word pages through Aspose.Words, and image frames along FrameDimension.Page, so a
        /// three-page TIFF gives 3 and a JPEG gives 1. Any failure, an unlisted extension or a null
        /// path gives -1, and null is never returned.
        /// </summary>
        public static int? GetPagesCount(string ppath)
        {
            try
            {
                string extension = Path.GetExtension(ppath).ToLower();
                switch (extension)
                {
                    case ".pdf":
                        try
                        {
                            using (PdfReader reader = new PdfReader(ppath))
                            {
                                return reader.NumberOfPages;
                            }

                        }
                        catch
                        {
                            return -1;
                        }

                        break;
                    case ".doc":
                    case ".docx":
                        try
                        {
                            Document Doc = new Document(ppath);
                            return Doc.PageCount;
                        }
                        catch
                        {
                            return -1;
                        }
                        break;
                        case ".tif":
                    case ".tiff":
                    case ".bmp":
                    case ".jpg":
                    case ".jpeg":
                    case ".png":
                    case ".gif":
                    case ".ico":
                        try
                        {
                            using (System.Drawing.Image i = System.Drawing.Image.FromFile(ppath))
                            {
                                int nrFrames = i.GetFrameCount(FrameDimension.Page);
                                i.Dispose();
                                return nrFrames;
                            }

                        }
                        catch
                        {
                            return -1;
                        }
                        break;
                }
            }
            catch
            {
                return -1;
            }
            return -1;
        }
        /// <summary>
        /// With ByFiles false, the server archive is first drained into folderName; with true, only
        /// what is already there is read. Each file then becomes one or more FaxFile entries in
        /// content.
        /// </summary>
        public ArrayList GetFilesContent(int fetchSize,bool ByFiles)
        {
            ArrayList content = new ArrayList();
            UnicodeEncoding encoding = new UnicodeEncoding();
            ArrayList messageList = null;
            if (ByFiles == false)
                messageList = GetFaxIncommingMessages(fetchSize);
            else
                messageList = GetFaxIncommingFiles();
            List<System.Drawing.Image> lstImg = null;
            #region IfNotPdf
            int i = 1;
            FaxFile ClonedFaxFile = null;
            for (int k = 0; k < messageList.Count; k++)
            {
                ((FaxFile)messageList[k]).RealFileName = ((FaxFile)messageList[k]).FileName;
                lstImg = new List<System.Drawing.Image>();
                try
                {
                    // Image.FromFile throws for files GDI+ cannot open, such as PDF or Word files;
                    // the catch below then adds the file unchanged through SetPdfFile.
                    using (System.Drawing.Image img = System.Drawing.Image.FromFile(((FaxFile)messageList[k]).FileName.ToString()))
                    {
                    using (MemoryStream tempMs = new MemoryStream())
                    {
                        string fName = Path.GetFileName(((FaxFile)messageList[k]).FileName);
                        string NewFileName = "";
                        // This branch only gets .pdf names that still loaded as images; files with
                        // any other extension are converted to JPEG pages.
                        if (Path.GetExtension(fName).ToLower() != ".pdf")
                        {
                            if (img.RawFormat.Equals(ImageFormat.Tiff))
                            {
                                // Multi-frame TIFF files are split by
                                // CustomExtensions.ConvertTiffToJpeg into the list of images.
                                lstImg = CustomExtensions.ConvertTiffToJpeg(img);
                            }

                            else
                            {
                                // Other formats are re-encoded as JPEG through tempMs, which stays
                                // open until the loop ends because an image read with FromStream
                                // needs its stream.
                                img.Save(tempMs, ImageFormat.Jpeg);
                                System.Drawing.Image tempImg = System.Drawing.Image.FromStream(tempMs);
                                {
                                    lstImg.Add(tempImg);
                                }
                            }

                            i = 1;
                            foreach (System.Drawing.Image imgTemp in lstImg)
                            {
                                // Each page is a new FaxFile carrying the JPEG bytes, machineName
                                // and the source path in RealFileName; its FileId stays empty.
                                ClonedFaxFile = new FaxFile();
                                ClonedFaxFile.RealFileName = ((FaxFile)messageList[k]).FileName;
                                ClonedFaxFile.ByteArray = ImageManager.imageToByteArray(imgTemp);
                                ClonedFaxFile.MachineName = machineName;
                                // With several pages the names get _1, _2 and so on; a single page
                                // keeps the stem. For example, "a.tif" with three frames gives
                                // a_1.jpeg, a_2.jpeg and a_3.jpeg, and with one frame it gives
                                // a.jpeg.
                                NewFileName = Path.GetFileNameWithoutExtension(fName) + ((lstImg.Count > 1) ? "_" + i.ToString() : "") + ".jpeg";
                                i++;
                                ClonedFaxFile.FileName = NewFileName;
                                content.Add(ClonedFaxFile);

                            }
                            // Pages are disposed only after their bytes have all been taken.
                            foreach (System.Drawing.Image imgTemp in lstImg)
                            {
                                imgTemp.Dispose();
                            }
                        }
                        else
                        {
                            SetPdfFile(messageList[k], ref content); 
                        }

                    }

                }
                }
                catch
                {
                    // Any exception inside the block, including one thrown after some page entries
                    // were added, falls back to adding the whole file through SetPdfFile.
                    SetPdfFile(messageList[k], ref content); 
                }

            }
            #endregion
            return content;
        }
        /// <summary>
        /// Fills in the given FaxFile itself, not a copy, with the page count from GetPagesCount,
        /// the whole file's bytes and machineName, then adds it to content. A file that cannot be
        /// read makes File.ReadAllBytes throw out of this method.
        /// </summary>
        private  void SetPdfFile(object items, ref ArrayList content)
        {
            ((FaxFile)items).PagesCount = GetPagesCount(((FaxFile)items).FileName);

            ((FaxFile)items).ByteArray = File.ReadAllBytes(((FaxFile)items).FileName);
            ((FaxFile)items).MachineName = machineName;
            content.Add(items);
        }

        /// <summary>
        /// Submits faxDoc to the fax server named by machineName and returns Submit's result.
        /// </summary>
        public object SendNow()
        {
            return faxDoc.Submit(machineName);
        }

        /// <summary>
        /// Leaves folderName existing and empty: an existing folder is deleted with everything in
        /// it and then recreated.
        /// </summary>
        void ensureTempFolder()
        {
            if (!Directory.Exists(folderName))
                Directory.CreateDirectory(folderName);
            else
            {
                Directory.Delete(folderName, true);
                Directory.CreateDirectory(folderName);
            }
        }
    }
    /// <summary>
    /// Holds only the server id of an outgoing job.
    /// </summary>
    public class AFaxJob
    {
        public string FaxJobId = "";
        public AFaxJob(string FaxJobId)
        {
            this.FaxJobId = FaxJobId;

        }
    }
    /// <summary>
    /// Record passed between the fetch and content steps; its strings default to empty, and
    /// ByteArray and PagesCount stay null until GetFilesContent or SetPdfFile fill them.
    /// </summary>
    public class FaxFile
    {
        public FaxFile()
        { }
        public FaxFile(string filename, string id)
        {
            this.fileName = filename;
            this.fileId = id;
        }

        public FaxFile(string filename, string id, string machineName, byte[] bytearray)
        {
            this.fileName = filename;
            this.fileId = id;
            this.machineName = machineName;
            this.byteArray = bytearray;
        }
        public FaxFile(string filename)
        {
            this.fileName = filename;
        }
        private string fileName = "";
        private string fileId = "";
        private string machineName = "";
        public string FileName
        {
            get { return fileName; }
            set { this.fileName = value; }
        }
        public string FileId
        {
            get { return fileId; }
            set { this.fileId = value; }
        }
        public string MachineName
        {
            get { return machineName; }
            set { machineName = value; }
        }
        private byte[] byteArray = null;
        public byte[] ByteArray
        {
            get { return byteArray; }
            set { byteArray = value; }
        }
        private string realFileName = "";
        public string RealFileName
        {
            get { return realFileName; }
            set { realFileName = value; }
        }
        private int? pagesCount = null;
        public int? PagesCount
        {
            get { return pagesCount; }
            set { pagesCount = value; }
        }
    }
    class TiffManager
    {

        public TiffManager()
        {
        }
    }
}
