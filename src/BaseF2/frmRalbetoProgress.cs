/*
 * Sends a batch of short messages through a RalbetoProgress control and logs each part as it is
 * sent. The constructor takes a table of recipients, the names of its name and number columns, a
 * fixed text and a form id. When the inner control loads, the settings list fills the provider
 * combo. ConnectRalbeto then builds a provider service, fills its outgoing list with one message
 * per recipient, replacing placeholders through ReplaceRalbetoItemWithValue, and logs in. Picking
 * a template in the search box or another setting in the combo reruns ConnectRalbeto and then
 * ConfigureGrid. As the control finishes each part, RalbetoRalbetoProgress writes the matching
 * messages to the log through SysRalbetoLog.
 */
namespace BaseF2
{
    using BaseOperationClass.System;
    using CustomControls;
    using CustomControls.Common;
    using CustomControls.Ralbeto;
    using DataApp;
    using Janus.Windows.UI.Dock;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Types;

    public class frmRalbetoProgress : frmBase
    {
        /// <summary>
        /// Zero means no form. SysRalbetoTemplateGetData uses it to filter templates, and
        /// ReplaceRalbetoItemWithValue uses it as the template id when fetching placeholder items.
        /// </summary>
        private int FormId;
        private string MobilefieldName;
        private string MobileNumberFieldName;
        /// <summary>
        /// Holds one row per recipient. It must have the columns named by MobilefieldName and
        /// MobileNumberFieldName, and may also have PersonId and DependentId.
        /// </summary>
        private DataTable RalbetoTextInfo;
        /// <summary>
        /// Each ReplaceRalbetoItemWithValue call replaces this table, so it holds only the item
        /// list fetched last.
        /// </summary>
        private DataTable MyTamplateDT;
        private BindingSource RalbetoSettingBindingSource;
        /// <summary>
        /// RalbetoRalbetoProgress adds rows to this table by position, so the column order set in
        /// the constructor must match the order of values there.
        /// </summary>
        private DataTable RalbetoLogFinalSaveDT;
        /// <summary>
        /// Holds the message text that ConnectRalbeto expands for each recipient; choosing a
        /// template replaces it.
        /// </summary>
        private string RalbetoTextOrTemplate;
        private BaseOperationClass.System.SysRalbetoTemplate SysRalbetoTemplate1;
        private BaseOperationClass.System.SysRalbetoItem mSysRalbetoItem;
        private BaseOperationClass.System.SysRalbetoSetting mSysRalbetoSetting;
        private BaseOperationClass.System.SysRalbetoLog mSysRalbetoLog;
        /// <summary>
        /// Receives the record id by reference from the log insert.
        /// </summary>
        private int newRecID;
        private IContainer components = null;
        public RalbetoProgress ralbetoProgress1;
        private SearchBox searchBox1;
        private UIPanel uiPanel0;
        private UIPanelInnerContainer uiPanel0Container;
        private Panel panel1;
        private Panel pnlRalbetoSetting;
        private CustomComboBox RalbetoSetting;

