/*
 * A read-only form that shows one work item's details and test verdict, above a grid of its
 * related rows. The two-argument constructor links SysWork fields to the form's controls. On Load,
 * the form fetches the record for _WorkId through SysWork and fills gdSalary. When the user moves
 * to another grid row, the two disabled radio buttons are set from that row's IsOk column. Only
 * the two-argument constructor creates SysWorkOperationClass, and both Load and the row handler
 * use it.
 */
#region Using Derective
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using BaseF2;
using CustomControls;
using BaseOperationClass;
using DataApp;
using Types;
#endregion
namespace BelmeTra
{
    public class frmWorkFullResult : frmBase
    {
        #region InitializeComponent
        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.UI.Dock.UIPanel uiPanelReports;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelReportsContainer;
        private Janus.Windows.UI.Dock.UIPanel uiPanelWork;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelWorkContainer;
        private Janus.Windows.EditControls.UIGroupBox gbWorkInfo;
        private CustomMaskEdit txtSC_DATE;
        private CustomEdit txtSC_WorkVersion;
        private CustomEdit txtSC_DESC;
        private CustomEdit txtSC_WorkInfo;
        private CustomEdit txtSC_PreWork;
        private CustomEdit txtSC_EnterOp;
        private Janus.Windows.EditControls.UIGroupBox gbAvg;
        private CustomRadioButton r2;
        private CustomRadioButton r1;
        private CustomMaskEdit txtTestedDate;
        private CustomEdit txtTested;
        private CustomEdit txtTestedDesc;
        private CustomGrid gdSalary;
        private SearchBox txtSC_SystemCode;
        #endregion
        public frmWorkFullResult()
        {
            InitializeComponent();
        }
        /// <summary>
        /// _WorkId is the record key that Load passes to MainShow.
        /// </summary>
        BaseOperationClass.System.SysWork SysWorkOperationClass; protected int _WorkId;
        public frmWorkFullResult(TData AData, int WorkId)
            : base(AData)
        {
            InitializeComponent();
            this._WorkId = WorkId;
            SysWorkOperationClass = new BaseOperationClass.System.SysWork(AData.MiddleLayer);
            // Each call passes a SysWork field, the control named for that field, and a text.
            // Every linked control is set ReadOnly in InitializeComponent, so the form only
            // displays data.
            SysWorkOperationClass.AddRealation(SysWorkOperationClass.WorkDesc, txtSC_DESC, "ویرایش");
            SysWorkOperationClass.AddRealation(SysWorkOperationClass.Version, txtSC_WorkVersion, "تغییر نسخه");
            SysWorkOperationClass.AddRealation(SysWorkOperationClass.WorkInfo, txtSC_WorkInfo, "اطلاعات مورد نیار برای تغییر");
            SysWorkOperationClass.AddRealation(SysWorkOperationClass.WorkRelated, txtSC_PreWork, "وابسته به تغییر");
            SysWorkOperationClass.AddRealation(SysWorkOperationClass.CreateDate, txtSC_DATE, "تاریخ صدور تغییر");
            SysWorkOperationClass.AddRealation(SysWorkOperationClass.PersonFullName, txtSC_EnterOp, "کارشناس مربوطه");
            SysWorkOperationClass.AddRealation(SysWorkOperationClass.SystemDesc, txtSC_SystemCode, "سیستم مربوطه");
            SysWorkOperationClass.AddRealation(SysWorkOperationClass.TesterFullName, txtTested, "تست کننده");
            SysWorkOperationClass.AddRealation(SysWorkOperationClass.DoDate, txtTestedDate, "تاریخ اصلاح");
            SysWorkOperationClass.AddRealation(SysWorkOperationClass.DoDesc, txtTestedDesc, "توصیف اصلاح");
        }
        private void gdSalary_CurrentRowChanged(DataRow dataRow)
        {
            // A null row leaves both radio buttons as they were.
            if (dataRow == null)
                return;
            // DBNull is checked first because Convert.ToBoolean(DBNull.Value) throws
            // InvalidCastException.
            if (dataRow[SysWorkOperationClass.IsOk.GridFieldName] != DBNull.Value)
            {
                // The inner assignment sets r1 to the value and r2 to its negation. For example,
                // true checks r1 and unchecks r2, while false does the reverse.
                r2.Checked = !(r1.Checked = Convert.ToBoolean(dataRow[SysWorkOperationClass.IsOk.GridFieldName]));
            }
            else
            {
                // A null IsOk value unchecks both buttons, so no verdict is shown.
                r2.Checked = r1.Checked = false;
            }
        }
        private void frmWorkFullResult_Load(object sender, EventArgs e)
        {
            // A null result from MainShow counts as a failed read. The error box adds the middle
            // layer's ErrorMessage, and the grid is not filled.
            if (SysWorkOperationClass.MainShow(FData.SessionId, null, (int)BaseOperationClass.EnumMethods.MethodOperationType.SearchWithReportProcedure, _WorkId) == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در خواندن اطلاعات" + "\r\n" + FData.MiddleLayer.MessageCenter.ErrorMessage);
                return;
            }
            string Message = "";
            // Message is passed by ref but is not read afterwards. _arrInfoColumnValue comes from
            // frmBase.
            SysWorkOperationClass.SetDataGrid1(gdSalary, _arrInfoColumnValue, ref Message, null);
        }

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are disposed only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            CustomControls.Common.TreeModeOptionClass _TreeModeOption = new CustomControls.Common.TreeModeOptionClass();
            this.uiPanelReports = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelReportsContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.gdSalary = new CustomControls.CustomGrid();
            this.uiPanelWork = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelWorkContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.gbWorkInfo = new Janus.Windows.EditControls.UIGroupBox();
            this.txtSC_DATE = new CustomControls.CustomMaskEdit();
            this.txtSC_WorkVersion = new CustomControls.CustomEdit();
            this.txtSC_DESC = new CustomControls.CustomEdit();
            this.txtSC_WorkInfo = new CustomControls.CustomEdit();
            this.txtSC_PreWork = new CustomControls.CustomEdit();
            this.txtSC_EnterOp = new CustomControls.CustomEdit();
            this.gbAvg = new Janus.Windows.EditControls.UIGroupBox();
            this.r2 = new CustomControls.CustomRadioButton();
            this.r1 = new CustomControls.CustomRadioButton();
            this.txtTestedDate = new CustomControls.CustomMaskEdit();
            this.txtTested = new CustomControls.CustomEdit();
            this.txtTestedDesc = new CustomControls.CustomEdit();
            this.txtSC_SystemCode = new CustomControls.SearchBox();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelReports)).BeginInit();
            this.uiPanelReports.SuspendLayout();
            this.uiPanelReportsContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelWork)).BeginInit();
            this.uiPanelWork.SuspendLayout();
            this.uiPanelWorkContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbWorkInfo)).BeginInit();
            this.gbWorkInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbAvg)).BeginInit();
            this.gbAvg.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // 
            // uiPanelReports
            // 
            this.uiPanelReports.Id = new System.Guid("99f832f6-9c1d-405f-afd3-21e9fc663846");
            this.PanelManagerMain.Panels.Add(this.uiPanelReports);
            // 
            // uiPanelWork
            // 
            this.uiPanelWork.Id = new System.Guid("f2d5aa75-bade-4842-8c63-ca655dae9830");
            this.PanelManagerMain.Panels.Add(this.uiPanelWork);
            // 
            // PanelManagerMain.Panels
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("5b649c2f-776a-4d2d-8262-404383878f2d"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(900, 204), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3d510b1b-bf67-470c-960b-ef190a956fcc"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(900, 281), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("bb257d98-f596-4d1a-8e72-b317dfa01ec0"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("8052e1c5-8c47-40ce-8057-31a6e4be8e76"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanelReports
            // 
            this.uiPanelReports.AutoHideButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelReports.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelReports.InnerContainer = this.uiPanelReportsContainer;
            this.uiPanelReports.Location = new System.Drawing.Point(0, 0);
            this.uiPanelReports.Name = "uiPanelReports";
            this.uiPanelReports.Size = new System.Drawing.Size(900, 204);
            this.uiPanelReports.TabIndex = 4;
            this.uiPanelReports.Text = "لیست گزارشات";
            this.uiPanelReports.TextAlignment = Janus.Windows.UI.Dock.PanelTextAlignment.Center;
            // 
            // uiPanelReportsContainer
            // 
            this.uiPanelReportsContainer.Controls.Add(this.gdSalary);
            this.uiPanelReportsContainer.Location = new System.Drawing.Point(1, 23);
            this.uiPanelReportsContainer.Name = "uiPanelReportsContainer";
            this.uiPanelReportsContainer.Size = new System.Drawing.Size(898, 176);
            this.uiPanelReportsContainer.TabIndex = 0;
            // 
            // gdSalary
            // 
            this.gdSalary.CustomCultureInfo = null;
            this.gdSalary.DataSource = null;
            this.gdSalary.Dock = DockStyle.Fill;
            this.gdSalary.DoFilterWithCurrentRowChange = false;
            this.gdSalary.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gdSalary.FuncMiladyToShamsi = null;
            this.gdSalary.FuncShamsiToMiladi = null;
            this.gdSalary.GetDate = null;
            this.gdSalary.GetTime = null;
            this.gdSalary.GridBackColor = System.Drawing.SystemColors.Window;
            this.gdSalary.ImageList = null;
            this.gdSalary.janusSuperTip = null;
            this.gdSalary.KeyFieldName = null;
            this.gdSalary.Location = new System.Drawing.Point(0, 0);
            this.gdSalary.MustSaveColumn = false;
            this.gdSalary.MustSaveSort = true;
            this.gdSalary.Name = "gdSalary";
            this.gdSalary.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.WorkOperationClass;
            this.gdSalary.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gdSalary.ShowAddButton = false;
            this.gdSalary.ShowCancelButton = false;
            this.gdSalary.ShowChartButton = false;
            this.gdSalary.ShowColumnHeader = true;
            this.gdSalary.ShowColumnSettingButton = true;
            this.gdSalary.ShowConfirmButton = false;
            this.gdSalary.ShowFilterButton = true;
            this.gdSalary.ShowFilterEditor = false;
            this.gdSalary.ShowGroupButton = true;
            this.gdSalary.ShowPrintButton = true;
            this.gdSalary.ShowRefreshButton = false;
            this.gdSalary.ShowSaveButton = false;
            this.gdSalary.ShowSearchPanel = true;
            this.gdSalary.ShowSelectorButton = true;
            this.gdSalary.ShowSumPanel = false;
            this.gdSalary.ShowToolBarPanel = true;
            this.gdSalary.ShowTotalRow = false;
            this.gdSalary.ShowUsageButton = false;
            this.gdSalary.ShowViewButton = true;
            this.gdSalary.Size = new System.Drawing.Size(898, 176);
            this.gdSalary.TabIndex = 0;
            this.gdSalary.TagSaveColumn = "";
            this.gdSalary.VisualFilter = null;
            this.gdSalary.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.gdSalary_CurrentRowChanged);
            // 
            // uiPanelWork
            // 
            this.uiPanelWork.AutoHideButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelWork.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelWork.InnerContainer = this.uiPanelWorkContainer;
            this.uiPanelWork.Location = new System.Drawing.Point(0, 204);
            this.uiPanelWork.Name = "uiPanelWork";
            this.uiPanelWork.Size = new System.Drawing.Size(900, 281);
            this.uiPanelWork.TabIndex = 4;
            this.uiPanelWork.Text = "اطلاعات تغییر";
            this.uiPanelWork.TextAlignment = Janus.Windows.UI.Dock.PanelTextAlignment.Center;
            // 
            // uiPanelWorkContainer
            // 
            this.uiPanelWorkContainer.Controls.Add(this.gbWorkInfo);
            this.uiPanelWorkContainer.Controls.Add(this.gbAvg);
            this.uiPanelWorkContainer.Location = new System.Drawing.Point(1, 23);
            this.uiPanelWorkContainer.Name = "uiPanelWorkContainer";
            this.uiPanelWorkContainer.Size = new System.Drawing.Size(898, 257);
            this.uiPanelWorkContainer.TabIndex = 0;
            // 
            // gbWorkInfo
            // 
            this.gbWorkInfo.Controls.Add(this.txtSC_SystemCode);
            this.gbWorkInfo.Controls.Add(this.txtSC_DATE);
            this.gbWorkInfo.Controls.Add(this.txtSC_WorkVersion);
            this.gbWorkInfo.Controls.Add(this.txtSC_DESC);
            this.gbWorkInfo.Controls.Add(this.txtSC_WorkInfo);
            this.gbWorkInfo.Controls.Add(this.txtSC_PreWork);
            this.gbWorkInfo.Controls.Add(this.txtSC_EnterOp);
            this.gbWorkInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbWorkInfo.Location = new System.Drawing.Point(0, 0);
            this.gbWorkInfo.Name = "gbWorkInfo";
            this.gbWorkInfo.Size = new System.Drawing.Size(898, 173);
            this.gbWorkInfo.TabIndex = 45;
            this.gbWorkInfo.Text = "اطلاعات تغییر برای سیستم";
            // 
            // txtSC_DATE
            // 
            this.txtSC_DATE.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.NextMonth;
            this.txtSC_DATE.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtSC_DATE.CalendarType = CustomControls.Common.eCalendarType.Changeable;
            this.txtSC_DATE.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSC_DATE.FuncMiladyToShamsi = null;
            this.txtSC_DATE.FuncShamsiToMiladi = null;
            this.txtSC_DATE.GetDate = null;
            this.txtSC_DATE.GetTime = null;
            this.txtSC_DATE.HourLenght = 2;
            this.txtSC_DATE.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtSC_DATE.LabelText = "تاریخ صدور";
            this.txtSC_DATE.LabelVisable = true;
            this.txtSC_DATE.LinkMaskEdit = null;
            this.txtSC_DATE.Location = new System.Drawing.Point(6, 16);
            this.txtSC_DATE.Mask = "0000:00:00";
            this.txtSC_DATE.Name = "txtSC_DATE";
            this.txtSC_DATE.ReadOnly = true;
            this.txtSC_DATE.ShowMonthButton = false;
            this.txtSC_DATE.Size = new System.Drawing.Size(117, 21);
            this.txtSC_DATE.TabIndex = 43;
            this.txtSC_DATE.TextType = CustomControls.CustomMaskEdit.eTextType.Shamsi;
            this.txtSC_DATE.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtSC_WorkVersion
            // 
            this.txtSC_WorkVersion.AllowNegative = false;
            this.txtSC_WorkVersion.AllowNewline = true;
            this.txtSC_WorkVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSC_WorkVersion.CanShowBigTextEdit = true;
            this.txtSC_WorkVersion.CanShowCalculate = false;
            this.txtSC_WorkVersion.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtSC_WorkVersion.FloatCount = 4;
            this.txtSC_WorkVersion.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSC_WorkVersion.IsCurency = false;
            this.txtSC_WorkVersion.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtSC_WorkVersion.LabelText = "شماره نسخه";
            this.txtSC_WorkVersion.LabelVisable = true;
            this.txtSC_WorkVersion.Location = new System.Drawing.Point(447, 16);
            this.txtSC_WorkVersion.Name = "txtSC_WorkVersion";
            this.txtSC_WorkVersion.ReadOnly = true;
            this.txtSC_WorkVersion.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSC_WorkVersion.Size = new System.Drawing.Size(60, 21);
            this.txtSC_WorkVersion.TabIndex = 42;
            this.txtSC_WorkVersion.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtSC_WorkVersion.Value = "";
            // 
            // txtSC_DESC
            // 
            this.txtSC_DESC.AllowNegative = false;
            this.txtSC_DESC.AllowNewline = true;
            this.txtSC_DESC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSC_DESC.CanShowBigTextEdit = true;
            this.txtSC_DESC.CanShowCalculate = false;
            this.txtSC_DESC.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtSC_DESC.FloatCount = 4;
            this.txtSC_DESC.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSC_DESC.IsCurency = false;
            this.txtSC_DESC.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtSC_DESC.LabelText = "توصیف تغییر";
            this.txtSC_DESC.LabelVisable = true;
            this.txtSC_DESC.Location = new System.Drawing.Point(6, 39);
            this.txtSC_DESC.Multiline = true;
            this.txtSC_DESC.Name = "txtSC_DESC";
            this.txtSC_DESC.ReadOnly = true;
            this.txtSC_DESC.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSC_DESC.Size = new System.Drawing.Size(793, 42);
            this.txtSC_DESC.TabIndex = 39;
            this.txtSC_DESC.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtSC_DESC.Value = "";
            // 
            // txtSC_WorkInfo
            // 
            this.txtSC_WorkInfo.AllowNegative = false;
            this.txtSC_WorkInfo.AllowNewline = true;
            this.txtSC_WorkInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSC_WorkInfo.CanShowBigTextEdit = true;
            this.txtSC_WorkInfo.CanShowCalculate = false;
            this.txtSC_WorkInfo.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtSC_WorkInfo.FloatCount = 4;
            this.txtSC_WorkInfo.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSC_WorkInfo.IsCurency = false;
            this.txtSC_WorkInfo.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtSC_WorkInfo.LabelText = "اطلاعات مورد نیاز";
            this.txtSC_WorkInfo.LabelVisable = true;
            this.txtSC_WorkInfo.Location = new System.Drawing.Point(6, 83);
            this.txtSC_WorkInfo.Multiline = true;
            this.txtSC_WorkInfo.Name = "txtSC_WorkInfo";
            this.txtSC_WorkInfo.ReadOnly = true;
            this.txtSC_WorkInfo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSC_WorkInfo.Size = new System.Drawing.Size(793, 42);
            this.txtSC_WorkInfo.TabIndex = 40;
            this.txtSC_WorkInfo.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtSC_WorkInfo.Value = "";
            // 
            // txtSC_PreWork
            // 
            this.txtSC_PreWork.AllowNegative = false;
            this.txtSC_PreWork.AllowNewline = true;
            this.txtSC_PreWork.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSC_PreWork.CanShowBigTextEdit = true;
            this.txtSC_PreWork.CanShowCalculate = false;
            this.txtSC_PreWork.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtSC_PreWork.FloatCount = 4;
            this.txtSC_PreWork.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSC_PreWork.IsCurency = false;
            this.txtSC_PreWork.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtSC_PreWork.LabelText = "تغییرات وابسته به";
            this.txtSC_PreWork.LabelVisable = true;
            this.txtSC_PreWork.Location = new System.Drawing.Point(6, 127);
            this.txtSC_PreWork.Multiline = true;
            this.txtSC_PreWork.Name = "txtSC_PreWork";
            this.txtSC_PreWork.ReadOnly = true;
            this.txtSC_PreWork.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSC_PreWork.Size = new System.Drawing.Size(793, 42);
            this.txtSC_PreWork.TabIndex = 41;
            this.txtSC_PreWork.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtSC_PreWork.Value = "";
            // 
            // txtSC_EnterOp
            // 
            this.txtSC_EnterOp.AllowNegative = false;
            this.txtSC_EnterOp.AllowNewline = true;
            this.txtSC_EnterOp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSC_EnterOp.CanShowBigTextEdit = true;
            this.txtSC_EnterOp.CanShowCalculate = false;
            this.txtSC_EnterOp.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtSC_EnterOp.FloatCount = 4;
            this.txtSC_EnterOp.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSC_EnterOp.IsCurency = false;
            this.txtSC_EnterOp.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtSC_EnterOp.LabelText = "کارشناس مربوطه";
            this.txtSC_EnterOp.LabelVisable = true;
            this.txtSC_EnterOp.Location = new System.Drawing.Point(608, 16);
            this.txtSC_EnterOp.Name = "txtSC_EnterOp";
            this.txtSC_EnterOp.ReadOnly = true;
            this.txtSC_EnterOp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSC_EnterOp.Size = new System.Drawing.Size(191, 21);
            this.txtSC_EnterOp.TabIndex = 38;
            this.txtSC_EnterOp.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtSC_EnterOp.Value = "";
            // 
            // gbAvg
            // 
            this.gbAvg.Controls.Add(this.r2);
            this.gbAvg.Controls.Add(this.r1);
            this.gbAvg.Controls.Add(this.txtTestedDate);
            this.gbAvg.Controls.Add(this.txtTested);
            this.gbAvg.Controls.Add(this.txtTestedDesc);
            this.gbAvg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbAvg.Location = new System.Drawing.Point(0, 173);
            this.gbAvg.Name = "gbAvg";
            this.gbAvg.Size = new System.Drawing.Size(898, 84);
            this.gbAvg.TabIndex = 44;
            this.gbAvg.Text = "نتیجه تست";
            // 
            // r2
            // 
            this.r2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.r2.Enabled = false;
            this.r2.Location = new System.Drawing.Point(460, 14);
            this.r2.Name = "r2";
            this.r2.Size = new System.Drawing.Size(45, 23);
            this.r2.TabIndex = 47;
            this.r2.Text = "مردود";
            // 
            // r1
            // 
            this.r1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.r1.Enabled = false;
            this.r1.Location = new System.Drawing.Point(524, 14);
            this.r1.Name = "r1";
            this.r1.Size = new System.Drawing.Size(54, 23);
            this.r1.TabIndex = 46;
            this.r1.Text = "تایید";
            // 
            // txtTestedDate
            // 
            this.txtTestedDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.NextMonth;
            this.txtTestedDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtTestedDate.CalendarType = CustomControls.Common.eCalendarType.Changeable;
            this.txtTestedDate.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtTestedDate.FuncMiladyToShamsi = null;
            this.txtTestedDate.FuncShamsiToMiladi = null;
            this.txtTestedDate.GetDate = null;
            this.txtTestedDate.GetTime = null;
            this.txtTestedDate.HourLenght = 2;
            this.txtTestedDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtTestedDate.LabelText = "تاریخ مشاهده خطا";
            this.txtTestedDate.LabelVisable = true;
            this.txtTestedDate.LinkMaskEdit = null;
            this.txtTestedDate.Location = new System.Drawing.Point(6, 16);
            this.txtTestedDate.Mask = "0000:00:00";
            this.txtTestedDate.Name = "txtTestedDate";
            this.txtTestedDate.ReadOnly = true;
            this.txtTestedDate.ShowMonthButton = false;
            this.txtTestedDate.Size = new System.Drawing.Size(117, 21);
            this.txtTestedDate.TabIndex = 45;
            this.txtTestedDate.TextType = CustomControls.CustomMaskEdit.eTextType.Shamsi;
            this.txtTestedDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtTested
            // 
            this.txtTested.AllowNegative = false;
            this.txtTested.AllowNewline = true;
            this.txtTested.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTested.CanShowBigTextEdit = true;
            this.txtTested.CanShowCalculate = false;
            this.txtTested.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtTested.FloatCount = 4;
            this.txtTested.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtTested.IsCurency = false;
            this.txtTested.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtTested.LabelText = "تست شده توسط";
            this.txtTested.LabelVisable = true;
            this.txtTested.Location = new System.Drawing.Point(606, 16);
            this.txtTested.Name = "txtTested";
            this.txtTested.ReadOnly = true;
            this.txtTested.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTested.Size = new System.Drawing.Size(191, 21);
            this.txtTested.TabIndex = 44;
            this.txtTested.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtTested.Value = "";
            // 
            // txtTestedDesc
            // 
            this.txtTestedDesc.AllowNegative = false;
            this.txtTestedDesc.AllowNewline = true;
            this.txtTestedDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTestedDesc.CanShowBigTextEdit = true;
            this.txtTestedDesc.CanShowCalculate = false;
            this.txtTestedDesc.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtTestedDesc.FloatCount = 4;
            this.txtTestedDesc.IsCurency = false;
            this.txtTestedDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtTestedDesc.LabelText = "نتیجه تست";
            this.txtTestedDesc.LabelVisable = true;
            this.txtTestedDesc.Location = new System.Drawing.Point(4, 40);
            this.txtTestedDesc.Multiline = true;
            this.txtTestedDesc.Name = "txtTestedDesc";
            this.txtTestedDesc.ReadOnly = true;
            this.txtTestedDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTestedDesc.Size = new System.Drawing.Size(793, 42);
            this.txtTestedDesc.TabIndex = 40;
            this.txtTestedDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtTestedDesc.Value = "";
            // 
            // txtSC_SystemCode
            // 
            this.txtSC_SystemCode.AllowChangeHeight = false;
            this.txtSC_SystemCode.AllowOnlineSearch = true;
            this.txtSC_SystemCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSC_SystemCode.BackColor = System.Drawing.Color.Transparent;
            this.txtSC_SystemCode.ColorScheme = null;
            this.txtSC_SystemCode.Desc1FieldName = null;
            this.txtSC_SystemCode.Desc1Value = "";
            this.txtSC_SystemCode.Desc1With = 129;
            this.txtSC_SystemCode.Desc2FieldName = null;
            this.txtSC_SystemCode.Desc2Value = "";
            this.txtSC_SystemCode.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSC_SystemCode.ForeColor = System.Drawing.Color.Black;
            this.txtSC_SystemCode.GridShowMode = CustomControls.SearchBox.eGridShowMode.Panel;
            this.txtSC_SystemCode.InfoColumnValue = null;
            this.txtSC_SystemCode.KeyFieldName = null;
            this.txtSC_SystemCode.KeyValue = null;
            this.txtSC_SystemCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtSC_SystemCode.LabelText = "سیستم تغییر";
            this.txtSC_SystemCode.LabelVisable = true;
            this.txtSC_SystemCode.Location = new System.Drawing.Point(221, 16);
            this.txtSC_SystemCode.MethodGetData = null;
            this.txtSC_SystemCode.MultiSelect = false;
            this.txtSC_SystemCode.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Both;
            this.txtSC_SystemCode.Name = "txtSC_SystemCode";
            this.txtSC_SystemCode.NewRecordClass = null;
            this.txtSC_SystemCode.ReadOnly = true;
            this.txtSC_SystemCode.ReOpenDataTable = false;
            this.txtSC_SystemCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSC_SystemCode.SaveGridInfo = null;
            this.txtSC_SystemCode.ShowDesc2 = false;
            this.txtSC_SystemCode.ShowOpenFormButton = false;
            this.txtSC_SystemCode.Size = new System.Drawing.Size(149, 21);
            this.txtSC_SystemCode.SpecifySelectedRow = true;
            this.txtSC_SystemCode.TabIndex = 44;
            _TreeModeOption.ChildDataMember = null;
            _TreeModeOption.ExpandColumnDataMember = null;
            _TreeModeOption.ParentDataMember = null;
            this.txtSC_SystemCode.TreeModeOption = _TreeModeOption;
            this.txtSC_SystemCode.VisualStyleManager = null;
            // 
            // frmWorkFullResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 485);
            this.Controls.Add(this.uiPanelWork);
            this.Controls.Add(this.uiPanelReports);
            this.Name = "frmWorkFullResult";
            this.Text = "مشاهده گزارشات";
            this.Load += new System.EventHandler(this.frmWorkFullResult_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelReports)).EndInit();
            this.uiPanelReports.ResumeLayout(false);
            this.uiPanelReportsContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelWork)).EndInit();
            this.uiPanelWork.ResumeLayout(false);
            this.uiPanelWorkContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbWorkInfo)).EndInit();
            this.gbWorkInfo.ResumeLayout(false);
            this.gbWorkInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbAvg)).EndInit();
            this.gbAvg.ResumeLayout(false);
            this.gbAvg.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
