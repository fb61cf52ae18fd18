/*
 * Shows and edits the saved copies of one letter (_LetterId) and can turn all of them into
 * referrals at once. The constructor binds the AutoLetterCopy fields to the controls, wires two
 * search boxes and fills three combos from CommonInfo lookup tables. Rows come from the handler
 * attached to the base form's FOnOpenMainSp, which loads only this letter's copies into the
 * operation class's MainTable. SaveChange stamps the letter id before the base save. OpenLetter
 * reads that MainTable, builds one referral row per copy and passes them all to
 * AutoReference.InsertReference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DataApp;
using BaseF2;
using CustomControls;
using CustomControls.Common;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using BaseOperationClass;
using BaseOperationClass.Common;
using BaseOperationClass.Auto;
using BaseOperationClass.System;
using Types;

namespace AutoF
{
    public class FrmLetterCopy : frmBasicSimple
    {
        /// <summary>
        /// User operation used only as the data source of the sbCopyFrom lookup.
        /// </summary>
        User _UserOp;

        /// <summary>
        /// Operation class of the form: its fields are bound to the controls, and its MainTable
        /// holds the rows that OpenLetter reads.
        /// </summary>
        AutoLetterCopy _AutoLetterCopy;
        /// <summary>
        /// Second instance used only by the sbCopyDesc lookup, so its query runs on an object
        /// separate from the one holding the form's rows.
        /// </summary>
        AutoLetterCopy _AutoLetterCopyOp;
        
        /// <summary>
        /// The MainTable of each of these three lookups becomes a combo's DataSource, so they are
        /// kept as fields for the life of the form.
        /// </summary>
        CommonInfo _SecurityLevelInfo;
        CommonInfo _ReferenceInfoType;
        CommonInfo _ImportanceLevelInfo;

        /// <summary>
        /// کد مکاتبه
        /// </summary>
        protected int _LetterId;
        private System.ComponentModel.IContainer components;
        private CustomControls.SearchBox sbCopyFrom;
        private CustomControls.CustomEdit cedCopyDesc;
        private CustomControls.SearchBox sbCopyDesc;
        private System.Windows.Forms.GroupBox gbCopyFromInfo;
        private CustomControls.CustomComboBox cbFromReferenceType;
        private CustomControls.CustomComboBox cbFromPriorityOfPersonalCaseId;
        private CustomControls.CustomComboBox cbFromSecurityLevel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Added to cbOtherInfo in InitializeComponent; its clicks arrive through
        /// CommandBarBaseSetting.CommandClick.
        /// </summary>
        private Janus.Windows.UI.CommandBars.UICommand cmdOpenLetter;
        /// <summary>
        /// سازنده کلاس
        /// </summary>
        public FrmLetterCopy()
        {
            InitializeComponent();
        }

        /// <summary>
        /// سازنده کلاس
        /// </summary>
        /// <param name="AData">اطلاعات فرم</param>
        /// <param name="LetterId">کد مکاتبه</param>
        public FrmLetterCopy(TData AData, int LetterId)
            : base(AData)
        {
            // Must run first, because every control referenced below is created here.
            InitializeComponent();

            _AutoLetterCopy = new AutoLetterCopy(FData.MiddleLayer);
            _UserOp = new User(FData.MiddleLayer);
            //اطلاعات فرم
            _LetterId = LetterId;
            // The base form works through FOperationClass, so saving and loading act on
            // _AutoLetterCopy.
            FOperationClass = _AutoLetterCopy;

            //بستن روابط
            _AutoLetterCopy.AddRealation(_AutoLetterCopy.CopyUserId,this.sbCopyFrom, "UserID");
            _AutoLetterCopy.AddRealation(_AutoLetterCopy.UserName,  this.sbCopyFrom, "PersonFullName");

            _AutoLetterCopy.AddRealation(_AutoLetterCopy.CopyDesc, this.cedCopyDesc, "CopyDesc");
            // Each combo stores a CommonId, so these int columns hold ids from the lookups filled
            // below.
            _AutoLetterCopy.AddRealation(_AutoLetterCopy.PriorityId, this.cbFromPriorityOfPersonalCaseId, "PriorityId");
            _AutoLetterCopy.AddRealation(_AutoLetterCopy.SecurityLevel, this.cbFromSecurityLevel, "SecurityLevel");
            _AutoLetterCopy.AddRealation(_AutoLetterCopy.ReferenceTypeID, this.cbFromReferenceType, "ReferenceTypeID");
            
            sbCopyFrom.MethodGetData += new SearchBox.OnMethodGetData(sbCopyFrom_MethodGetData);
            sbCopyFrom.SetDataGrid += new SearchBox.OnSetDataGrid(_UserOp.SetDataGrid1);
            // The picked user row gives its UserId as the key and PersonFullName as the visible
            // text.
            sbCopyFrom.KeyFieldName = _UserOp.UserId.GridFieldName;
            sbCopyFrom.Desc1FieldName = _UserOp.PersonFullName.GridFieldName;
            _AutoLetterCopyOp = new AutoLetterCopy(FData.MiddleLayer);
            sbCopyDesc.MethodGetData += new SearchBox.OnMethodGetData(sbCopyDesc_MethodGetData);
            sbCopyDesc.SetDataGrid += new SearchBox.OnSetDataGrid(_AutoLetterCopyOp.SetDataGrid1);
            // Key and description both point at the Comment column, so Desc1Value holds the chosen
            // text that sbCopyDesc_Selected copies into cedCopyDesc.
            sbCopyDesc.KeyFieldName = _AutoLetterCopyOp.CopyDesc.GridFieldName;
            sbCopyDesc.Desc1FieldName = _AutoLetterCopyOp.CopyDesc.GridFieldName;

            // The handler name does not match this form, but it is the loader of this form's grid
            // rows.
            this.FOnOpenMainSp += new frmBasicSimple.TOnOpenMainSp(frmLetterBoxUnread_FOnOpenMainSp);
            //پر کردن کامبوها
            _SecurityLevelInfo = new CommonInfo(FData.MiddleLayer,CommonInfo.TCommonType.SecurityLevel);
            _ReferenceInfoType = new CommonInfo(FData.MiddleLayer, CommonInfo.TCommonType.ReferenceInfoType);
            _ImportanceLevelInfo = new CommonInfo(FData.MiddleLayer, CommonInfo.TCommonType.ImportanceLevel);
            //اولویت مکاتبه
            _ImportanceLevelInfo.MainShow(FData.SessionId); 
            // Each combo shows CommonDesc and stores CommonId.
            cbFromPriorityOfPersonalCaseId.DataSource = _ImportanceLevelInfo.MainTable;
            cbFromPriorityOfPersonalCaseId.DisplayMember = _ImportanceLevelInfo.CommonDesc.FieldName;
            cbFromPriorityOfPersonalCaseId.ValueMember = _ImportanceLevelInfo.CommonId.FieldName;

            //نوع ارجاع
            _ReferenceInfoType.MainShow(FData.SessionId);
            cbFromReferenceType.DataSource = _ReferenceInfoType.MainTable;
            cbFromReferenceType.DisplayMember = _ReferenceInfoType.CommonDesc.FieldName;
            cbFromReferenceType.ValueMember = _ReferenceInfoType.CommonId.FieldName;

            //سطح امنیت
            TBaseOperation.TMethodInfo Met1 = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // Only security levels whose IsEnabled field matches the filter value 1 are loaded
            // into the combo.
            Met1.Filters.AddManualFilters(_SecurityLevelInfo.IsEnabled, 1);
            // Met1 carries the IsEnabled = 1 filter into the query.
            _SecurityLevelInfo.MainShow(FData.SessionId, Met1);
            cbFromSecurityLevel.DataSource = _SecurityLevelInfo.MainTable;
            cbFromSecurityLevel.DisplayMember = _SecurityLevelInfo.CommonDesc.FieldName;
            cbFromSecurityLevel.ValueMember = _SecurityLevelInfo.CommonId.FieldName;
        }

        /// <summary>
        /// لود اطلاعات
        /// </summary>
        DataTable frmLetterBoxUnread_FOnOpenMainSp()
        {
            // Only rows whose LetterId equals _LetterId are loaded.
            return _AutoLetterCopy.MainShow(FData.SessionId, _LetterId);
        }

        /// <summary>
        /// ذخیره تغییرات
        /// </summary>
        /// <returns>درست در صورت موفقیت ذخیره</returns>
        protected override bool SaveChange()
        {
            //اضافه کردن کد مکاتبه به فرم
            _AutoLetterCopy.LetterId.Value = _LetterId;
            // The letter id is set before the base save runs, so a new copy is stored under this
            // letter even though no control is bound to LetterId.
            return base.SaveChange();
        }

        /// <summary>
        /// رخداد انتخاب متن
        /// </summary>
        /// <param name="sender">دکمه جست و جو</param>
        /// <param name="e">اطلاعات رخداد</param>
        void sbCopyDesc_Selected(object sender, SearchFormOutputData e)
        {
            // Fills the bound editor only when a row was picked; the user can still edit the
            // copied text before saving.
            if (e.SelectAnyRow == true)
                this.cedCopyDesc.Text = this.sbCopyDesc.Desc1Value;
        }

        /// <summary>
        /// محیا کردن فرم برای افزودن رکورد جدید
        /// </summary>
        /// <param name="IsResetBinding">بازنشانی اتصال</param>
        /// <returns>درست در صورت موفقیت</returns>
        protected override bool SetNewMode(bool IsResetBinding)
        {
            // The combos are cleared only if the base call succeeded; index -1 leaves a new record
            // with no priority, security level or referral type selected.
            if (base.SetNewMode(IsResetBinding) == true)
            {
                cbFromReferenceType.SelectedIndex = -1;
                cbFromSecurityLevel.SelectedIndex = -1;
                cbFromPriorityOfPersonalCaseId.SelectedIndex = -1;
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// تغییر رکورد جاری
        /// </summary>
        /// <param name="R">رکورد جدید جاری</param>
        private void MainGrid1_CurrentRowChanged(DataRow R)
        {
            int I;
            // Reads the bound field values rather than R. A value above zero, such as 3, selects
            // the item whose CommonId is 3; anything else clears the combo.
            I = (_AutoLetterCopy.ReferenceTypeID.Value).ToInt(0);
            if (I > 0)
                cbFromReferenceType.SelectedValue = I;
            else
                cbFromReferenceType.SelectedIndex = -1;

            I = (_AutoLetterCopy.SecurityLevel.Value).ToInt(0);
            if (I > 0)
                cbFromSecurityLevel.SelectedValue = I;
            else
                cbFromSecurityLevel.SelectedIndex = -1;

            I = (_AutoLetterCopy.PriorityId.Value).ToInt(0);
            if (I > 0)
                cbFromPriorityOfPersonalCaseId.SelectedValue = I;
            else
                cbFromPriorityOfPersonalCaseId.SelectedIndex = -1;

        }

        /// <summary>
        /// دستورات نوار علامات
        /// </summary>
        /// <param name="sender">نوار علامات</param>
        /// <param name="e">اطلاعات رخداد</param>
        void CBbaseMaintoolBaseMainsetting_CommandClick(object sender, CommandEventArgs e)
        {
            // No other command is handled here.
            if (e.Command == cmdOpenLetter)
            {
                { OpenLetter(); }
            }
        }

        /// <summary>
        /// باز کردن مکاتبه های موجود در گرید
        /// </summary>
        private void OpenLetter()
        {
            
            // With no copies loaded there is nothing to refer, so a message is shown and nothing
            // else happens.
            if (FOperationClass.MainTable.Rows.Count == 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("مکاتبه ای در صف انتظار وجود ندارد.", false);
                return;

            }

            // Two confirmations are asked for; the second one states how many copies will be
            // referred.
            if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("عملیات کپی و باز کردن مکاتبه انجام شود؟") == false)
                return;

            if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("تعدادی " + FOperationClass.MainTable.Rows.Count.ToString() + " مکاتبه برای ارجاع در صدف انتظاردارید\r\nآیا در مورد کپی و باز کردن تمام مکاتبه ها مطمئن هستید؟") == false)
                return; 

            // Referral rows for InsertReference; Rows.Add below fills these columns by position,
            // so their order must match it.
            using (DataTable DT = new DataTable())
            {
                DT.Columns.Add("AID");
                DT.Columns.Add("ReceiverUserID");
                DT.Columns.Add("ResultID");
                DT.Columns.Add("Comment");
                DT.Columns.Add("ActionTypeID");
                DT.Columns.Add("ResponseDate");
                DT.Columns.Add("ReceiverComment");
                DT.Columns.Add("WhenCompletedDate");
                DT.Columns.Add("ReceiverResultId");
                DT.Columns.Add("ShowProcessAction");
                DT.Columns.Add("IsAdvanced");
                DT.Columns.Add("ActOrgPostCode");


                // The server date is read once and used for every row.
                string ResponseDate="";
                using (SysValue SYS = new SysValue(FData.MiddleLayer))
                    ResponseDate = SYS.GetServerDate(FData.SessionId);
                   
                foreach (DataRow DR in FOperationClass.MainTable.Rows)
                {
                    // Receiver, comment, action type and response deadline come from each copy
                    // row; the other positions get null, the server date or the final 1. Example:
                    // three copies give three rows.
                    DT.Rows.Add(null, DR["RecieveUserID"], null, DR["Comment"], DR["ActionTypeId"], DR["ResponseDate"], ResponseDate, null, null, null, null,  1);
                }


                using (AutoReference AUREF = new AutoReference(FData.MiddleLayer))
                {
                    // The sender is the user of the current session, with position -1.
                    AUREF.SenderID.Value = FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId;
                    AUREF.ReferenceSubject.Value = "ارجاع از طریق کپی مکاتبه";
                    AUREF.LetterID.Value = _LetterId;
                    AUREF.SenderPositionId.Value=-1;
                    AUREF.IsUpdateGrid = false;


                    // One call refers every row for this single letter; a result of 0 is taken as
                    // failure, shows message 106001 and stops before the success message 106002.
                    if (AUREF.InsertReference(FData.SessionId, DT, null, new List<int>() { _LetterId }, null, false) == 0)
                    {
                        FData.MiddleLayer.ShowFormatedMess(106001, true);//ارجاع به درستی انجام نشد
                        return;
                    }

                    FData.MiddleLayer.ShowFormatedMess(106002, false, true);//ارجاع به درستی با موفقیت انجام شد
                }
            }



        }
        #region Dispose Members

        /// <summary>
        /// پاکسازی
        /// </summary>
        /// <param name="disposing">آزادسازی منابع مدیریت شده</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer's components before the base form cleans up its own.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// متد پشتیبانی برای طراح - 
        /// محتویات این متد را با کد ویرایشگر تغییر ندهيد.
        /// </summary>
        void InitializeComponent()
        {
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLetterCopy));
            this.sbCopyFrom = new CustomControls.SearchBox();
            this.cedCopyDesc = new CustomControls.CustomEdit();
            this.sbCopyDesc = new CustomControls.SearchBox();
            this.gbCopyFromInfo = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbFromReferenceType = new CustomControls.CustomComboBox();
            this.cbFromPriorityOfPersonalCaseId = new CustomControls.CustomComboBox();
            this.cbFromSecurityLevel = new CustomControls.CustomComboBox();
            this.cmdOpenLetter = new Janus.Windows.UI.CommandBars.UICommand("CopyAndOpenLetters");
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            this.PanelContBaseBottom.SuspendLayout();
            this.pnlBaseControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).BeginInit();
            this.pnlBaseBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).BeginInit();
            this.pnlJanusBaseGridContainer.SuspendLayout();
            this.pnlBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).BeginInit();
            this.pnlJanusBaseGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).BeginInit();
            this.toolBarBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseVoucherStat)).BeginInit();
            this.gbBaseVoucherStat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.gbCopyFromInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(676, 149);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.sbCopyDesc);
            this.pnlBaseControl.Controls.Add(this.cedCopyDesc);
            this.pnlBaseControl.Controls.Add(this.sbCopyFrom);
            this.pnlBaseControl.Controls.Add(this.gbCopyFromInfo);
            this.pnlBaseControl.Size = new System.Drawing.Size(676, 149);
            this.pnlBaseControl.Controls.SetChildIndex(this.gbCopyFromInfo, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbCopyFrom, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.cedCopyDesc, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbCopyDesc, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 317);
            this.pnlBaseBottom.Size = new System.Drawing.Size(678, 174);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(611, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(678, 289);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(678, 289);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(678, 257);
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.MainGrid1_CurrentRowChanged);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(678, 289);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(578, 9);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(678, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 491);
            this.sbBaseMain.Size = new System.Drawing.Size(678, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            this.CommandBarBaseSetting.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.CBbaseMaintoolBaseMainsetting_CommandClick);
            this.cbOtherInfo.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdOpenLetter});
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(9, 321);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(-1243, 13);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-1280, 13);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(678, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(-927, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(-814, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(-732, 7);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("66233b34-b8a4-44bb-83f0-a1a6fff9e8e1");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("c469f4b7-8c20-4a8e-8e07-2b86f3cff435");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("66233b34-b8a4-44bb-83f0-a1a6fff9e8e1"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(678, 174), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("c469f4b7-8c20-4a8e-8e07-2b86f3cff435"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(678, 289), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("f0a3c65b-0ec4-4ece-8daf-3cc6e148dca4"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("48b2243b-58e0-4448-86f9-f52200b64a1f"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("b2901e33-b189-4d54-9d93-756b13bbfe4b"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // sbCopyFrom
            // 
            this.sbCopyFrom.AllowChangeHeight = false;
            this.sbCopyFrom.AllowOnlineSearch = true;
            this.sbCopyFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCopyFrom.BackColor = System.Drawing.Color.Transparent;
            this.sbCopyFrom.ColorScheme = null;
            this.sbCopyFrom.Desc1FieldName = null;
            this.sbCopyFrom.Desc1Value = "";
            this.sbCopyFrom.Desc1With = 249;
            this.sbCopyFrom.Desc2FieldName = null;
            this.sbCopyFrom.Desc2Value = "";
            this.sbCopyFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCopyFrom.GridFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCopyFrom.GridShowMode = CustomControls.SearchBox.eGridShowMode.TxtDialog;
            this.sbCopyFrom.InfoColumnValue = null;
            this.sbCopyFrom.KeyFieldName = null;
            this.sbCopyFrom.KeyValue = null;
            this.sbCopyFrom.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbCopyFrom.LabelText = "از:";
            this.sbCopyFrom.LabelVisable = true;
            this.sbCopyFrom.Location = new System.Drawing.Point(333, 8);
            this.sbCopyFrom.MethodGetData = null;
            this.sbCopyFrom.MultiSelect = false;
            this.sbCopyFrom.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Message;
            this.sbCopyFrom.Name = "SBCopyFrom";
            this.sbCopyFrom.NewRecordClass = null;
            this.sbCopyFrom.ReadOnly = false;
            this.sbCopyFrom.ReOpenDataTable = false;
            this.sbCopyFrom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbCopyFrom.SaveGridInfo = null;
            this.sbCopyFrom.ShowDesc2 = false;
            this.sbCopyFrom.ShowOpenFormButton = false;
            this.sbCopyFrom.Size = new System.Drawing.Size(269, 21);
            this.sbCopyFrom.SpecifySelectedRow = true;
            this.sbCopyFrom.TabIndex = 31;
            this.sbCopyFrom.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbCopyFrom.TreeModeOption = treeModeOptionClass1;
            this.sbCopyFrom.VisualStyleManager = null;
            // 
            // cedCopyDesc
            // 
            this.cedCopyDesc.AllowNegative = false;
            this.cedCopyDesc.AllowNewline = true;
            this.cedCopyDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cedCopyDesc.CanShowBigTextEdit = true;
            this.cedCopyDesc.CanShowCalculate = false;
            this.cedCopyDesc.DesignMode = CustomControls.Common.eDesignMode.None;
            this.cedCopyDesc.FloatCount = 4;
            this.cedCopyDesc.IsCurency = false;
            this.cedCopyDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cedCopyDesc.LabelText = "متن:";
            this.cedCopyDesc.LabelVisable = true;
            this.cedCopyDesc.Location = new System.Drawing.Point(80, 35);
            this.cedCopyDesc.Multiline = true;
            this.cedCopyDesc.Name = "CEDCopyDesc";
            this.cedCopyDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cedCopyDesc.Size = new System.Drawing.Size(522, 54);
            this.cedCopyDesc.TabIndex = 32;
            this.cedCopyDesc.TextType = CustomControls.CustomEdit.eTextType.AnyThing;
            this.cedCopyDesc.Value = "";
            // 
            // sbCopyDesc
            // 
            this.sbCopyDesc.AllowChangeHeight = false;
            this.sbCopyDesc.AllowOnlineSearch = true;
            this.sbCopyDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCopyDesc.BackColor = System.Drawing.Color.Transparent;
            this.sbCopyDesc.ColorScheme = null;
            this.sbCopyDesc.Desc1FieldName = null;
            this.sbCopyDesc.Desc1Value = "";
            this.sbCopyDesc.Desc1With = 1;
            this.sbCopyDesc.Desc2FieldName = null;
            this.sbCopyDesc.Desc2Value = "";
            this.sbCopyDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCopyDesc.GridFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCopyDesc.GridShowMode = CustomControls.SearchBox.eGridShowMode.TxtDialog;
            this.sbCopyDesc.InfoColumnValue = null;
            this.sbCopyDesc.KeyFieldName = null;
            this.sbCopyDesc.KeyValue = null;
            this.sbCopyDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbCopyDesc.LabelText = "اصلی:";
            this.sbCopyDesc.LabelVisable = false;
            this.sbCopyDesc.Location = new System.Drawing.Point(53, 33);
            this.sbCopyDesc.MethodGetData = null;
            this.sbCopyDesc.MultiSelect = false;
            this.sbCopyDesc.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Message;
            this.sbCopyDesc.Name = "SBCopyDesc";
            this.sbCopyDesc.NewRecordClass = null;
            this.sbCopyDesc.ReadOnly = false;
            this.sbCopyDesc.ReOpenDataTable = false;
            this.sbCopyDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbCopyDesc.SaveGridInfo = null;
            this.sbCopyDesc.ShowDesc2 = false;
            this.sbCopyDesc.ShowOpenFormButton = false;
            this.sbCopyDesc.Size = new System.Drawing.Size(21, 21);
            this.sbCopyDesc.SpecifySelectedRow = true;
            this.sbCopyDesc.TabIndex = 33;
            this.sbCopyDesc.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.sbCopyDesc.TreeModeOption = treeModeOptionClass2;
            this.sbCopyDesc.VisualStyleManager = null;
            this.sbCopyDesc.Selected += new CustomControls.SearchBox.OnSelected(this.sbCopyDesc_Selected);
            // 
            // gbCopyFromInfo
            // 
            this.gbCopyFromInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCopyFromInfo.Controls.Add(this.label3);
            this.gbCopyFromInfo.Controls.Add(this.label2);
            this.gbCopyFromInfo.Controls.Add(this.label1);
            this.gbCopyFromInfo.Controls.Add(this.cbFromReferenceType);
            this.gbCopyFromInfo.Controls.Add(this.cbFromPriorityOfPersonalCaseId);
            this.gbCopyFromInfo.Controls.Add(this.cbFromSecurityLevel);
            this.gbCopyFromInfo.Location = new System.Drawing.Point(80, 95);
            this.gbCopyFromInfo.Name = "GBCopyFromInfo";
            this.gbCopyFromInfo.Size = new System.Drawing.Size(522, 49);
            this.gbCopyFromInfo.TabIndex = 34;
            this.gbCopyFromInfo.TabStop = false;
            this.gbCopyFromInfo.Text = "مکاتبات از:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(103, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(22, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "نوع";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(293, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "اولویت";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(456, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "سطح امنیت";
            // 
            // cbFromReferenceType
            // 
            this.cbFromReferenceType.AllowChangeItem = true;
            this.cbFromReferenceType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbFromReferenceType.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDown;
            this.cbFromReferenceType.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cbFromReferenceType.LabelText = "";
            this.cbFromReferenceType.LabelVisable = false;
            this.cbFromReferenceType.Location = new System.Drawing.Point(6, 22);
            this.cbFromReferenceType.Name = "CBFromReferenceType";
            this.cbFromReferenceType.Size = new System.Drawing.Size(91, 21);
            this.cbFromReferenceType.TabIndex = 3;
            // 
            // cbFromPriorityOfPersonalCaseId
            // 
            this.cbFromPriorityOfPersonalCaseId.AllowChangeItem = true;
            this.cbFromPriorityOfPersonalCaseId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbFromPriorityOfPersonalCaseId.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDown;
            this.cbFromPriorityOfPersonalCaseId.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cbFromPriorityOfPersonalCaseId.LabelText = "";
            this.cbFromPriorityOfPersonalCaseId.LabelVisable = false;
            this.cbFromPriorityOfPersonalCaseId.Location = new System.Drawing.Point(196, 22);
            this.cbFromPriorityOfPersonalCaseId.Name = "CBFromPriorityOfPersonalCaseId";
            this.cbFromPriorityOfPersonalCaseId.Size = new System.Drawing.Size(91, 21);
            this.cbFromPriorityOfPersonalCaseId.TabIndex = 2;
            // 
            // cbFromSecurityLevel
            // 
            this.cbFromSecurityLevel.AllowChangeItem = true;
            this.cbFromSecurityLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbFromSecurityLevel.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDown;
            this.cbFromSecurityLevel.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cbFromSecurityLevel.LabelText = "";
            this.cbFromSecurityLevel.LabelVisable = false;
            this.cbFromSecurityLevel.Location = new System.Drawing.Point(359, 20);
            this.cbFromSecurityLevel.Name = "CBFromSecurityLevel";
            this.cbFromSecurityLevel.Size = new System.Drawing.Size(91, 21);
            this.cbFromSecurityLevel.TabIndex = 0;
            // 
            // cmdOpenLetter
            // 
            this.cmdOpenLetter.Image = ((System.Drawing.Image)(resources.GetObject("cmdOpenLetter.Image")));
            this.cmdOpenLetter.Key = "CopyAndOpenLetters";
            this.cmdOpenLetter.Name = "cmdOpenLetter";
            this.cmdOpenLetter.Text = "کپی و باز کردن مکاتبه های در قالب کپی";
            // 
            // FrmLetterCopy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(678, 514);
            this.Name = "FrmLetterCopy";
            this.Text = "کپی مکاتبه";
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
            this.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
            this.Controls.SetChildIndex(this.progressBaseMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            this.PanelContBaseBottom.ResumeLayout(false);
            this.pnlBaseControl.ResumeLayout(false);
            this.pnlBaseControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).EndInit();
            this.pnlBaseBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).EndInit();
            this.pnlJanusBaseGridContainer.ResumeLayout(false);
            this.pnlBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).EndInit();
            this.pnlJanusBaseGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).EndInit();
            this.toolBarBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseVoucherStat)).EndInit();
            this.gbBaseVoucherStat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.gbCopyFromInfo.ResumeLayout(false);
            this.gbCopyFromInfo.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        
        
        
        
        /// <summary>
        /// رخداد نمایش باز کردن جدول پشتیبان
        /// </summary>
        /// <param name="SearchTxt">متن جست و جو</param>
        private DataTable sbCopyFrom_MethodGetData(string SearchTxt)
        {
            // Returns the user list from MainShowSelect with no extra method info; the key and
            // description columns set in the constructor pick UserId and PersonFullName from it.
            return _UserOp.MainShowSelect(FData.SessionId, null);
           
        }



        /// <summary>
        /// رخداد نمایش باز کردن جدول پشتیبان
        /// </summary>
        /// <param name="SearchTxt">متن جست و جو</param>
        private DataTable sbCopyDesc_MethodGetData(string SearchTxt)
        {
            // The query has no letter filter, so this lists every distinct non-null comment given
            // to any copy of any letter.
            return _AutoLetterCopyOp.ShowSaveDesc(FData.SessionId);

        }
    }
}