        public frmRalbetoProgress(TData _data, string ConstRalbetoText, int formid, DataTable dtInfo, string MobailNameFieldName, string MobailNumberFieldName) : base(_data)
        {
            this.FormId = 0;
            this.MyTamplateDT = null;
            this.RalbetoSettingBindingSource = new BindingSource();
            this.RalbetoTextOrTemplate = string.Empty;
            this.newRecID = 0;            
            // InitializeComponent creates ralbetoProgress1, so it must run before the
            // BeforeSendClick handler is attached below.
            this.InitializeComponent();
            this.FormId = formid;
            this.RalbetoTextInfo = dtInfo;
            this.RalbetoTextOrTemplate = ConstRalbetoText;
            this.MobilefieldName = MobailNameFieldName;
            this.MobileNumberFieldName = MobailNumberFieldName;
            this.MyTamplateDT = new DataTable();
            this.mSysRalbetoItem = new BaseOperationClass.System.SysRalbetoItem(FData.MiddleLayer);
            this.mSysRalbetoSetting = new BaseOperationClass.System.SysRalbetoSetting(FData.MiddleLayer);
            this.SysRalbetoTemplate1 = new BaseOperationClass.System.SysRalbetoTemplate(FData.MiddleLayer);
            this.mSysRalbetoLog = new BaseOperationClass.System.SysRalbetoLog(FData.MiddleLayer);
            this.RalbetoLogFinalSaveDT = new DataTable("RalbetoLogFinalSaveDT");
            // Adding or moving a column here needs the same change in the object array built in
            // RalbetoRalbetoProgress, because log rows are filled by position.
            this.RalbetoLogFinalSaveDT.Columns.Add("IsSent", typeof(bool));
            this.RalbetoLogFinalSaveDT.Columns.Add("PersonID", typeof(int));
            this.RalbetoLogFinalSaveDT.Columns.Add("DependentId", typeof(int));
            this.RalbetoLogFinalSaveDT.Columns.Add("SysRalbetoSettingID", typeof(int));
            this.RalbetoLogFinalSaveDT.Columns.Add("SenderPersonID", typeof(int));
            this.RalbetoLogFinalSaveDT.Columns.Add("RalbetoNo", typeof(string));
            this.RalbetoLogFinalSaveDT.Columns.Add("SendDateTimeM", typeof(DateTime));
            this.RalbetoLogFinalSaveDT.Columns.Add("Memo", typeof(string));
            this.RalbetoLogFinalSaveDT.Columns.Add("MessageID", typeof(string));
            this.RalbetoLogFinalSaveDT.Columns.Add("SendType", typeof(short));
            this.RalbetoLogFinalSaveDT.Columns.Add("ErrorDesc", typeof(string));
            this.RalbetoLogFinalSaveDT.Columns.Add("Fild", typeof(string));
            // Before a send, this rebuilds and reconnects the service when there is none or it is
            // not connected. A connect error is thrown out of the handler to the control that
            // raised the event.
            this.ralbetoProgress1.BeforeSendClick += (sender, e) => 
            {
                if (this.ralbetoProgress1.RalbetoService == null || !this.ralbetoProgress1.RalbetoService.Connected)
                {
                    CustomException ex = this.ConnectRalbeto(this.RalbetoTextOrTemplate);
                    if (ex != null)
                        throw ex;
                }
            };
        }

        /// <summary>
        /// With no form id the templates cannot be filtered to a form, so template picking is
        /// turned off and only the given text is sent.
        /// </summary>
        /// <summary>The messages of form formid to the rows of dtInfo, with no fixed text.</summary>
        public frmRalbetoProgress(TData _data, int formid, DataTable dtInfo, string MobailNameFieldName, string MobailNumberFieldName) : this(_data, "", formid, dtInfo, MobailNameFieldName, MobailNumberFieldName)
        {
        }

        /// <summary>
        /// Chains to the main constructor with form id 0, so the item lookup in
        /// ReplaceRalbetoItemWithValue filters on template id 0.
        /// </summary>
        public frmRalbetoProgress(TData _data, string ConstRalbetoText, DataTable dtInfo, string MobailNameFieldName, string MobailNumberFieldName) : this(_data, ConstRalbetoText, 0, dtInfo, MobailNameFieldName, MobailNumberFieldName)
        {
            this.searchBox1.Enabled = false;
        }

        /// <summary>
        /// Shows errors raised by the progress control as a message instead of letting them escape.
        /// </summary>
        private void _ralbetoProgress_RaiseError(object sender, RaiseErrorEventArg e) => 
            base.FData.MiddleLayer.MessageCenter.ShowMessage(e.CustomException.Message, false);

        /// <summary>
        /// Reports a failure through its return value instead of throwing.
        /// </summary>
        private CustomException addEventToPlaningControl()
        {
            CustomException exception = null;
            try
            {
                // Removing the handler before adding it keeps exactly one subscription however
                // often this runs, since InitializeComponent already adds one.
                this.searchBox1.Selected -= new CustomControls.SearchBox.OnSelected(this.onPlaningSelected);
                this.searchBox1.Selected += new CustomControls.SearchBox.OnSelected(this.onPlaningSelected);
            }
            catch (Exception exception2)
            {
                exception = new CustomException("addEventToPlaningControl\x00a0:" + exception2.Message);
            }
            return exception;
        }

