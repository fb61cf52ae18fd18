/*
 * Lists the attachments and scanned images linked to one record, identified by _TableId and
 * _VoucherHeaderId, in a single grid, and lets the user add files, delete, open, export to a
 * folder, create Word documents and run the scanner form. btnSave_Click loads attachment rows
 * through MainAttachment.MainShow, appends one row per scan from MainScan with a ScanId value, and
 * binds the result to grdText. Every command then tells the two kinds apart by ScanId, where 0
 * means an attachment row and a positive value means a scan. When _frmVoucherStatus is true,
 * changes go straight to the database; when it is false, added files are kept in _AttachFile for
 * the caller. Once Load has finished, names edited in the grid are written back each time the
 * current row changes, and closing the form stores the summed size in _TotalSize.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BaseOperationClass;
using BaseOperationClass.Auto;
using BaseOperationClass.System;
using DataApp;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using Types;
using CustomControls;
using System.Diagnostics;
using Janus.Windows.EditControls;
using System.Xml;

namespace BaseF2
{
    /// <summary>
    /// این فرم برای تشخیص ل و ج و پیوست های حسابداری می باشد
    /// </summary>
    public class frmAttachment : frmBase
    {

        #region Declarations

        /// <summary>
        /// Shared attachment object: after btnSave_Click its MainTable is the grid's data source,
        /// its field descriptors supply the grid column names, and DelBtn_Click reuses it by
        /// setting AttachmentId before each MainDelete.
        /// </summary>
        AutoAttachment MainAttachment;
        /// <summary>
        /// Shared scan object, used to read the scan rows that are merged into the grid, to supply
        /// scan column names, and to delete scans in DelBtn_Click.
        /// </summary>
        SysScan MainScan;

        /// <summary>
        /// Header key of the record whose attachments are shown; the attachment query receives it
        /// only when _frmVoucherStatus is not false, and 0 otherwise.
        /// </summary>
        protected Int32 _VoucherHeaderId;
        protected Int32 _TableId;
        /// <summary>
        /// True means every add and delete is written to the database at once; false means added
        /// files are only collected in _AttachFile. Button_Click and DelBtn_Click read .Value, so
        /// they rely on the constructor's argument.
        /// </summary>
        protected Boolean? _frmVoucherStatus;

        // فعال و غیق فعال بودن ساایز
        protected Boolean _CheckSize;

        /// <summary>
        /// حجم کل
        /// </summary>
        public Double _TotalSize;
        /// <summary>
        /// Stays false until frmAttachment_Load has bound and laid out the grid, so row changes
        /// raised during that binding only track the current row and write no names back.
        /// </summary>
        private bool IsColumAutoSized;
        /// <summary>
        /// Row that was current before the latest row change; its name cells are the ones saved
        /// when the selection moves on.
        /// </summary>
        private GridEXRow oldCurrentRow = null;
        /// <summary>
        /// Set to true from the Word editor's after-save event in the fallback path of ShowWord.
        /// </summary>
        private bool _FromWord;
        /// <summary>
        /// Insert and delete permissions kept so btnScanner_Click can pass them on to the scanner
        /// form.
        /// </summary>
        private bool _CanInsert = false;
        private bool _CanDelete = false;

        #endregion


        #region Functions

        /// <summary>
        /// In-memory files used when _frmVoucherStatus is false; entries are matched to grid rows
        /// by Name, the file name with its extension, and Button_Click creates the list on first
        /// use.
        /// </summary>
        public List<AutoAttachment.Attachment> _AttachFile { get; set; }
        /// <summary>
        /// Optional table supplied by the caller; when set, btnSave_Click binds a copy of it
        /// instead of querying, except in mode 2 after a scan.
        /// </summary>
        public DataTable _AttachTable;


        #region New/Destroy

        /// <summary>  
        /// ایجاد شی جدید
        /// </summary>
        public frmAttachment()
        {
            // Sets the same defaults as the main constructor but creates no data objects, so
            // MainAttachment and MainScan remain null here.
            _frmVoucherStatus = false;
            _CheckSize = false;
            _TotalSize = 0;
            IsColumAutoSized = false;
            oldCurrentRow = null;
            _FromWord = false;
            InitializeComponent();
        }

        /// <summary>  
        /// ایجاد شی جدید از این کلاس
        /// </summary>      
        public frmAttachment(DataApp.TData AData, Int32 TableId, Int32 VoucherHeaderId, Boolean? frmVoucherStatus, Boolean CanInsert = true, Boolean CanDelete = true, Boolean AllowWord = true, Boolean AllowPdf = true, Boolean AllowImage = true, Boolean CheckSize = false, String Title = "", DataTable AttachTable = null)
            : base(AData)
        {
            // Defaults are set before InitializeComponent so that no handler wired there sees
            // uninitialised flags.
            _frmVoucherStatus = false;
            _CheckSize = false;
            _TotalSize = 0;
            IsColumAutoSized = false;
            oldCurrentRow = null;
            _FromWord = false;

            InitializeComponent();

            _CanInsert = CanInsert;
            _CanDelete = CanDelete;
            _AttachTable = AttachTable;
            _TableId = TableId;

            // Both data objects share the caller's middle layer, so they use its session and
            // connection.
            MainAttachment = new AutoAttachment(FData.MiddleLayer);
            MainScan = new SysScan(FData.MiddleLayer);

            _VoucherHeaderId = VoucherHeaderId;
            _frmVoucherStatus = frmVoucherStatus;
            _CheckSize = CheckSize;

            // Adding files and creating a new Word document are both controlled by CanInsert, and
            // deletion by CanDelete; the scanner command is not changed here but receives both
            // flags when it opens FormScanner.
            cmdAdd1.Enabled = cmdNewWord1.Enabled = CanInsert ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False;
            cmdDelete1.Enabled = CanDelete ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False;

            // When all three file kinds are allowed, or none is, the filter is left empty.
            // Otherwise the filter joins one entry per allowed kind and then an all-files entry.
            // For example, Word and images without PDF gives the Word pair, the image pair and
            // then the all-files pair. Each kind's segment ends with '|', so the final all-files
            // pair completes the string.
            if (!AllowWord && !AllowPdf && !AllowImage || AllowWord && AllowPdf && AllowImage)
                ofdFile.Filter = ""; 
            else
                ofdFile.Filter = (!AllowWord ? "" : "فایل word(*.doc)|*.doc|")
                              + (!AllowPdf ? "" : "فایل pdf(*.pdf)|*.pdf|")
                              + (!AllowImage ? "" : "فایل عکس(*.jpg; *.jpeg; *.png; *.gif; *.bmp)|*.jpg; *.jpeg; *.png; *.gif; *.bmp|")
                              + "همه فایل ها (*.*)|*.*";

            // Caption shown in the group box that sits on the toolbar rebar.
            uiGroupBox1.Text = Title;

            // Hooked before Load binds any data, so this handler also fires while the grid is
            // first filled; IsColumAutoSized keeps that early firing from saving anything.
            grdText.RowChanged += grdText_RowChanged;
        }

        /// <summary>
        /// Before Load finishes, this only remembers the current row. After that, it saves the name
        /// of the row being left and then tracks the new current row. It runs on every row change,
        /// whether or not the name was edited.
        /// </summary>
        void grdText_RowChanged(object sender, EventArgs e)
        {
            if (IsColumAutoSized == false)
                oldCurrentRow = grdText.stringGrid.CurrentRow;
            else
            {
                // Any failure is swallowed, including the case where oldCurrentRow is null, so a
                // name that could not be saved leaves no trace.
                try
                {
                    // Attachment rows update the attachment record. The stored name is the name
                    // cell followed by the extension cell, which already starts with a dot:
                    // "report" and ".pdf" give "report.pdf".
                    if (oldCurrentRow.Cells["ScanId"].Value.ToInt(0) == 0)
                    {
                        using (AutoAttachment _Attachment = new AutoAttachment(FData.MiddleLayer))
                        {
                            _Attachment.AttachmentId.Value = oldCurrentRow.Cells[MainAttachment.AttachmentId.GridFieldName].Value;
                            _Attachment.AttachmentName.Value = oldCurrentRow.Cells[MainAttachment.AttachmentName.GridFieldName].Value.ToStringDBNULL() +
                                oldCurrentRow.Cells[MainAttachment.AttachmentExtension.GridFieldName].Value.ToStringDBNULL();
                            // Only AttachmentId and AttachmentName are listed as fields, so the
                            // update touches the name alone.
                            _Attachment.MainUpdate(FData.SessionId, null, _Attachment.MainOpInfo, new List<AutoAttachment.FieldInfo> {
                            _Attachment.AttachmentId
                            , _Attachment.AttachmentName }, false);
                        }
                    }
                    else
                    {
                        // Scan rows update the scan record, joining the name cell and the
                        // extension cell with a "." between them.
                        using (SysScan _Scan = new SysScan(FData.MiddleLayer))
                        {
                            _Scan.ScanId.Value = oldCurrentRow.Cells["ScanId"].Value;
                            _Scan.ImageName.Value = oldCurrentRow.Cells[MainAttachment.AttachmentName.GridFieldName].Value.ToStringDBNULL() +
                                "." +
                                oldCurrentRow.Cells[MainAttachment.AttachmentExtension.GridFieldName].Value.ToStringDBNULL();
                            _Scan.MainUpdate(FData.SessionId, null, _Scan.MainOpInfo, new List<SysScan.FieldInfo> {
                            _Scan.ScanId
                            ,_Scan.ImageName }, false);
                        }
                    }
                }
                catch { }
                // The tracked row moves forward only after the save, so the next row change saves
                // the row the user is now on.
                oldCurrentRow = grdText.stringGrid.CurrentRow;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion


        #region Operation

        /// <summary>
        /// چیدمان ستونها
        /// </summary>
        void AddInfoColumn()
        {
            // Defines six columns. The id column and the ScanId column are hidden, the extension,
            // creator and date columns are read-only, and the name is the only editable visible
            // column, which is the value grdText_RowChanged writes back.
            CustomControls.ColumnInfo col = new ColumnInfo(MainAttachment.AttachmentId.GridFieldName, MainAttachment.AttachmentId.Caption, 60);
            col.Visable = false;
            col.ColumnType = ColumnInfo.eColumnType.simple_Num;
            grdText.stringGrid.ColInfo.Add(col);

            col = new ColumnInfo(MainAttachment.AttachmentName.GridFieldName, MainAttachment.AttachmentName.Caption, 300);
            col.ColumnType = ColumnInfo.eColumnType.word;
            grdText.stringGrid.ColInfo.Add(col);

            col = new ColumnInfo(MainAttachment.AttachmentExtension.GridFieldName, MainAttachment.AttachmentExtension.Caption, 40);
            col.ReadOnly = true;
            col.ColumnType = ColumnInfo.eColumnType.word;
            grdText.stringGrid.ColInfo.Add(col);

            col = new ColumnInfo(MainAttachment.CreatorName.GridFieldName, MainAttachment.CreatorName.Caption, 100);
            col.ReadOnly = true;
            col.ColumnType = ColumnInfo.eColumnType.word;
            grdText.stringGrid.ColInfo.Add(col);

            col = new ColumnInfo(MainAttachment.CreateDate.GridFieldName, MainAttachment.CreateDate.Caption, 118);
            col.ReadOnly = true;
            col.ColumnType = ColumnInfo.eColumnType.word;
            grdText.stringGrid.ColInfo.Add(col);

            // Hidden ScanId column: every command tests it to choose between attachment handling
            // (0) and scan handling (positive).
            col = new ColumnInfo("ScanId", "کد عکس", 60);
            col.Visable = false;
            col.ColumnType = ColumnInfo.eColumnType.simple_Num;
            grdText.stringGrid.ColInfo.Add(col);

            grdText.stringGrid.ShowColumn();


            // After the columns are shown, a trailing row with an empty name, such as a blank
            // new-record row, is removed with new records briefly disabled; new records are then
            // allowed again.
            if (grdText.stringGrid.RowCount > 0)
            {
                grdText.AllowNewRecord = false;
                grdText.stringGrid.MoveLast();
                if (grdText.stringGrid.CurrentRow.Cells[MainAttachment.AttachmentName.GridFieldName].ToStringDBNULL() == "")
                    grdText.DeleteRows();
            }
            grdText.AllowNewRecord = true;
        }

        /// <summary>
        /// Order matters: load the data in mode 0, build the columns, hook double-click, and only
        /// then set IsColumAutoSized, so row changes raised during binding do not issue updates.
        /// </summary>
        private void frmAttachment_Load(object sender, EventArgs e)
        {
            btnSave_Click(0);
            AddInfoColumn();
            grdText.stringGrid.RowDoubleClick += stringGrid_RowDoubleClick;
            IsColumAutoSized = true;
        }

        /// <summary>
        /// Double-clicking a row opens it the same way as the show-file command.
        /// </summary>
        void stringGrid_RowDoubleClick(object sender, RowActionEventArgs e)
        {
            ButoonOpenFile_Click(e.Row);
        }

        /// <summary>
        /// نمایش و ویرایش سند
        /// </summary>
        void ButoonOpenFile_Click(GridEXRow Row)
        {
            // Three branches. .doc and .docx rows go to ShowWord with the id and the full name;
            // rows with a positive ScanId open the scanner form; any other row is opened outside
            // the application. That last branch reads the grid's current row, not Row. In memory
            // mode its bytes come from _AttachFile by matching the name cell; otherwise GetInfo
            // fetches them by AttachmentId.
            DataRow row = Row.GetDataRow();
            if (row[MainAttachment.AttachmentExtension.GridFieldName].ToStringDBNULL() == ".doc"
                || row[MainAttachment.AttachmentExtension.GridFieldName].ToStringDBNULL() == ".docx")
            {
                ShowWord(row[MainAttachment.AttachmentId.GridFieldName].ToInt(0),
                    row[MainAttachment.AttachmentName.GridFieldName].ToStringDBNULL() + row[MainAttachment.AttachmentExtension.GridFieldName].ToStringDBNULL());
                return;
            }

            if (row["ScanId"].ToInt(0) > 0)
            {
                btnScanner_Click();
                return;
            }

            // The Temporary attribute is passed to ShowAttachOutSide along with the file bytes,
            // the full name and the extension.
            FileAttributes fileAttribute = FileAttributes.Temporary;

            MainAttachment.ShowAttachOutSide(
                _frmVoucherStatus == false ? _AttachFile
                .Where(a => a.Name == Convert.ToString(grdText.stringGrid["AttachmentName"].Value))
                .Select(b => b.FileStreem).FirstOrDefault()
                : MainAttachment.GetInfo(FData.SessionId, grdText.stringGrid.CurrentRow.Cells["AttachmentId"].Value.ToInt(0))
                , grdText.stringGrid["AttachmentName"].Value.ToStringDBNULL() + grdText.stringGrid["AttachmentExtension"].Value.ToStringDBNULL()
                , grdText.stringGrid["AttachmentExtension"].Value.ToStringDBNULL(), fileAttribute, true);

        }

        /// <summary>  
        /// ایجاد آتریبوت برای فایلهایی با فرمت 7zip
        /// </summary>
        private AutoAttachment.AutoAttachmentInfo Create7zipAtt()
        {
            // Returns the AutoAttachmentInfo stored in cmdNewWord1.Tag when one is there, or a new
            // empty instance otherwise.
            AutoAttachment.AutoAttachmentInfo att = new AutoAttachment.AutoAttachmentInfo();
            if (this.cmdNewWord1.Tag != null)
            {
                att = (AutoAttachment.AutoAttachmentInfo)this.cmdNewWord1.Tag;
            }
            return att;
        }

        /// <summary>
        /// Process exit handler: it resets the attributes of the file the process opened to Normal,
        /// so a read-only or temporary attribute cannot block the delete, then deletes the file.
        /// Errors are ignored.
        /// </summary>
        void ps_Exited(object sender, EventArgs e)
        {
            try
            {
                FileInfo fi = new FileInfo(((Process)sender).StartInfo.FileName);
                fi.Attributes = FileAttributes.Normal;
                File.Delete(((Process)sender).StartInfo.FileName);
            }
            catch { }
        }

        /// <summary>
        /// Mode 0 comes from Load, mode 1 after inserts in database mode, and mode 2 after the
        /// scanner form closes. The database is queried when no _AttachTable was supplied or when
        /// the mode is 2; otherwise copies of _AttachTable are bound.
        /// </summary>
        void btnSave_Click(Int32 Mode)
        {
            if (_AttachTable == null || Mode == 2)
            {
                // In memory mode the header argument is 0; otherwise the real header id is used
                // with _TableId. A null result is reported and leaves the grid's current source
                // unchanged.
                if (MainAttachment.MainShow(FData.SessionId, _frmVoucherStatus == false ? 0 : _VoucherHeaderId, _TableId, 3, false, null, true) == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در خواندن اطلاعات");
                }
                else
                {
                    // Adds ScanId when the query result lacks it, so scan rows can share the
                    // table; attachment rows leave it empty, and the rest of the form treats them
                    // as ScanId 0.
                    if (MainAttachment.MainTable.Columns.IndexOf("ScanId") == -1)
                        MainAttachment.MainTable.Columns.Add("ScanId", typeof(Int32));

                    // Scans are read with the real _TableId and _VoucherHeaderId in both modes. If
                    // this read fails, an error is shown but the attachment rows are still bound
                    // below.
                    DataTable ScanTable = MainScan.MainShow(FData.SessionId, null, _TableId, _VoucherHeaderId, null, null, 0, 0);
                    if (ScanTable == null)
                        FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در خواندن اطلاعات");
                    else
                    foreach (DataRow ScanRow in ScanTable.Rows)
                    {
                        DataRow NewRow = MainAttachment.MainTable.NewRow();
                        NewRow["ScanId"] = ScanRow["ScanId"];
                        // Display name for a scan: "invoice.png" has the extension ".png" and
                        // becomes "invoice"; a name without an extension is kept as it is; an
                        // empty name gets the fixed default caption. Replace removes every
                        // occurrence of the extension text, so "a.png.png" becomes "a". The
                        // extension column is always set to ".jpg".
                        String ImageName = ScanRow["ImageName"].ToStringDBNULL();
                        String ImageExtension = Path.GetExtension(ImageName);
                        NewRow[MainAttachment.AttachmentName.GridFieldName] = ImageName == "" ? "تصویر"
                            : (ImageExtension == "" ? ImageName : ImageName.Replace(ImageExtension, ""));
                        NewRow[MainAttachment.AttachmentExtension.GridFieldName] = ".jpg";
                        NewRow[MainAttachment.CreatorName.GridFieldName] = ScanRow["CreatorName"];
                        NewRow[MainAttachment.CreateDate.GridFieldName] = ScanRow[MainScan.CreateDate.GridFieldName];
                        MainAttachment.MainTable.Rows.Add(NewRow);
                    }
                    // Rebinding replaces the grid's rows and raises row changes, which save the
                    // tracked row's name once Load has completed.
                    grdText.stringGrid.DataSource = MainAttachment.MainTable;
                }
            }
            else
            {
                // Two separate copies are made, so grid edits reach neither
                // MainAttachment.MainTable nor the caller's _AttachTable.
                MainAttachment.MainTable = _AttachTable.Copy();
                grdText.stringGrid.DataSource = _AttachTable.Copy();
            }
        }

        private void UICommandBar1_CommandClick(object sender, CommandEventArgs e)
        {
            // Compares against the bar instances (cmdAdd1 and the others), since those are the
            // objects raised by the bar's CommandClick.
            if (e.Command == cmdAdd1)
                Button_Click();
            else if (e.Command == cmdDelete1)
                DelBtn_Click();
            else if (e.Command == cmdExit1)
                this.Close();
            else if (e.Command == cmdSaveToFolder1)
                SaveToFileButton_Click();
            else if (e.Command == cmdNewWord1)
            {
                // Asks for a name and opens an empty Word document under that name plus ".doc";
                // the id 0 makes its first save insert a new attachment.
                frmGetFileName frm = new frmGetFileName(FData);
                if (frm.ShowDialog() == DialogResult.OK)
                    ShowWord(0, frm.FileName + ".doc");
            }
            else if (e.Command == cmdShowFile1)
                ButoonOpenFile_Click(grdText.stringGrid.CurrentRow);
            else if (e.Command == cmdScanner1)
                btnScanner_Click();
        }

        void Button_Click()
        {
            // With size checking on, SumSize starts as the total FileSize of the grid rows that
            // are not deleted, so the limit covers files added earlier; this needs a FileSize
            // column in the bound table.
            Double SumSize = 0;
            if (!_CheckSize)
                SumSize = 0;
            else
                SumSize = (grdText.stringGrid.DataSource as DataTable).AsEnumerable().Where(a => a.RowState != DataRowState.Deleted).Sum(a => a["FileSize"].ToInt(0));


            // ofdFile allows multiple selection, and each chosen file is read in full. Files whose
            // extension contains "doc" (.doc, .docx) are compressed with CommonTask.Compress,
            // matching the decompression attempts in ShowWord and SaveToFileButton_Click.
            if (ofdFile.ShowDialog() == DialogResult.OK)
            {
                AutoAttachment Attachment = new AutoAttachment(FData.MiddleLayer);
                foreach (String FileName in ofdFile.FileNames)
                {
                    FileInfo fi = new FileInfo(FileName);
                    Byte[] Info = null;
                    if (fi.Extension.Contains("doc"))
                        Info = CommonTask.Compress(File.ReadAllBytes(FileName));
                    else
                        Info = File.ReadAllBytes(FileName);

                    // The size check runs after the bytes are read. A rejected file is skipped
                    // after its message, and SumSize grows only for accepted files.
                    if (_CheckSize && !CheckAllowFileSize(fi, ref SumSize))
                    {
                        continue;
                    }

                    if (_frmVoucherStatus.Value)
                    {
                        // Database mode inserts one attachment with id 0. The key is
                        // _AttachKeyValue when it has a value, otherwise _VoucherHeaderId. A
                        // positive result appends a grid row holding the full file name.
                        Int32 ret = Attachment.MainInsert(null, FData.SessionId, 
                            AutoAttachment.eAttachmentType.TextFile, 
                            new List<AutoAttachment.Attachment>
                            {
                                new AutoAttachment.Attachment
                                {
                                    AttachmentId = 0,
                                    FileStreem = Info,
                                    Name = fi.Name
                                } 
                            }, _TableId
                            , _AttachKeyValue.HasValue ? _AttachKeyValue : _VoucherHeaderId);
                        if (ret > 0)
                        {
                            grdText.AddNewRow();
                            grdText.stringGrid.MoveLast();
                            grdText.stringGrid[MainAttachment.AttachmentName.GridFieldName].Value = fi.Name;
                        }
                    }
                    else
                    {
                        // Memory mode keeps the bytes in _AttachFile with id 1. The new row's name
                        // cell holds fi.Name with its extension, the same string
                        // ButoonOpenFile_Click and DelBtn_Click use to find the entry again.
                        if (_AttachFile == null)
                            _AttachFile = new List<AutoAttachment.Attachment>();

                        _AttachFile.Add(new AutoAttachment.Attachment
                        {
                            AttachmentId = 1,
                            FileStreem = Info,
                            Name = fi.Name
                        });

                        grdText.AddNewRow();

                        grdText.stringGrid.MoveLast();
                        grdText.stringGrid[MainAttachment.AttachmentName.GridFieldName].Value = fi.Name;
                        
                        // FileSize is written so that later size checks and _TotalSize include
                        // this file.
                        grdText.stringGrid.CurrentRow.GetDataRow()["FileSize"] = fi.Length;
                    }
                }

                // In database mode the grid is reloaded so that server-assigned ids, extensions,
                // creators and dates replace the rows added above; this is skipped when the caller
                // supplied _AttachTable.
                if (_frmVoucherStatus.Value && _AttachTable == null)
                    btnSave_Click(1);
            }

        }

        /// <summary>
        /// Rejects a file when it alone exceeds the limit, or when the running total plus the file
        /// exceeds it. Example: with a limit of 2,097,152 bytes (2048 KB), SumSize 1,500,000 and a
        /// 700,000-byte file, the first check passes but the total of 2,200,000 fails, so SumSize
        /// stays unchanged. The result of GetAllowFileSize is ignored, so when it fails the limit
        /// is 0 and any non-empty file is rejected.
        /// </summary>
        Boolean CheckAllowFileSize(FileInfo fi, ref Double SumSize)
        {
            Int64 AllowFileSize = 0;
                GetAllowFileSize(out AllowFileSize);


            if (fi.Length > AllowFileSize)
            {
                // Sizes in the message are whole kilobytes from integer division, so a 1,500-byte
                // file shows as 1.
                FData.MiddleLayer.MessageCenter.ShowMessage("تعداد کل لمیت فایل پیوست بیش از مجاز می باشد<تعداد کیلو بایت حجم فایل " + fi.Length / 1024 + "><نام  فایل" +
                    fi.FullName + "><حجم حداکثر فایل های ضمیمه " + AllowFileSize / 1024 + ">فایل ذیل حذف و ثبت نشد", false);
                return false;
            }
            else
                //اگر جمع حجم فایل های قبلی با حجم فایل آینده بیش از حجم تعیین شده باشد
                if ((SumSize + fi.Length) > AllowFileSize)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(
                        "حجم کل فایل های پیوست بالای لمیت مجاز می باشد در صورت درج این فایل میزان حجم مجاز پیوست ها بیش "
                        + "از حجم مجاز شما می شود<میزان حجم کل پیوست های فعلی شما " + ((SumSize + fi.Length) / 1024).ToString() + "><حجم حداکثر فایل های ضمیمه " + AllowFileSize / 1024 +
                        "><نام فایل جاری شما" + fi.FullName + ">"
                        + "فایل ذیل حذف و ثبت نشد");
                    return false;
                }
                else
                {
                    SumSize = SumSize + fi.Length;
                    return true;
                }
        }

        /// <summary> 
        /// تعیین اندازه فایل پیوست مجاز از سیستم
        /// </summary>                
        Boolean GetAllowFileSize(out Int64 SumSize)
        {
            // Reads the current session user's attachment limit through ShowAutoSizeAttachment.
            // The TableJoinDesc value of the first row is parsed as kilobytes and multiplied by
            // 1024, so "500" becomes 512,000 bytes and an unparsable value becomes 0. With no
            // rows, SizeLetterAttachment from the system settings is used, also multiplied by
            // 1024. A null query result gives 0 and false.
            SysTablesUser STU = new SysTablesUser(FData.MiddleLayer);
            TBaseOperation.TMethodInfo _MethodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            _MethodInfo.Filters.AddManualFilters("ا", 1);



            if (STU.ShowAutoSizeAttachment(FData.SessionId, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, -1, _MethodInfo) == null)
            {
                SumSize = 0;
                return false;
            }

            if (STU.MainTable.Rows.Count > 0)
            {
                Int64 _SumSize;
                long.TryParse(Convert.ToString(STU.MainTable.Rows[0][STU.TableJoinDesc.GridFieldName]), out _SumSize);
                SumSize = _SumSize * 1024;
                return true;
            }
            else
            {
                SumSize = (Int64)FData.SysSetting.AutoSetting.SizeLetterAttachment * 1024;
                return true;
            }
        }

        private void frmAttachment_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Sum of FileSize for rows that are not deleted, divided by 1024 as integers
                // before being stored as a Double: 3,000 bytes gives 2. Any error, such as a
                // missing FileSize column, leaves the previous value.
                _TotalSize = (grdText.stringGrid.DataSource as DataTable).AsEnumerable().Where(a => a.RowState != DataRowState.Deleted).Sum(a => a["FileSize"].ToInt(0)) / 1024;
            }
            catch { }
        }


        private void SaveToFileButton_Click()
        {
            // Exports the checked rows, or only the current row when none is checked, into a
            // folder the user picks. Attachment files are written first and scan images second;
            // files with the same name in that folder are overwritten.
            if (grdText.stringGrid.CurrentRow == null)
                return;

            Boolean AddImage = false;

            if (btnfolderSaveDialog.ShowDialog() == DialogResult.OK)
            {
                using (AutoAttachment Att = new AutoAttachment(FData.MiddleLayer))
                {
                    //اگر متنی داشت
                    GridEXRow[] Grxs = ((PrimaryGrid)grdText.stringGrid).GetCheckedRows();
                    // When nothing is checked, only the current row is used, and this pass runs
                    // only if that row is an attachment (ScanId 0).
                    if (Grxs.Count() == 0)
                    {
                        AddImage = grdText.stringGrid.CurrentRow.Cells["ScanId"].Value.ToInt(0) == 0;
                        Grxs = new GridEXRow[] { grdText.stringGrid.CurrentRow };
                    }
                    else
                        AddImage = Grxs.Any(a => a.Cells["ScanId"].Value.ToInt(0) == 0);
                    if (AddImage)
                    {
                        // Fetches file contents only for the AttachmentIds of the target
                        // attachment rows; a null result aborts the whole export, so the scan pass
                        // does not run either.
                        if (Att.MainShow(FData.SessionId, _frmVoucherStatus == false ? 0 : _VoucherHeaderId, _TableId, 3, true
                            , Grxs.Where(a => a.Cells["ScanId"].Value.ToInt(0) == 0).
                            Select(a => a.Cells[MainAttachment.AttachmentId.GridFieldName].Value)
                            .ToList(), false) == null)
                        {
                            FData.MiddleLayer.MessageCenter.ShowMessageError("خطای در خواندن اطلاعات");
                            return;
                        }
                        //برای هر تعداد سطر برگشته در دیتاتیبل
                        foreach (DataRow dw in Att.MainTable.Rows)
                        {
                            // Word files are stored compressed. If decompression fails, the bytes
                            // from the InfoDoc column are written instead. The output name is the
                            // stored attachment name.
                            Byte[] FileData = (Byte[])dw[AutoAttachment.AttachTable.FileStreem.GridFieldName];
                            String PathExtention = System.IO.Path.GetExtension(dw[Att.AttachmentName.FieldName].ToString());
                            String FilePath = btnfolderSaveDialog.SelectedPath + "\\" + dw[Att.AttachmentName.FieldName].ToString();

                            if (PathExtention == ".doc" || PathExtention == ".docx")
                            {
                                try
                                { FileData = CommonTask.Decompress(FileData, 4096); }
                                catch { FileData = (Byte[])dw[AutoAttachment.AttachTable.InfoDoc.GridFieldName]; }
                            }

                            File.WriteAllBytes(FilePath, FileData);
                        }
                    }

                }

                using (SysScan Scan = new SysScan(FData.MiddleLayer))
                {
                   // The checked rows are read again so this pass selects its own targets; with
                   // none checked, it runs only when the current row is a scan.
                   GridEXRow[] Grxs = ((PrimaryGrid)grdText.stringGrid).GetCheckedRows();
                   if (Grxs.Count() == 0)
                   {
                       AddImage = grdText.stringGrid.CurrentRow.Cells["ScanId"].Value.ToInt(0) > 0;
                       Grxs = new GridEXRow[] { grdText.stringGrid.CurrentRow };
                   }
                   else
                       AddImage = Grxs.Any(a => a.Cells["ScanId"].Value.ToInt(0) > 0);
                   if (AddImage)
                    {
                        TBaseOperation.TMethodInfo _MethodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                        //هر قسمتی که عکس داشته همه را برمی گردانیم
                        DataTable dt = Scan.MainShow(FData.SessionId, null, null, null, null, Grxs
                            .Where(a => a.Cells["ScanId"].Value.ToInt(0) > 0)
                            .Select(a => a.Cells["ScanId"].Value).ToList(), 0, 0);
                        if (dt == null)
                        {
                            FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در بازکردن عکس در جدول ها");
                            return;
                        }
                        foreach (DataRow r in dt.Rows)
                        {
                            Byte[] FileData = (Byte[])r[SysScan.SysScanTable.ScanImage.GridFieldName];
                            // Each image is matched back to its grid row by ScanId. The file name
                            // is the stored ImageName when present; otherwise it is the grid name
                            // plus "." and the grid extension, or "jpg" when that is empty, so the
                            // name "scan" with an empty extension gives "scan.jpg".
                            GridEXRow GridRow = Grxs.Where(a => a.Cells["ScanId"].Value.ToInt(0) == r[Scan.ScanId.GridFieldName].ToInt(0)).FirstOrDefault();
                            String FilePath = btnfolderSaveDialog.SelectedPath + "\\" +
                                (
                                    (r[MainScan.ImageName.GridFieldName].ToStringDBNULL() != "") ?
                                     r[MainScan.ImageName.GridFieldName].ToStringDBNULL()
                                      :
                                    GridRow.Cells[MainAttachment.AttachmentName.GridFieldName].Value.ToStringDBNULL())
                                + (r[MainScan.ImageName.GridFieldName].ToStringDBNULL() != "" ? "" : "." +
                                   (GridRow.Cells[MainAttachment.AttachmentExtension.GridFieldName].Value
                                    .ToStringDBNULL() == "" ? "jpg" : GridRow.Cells[MainAttachment.AttachmentExtension.GridFieldName].Value.ToStringDBNULL()));

                            File.WriteAllBytes(FilePath, FileData);
                        }
                    }
                }
            }

        }

        void DelBtn_Click()
        {
            // A negative Row means there is no current row, so there is nothing to delete.
            if (grdText.stringGrid.Row < 0)
                return;
            // Checked rows are split by ScanId; when none are checked, the current row alone goes
            // into the matching list.
            List<GridEXRow>
            AttachRows = ((PrimaryGrid)this.grdText.stringGrid).GetCheckedRows().Where(a => a.Cells["ScanId"].Value.ToInt(0) == 0).ToList();
            List<GridEXRow>
            ScanRows = ((PrimaryGrid)this.grdText.stringGrid).
                GetCheckedRows().Where(a => a.Cells["ScanId"].Value.ToInt(0) > 0).ToList();

            if (AttachRows.Count == 0 && ScanRows.Count == 0)
                if (this.grdText.stringGrid.CurrentRow.Cells["ScanId"].Value.ToInt(0) == 0)
                    AttachRows.Add(this.grdText.stringGrid.CurrentRow);
                else
                    ScanRows.Add(this.grdText.stringGrid.CurrentRow);

            // The confirmation shows the combined count of attachment and scan rows to be removed.
            if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا از حذف رکورد های مربوط به پیوست ها" + (AttachRows.Count + ScanRows.Count).ToString() + " (رکورد(ها" + " اطمینان دارید؟"))
                return;
            // Database mode deletes attachments first and then scans, stopping with a formatted
            // message at the first failure. Records deleted before that failure stay deleted,
            // while the grid is left unchanged.
            if (_frmVoucherStatus.Value)
            {

                foreach (var t in AttachRows)
                {
                    MainAttachment.AttachmentId.Value = t.Cells[MainAttachment.AttachmentId.GridFieldName].Value;
                    if (!MainAttachment.MainDelete(FData.SessionId))
                    {
                        FData.MiddleLayer.ShowFormatedMess(106001, true, false);
                        return;
                    }
                }

                foreach (var t in ScanRows)
                {
                    MainScan.ScanId.Value = t.Cells["ScanId"].Value;
                    if (!MainScan.MainDelete(FData.SessionId))
                    {
                        FData.MiddleLayer.ShowFormatedMess(106001, true, false);
                        return;
                    }
                }

                grdText.DeleteRows();
            }
            else
            {
                // Memory mode removes the matching _AttachFile entry by name for attachment rows;
                // scan rows are only removed from the grid. A name without a match passes null to
                // List.Remove, which returns false and changes nothing.
                foreach (var t in AttachRows)
                {
                    _AttachFile.Remove(_AttachFile.Where(a => a.Name == Convert.ToString(t.Cells[MainAttachment.AttachmentName.GridFieldName].Value)).FirstOrDefault());
                }
                grdText.DeleteRows();
            }
        }
        #endregion



        #endregion

        void btnScanner_Click()
        {
            // Looks up the table name and caption for _TableId in SysTables, falling back to two
            // empty strings.
            String[] Temp = FData.MiddleLayer.SysTables.AsEnumerable()
                .Where(a => Convert.ToInt32(a["TableId"]) == _TableId)
                .Select(a => new String[] { a["TableName"].ToString(), a["Caption"].ToString() })
                .FirstOrDefault();
            if (Temp == null || Temp.Count() == 0)
                Temp = new String[] { "", "" };
            // Opens the scanner form modally with this record's keys and permissions, then reloads
            // in mode 2, which queries the database even when _AttachTable was supplied, so new or
            // deleted scans show up.
            FormScanner _Frm = new FormScanner(this.FData, _TableId, _VoucherHeaderId, 0, Temp[0], Temp[1], _CanDelete, _CanInsert);
            _Frm.ShowDialog();
            btnSave_Click(2);
        }

        #region Word

        /// <summary>
        /// Opens a Word attachment for editing and saves changes back through SaveAttachmentData.
        /// The main path loads the stored bytes, tries Word_New.Open, and falls back to the hosted
        /// Word in OfficeService when Open returns false. If the main path throws, a second path
        /// opens a temporary copy instead. Errors found before editing starts are reported in the
        /// finally block.
        /// </summary>
        void ShowWord(int AttachmentId, string AttachmentName)
        {
            CustomControls.OfficeService officeService1 = null;
            Types.CustomException exp = null;
            Boolean cancel = false;
            Byte[] info = null;

            CustomControls.Word_New wn = new CustomControls.Word_New();

            try
            {
                try
                {
                    Boolean hasRow = false;

                    // GetAttachmentDataFromDb returns its error instead of throwing it; the error
                    // is thrown here so the fallback path in the catch block handles it.
                    exp = GetAttachmentDataFromDb(ref hasRow, ref info, ref cancel, ref AttachmentId);

                    if (exp != null)
                        throw exp;

                    if (!cancel)
                    {
                        officeService1 = new CustomControls.OfficeService();
                        if (hasRow)
                        {
                            // Stored Word bytes may or may not be compressed, so decompression is
                            // tried and the raw bytes are used when it fails.
                            Byte[] _DecInfo = null;
                            try
                            {
                                _DecInfo = CommonTask.Decompress(info, 4096);
                            }
                            catch { }

                            if (!wn.Open(_DecInfo == null ? info : _DecInfo, false, true))
                            {
                                officeService1.Word.Connect(_DecInfo == null ? info : _DecInfo);

                                // The hosted editor's save is cancelled and the document marked
                                // saved; the buffer is then compressed and stored. The captured
                                // AttachmentId is updated by the first insert, so for a new
                                // document id 0 becomes, say, 57, and later saves update record
                                // 57.
                                officeService1.Word.Saveing += (obj, args) =>
                                {
                                    Byte[] data = officeService1.Word.Buffer;

                                    data = CommonTask.Compress(data);

                                    args.Cancel = true;
                                    officeService1.Word.Saved = true;

                                    exp = SaveAttachmentData(ref AttachmentId, data, AttachmentName);

                                    if (exp != null)
                                    {
                                        FData.MiddleLayer.MessageCenter.ShowMessage("خطا در ایجاد فایل " + exp.Message);
                                        return;
                                    }

                                    // A document that had no stored row gets a grid row with its
                                    // new id, the .doc extension and the name as passed in.
                                    if (!hasRow)
                                    {
                                        grdText.AddNewRow();
                                        grdText.stringGrid.MoveLast();
                                        grdText.stringGrid[MainAttachment.AttachmentId.GridFieldName].Value = AttachmentId;
                                        grdText.stringGrid[MainAttachment.AttachmentExtension.GridFieldName].Value = ".doc";
                                        grdText.stringGrid[MainAttachment.AttachmentName.GridFieldName].Value = AttachmentName;
                                    }
                                };


                                officeService1.Word.Show();
                                return;
                            }
                        }
                        else
                            wn.Open(new Byte[] { }, false, true);

                        // On close, the last file content is compressed and saved. For a new
                        // document, a current row with an empty name, such as a blank new-record
                        // row, is reused; otherwise a row is appended. The name is stored without
                        // its extension because the extension column holds ".doc".
                        wn.OnClose += (obj, args) =>
                        {
                            Byte[] data = wn.LastFileInfo;

                            data = CommonTask.Compress(data);

                            exp = SaveAttachmentData(ref AttachmentId, data, AttachmentName);

                            if (exp != null)
                            {
                                FData.MiddleLayer.MessageCenter.ShowMessage("خطا در ایجاد فایل " + exp.Message);
                                return;
                            }

                            if (!hasRow)
                            {
                                if (grdText.stringGrid.CurrentRow != null
                                    && grdText.stringGrid.CurrentRow.Cells[MainAttachment.AttachmentName.GridFieldName].Value.ToStringDBNULL() != "")
                                {
                                    grdText.AddNewRow();
                                    grdText.stringGrid.MoveLast();
                                }
                                grdText.stringGrid[MainAttachment.AttachmentId.GridFieldName].Value = AttachmentId;
                                grdText.stringGrid[MainAttachment.AttachmentExtension.GridFieldName].Value = ".doc";
                                grdText.stringGrid[MainAttachment.AttachmentName.GridFieldName].Value = Path.GetFileNameWithoutExtension(AttachmentName);
                            }

                        };
                    }
                }
                catch (Exception exp01)
                {
                    // Fallback path: opens the bytes as a temporary file with a random name and
                    // the attachment's extension. The after-save flag and the read of LastFileInfo
                    // are marshalled to the UI thread when the event arrives on another thread. On
                    // close the content is compressed and saved with an empty file name.
                    try
                    {
                        Byte[] _DecInfo = null;
                        try
                        {
                            _DecInfo = CommonTask.Decompress(info, 4096);
                        }
                        catch { }

                        Action setFromWord = () => _FromWord = true;
                        wn.OnAfterSave += (s, ee) =>
                        {
                            if (InvokeRequired)
                                Invoke(setFromWord);
                        };

                        Action readInfo = () => info = wn.LastFileInfo;
                        wn.OnClose += (s, ee) =>
                        {
                            if (InvokeRequired)
                                Invoke(readInfo);
                            else
                                readInfo();
                            info = CommonTask.Compress(info);
                            exp = SaveAttachmentData(ref AttachmentId, info, "");
                            if (exp != null)
                                FData.MiddleLayer.MessageCenter.ShowMessage("خطا در ایجاد فایل " + exp.Message);
                        };

                        wn.Open(_DecInfo == null ? info : _DecInfo, false, true,
                            Path.GetTempPath() + Path.GetRandomFileName() + Path.GetExtension(AttachmentName));
                    }
                    catch (Exception exp02)
                    {
                        // When the fallback also fails, both messages are joined so the finally
                        // block can show them together.
                        exp = new CustomException(exp01.Message + " + " + exp02.Message);
                    }
                }
            }
            finally
            {
                // Only errors set before this point are shown here; save handlers that run later
                // show their own message.
                if (exp != null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("خطا در ایجاد فایل " + exp.Message);
                }
            }
        }

        /// <summary>
        /// Parses the bytes as XML with XmlResolver set to null, so no external resources are
        /// resolved while loading; any parse failure returns null.
        /// </summary>
        public XmlDocument GetEntryXmlDoc(byte[] Bytes)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                using (MemoryStream ms = new MemoryStream(Bytes))
                {
                    doc.Load(ms);
                }
                return doc;
            }
            catch
            {
                return null;
            }

        }

        /// <summary>
        /// Reads one attachment by header, table and id. A found row sets HasRow, the file bytes
        /// and the stored id; no row, as with id 0 for a new document, yields false, null and 0.
        /// Errors come back as a CustomException instead of being thrown, and cancel is always left
        /// false.
        /// </summary>
        protected CustomException GetAttachmentDataFromDb(ref Boolean HasRow, ref Byte[] info, ref Boolean cancel, ref int AttachId)
        {
            CustomException exp = null;
            cancel = false;

            try
            {
                using (AutoAttachment temp_Attachment = new AutoAttachment(FData.MiddleLayer))
                {
                    temp_Attachment.HeaderId.Value = _VoucherHeaderId;
                    temp_Attachment.TableId.Value = _TableId;

                    // The id filter is built from the integer AttachId, so only a number is placed
                    // in the condition text.
                    DataTable temp_Info = temp_Attachment.MainShow(FData.SessionId, new StringBuilder(
                        string.Format(" AND AttachmentId = {0} ", AttachId)), true, false);

                    if (temp_Info == null)
                        throw new Exception("خطا در بازخوانی اطلاعات از بانک");
                    if (temp_Info.Rows.Count > 0)
                    {
                        HasRow = true;
                        info = (Byte[])temp_Info.Rows[0][temp_Attachment.AttachmentFile.GridFieldName];
                        AttachId = (Int32)temp_Info.Rows[0][temp_Attachment.AttachmentId.GridFieldName];
                    }
                    else
                    {
                        HasRow = false;
                        info = null;
                        AttachId = 0;
                    }
                }
            }
            catch (Exception exp02)
            {
                exp = new CustomException("خطا در بارگذاری اطلاعات" + exp02.Message);
            }
            return exp;
        }

        /// <summary>
        /// With AttachId 0 the content is inserted as a new text-file attachment and the new id is
        /// written back through the ref, so the caller's next save becomes an update. A nonzero id
        /// updates the stored content with MainUpdateOnlyInfo. Failures are returned as a
        /// CustomException.
        /// </summary>
        CustomException SaveAttachmentData(ref Int32 AttachId, Byte[] Info, String FileName)
        {
            CustomException exp = null;


            try
            {
                using (AutoAttachment att = new AutoAttachment(FData.MiddleLayer))
                {
                    att.HeaderId.Value = _VoucherHeaderId;
                    att.TableId.Value = _TableId;
                    att.AttachmentName.Value = FileName;
                    att.AttachmentType.Value = 0;
                    if (AttachId == 0)
                    {
                        AttachId = att.MainInsert(FData.SessionId, AutoAttachment.eAttachmentType.TextFile, Info);

                        // An insert that returns zero or a negative id counts as a failure.
                        if (!(AttachId > 0))
                            throw new Exception("خطا در بارگذاری اطلاعات");
                    }
                    else
                    {
                        att.AttachmentId.Value = AttachId;
                        Boolean R = att.MainUpdateOnlyInfo(FData.SessionId, AttachId, Info, null);
                        if (!R)
                            throw new Exception("خطا در به روز رسانی اطلاعات فایل");
                    }
                }

            }
            catch (Exception exp02)
            {
                exp = new CustomException(@"خطا در بارگذاری فایل!" + exp02.Message);
            }
            return exp;
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Commands come in pairs: the unsuffixed ones are registered with UICommandManager1, and
        /// the ones ending in 1 are the instances placed on UICommandBar1, which the CommandClick
        /// handler compares against.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.UI.CommandBars.UICommandManager UICommandManager1;
        private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
        private Janus.Windows.UI.CommandBars.UICommandBar UICommandBar1;
        private Janus.Windows.UI.CommandBars.UICommand cmdAdd1;
        private Janus.Windows.UI.CommandBars.UICommand cmdDelete1;
        private Janus.Windows.UI.CommandBars.UICommand cmdExit1;
        private Janus.Windows.UI.CommandBars.UICommand cmdAdd;
        private Janus.Windows.UI.CommandBars.UICommand cmdDelete;
        private Janus.Windows.UI.CommandBars.UICommand cmdExit;
        private CustomControls.StringGridEX grdText;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
        private System.Windows.Forms.OpenFileDialog ofdFile;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Janus.Windows.UI.CommandBars.UICommand cmdSaveToFolder1;
        private Janus.Windows.UI.CommandBars.UICommand cmdSaveToFolder;
        private System.Windows.Forms.FolderBrowserDialog btnfolderSaveDialog;
        private Janus.Windows.UI.CommandBars.UICommand cmdNewWord1;
        private Janus.Windows.UI.CommandBars.UICommand cmdNewWord;
        private Janus.Windows.UI.CommandBars.UICommand cmdShowFile1;
        private Janus.Windows.UI.CommandBars.UICommand cmdShowFile;
        private Janus.Windows.UI.CommandBars.UICommand cmdScanner1;
        private Janus.Windows.UI.CommandBars.UICommand cmdScanner;

        /// <summary>
        /// Builds the toolbar, the grid and the dialogs. ofdFile is set to allow several files at
        /// once, which the loop in Button_Click relies on. It also wires CommandClick, FormClosing
        /// and Load to their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAttachment));
            this.UICommandManager1 = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.UICommandBar1 = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.cmdExit1 = new Janus.Windows.UI.CommandBars.UICommand("cmdExit");
            this.cmdAdd1 = new Janus.Windows.UI.CommandBars.UICommand("cmdAdd");
            this.cmdNewWord1 = new Janus.Windows.UI.CommandBars.UICommand("cmdNewWord");
            this.cmdScanner1 = new Janus.Windows.UI.CommandBars.UICommand("cmdScanner");
            this.cmdDelete1 = new Janus.Windows.UI.CommandBars.UICommand("cmdDelete");
            this.cmdShowFile1 = new Janus.Windows.UI.CommandBars.UICommand("cmdShowFile");
            this.cmdSaveToFolder1 = new Janus.Windows.UI.CommandBars.UICommand("cmdSaveToFolder");
            this.cmdAdd = new Janus.Windows.UI.CommandBars.UICommand("cmdAdd");
            this.cmdDelete = new Janus.Windows.UI.CommandBars.UICommand("cmdDelete");
            this.cmdExit = new Janus.Windows.UI.CommandBars.UICommand("cmdExit");
            this.cmdSaveToFolder = new Janus.Windows.UI.CommandBars.UICommand("cmdSaveToFolder");
            this.cmdNewWord = new Janus.Windows.UI.CommandBars.UICommand("cmdNewWord");
            this.cmdShowFile = new Janus.Windows.UI.CommandBars.UICommand("cmdShowFile");
            this.cmdScanner = new Janus.Windows.UI.CommandBars.UICommand("cmdScanner");
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.grdText = new CustomControls.StringGridEX();
            this.ofdFile = new System.Windows.Forms.OpenFileDialog();
            this.btnfolderSaveDialog = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UICommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UICommandBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // 
            // UICommandManager1
            // 
            this.UICommandManager1.BottomRebar = this.BottomRebar1;
            this.UICommandManager1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.UICommandBar1});
            this.UICommandManager1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdAdd,
            this.cmdDelete,
            this.cmdExit,
            this.cmdSaveToFolder,
            this.cmdNewWord,
            this.cmdShowFile,
            this.cmdScanner});
            this.UICommandManager1.ContainerControl = this;
            this.UICommandManager1.Id = new System.Guid("3b9f2c6e-5a41-4d7b-9e08-1c2d3e4f5a6b");
            this.UICommandManager1.LeftRebar = this.LeftRebar1;
            this.UICommandManager1.LockCommandBars = true;
            this.UICommandManager1.RightRebar = this.RightRebar1;
            this.UICommandManager1.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.UICommandManager1.TopRebar = this.TopRebar1;
            this.UICommandManager1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // BottomRebar1
            // 
            this.BottomRebar1.CommandManager = this.UICommandManager1;
            this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomRebar1.Location = new System.Drawing.Point(0, 532);
            this.BottomRebar1.Name = "BottomRebar1";
            this.BottomRebar1.Size = new System.Drawing.Size(758, 0);
            // 
            // UICommandBar1
            // 
            this.UICommandBar1.CommandManager = this.UICommandManager1;
            this.UICommandBar1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdExit1,
            this.cmdAdd1,
            this.cmdNewWord1,
            this.cmdScanner1,
            this.cmdDelete1,
            this.cmdShowFile1,
            this.cmdSaveToFolder1});
            this.UICommandBar1.Key = "CommandBar1";
            this.UICommandBar1.Location = new System.Drawing.Point(0, 0);
            this.UICommandBar1.Name = "UICommandBar1";
            this.UICommandBar1.RowIndex = 0;
            this.UICommandBar1.Size = new System.Drawing.Size(488, 28);
            this.UICommandBar1.Text = "CommandBar1";
            this.UICommandBar1.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.UICommandBar1_CommandClick);
            // 
            // cmdExit1
            // 
            this.cmdExit1.Image = ((System.Drawing.Image)(resources.GetObject("cmdExit1.Image")));
            this.cmdExit1.Key = "cmdExit";
            this.cmdExit1.Name = "cmdExit1";
            this.cmdExit1.Text = "خروج";
            this.cmdExit1.ToolTipText = "خروج";
            // 
            // cmdAdd1
            // 
            this.cmdAdd1.Image = ((System.Drawing.Image)(resources.GetObject("cmdAdd1.Image")));
            this.cmdAdd1.Key = "cmdAdd";
            this.cmdAdd1.Name = "cmdAdd1";
            this.cmdAdd1.Text = "افزودن";
            this.cmdAdd1.ToolTipText = "افزودن فایل";
            // 
            // cmdNewWord1
            // 
            this.cmdNewWord1.Image = ((System.Drawing.Image)(resources.GetObject("cmdNewWord1.Image")));
            this.cmdNewWord1.Key = "cmdNewWord";
            this.cmdNewWord1.Name = "cmdNewWord1";
            this.cmdNewWord1.Text = "سند ورد جدید";
            // 
            // cmdScanner1
            // 
            this.cmdScanner1.Image = ((System.Drawing.Image)(resources.GetObject("cmdScanner1.Image")));
            this.cmdScanner1.Key = "cmdScanner";
            this.cmdScanner1.Name = "cmdScanner1";
            this.cmdScanner1.Text = "اسکنر";
            // 
            // cmdDelete1
            // 
            this.cmdDelete1.Image = ((System.Drawing.Image)(resources.GetObject("cmdDelete1.Image")));
            this.cmdDelete1.Key = "cmdDelete";
            this.cmdDelete1.Name = "cmdDelete1";
            this.cmdDelete1.Text = "حذف";
            this.cmdDelete1.ToolTipText = "حذف";
            // 
            // cmdShowFile1
            // 
            this.cmdShowFile1.Image = ((System.Drawing.Image)(resources.GetObject("cmdShowFile1.Image")));
            this.cmdShowFile1.Key = "cmdShowFile";
            this.cmdShowFile1.Name = "cmdShowFile1";
            this.cmdShowFile1.Text = "نمایش فایل";
            // 
            // cmdSaveToFolder1
            // 
            this.cmdSaveToFolder1.Image = ((System.Drawing.Image)(resources.GetObject("cmdSaveToFolder1.Image")));
            this.cmdSaveToFolder1.Key = "cmdSaveToFolder";
            this.cmdSaveToFolder1.Name = "cmdSaveToFolder1";
            this.cmdSaveToFolder1.Text = "ذخیره در پوشه";
            // 
            // cmdAdd
            // 
            this.cmdAdd.Key = "cmdAdd";
            this.cmdAdd.Name = "cmdAdd";
            // 
            // cmdDelete
            // 
            this.cmdDelete.Key = "cmdDelete";
            this.cmdDelete.Name = "cmdDelete";
            // 
            // cmdExit
            // 
            this.cmdExit.Key = "cmdExit";
            this.cmdExit.Name = "cmdExit";
            // 
            // cmdSaveToFolder
            // 
            this.cmdSaveToFolder.Key = "cmdSaveToFolder";
            this.cmdSaveToFolder.Name = "cmdSaveToFolder";
            // 
            // cmdNewWord
            // 
            this.cmdNewWord.Key = "cmdNewWord";
            this.cmdNewWord.Name = "cmdNewWord";
            // 
            // cmdShowFile
            // 
            this.cmdShowFile.Key = "cmdShowFile";
            this.cmdShowFile.Name = "cmdShowFile";
            // 
            // cmdScanner
            // 
            this.cmdScanner.Key = "cmdScanner";
            this.cmdScanner.Name = "cmdScanner";
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.CommandManager = this.UICommandManager1;
            this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar1.Location = new System.Drawing.Point(0, 28);
            this.LeftRebar1.Name = "LeftRebar1";
            this.LeftRebar1.Size = new System.Drawing.Size(0, 504);
            // 
            // RightRebar1
            // 
            this.RightRebar1.CommandManager = this.UICommandManager1;
            this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar1.Location = new System.Drawing.Point(758, 28);
            this.RightRebar1.Name = "RightRebar1";
            this.RightRebar1.Size = new System.Drawing.Size(0, 504);
            // 
            // TopRebar1
            // 
            this.TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.UICommandBar1});
            this.TopRebar1.CommandManager = this.UICommandManager1;
            this.TopRebar1.Controls.Add(this.uiGroupBox1);
            this.TopRebar1.Controls.Add(this.UICommandBar1);
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.Size = new System.Drawing.Size(758, 28);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox1.BorderColor = System.Drawing.Color.Transparent;
            this.uiGroupBox1.Location = new System.Drawing.Point(519, 6);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(236, 20);
            this.uiGroupBox1.TabIndex = 12;
            this.uiGroupBox1.Text = "";
            // 
            // grdText
            // 
            this.grdText.AllowChangeData = true;
            this.grdText.AllowNewRecord = true;
            this.grdText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdText.DoNotAddAnyRow = false;
            this.grdText.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdText.FuncMiladyToShamsi = null;
            this.grdText.FuncShamsiToMiladi = null;
            this.grdText.GetDate = null;
            this.grdText.GetTime = null;
            this.grdText.Location = new System.Drawing.Point(0, 28);
            this.grdText.MenuStringGrid = null;
            this.grdText.Name = "grdText";
            this.grdText.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdText.ShowOkButton = false;
            this.grdText.ShowToolBar = true;
            this.grdText.ShowViewButton = false;
            this.grdText.Size = new System.Drawing.Size(758, 504);
            this.grdText.TabIndex = 8;
            this.grdText.VisableSelector = true;
            // 
            // ofdFile
            // 
            this.ofdFile.FileName = "openFileDialog1";
            this.ofdFile.Multiselect = true;
            // 
            // frmAttachment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(758, 532);
            this.Controls.Add(this.grdText);
            this.Controls.Add(this.LeftRebar1);
            this.Controls.Add(this.RightRebar1);
            this.Controls.Add(this.TopRebar1);
            this.Controls.Add(this.BottomRebar1);
            this.Name = "frmAttachment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "پیوست ها";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAttachment_FormClosing);
            this.Load += new System.EventHandler(this.frmAttachment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UICommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UICommandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
