/*
 * Lets the user pick a provider setting, load that setting's log rows into a grid, and then ask a
 * remote service for the current status of every row that is not yet final. btnStep toggles
 * between disconnected and connected, and keeps that state as 0 or 1 in its Tag. Connecting calls
 * MainShow to fill FSourceShow and bind the grid. RefreshStatusAddress then builds the query list,
 * picks a service from the setting's SenderType and subscribes to its GetStatusOnePart event. Each
 * result batch is handled in Service_GetStatusOnePart, which saves changed statuses through
 * FUpDateNewstatus and MainUpdate, then patches the same rows in FSourceShow so the grid shows new
 * status images.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DataApp;
using CustomControls;
using BaseOperationClass;
using Types;
using CustomControls.Ralbeto;
namespace BelmeTra
{
    /// <summary>
    /// The class is not declared partial, so FData, PanelManagerMain, _dtAllReportsInfo and
    /// _arrInfoColumnValue, used but not declared here, come from frmBase.
    /// </summary>
    public class frmRalbetoLog : BaseF2.frmBase
    {
        //-------------------------------------------------------------------------------------------------
        private BaseOperationClass.System.SysRalbetoLog FSysRalbetoLog;
        /// <summary>
        /// Reads the provider settings that fill the combo and supply the connection values in
        /// RefreshStatusAddress.
        /// </summary>
        private BaseOperationClass.System.SysRalbetoSetting FSysRalbetoSetting;
        /// <summary>
        /// Bound to the combo; RefreshStatusAddress indexes it by the combo's SelectedIndex to
        /// reach the selected settings row, so both must list rows in the same order.
        /// </summary>
        private BindingSource FBindingSource;
        /// <summary>
        /// Holds the rows from the last MainShow call; it is the grid's data and the lookup used to
        /// patch statuses, and is replaced on each connect.
        /// </summary>
        private DataTable FSourceShow;
        /// <summary>
        /// Reused buffer sent to MainUpdate; it is cleared at the start of each batch, so it only
        /// ever holds one batch.
        /// </summary>
        private DataTable FUpDateNewstatus;
        //-------------------------------------------------------------------------------------------------
        private System.ComponentModel.IContainer components;
        private Janus.Windows.UI.Dock.UIPanel pnlMain;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlMainContainer;
        private CustomControls.CustomGrid grdRalbetoLog;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.RadioButton rdbAll;
        private System.Windows.Forms.RadioButton rdbNew;
        private System.Windows.Forms.ImageList imgStatus;
        private CustomControls.CustomComboBox cmbRalbetoSetting;
        private Janus.Windows.EditControls.UIButton btnStep;
        //-------------------------------------------------------------------------------------------------
        public frmRalbetoLog(TData AData)
            : base(AData)
        {
            // Controls must exist before the constructor touches cmbRalbetoSetting below.
            this.InitializeComponent();
            FSourceShow = new DataTable();
            FUpDateNewstatus = new DataTable();

            // Both operation objects share the same FData.MiddleLayer.
            FSysRalbetoLog = new BaseOperationClass.System.SysRalbetoLog(FData.MiddleLayer);
            FSysRalbetoSetting = new BaseOperationClass.System.SysRalbetoSetting(FData.MiddleLayer);

            cmbRalbetoSetting.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDown;
        }
        //-------------------------------------------------------------------------------------------------
        void frmRalbetoLog_Load(object sender, EventArgs e)
        {
            // LoadLookup throws if the settings cannot be read, and nothing in this handler
            // catches that.
            LoadLookup();
            // Tag 0 is the disconnected state that btnStep_Click tests for.
            this.btnStep.Tag = 0;
            // The column order RalbetoLogID, RalbetoStatus, RalbetoImageIndex must match the positional
            // Rows.Add in Service_GetStatusOnePart.
            FUpDateNewstatus.Columns.Add(FSysRalbetoLog.RalbetoLogID.GridFieldName, typeof(int));
            FUpDateNewstatus.Columns.Add(FSysRalbetoLog.RalbetoStatus.GridFieldName, typeof(int));
            FUpDateNewstatus.Columns.Add(FSysRalbetoLog.RalbetoImageIndex.GridFieldName, typeof(int));
        }
        //-------------------------------------------------------------------------------------------------
        private void grdRalbetoLog_DrawCellImage(object sender, DrawCellImageEventArgs e)
        {
            // Only the image index column draws from imgStatus; ToInt(0) gives 0 as the fallback
            // for a value that does not convert.
            if (e.Column.DataMember == FSysRalbetoLog.RalbetoImageIndex.GridFieldName)
            {
                e.ImageIndex = e.Value.ToInt(0);
            }
        }
        //-------------------------------------------------------------------------------------------------
        private void grdRalbetoLog_SelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs e)
        {
            // Only the Save action persists the layout; unlike MainShow, it passes null for the
            // column info and the data table, and a failure only shows a message.
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.Save)
            {
                string message = string.Empty;
                if (FSysRalbetoLog.SetDataGrid1(grdRalbetoLog, null, ref message, null) == false)
                {
                    this.FData.MiddleLayer.MessageCenter.ShowMessage(
                        "عمليات براي نمايش ستون از وضعيت تنظيمات استفاده می شود." + Environment.NewLine + message
                        );
                }
            }
        }
        //-------------------------------------------------------------------------------------------------
        CustomException MainShow()
        {
            // Never throws out: returns null on success, or a CustomException whose text starts
            // with the method name; btnStep_Click rethrows it.
            CustomException result = null;
            try
            {
                // ID 0 means nothing is selected, which happens when the settings lookup came back
                // empty.
                int SysRalbetoSettingID = cmbRalbetoSetting.SelectedValue.ToInt(0);
                if (SysRalbetoSettingID == 0)
                {
                    cmbRalbetoSetting.Focus();
                    throw new Exception("لطفا ارائه دهنده خدمات پیام کوتاه را انتخاب نمایید.");
                }
                // rdbNew selects new rows only, rdbAll selects all rows; the flag goes straight to
                // the service layer.
                bool IsNew = rdbNew.Checked;
                FSourceShow = FSysRalbetoLog.MainShow(FData.SessionId, IsNew, SysRalbetoSettingID);
                if (FSourceShow == null)
                {
                    throw new Exception("دریافت اطلاعات با خطا مواجه شد.");
                }
                // The saved-layout key combines mode and setting ID. For example, new mode with
                // setting 7 gives "A_MainShow_New_7", so layouts are kept apart per mode and per
                // provider.
                if (IsNew)
                {
                    grdRalbetoLog.TagSaveColumn = "A_MainShow_New_";
                }
                else
                {
                    grdRalbetoLog.TagSaveColumn = "A_MainShow_The_";
                }
                grdRalbetoLog.TagSaveColumn += SysRalbetoSettingID.ToStringDBNULL();

                string message = string.Empty;
                // Binds FSourceShow to the grid using _arrInfoColumnValue; a false result becomes
                // an exception carrying the returned message.
                if (FSysRalbetoLog.SetDataGrid1(grdRalbetoLog, _arrInfoColumnValue, ref message, FSourceShow) == false)
                {
                    throw new Exception(
                        "عمليات لازم براي نمايش اطلاعات با خطا مواجه شد" + Environment.NewLine + message
                        );
                }
            }
            catch (Exception ex)
            {
                result = new CustomException(CommonTask.GetCurrentMethodName() + ex.Message);
            }
            return result;
        }      
        //-------------------
       void LoadLookup()
        {
            // Only settings whose IsActive is Accept or WaitAccept appear in the combo.
            TBaseOperation.TMethodInfo MI = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            MI.Filters.AddManualTupleFilters(
                FSysRalbetoSetting.IsActive.GridFieldName,
                FilterInfo.eOperationType.InNumber,
                (int)eAccept.Accept, (int)eAccept.WaitAccept);

            using( DataTable LoadLokup=FSysRalbetoSetting.MainShow(FData.SessionId, MI))
            {
                // The Load handler does not catch this, so an unreadable lookup escapes form
                // loading.
                if (LoadLokup ==null)
                 {
                 throw new Exception("اطلاعات از بانک دربافت نشد.");
                 }
                FBindingSource = new BindingSource();
                FBindingSource.DataSource = LoadLokup.DefaultView;
                cmbRalbetoSetting.DataSource = FBindingSource;
                cmbRalbetoSetting.DisplayMember = FSysRalbetoSetting.Caption.GridFieldName;
                cmbRalbetoSetting.ValueMember = FSysRalbetoSetting.SysRalbetoSettingID.GridFieldName;
                // Preselects the first setting when any exist; with none, the combo stays empty
                // and MainShow later rejects ID 0.
                if (FBindingSource.Count > 0)
                {
                    cmbRalbetoSetting.SelectedValue = (FBindingSource[0] as DataRowView
                             )[FSysRalbetoSetting.SysRalbetoSettingID.GridFieldName].ToInt(0);
                }
            } 
        }  
        //-------------------------------------------------------------------------------------------------
        void btnStep_Click(object sender, EventArgs e)
        {
            try
            {
                // Tag 0 connects and Tag 1 disconnects; any other Tag value does nothing.
                if (btnStep.Tag.ToInt(0) == 0)
                {
                    // On failure the rethrow skips every state change below, so the form stays
                    // disconnected and the catch shows the message.
                    CustomException res = MainShow();
                    if (res != null)
                    {
                        throw res;
                    }
                    btnStep.Tag = 1;
                    btnStep.Text = "قطع اتصال سیستم";
                    btnStep.Image = BelmeTra.Properties.Resources.Cancel;
                    // Mode and provider are locked while connected because the status query and
                    // its batch handler depend on the selected setting and on FSourceShow.
                    rdbAll.Enabled = false;
                    rdbNew.Enabled = false;
                    cmbRalbetoSetting.Enabled = false;
                    // The status query starts only after the grid is bound and the controls are
                    // locked.
                    RefreshStatusAddress();
                }
                else if (btnStep.Tag.ToInt(0) == 1)
                {
                    // Disconnecting clears the grid and unlocks the choices; the next connect
                    // reloads everything through MainShow.
                    grdRalbetoLog.DataSource = null;
                    btnStep.Tag = 0;
                    btnStep.Text = "اتصال به سیستم";
                    btnStep.Image = BelmeTra.Properties.Resources.tick;
                    rdbAll.Enabled = true;
                    rdbNew.Enabled = true;
                    cmbRalbetoSetting.Enabled = true;
                }
            }
            catch (Exception ex)
            {          
                this.FData.MiddleLayer.MessageCenter.ShowMessage(ex.Message, false);
            }
        }
        //-------------------
        void RefreshStatusAddress()
        {

            // Rows already at Receive or Error are final and are not sent to the provider; every
            // other status, including a null read as 0, is queried again with NewRalbetoStatus preset
            // to -1.
            var q = FSourceShow.AsEnumerable().
             Where(a => !a.Field<object>(FSysRalbetoLog.RalbetoStatus.GridFieldName).ToInt(0).
              ExistIN(new int[] { (int)SysRalbetoLog.eRalbetoStatus.Receive, (int)SysRalbetoLog.eRalbetoStatus.Error }))
             .Select(a => new RalbetoCheckStatus
             {
                 RalbetoLogID = a.Field<int>(FSysRalbetoLog.RalbetoLogID.GridFieldName),
                 MessageID = a.Field<object>(FSysRalbetoLog.MessageID.GridFieldName).ToStringDBNULL(),
                 OldRalbetoStatus = (byte)a.Field<object>(FSysRalbetoLog.RalbetoStatus.GridFieldName).ToInt(0),
                 NewRalbetoStatus = -1,

             });
            // The settings row is taken by the combo's index into FBindingSource, not by
            // SelectedValue.
            DataRow SelectedRow = (FBindingSource[cmbRalbetoSetting.SelectedIndex] as DataRowView).Row;
            IRalbetoService Service;
            // SenderType Web uses RalbetoWebCando and Web2 uses RalbetoWebMagfa; any other type
            // returns without querying, so the grid keeps its loaded statuses.
            if (SelectedRow[FSysRalbetoSetting.SenderType.GridFieldName].ToInt(0) == (int)BaseOperationClass.System.SysRalbetoSetting.eSenderType.Web
                 )
            {
                Service = new RalbetoWebCando();
            }
            else if (SelectedRow[FSysRalbetoSetting.SenderType.GridFieldName].ToInt(0) == (int)BaseOperationClass.System.SysRalbetoSetting.eSenderType.Web2
               )
            {
                Service = new RalbetoWebMagfa();
            }
            else
            {
                return;
            }
            // Connection values come from the selected settings row, with ToStringDBNULL applied
            // to each column.
            ConnectRalbetoInfo Info = new ConnectRalbetoInfo();
            Info.Number = SelectedRow[FSysRalbetoSetting.OrginalPhones.GridFieldName].ToStringDBNULL();
            Info.Password = SelectedRow[FSysRalbetoSetting.pwd.GridFieldName].ToStringDBNULL();
            Info.userName = SelectedRow[FSysRalbetoSetting.usr.GridFieldName].ToStringDBNULL();
            Info.Domain = SelectedRow[FSysRalbetoSetting.Domain.GridFieldName].ToStringDBNULL();
            Service.Connect(Info);
            // Subscribing before GetMessagesStatus means no batch raised during that call is
            // missed.
            Service.GetStatusOnePart += Service_GetStatusOnePart;
            // q is deferred, so it reads FSourceShow at the moment the service enumerates it.
            Service.GetMessagesStatus(q);
        }
       //-------------------
        void Service_GetStatusOnePart(object sender, GetStatusOnePartEventArgs e)
        {
            // A failed batch only shows its error; nothing from it is saved or patched.
            if (e.Error != null)
            {
                this.FData.MiddleLayer.MessageCenter.ShowMessage(e.Error.Message, false);
                return;
            }
            // resCheck is a deferred query, so it is evaluated twice, once to build the update
            // table and again after MainUpdate; both passes see the same e.LstRalbetoCheckStatus.
            var resCheck = e.LstRalbetoCheckStatus.Where(a => a.NewRalbetoStatus != a.OldRalbetoStatus);
            // Clearing first keeps rows from earlier batches out of this MainUpdate.
            FUpDateNewstatus.Rows.Clear();

            foreach (var item in resCheck)
            {
                // Only IDs present in FSourceShow are saved; the image index column is sent as 0,
                // and the grid's image is computed separately below.
                if (FSourceShow.AsEnumerable().
                    FirstOrDefault(a => a.Field<int>(FSysRalbetoLog.RalbetoLogID.GridFieldName) == item.RalbetoLogID)
                    != null)
                {
                    FUpDateNewstatus.Rows.Add(item.RalbetoLogID, item.NewRalbetoStatus, 0);
                }
            }
            // If saving fails, the grid is not patched, so the shown status never runs ahead of
            // the stored one.
            if (FSysRalbetoLog.MainUpdate(FData.SessionId, FUpDateNewstatus) == false)
            {
                this.FData.MiddleLayer.MessageCenter.ShowMessage("بروزرسانی اطلاعات ارسال پیامک ها با خطا مواجه شد.");
                return;
            }
            // Second pass over the same changed items, now writing the new status and image into
            // the grid's rows.
            foreach (var item in resCheck)
            {
                DataRow row = FSourceShow.AsEnumerable().
                    FirstOrDefault(a => a.Field<int>(FSysRalbetoLog.RalbetoLogID.GridFieldName) == item.RalbetoLogID);
                if (row != null)
                {
                    row[FSysRalbetoLog.RalbetoStatus.GridFieldName] = item.NewRalbetoStatus;
                    // InActive, NotSend, Save, Sending and Send map to NotOperated; Error maps to
                    // NotMach; anything else maps to Operated. For example, Sending to Receive
                    // gives Operated, and Sending to Error gives NotMach.
                    row[FSysRalbetoLog.RalbetoImageIndex.GridFieldName] =
                        (item.NewRalbetoStatus.ExistIN(new int[] { (int)CustomControls.Ralbeto.SysRalbetoLog.eRalbetoStatus.InActive, (int)CustomControls.Ralbeto.SysRalbetoLog.eRalbetoStatus.NotSend, (int)CustomControls.Ralbeto.SysRalbetoLog.eRalbetoStatus.Save, (int)CustomControls.Ralbeto.SysRalbetoLog.eRalbetoStatus.Sending, (int)CustomControls.Ralbeto.SysRalbetoLog.eRalbetoStatus.Send })
                        ?
                        (int)CustomControls.Ralbeto.SysRalbetoLog.eRalbetoStatusImage.NotOperated
                        :
                        (item.NewRalbetoStatus == (int)CustomControls.Ralbeto.SysRalbetoLog.eRalbetoStatus.Error
                        ?
                        (int)CustomControls.Ralbeto.SysRalbetoLog.eRalbetoStatusImage.NotMach
                        :
                        (int)CustomControls.Ralbeto.SysRalbetoLog.eRalbetoStatusImage.Operated));
                }
            }

            // Reassigning the same source makes the grid rebind and show the values patched above.
            grdRalbetoLog.DataSource = grdRalbetoLog.DataSource;

        }
        //-------------------------------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns imgStatus, before the base form cleans
            // up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //-------------------------------------------------------------------------------------------------
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRalbetoLog));
            this.pnlMain = new Janus.Windows.UI.Dock.UIPanel();
            this.pnlMainContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.grdRalbetoLog = new CustomControls.CustomGrid();
            this.imgStatus = new System.Windows.Forms.ImageList(this.components);
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnStep = new Janus.Windows.EditControls.UIButton();
            this.cmbRalbetoSetting = new CustomControls.CustomComboBox();
            this.rdbAll = new System.Windows.Forms.RadioButton();
            this.rdbNew = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.pnlMainContainer.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlMain.Id = new System.Guid("7c1f3a52-4b8e-4d2a-9f61-0e5d2b7c9a13");
            this.PanelManagerMain.Panels.Add(this.pnlMain);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("7c1f3a52-4b8e-4d2a-9f61-0e5d2b7c9a13"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(941, 582), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("7c1f3a52-4b8e-4d2a-9f61-0e5d2b7c9a13"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // pnlMain
            // 
            this.pnlMain.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlMain.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.pnlMain.InnerContainer = this.pnlMainContainer;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(941, 582);
            this.pnlMain.TabIndex = 4;
            this.pnlMain.Text = "گزارش ارسال پیامک";
            // 
            // pnlMainContainer
            // 
            this.pnlMainContainer.Controls.Add(this.grdRalbetoLog);
            this.pnlMainContainer.Controls.Add(this.pnlTop);
            this.pnlMainContainer.Location = new System.Drawing.Point(1, 1);
            this.pnlMainContainer.Name = "pnlMainContainer";
            this.pnlMainContainer.Size = new System.Drawing.Size(939, 580);
            this.pnlMainContainer.TabIndex = 0;
            // 
            // grdRalbetoLog
            // 
            this.grdRalbetoLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grdRalbetoLog.CustomCultureInfo = null;
            this.grdRalbetoLog.DataSource = null;
            this.grdRalbetoLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRalbetoLog.DoFilterWithCurrentRowChange = false;
            this.grdRalbetoLog.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdRalbetoLog.FuncMiladyToShamsi = null;
            this.grdRalbetoLog.FuncShamsiToMiladi = null;
            this.grdRalbetoLog.GetDate = null;
            this.grdRalbetoLog.GetTime = null;
            this.grdRalbetoLog.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdRalbetoLog.ImageList = this.imgStatus;
            this.grdRalbetoLog.janusSuperTip = null;
            this.grdRalbetoLog.KeyFieldName = null;
            this.grdRalbetoLog.Location = new System.Drawing.Point(0, 36);
            this.grdRalbetoLog.MustSaveColumn = false;
            this.grdRalbetoLog.MustSaveSort = true;
            this.grdRalbetoLog.Name = "grdRalbetoLog";
            this.grdRalbetoLog.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            this.grdRalbetoLog.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdRalbetoLog.ShowAddButton = false;
            this.grdRalbetoLog.ShowCancelButton = false;
            this.grdRalbetoLog.ShowChartButton = false;
            this.grdRalbetoLog.ShowColumnHeader = true;
            this.grdRalbetoLog.ShowColumnSettingButton = true;
            this.grdRalbetoLog.ShowConfirmButton = false;
            this.grdRalbetoLog.ShowFilterButton = true;
            this.grdRalbetoLog.ShowFilterEditor = false;
            this.grdRalbetoLog.ShowGroupButton = true;
            this.grdRalbetoLog.ShowPrintButton = true;
            this.grdRalbetoLog.ShowRefreshButton = false;
            this.grdRalbetoLog.ShowSaveButton = false;
            this.grdRalbetoLog.ShowSearchPanel = true;
            this.grdRalbetoLog.ShowSelectorButton = true;
            this.grdRalbetoLog.ShowSumPanel = false;
            this.grdRalbetoLog.ShowToolBarPanel = true;
            this.grdRalbetoLog.ShowTotalRow = false;
            this.grdRalbetoLog.ShowUsageButton = false;
            this.grdRalbetoLog.ShowViewButton = true;
            this.grdRalbetoLog.Size = new System.Drawing.Size(939, 544);
            this.grdRalbetoLog.TabIndex = 2;
            this.grdRalbetoLog.TagSaveColumn = "";
            this.grdRalbetoLog.VisualFilter = null;
            this.grdRalbetoLog.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.grdRalbetoLog_SelectColumnSettingItem);
            this.grdRalbetoLog.DrawCellImage += new CustomControls.CustomGrid.OnDrawCellImage(this.grdRalbetoLog_DrawCellImage);
            // 
            // imgStatus
            // 
            this.imgStatus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgStatus.ImageStream")));
            this.imgStatus.TransparentColor = System.Drawing.Color.Transparent;
            this.imgStatus.Images.SetKeyName(0, "NotOperated");
            this.imgStatus.Images.SetKeyName(1, "Operated");
            this.imgStatus.Images.SetKeyName(2, "NotMach");
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add(this.btnStep);
            this.pnlTop.Controls.Add(this.cmbRalbetoSetting);
            this.pnlTop.Controls.Add(this.rdbAll);
            this.pnlTop.Controls.Add(this.rdbNew);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(939, 36);
            this.pnlTop.TabIndex = 1;
            // 
            // btnStep
            // 
            this.btnStep.Image = BelmeTra.Properties.Resources.tick;
            this.btnStep.Location = new System.Drawing.Point(6, 6);
            this.btnStep.Name = "btnStep";
            this.btnStep.Size = new System.Drawing.Size(112, 23);
            this.btnStep.TabIndex = 3;
            this.btnStep.Text = "اتصال به سیستم";
            this.btnStep.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnStep.Click += new System.EventHandler(this.btnStep_Click);
            // 
            // cmbRalbetoSetting
            // 
            this.cmbRalbetoSetting.AllowChangeItem = true;
            this.cmbRalbetoSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbRalbetoSetting.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cmbRalbetoSetting.LabelText = "ارائه دهنده";
            this.cmbRalbetoSetting.LabelVisable = true;
            this.cmbRalbetoSetting.Location = new System.Drawing.Point(386, 6);
            this.cmbRalbetoSetting.Name = "cmbRalbetoSetting";
            this.cmbRalbetoSetting.Size = new System.Drawing.Size(198, 21);
            this.cmbRalbetoSetting.TabIndex = 2;
            // 
            // rdbAll
            // 
            this.rdbAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbAll.AutoSize = true;
            this.rdbAll.Location = new System.Drawing.Point(718, 9);
            this.rdbAll.Name = "rdbAll";
            this.rdbAll.Size = new System.Drawing.Size(90, 17);
            this.rdbAll.TabIndex = 1;
            this.rdbAll.Text = "همه پیامک ها";
            this.rdbAll.UseVisualStyleBackColor = true;
            // 
            // rdbNew
            // 
            this.rdbNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbNew.AutoSize = true;
            this.rdbNew.Checked = true;
            this.rdbNew.Location = new System.Drawing.Point(816, 9);
            this.rdbNew.Name = "rdbNew";
            this.rdbNew.Size = new System.Drawing.Size(114, 17);
            this.rdbNew.TabIndex = 0;
            this.rdbNew.TabStop = true;
            this.rdbNew.Text = "پیامک های جدید";
            this.rdbNew.UseVisualStyleBackColor = true;
            // 
            // frmRalbetoLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(941, 582);
            this.Controls.Add(this.pnlMain);
            this.Name = "frmRalbetoLog";
            this.Text = "گزارش ارسال پیامک";
            this.Load += new System.EventHandler(this.frmRalbetoLog_Load);
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMainContainer.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