        /// <summary>
        /// Uses only the first selected row; with nothing selected, the current text and service
        /// stay unchanged.
        /// </summary>
        private void onPlaningSelected(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount != 0)
            {
                this.RalbetoTextOrTemplate = Convert.ToString(e.SelectRow.Rows[0][this.SysRalbetoTemplate1.TemplateText.GridFieldName]);
                // Reconnecting rebuilds the outgoing list so every recipient gets the new template
                // text; the grid is refreshed only when this succeeds.
                CustomException exception = this.ConnectRalbeto(this.RalbetoTextOrTemplate);
                if (exception == null)
                    this.ralbetoProgress1.ConfigureGrid();
                else
                    base.FData.MiddleLayer.MessageCenter.ShowMessage(exception.Message, false);
            }
        }

        /// <summary>
        /// InitializeComponent wires this to the Load event of ralbetoProgress1, not to the form's
        /// own Load.
        /// </summary>
        private void frmRalbetoProgress_Load(object sender, EventArgs e)
        {
            // Passing null method info fetches the settings without a filter.
            DataTable table = this.mSysRalbetoSetting.MainShow(base.FData.SessionId, null);
            if (table == null)
            {
                base.FData.MiddleLayer.MessageCenter.ShowMessage("لیست تنظیمات ارسال پیام کوتاه دریافت نگردید. احتمالا ارتباط خطی با سرور برقرار نمی باشد", false);
            }
            else if (table.Rows.Count == 0)
            {
                base.FData.MiddleLayer.MessageCenter.ShowMessage("در هیچ محتوایی لیست تنظیمات ارسال پیام کوتاه پر نشده است. لطفا ابتدا در منوی کنترل پنل یک محتوای تنظیم ارائه دهنده خدمات پیام کوتاه را ثبت نمایید", false);
            }
            else
            {
                SearchBox box = this.searchBox1;
                // Delegate.Combine appends to any existing getter; since InitializeComponent sets
                // the getter to null, the result is this handler alone.
                box.MethodGetData = (CustomControls.SearchBox.OnMethodGetData) Delegate.Combine(box.MethodGetData, new SearchBox.OnMethodGetData(this.SysRalbetoTemplateGetData));
                this.searchBox1.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(this.SysRalbetoTemplate1.SetDataGrid1);
                this.searchBox1.KeyFieldName = this.SysRalbetoTemplate1.KeyFieldName;
                this.searchBox1.Desc1FieldName = this.SysRalbetoTemplate1.TemplateName.GridFieldName;
                // An empty or missing settings list stops setup here, because ConnectRalbeto below
                // needs a selected setting row.
                this.RalbetoSettingBindingSource.DataSource = table.DefaultView;
                this.RalbetoSetting.DataSource = this.RalbetoSettingBindingSource;
                this.RalbetoSetting.DisplayMember = this.mSysRalbetoSetting.Caption.GridFieldName;
                this.RalbetoSetting.ValueMember = this.mSysRalbetoSetting.SysRalbetoSettingID.GridFieldName;
                // Selects the first setting before the change handler is attached below, so this
                // initial choice does not trigger a second ConnectRalbeto.
                this.RalbetoSetting.SelectedValue = ((this.RalbetoSettingBindingSource[0] as DataRowView).Row)[this.mSysRalbetoSetting.SysRalbetoSettingID.GridFieldName];
                this.RalbetoSetting.SelectedIndexChanged += new EventHandler(this.RalbetoSetting_SelectedIndexChanged);
                // ConfigureGrid still runs after a failed connect, once the error has been shown.
                CustomException exception = this.ConnectRalbeto(this.RalbetoTextOrTemplate);
                if (exception != null)
                    base.FData.MiddleLayer.MessageCenter.ShowMessage(exception.Message, false);
                this.ralbetoProgress1.ConfigureGrid();
            }
        }

