/*
 * Works on documents passed as byte arrays, using three toolkits. Word interop opens a .docx
 * written to a temporary or given path, fills its bookmarks from a DataRow and can export it to
 * PDF. DocX lists and swaps signature pictures, which it finds by their description text. Aspose
 * adds or removes a full-page background image and converts Word or PDF files to TIFF. Most
 * instance operations write the bytes to _FileName, then start a thread that keeps retrying to
 * read the file back, raise OnClose and delete it. Aspose calls apply the license first, once per
 * process, tracked by two static flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using Microsoft.Office.Interop.Word;
using System.Data.OleDb;
using System.Data;
using System.Threading;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Novacode;
using Types;
using System.Xml.Linq;
using Aspose.Words.Drawing;
using Aspose.Words;
using Aspose.Words.Saving;
using System.IO;
using Aspose.Pdf.Devices;
using Aspose.Pdf;
using Aspose;
using System.Security.Cryptography;

namespace CustomControls
{
    public partial class Word_New
    {
        /// <summary>
        /// These static flags are shared by all instances and become true only on success, so a
        /// failed license load is tried again on the next Aspose call.
        /// </summary>
        public static bool IsWordSetLicense = false;
        public static bool IsPDFSetLicense = false;
        /// <summary>
        /// Raised on the delete thread, not the UI thread, after the file has been read into
        /// LastFileInfo and just before it is deleted; if the delete then throws, the loop retries
        /// and the event is raised again.
        /// </summary>
        public event EventHandler OnClose; 
        public event EventHandler OnAfterSave;
        public string LastErr { get; set; }
        /// <summary>
        /// When a handler is attached, Open calls it instead of SetBookMarks; with several
        /// handlers, only the last one's result is checked.
        /// </summary>
        public event OnSettingBookMarks SettingBookMarks;

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
        /// <summary>
        /// Loads LicenseHelper's stream into Aspose.Words; any exception clears the flag and comes
        /// back as the message in err instead of being thrown.
        /// </summary>
        public static bool SetWordLicense(out string err)
        {
            try
            {
                LicenseHelper.License lc = new LicenseHelper.License();
                Aspose.Words.License license = new Aspose.Words.License();
                license.SetLicense(lc.LStream);
                IsWordSetLicense = true;
                err = "";
                return true;
            }
            catch (Exception ex)
            {
                IsWordSetLicense = false;
                err = ex.Message;
                return false; 
            }

        }
        /// <summary>
        /// Same as SetWordLicense, but for Aspose.Pdf, tracked by IsPDFSetLicense.
        /// </summary>
        public static bool SetPDFLicense(out string err)
        {
            try
            {
                LicenseHelper.License lc = new LicenseHelper.License();
                Aspose.Pdf.License license = new Aspose.Pdf.License();
                license.SetLicense(lc.LStream);
                IsPDFSetLicense = true;
                err = "";
                return true;
            }
            catch (Exception ex)
            {
                IsPDFSetLicense = false;
                err = ex.Message;
                return false; 
            }

        }
        /// <summary>
        /// Word instance created by Open; SaveToPDF and SaveAndGetPDF close the document and quit
        /// this instance, so they must come after an Open call.
        /// </summary>
        Microsoft.Office.Interop.Word.Application _app;
        public Microsoft.Office.Interop.Word.Document _Doc;

        /// <summary>
        /// Overwritten by Open, GetFileSigns and SetImage. The delete thread reads this field when
        /// its loop runs, so reuse an instance only after its previous thread has finished.
        /// </summary>
        public string _FileName;
        Thread _DeleteThread;
        /// <summary>
        /// Holds the document bytes as last read by the delete thread, that is, the file content
        /// once Word lets the file go.
        /// </summary>
        public byte[] LastFileInfo=null;
        protected BookMarkCollection _BookMarks;
        /// <summary>
        /// This flag and the four fields below are set by OpenPDFWithBookmark and read by Open;
        /// nothing resets the flag, so later Open calls on this instance fill bookmarks too.
        /// </summary>
        bool _Setbookmark = false;
        Func<DataRow, DataRow> _GetContact;
        Func<DataRow, DataRow> _GetSignPerson;
        Action _EndWork;
        DataRow _CurrentRow;
        /// <summary>
        /// Built from _Doc on the first read after a document is open and null before that; it is
        /// cached, so a later Open on the same instance keeps the collection built for the first
        /// document.
        /// </summary>
        public BookMarkCollection BookMarks
        {
            get
            {
                if (_BookMarks == null)
                {
                    if (_Doc != null)
                    {
                        _BookMarks = new BookMarkCollection(_Doc);
                        return _BookMarks;
                    }
                    else
                        return null;
                }
                return _BookMarks;
            }
        }


        /// <summary>
        /// Stores the bookmark inputs for Open and then opens the document. Open either returns
        /// true or throws, so this method does the same; a bookmark failure arrives as a thrown
        /// CustomException.
        /// </summary>
        public bool OpenPDFWithBookmark(byte[] info, bool PDFMode, bool ShowWindow, string FilePath,List<string[]> Ronevesht , DataRow CurrentRow, Func<DataRow, DataRow> GetContact, Func<DataRow, DataRow> GetSignPerson, Action EndWork)
        {
            _Setbookmark = true;
            _GetContact = GetContact;
            _GetSignPerson = GetSignPerson;
            _EndWork = EndWork;
            _CurrentRow = CurrentRow;
            if (!Open(info, PDFMode, ShowWindow, FilePath, Ronevesht))
                return false;
            return true;
        }
        /// <summary>
        /// Exports next to _FileName with the extension changed, e.g. C:\Temp\a1b2.docx becomes
        /// C:\Temp\a1b2.pdf. Then it closes the document and quits Word; the PDF stays on disk and
        /// its path is returned.
        /// </summary>
        public string SaveToPDF()
        {
            var filename = Path.ChangeExtension(_FileName, ".pdf");
            _Doc.ExportAsFixedFormat(filename, WdExportFormat.wdExportFormatPDF);
            _Doc.Close();
            _app.Quit();
            return filename;
        }
        /// <summary>
        /// Same export as SaveToPDF, but the PDF is read into pdfinfo and deleted before Word is
        /// closed; it returns true or throws.
        /// </summary>
        public bool SaveAndGetPDF(ref byte[] pdfinfo)
        {
            var filename = Path.ChangeExtension(_FileName, ".pdf");
            _Doc.ExportAsFixedFormat(filename, WdExportFormat.wdExportFormatPDF);
            pdfinfo = File.ReadAllBytes(filename);
            File.Delete(filename);
            _Doc.Close();
            _app.Quit();
            return true;
        }
        /// <summary>
        /// Returns the first running process whose main window title contains Title, with a
        /// case-sensitive match; processes whose title can't be read are skipped, and null means no
        /// match.
        /// </summary>
        public Process FindWindowTitle(string Title)
        {
            foreach (var process in Process.GetProcesses())
            {
                try
                {
                    if (process.MainWindowTitle.Contains(Title))
                        return process;
                }
                catch
                {

                }

            }
            return null;

        }

        /// <summary>
        /// Signature shared by SetBookMarks and SettingBookMarks handlers; a null result means
        /// success.
        /// </summary>
        public delegate CustomException OnSettingBookMarks(DataRow drGridCurrentRow, Func<DataRow, DataRow> GetContact, Func<DataRow, DataRow> GetSignPerson, Action EndWork);

        /// <summary>
        /// Clears every bookmark, then fills it by name. A grid-row column with the same name wins,
        /// and bool columns become one of two fixed words. Names containing signperson take the
        /// same-named column of the row from GetSignPerson. The four ...Resiver names take Email,
        /// Fax, Phone or Address from the contact row. GetContact and GetSignPerson are each called
        /// at most once, on the first bookmark that needs them, even when they return null.
        /// </summary>
        public CustomException SetBookMarks(DataRow drGridCurrentRow, Func<DataRow, DataRow> GetContact, Func<DataRow, DataRow> GetSignPerson, Action EndWork)
        {
            CustomException res = null;
            try
            {
                DataRow drContact = null;
                DataRow drSignPerson = null;
                bool ContactDataIsGeted = false;
                bool SignPersonDataIsGeted = false;

                // An exception on one bookmark is swallowed so the rest still get filled; only
                // failures outside the loop, such as BookMarks being null, reach the outer catch.
                foreach (var bookmark in BookMarks)
                {
                    try
                    {
                        // Set before any lookup, so a bookmark whose source is missing or throws
                        // keeps this empty value.
                        bookmark.Value = "";
                        //در صورتیکه فیلدی همنام داشت مقدار آن جایگزین میشود
                        if (drGridCurrentRow.Table.Columns.Contains(bookmark.Name))
                        {
                            if (drGridCurrentRow.Table.Columns[bookmark.Name].DataType == typeof(bool))
                            {
                                // false is the fallback passed to ToBoolDBNULL for values it can't
                                // read as a bool.
                                bookmark.Value = drGridCurrentRow[bookmark.Name].ToBoolDBNULL(false) ? "دارد" : "ندارد";
                            }
                            else
                            {
                                bookmark.Value = drGridCurrentRow[bookmark.Name].ToStringDBNULL();
                            }

                        } //در صورتیکه فیلد مروبط به شماره اشخاص بود مقدار آن تنظیم میشود
                        else if (bookmark.Name.ToLower().Contains("signperson"))
                        {
                            if (!SignPersonDataIsGeted)
                            {
                                drSignPerson = GetSignPerson(drGridCurrentRow);
                                SignPersonDataIsGeted = true;
                            }
                            if (drSignPerson != null && drSignPerson.Table.Columns.Contains(bookmark.Name))
                            {
                                bookmark.Value = drSignPerson[bookmark.Name].ToStringDBNULL();
                            }

                        }
                        else if (bookmark.Name.ToLower() == "EmailResiver".ToLower())
                        {
                            if (!ContactDataIsGeted)
                            {
                                drContact = GetContact(drGridCurrentRow);
                                ContactDataIsGeted = true;
                            }
                            if (drContact != null)
                            {
                                bookmark.Value = drContact["Email"].ToStringDBNULL();
                            }

                        }
                        else if (bookmark.Name.ToLower() == "FaxResiver".ToLower())
                        {
                            if (!ContactDataIsGeted)
                            {
                                drContact = GetContact(drGridCurrentRow);
                                ContactDataIsGeted = true;
                            }
                            if (drContact != null)
                            {
                                bookmark.Value = drContact["Fax"].ToStringDBNULL();
                            }

                        }
                        else if (bookmark.Name.ToLower() == "TellResiver".ToLower())
                        {
                            if (!ContactDataIsGeted)
                            {
                                drContact = GetContact(drGridCurrentRow);
                                ContactDataIsGeted = true;
                            }
                            if (drContact != null)
                            {
                                bookmark.Value = drContact["Phone"].ToStringDBNULL();
                            }

                        }
                        else if (bookmark.Name.ToLower() == "AdrResiver".ToLower())
                        {
                            if (!ContactDataIsGeted)
                            {
                                drContact = GetContact(drGridCurrentRow);
                                ContactDataIsGeted = true;
                            }
                            if (drContact != null)
                            {
                                bookmark.Value = drContact["Address"].ToStringDBNULL();
                            }

                        }
                    }
                    catch
                    {
                        //در صورتیکه خطا داشت محتوای آن پر نمیشود
                    }
                }
                return res;
            }
            catch (Exception ex)
            {
                // A CustomException is returned as it is; any other exception is wrapped with its
                // message.
                if (ex is CustomException)
                    res = (CustomException)ex;
                else
                    res = new CustomException(ex.Message, ex);
                return res;
            }
            finally
            {
                // EndWork runs after the result is chosen, whether the fill succeeded or failed.
                if (EndWork != null)
                    EndWork();

            }
        }
        /// <summary>
        /// Runs on its own foreground thread and retries every 500 ms until the file can be read
        /// and deleted. While Word still holds the file, ReadAllBytes or Delete throws and the loop
        /// waits. The read uses _FileName; the delete uses the path passed in.
        /// </summary>
        protected void delete(object path)
        {
            while (true)
            {
                try
                {
                    LastFileInfo = File.ReadAllBytes(_FileName);
                    if (OnClose != null)
                        OnClose(this, null);
                    File.Delete((string)path);
                }
                catch (Exception)
                {
                    Thread.Sleep(500);
                    continue;
                }
                break;
            }

        }

        /// <summary>
        /// Writes the document to FilePath (or a temporary .docx) and opens it in Word; bookmarks
        /// are filled when OpenPDFWithBookmark asked for it. Outside PDFMode Word shows when
        /// ShowWindow is set, and the file is read back and deleted once Word lets it go.
        /// </summary>
        public bool Open(byte[] info, bool PDFMode, bool ShowWindow, string FilePath = null, List<string[]> Ronevesht = null)
        {
            // A random temporary name is used when FilePath is null or empty, e.g.
            // %TEMP%\xk3f0q2m.abc.docx, since GetRandomFileName already includes an extension. A
            // file that already exists at FilePath is overwritten.
            _FileName = string.IsNullOrEmpty(FilePath) ? Path.GetTempPath() + Path.GetRandomFileName() + ".docx" : FilePath;
            File.WriteAllBytes(_FileName, info);
            _app = new Microsoft.Office.Interop.Word.Application();
            _Doc = _app.Documents.Open(_FileName);
            if (_Setbookmark)
            {
                // A handler attached to SettingBookMarks replaces the built-in SetBookMarks. A
                // non-null result is thrown, leaving Word running with the document open.
                CustomException ex = (SettingBookMarks ?? SetBookMarks)(_CurrentRow, _GetContact, _GetSignPerson, _EndWork);
                if (ex != null)
                    throw ex;
            }
            // In PDFMode Word stays hidden and the file is kept so that SaveToPDF or SaveAndGetPDF
            // can export it; otherwise the delete thread starts at once and waits for Word to
            // release the file.
            if (!PDFMode)
            {
                _app.Visible = ShowWindow;
                Word_New_Close();
            }
            return true;
        }

        private void Word_New_Close()
        {
            _DeleteThread = new Thread(delete);
             _DeleteThread.Start(_FileName);
        }

        public byte[] GetFileInfo(string filename)
        {
            return File.ReadAllBytes(filename);
        }

        /// <summary>
        /// Lists the signature slots of a .docx. A picture whose description begins Sign_ is an
        /// empty slot (true), and one beginning _FillSn_Sign_ is a filled slot (false). Each value
        /// is {flag, number, title}, where the title is line number-1 of the dc:description core
        /// property.
        /// </summary>
        public List<NameValue> GetFileSigns(byte[] info)
        {
            _FileName = Path.GetTempPath() + Path.GetRandomFileName() + ".docx";
            if (File.Exists(_FileName))
                File.Delete(_FileName);
            File.WriteAllBytes(_FileName, info);

            List<NameValue> res = new List<NameValue>();
            using (var doc = DocX.Load(_FileName))
            {
                string[] sarr = null;
                try
                {
                    // A missing property or a read error leaves sarr null, and every title is then
                    // empty.
                    var stxt = doc.CoreProperties["dc:description"];
                    if (stxt != null)
                        sarr = stxt.ToString().Split('\n');
                }
                catch { }

                foreach (var para in doc.Paragraphs)
                {
                    foreach (var pic in para.Pictures.Where(a => a.Description != null))
                    {
                        // The length check ensures at least one character after the prefix. For
                        // Sign_3.png, GetFileNameWithoutExtension gives Sign_3, picno is 3 and the
                        // title is sarr[2].
                        if (pic.Description.Length >= 6 && pic.Description.Substring(0, 5) == "Sign_")
                        {
                            //نام امضا -  وضعیت امضا - شماره - عنوان
                            var picname = Path.GetFileNameWithoutExtension(pic.Description);
                            var picno = picname.Substring(5, picname.Length - 5);
                            string sname = "";
                            if (sarr != null && picno.ToInt(0) - 1 < sarr.Length)
                                sname = sarr[picno.ToInt(0) - 1];
                            res.Add(new NameValue(pic.Description, new object[] { true, picno, sname }));
                        }
                        else if (pic.Description.Length >= 14 && pic.Description.Substring(0, 13) == "_FillSn_Sign_")
                        {
                            //نام امضا -  وضعیت امضا - شماره - عنوان
                            var picname = Path.GetFileNameWithoutExtension(pic.Description);
                            var picno = picname.Substring(13, picname.Length - 13);
                            string sname = "";
                            if (sarr != null && picno.ToInt(0) - 1 < sarr.Length)
                                sname = sarr[picno.ToInt(0) - 1];
                            res.Add(new NameValue(pic.Description, new object[] { false, picno, sname }));
                        }
                    }
                }

            }

            // The temporary copy is removed by the delete thread now that DocX has released it.
            _DeleteThread = new Thread(delete);
            _DeleteThread.Start(_FileName);

            return res;
        }
        /// <summary>
        /// Finds the picture whose description equals ImageName and overwrites its image with bimg
        /// as JPEG. It returns the whole document, saved and passed through Compress, or null with
        /// err set. When IsSetOrDel is true, the description gains the _FillSn_ prefix. When it is
        /// false, the 8-character prefix is cut off and bimg is replaced by one of four built-in
        /// images.
        /// </summary>
        public byte[] SetImage(bool IsSetOrDel, byte[] info, string ImageName, byte[] bimg, string PersonName, out string err)
        {
            err = "";
            _FileName = Path.GetTempPath() + Path.GetRandomFileName() + ".docx";
            if (!IsSetOrDel)
            {
                string sno = "";
                var arr = Path.GetFileNameWithoutExtension(ImageName).Split('_');
                // Example: _FillSn_Sign_3.png gives _FillSn_Sign_3, which splits into "", FillSn,
                // Sign, 3, so the slot gets the Sign_3 resource; any other shape or number returns
                // null with err set.
                if (arr.Length == 4)
                    sno = arr[3];
                switch (sno)
                {
                    case "1":
                        bimg = CustomControls.Properties.Resources.Sign_1.ImageToByte(); break;
                    case "2":
                        bimg = CustomControls.Properties.Resources.Sign_2.ImageToByte(); break;
                    case "3":
                        bimg = CustomControls.Properties.Resources.Sign_3.ImageToByte(); break;
                    case "4":
                        bimg = CustomControls.Properties.Resources.Sign_4.ImageToByte(); break;
                    default:
                        err = "در حال حاضر امکان حذف امضای انتخابی ، وجود ندارد";
                        return null;
                }
            }
            else
            {
                var arr2 = ImageName.Split('_');
                string PicNo = "";
                if (arr2 != null && arr2.Length > 1)
                {
                    PicNo = Path.GetFileNameWithoutExtension(arr2[1]);
                }
            }

            if (File.Exists(_FileName))
                File.Delete(_FileName);
            File.WriteAllBytes(_FileName, info);

            byte[] ret = null;
            string id = "";
            using (var doc = DocX.Load(_FileName))
            {
                foreach (var para in doc.Paragraphs)
                {
                    foreach (var pic in para.Pictures)
                    {
                        // Only the first match is changed; its Id is matched below against
                        // doc.Images to find the image data to overwrite.
                        if (pic.Description == ImageName)
                        {
                            id = pic.Id;
                            pic.Description = (IsSetOrDel) ? "_FillSn_" + ImageName : ImageName.Substring(8);
                            break;
                        }
                    }
                    // Also leaves the paragraph loop once a match is found.
                    if (id != "")
                        break;
                }
                if (id == "")
                {
                    err = "محل امضا یافت نشد";
                    return ret;
                }
                foreach (var p in doc.Images)
                {
                    if (p.Id == id)
                    {
                        using (MemoryStream ms = new MemoryStream(bimg))
                        {
                            using (System.Drawing.Image img = System.Drawing.Image.FromStream(ms))
                            {
                                // The bytes are decoded and re-encoded as JPEG into the existing
                                // image part, whatever format it had before.
                                img.Save(p.GetStream(FileMode.Open, FileAccess.ReadWrite), System.Drawing.Imaging.ImageFormat.Jpeg);
                                break;
                            }
                        }
                    }
                }
                using (System.IO.MemoryStream ms = new MemoryStream())
                {
                    doc.SaveAs(ms);
                    ret = ms.ToArray().Compress();
                }
            }

            _DeleteThread = new Thread(delete);
            _DeleteThread.Start(_FileName);

            return ret;
        }
        
        /// <summary>
        /// Removes every shape whose name contains watermark in any case, the name
        /// InsertWatermarkText gives its shape. With CheckOnly, it returns true at the first such
        /// shape without changing anything. True means a watermark was found, and outInfo is set
        /// only when one was removed. False with err set means a license or load failure; false
        /// with an empty err means no watermark.
        /// </summary>
        public bool RemoveWaterMark(byte[] info,bool CheckOnly, ref byte[] outInfo, out string err)
        {
            err = "";
            if (!IsWordSetLicense)
            {
                if (!SetWordLicense(out err))
                    return false;
            }

            var HasWatermark = false;
            try
            {
                using (MemoryStream ms = new MemoryStream(info))
                {
                    Aspose.Words.Document doc = new Aspose.Words.Document(ms);
                    // The list is copied to an array first, so removing shapes doesn't change the
                    // collection being walked.
                    foreach (Aspose.Words.Drawing.Shape shape in doc.GetChildNodes(NodeType.Shape, true).ToArray())
                    {
                        if (shape.Name.ToLower().Contains("watermark"))
                        {
                            if (CheckOnly)
                                return true;
                            shape.Remove();
                            HasWatermark = true;
                        }
                    }
                    if (HasWatermark)
                    {
                        using (MemoryStream stream = new MemoryStream())
                        {
                            doc.Save(stream, Aspose.Words.SaveFormat.Docx);
                            outInfo = stream.ToArray().Compress();
                        }
                    }
                    return HasWatermark;
                }
            }
            catch (Exception ex)
            {
                // A missing Aspose.Words assembly is recognised by its message text and replaced
                // by a fixed message for the user.
                if (ex.Message.Contains("Could not load file or assembly 'Aspose.Words"))
                    err = "برخی فایلهای مورد نیاز برای ادامه کار ، یافت نشد ، لطفا با شرکت تماس بگیرید.";
                else
                    err = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Refuses a document that already has a watermark shape. Otherwise it adds Img as a
        /// full-page image to every section's headers and returns the saved .docx passed through
        /// Compress, or null with err set.
        /// </summary>
        public byte[] InsertBackPicture(byte[] info, byte[] Img, out string err)
        {
            err = "";
            if (!IsWordSetLicense)
            {
                if (!SetWordLicense(out err))
                    return null;
            }


            byte[] out1 = null;
            // CheckOnly mode, so true only signals that a watermark exists; out1 is left unused.
            if (RemoveWaterMark(info, true, ref out1, out err))
            {
                err = "این فایل در حال حاضر دارای تصویر پس زمینه می باشد ، ابتدا آنرا حذف نمائید";
                return null;
            }

            try
            {
                using (MemoryStream ms = new MemoryStream(info))
                {
                    Aspose.Words.Document doc = new Aspose.Words.Document(ms);
                    InsertWatermarkText(doc, Img);
                    using (MemoryStream oms = new MemoryStream())
                    {
                        doc.Save(oms, Aspose.Words.SaveFormat.Docx);
                        return oms.ToArray().Compress();
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("Could not load file or assembly 'Aspose.Words"))
                    err = "برخی فایلهای مورد نیاز برای ادامه کار ، یافت نشد ، لطفا با شرکت تماس بگیرید.";
                else
                    err = ex.Message;
                return null;
            }
        }
        /// <summary>
        /// Sizes the image shape to the first page's dimensions and centres it on the page with no
        /// text wrapping; the name watermark is what RemoveWaterMark later searches for.
        /// </summary>
        private void InsertWatermarkText(Aspose.Words.Document doc, byte[] Img)
        {
            //Create a watermark shape.
            Aspose.Words.Drawing.Shape watermark = new Aspose.Words.Drawing.Shape(doc, Aspose.Words.Drawing.ShapeType.Image);
            watermark.ImageData.SetImage(Img);
            watermark.ImageData.SourceFullName = "watermark";
            watermark.ImageData.Title = "watermark";

            watermark.Name = "watermark";
            watermark.TextPath.FontFamily = "Arial";
            watermark.Width = doc.GetPageInfo(0).WidthInPoints;
            watermark.Height = doc.GetPageInfo(0).HeightInPoints;
            watermark.Fill.Color = System.Drawing.Color.Gray;
            watermark.StrokeColor = System.Drawing.Color.Gray;
            watermark.RelativeHorizontalPosition = RelativeHorizontalPosition.Page;
            watermark.RelativeVerticalPosition = RelativeVerticalPosition.Page;
            watermark.WrapType = WrapType.None;
            watermark.VerticalAlignment = Aspose.Words.Drawing.VerticalAlignment.Center;
            watermark.HorizontalAlignment = Aspose.Words.Drawing.HorizontalAlignment.Center;

            //เพิ่ม Shape ลงใน Paragraph
            Aspose.Words.Paragraph watermarkPara = new Aspose.Words.Paragraph(doc);
            watermarkPara.AppendChild(watermark);

            //เพิ่ม WaterMark ลงใน Paragraph ของแต่ละหน้า ผ่าน sec.HeadersFooters   
            foreach (Aspose.Words.Section sect in doc.Sections)
            {
                // The primary, first-page and even-page headers each get their own copy, so the
                // image appears whichever header a page uses.
                InsertWatermarkIntoHeader(watermarkPara, sect, HeaderFooterType.HeaderPrimary);
                InsertWatermarkIntoHeader(watermarkPara, sect, HeaderFooterType.HeaderFirst);
                InsertWatermarkIntoHeader(watermarkPara, sect, HeaderFooterType.HeaderEven);
            }
        }
        /// <summary>
        /// Creates the header type when the section lacks it. The paragraph is deep-cloned because
        /// a node can belong to only one parent, so one template serves every header.
        /// </summary>
        private void InsertWatermarkIntoHeader(Aspose.Words.Paragraph watermarkPara, Aspose.Words.Section sect, HeaderFooterType headerType)
        {

            Aspose.Words.HeaderFooter header = sect.HeadersFooters[headerType];

            if (header == null)
            {
                //There is currently no header of the specified type, so create one.
                header = new Aspose.Words.HeaderFooter(sect.Document, headerType);
                sect.HeadersFooters.Add(header);
            }

            // Insert a clone of the watermark into  the header.
            header.AppendChild(watermarkPara.Clone(true));
        }

        /// <summary>
        /// TIFF inputs are returned unchanged. A failed license load is ignored and the conversion
        /// still runs. Aspose picks TIFF output from the .tiff extension of newname; a null save
        /// result gives an empty string.
        /// </summary>
        public static string ConvertWordToTiff(string FileName, bool SaveToTempDir)
        {
            if (Path.GetExtension(FileName).ToLower() == ".tiff" || Path.GetExtension(FileName).ToLower() == ".tif")
                return FileName;
            string err = "";
            if (!IsWordSetLicense)
            {
                SetWordLicense(out err);
            }
            var doc = new Aspose.Words.Document(FileName);
            // ChangeExtension adds the dot, so with SaveToTempDir report.docx becomes report.tiff
            // in the temporary folder; without it, the output sits next to the input.
            string newname = Path.ChangeExtension((SaveToTempDir ? (Path.GetTempPath() + "\\" + Path.GetFileName(FileName)) : FileName), "tiff");
            var res = doc.Save(newname);
            if (res != null)
                return newname;
            else
                return "";
        }
        /// <summary>
        /// Renders every page, blank ones included, at 100 dpi without compression into one TIFF
        /// through TiffDevice. The output path is built the same way as in ConvertWordToTiff and is
        /// returned.
        /// </summary>
        public static string ConvertPdfToTiff(string FileName, bool SaveToTempDir)
        {
            if (Path.GetExtension(FileName).ToLower() == ".tiff" || Path.GetExtension(FileName).ToLower() == ".tif")
                return FileName;
            string err = "";
            if (!IsPDFSetLicense)
            {
                SetPDFLicense(out err);
            }
            using (var document = new Aspose.Pdf.Document(FileName))
            {
                var resolution = new Aspose.Pdf.Devices.Resolution(100);
                var tiffSettings = new Aspose.Pdf.Devices.TiffSettings();
                tiffSettings.Compression = Aspose.Pdf.Devices.CompressionType.None;
                tiffSettings.Depth = Aspose.Pdf.Devices.ColorDepth.Default;
                tiffSettings.Shape = Aspose.Pdf.Devices.ShapeType.None;
                tiffSettings.SkipBlankPages = false;
                var device = new Aspose.Pdf.Devices.TiffDevice(resolution, tiffSettings);
                string newname = Path.ChangeExtension((SaveToTempDir ? (Path.GetTempPath() + "\\" + Path.GetFileName(FileName)) : FileName), "tiff");
                device.Process(document, newname);
                return newname;
            }
        }
    }
}
