/*
 * Loads the history of faxes, emails and, optionally, letters sent for one table and header pair
 * into three grids, and lets the user open a sent item's stored file. The constructor stores
 * _TableId, _HeaderId and _IsForSendLetter and creates the fax and mail data objects; the Load
 * handler then uses them to fill the fax and mail grids, and fills the letter grid only when
 * _IsForSendLetter is true. Shown runs after Load and sets panel and search visibility from the
 * same fields. Double-clicking a fax or email row fetches that item's file bytes on demand, and
 * the column-setting handlers either rebuild or save each grid's layout.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using BaseOperationClass;
using BaseOperationClass.Auto;
using BaseOperationClass.System;
using ClientService;
using CustomControls;
using DataApp;
using Types;
using static BaseOperationClass.TBaseOperation;
using Janus.Windows.GridEX;

namespace BaseF2
{
    public partial class frmHistorySentOP : frmBase
    {
        /// <summary>
        /// Data object for the fax grid, created in the constructor; it supplies the fax query, the
        /// hidden field flags and the grid layout.
        /// </summary>
        AutoFaxFile _FaxFileBody;
        SysMailData _MailData;
        protected int _TableId;
        protected int _HeaderId;
        protected bool _IsForSendLetter;
        /// <summary>
        /// Created lazily by OpenAttach on the first double-click, then reused for later opens.
        /// </summary>
        protected BaseOperationClass.Auto.AutoAttachment _Attachment;
        BaseOperationClass.Auto.AutoSendLetter _AutoSendLetter;
        /// <summary>
        /// Separate fax-file object used only to fetch a single file's content, also created lazily
        /// by OpenAttach.
        /// </summary>
        AutoFaxFile _FaxFileHeader;

        public frmHistorySentOP(DataApp.TData AData, int TableId, int HeaderId, bool IsForSendLetter)
            : base(AData)
        {
            // The fields are reset before InitializeComponent and assigned afterwards, so the
            // handlers wired in the designer start from zeroed values.
            _TableId = 0;
            _HeaderId = 0;
            _IsForSendLetter = false;
            InitializeComponent();

            _TableId = TableId;
            _HeaderId = HeaderId;
            _FaxFileBody = new AutoFaxFile(FData.MiddleLayer);
            _MailData = new SysMailData(FData.MiddleLayer);
            _IsForSendLetter = IsForSendLetter;

            // The designer wires only the column-setting events, so the row double-click handlers
            // are attached here to each grid's inner gridMain.
            gridFaxes.gridMain.RowDoubleClick += new RowActionEventHandler(gridFaxes_RowDoubleClick);
            gridEmails.gridMain.RowDoubleClick += new RowActionEventHandler(gridEmails_RowDoubleClick);
            gridSendLetters.gridMain.RowDoubleClick += new RowActionEventHandler(gridSendLetters_RowDoubleClick);
        }

        private void gridFaxes_RowDoubleClick(object sender, RowActionEventArgs e)
        {
            // Argument 0 selects the fax branch of OpenAttach.
            OpenAttach(0);
        }

        private void gridEmails_RowDoubleClick(object sender, RowActionEventArgs e)
        {
            OpenAttach(1);
        }

        private void gridSendLetters_RowDoubleClick(object sender, RowActionEventArgs e)
        {
        }

        /// <summary>
        /// IsMail picks the source grid: 0 reads FaxFileId from the current fax row, 1 reads
        /// SysMailDataId from the current email row, and any other value leaves Tbl null, which
        /// leads to the error message.
        /// </summary>
        private void OpenAttach(int IsMail)
        {
            if (_Attachment == null)
                _Attachment = new BaseOperationClass.Auto.AutoAttachment(FData.MiddleLayer);
            if (_FaxFileHeader == null)
                _FaxFileHeader = new AutoFaxFile(FData.MiddleLayer);

            DataTable Tbl = null;
            // A missing id becomes 0 through ToInt(0), and the fax and mail lookups fill different
            // argument positions and pass 4 or 5.
            if (IsMail == 0)
                Tbl = _FaxFileHeader.GetField(FData.SessionId, null, gridFaxes.GetCurrentRow(false)[_FaxFileHeader.FaxFileId.GridFieldName].ToInt(0), null, 4, null, null, null, null);
            else if (IsMail == 1)
                Tbl = _FaxFileHeader.GetField(FData.SessionId, null, null, gridEmails.GetCurrentRow(false)["SysMailDataId"].ToInt(0), 5, null, null, null, null);

            if (Tbl == null)
            {
                FData.ShowMessageError();
            }
            else
            {
                // The file content comes from the Info column of the first row; a row whose
                // content is DBNull, or an empty table, leads to the "not found" message.
                if (Tbl.Rows.Count > 0 && Tbl.Rows[0][_FaxFileHeader.Info.GridFieldName] != DBNull.Value)
                    _Attachment.ShowAttachOutSide((Byte[])(Tbl.Rows[0][_FaxFileHeader.Info.GridFieldName]), IsMail == 1 ? Path.ChangeExtension(Tbl.Rows[0]["FileName"].ToStringDBNULL(), ".eml") : DateTime.Now.Ticks.ToString() + Tbl.Rows[0]["Extension"].ToString(), null, FileAttributes.Normal, true);
                else
                    FData.MiddleLayer.MessageCenter.ShowMessage("فایل ضمیمه ای یافت نشد", false);
            }
        }

        private void frmRepSendFaxF2_Load(object sender, EventArgs e)
        {
            Width = 1000;
            // Runs before Shown, so all grids are filled before panelSendLetter and the search
            // panels are adjusted.
            LoadFaxFile();
            LoadMail();
            if(_IsForSendLetter)
                LoadSendLetter();
        }

        private void LoadSendLetter()
        {
            _AutoSendLetter = new AutoSendLetter(FData.MiddleLayer);
            TMethodInfo MethodInfo = new TMethodInfo(FData.MiddleLayer);
            // Limits the letter query to rows whose HeaderId equals the header passed to the
            // constructor.
            MethodInfo.Filters.AddManualFilters("HeaderId", _HeaderId, FilterInfo.eOperationType.OpEqual);
            if (_AutoSendLetter.MainShow(FData.SessionId, MethodInfo, new StringBuilder("")) == null)
            {
                FData.ShowMessageError();
            }
            else
            {
                string ErrorText = "";
                _AutoSendLetter.SetDataGrid1(gridSendLetters, _arrInfoColumnValue, ref ErrorText, null);
            }
        }

        private void LoadMail()
        {
            #region اضافه کردن فیلدها به گرید و مخفی کردن آنها

            {
                // These Visible flags are set on the field objects of _MailData before
                // SetDataGrid1 is called on the same object further down.
                BoolFieldInfo _HasAttachment = _MailData.HasAttachment;
                _HasAttachment.Visible = false;

                BoolFieldInfo _IsRead = _MailData.IsRead;
                _IsRead.Visible = false;

                IntFieldInfo _EceKind = _MailData.EceKind;
                _EceKind.Visible = false;

                StringFieldInfo _CcMail = _MailData.CcMail;
                _CcMail.Visible = false;

                StringFieldInfo _CcDisplay = _MailData.CcDisplay;
                _CcDisplay.Visible = false;

                StringFieldInfo _BccMail = _MailData.BccMail;
                _BccMail.Visible = false;

                StringFieldInfo _BccDisplay = _MailData.BccDisplay;
                _BccDisplay.Visible = false;

                IntFieldInfo _Size = _MailData.Size;
                _Size.Visible = false;
            }

            #endregion
            
            // The query is scoped by _TableId, _HeaderId and _IsForSendLetter; a null result is
            // treated as an error and leaves the grid unset.
            DataTable Tbl = _MailData.SysShowMailData(FData.SessionId, 0, 0, false, false, null, _TableId, _HeaderId, _IsForSendLetter, false);
            
            if (Tbl == null)
            {
                FData.ShowMessageError();
            }
            else
            {
                string ErrorText = "";
                _MailData.SetDataGrid1(gridEmails, _arrInfoColumnValue, ref ErrorText, Tbl);
            }
        }

        private void LoadFaxFile()
        {
            #region اضافه کردن فیلدها به گرید و مخفی کردن آنها

            {
                // Hides the fax status flags from the grid before SetDataGrid1 is called on
                // _FaxFileBody.
                BoolFieldInfo _IsPause = _FaxFileBody.IsPause;
                _IsPause.Visible = false;

                BoolFieldInfo _IsDialing = _FaxFileBody.IsDialing;
                _IsDialing.Visible = false;

                BoolFieldInfo _IsRetry = _FaxFileBody.IsRetry;
                _IsRetry.Visible = false;

                BoolFieldInfo _IsInit = _FaxFileBody.IsInit;
                _IsInit.Visible = false;

                BoolFieldInfo _IsSent = _FaxFileBody.IsSent;
                _IsSent.Visible = false;

                BoolFieldInfo _IsTransmitting = _FaxFileBody.IsTransmitting;
                _IsTransmitting.Visible = false;
            }

            #endregion

            // A null result from the fax query shows the error and leaves the fax grid unset.
            var Tbl = _FaxFileBody.RepSendFax(FData.SessionId, null, null, _TableId, _HeaderId, _IsForSendLetter);
            if (Tbl == null)
            {
                FData.ShowMessageError();
            }
            else
            {
                string ErrorText = "";
                _FaxFileBody.SetDataGrid1(gridFaxes, _arrInfoColumnValue, ref ErrorText, null);
            }
        }

        private void frmRepSendFaxF2_Shown(object sender, EventArgs e)
        {
            // The designer starts panelSendLetter hidden, and this shows it only in letter mode.
            panelSendLetter.Visible = _IsForSendLetter;
            // The search panels appear only when _HeaderId is 0; with a specific header, for
            // example 15, both stay hidden.
            gridFaxes.ShowSearchPanel = gridEmails.ShowSearchPanel = ((int)_HeaderId).ToInt(0) == 0;
        }

        private void gridFaxes_SelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs e)
        {
            // Cancelling column settings rebuilds the fax grid layout by calling SetDataGrid1 with
            // a null column-value array, and shows ErrorText if that call returns false.
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.SettingCancel)
            {
                if (_FaxFileBody == null) return;

                string ErrorText = "";
                if (!(_FaxFileBody.SetDataGrid1(gridFaxes, null, ref ErrorText, null)))
                    FData.MiddleLayer.MessageCenter.ShowMessage(ErrorText);
            }
            else if (e.Action == SelectColumnSettingItemEventArgs.eAction.ColumnSetting)
            {
                // Saves the current column layout through the inherited FindGridAndSaveColumn.
                FindGridAndSaveColumn(gridFaxes);
            }
        }

        private void gridEmails_SelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs e)
        {
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.SettingCancel)
            {
                // Returns early if the mail data object is null, and otherwise rebuilds the email
                // grid layout the same way as the fax grid.
                if (_MailData == null) return;

                string ErrorText = "";
                if (!(_MailData.SetDataGrid1(gridEmails, null, ref ErrorText, null)))
                    FData.MiddleLayer.MessageCenter.ShowMessage(ErrorText);
            }
            else if (e.Action == SelectColumnSettingItemEventArgs.eAction.ColumnSetting)
            {
                FindGridAndSaveColumn(gridEmails);
            }
        }

        private void gridSendLetters_SelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs e)
        {
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.SettingCancel)
            {
                // _AutoSendLetter is created only by LoadSendLetter, so outside letter mode it is
                // null and a cancel does nothing here.
                if (_AutoSendLetter == null) return;

                string ErrorText = "";
                if (!(_AutoSendLetter.SetDataGrid1(gridSendLetters, null, ref ErrorText, null)))
                    FData.MiddleLayer.MessageCenter.ShowMessage(ErrorText);
            }
            else if (e.Action == SelectColumnSettingItemEventArgs.eAction.ColumnSetting)
            {
                FindGridAndSaveColumn(gridSendLetters);
            }
        }
    }
}