        /// <summary>
        /// Expands placeholders of the form %Caption% in the text using values from row dr. For
        /// each item, FieldName names a column of dr and Caption names the placeholder, and every
        /// occurrence is replaced. Example: an item with Caption Amount and FieldName Price, a row
        /// whose Price is 120, and the text "Pay %Amount%" give "Pay 120". Placeholders with no
        /// matching item are left as they are.
        /// </summary>
        public string ReplaceRalbetoItemWithValue(DataRow dr, string ralbetoTextOrTemplate)
        {
            string str = ralbetoTextOrTemplate;
            BaseOperationClass.TBaseOperation.TMethodInfo spInfo = new BaseOperationClass.TBaseOperation.TMethodInfo(base.FData.MiddleLayer);
            // The filter is a custom expression built by string concatenation; it matches items
            // whose SysRalbetoTemplateID equals FormId and whose DeletedDate is null.
            spInfo.Filters.AddManualFilters("SysRalbetoTemplateID", "SysRalbetoTemplateID=" + this.FormId + " AND DeletedDate is null", FilterInfo.eOperationType.Custom);
            // The items are fetched again on every call, and ConnectRalbeto makes one call per
            // recipient row.
            this.MyTamplateDT = this.mSysRalbetoItem.MainShow(base.FData.SessionId, spInfo);
            if (this.MyTamplateDT == null)
            {
                base.FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در دریافت اطلاعات قالب های پیام کوتاه", null);
            }
            foreach (DataRow row in this.MyTamplateDT.Rows)
            {
                string name = Convert.ToString(row[this.mSysRalbetoItem.FieldName.GridFieldName]);
                // The column is read before the placeholder check, so every item's FieldName must
                // be a column of dr even when its placeholder is absent from the text; the DataRow
                // indexer throws for an unknown column name.
                string str3 = Convert.ToString(dr[name]);
                if (str.Contains("%" + row[this.mSysRalbetoItem.Caption.GridFieldName]?.ToString() + "%"))
                    str = str.Replace("%" + row[this.mSysRalbetoItem.Caption.GridFieldName]?.ToString() + "%", str3);
            }
            return str;
        }

        private void smsprogress_Complate(object sender, EventArgs e) => 
            base.FData.MiddleLayer.MessageCenter.ShowMessage("پردازش ارسال پیام به پایان رسید");

        /// <summary>
        /// Returns the error instead of throwing it: any exception, including a failed Connect, is
        /// wrapped with the current method name placed in front of its message.
        /// </summary>
        private CustomException ConnectRalbeto(string texttxt)
        {
            CustomException exception = null;
            bool flag;
            try
            {
                // Takes the row from the binding source at the combo's selected index, so the
                // combo and the binding source must list the same rows in the same order.
                DataRow row = (this.RalbetoSettingBindingSource[this.RalbetoSetting.SelectedIndex] as DataRowView).Row;
                // The old service is disposed before a new one is created, so the recipient
                // messages below are added to the new instance.
                if (this.ralbetoProgress1.RalbetoService != null)
                    this.ralbetoProgress1.RalbetoService.Dispose();
                // SenderType selects the provider class, with each value from 0 to 5 mapping to
                // one class.
                if (row[this.mSysRalbetoSetting.SenderType.GridFieldName].ToInt(0) == 0)
                {
                    this.ralbetoProgress1.RalbetoService = new RalbetoWebMagfa();
                }
                else if (row[this.mSysRalbetoSetting.SenderType.GridFieldName].ToInt(0) == 1)
                {
                    this.ralbetoProgress1.RalbetoService = new RalbetoWebCando();
                }
                else if (row[this.mSysRalbetoSetting.SenderType.GridFieldName].ToInt(0) == 2)
                {
                    this.ralbetoProgress1.RalbetoService = new RalbetoGSMService();
                }
                else if (row[this.mSysRalbetoSetting.SenderType.GridFieldName].ToInt(0) == 3)
                {
                    this.ralbetoProgress1.RalbetoService = new Ralbeto5000();
                }
                else if (row[this.mSysRalbetoSetting.SenderType.GridFieldName].ToInt(0) == 4)
                {
                    this.ralbetoProgress1.RalbetoService = new RalbetoAsank();
                }
                else if (row[this.mSysRalbetoSetting.SenderType.GridFieldName].ToInt(0) == 5)
                {
                    this.ralbetoProgress1.RalbetoService = new RalbetoLinko();
                }
                // PersonId and DependentId are each read only when the info table has that column.
                flag = this.RalbetoTextInfo.Columns.Contains("PersonId");
                foreach (DataRow row2 in this.RalbetoTextInfo.Rows)
                {
                    // The text is expanded separately for each row, so each recipient can get
                    // different text built from their own column values.
                    this.ralbetoProgress1.RalbetoService.RalbetoOuts.Add(new RalbetoOutInfo(row2[this.MobilefieldName].ToStringDBNULL(), row2[this.MobileNumberFieldName].ToStringDBNULL(), this.ReplaceRalbetoItemWithValue(row2, texttxt), flag ? row2["PersonId"].ToInt(0) : 0, this.RalbetoTextInfo.Columns.Contains("DependentId") ? row2["DependentId"].ToInt(0) : 0));
                }
                // Reads the same selected setting row again, this time for the login details.
                DataRow loginInfo = (this.RalbetoSettingBindingSource[this.RalbetoSetting.SelectedIndex] as DataRowView).Row;
                CustomControls.Ralbeto.ConnectRalbetoInfo ConnectInfo = new CustomControls.Ralbeto.ConnectRalbetoInfo {
                    userName = loginInfo[this.mSysRalbetoSetting.usr.GridFieldName].ToString(),
                    Password = loginInfo[this.mSysRalbetoSetting.pwd.GridFieldName].ToString(),
                    Number = loginInfo[this.mSysRalbetoSetting.OrginalPhones.GridFieldName].ToString(),
                    Domain = loginInfo[this.mSysRalbetoSetting.Domain.GridFieldName].ToStringDBNULL(),
                    TimeOut = loginInfo[this.mSysRalbetoSetting.SendTimeOut.GridFieldName].ToInt(0),
                    BoudRate = loginInfo[this.mSysRalbetoSetting.BoundRate.GridFieldName].ToInt(0)
                };
                // Connect reports failure by return value; throwing that value sends it through
                // the catch below, which adds the method-name prefix.
                exception = this.ralbetoProgress1.RalbetoService.Connect(ConnectInfo);
                if (exception != null)
                    throw exception;
            }
            catch (Exception exception2)
            {
                exception = new CustomException(Types.CommonTask.GetCurrentMethodName() + exception2.Message);
            }
            return exception;
        }

