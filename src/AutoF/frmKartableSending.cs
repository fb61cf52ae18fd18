/*
 * Loads letters into a grid, records a send for each selected letter through a handler picked by a
 * send-type code, and in the sent view records receipt details instead. The data constructor wires
 * the search boxes and the check-state event. Load fills the send-type combos and, for fax-enabled
 * sessions, starts a fax status listener. Shown does the first grid load through ShowCmbSendType.
 * The grid rows live in _AutoLetters.MainTable, which the send handlers, fax status events and
 * RemoveLetterRow edit in place. Fields carry state between handlers: the fax-number mode, a
 * one-shot flag that skips a filter reload, the fax shutdown message and a shared WordOpen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Data.SqlClient;
using BaseOperationClass;
using System.Net.Mail;
using System.Net.Mime;
using System.IO;
using BaseOperationClass.Auto;
using System.Threading;
using CustomControls;
using Types;
using BaseOperationClass.System;
using DataApp;
using BaseOperationClass.Common;

namespace AutoF
{
    /// <summary>
    /// The radio buttons choose the view code passed to the load query. The sent view turns the
    /// action button from sending into saving receipt details, and swaps the send field group for
    /// the receive field group.
    /// </summary>
    public class frmKartableSending : BaseF2.frmBase
    {
        #region Property

        /// <summary>
        /// Holds the letter table bound to the grid. Every row lookup, update and removal in this
        /// form goes through its MainTable, and column names are always read through GridFieldName.
        /// </summary>
        AutoLetters _AutoLetters;
        /// <summary>
        /// A second letter object, used only to build the shared WordOpen instance.
        /// </summary>
        AutoLetters _AutoLetters_Attach;
        /// <summary>
        /// Its table is loaded once in the data constructor and serves all three person search
        /// boxes.
        /// </summary>
        PersonCompnay _PersonCompany;
        /// <summary>
        /// Supplies the contact search. Its Fax, WorkFax and HomeFax fields are read when a contact
        /// is picked.
        /// </summary>
        ComContact _ComContact;
        protected AutoAttachment.AutoAttachmentInfo _autoAttachmentInfo;
        AutoAttachment _AutoAttachment;
        /// <summary>
        /// Writes the send records for each send type and the receipt update. Callers compare each
        /// Insert call's integer result with 0 to decide which branch a row takes.
        /// </summary>
        AutoSendLetter _AutoSendLetter;
        /// <summary>
        /// Queried for the device status at load and used to send the prepared fax files.
        /// </summary>
        protected CustomControls.FaxClass _fax;
        /// <summary>
        /// Stays null unless the session has fax enabled at load, and rdbSendWay_CheckedChanged
        /// checks for null before using it.
        /// </summary>
        protected FaxServerListener _faxStatus;
        /// <summary>
        /// True when the check or selection count is not exactly one, so each letter's stored fax
        /// number is used. It is set by RefreshJanusGridCheck and starts as false. It is read by
        /// the contact picker, the fax candidate filter, PrepareFaxFiles and the fax insert.
        /// </summary>
        protected bool _IsFaxByRowFaxNumber;
        /// <summary>
        /// One-shot flag. It is set by cmbSendType_SelectedValueChanged once the grid is loaded,
        /// and cleared by the filter handler or by any reload in ShowCmbSendType.
        /// </summary>
        protected bool _IsChangSendWay;
        /// <summary>
        /// An empty string means fax sending is allowed. Any other text blocks SendByFax and is
        /// shown to the user in its place.
        /// </summary>
        protected string _FaxShutdown;
        /// <summary>
        /// Created lazily by whichever runs first, the Word double-click or PrepareFaxFiles, and
        /// then reused by both.
        /// </summary>
        protected WordOpen _WordOpen;

        #endregion
        #region Constructor Method

        /// <summary>
        /// Builds only the controls. No data object is created here, and neither the search boxes
        /// nor the check-state event are wired.
        /// </summary>
        public frmKartableSending()
            : base()
        {
            InitializeComponent();
            // Starts empty, so SendByFax treats the device as available until Load reads its real
            // status.
            _FaxShutdown = "";
        }

        /// <summary>
        /// Creates every data object on the session's middle layer before wiring the controls that
        /// depend on them. The wiring reads key and display field names from those objects, so the
        /// creation lines must come first.
        /// </summary>
        public frmKartableSending(DataApp.TData AData)
            : base(AData)
        {
            InitializeComponent();
            _FaxShutdown = "";

            _AutoLetters = new AutoLetters(FData.MiddleLayer);
            _AutoLetters_Attach = new AutoLetters(FData.MiddleLayer);
            _PersonCompany = new PersonCompnay(FData.MiddleLayer);
            _ComContact = new ComContact(FData.MiddleLayer);

            _AutoSendLetter = new AutoSendLetter(FData.MiddleLayer);
            // Created here so that Load can query the device status before any fax is sent.
            _fax = new CustomControls.FaxClass();

            // Fills _PersonCompany.MainTable once. GetPersonCompanyData then returns that same
            // table on every search, without querying again.
            _PersonCompany.ShowPersonCompany(FData.SessionId);
            // The three person boxes share one data source and the same key and display fields.
            sbReceiverName.MethodGetData = sbPostCompany.MethodGetData = sbDeliveryPerson.MethodGetData = GetPersonCompanyData;
            sbReceiverName.SetDataGrid = sbPostCompany.SetDataGrid = sbDeliveryPerson.SetDataGrid = _PersonCompany.SetDataGrid1;
            sbReceiverName.KeyFieldName = sbPostCompany.KeyFieldName = sbDeliveryPerson.KeyFieldName = _PersonCompany.KeyFieldName;
            sbReceiverName.Desc1FieldName = sbPostCompany.Desc1FieldName = sbDeliveryPerson.Desc1FieldName = _PersonCompany.PersonFullName.GridFieldName;

            // Unlike the person boxes, the contact box queries the server on each search, through
            // GetContactData.
            sbContact.MethodGetData = GetContactData;
            sbContact.SetDataGrid = _ComContact.SetDataGrid1;
            sbContact.KeyFieldName = _ComContact.KeyFieldName;
            sbContact.Desc1FieldName = _ComContact.Contac_FullName.GridFieldName;

            // Any check change reevaluates single-row or multi-row fax mode.
            gridLetters.RowCheckStateChanged += gridLetters_RowCheckStateChanged;
        }

        #endregion
        #region Widget Method

        /// <summary>
        /// The filter text is ignored. The company table is loaded once in the constructor and
        /// returned as it is.
        /// </summary>
        private DataTable GetPersonCompanyData(string Filter)
        {
            return _PersonCompany.MainTable;
        }

        /// <summary>
        /// The filter text is not used. Each call runs ShowContactAll with a null second argument
        /// and returns its table.
        /// </summary>
        private DataTable GetContactData(string Filter)
        {
            return _ComContact.ShowContactAll(FData.SessionId, null);
        }

        /// <summary>
        /// Called from Load while the filter handler is detached, so binding the data sources does
        /// not trigger a grid reload.
        /// </summary>
        private void FillSendTypeCombos()
        {
            // Loads the send-type list once. Both combos are bound to copies of this one table, so
            // they offer the same codes apart from the extra filter row.
            CommonInfo _CommonInfo = new CommonInfo(FData.MiddleLayer, CommonInfo.TCommonType.SendType);
            _CommonInfo.MainShow(FData.SessionId, null);

            // The filter combo gets a copy with an extra row whose id is 0, meaning all. Id 0 is
            // the value passed to the query for no send-type filter. The send combo gets its own
            // copy without that row.
            DataTable dtFilter = _CommonInfo.MainTable.Copy();
            DataRow drAll = dtFilter.NewRow();
            drAll[_CommonInfo.CommonId.GridFieldName] = 0;
            drAll[_CommonInfo.CommonDesc.GridFieldName] = "همه";
            dtFilter.Rows.Add(drAll);

            cmbFilterSendType.ComboBox.DataSource = dtFilter;
            cmbFilterSendType.ComboBox.DisplayMember = _CommonInfo.CommonDesc.FieldName;
            cmbFilterSendType.ComboBox.ValueMember = _CommonInfo.CommonId.FieldName;

            cmbSendType.ComboBox.DataSource = _CommonInfo.MainTable.Copy();
            cmbSendType.ComboBox.DisplayMember = _CommonInfo.CommonDesc.FieldName;
            cmbSendType.ComboBox.ValueMember = _CommonInfo.CommonId.FieldName;
        }

        /// <summary>
        /// Reloads the grid from the server, using the current view code and the filter send type.
        /// It is called from Shown, from filter changes and from view changes once the table has
        /// columns. When the query returns null, an error is shown and the method returns early, so
        /// the grid and _IsChangSendWay keep their old state.
        /// </summary>
        void ShowCmbSendType()
        {
            // The same tag is set in gridLetters_SelectColumnSettingItem, so loading and saving
            // the column layout use one key.
            gridLetters.TagSaveColumn = "FromKartable_20150120";

            // An unselected filter converts to 0, the no-filter value. For example, the unsent
            // view with the all row selected calls ShowForSend with view code 1 and send type 0.
            if (_AutoLetters.ShowForSend(FData.SessionId, _ShowBaseInfoPlaceInfo, GetSendWay(), cmbFilterSendType.ComboBox.SelectedValue.ToInt(0)) == null)
            {
                FData.ShowMessageError();
                return;
            }

            string ErrMsg = "";
            // Binds the freshly loaded MainTable to the grid using the inherited info column
            // values.
            _AutoLetters.SetDataGrid1(gridLetters, _arrInfoColumnValue, ref ErrMsg);
            gridLetters.btnShowSelector_Click();
            // A reload clears the pending flag, so a later filter change reloads normally.
            _IsChangSendWay = false;
        }

        /// <summary>
        /// Maps the radio buttons to the filter code: 2 for sent, 1 for unsent, and 0 for all.
        /// </summary>
        int GetSendWay()
        {
            if (rdbSent.Checked) return 2;
            if (rdbUnsent.Checked) return 1;
            return 0;
        }

        private void frmKartableSending_ShowByCondition(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Called for each drawn cell. The flag columns are read with ToBoolDBNULL(false), so the
        /// DBNull values that InsertSendPost writes draw no status icon.
        /// </summary>
        private void gridLetters_DrawCellImage(object sender, DrawCellImageEventArgs e)
        {
            try
            {
                // Each cell gets at most one icon: the first rule that matches in this order wins.
                // The indexes follow the names in imageListGrid, for example 9 is Sent and 15 is
                // Transmitting. Any drawing exception is swallowed, so a bad value shows no icon.
                if (e.Column.DataMember.ToLower() == _AutoLetters.HasScan.GridFieldName.ToLower() && e.Value.ToString() == "1")
                    e.ImageIndex = 1;
                else if (e.Column.DataMember.ToLower() == _AutoLetters.HasRelation.GridFieldName.ToLower() && e.Value.ToString() == "1")
                    e.ImageIndex = 2;
                else if (e.Column.DataMember.ToLower() == _AutoLetters.HasWord.GridFieldName.ToLower() && e.Value.ToString() == "1")
                    e.ImageIndex = 3;
                else if (e.Column.DataMember.ToLower() == _AutoLetters.HasAttach.GridFieldName.ToLower() && e.Value.ToString() == "1")
                    e.ImageIndex = 4;
                else if (e.Column.DataMember.ToLower() == "e1" && e.Value.ToStringDBNULL() == "0")
                    e.ImageIndex = 6;
                else if (e.Column.DataMember.ToLower() == "WordImageIndex" && e.Value.ToStringDBNULL() == "1001")
                    e.ImageIndex = 16;
                else if (e.Column.DataMember.ToLower() == _AutoLetters.IsSent.GridFieldName.ToLower() && e.Value.ToBoolDBNULL(false))
                    e.ImageIndex = 9;
                else if(e.Column.DataMember.ToLower() == _AutoLetters.IsRetry.GridFieldName.ToLower() && e.Value.ToBoolDBNULL(false))
                    e.ImageIndex = 11;
                else if (e.Column.DataMember.ToLower() == _AutoLetters.IsPause.GridFieldName.ToLower() && e.Value.ToBoolDBNULL(false))
                    e.ImageIndex = 10;
                else if (e.Column.DataMember.ToLower() == _AutoLetters.IsDialing.GridFieldName.ToLower() && e.Value.ToBoolDBNULL(false))
                    e.ImageIndex = 8;
                else if (e.Column.DataMember.ToLower() == _AutoLetters.IsInit.GridFieldName.ToLower() && e.Value.ToBoolDBNULL(false))
                    e.ImageIndex = 12;
                else if (e.Column.DataMember.ToLower() == _AutoLetters.IsTransmitting.GridFieldName.ToLower() && e.Value.ToBoolDBNULL(false))
                    e.ImageIndex = 15;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The row is taken from the grid's current row, not from the event, and a missing letter
        /// id becomes 0.
        /// </summary>
        private void gridLetters_CellDoubleClick(object sender, CustomControls.CellDoubleClickEventArgs e)
        {
            DataRow _Row;
            int LetterId;

            _Row = gridLetters.GetCurrentRow(false);
            LetterId = _Row[_AutoLetters.LetterID.GridFieldName].ToInt(0);
            // The clicked column's data member is found by its position in the current row's
            // table. The image column names are then matched, while each matching condition reads
            // the row's companion flag column.
            string Col = gridLetters.GetCurrentGridRow().Table.Columns.GetColumnInPosition(e.Column.Position).DataMember;

            // Clicking an icon column opens the matching viewer only when the row has that
            // content. Any other click opens the letter properties.
            if (Col == "HasScanImage" && _Row["HasScan"].ToBoolDBNULL(false))
            {
                // The scanner form is modal, so the grid waits until it is closed.
                BaseF2.FormScanner frm = new BaseF2.FormScanner(FData, 369, LetterId, 0, false, false);
                frm.ShowDialog();
            }
            else if (Col == "HasAttachImage" && _Row["HasAttach"].ToBoolDBNULL(false))
            {
                // Also modal, and given the same letter id as the scanner form.
                BaseF2.frmAttachment frm = new BaseF2.frmAttachment(FData, 369, LetterId, null, false, false, true, true, true);
                frm.ShowDialog();
            }
            else if (Col == "HasRelationImage" && _Row["HasRelation"].ToBoolDBNULL(false))
                FData.CreateForm("AutoF", "AutoF.frmLetterRelation", "کاردکس نامه های مرتبط", 0, true, null, null, null, true, false, FData, LetterId);
            else if (Col == "HasWordImage" && _Row["HasWord"].ToBoolDBNULL(false))
            {
                string resp = "";
                // One WordOpen is created on first use and then shared with fax file preparation.
                if (_WordOpen == null)
                    _WordOpen = new WordOpen(_AutoLetters_Attach, FData.MiddleLayer, FData.SessionId, _AutoLetters.MainOpInfo.TableId);

                // Here ShowWord gets the letter id. PrepareFaxFiles passes the row's WordAttachId
                // instead.
                _WordOpen.ShowWord(LetterId, _Row, true, true, ref resp);
            }
            else
            {
                // The properties form is modeless, so several letters can be open at once while
                // the grid stays usable.
                FrmLetterProperties frmProp = new FrmLetterProperties(FData, _Row);
                frmProp.StartPosition = FormStartPosition.CenterScreen;
                frmProp.Text = "نامه شماره " + _Row["LetterNo"].ToStringDBNULL() + " - " + _Row["LetterDate"]?.ToString();

                // Reading Handle creates the window before Show, so the handle can be registered
                // with the session as a parent form.
                FData.SetParentForm(frmProp.Handle.ToInt32());
                frmProp.Show();
                frmProp.BringToFront();
            }
        }

        private void ribbonCommand_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
        }

        /// <summary>
        /// Only the sent view copies row values into the detail fields. In the other views, the
        /// fields keep what the user typed for the next send.
        /// </summary>
        private void gridLetters_CurrentRowChanged(System.Data.DataRow _Row)
        {
            if (rdbSent.Checked)
                SetGroupDateVisible(_Row);
        }

        /// <summary>
        /// Fills the send and receive detail fields from a grid row, or clears them all for a null
        /// row.
        /// </summary>
        private void SetGroupDateVisible(System.Data.DataRow _Row)
        {
            // The send type is set from the row first, because the field choices below depend on
            // the selected type.
            cmbSendType.ComboBox.SelectedValue = _Row == null ? null : _Row[_AutoLetters.SendType.GridFieldName];
            // The direct call updates the visible groups even when the value did not change and no
            // change event fires. It must run before the fields below, because they read the
            // combo's new value.
            cmbSendType_SelectedIndexChanged();

            // A null row clears every detail field, so values from the previous row are not left
            // showing.
            if (_Row == null)
            {
                txtFaxNumber.TextBox.Text =
                txtResidNumber.TextBox.Text =
                txtPostBarNumber.TextBox.Text =
                txtPostNumber.TextBox.Text =
                txtReceiveDate.TextBox.Text =
                txtReceiveTime.TextBox.Text =
                txtReceiveVoucherDesc.TextBox.Text =
                txtSendDateTime.TextBox.Text =
                txtSendVoucherDesc.TextBox.Text =
                sbContact.Desc1Value =
                sbDeliveryPerson.Desc1Value =
                sbPostCompany.Desc1Value =
                sbReceiverName.Desc1Value = "";
                return;
            }

            // Copied into the fax box even though that box may be disabled in multi-row mode.
            txtFaxNumber.TextBox.Text = _Row[_AutoLetters.RecLetFax.GridFieldName].ToStringDBNULL();
            // Delivery And Payk
            txtResidNumber.TextBox.Text = _Row[cmbSendType.ComboBox.SelectedValue.ToInt(0) == 33 ? _AutoLetters.DeliveryResidNumber.GridFieldName : _AutoLetters.PaykResidNumber.GridFieldName].ToStringDBNULL();
            // The post fields are filled for every type, even when the post group is hidden.
            txtPostBarNumber.TextBox.Text = _Row[_AutoLetters.PostBarNumber.GridFieldName].ToStringDBNULL();
            txtPostNumber.TextBox.Text = _Row[_AutoLetters.PostNumber.GridFieldName].ToStringDBNULL();
            // The receive value is split by position: the date is the first 10 characters and the
            // time is the 5 characters from index 11. For example, 1399/01/02 10:30 gives
            // 1399/01/02 and 10:30. Shorter values clear both fields.
            if (_Row[_AutoLetters.RecieverDateTime.GridFieldName].ToStringDBNULL().Length >= 16)
            {
                txtReceiveDate.TextBox.Text = _Row[_AutoLetters.RecieverDateTime.GridFieldName].ToStringDBNULL().Substring(0, 10);
                txtReceiveTime.TextBox.Text = _Row[_AutoLetters.RecieverDateTime.GridFieldName].ToStringDBNULL().Substring(11, 5);
            }
            else
                txtReceiveDate.TextBox.Text = txtReceiveTime.Text = "";

            // The description, send time and voucher text below come straight from the row, with
            // DBNull shown as empty.
            txtReceiveVoucherDesc.TextBox.Text = _Row[_AutoLetters.RecieveVoucherDesc.GridFieldName].ToStringDBNULL();
            txtSendDateTime.TextBox.Text = _Row[_AutoLetters.SendDateTime.GridFieldName].ToStringDBNULL();
            txtSendVoucherDesc.TextBox.Text = _Row[_AutoLetters.SendVoucherDesc.GridFieldName].ToStringDBNULL();
            // Delivery And Payk
            sbDeliveryPerson.Desc1Value = _Row[cmbSendType.ComboBox.SelectedValue.ToInt(0) == 33 ? _AutoLetters.DeliveryName.GridFieldName : _AutoLetters.PaykCompanyName.GridFieldName].ToStringDBNULL();
            sbPostCompany.Desc1Value = _Row[_AutoLetters.PostCompany.GridFieldName].ToStringDBNULL();
            sbReceiverName.Desc1Value = _Row[_AutoLetters.RecieverName.GridFieldName].ToStringDBNULL();
        }

        /// <summary>
        /// Wired in the data constructor, not in the designer, so a form built with the
        /// parameterless constructor does not react to check changes.
        /// </summary>
        private void gridLetters_RowCheckStateChanged(object sender, Janus.Windows.GridEX.RowCheckStateChangeEventArgs e)
        {
            RefreshJanusGridCheck();
        }

        /// <summary>
        /// Switches the fax-number mode after any check change. For example, checking a second row
        /// disables the box and makes each letter use its own stored number.
        /// </summary>
        private void RefreshJanusGridCheck()
        {
            DataRow _Row;

            // The number is read from the current row, not from the single entry in the selected
            // list.
            _Row = gridLetters.GetCurrentRow(false);

            // With exactly one row selected, the fax number is editable and starts from that row.
            // With more or fewer, each letter uses its own stored fax number, and the box is
            // cleared and locked.
            if (gridLetters.GetSelectedOrCurrentDataRow().Count == 1)
            {
                txtFaxNumber.Enabled = true;
                _IsFaxByRowFaxNumber = false;
                txtFaxNumber.TextBox.Text = _Row[_AutoLetters.RecLetFax.GridFieldName].ToStringDBNULL();
            }
            else
            {
                txtFaxNumber.Enabled = false;
                txtFaxNumber.TextBox.Text = "";
                _IsFaxByRowFaxNumber = true;
            }
        }

        /// <summary>
        /// Runs before Shown. The sequence here leaves the combos filled and the defaults set
        /// before the first grid load.
        /// </summary>
        private void frmKartableSending_Load(object sender, EventArgs e)
        {
            // Hidden until the user picks the sent view, when rdbSendWay_CheckedChanged shows it.
            ribbonGroupReceiveInfo.Visible = false;
            // Set before the DesignMode check, and filled with the server's date and time rather
            // than the local clock. The box is read-only.
            txtSendDateTime.TextBox.Text = new SysValue(FData.MiddleLayer).GetServerDateTime(FData.SessionId);
            if (DesignMode)
                return;

            // The filter handler is detached while the combos are filled and the defaults are set.
            // This stops the data binding from triggering a grid reload before the form is shown.
            // The grid is loaded once, in Shown.
            cmbFilterSendType.ComboBox.SelectedIndexChanged -= new System.EventHandler(cmbFilterSendType_SelectedIndexChanged);
            // If this raises CheckedChanged, that handler skips the load, because MainTable has no
            // columns yet.
            rdbUnsent.Checked = true;
            FillSendTypeCombos();
            // Raises cmbSendType_SelectedValueChanged, which shows the delivery group for type 32.
            // The one-shot flag is set only if MainTable already has more than one column.
            cmbSendType.ComboBox.SelectedValue = 32;  // پیش فرض پست پیشتاز
            cmbFilterSendType.ComboBox.SelectedIndexChanged += new System.EventHandler(cmbFilterSendType_SelectedIndexChanged);
            
            // The device status is read even when fax is off, so the fax send path can refuse
            // early when the device is down.
            _FaxShutdown = _fax.GetFaxDeviceSatatus();
            if (FData.IsFax)
            {
                // The listener is created only for fax-enabled sessions. Its events update rows in
                // the grid, and shutdown messages are stored for the fax send path.
                _faxStatus = new FaxServerListener(false, FData.SysSetting.AutoSetting.FaxInboxPath);
                _faxStatus.UpdateFaxStatus += new FaxServerListener.OnUpdateJobStatus(Status_UpdateStatus);
                _faxStatus.FaxShutdown += new FaxServerListener.OnFaxShutdown(Status_FaxShutdown);
                _faxStatus.GetFaxStatus();
            }
        }

        /// <summary>
        /// Stores the message and shows it. No code in this form resets the field to empty, so from
        /// then on SendByFax keeps refusing until the form is reopened.
        /// </summary>
        private void Status_FaxShutdown(string FaxClassMessage)
        {
            _FaxShutdown = FaxClassMessage;
            FData.MiddleLayer.MessageCenter.ShowMessage(_FaxShutdown);
        }

        /// <summary>
        /// Receives the fax job id, the numeric status and its text. StatusText in the row comes
        /// from InsertSendPost, not from this text.
        /// </summary>
        private void Status_UpdateStatus(string FaxJobId, int StatusId, string StatusText)
        {
            string Res = "";
            DataTable dt = null;

            // Live fax status is applied only while the sent view is showing. In the other views
            // the rows do not carry the jobs being tracked, so the event is ignored.
            if (rdbSent.Checked)
            {
                // Only status 9 triggers the database lookup. For any other status dt stays null,
                // so the removal below depends only on status 14.
                if (StatusId == 9)   //"The fax was sent successfully."
                    dt = FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, "select LetterId from [External].[vw_AutoGetFaxInFolder] where [JobId]='" + (FaxJobId ?? "").Replace("'", "''") + "'", ref Res);

                if (StatusId == 14 || (dt != null && dt.Rows.Count == 0))
                {
                    // Status 14, or a status 9 whose job id is not found in the view, drops the
                    // letter's row from the sent list. Both checks compare the job id as text, so
                    // a row whose FaxJobId is DBNull never matches.
                    DataRow removeRow = _AutoLetters.MainTable.AsEnumerable().Where(a => a[_AutoLetters.FaxJobId.GridFieldName].ToStringDBNULL() == FaxJobId).FirstOrDefault();
                    if (removeRow != null)
                        _AutoLetters.MainTable.Rows.Remove(removeRow);
                    return;
                }

                // Finds the tracked row whose FaxJobId text equals the job id.
                DataRow dr = _AutoLetters.MainTable.AsEnumerable().Where(a => a[_AutoLetters.FaxJobId.GridFieldName].ToString() == FaxJobId).FirstOrDefault();
                if (dr != null)
                {
                    // The raw status is written first. InsertSendPost then rewrites the six flag
                    // columns and returns the label stored in StatusText. For example, status 4
                    // sets only IsTransmitting.
                    dr["IsSent"] = StatusId;
                    dr["StatusText"] = InsertSendPost(dr, StatusId);
                }
            }
        }

        /// <summary>
        /// Clears all six fax state columns, then sets exactly one of them to 1. This keeps at most
        /// one status icon lit per row, because the cell drawing picks the first true flag it
        /// meets. An unknown status leaves every flag null and returns an empty text.
        /// </summary>
        private string InsertSendPost(DataRow dr, int StatusId)
        {
            dr[_AutoLetters.IsSent.GridFieldName] =
            dr[_AutoLetters.IsTransmitting.GridFieldName] =
            dr[_AutoLetters.IsDialing.GridFieldName] =
            dr[_AutoLetters.IsInit.GridFieldName] =
            dr[_AutoLetters.IsRetry.GridFieldName] =
            dr[_AutoLetters.IsPause.GridFieldName] = DBNull.Value;

            // Statuses 12 and 13 share the pause flag and the same text. Any status not listed
            // here, such as 14, clears every flag.
            switch (StatusId)
            {
                case 9:  //"The fax was sent successfully."
                    dr[_AutoLetters.IsSent.GridFieldName] = 1;
                    return "ارسال موفق";
                case 4: //"The fax is currently being transmitted."
                    dr[_AutoLetters.IsTransmitting.GridFieldName] = 1;
                    return "در حال ارسال";
                case 3: //"The device is currently dialing a remote fax number."
                    dr[_AutoLetters.IsDialing.GridFieldName] = 1;
                    return "در حال شماره گیری";
                case 2: //"The fax operation is being initialized."
                    dr[_AutoLetters.IsInit.GridFieldName] = 1;
                    return "ارسال آغاز شده";
                case 8: //"A fax operation failed but will be retried."
                    dr[_AutoLetters.IsRetry.GridFieldName] = 1;
                    return "در حال اجراء مجدد";
                case 12://"The fax operation is currently paused."
                case 13://"A fax operation failed but will not be retried."
                    dr[_AutoLetters.IsPause.GridFieldName] = 1;
                    return "در حال توقف";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Reloads the grid for the chosen filter. The empty AfterShowLetters call runs only after
        /// a reload.
        /// </summary>
        private void cmbFilterSendType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Set when the send-type combo changes after the grid has columns. The next filter
            // change that does not come from the user's focus is swallowed once, instead of
            // reloading the grid.
            if (_IsChangSendWay && !cmbFilterSendType.ComboBox.Focused)
            {
                _IsChangSendWay = false;
                return;
            }
            ShowCmbSendType();
            AfterShowLetters();
        }

        private void AfterShowLetters()
        {
        }

        /// <summary>
        /// Nothing happens when the search returns no row.
        /// </summary>
        private void sbContact_Selected(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0) return;
            // A contact fills the fax box only in single-row mode. Its Fax number is preferred,
            // then WorkFax, then HomeFax, and the first non-empty one is used.
            if (!_IsFaxByRowFaxNumber)
            {
                // Each number is trimmed, so a value made only of spaces counts as empty. For
                // example, a blank Fax and a WorkFax of 123 fill the box with 123.
                string Fax = e.SelectRow.Rows[0][_ComContact.Fax.GridFieldName].ToStringDBNULL().Trim();
                string WorkFax = e.SelectRow.Rows[0][_ComContact.WorkFax.GridFieldName].ToStringDBNULL().Trim();
                string HomeFax = e.SelectRow.Rows[0][_ComContact.HomeFax.GridFieldName].ToStringDBNULL().Trim();
                txtFaxNumber.TextBox.Text = Fax != "" ? Fax : WorkFax != "" ? WorkFax : HomeFax;
            }
        }

        private void sendInfo_Changed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Called from both SetGroupDateVisible and cmbSendType_SelectedValueChanged. For example,
        /// 35 shows only the post group, and the delivery title and label become empty.
        /// </summary>
        private void cmbSendType_SelectedIndexChanged()
        {
            int SendType = cmbSendType.ComboBox.SelectedValue.ToInt(0);
            // Shows only the group of fields used by the chosen type. The delivery labels change
            // between 33 and 32.
            ribbonGroupDelivery.Visible = SendType.ExistIN(32, 33);
            ribbonGroupPost.Visible = SendType.ExistIN(34, 35);
            ribbonGroupFax.Visible = SendType == 36;
            ribbonGroupDelivery.Text = SendType == 33 ? "تحویل گیرنده" : SendType == 32 ? "ارسال کننده" : "";
            sbDeliveryPerson.LabelText = SendType == 33 ? "تحویل دهنده" : SendType == 32 ? "پست پیشتاز" : "";
        }

        /// <summary>
        /// The same button serves both views, and its text and image are switched by
        /// rdbSendWay_CheckedChanged.
        /// </summary>
        private void btnSend_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            bool IsData = false;
            // In the sent view the button records receipt details, and in the other views it
            // sends. A non-zero result means some rows failed, and that stops the flow.
            if (rdbSent.Checked)
            {
                int Res = UpdateReceiveInfo();
                if (Res > 0)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("دریافت نامه " + Res.ToString() + " مورد با مشکل روبرو گردید.");
                    return;
                }
            }
            else
            {
                // An unselected send combo converts to 0, which matches no branch, so the click
                // does nothing.
                int SendType = cmbSendType.ComboBox.SelectedValue.ToInt(0);

                // Each send type has its own handler. 32 and 33 both use the delivery group, 34
                // and 35 use the post group, and 36 uses the fax group. Any other value does
                // nothing.
                if (SendType == 32)
                    IsData = SendByPayk();
                else if (SendType == 33)
                    IsData = SendByHand();
                else if (SendType.ExistIN(34, 35))
                    IsData = SendByPost(SendType);
                else if (SendType == 36)
                    IsData = SendByFax();
                else if (SendType == 80001)
                    IsData = SendByEmail();

                // A true result means at least one record was written, or the handler reported
                // one. A message naming the send type is then shown.
                if (IsData)
                    ShowSendDisabledMessage();
            }
        }

        /// <summary>
        /// Builds one mail entry per selected row from the letter id, the row's email address, the
        /// send description and the row itself, then opens the mail form with that list.
        /// </summary>
        private bool SendByEmail()
        {
            List<DataRow> _selectedRows = gridLetters.GetSelectedOrCurrentDataRow();
            // A declined confirmation returns false, so btnSend_Click shows no message.
            if (!ConfirmSend(_selectedRows.Count, "", "ارسال")) return false;

            List<SendMailInfo> ListAddressInfo = new List<SendMailInfo>();
            ListAddressInfo.AddRange(_selectedRows.Select(a => new SendMailInfo(a[_AutoLetters.LetterID.GridFieldName].ToInt(0), a[_AutoLetters.EmailAddress.GridFieldName].ToStringDBNULL(), txtSendVoucherDesc.TextBox.Text, a)));

            // When the mail form is created, the result is true only if some address reports an
            // exception. If it is not created, the result is true.
            if(FData.CreateForm("AutoF", "AutoF.frmMailFile", "فایلهای پست الکترونی", 0, true, null, null, null, true, false, FData, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, txtSendVoucherDesc.TextBox.Text, ListAddressInfo) !=null)
                 return ListAddressInfo.Any(r => r.Exception != null);

            return true;
        }

        /// <summary>
        /// Sends 34 and 35 through one insert call, which receives the type code. Only the
        /// confirmation wording differs between them.
        /// </summary>
        private bool SendByPost(int SendType)
        {
            bool IsData = false;
            List<DataRow> _selectedRows = gridLetters.GetSelectedOrCurrentDataRow();
            string CancelPostMessage = SendType == 34 ? " موضوع ارسال پیامک" : "موضوع ارسال با فاکس شخصی";
            if (!ConfirmSend(_selectedRows.Count, "", CancelPostMessage)) return false;
            // A row whose insert returns non-zero is removed from the grid. A zero return marks
            // that data was recorded.
            foreach (DataRow dr in _selectedRows)
            {
                // Every selected row gets the same post number, bar number, company and
                // description from the form.
                if (_AutoSendLetter.InsertSendPost(FData.SessionId, dr[_AutoLetters.LetterID.GridFieldName], txtPostNumber.TextBox.Text, txtPostBarNumber.TextBox.Text, sbPostCompany.Desc1Value, cmbSendType.ComboBox.SelectedValue.ToInt(0), txtSendVoucherDesc.TextBox.Text) == 0)
                    IsData = true;
                else
                    RemoveLetterRow(dr[_AutoLetters.LetterID.GridFieldName].ToInt(0));
            }
            return IsData;
        }

        /// <summary>
        /// Send type 33. It shares the person box and receipt box with SendByPayk but calls
        /// InsertSendHand.
        /// </summary>
        private bool SendByHand()
        {
            bool IsData = false;
            List<DataRow> _selectedRows = gridLetters.GetSelectedOrCurrentDataRow();
            if (!ConfirmSend(_selectedRows.Count, "", "موضوع ارسال با دستورسان")) return false;
            foreach (DataRow dr in _selectedRows)
            {
                if (_AutoSendLetter.InsertSendHand(FData.SessionId, dr[_AutoLetters.LetterID.GridFieldName], sbDeliveryPerson.Desc1Value, txtResidNumber.TextBox.Text, cmbSendType.ComboBox.SelectedValue.ToInt(0), txtSendVoucherDesc.TextBox.Text) == 0)
                    IsData = true;
                else
                    RemoveLetterRow(dr[_AutoLetters.LetterID.GridFieldName].ToInt(0));
            }
            return IsData;
        }

        /// <summary>
        /// Send type 32, the default set at load. It uses the same person box and receipt box as
        /// SendByHand.
        /// </summary>
        private bool SendByPayk()
        {
            bool IsData = false;
            List<DataRow> _selectedRows = gridLetters.GetSelectedOrCurrentDataRow();
            if (!ConfirmSend(_selectedRows.Count, "", "موضوع ارسال با  تهیه بسته پستی")) return false;
            foreach (DataRow dr in _selectedRows)
            {
                if (_AutoSendLetter.InsertSendPayk(FData.SessionId, dr[_AutoLetters.LetterID.GridFieldName], sbDeliveryPerson.Desc1Value, txtResidNumber.TextBox.Text, cmbSendType.ComboBox.SelectedValue.ToInt(0), txtSendVoucherDesc.TextBox.Text) == 0)
                    IsData = true;
                else
                    RemoveLetterRow(dr[_AutoLetters.LetterID.GridFieldName].ToInt(0));
            }
            return IsData;
        }

        /// <summary>
        /// Picks the label with a chain of type checks. Any type other than 32 to 35 falls through
        /// to the last label, so 36 and 80001 both get it.
        /// </summary>
        private void ShowSendDisabledMessage()
        {
            int SendType = cmbSendType.ComboBox.SelectedValue.ToInt(0);
            FData.MiddleLayer.MessageCenter.ShowMessageError("تمامی عملیات با موفقیت در حافظه ذخیره شد." + (SendType == 32 ? "پست پیشتاز" : SendType == 33 ? "دستورسان" : SendType == 34 ? "فاکس شخصی" : SendType == 35 ? "پیامک" : "پست الکترونیکی") + " امکان ارسال فعال نمی باشد.");
        }

        /// <summary>
        /// Returns the number of rows that failed to update. It returns 0 when no row is selected.
        /// </summary>
        private int UpdateReceiveInfo()
        {
            int CountError = 0;
            // Each selected row is updated on its own. Failures are counted and do not stop the
            // loop. Grid cells are refreshed only for rows that were saved, so the grid matches
            // the database.
            foreach (DataRow dr in gridLetters.GetSelectedOrCurrentDataRow())
            {
                // The row's send record id tells MainUpdate which record to change.
                _AutoSendLetter.SendLetterId.Value = dr[_AutoSendLetter.SendLetterId.GridFieldName];
                // The date and time boxes are joined with a single space, the same layout that
                // SetGroupDateVisible splits.
                _AutoSendLetter.RecieverDateTime.Value = txtReceiveDate.TextBox.Text + " " + txtReceiveTime.TextBox.Text;
                _AutoSendLetter.RecieverName.Value = sbReceiverName.Desc1Value;
                _AutoSendLetter.RecieveVoucherDesc.Value = txtReceiveVoucherDesc.TextBox.Text;
                // Only these four fields are handed to MainUpdate. Every row gets the same receipt
                // values from the form.
                if (!_AutoSendLetter.MainUpdate(FData.SessionId, new List<TBaseOperation.FieldInfo>() { _AutoSendLetter.SendLetterId, _AutoSendLetter.RecieverDateTime, _AutoSendLetter.RecieverName, _AutoSendLetter.RecieveVoucherDesc }))
                    CountError++;
                else
                {
                    dr[_AutoLetters.RecieverName.GridFieldName] = sbReceiverName.Desc1Value;
                    dr[_AutoLetters.RecieveVoucherDesc.GridFieldName] = txtReceiveVoucherDesc.TextBox.Text;
                    dr[_AutoLetters.RecieverDateTime.GridFieldName] = txtReceiveDate.TextBox.Text + " " + txtReceiveTime.TextBox.Text;
                }
            }
            return CountError;
        }

        /// <summary>
        /// Stops early if the device is shut down, which returns true. It then keeps only Word
        /// letters that have a usable number, asks for confirmation and prepares the files. It
        /// faxes them when the session has fax enabled and inserts one send record per candidate.
        /// </summary>
        private bool SendByFax()
        {
            List<object[]> lstError;
            // A non-empty shutdown message comes from the device check at load or from the
            // listener. While it is set, no fax is attempted and the message is shown instead.
            if (_FaxShutdown != "")
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(_FaxShutdown);
                return true;
            }

            // _ExistError is set by the insert branch that compares equal to 0. ErrorCountPosting
            // counts the other branch and removes those rows.
            bool _ExistError = false;
            int ErrorCountPosting = 0;
            // First pass: any selected letter with a WordAttachId. For example, three selected
            // letters with none attached show the message and return false.
            lstError = gridLetters.GetSelectedOrCurrentDataRow().Where(a => a[_AutoLetters.WordAttachId.GridFieldName].ToInt(0) != 0).Select(a => new { LetterID = a[_AutoLetters.LetterID.GridFieldName], LetterNo = a[_AutoLetters.LetterNO.GridFieldName] }).Select(a => new object[] { a.LetterID, a.LetterNo, true }).ToList();
            if (lstError.Count == 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("تنها فایل هایی که فرمت ورد دارند امکان پست الکترونیکی را دارند");
                return false;
            }

            // A row qualifies only if it has a Word attachment and a fax number. The number comes
            // from the row when several rows are selected, or from the text box when exactly one
            // is. Each entry is {LetterID, LetterNo, true}, and a third element of false later
            // marks a failed preparation.
            lstError = gridLetters.GetSelectedOrCurrentDataRow().Where(a => (a[_AutoLetters.WordAttachId.GridFieldName].ToInt(0) != 0 && ((_IsFaxByRowFaxNumber && a[_AutoLetters.RecLetFax.GridFieldName].ToStringDBNULL() != "") || (!_IsFaxByRowFaxNumber && txtFaxNumber.TextBox.Text != "")))).Select(a => new { LetterID = a[_AutoLetters.LetterID.GridFieldName], LetterNo = a[_AutoLetters.LetterNO.GridFieldName] }).Select(a => new object[] { a.LetterID, a.LetterNo, true }).ToList();
            if (lstError.Count == 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("تنها فایل هایی که فرمت ورد دارند امکان پست الکترونیکی را دارند");
                return false;
            }

            // The confirmation shows the number of candidates, not the number of selected rows.
            if (!ConfirmSend(lstError.Count, "اراء", "ایمیل"))  
                return false;

            // Files are prepared for every selected Word letter, not only those that have a
            // number. The error list is passed by reference so that preparation failures can be
            // added to it.
            List<object[]> ListAddressInfo = PrepareFaxFiles(gridLetters.GetSelectedOrCurrentDataRow().Where(a => (a[_AutoLetters.WordAttachId.GridFieldName].ToInt(0) != 0))
                .ToList<DataRow>(), ref lstError);
            // A null preparation result stops the send only in fax-enabled sessions.
            if (FData.IsFax)
            {
                if (ListAddressInfo == null)
                {
                    FData.ShowMessageError();
                    return false;
                }
            }

            // Entries whose third element is false are the letters whose Word file could not be
            // opened. The user may cancel here, and cancelling returns true.
            List<object[]> outputerrorEmail = lstError.Where(a => Types.CustomExtensions.ToBoolDBNULL(a[2], false) == false).ToList<object[]>();
            if (outputerrorEmail.Count > 0)
            {
                if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("امکان ارسال " + (outputerrorEmail.Count > 0 ? "نامه با شماره" : "") + "\r\n\r\n" + (string.Join("", outputerrorEmail.Select(a => a[1].ToStringDBNULL()).ToArray<string>())) + "\r\n\r\n با پست الکترویکی را ندارد"))
                        return true;
            }

            // The fax device is used only when the session has fax enabled. Otherwise the prepared
            // file paths are only read into bytes and stored with the insert.
            List<object[]> errorfax = null;
            // The list is passed by reference. The insert below reads element 3 of each entry and,
            // when a path is present, the file named by element 2.
            if (FData.IsFax)
                errorfax = _fax.SendMultiFaxMultiNumber(Environment.MachineName, ref ListAddressInfo);

            // Each error entry holds the letter id at index 0 and an exception at index 1. One
            // error is shown per letter.
            if (errorfax != null)
                foreach (var err in errorfax)
                    FData.MiddleLayer.ShowError((err[1] as Exception).Message + ". نامه مخابره نشد. شماره نامه " + err[0], "خطا در ارسال فاکس");

            // Only rows that are still in the candidate list reach the insert. That list holds the
            // Word letters that have a usable fax number.
            foreach (DataRow dr in gridLetters.GetSelectedOrCurrentDataRow().Where(a => lstError.Any(b => b[2].ToBoolDBNULL(false) && b[0].ToInt(0) == a[_AutoLetters.LetterID.GridFieldName].ToInt(0))).ToList<DataRow>())
            {
                // The last-but-one argument is 3 while no earlier insert in this loop has failed,
                // and 2 after any failure. It is 0 when fax is not enabled. For example, if the
                // first letter fails, every later letter in the batch is stored with 2.
                if (_AutoSendLetter.InsertSendFax(FData.SessionId, dr[_AutoLetters.LetterID.GridFieldName], _IsFaxByRowFaxNumber ? dr[_AutoLetters.RecLetFax.GridFieldName] : txtFaxNumber.TextBox.Text, FData.IsFax == false ? null : ListAddressInfo.Where(a => a[0].ToInt(0) == dr[_AutoLetters.LetterID.GridFieldName].ToInt(0)).Select(a => a[3]).FirstOrDefault(), cmbSendType.ComboBox.SelectedValue.ToInt(0), txtSendVoucherDesc.TextBox.Text, FData.IsFax ? (ErrorCountPosting == 0 ? 3 : 2) : 0, ReadFileBytes(ListAddressInfo.Where(a => a[0].ToInt(0) == dr[_AutoLetters.LetterID.GridFieldName].ToInt(0)).Select(a => a[2]).FirstOrDefault())) == 0)
                        _ExistError = true;
                else
                {
                    // This count feeds the status argument of the later inserts and the final
                    // saved-count message.
                    ErrorCountPosting++;
                    RemoveLetterRow(dr[_AutoLetters.LetterID.GridFieldName].ToInt(0));
                }

            }
            // The count is selected rows minus ErrorCountPosting. For example, 5 selected letters
            // with 2 counted give 3 of 5.
            if (_ExistError)
                FData.MiddleLayer.MessageCenter.ShowMessage("درج رکورد ارسال ایمیل با چند مشکل مواجه گردیده و تعدادی " + (gridLetters.GetSelectedOrCurrentDataRow().Count - ErrorCountPosting).ToString() + " رکورد از " + gridLetters.GetSelectedOrCurrentDataRow().Count.ToString() + " رکورد قابل ارسال ذخیره شد.");
            else if (FData.IsFax)
                FData.MiddleLayer.MessageCenter.ShowMessage("در حال ارسال ایمیل", true);
            else
                FData.MiddleLayer.MessageCenter.ShowMessage("فایل های مربوط به شماره هایی که وارد کرده اید با موفقیت ذخیره شد.", true);
            return _ExistError;
        }

        /// <summary>
        /// Returns null for a null, DBNull or empty path, so letters without a prepared file are
        /// inserted with no content.
        /// </summary>
        private byte[] ReadFileBytes(object x)
        {
            // Reads the whole prepared file into memory for the insert.
            if (x.ToStringDBNULL() != "")
                return File.ReadAllBytes(x.ToString());
            return null;
        }

        /// <summary>
        /// Builds the question from the count, the prefix and the title, and returns true only when
        /// the user answers Yes. For example, ConfirmSend(4, "", title) asks about 4 records.
        /// </summary>
        private bool ConfirmSend(int Count, string Prefix, string Title)
        {
            return FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("ارسال " + Count.ToString() + " رکورد با  " + Prefix + Title + " قابل انجام می باشد آیا ادامه می دهید؟");
        }

        /// <summary>
        /// Keeps the grid in step with MainTable after a send record for this letter is not stored
        /// normally.
        /// </summary>
        private void RemoveLetterRow(int LetterId)
        {
            // Removes the first row with this letter id. The id is compared as an integer, so a
            // DBNull id compares as 0.
            _AutoLetters.MainTable.Rows.Remove(_AutoLetters.MainTable.AsEnumerable().Where(a => a[_AutoLetters.LetterID.GridFieldName].ToInt(0) == LetterId).FirstOrDefault());
        }

        /// <summary>
        /// Returns one entry for each letter whose Word file opened, in the layout {LetterID, fax
        /// number, file path, job slot, description}. A letter that fails to open adds a false
        /// entry to ErrorList instead.
        /// </summary>
        private List<object[]> PrepareFaxFiles(List<DataRow> SelectedRows, ref List<object[]> ErrorList)
        {
            string Message = "";
            string txt = "";
            List<object[]> list = new List<object[]>();
            foreach (DataRow row in SelectedRows)
            {
                // The same lazy creation as the double-click path, so both share one WordOpen
                // instance.
                if (_WordOpen == null)
                    _WordOpen = new WordOpen(_AutoLetters_Attach, FData.MiddleLayer, FData.SessionId, _AutoLetters.MainOpInfo.TableId);

                // The third argument asks ShowWord for a Word file unless the modem can send only
                // TIFF. In that case the file is converted, and Message holds the resulting path.
                if (_WordOpen.ShowWord(row["WordAttachId"].ToInt(0), row, !FData.SysSetting.AutoSetting.FaxModemJustCanSendTif, false, ref Message))
                    if (!FData.SysSetting.AutoSetting.FaxModemJustCanSendTif)
                    {
                            // In the Word case Message also holds a file path, and its extension
                            // decides the .rtf renaming below.
                            txt = Path.GetExtension(Message);
                            // A .doc or .docx path is sent with its extension changed to .rtf. For
                            // example, a.docx becomes a.rtf. Entry layout: {LetterID, fax number,
                            // file path, job slot, description}.
                            list.Add(new object[] { row[_AutoLetters.LetterID.GridFieldName], _IsFaxByRowFaxNumber ? row[_AutoLetters.RecLetFax.GridFieldName].ToStringDBNULL() : txtFaxNumber.TextBox.Text, (txt == ".doc" || txt == ".docx") ? System.IO.Path.ChangeExtension(Message, ".rtf") : Message, "", txtSendVoucherDesc.TextBox.Text });
                    }
                    else
                    {
                        // The converted file's path replaces Message, and that path is what is
                        // sent.
                        Message = CustomControls.Word_New.ConvertWordToTiff(Message, true);
                        list.Add(new object[] { row[_AutoLetters.LetterID.GridFieldName], _IsFaxByRowFaxNumber ? row[_AutoLetters.RecLetFax.GridFieldName].ToStringDBNULL() : txtFaxNumber.TextBox.Text, Message, "", txtSendVoucherDesc.TextBox.Text });
                    }
                else
                {
                    // On failure, a second entry for the same letter with false is added instead
                    // of changing the existing one. The check after preparation then finds the
                    // false entry.
                    object[] r = ErrorList.Where(x => x[0].ToInt(0) == row[_AutoLetters.LetterID.GridFieldName].ToInt(0)).FirstOrDefault();
                    // A letter missing from ErrorList, such as one without a fax number, gets no
                    // false entry.
                    if (r != null)
                        ErrorList.Add(new object[] { r[0], r[1], false });
                }
            }
            // The list is empty when no letter opened or no rows were passed.
            return list;
        }

        /// <summary>
        /// Builds an empty table with one string column named LetterId.
        /// </summary>
        protected DataTable CreateSelectedIdsTable()
        {
            DataTable table = new DataTable();
            DataColumn column = new DataColumn();
            column.ColumnName = "LetterId";
            column.DataType = typeof(string);
            table.Columns.Add(column);
            return table;
        }

        /// <summary>
        /// Updates the visible groups on every change. It also arms the one-shot skip once the grid
        /// has real columns.
        /// </summary>
        private void cmbSendType_SelectedValueChanged(object sender, EventArgs e)
        {
            // More than one column means the grid has been loaded, so a later programmatic filter
            // change should be skipped once.
            if (_AutoLetters.MainTable.Columns.Count > 1)
                _IsChangSendWay = true;
            cmbSendType_SelectedIndexChanged();
        }

        /// <summary>
        /// Handles the grid's column settings menu. A refresh rebinds the grid, and a save stores
        /// the layout under the tag set here.
        /// </summary>
        private void gridLetters_SelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs e)
        {
            gridLetters.TagSaveColumn = "FromKartable_20150120";
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.Refresh)
            {
                // A refresh may arrive after the form has been closed, so nothing is loaded in
                // that case.
                if (_AutoLetters == null) // اگر موقعی که بسته است ریفرش بخورد
                    return;

                string Errmsg = "";
                // Unlike ShowCmbSendType, this rebind passes null info column values. Any error
                // text is shown and the method stops.
                if (_AutoLetters.SetDataGrid1(gridLetters, null, ref Errmsg) == false)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(Errmsg);
                    return;
                }
            }
            else if (e.Action == SelectColumnSettingItemEventArgs.eAction.Save)
                FindGridAndSaveColumn(gridLetters);
        }

        /// <summary>
        /// The first grid load. It runs after Load, so the filter combo already has its data and
        /// default selection.
        /// </summary>
        private void frmKartableSending_Shown(object sender, EventArgs e)
        {
            ShowCmbSendType();
        }

        #endregion

        /// <summary>
        /// All three radio buttons share this handler.
        /// </summary>
        private void rdbSendWay_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for both the radio button that is unchecked and the one that is
            // checked, so only the newly checked one acts.
            if (((sender as CustomRadioButton)).Checked)
            {
                if (_faxStatus != null)
                    _faxStatus._IsShowSent = rdbSent.Checked;

                // Before the first load the table has no columns, and the initial load is left to
                // Shown.
                if (_AutoLetters.MainTable.Columns.Count > 0)
                    ShowCmbSendType();
                // The sent view turns the button into saving receipt details, and the other views
                // into saving files. The image follows the same choice.
                btnSend.Text = rdbSent.Checked ? "گزارش ارسال" : "ذخیره فایل ها";
                btnSend.Image = rdbSent.Checked ? Properties.Resources.Save_32x32 : Properties.Resources.Send_32x32;

                ribbonGroupReceiveInfo.Visible = rdbSent.Checked;
                // Send details are hidden in the sent view, and the receive details replace them.
                ribbonGroupSendInfo.Visible = sbContact.Visible = !rdbSent.Checked;
                // The history button and its separator show in the all and sent views, and are
                // hidden in the unsent view.
                separatorHistory.Visible = btnHistory.Visible = !rdbUnsent.Checked;
            }
        }

        /// <summary>
        /// Opens the history form for the current row's letter id, converted with ToInt(0).
        /// </summary>
        private void btnHistory_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            FData.CreateForm("AutoF", "AutoF.FrmAutoHistoryPosting", "اطلاعات ثبت مرحله ارسال", 0, false, null, null, null, true, false, FData, 771, gridLetters.GetCurrentRow(false)[_AutoLetters.LetterID.GridFieldName].ToInt(0), true);
        }

        #region Designer

        /// <summary>
        /// The container for the image list and the timer, which Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Janus.Windows.Ribbon.Ribbon ribbonMain;
        private Janus.Windows.Ribbon.RibbonTab ribbonTabMain;
        /// <summary>
        /// Bound to _AutoLetters.MainTable by SetDataGrid1. The icons it draws come from
        /// imageListGrid.
        /// </summary>
        private CustomControls.CustomGrid gridLetters;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroupFilter;
        /// <summary>
        /// Its image indexes are the ones chosen in gridLetters_DrawCellImage.
        /// </summary>
        private System.Windows.Forms.ImageList imageListGrid;
        /// <summary>
        /// The filter combo, holding the send types plus the extra all row with id 0. Its
        /// SelectedIndexChanged drives reloads.
        /// </summary>
        private Janus.Windows.Ribbon.ComboBoxCommand cmbFilterSendType;
        private System.Windows.Forms.Panel pnlDelivery;
        private CustomControls.SearchBox sbDeliveryPerson;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroupDelivery;
        private Janus.Windows.Ribbon.ContainerControlCommand cmdDeliveryContainer;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroupPost;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroupFax;
        private System.Windows.Forms.Panel pnlPost;
        private CustomControls.SearchBox sbPostCompany;
        private Janus.Windows.Ribbon.ContainerControlCommand cmdPostContainer;
        private System.Windows.Forms.Panel pnlFax;
        private CustomControls.SearchBox sbContact;
        private Janus.Windows.Ribbon.ContainerControlCommand cmdFaxContainer;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroupActions;
        private Janus.Windows.Ribbon.ButtonCommand btnSend;
        /// <summary>
        /// Its value chooses the send handler in btnSend_Click and which field groups are visible.
        /// </summary>
        private Janus.Windows.Ribbon.ComboBoxCommand cmbSendType;
        private CustomControls.CustomEdit txtResidNumber;
        private CustomControls.CustomEdit txtPostNumber;
        private CustomControls.CustomEdit txtPostBarNumber;
        /// <summary>
        /// Editable only in single-row mode. It is filled from the current row or from a picked
        /// contact.
        /// </summary>
        private CustomControls.CustomEdit txtFaxNumber;
        private System.Windows.Forms.Panel pnlSendInfo;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroupSendInfo;
        private Janus.Windows.Ribbon.ContainerControlCommand cmdSendInfoContainer;
        private CustomControls.CustomEdit txtSendVoucherDesc;
        private CustomControls.CustomEdit txtSendDateTime;
        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.Panel pnlReceiveInfo;
        /// <summary>
        /// The mask 9999/99/99 gives 10 characters. With a space and the 5-character 99:99 time,
        /// the joined receive value is 16 characters, the length that SetGroupDateVisible splits.
        /// </summary>
        private CustomControls.CustomMaskEdit txtReceiveDate;
        private CustomControls.CustomEdit txtReceiveVoucherDesc;
        private CustomControls.CustomMaskEdit txtReceiveTime;
        private CustomControls.SearchBox sbReceiverName;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroupReceiveInfo;
        private Janus.Windows.Ribbon.ContainerControlCommand cmdReceiveInfoContainer;
        /// <summary>
        /// The radio buttons pick the view code 0, 1 or 2 through GetSendWay.
        /// </summary>
        private CustomControls.CustomRadioButton rdbAll;
        private CustomControls.CustomRadioButton rdbUnsent;
        private CustomControls.CustomRadioButton rdbSent;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroupSendWay;
        private Janus.Windows.Ribbon.ContainerControlCommand cmdAllContainer;
        private Janus.Windows.Ribbon.ContainerControlCommand cmdUnsentContainer;
        private Janus.Windows.Ribbon.ContainerControlCommand cmdSentContainer;
        private Janus.Windows.Ribbon.SeparatorCommand separatorHistory;
        private Janus.Windows.Ribbon.ButtonCommand btnHistory;
        private System.Windows.Forms.Label lblReceiveTime;
        private System.Windows.Forms.Label lblReceiverName;

        /// <summary>
        /// Releases the component container, and with it the image list and timer, before the base
        /// form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the ribbon groups, hosts the panels and radio buttons in ribbon container
        /// commands, and hooks the grid, combo, button, Load and Shown events. The filter combo's
        /// SelectedIndexChanged is attached here, and Load detaches this same subscription.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKartableSending));
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass4 = new CustomControls.Common.TreeModeOptionClass();
            this.ribbonMain = new Janus.Windows.Ribbon.Ribbon();
            this.pnlDelivery = new System.Windows.Forms.Panel();
            this.txtResidNumber = new CustomControls.CustomEdit();
            this.sbDeliveryPerson = new CustomControls.SearchBox();
            this.rdbAll = new CustomControls.CustomRadioButton();
            this.rdbUnsent = new CustomControls.CustomRadioButton();
            this.rdbSent = new CustomControls.CustomRadioButton();
            this.pnlSendInfo = new System.Windows.Forms.Panel();
            this.txtSendVoucherDesc = new CustomControls.CustomEdit();
            this.txtSendDateTime = new CustomControls.CustomEdit();
            this.pnlReceiveInfo = new System.Windows.Forms.Panel();
            this.txtReceiveDate = new CustomControls.CustomMaskEdit();
            this.txtReceiveVoucherDesc = new CustomControls.CustomEdit();
            this.txtReceiveTime = new CustomControls.CustomMaskEdit();
            this.sbReceiverName = new CustomControls.SearchBox();
            this.ribbonTabMain = new Janus.Windows.Ribbon.RibbonTab();
            this.ribbonGroupActions = new Janus.Windows.Ribbon.RibbonGroup();
            this.btnSend = new Janus.Windows.Ribbon.ButtonCommand();
            this.separatorHistory = new Janus.Windows.Ribbon.SeparatorCommand();
            this.btnHistory = new Janus.Windows.Ribbon.ButtonCommand();
            this.ribbonGroupFilter = new Janus.Windows.Ribbon.RibbonGroup();
            this.cmbFilterSendType = new Janus.Windows.Ribbon.ComboBoxCommand();
            this.cmbSendType = new Janus.Windows.Ribbon.ComboBoxCommand();
            this.ribbonGroupDelivery = new Janus.Windows.Ribbon.RibbonGroup();
            this.cmdDeliveryContainer = new Janus.Windows.Ribbon.ContainerControlCommand();
            this.ribbonGroupPost = new Janus.Windows.Ribbon.RibbonGroup();
            this.cmdPostContainer = new Janus.Windows.Ribbon.ContainerControlCommand();
            this.pnlPost = new System.Windows.Forms.Panel();
            this.txtPostBarNumber = new CustomControls.CustomEdit();
            this.txtPostNumber = new CustomControls.CustomEdit();
            this.sbPostCompany = new CustomControls.SearchBox();
            this.ribbonGroupFax = new Janus.Windows.Ribbon.RibbonGroup();
            this.cmdFaxContainer = new Janus.Windows.Ribbon.ContainerControlCommand();
            this.pnlFax = new System.Windows.Forms.Panel();
            this.txtFaxNumber = new CustomControls.CustomEdit();
            this.sbContact = new CustomControls.SearchBox();
            this.ribbonGroupSendWay = new Janus.Windows.Ribbon.RibbonGroup();
            this.cmdAllContainer = new Janus.Windows.Ribbon.ContainerControlCommand();
            this.cmdUnsentContainer = new Janus.Windows.Ribbon.ContainerControlCommand();
            this.cmdSentContainer = new Janus.Windows.Ribbon.ContainerControlCommand();
            this.ribbonGroupSendInfo = new Janus.Windows.Ribbon.RibbonGroup();
            this.cmdSendInfoContainer = new Janus.Windows.Ribbon.ContainerControlCommand();
            this.ribbonGroupReceiveInfo = new Janus.Windows.Ribbon.RibbonGroup();
            this.cmdReceiveInfoContainer = new Janus.Windows.Ribbon.ContainerControlCommand();
            this.gridLetters = new CustomControls.CustomGrid();
            this.imageListGrid = new System.Windows.Forms.ImageList(this.components);
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.lblReceiverName = new System.Windows.Forms.Label();
            this.lblReceiveTime = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonMain)).BeginInit();
            this.ribbonMain.SuspendLayout();
            this.pnlDelivery.SuspendLayout();
            this.pnlSendInfo.SuspendLayout();
            this.pnlReceiveInfo.SuspendLayout();
            this.pnlPost.SuspendLayout();
            this.pnlFax.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // 
            // ribbonMain
            // 
            this.ribbonMain.BackstageMenu.Name = null;
            this.ribbonMain.BackstageMenu.Text = "File";
            this.ribbonMain.ControlBoxMenu.SuperTipSettings.ImageListProvider = this.ribbonMain.ControlBoxMenu;
            this.ribbonMain.ControlBoxMode = Janus.Windows.Ribbon.ControlBoxMode.None;
            this.ribbonMain.Controls.Add(this.pnlDelivery);
            this.ribbonMain.Controls.Add(this.rdbAll);
            this.ribbonMain.Controls.Add(this.rdbUnsent);
            this.ribbonMain.Controls.Add(this.rdbSent);
            this.ribbonMain.Controls.Add(this.pnlSendInfo);
            this.ribbonMain.Controls.Add(this.pnlReceiveInfo);
            this.ribbonMain.DocumentName = "Document Name";
            this.ribbonMain.HandlesTitleBar = false;
            this.ribbonMain.HelpButton.Image = ((System.Drawing.Image)(resources.GetObject("ribbonMain.HelpButton.Image")));
            this.ribbonMain.HelpButton.Key = "HelpButton";
            this.ribbonMain.HelpButton.SuperTipSettings.ImageListProvider = this.ribbonMain.HelpButton;
            this.ribbonMain.HelpButton.Text = "";
            this.ribbonMain.HelpButton.Visible = false;
            this.ribbonMain.Location = new System.Drawing.Point(0, 0);
            this.ribbonMain.Name = "ribbonMain";
            this.ribbonMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ribbonMain.ShowCaptionBar = false;
            this.ribbonMain.ShowCustomizeButton = false;
            this.ribbonMain.ShowQuickCustomizeMenu = false;
            this.ribbonMain.Size = new System.Drawing.Size(1324, 114);
            this.ribbonMain.SuperTipComponent.AutoPopDelay = 2000;
            this.ribbonMain.SuperTipComponent.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribbonMain.SuperTipComponent.ImageList = null;
            this.ribbonMain.TabIndex = 4;
            this.ribbonMain.Tabs.AddRange(new Janus.Windows.Ribbon.RibbonTab[] {
            this.ribbonTabMain});
            this.ribbonMain.Text = "";
            this.ribbonMain.VisualStyle = Janus.Windows.Ribbon.VisualStyle.Office2007;
            // 
            // pnlDelivery
            // 
            this.pnlDelivery.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(229)))), ((int)(((byte)(243)))));
            this.pnlDelivery.Controls.Add(this.txtResidNumber);
            this.pnlDelivery.Controls.Add(this.sbDeliveryPerson);
            this.pnlDelivery.Location = new System.Drawing.Point(276, 28);
            this.pnlDelivery.Name = "pnlDelivery";
            this.pnlDelivery.Size = new System.Drawing.Size(200, 46);
            this.pnlDelivery.TabIndex = 6;
            // 
            // txtResidNumber
            // 
            this.txtResidNumber.AllowNegative = false;
            this.txtResidNumber.AllowNewline = true;
            this.txtResidNumber.CanShowBigTextEdit = true;
            this.txtResidNumber.CanShowCalculate = false;
            this.txtResidNumber.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtResidNumber.FloatCount = 4;
            this.txtResidNumber.IsCurency = false;
            this.txtResidNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtResidNumber.LabelText = "شماره رسید";
            this.txtResidNumber.LabelVisable = true;
            this.txtResidNumber.Location = new System.Drawing.Point(0, 1);
            this.txtResidNumber.Name = "txtResidNumber";
            this.txtResidNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtResidNumber.Size = new System.Drawing.Size(138, 21);
            this.txtResidNumber.TabIndex = 6;
            this.txtResidNumber.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtResidNumber.Value = "";
            // 
            // sbDeliveryPerson
            // 
            this.sbDeliveryPerson.AllowChangeHeight = false;
            this.sbDeliveryPerson.AllowOnlineSearch = true;
            this.sbDeliveryPerson.BackColor = System.Drawing.Color.Transparent;
            this.sbDeliveryPerson.ColorScheme = null;
            this.sbDeliveryPerson.Desc1FieldName = null;
            this.sbDeliveryPerson.Desc1Value = "";
            this.sbDeliveryPerson.Desc1With = 118;
            this.sbDeliveryPerson.Desc2FieldName = null;
            this.sbDeliveryPerson.Desc2Value = "";
            this.sbDeliveryPerson.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbDeliveryPerson.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbDeliveryPerson.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbDeliveryPerson.InfoColumnValue = null;
            this.sbDeliveryPerson.KeyFieldName = null;
            this.sbDeliveryPerson.KeyValue = null;
            this.sbDeliveryPerson.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbDeliveryPerson.LabelText = "تحویل دهنده";
            this.sbDeliveryPerson.LabelVisable = true;
            this.sbDeliveryPerson.Location = new System.Drawing.Point(0, 24);
            this.sbDeliveryPerson.MethodGetData = null;
            this.sbDeliveryPerson.MultiSelect = false;
            this.sbDeliveryPerson.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.sbDeliveryPerson.Name = "sbDeliveryPerson";
            this.sbDeliveryPerson.NewRecordClass = null;
            this.sbDeliveryPerson.ReadOnly = false;
            this.sbDeliveryPerson.ReOpenDataTable = false;
            this.sbDeliveryPerson.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbDeliveryPerson.SaveGridInfo = null;
            this.sbDeliveryPerson.ShowDesc2 = false;
            this.sbDeliveryPerson.ShowOpenFormButton = false;
            this.sbDeliveryPerson.Size = new System.Drawing.Size(138, 21);
            this.sbDeliveryPerson.SpecifySelectedRow = true;
            this.sbDeliveryPerson.TabIndex = 0;
            this.sbDeliveryPerson.Tag1 = null;
            this.sbDeliveryPerson.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbDeliveryPerson.TreeModeOption = treeModeOptionClass1;
            this.sbDeliveryPerson.VisualStyleManager = null;
            // 
            // rdbAll
            // 
            this.rdbAll.BackColor = System.Drawing.Color.Transparent;
            this.rdbAll.Location = new System.Drawing.Point(483, 29);
            this.rdbAll.Name = "rdbAll";
            this.rdbAll.Size = new System.Drawing.Size(100, 21);
            this.rdbAll.TabIndex = 6;
            this.rdbAll.Text = "همه";
            this.rdbAll.CheckedChanged += new System.EventHandler(this.rdbSendWay_CheckedChanged);
            // 
            // rdbUnsent
            // 
            this.rdbUnsent.BackColor = System.Drawing.Color.Transparent;
            this.rdbUnsent.Checked = true;
            this.rdbUnsent.Location = new System.Drawing.Point(483, 51);
            this.rdbUnsent.Name = "rdbUnsent";
            this.rdbUnsent.Size = new System.Drawing.Size(100, 21);
            this.rdbUnsent.TabIndex = 6;
            this.rdbUnsent.TabStop = true;
            this.rdbUnsent.Text = "ارسال نشده";
            this.rdbUnsent.CheckedChanged += new System.EventHandler(this.rdbSendWay_CheckedChanged);
            // 
            // rdbSent
            // 
            this.rdbSent.BackColor = System.Drawing.Color.Transparent;
            this.rdbSent.Location = new System.Drawing.Point(483, 73);
            this.rdbSent.Name = "rdbSent";
            this.rdbSent.Size = new System.Drawing.Size(100, 21);
            this.rdbSent.TabIndex = 7;
            this.rdbSent.Text = "ارسال شده";
            this.rdbSent.CheckedChanged += new System.EventHandler(this.rdbSendWay_CheckedChanged);
            // 
            // pnlSendInfo
            // 
            this.pnlSendInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(229)))), ((int)(((byte)(243)))));
            this.pnlSendInfo.Controls.Add(this.txtSendVoucherDesc);
            this.pnlSendInfo.Controls.Add(this.txtSendDateTime);
            this.pnlSendInfo.Location = new System.Drawing.Point(590, 27);
            this.pnlSendInfo.Name = "pnlSendInfo";
            this.pnlSendInfo.Size = new System.Drawing.Size(380, 68);
            this.pnlSendInfo.TabIndex = 6;
            // 
            // txtSendVoucherDesc
            // 
            this.txtSendVoucherDesc.AllowNegative = false;
            this.txtSendVoucherDesc.AllowNewline = true;
            this.txtSendVoucherDesc.CanShowBigTextEdit = true;
            this.txtSendVoucherDesc.CanShowCalculate = false;
            this.txtSendVoucherDesc.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtSendVoucherDesc.FloatCount = 4;
            this.txtSendVoucherDesc.IsCurency = false;
            this.txtSendVoucherDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtSendVoucherDesc.LabelText = "توضیحات";
            this.txtSendVoucherDesc.LabelVisable = true;
            this.txtSendVoucherDesc.Location = new System.Drawing.Point(2, 23);
            this.txtSendVoucherDesc.Multiline = true;
            this.txtSendVoucherDesc.Name = "txtSendVoucherDesc";
            this.txtSendVoucherDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSendVoucherDesc.Size = new System.Drawing.Size(332, 44);
            this.txtSendVoucherDesc.TabIndex = 9;
            this.txtSendVoucherDesc.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtSendVoucherDesc.Value = "";
            // 
            // txtSendDateTime
            // 
            this.txtSendDateTime.AllowNegative = false;
            this.txtSendDateTime.AllowNewline = true;
            this.txtSendDateTime.BackColor = System.Drawing.Color.Gainsboro;
            this.txtSendDateTime.CanShowBigTextEdit = true;
            this.txtSendDateTime.CanShowCalculate = false;
            this.txtSendDateTime.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtSendDateTime.FloatCount = 4;
            this.txtSendDateTime.IsCurency = false;
            this.txtSendDateTime.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtSendDateTime.LabelText = "تاریخ ارسال";
            this.txtSendDateTime.LabelVisable = true;
            this.txtSendDateTime.Location = new System.Drawing.Point(201, 1);
            this.txtSendDateTime.Name = "txtSendDateTime";
            this.txtSendDateTime.ReadOnly = true;
            this.txtSendDateTime.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSendDateTime.Size = new System.Drawing.Size(132, 21);
            this.txtSendDateTime.TabIndex = 10;
            this.txtSendDateTime.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtSendDateTime.Value = "";
            // 
            // pnlReceiveInfo
            // 
            this.pnlReceiveInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(229)))), ((int)(((byte)(243)))));
            this.pnlReceiveInfo.Controls.Add(this.txtReceiveDate);
            this.pnlReceiveInfo.Controls.Add(this.txtReceiveTime);
            this.pnlReceiveInfo.Controls.Add(this.lblReceiveTime);
            this.pnlReceiveInfo.Controls.Add(this.sbReceiverName);
            this.pnlReceiveInfo.Controls.Add(this.lblReceiverName);
            this.pnlReceiveInfo.Controls.Add(this.txtReceiveVoucherDesc);
            this.pnlReceiveInfo.Location = new System.Drawing.Point(1043, 27);
            this.pnlReceiveInfo.Name = "pnlReceiveInfo";
            this.pnlReceiveInfo.Size = new System.Drawing.Size(380, 68);
            this.pnlReceiveInfo.TabIndex = 7;
            // 
            // txtReceiveDate
            // 
            this.txtReceiveDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.None;
            this.txtReceiveDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.DropDown;
            this.txtReceiveDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtReceiveDate.FuncMiladyToShamsi = null;
            this.txtReceiveDate.FuncShamsiToMiladi = null;
            this.txtReceiveDate.GetDate = null;
            this.txtReceiveDate.GetTime = null;
            this.txtReceiveDate.HourLenght = 2;
            this.txtReceiveDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtReceiveDate.LabelText = "تاریخ دریافت";
            this.txtReceiveDate.LabelVisable = true;
            this.txtReceiveDate.LinkMaskEdit = null;
            this.txtReceiveDate.Location = new System.Drawing.Point(265, 1);
            this.txtReceiveDate.Mask = "9999/99/99";
            this.txtReceiveDate.Name = "txtReceiveDate";
            this.txtReceiveDate.ShowMonthButton = false;
            this.txtReceiveDate.Size = new System.Drawing.Size(72, 21);
            this.txtReceiveDate.TabIndex = 12;
            this.txtReceiveDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtReceiveDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // txtReceiveVoucherDesc
            // 
            this.txtReceiveVoucherDesc.AllowNegative = false;
            this.txtReceiveVoucherDesc.AllowNewline = true;
            this.txtReceiveVoucherDesc.CanShowBigTextEdit = true;
            this.txtReceiveVoucherDesc.CanShowCalculate = false;
            this.txtReceiveVoucherDesc.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtReceiveVoucherDesc.FloatCount = 4;
            this.txtReceiveVoucherDesc.IsCurency = false;
            this.txtReceiveVoucherDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtReceiveVoucherDesc.LabelText = "توضیحات";
            this.txtReceiveVoucherDesc.LabelVisable = true;
            this.txtReceiveVoucherDesc.Location = new System.Drawing.Point(2, 23);
            this.txtReceiveVoucherDesc.Multiline = true;
            this.txtReceiveVoucherDesc.Name = "txtReceiveVoucherDesc";
            this.txtReceiveVoucherDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtReceiveVoucherDesc.Size = new System.Drawing.Size(334, 44);
            this.txtReceiveVoucherDesc.TabIndex = 14;
            this.txtReceiveVoucherDesc.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtReceiveVoucherDesc.Value = "";
            // 
            // txtReceiveTime
            // 
            this.txtReceiveTime.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.None;
            this.txtReceiveTime.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtReceiveTime.FuncMiladyToShamsi = null;
            this.txtReceiveTime.FuncShamsiToMiladi = null;
            this.txtReceiveTime.GetDate = null;
            this.txtReceiveTime.GetTime = null;
            this.txtReceiveTime.HourLenght = 2;
            this.txtReceiveTime.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtReceiveTime.LabelText = "ساعت";
            this.txtReceiveTime.LabelVisable = false;
            this.txtReceiveTime.LinkMaskEdit = null;
            this.txtReceiveTime.Location = new System.Drawing.Point(199, 1);
            this.txtReceiveTime.Mask = "99:99";
            this.txtReceiveTime.Name = "txtReceiveTime";
            this.txtReceiveTime.ShowMonthButton = false;
            this.txtReceiveTime.Size = new System.Drawing.Size(33, 21);
            this.txtReceiveTime.TabIndex = 13;
            this.txtReceiveTime.TextType = CustomControls.CustomMaskEdit.eTextType.Time;
            this.txtReceiveTime.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // sbReceiverName
            // 
            this.sbReceiverName.AllowChangeHeight = false;
            this.sbReceiverName.AllowOnlineSearch = true;
            this.sbReceiverName.BackColor = System.Drawing.Color.Transparent;
            this.sbReceiverName.ColorScheme = null;
            this.sbReceiverName.Desc1FieldName = null;
            this.sbReceiverName.Desc1Value = "";
            this.sbReceiverName.Desc1With = 117;
            this.sbReceiverName.Desc2FieldName = null;
            this.sbReceiverName.Desc2Value = "";
            this.sbReceiverName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbReceiverName.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbReceiverName.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbReceiverName.InfoColumnValue = null;
            this.sbReceiverName.KeyFieldName = null;
            this.sbReceiverName.KeyValue = null;
            this.sbReceiverName.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbReceiverName.LabelText = "گیرنده";
            this.sbReceiverName.LabelVisable = false;
            this.sbReceiverName.Location = new System.Drawing.Point(2, 1);
            this.sbReceiverName.MethodGetData = null;
            this.sbReceiverName.MultiSelect = false;
            this.sbReceiverName.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.sbReceiverName.Name = "sbReceiverName";
            this.sbReceiverName.NewRecordClass = null;
            this.sbReceiverName.ReadOnly = false;
            this.sbReceiverName.ReOpenDataTable = false;
            this.sbReceiverName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbReceiverName.SaveGridInfo = null;
            this.sbReceiverName.ShowDesc2 = false;
            this.sbReceiverName.ShowOpenFormButton = false;
            this.sbReceiverName.Size = new System.Drawing.Size(137, 21);
            this.sbReceiverName.SpecifySelectedRow = true;
            this.sbReceiverName.TabIndex = 11;
            this.sbReceiverName.Tag1 = null;
            this.sbReceiverName.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.sbReceiverName.TreeModeOption = treeModeOptionClass2;
            this.sbReceiverName.VisualStyleManager = null;
            // 
            // ribbonTabMain
            // 
            this.ribbonTabMain.Groups.AddRange(new Janus.Windows.Ribbon.RibbonGroup[] {
            this.ribbonGroupActions,
            this.ribbonGroupFilter,
            this.ribbonGroupDelivery,
            this.ribbonGroupPost,
            this.ribbonGroupFax,
            this.ribbonGroupSendWay,
            this.ribbonGroupSendInfo,
            this.ribbonGroupReceiveInfo});
            this.ribbonTabMain.Key = "ribbonTabMain";
            this.ribbonTabMain.Name = "ribbonTabMain";
            this.ribbonTabMain.Text = "ارسال نامه";
            // 
            // ribbonGroupActions
            // 
            this.ribbonGroupActions.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.btnSend,
            this.separatorHistory,
            this.btnHistory});
            this.ribbonGroupActions.DialogButtonSuperTipSettings.ImageListProvider = this.ribbonGroupActions;
            this.ribbonGroupActions.Key = "ribbonGroupActions";
            this.ribbonGroupActions.Name = "ribbonGroupActions";
            this.ribbonGroupActions.SuperTipSettings.ImageListProvider = this.ribbonGroupActions;
            this.ribbonGroupActions.Text = "عملیات";
            // 
            // btnSend
            // 
            this.btnSend.Image = ((System.Drawing.Image)(resources.GetObject("btnSend.Image")));
            this.btnSend.Key = "btnSend";
            this.btnSend.Name = "btnSend";
            this.btnSend.SuperTipSettings.ImageListProvider = this.btnSend;
            this.btnSend.Text = "ذخیره فایل ها";
            this.btnSend.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.btnSend_Click);
            // 
            // separatorHistory
            // 
            this.separatorHistory.Key = "separatorHistory";
            this.separatorHistory.Name = "separatorHistory";
            // 
            // btnHistory
            // 
            this.btnHistory.Image = ((System.Drawing.Image)(resources.GetObject("btnHistory.Image")));
            this.btnHistory.Key = "btnHistory";
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.SuperTipSettings.ImageListProvider = this.btnHistory;
            this.btnHistory.Text = "سوابق ارسال";
            this.btnHistory.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.btnHistory_Click);
            // 
            // ribbonGroupFilter
            // 
            this.ribbonGroupFilter.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.cmbFilterSendType,
            this.cmbSendType});
            this.ribbonGroupFilter.DialogButtonSuperTipSettings.ImageListProvider = this.ribbonGroupFilter;
            this.ribbonGroupFilter.Key = "ribbonGroupFilter";
            this.ribbonGroupFilter.Name = "ribbonGroupFilter";
            this.ribbonGroupFilter.SuperTipSettings.ImageListProvider = this.ribbonGroupFilter;
            this.ribbonGroupFilter.Text = "نوع ارسال";
            // 
            // cmbFilterSendType
            // 
            this.cmbFilterSendType.ComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cmbFilterSendType.ComboBox.Location = new System.Drawing.Point(169, 29);
            this.cmbFilterSendType.ComboBox.Name = "";
            this.cmbFilterSendType.ComboBox.Size = new System.Drawing.Size(100, 21);
            this.cmbFilterSendType.ComboBox.TabIndex = 1;
            this.cmbFilterSendType.ComboBox.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.cmbFilterSendType.ComboBox.SelectedIndexChanged += new System.EventHandler(this.cmbFilterSendType_SelectedIndexChanged);
            this.cmbFilterSendType.Key = "cmbFilterSendType";
            this.cmbFilterSendType.Name = "cmbFilterSendType";
            this.cmbFilterSendType.SuperTipSettings.ImageListProvider = this.cmbFilterSendType;
            this.cmbFilterSendType.Text = "فیلتر";
            // 
            // cmbSendType
            // 
            this.cmbSendType.ComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cmbSendType.ComboBox.Location = new System.Drawing.Point(169, 51);
            this.cmbSendType.ComboBox.Name = "";
            this.cmbSendType.ComboBox.Size = new System.Drawing.Size(100, 21);
            this.cmbSendType.ComboBox.TabIndex = 2;
            this.cmbSendType.ComboBox.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.cmbSendType.ComboBox.SelectedValueChanged += new System.EventHandler(this.cmbSendType_SelectedValueChanged);
            this.cmbSendType.Key = "cmbSendType";
            this.cmbSendType.Name = "cmbSendType";
            this.cmbSendType.SuperTipSettings.ImageListProvider = this.cmbSendType;
            this.cmbSendType.Text = "روش ارسال";
            // 
            // ribbonGroupDelivery
            // 
            this.ribbonGroupDelivery.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.cmdDeliveryContainer});
            this.ribbonGroupDelivery.DialogButtonSuperTipSettings.ImageListProvider = this.ribbonGroupDelivery;
            this.ribbonGroupDelivery.Key = "ribbonGroupDelivery";
            this.ribbonGroupDelivery.Name = "ribbonGroupDelivery";
            this.ribbonGroupDelivery.SuperTipSettings.ImageListProvider = this.ribbonGroupDelivery;
            this.ribbonGroupDelivery.Text = "تحویل";
            // 
            // cmdDeliveryContainer
            // 
            this.cmdDeliveryContainer.Control = this.pnlDelivery;
            this.cmdDeliveryContainer.ControlWidth = 200;
            this.cmdDeliveryContainer.Key = "cmdDeliveryContainer";
            this.cmdDeliveryContainer.Name = "cmdDeliveryContainer";
            this.cmdDeliveryContainer.SuperTipSettings.ImageListProvider = this.cmdDeliveryContainer;
            this.cmdDeliveryContainer.Text = "";
            // 
            // ribbonGroupPost
            // 
            this.ribbonGroupPost.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.cmdPostContainer});
            this.ribbonGroupPost.DialogButtonSuperTipSettings.ImageListProvider = this.ribbonGroupPost;
            this.ribbonGroupPost.Key = "ribbonGroupPost";
            this.ribbonGroupPost.Name = "ribbonGroupPost";
            this.ribbonGroupPost.SuperTipSettings.ImageListProvider = this.ribbonGroupPost;
            this.ribbonGroupPost.Text = "پست";
            this.ribbonGroupPost.Visible = false;
            // 
            // cmdPostContainer
            // 
            this.cmdPostContainer.Control = this.pnlPost;
            this.cmdPostContainer.ControlWidth = 200;
            this.cmdPostContainer.Key = "cmdPostContainer";
            this.cmdPostContainer.Name = "cmdPostContainer";
            this.cmdPostContainer.SuperTipSettings.ImageListProvider = this.cmdPostContainer;
            this.cmdPostContainer.Text = "";
            // 
            // pnlPost
            // 
            this.pnlPost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(229)))), ((int)(((byte)(243)))));
            this.pnlPost.Controls.Add(this.txtPostBarNumber);
            this.pnlPost.Controls.Add(this.txtPostNumber);
            this.pnlPost.Controls.Add(this.sbPostCompany);
            this.pnlPost.Location = new System.Drawing.Point(431, 29);
            this.pnlPost.Name = "pnlPost";
            this.pnlPost.Size = new System.Drawing.Size(200, 67);
            this.pnlPost.TabIndex = 7;
            // 
            // txtPostBarNumber
            // 
            this.txtPostBarNumber.AllowNegative = false;
            this.txtPostBarNumber.AllowNewline = true;
            this.txtPostBarNumber.CanShowBigTextEdit = true;
            this.txtPostBarNumber.CanShowCalculate = false;
            this.txtPostBarNumber.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtPostBarNumber.FloatCount = 4;
            this.txtPostBarNumber.IsCurency = false;
            this.txtPostBarNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtPostBarNumber.LabelText = "شماره بارنامه";
            this.txtPostBarNumber.LabelVisable = true;
            this.txtPostBarNumber.Location = new System.Drawing.Point(0, 22);
            this.txtPostBarNumber.Name = "txtPostBarNumber";
            this.txtPostBarNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPostBarNumber.Size = new System.Drawing.Size(135, 20);
            this.txtPostBarNumber.TabIndex = 8;
            this.txtPostBarNumber.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtPostBarNumber.Value = "";
            // 
            // txtPostNumber
            // 
            this.txtPostNumber.AllowNegative = false;
            this.txtPostNumber.AllowNewline = true;
            this.txtPostNumber.CanShowBigTextEdit = true;
            this.txtPostNumber.CanShowCalculate = false;
            this.txtPostNumber.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtPostNumber.FloatCount = 4;
            this.txtPostNumber.IsCurency = false;
            this.txtPostNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtPostNumber.LabelText = "شماره مرسوله";
            this.txtPostNumber.LabelVisable = true;
            this.txtPostNumber.Location = new System.Drawing.Point(0, 0);
            this.txtPostNumber.Name = "txtPostNumber";
            this.txtPostNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPostNumber.Size = new System.Drawing.Size(135, 20);
            this.txtPostNumber.TabIndex = 7;
            this.txtPostNumber.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtPostNumber.Value = "";
            // 
            // sbPostCompany
            // 
            this.sbPostCompany.AllowChangeHeight = false;
            this.sbPostCompany.AllowOnlineSearch = true;
            this.sbPostCompany.BackColor = System.Drawing.Color.Transparent;
            this.sbPostCompany.ColorScheme = null;
            this.sbPostCompany.Desc1FieldName = null;
            this.sbPostCompany.Desc1Value = "";
            this.sbPostCompany.Desc1With = 115;
            this.sbPostCompany.Desc2FieldName = null;
            this.sbPostCompany.Desc2Value = "";
            this.sbPostCompany.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbPostCompany.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbPostCompany.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbPostCompany.InfoColumnValue = null;
            this.sbPostCompany.KeyFieldName = null;
            this.sbPostCompany.KeyValue = null;
            this.sbPostCompany.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbPostCompany.LabelText = "شرکت پست";
            this.sbPostCompany.LabelVisable = true;
            this.sbPostCompany.Location = new System.Drawing.Point(0, 45);
            this.sbPostCompany.MethodGetData = null;
            this.sbPostCompany.MultiSelect = false;
            this.sbPostCompany.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.sbPostCompany.Name = "sbPostCompany";
            this.sbPostCompany.NewRecordClass = null;
            this.sbPostCompany.ReadOnly = false;
            this.sbPostCompany.ReOpenDataTable = false;
            this.sbPostCompany.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbPostCompany.SaveGridInfo = null;
            this.sbPostCompany.ShowDesc2 = false;
            this.sbPostCompany.ShowOpenFormButton = false;
            this.sbPostCompany.Size = new System.Drawing.Size(135, 21);
            this.sbPostCompany.SpecifySelectedRow = true;
            this.sbPostCompany.TabIndex = 0;
            this.sbPostCompany.Tag1 = null;
            this.sbPostCompany.TagSaveColumn = null;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.sbPostCompany.TreeModeOption = treeModeOptionClass3;
            this.sbPostCompany.VisualStyleManager = null;
            // 
            // ribbonGroupFax
            // 
            this.ribbonGroupFax.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.cmdFaxContainer});
            this.ribbonGroupFax.DialogButtonSuperTipSettings.ImageListProvider = this.ribbonGroupFax;
            this.ribbonGroupFax.Key = "ribbonGroupFax";
            this.ribbonGroupFax.Name = "ribbonGroupFax";
            this.ribbonGroupFax.SuperTipSettings.ImageListProvider = this.ribbonGroupFax;
            this.ribbonGroupFax.Text = "فاکس";
            this.ribbonGroupFax.Visible = false;
            // 
            // cmdFaxContainer
            // 
            this.cmdFaxContainer.Control = this.pnlFax;
            this.cmdFaxContainer.ControlWidth = 200;
            this.cmdFaxContainer.Key = "cmdFaxContainer";
            this.cmdFaxContainer.Name = "cmdFaxContainer";
            this.cmdFaxContainer.SuperTipSettings.ImageListProvider = this.cmdFaxContainer;
            this.cmdFaxContainer.Text = "";
            // 
            // pnlFax
            // 
            this.pnlFax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(229)))), ((int)(((byte)(243)))));
            this.pnlFax.Controls.Add(this.txtFaxNumber);
            this.pnlFax.Controls.Add(this.sbContact);
            this.pnlFax.Location = new System.Drawing.Point(224, 28);
            this.pnlFax.Name = "pnlFax";
            this.pnlFax.Size = new System.Drawing.Size(200, 46);
            this.pnlFax.TabIndex = 8;
            // 
            // txtFaxNumber
            // 
            this.txtFaxNumber.AllowNegative = false;
            this.txtFaxNumber.AllowNewline = true;
            this.txtFaxNumber.CanShowBigTextEdit = true;
            this.txtFaxNumber.CanShowCalculate = false;
            this.txtFaxNumber.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtFaxNumber.FloatCount = 4;
            this.txtFaxNumber.IsCurency = false;
            this.txtFaxNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtFaxNumber.LabelText = "شماره فاکس";
            this.txtFaxNumber.LabelVisable = true;
            this.txtFaxNumber.Location = new System.Drawing.Point(0, 1);
            this.txtFaxNumber.Name = "txtFaxNumber";
            this.txtFaxNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFaxNumber.Size = new System.Drawing.Size(130, 20);
            this.txtFaxNumber.TabIndex = 8;
            this.txtFaxNumber.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtFaxNumber.Value = "";
            // 
            // sbContact
            // 
            this.sbContact.AllowChangeHeight = false;
            this.sbContact.AllowOnlineSearch = true;
            this.sbContact.BackColor = System.Drawing.Color.Transparent;
            this.sbContact.ColorScheme = null;
            this.sbContact.Desc1FieldName = null;
            this.sbContact.Desc1Value = "";
            this.sbContact.Desc1With = 110;
            this.sbContact.Desc2FieldName = null;
            this.sbContact.Desc2Value = "";
            this.sbContact.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbContact.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbContact.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbContact.InfoColumnValue = null;
            this.sbContact.KeyFieldName = null;
            this.sbContact.KeyValue = null;
            this.sbContact.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbContact.LabelText = "مخاطب";
            this.sbContact.LabelVisable = true;
            this.sbContact.Location = new System.Drawing.Point(0, 24);
            this.sbContact.MethodGetData = null;
            this.sbContact.MultiSelect = false;
            this.sbContact.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.sbContact.Name = "sbContact";
            this.sbContact.NewRecordClass = null;
            this.sbContact.ReadOnly = false;
            this.sbContact.ReOpenDataTable = false;
            this.sbContact.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbContact.SaveGridInfo = null;
            this.sbContact.ShowDesc2 = false;
            this.sbContact.ShowOpenFormButton = false;
            this.sbContact.Size = new System.Drawing.Size(130, 21);
            this.sbContact.SpecifySelectedRow = true;
            this.sbContact.TabIndex = 0;
            this.sbContact.Tag1 = null;
            this.sbContact.TagSaveColumn = null;
            treeModeOptionClass4.ChildDataMember = null;
            treeModeOptionClass4.ExpandColumnDataMember = null;
            treeModeOptionClass4.ParentDataMember = null;
            this.sbContact.TreeModeOption = treeModeOptionClass4;
            this.sbContact.VisualStyleManager = null;
            this.sbContact.Selected += new CustomControls.SearchBox.OnSelected(this.sbContact_Selected);
            // 
            // ribbonGroupSendWay
            // 
            this.ribbonGroupSendWay.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.cmdAllContainer,
            this.cmdUnsentContainer,
            this.cmdSentContainer});
            this.ribbonGroupSendWay.DialogButtonSuperTipSettings.ImageListProvider = this.ribbonGroupSendWay;
            this.ribbonGroupSendWay.Key = "ribbonGroupSendWay";
            this.ribbonGroupSendWay.Name = "ribbonGroupSendWay";
            this.ribbonGroupSendWay.SuperTipSettings.ImageListProvider = this.ribbonGroupSendWay;
            this.ribbonGroupSendWay.Text = "وضعیت";
            // 
            // cmdAllContainer
            // 
            this.cmdAllContainer.Control = this.rdbAll;
            this.cmdAllContainer.Key = "cmdAllContainer";
            this.cmdAllContainer.Name = "cmdAllContainer";
            this.cmdAllContainer.SuperTipSettings.ImageListProvider = this.cmdAllContainer;
            this.cmdAllContainer.Text = "";
            // 
            // cmdUnsentContainer
            // 
            this.cmdUnsentContainer.Control = this.rdbUnsent;
            this.cmdUnsentContainer.Key = "cmdUnsentContainer";
            this.cmdUnsentContainer.Name = "cmdUnsentContainer";
            this.cmdUnsentContainer.SuperTipSettings.ImageListProvider = this.cmdUnsentContainer;
            this.cmdUnsentContainer.Text = "";
            // 
            // cmdSentContainer
            // 
            this.cmdSentContainer.Control = this.rdbSent;
            this.cmdSentContainer.Key = "cmdSentContainer";
            this.cmdSentContainer.Name = "cmdSentContainer";
            this.cmdSentContainer.SuperTipSettings.ImageListProvider = this.cmdSentContainer;
            this.cmdSentContainer.Text = "";
            // 
            // ribbonGroupSendInfo
            // 
            this.ribbonGroupSendInfo.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.cmdSendInfoContainer});
            this.ribbonGroupSendInfo.DialogButtonSuperTipSettings.ImageListProvider = this.ribbonGroupSendInfo;
            this.ribbonGroupSendInfo.Key = "ribbonGroupSendInfo";
            this.ribbonGroupSendInfo.Name = "ribbonGroupSendInfo";
            this.ribbonGroupSendInfo.SuperTipSettings.ImageListProvider = this.ribbonGroupSendInfo;
            this.ribbonGroupSendInfo.Text = "اطلاعات ارسال";
            // 
            // cmdSendInfoContainer
            // 
            this.cmdSendInfoContainer.Control = this.pnlSendInfo;
            this.cmdSendInfoContainer.ControlWidth = 380;
            this.cmdSendInfoContainer.Key = "cmdSendInfoContainer";
            this.cmdSendInfoContainer.Name = "cmdSendInfoContainer";
            this.cmdSendInfoContainer.SuperTipSettings.ImageListProvider = this.cmdSendInfoContainer;
            this.cmdSendInfoContainer.Text = "";
            // 
            // ribbonGroupReceiveInfo
            // 
            this.ribbonGroupReceiveInfo.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.cmdReceiveInfoContainer});
            this.ribbonGroupReceiveInfo.DialogButtonSuperTipSettings.ImageListProvider = this.ribbonGroupReceiveInfo;
            this.ribbonGroupReceiveInfo.Key = "ribbonGroupReceiveInfo";
            this.ribbonGroupReceiveInfo.Name = "ribbonGroupReceiveInfo";
            this.ribbonGroupReceiveInfo.SuperTipSettings.ImageListProvider = this.ribbonGroupReceiveInfo;
            this.ribbonGroupReceiveInfo.Text = "اطلاعات دریافت";
            // 
            // cmdReceiveInfoContainer
            // 
            this.cmdReceiveInfoContainer.Control = this.pnlReceiveInfo;
            this.cmdReceiveInfoContainer.ControlWidth = 380;
            this.cmdReceiveInfoContainer.Key = "cmdReceiveInfoContainer";
            this.cmdReceiveInfoContainer.Name = "cmdReceiveInfoContainer";
            this.cmdReceiveInfoContainer.SuperTipSettings.ImageListProvider = this.cmdReceiveInfoContainer;
            this.cmdReceiveInfoContainer.Text = "";
            // 
            // gridLetters
            // 
            this.gridLetters.CustomCultureInfo = null;
            this.gridLetters.DataSource = null;
            this.gridLetters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLetters.DoFilterWithCurrentRowChange = false;
            this.gridLetters.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridLetters.FuncMiladyToShamsi = null;
            this.gridLetters.FuncShamsiToMiladi = null;
            this.gridLetters.GetDate = null;
            this.gridLetters.GetTime = null;
            this.gridLetters.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridLetters.ImageList = this.imageListGrid;
            this.gridLetters.janusSuperTip = null;
            this.gridLetters.KeyFieldName = null;
            this.gridLetters.Location = new System.Drawing.Point(0, 114);
            this.gridLetters.MustSaveColumn = false;
            this.gridLetters.MustSaveSort = true;
            this.gridLetters.Name = "gridLetters";
            this.gridLetters.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.gridLetters.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridLetters.ShowAddButton = false;
            this.gridLetters.ShowCancelButton = false;
            this.gridLetters.ShowChartButton = false;
            this.gridLetters.ShowColumnHeader = true;
            this.gridLetters.ShowColumnSettingButton = true;
            this.gridLetters.ShowConfirmButton = false;
            this.gridLetters.ShowFilterButton = true;
            this.gridLetters.ShowFilterEditor = false;
            this.gridLetters.ShowGroupButton = true;
            this.gridLetters.ShowPrintButton = true;
            this.gridLetters.ShowRefreshButton = false;
            this.gridLetters.ShowSaveButton = false;
            this.gridLetters.ShowSearchPanel = true;
            this.gridLetters.ShowSelectorButton = true;
            this.gridLetters.ShowSumPanel = false;
            this.gridLetters.ShowTotalRow = false;
            this.gridLetters.ShowUsageButton = false;
            this.gridLetters.ShowViewButton = true;
            this.gridLetters.Size = new System.Drawing.Size(1324, 640);
            this.gridLetters.TabIndex = 5;
            this.gridLetters.TagSaveColumn = "";
            this.gridLetters.VisualFilter = null;
            this.gridLetters.CellDoubleClick += new CustomControls.CustomGrid.OnCellDoubleClick(this.gridLetters_CellDoubleClick);
            this.gridLetters.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.gridLetters_CurrentRowChanged);
            this.gridLetters.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.gridLetters_SelectColumnSettingItem);
            this.gridLetters.DrawCellImage += new CustomControls.CustomGrid.OnDrawCellImage(this.gridLetters_DrawCellImage);
            // 
            // imageListGrid
            // 
            this.imageListGrid.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListGrid.ImageStream")));
            this.imageListGrid.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListGrid.Images.SetKeyName(0, "Image0");
            this.imageListGrid.Images.SetKeyName(1, "Scan");
            this.imageListGrid.Images.SetKeyName(2, "Relation");
            this.imageListGrid.Images.SetKeyName(3, "Word");
            this.imageListGrid.Images.SetKeyName(4, "Attach");
            this.imageListGrid.Images.SetKeyName(5, "Image5");
            this.imageListGrid.Images.SetKeyName(6, "Unread");
            this.imageListGrid.Images.SetKeyName(7, "Image7");
            this.imageListGrid.Images.SetKeyName(8, "Dialing");
            this.imageListGrid.Images.SetKeyName(9, "Sent");
            this.imageListGrid.Images.SetKeyName(10, "Pause");
            this.imageListGrid.Images.SetKeyName(11, "Retry");
            this.imageListGrid.Images.SetKeyName(12, "Init");
            this.imageListGrid.Images.SetKeyName(13, "Image13");
            this.imageListGrid.Images.SetKeyName(14, "Image14");
            this.imageListGrid.Images.SetKeyName(15, "Transmitting");
            this.imageListGrid.Images.SetKeyName(16, "WordTemplate");
            // 
            // timerRefresh
            // 
            this.timerRefresh.Interval = 3000;
            // 
            // lblReceiverName
            // 
            this.lblReceiverName.AutoSize = true;
            this.lblReceiverName.Location = new System.Drawing.Point(137, 5);
            this.lblReceiverName.Name = "lblReceiverName";
            this.lblReceiverName.Size = new System.Drawing.Size(64, 13);
            this.lblReceiverName.TabIndex = 15;
            this.lblReceiverName.Text = "تحویل گیرنده";
            // 
            // lblReceiveTime
            // 
            this.lblReceiveTime.AutoSize = true;
            this.lblReceiveTime.Location = new System.Drawing.Point(230, 5);
            this.lblReceiveTime.Name = "lblReceiveTime";
            this.lblReceiveTime.Size = new System.Drawing.Size(38, 13);
            this.lblReceiveTime.TabIndex = 16;
            this.lblReceiveTime.Text = "ساعت";
            // 
            // frmKartableSending
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1324, 754);
            this.Controls.Add(this.gridLetters);
            this.Controls.Add(this.ribbonMain);
            this.Name = "frmKartableSending";
            this.Text = "کارتابل ارسال";
            this.Load += new System.EventHandler(this.frmKartableSending_Load);
            this.Shown += new System.EventHandler(this.frmKartableSending_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonMain)).EndInit();
            this.ribbonMain.ResumeLayout(false);
            this.pnlDelivery.ResumeLayout(false);
            this.pnlDelivery.PerformLayout();
            this.pnlSendInfo.ResumeLayout(false);
            this.pnlSendInfo.PerformLayout();
            this.pnlReceiveInfo.ResumeLayout(false);
            this.pnlReceiveInfo.PerformLayout();
            this.pnlPost.ResumeLayout(false);
            this.pnlPost.PerformLayout();
            this.pnlFax.ResumeLayout(false);
            this.pnlFax.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
