/*
 * Shows the files to be faxed in an editable grid, then stores one fax record per file, sending
 * the files first when the session is in fax mode. The constructor takes the file list. Load
 * builds the grid's DataTable, then its columns, then one row per file. The Send command checks
 * that every row has a fax number. It pairs each file with its grid row and, in fax mode, hands
 * the batch to FaxClass. It then inserts the header records through autoHeader and reports how
 * many failed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataApp;
using System.IO;
using CustomControls;
using Types;
using BaseOperationClass;
using BaseOperationClass.Auto;
using BaseOperationClass.System;
using System.Data;

namespace BaseF2
{
    public partial class frmFaxSending : BaseF2.frmBase
    {
        AutoFaxFile autoHeader;
        AutoFaxFile autoDetail;
        FaxClass fax;
        /// <summary>
        /// Each entry holds the header id in slot 0, the fax number in slot 1 and the file path in
        /// slot 2, as read by FillDataSource and CmdSendClick.
        /// </summary>
        List<string[]> lstfiles;
        int tableId;
        string formTitle = "";
        public frmFaxSending()
            : base()
        {
            // This constructor only builds the designer layout, so autoHeader, autoDetail and
            // lstfiles stay null.
            InitializeComponent();
        }

        public frmFaxSending(TData AData,int TableId, string FormTitle, List<string[]> lstFileInfos)
            : base(AData)
        {
            // autoDetail is used only for its field names, which name the grid columns. autoHeader
            // is filled and inserted once per sent file.
            autoHeader = new AutoFaxFile(FData.MiddleLayer);
            autoDetail = new AutoFaxFile(FData.MiddleLayer);

            tableId = TableId;
            formTitle = FormTitle; 
            lstfiles = lstFileInfos;
            
            InitializeComponent();
            // Attached after InitializeComponent, because stringGridEX1 and its inner grid are
            // created there.
            stringGridEX1.stringGrid.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(stringGrid_RowDoubleClick);
        }

        void stringGrid_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            // Opens the file in the row's FileName column with the shell's default program for
            // that file type.
            if (e.Row != null && e.Row.DataRow != null)
                System.Diagnostics.Process.Start((e.Row.DataRow as DataRowView)[((TBaseOperation.FieldInfo)autoDetail.FileName).GridFieldName].ToString());
        }

        private void catBottomBar_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            if(e.Command == cmdOk)
                CmdSendClick();
        }

        private void CmdSendClick()
        {
            string scheduledTime;
            // Each entry is header id, fax number, file path after any TIFF conversion, an empty
            // slot 3, description, page count 1, and an empty slot 6.
            List<object[]> lstOfNumbers = new List<object[]>();
            int msgsCount = 0; // تعدادی که برای آنها موفق به ارسال شده ایم یا به سرور ارسال کرده ایم
            List<object[]> failed = null;

            // Checks every grid row, including rows the user added, and sends nothing if any fax
            // number is null or empty.
            if ((stringGridEX1.stringGrid.DataSource as DataTable).AsEnumerable().Any(a=>a[((TBaseOperation.FieldInfo)autoDetail.FaxNumber).GridFieldName].ToStringDBNULL() == ""))
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("چند خط از جدول دارای شماره فاکس خالی هستند لذا ارسال صورت نمیگردید", false);
                return;
            }

            foreach (string[] item in lstfiles)
            {
                // Matches a grid row to the file by header id, with unparsable ids read as 0.
                // Files with no matching row are left out of the batch.
                var transferingObj = (stringGridEX1.stringGrid.DataSource as DataTable).AsEnumerable().Where(a => a[((TBaseOperation.FieldInfo)autoDetail.HeaderId).GridFieldName].ToInt(0) == item[0].ToInt(0)).FirstOrDefault();
                if (transferingObj != null)
                    lstOfNumbers.Add(new object[] { item[0], transferingObj[((TBaseOperation.FieldInfo)autoDetail.FaxNumber).GridFieldName],
                        TransformToTIf(item[2]), null, transferingObj[((TBaseOperation.FieldInfo)autoDetail.SendDesc).GridFieldName],1,null});// first item is header id
            }

            // Outside fax mode nothing is transmitted and failed stays null, so every entry is
            // only recorded.
            if (FData.IsFax)
            {
                // Created on the first send and reused for later sends from this form.
                if (fax == null)
                    fax = new FaxClass();
                failed = fax.SendMultiFaxMultiNumber(Environment.MachineName, ref lstOfNumbers);
            }
            if (failed != null)
            {
                foreach (object[] row in failed)
                {
                    // Each failed entry carries the header id in slot 0 and an Exception in slot
                    // 1. One error dialog is shown per entry.
                    FData.MiddleLayer.ShowError((row[1] as Exception).Message + "\r\n" + "آی دی فایل: " + row[0],"خطا");
                }
            }
            //fill main table
            scheduledTime = new SysValue(FData.MiddleLayer).GetServerDateTime(FData.SessionId);
            // In fax mode, only entries whose slot 3 is non-empty after the send are stored.
            // Otherwise every entry is stored.
            foreach (object[] row in lstOfNumbers.Where(a =>
                !FData.IsFax ||
                a[3].ToStringDBNULL() != ""))
            {
                autoHeader.TableId.Value = tableId;
                autoHeader.HeaderId.Value = row[0];
                autoHeader.FaxFileId.Value = DBNull.Value;
                autoHeader.FaxJobId.Value = row[3];
                // In fax mode, rows before the first successful insert get 3 and later rows get 2.
                // Outside fax mode the code is 0.
                autoHeader.FaxJobStatusCode.Value = FData.IsFax ? (msgsCount == 0 ? 3 : 2) : 0;
                autoHeader.FaxNumber.Value = row[1];
                autoHeader.FileName.Value = row[2];
                // Taken from the path after conversion, so a .pdf turned into a TIFF is stored
                // with the returned file's extension.
                autoHeader.FileType.Value = Path.GetExtension(row[2].ToString());
                autoHeader.SendDateTime.Value = scheduledTime;
                autoHeader.UserId.Value = FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId;
                autoHeader.SendDesc.Value = row[4];
                autoHeader.PagesCount.Value = row[5].ToInt(0);
                autoHeader.OriginalScheduledTime.Value = row[6];
                
                // The file's bytes go with the record. A missing file passes null, and only a
                // positive result counts as sent.
                if (autoHeader.MainInsert(FData.SessionId, formTitle, GetByteImage(row[2].ToString())) > 0)
                    msgsCount++;
            }

            // Rows filtered out above count as failures. For example, 5 files with 2 lacking a job
            // id give 3 inserts, and the message reports 2 of 5 failed.
            if (msgsCount != lstOfNumbers.Count)
                FData.MiddleLayer.MessageCenter.ShowMessage("تعداد "+(lstOfNumbers.Count - msgsCount)+" فاکس موفق به ارسال نگردیدند از تعداد کل "+lstOfNumbers.Count+" فاکس", false);
            else
            {
                if (FData.IsFax)
                FData.MiddleLayer.MessageCenter.ShowMessage("پیغام های شما با موفقیت به جدول فرستنده منتقل گردید", true);
                else
                FData.MiddleLayer.MessageCenter.ShowMessage("پیغام های شما با موفقیت ارسال گردید", true);
            }
        }

        /// <summary>
        /// قبل از ارسال بضورت فاکس اگر نیاز باشد فایل ورد را به تیف تبدیل میکند
        /// </summary>
        private string TransformToTIf(string fileAdd)
        {
            // Conversion happens only when the setting says the modem accepts TIFF alone.
            // Otherwise the path is returned unchanged.
            if (FData.SysSetting.AutoSetting.FaxModemJustCanSendTif)
            {
                // The extension is lower-cased, so ".DOC" matches, but ".docx" does not and falls
                // through to the image check.
                if (Path.GetExtension(fileAdd).ToLower() == ".doc" || Path.GetExtension(fileAdd).ToLower() == ".rtf")
                {
                    fileAdd = Word_New.ConvertWordToTiff(fileAdd, true);
                }
                else if (Path.GetExtension(fileAdd).ToLower() == ".pdf")
                    fileAdd = Word_New.ConvertPdfToTiff(fileAdd, true);
                else if (fileAdd.IsImageFile())
                    fileAdd = fileAdd.ConvertImage(System.Drawing.Imaging.ImageFormat.Tiff, true);
            }

            return fileAdd;
        }

        private byte[] GetByteImage(string fileAdd)
        {
            // Returns null rather than throwing when the path no longer exists.
            if (File.Exists(fileAdd))
                return File.ReadAllBytes(fileAdd);
            return null;
        }

        private void CreateColumn()
        {
            // The column names match those made in CreateDataSource, so each ColumnInfo binds to
            // its DataTable column. The header id stays hidden and read-only.
            ColumnInfo colInfo = new ColumnInfo(((TBaseOperation.FieldInfo)autoDetail.HeaderId).GridFieldName);
            colInfo.ReadOnly = true;
            colInfo.Visable = false;
            colInfo.ColumnType = ColumnInfo.eColumnType.Number;
            stringGridEX1.stringGrid.ColInfo.Add(colInfo);
            colInfo = new ColumnInfo(((TBaseOperation.FieldInfo)autoDetail.FileName).GridFieldName, ((TBaseOperation.FieldInfo)autoDetail.FileName).Caption, 300);
            colInfo.ReadOnly = true;
            colInfo.ColumnType = ColumnInfo.eColumnType.TextBox;
            stringGridEX1.stringGrid.ColInfo.Add(colInfo);
            // Only the fax number and description columns are editable.
            colInfo = new ColumnInfo(((TBaseOperation.FieldInfo)autoDetail.FaxNumber).GridFieldName, ((TBaseOperation.FieldInfo)autoDetail.FaxNumber).Caption, 100);
            colInfo.ColumnType = ColumnInfo.eColumnType.Number;
            stringGridEX1.stringGrid.ColInfo.Add(colInfo);
            colInfo = new ColumnInfo(((TBaseOperation.FieldInfo)autoDetail.SendDesc).GridFieldName, ((TBaseOperation.FieldInfo)autoDetail.SendDesc).Caption, 100);
            colInfo.ColumnType = ColumnInfo.eColumnType.TextBox;
            stringGridEX1.stringGrid.ColInfo.Add(colInfo);
            stringGridEX1.stringGrid.ShowColumn(StringGrid.eShowColumnType.None);
            // New records are allowed only after the columns exist.
            stringGridEX1.AllowNewRecord = true;
        }

        private void frmSendFax_Load(object sender, EventArgs e)
        {
            // The data source must be set before CreateColumn and FillDataSource, which both work
            // on its columns.
            stringGridEX1.stringGrid.DataSource = CreateDataSource();
            CreateColumn();
            FillDataSource();
        }

        private void FillDataSource()
        {
            foreach (string[] row in lstfiles)
            {
                stringGridEX1.AddNewRow();
                // Moves to the newly added row before its cells are assigned by column name. The
                // description column is left empty for the user.
                stringGridEX1.stringGrid.MoveLast();
                stringGridEX1.stringGrid[((TBaseOperation.FieldInfo)autoDetail.HeaderId).GridFieldName].Value = row[0];
                stringGridEX1.stringGrid[((TBaseOperation.FieldInfo)autoDetail.FileName).GridFieldName].Value = row[2];
                stringGridEX1.stringGrid[((TBaseOperation.FieldInfo)autoDetail.FaxNumber).GridFieldName].Value = row[1];
            }
        }

        private DataTable CreateDataSource()
        {
            DataTable table = new System.Data.DataTable();
            // The header id is typed int, and the other columns are strings, including the fax
            // number.
            DataColumn column = new DataColumn(((TBaseOperation.FieldInfo)autoDetail.HeaderId).GridFieldName, typeof(int));
            table.Columns.Add(column);
            column = new DataColumn(((TBaseOperation.FieldInfo)autoDetail.FileName).GridFieldName, typeof(string));
            table.Columns.Add(column);
            column = new DataColumn(((TBaseOperation.FieldInfo)autoDetail.FaxNumber).GridFieldName, typeof(string));
            table.Columns.Add(column);
            column = new DataColumn(((TBaseOperation.FieldInfo)autoDetail.SendDesc).GridFieldName, typeof(string));
            table.Columns.Add(column);
            return table;
        }

        private void stringGridEX1_DoubleClick(object sender, EventArgs e)
        {
          
        }
    }
}