        /// <summary>
        /// Changing the provider rebuilds the service and its message list; errors are shown, not
        /// thrown.
        /// </summary>
        private void RalbetoSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            CustomException exception = this.ConnectRalbeto(this.RalbetoTextOrTemplate);
            if (exception != null)
                base.FData.MiddleLayer.MessageCenter.ShowMessage(exception.Message, false);
            // Runs even when reconnecting failed, and each error is shown in its own message.
            exception = this.ralbetoProgress1.ConfigureGrid();
            if (exception != null)
                base.FData.MiddleLayer.MessageCenter.ShowMessage(exception.Message, false);
        }

        /// <summary>
        /// Handles each part the control finishes by picking the outgoing messages whose id is in
        /// e.Ids and inserting one log row for each.
        /// </summary>
        private void RalbetoRalbetoProgress(object sender, ComplateOnePartEventArgs e)
        {
            IEnumerable<RalbetoOutInfo> enumerable = this.ralbetoProgress1.RalbetoService.RalbetoOuts.OfType<RalbetoOutInfo>().Where<RalbetoOutInfo>(outInfo => e.Ids.Contains<int>(outInfo.id));
            // The timestamp is taken once before the loop, so all rows of one part share the same
            // send time.
            DateTime now = DateTime.Now;
            // Clearing the table first means each insert carries only the rows of this part.
            this.RalbetoLogFinalSaveDT.Clear();
            foreach (RalbetoOutInfo info in enumerable)
            {
                // PersonID and DependentID of 0 are stored as DBNull. Message text and error text
                // are cut to 500 characters, so a 620-character text keeps its first 500. SendType
                // 3 is logged as 6 and any other value as 0, and IsSent is always true.
                this.RalbetoLogFinalSaveDT.Rows.Add(new object[]{true, (info.PersonID == 0) ? DBNull.Value : ((object) info.PersonID), (info.DependentID == 0) ? DBNull.Value : ((object) info.DependentID), this.RalbetoSetting.SelectedValue.ToInt(0), base.FData.MiddleLayer.GetSessionInfo(base.FData.SessionId).PersonId, info.Number, now, (info.Text.Length > 500) ? info.Text.Substring(0, 500) : info.Text, info.MessageID, (info.SendType == 3) ? 6 : 0, (info.ErrorText.Length > 500) ? info.ErrorText.Substring(0, 500) : info.ErrorText, info.Falg.ToString()});
            }
            // Inserts all rows of this part in one call, passing newRecID by reference.
            bool flag2 = this.mSysRalbetoLog.MainInsert(base.FData.SessionId, this.RalbetoLogFinalSaveDT, ref this.newRecID);
        }

        /// <summary>
        /// Handles FormClosed and does nothing.
        /// </summary>
        private void uiPanelManager1_FormFinished(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer components when disposing, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the docked panel, the template search box, the settings combo and the progress
        /// control. It wires the control's RaiseError, Complete, ComplateOnePart and Load events,
        /// the search box Selected event, and the form's FormClosed event.
        /// </summary>
        private void InitializeComponent()
        {
            TreeModeOptionClass class2 = new TreeModeOptionClass();
            this.ralbetoProgress1 = new RalbetoProgress();
            this.searchBox1 = new SearchBox();
            this.uiPanel0 = new UIPanel();
            this.uiPanel0Container = new UIPanelInnerContainer();
            this.pnlRalbetoSetting = new Panel();
            this.RalbetoSetting = new CustomControls.CustomComboBox();
            this.panel1 = new Panel();
            this.PanelManagerMain.BeginInit();
            this.uiPanel0.BeginInit();
            this.uiPanel0Container.SuspendLayout();
            this.pnlRalbetoSetting.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.PanelManagerMain.SplitterSize = 1;
            this.uiPanel0.Id = new Guid("6686bc91-f4d9-456c-b70a-f9e5c7259ead");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new Guid("8df85feb-1852-4b7c-b11a-022ab0300a51"), PanelDockStyle.Left, new Size(0x37e, 0x2cc), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new Guid("81298896-2866-4bee-bd58-7829bc851d64"), new Point(-1, -1), new Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            this.ralbetoProgress1.Dock = DockStyle.Fill;
            this.ralbetoProgress1.EnableButtonSend = true;
            this.ralbetoProgress1.Font = new Font("B Nazanin", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.ralbetoProgress1.Location = new Point(0, 0x3a);
            this.ralbetoProgress1.Name = "ralbetoProgress1";
            this.ralbetoProgress1.RightToLeft = RightToLeft.Yes;
            this.ralbetoProgress1.Size = new Size(0x37c, 0x290);
            this.ralbetoProgress1.TabIndex = 4;
            this.ralbetoProgress1.RaiseError += new CustomControls.Ralbeto.RalbetoProgress.OnRaiseError(this._ralbetoProgress_RaiseError);
            this.ralbetoProgress1.Complete += new EventHandler(this.smsprogress_Complate);
            this.ralbetoProgress1.ComplateOnePart += new EventHandler<ComplateOnePartEventArgs>(this.RalbetoRalbetoProgress);
            this.ralbetoProgress1.Load += new EventHandler(this.frmRalbetoProgress_Load);
            this.searchBox1.AllowChangeHeight = false;
            this.searchBox1.AllowOnlineSearch = true;
            this.searchBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.searchBox1.BackColor = Color.Transparent;
            this.searchBox1.ColorScheme = null;
            this.searchBox1.Desc1FieldName = null;
            this.searchBox1.Desc1Value = "";
            this.searchBox1.Desc1With = 0x275;
            this.searchBox1.Desc2FieldName = null;
            this.searchBox1.Desc2Value = "";
            this.searchBox1.Font = new Font("B Nazanin", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.searchBox1.GridFont = new Font("B Nazanin", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.searchBox1.GridShowMode = SearchBox.eGridShowMode.Default;
            this.searchBox1.InfoColumnValue = null;
            this.searchBox1.KeyFieldName = null;
            this.searchBox1.KeyValue = null;
            this.searchBox1.LabelPosition = eLabelPosition.Default;
            this.searchBox1.LabelText = "تمپلیت";
            this.searchBox1.LabelVisable = true;
            this.searchBox1.Location = new Point(0x53, 6);
            this.searchBox1.MethodGetData = null;
            this.searchBox1.MultiSelect = false;
            this.searchBox1.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.Vertical;
            this.searchBox1.Name = "searchBox1";
            this.searchBox1.NewRecordClass = null;
            this.searchBox1.ReadOnly = false;
            this.searchBox1.ReOpenDataTable = false;
            this.searchBox1.RightToLeft = RightToLeft.Yes;
            this.searchBox1.SaveGridInfo = null;
            this.searchBox1.ShowDesc2 = false;
            this.searchBox1.ShowOpenFormButton = false;
            this.searchBox1.Size = new Size(0x289, 0x15);
            this.searchBox1.SpecifySelectedRow = true;
            this.searchBox1.TabIndex = 0;
            this.searchBox1.TagSaveColumn = null;
            class2.ChildDataMember = null;
            class2.ExpandColumnDataMember = null;
            class2.ParentDataMember = null;
            this.searchBox1.TreeModeOption = class2;
            this.searchBox1.VisualStyleManager = null;
            this.searchBox1.Selected += new CustomControls.SearchBox.OnSelected(this.onPlaningSelected);
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerAreaStyle = PanelInnerAreaStyle.VerticalGradient;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new Point(0, 0);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new Size(0x37e, 0x2cc);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "Panel 0";
            this.uiPanel0Container.Controls.Add(this.ralbetoProgress1);
            this.uiPanel0Container.Controls.Add(this.pnlRalbetoSetting);
            this.uiPanel0Container.Controls.Add(this.panel1);
            this.uiPanel0Container.Location = new Point(1, 1);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new Size(0x37c, 0x2ca);
            this.uiPanel0Container.TabIndex = 0;
            this.pnlRalbetoSetting.BackColor = Color.Transparent;
            this.pnlRalbetoSetting.Controls.Add(this.RalbetoSetting);
            this.pnlRalbetoSetting.Dock = DockStyle.Top;
            this.pnlRalbetoSetting.Location = new Point(0, 0x1e);
            this.pnlRalbetoSetting.Name = "pnlRalbetoSetting";
            this.pnlRalbetoSetting.Size = new Size(0x37c, 0x1c);
            this.pnlRalbetoSetting.TabIndex = 6;
            this.RalbetoSetting.AllowChangeItem = true;
            this.RalbetoSetting.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.RalbetoSetting.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.RalbetoSetting.LabelPosition = eLabelPosition.Default;
            this.RalbetoSetting.LabelText = "تنظیمات ارسال پیام کوتاه";
            this.RalbetoSetting.LabelVisable = true;
            this.RalbetoSetting.Location = new Point(0x1e1, 4);
            this.RalbetoSetting.Name = "RalbetoSetting";
            this.RalbetoSetting.Size = new Size(250, 0x15);
            this.RalbetoSetting.TabIndex = 0;
            this.RalbetoSetting.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.searchBox1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x37c, 30);
            this.panel1.TabIndex = 5;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x37e, 0x2cc);
            base.Controls.Add(this.uiPanel0Container);
            base.Controls.Add(this.uiPanel0);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmRalbetoProgress";
            this.Text = "ارسال پیام کوتاه";
            base.FormClosed += new FormClosedEventHandler(this.uiPanelManager1_FormFinished);
            this.PanelManagerMain.EndInit();
            this.uiPanel0.EndInit();
            this.uiPanel0Container.ResumeLayout(false);
            this.pnlRalbetoSetting.ResumeLayout(false);
            this.pnlRalbetoSetting.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Supplies rows for the template search box. The filter argument is not used; templates
        /// are matched by SysRalbetoFormId equal to FormId. On a null result, an error is shown and
        /// null is returned.
        /// </summary>
        private DataTable SysRalbetoTemplateGetData(string filter)
        {
            BaseOperationClass.TBaseOperation.TMethodInfo spInfo = new BaseOperationClass.TBaseOperation.TMethodInfo(base.FData.MiddleLayer);
            spInfo.Filters.AddManualFilters(this.SysRalbetoTemplate1.SysRalbetoFormId.GridFieldName, this.FormId, FilterInfo.eOperationType.Equals);
            DataTable table = this.SysRalbetoTemplate1.MainShow(base.FData.SessionId, spInfo);
            if (table == null)
            {
                base.FData.MiddleLayer.MessageCenter.ShowMessageError("متن قالب های پیام کوتاه دریافت نگردید. احتمالا ارتباط خطی با سرور برقرار نمی باشد", null);
            }
            return table;
        }
    }
}
