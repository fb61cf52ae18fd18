/*
 * Provides an editor for report definition records on top of frmBasicSimple. The full constructor
 * stores the form number, state, public or private scope and class name, builds a Reports
 * operation, binds each of its fields to a control with a caption, and hooks the grid-loading and
 * new-record-filter handlers. The grid is filled through MainShow with those stored values.
 * SetNewMode copies the same values into the controls as defaults. The browse button turns a
 * chosen .rpt file into a path relative to the application's Report folder.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CustomControls;
using BaseOperationClass.System;
using DataApp;

namespace BaseF2
{
    /// <summary>
    /// فرم ثبت گزارشها
    /// </summary>
    public class frmReportAdd : frmBasicSimple
    {
        /// <summary>
        /// Form number given to the constructor. It filters the grid in MainShow and becomes the
        /// default text of txtFormId in new mode.
        /// </summary>
        int FormId_Report;

        /// <summary>
        /// State string given to the constructor. It is passed to MainShow as a filter and copied
        /// into txtState on new records.
        /// </summary>
        string writeState;
        /// <summary>
        /// آیا متد گزارش گیری عمومی است
        /// </summary>
        bool IsPublicReport;

        /// <summary>
        /// Default for txtClassName on new records. It is separate from Operation.ClassName, which
        /// names the bound field.
        /// </summary>
        string ClassName;

        /// <summary>
        /// Stays null unless the overload taking MethodName is used, so the method name starts
        /// empty on a new record.
        /// </summary>
        string ReportName;
        /// <summary>
        /// Created in the full constructor and also handed to the base class through
        /// FOperationClass, so both refer to one object.
        /// </summary>
        BaseOperationClass.System.Reports Operation;
        private IContainer components;
        private CustomControls.CustomCheckBox chkIsUseFormData;
        private CustomControls.CustomEdit txtState;
        private CustomControls.CustomEdit txtReportPath;
        private CustomControls.CustomEdit txtMethodName;
        private CustomControls.CustomEdit txtClassName;
        private CustomControls.CustomEdit txtDllName;
        private CustomControls.CustomEdit txtFormId;
        private CustomControls.CustomEdit txtReportCaption;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private CustomControls.CustomCheckBox chkIsForDetail;
        /// <summary>
        /// InitializeComponent limits this box to two characters of input.
        /// </summary>
        private CustomControls.CustomEdit txtPrintCount;


        /// <summary>
        /// This constructor creates no Operation and is only used by the designer.
        /// </summary>
        public frmReportAdd()
        {
            InitializeComponent();
        }

        public frmReportAdd(DataApp.TData AData, string ClassName, string MethodName, int FormId, string state, bool IsPublic)
            : this(AData, ClassName, FormId, state, IsPublic)
        {
            // This is set after the chained constructor has finished, and SetNewMode reads it
            // later.
            ReportName = MethodName;
        }

        /// <summary>
        /// Every field relation is registered before ResumeBinding.
        /// </summary>
        public frmReportAdd(DataApp.TData AData, string ClassName, int FormId, string state, bool IsPublic): base(AData)
        {
            // Must run before the AddRealation calls, because they receive the control references
            // that this creates.
            InitializeComponent();
            this.FormId_Report = FormId;
            this.writeState = state;
            this.IsPublicReport = IsPublic;
            this.ClassName = ClassName;

            // FData is available here because base(AData) has already run. IsPublic fixes the
            // operation's scope for the life of the form.
            Operation = new BaseOperationClass.System.Reports(FData.MiddleLayer, IsPublic);
            this.FOnOpenMainSp += new frmBasicSimple.TOnOpenMainSp(Operation_OnOpenMainSP);
            // Text fields pass their field twice. The two check boxes and the print count use the
            // overload that takes the field once.
            Operation.AddRealation(Operation.ClassName, Operation.ClassName, txtClassName, "نام کلاس");
            Operation.AddRealation(Operation.DllName, Operation.DllName, txtDllName, "نام مجمد");
            Operation.AddRealation(Operation.FormId, Operation.FormId, txtFormId, "شماره فرم");
            Operation.AddRealation(Operation.IsUseFormData, chkIsUseFormData, "من فرم");
            Operation.AddRealation(Operation.MethodName, Operation.MethodName, txtMethodName, "نام متد");
            Operation.AddRealation(Operation.ReportCaption, Operation.ReportCaption, txtReportCaption, "نام گزارش");
            Operation.AddRealation(Operation.ReportPath, Operation.ReportPath, txtReportPath, "مسیر ذخیره فایل گزارش");
            Operation.AddRealation(Operation.State, Operation.State, txtState, "state");
            Operation.AddRealation(Operation.IsForDetail, chkIsForDetail, "جزئیات");
            Operation.AddRealation(Operation.PrintCount, txtPrintCount, "تعداد چاپ");

            // Shares Operation with the base form, which works on the record through
            // FOperationClass.
            FOperationClass = Operation;
            // Hooked before ResumeBinding, so the filter is in place before binding resumes.
            Operation.AddFilterOnGetNewRecord += new BaseOperationClass.TBaseOperation.OnAddFilterOnGetNewRecord(Operation_AddFilterOnGetNewRecord);
            Operation.ResumeBinding();
        }

        DataTable Operation_OnOpenMainSP()
        {
            // Public scope lists public methods and their reports, and private scope lists the
            // report view. Both are limited to this form number, state and the configured report
            // places.
            return Operation.MainShow(FData.SessionId, 
                                          IsPublicReport? BaseOperationClass.System.Reports.ShowMode.SpPublicMethodAndReport:
                                                          BaseOperationClass.System.Reports.ShowMode.SpReportView, null, 
                                                          FormId_Report, 
                                                          writeState, 
                                                          FData.SysSetting.CommonSystem.Reports_PlaceIds);
        }

        /// <summary>
        /// Limits new records to the same public or private scope the grid shows.
        /// </summary>
        string Operation_AddFilterOnGetNewRecord()
        {
            return Operation.GetPublicPrivateFilter(IsPublicReport);
        }

        

        /// <summary>
        /// Lets the user pick an .rpt file and stores its path relative to the application's Report
        /// folder. Files outside that folder are rejected with a message and the text box is left
        /// unchanged.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // ErpPath_EndedWithSlash already ends in a separator, so none is added before Report
            // and none follows it.
            string Path = FData.ErpPath_EndedWithSlash + "Report";

            // The dialog opens in the executable's folder, not in the Report folder.
            openFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
            // On Cancel, nothing happens and txtReportPath keeps its text.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The trailing separator lets the check match even when the file sits directly in
                // the Report folder.
                string FinalPath = System.IO.Path.GetDirectoryName(openFileDialog1.FileName) + System.IO.Path.DirectorySeparatorChar;

                
                // A substring test, so the Report folder may sit anywhere inside the chosen
                // directory's path.
                if (!FinalPath.Contains(Path))
                {
                    // The message names the Report folder the file is expected under.
                    FData.MiddleLayer.MessageCenter.ShowMessage("مسیر فایل نباید خارج از مسیر" + Path);
                    return;
                }

                // For example, with ErpPath_EndedWithSlash "C:\Erp\" and the file
                // "C:\Erp\Report\Sales\a.rpt", FinalPath is "C:\Erp\Report\Sales\" and Path is
                // "C:\Erp\Report". Index 0 + 13 gives "\Sales\a.rpt", which keeps the leading
                // separator.
                txtReportPath.Text = openFileDialog1.FileName.Substring(FinalPath.IndexOf(Path) + Path.Length);
            }
        }

        /// <summary>
        /// Fills the defaults only when the base class accepts new mode. The form number comes from
        /// the FormId passed to the constructor.
        /// </summary>
        protected override bool SetNewMode()
        {
            // The base class decides whether new mode starts. If it refuses, no control is touched
            // and false is returned.
            if (base.SetNewMode())
            {
                txtFormId.Text = FormId_Report.ToString();
                // Every new record starts with this fixed DLL name, whatever the scope.
                txtDllName.Text = "ReportManager.dll"; 
                txtState.Text = writeState;
                txtClassName.Text = ClassName;
                txtMethodName.Text = ReportName;
                return true;
            }
            return false;
        }

        /// <summary>
        /// The container is disposed only on an explicit Dispose. The base class then releases its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the edit boxes, check boxes, browse button and file dialog, and places them on
        /// pnlBaseControl inside the inherited layout. Each SetChildIndex call moves a control to
        /// the front. It also resizes the base panels, registers the Janus dock panels by Guid,
        /// wires btnBrowse to btnBrowse_Click and restricts the dialog to .rpt files. The BeginInit
        /// and SuspendLayout calls at the start are matched by EndInit and ResumeLayout at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtReportCaption = new CustomControls.CustomEdit();
            this.txtFormId = new CustomControls.CustomEdit();
            this.txtDllName = new CustomControls.CustomEdit();
            this.txtClassName = new CustomControls.CustomEdit();
            this.txtMethodName = new CustomControls.CustomEdit();
            this.txtReportPath = new CustomControls.CustomEdit();
            this.txtState = new CustomControls.CustomEdit();
            this.chkIsUseFormData = new CustomControls.CustomCheckBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.chkIsForDetail = new CustomControls.CustomCheckBox();
            this.txtPrintCount = new CustomControls.CustomEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseCustomFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(723, 138);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.txtPrintCount);
            this.pnlBaseControl.Controls.Add(this.chkIsForDetail);
            this.pnlBaseControl.Controls.Add(this.btnBrowse);
            this.pnlBaseControl.Controls.Add(this.chkIsUseFormData);
            this.pnlBaseControl.Controls.Add(this.txtState);
            this.pnlBaseControl.Controls.Add(this.txtReportPath);
            this.pnlBaseControl.Controls.Add(this.txtMethodName);
            this.pnlBaseControl.Controls.Add(this.txtClassName);
            this.pnlBaseControl.Controls.Add(this.txtDllName);
            this.pnlBaseControl.Controls.Add(this.txtFormId);
            this.pnlBaseControl.Controls.Add(this.txtReportCaption);
            this.pnlBaseControl.Size = new System.Drawing.Size(723, 138);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtReportCaption, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtFormId, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtDllName, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtClassName, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtMethodName, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtReportPath, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtState, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.chkIsUseFormData, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.btnBrowse, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.chkIsForDetail, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtPrintCount, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 262);
            this.pnlBaseBottom.Size = new System.Drawing.Size(725, 163);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(658, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(725, 234);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(725, 234);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(725, 202);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(725, 234);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-195, 7);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(725, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 469);
            this.sbBaseMain.Size = new System.Drawing.Size(725, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 266);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(-886, 13);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-911, 13);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(725, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(-668, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(-555, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(-473, 7);
            // 
            // gbBaseCustomFields
            // 
            this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 425);
            this.gbBaseCustomFields.Size = new System.Drawing.Size(725, 44);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("d0050190-f520-4c81-9410-7a0c0ce3428c");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("36796bae-335d-4c0a-9ad1-e8e12fc24c98");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("d0050190-f520-4c81-9410-7a0c0ce3428c"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(725, 163), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("36796bae-335d-4c0a-9ad1-e8e12fc24c98"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(725, 234), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("d0050190-f520-4c81-9410-7a0c0ce3428c"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("36796bae-335d-4c0a-9ad1-e8e12fc24c98"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("fefd07a7-4988-4815-8a8e-deddc4dff23e"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // txtReportCaption
            // 
            this.txtReportCaption.AllowNegative = false;
            this.txtReportCaption.AllowNewline = true;
            this.txtReportCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReportCaption.CanShowBigTextEdit = true;
            this.txtReportCaption.CanShowCalculate = false;
            this.txtReportCaption.DesignMode = CustomControls.Common.eDesignMode.NoControl;
            this.txtReportCaption.FloatCount = 4;
            this.txtReportCaption.IsCurency = false;
            this.txtReportCaption.LabelPosition = CustomControls.Common.eLabelPosition.West;
            this.txtReportCaption.LabelText = "نام گزارش";
            this.txtReportCaption.LabelVisable = true;
            this.txtReportCaption.Location = new System.Drawing.Point(361, 11);
            this.txtReportCaption.Name = "txtReportCaption";
            this.txtReportCaption.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtReportCaption.Size = new System.Drawing.Size(278, 21);
            this.txtReportCaption.TabIndex = 0;
            this.txtReportCaption.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtReportCaption.Value = "";
            // 
            // txtFormId
            // 
            this.txtFormId.AllowNegative = false;
            this.txtFormId.AllowNewline = true;
            this.txtFormId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFormId.CanShowBigTextEdit = true;
            this.txtFormId.CanShowCalculate = false;
            this.txtFormId.DesignMode = CustomControls.Common.eDesignMode.NoControl;
            this.txtFormId.FloatCount = 4;
            this.txtFormId.IsCurency = false;
            this.txtFormId.LabelPosition = CustomControls.Common.eLabelPosition.West;
            this.txtFormId.LabelText = "شماره فرم";
            this.txtFormId.LabelVisable = true;
            this.txtFormId.Location = new System.Drawing.Point(550, 38);
            this.txtFormId.Name = "txtFormId";
            this.txtFormId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFormId.Size = new System.Drawing.Size(89, 21);
            this.txtFormId.TabIndex = 2;
            this.txtFormId.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtFormId.Value = "";
            // 
            // txtDllName
            // 
            this.txtDllName.AllowNegative = false;
            this.txtDllName.AllowNewline = true;
            this.txtDllName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDllName.CanShowBigTextEdit = true;
            this.txtDllName.CanShowCalculate = false;
            this.txtDllName.DesignMode = CustomControls.Common.eDesignMode.NoControl;
            this.txtDllName.FloatCount = 4;
            this.txtDllName.IsCurency = false;
            this.txtDllName.LabelPosition = CustomControls.Common.eLabelPosition.West;
            this.txtDllName.LabelText = "نام مجمد";
            this.txtDllName.LabelVisable = true;
            this.txtDllName.Location = new System.Drawing.Point(361, 38);
            this.txtDllName.Name = "txtDllName";
            this.txtDllName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDllName.Size = new System.Drawing.Size(135, 21);
            this.txtDllName.TabIndex = 4;
            this.txtDllName.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtDllName.Value = "";
            // 
            // txtClassName
            // 
            this.txtClassName.AllowNegative = false;
            this.txtClassName.AllowNewline = true;
            this.txtClassName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtClassName.CanShowBigTextEdit = true;
            this.txtClassName.CanShowCalculate = false;
            this.txtClassName.DesignMode = CustomControls.Common.eDesignMode.NoControl;
            this.txtClassName.FloatCount = 4;
            this.txtClassName.IsCurency = false;
            this.txtClassName.LabelPosition = CustomControls.Common.eLabelPosition.West;
            this.txtClassName.LabelText = "نام کلاس";
            this.txtClassName.LabelVisable = true;
            this.txtClassName.Location = new System.Drawing.Point(11, 11);
            this.txtClassName.Name = "txtClassName";
            this.txtClassName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtClassName.Size = new System.Drawing.Size(270, 21);
            this.txtClassName.TabIndex = 6;
            this.txtClassName.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtClassName.Value = "";
            // 
            // txtMethodName
            // 
            this.txtMethodName.AllowNegative = false;
            this.txtMethodName.AllowNewline = true;
            this.txtMethodName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMethodName.CanShowBigTextEdit = true;
            this.txtMethodName.CanShowCalculate = false;
            this.txtMethodName.DesignMode = CustomControls.Common.eDesignMode.NoControl;
            this.txtMethodName.FloatCount = 4;
            this.txtMethodName.IsCurency = false;
            this.txtMethodName.LabelPosition = CustomControls.Common.eLabelPosition.West;
            this.txtMethodName.LabelText = "نام متد";
            this.txtMethodName.LabelVisable = true;
            this.txtMethodName.Location = new System.Drawing.Point(11, 38);
            this.txtMethodName.Name = "txtMethodName";
            this.txtMethodName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMethodName.Size = new System.Drawing.Size(270, 21);
            this.txtMethodName.TabIndex = 8;
            this.txtMethodName.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtMethodName.Value = "";
            // 
            // txtReportPath
            // 
            this.txtReportPath.AllowNegative = false;
            this.txtReportPath.AllowNewline = true;
            this.txtReportPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReportPath.CanShowBigTextEdit = true;
            this.txtReportPath.CanShowCalculate = false;
            this.txtReportPath.DesignMode = CustomControls.Common.eDesignMode.NoControl;
            this.txtReportPath.FloatCount = 4;
            this.txtReportPath.IsCurency = false;
            this.txtReportPath.LabelPosition = CustomControls.Common.eLabelPosition.West;
            this.txtReportPath.LabelText = "مسیر ذخیره";
            this.txtReportPath.LabelVisable = true;
            this.txtReportPath.Location = new System.Drawing.Point(44, 65);
            this.txtReportPath.Name = "txtReportPath";
            this.txtReportPath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtReportPath.Size = new System.Drawing.Size(595, 21);
            this.txtReportPath.TabIndex = 10;
            this.txtReportPath.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtReportPath.Value = "";
            // 
            // txtState
            // 
            this.txtState.AllowNegative = false;
            this.txtState.AllowNewline = true;
            this.txtState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtState.CanShowBigTextEdit = true;
            this.txtState.CanShowCalculate = false;
            this.txtState.DesignMode = CustomControls.Common.eDesignMode.NoControl;
            this.txtState.FloatCount = 4;
            this.txtState.IsCurency = false;
            this.txtState.LabelPosition = CustomControls.Common.eLabelPosition.West;
            this.txtState.LabelText = "حالت";
            this.txtState.LabelVisable = true;
            this.txtState.Location = new System.Drawing.Point(407, 92);
            this.txtState.Name = "txtState";
            this.txtState.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtState.Size = new System.Drawing.Size(232, 21);
            this.txtState.TabIndex = 12;
            this.txtState.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtState.Value = "";
            // 
            // chkIsUseFormData
            // 
            this.chkIsUseFormData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkIsUseFormData.Location = new System.Drawing.Point(179, 118);
            this.chkIsUseFormData.Name = "chkIsUseFormData";
            this.chkIsUseFormData.Size = new System.Drawing.Size(157, 15);
            this.chkIsUseFormData.TabIndex = 14;
            this.chkIsUseFormData.Text = "این گزارش از فرم حاضر می باشد";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowse.Location = new System.Drawing.Point(11, 63);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(27, 23);
            this.btnBrowse.TabIndex = 15;
            this.btnBrowse.Text = "...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.AddExtension = false;
            this.openFileDialog1.Filter = "کریستال ریپورت|*.rpt";
            this.openFileDialog1.FilterIndex = 0;
            this.openFileDialog1.ShowReadOnly = true;
            // 
            // chkIsForDetail
            // 
            this.chkIsForDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkIsForDetail.Location = new System.Drawing.Point(441, 118);
            this.chkIsForDetail.Name = "chkIsForDetail";
            this.chkIsForDetail.Size = new System.Drawing.Size(198, 15);
            this.chkIsForDetail.TabIndex = 31;
            this.chkIsForDetail.Text = "گزارش جزئیات فرم";
            // 
            // txtPrintCount
            // 
            this.txtPrintCount.AllowNegative = false;
            this.txtPrintCount.AllowNewline = true;
            this.txtPrintCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPrintCount.CanShowBigTextEdit = true;
            this.txtPrintCount.CanShowCalculate = false;
            this.txtPrintCount.DesignMode = CustomControls.Common.eDesignMode.NoControl;
            this.txtPrintCount.FloatCount = 4;
            this.txtPrintCount.IsCurency = false;
            this.txtPrintCount.LabelPosition = CustomControls.Common.eLabelPosition.West;
            this.txtPrintCount.LabelText = "تعداد چاپ";
            this.txtPrintCount.LabelVisable = true;
            this.txtPrintCount.Location = new System.Drawing.Point(11, 92);
            this.txtPrintCount.MaxLength = 2;
            this.txtPrintCount.Name = "txtPrintCount";
            this.txtPrintCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPrintCount.Size = new System.Drawing.Size(41, 21);
            this.txtPrintCount.TabIndex = 32;
            this.txtPrintCount.TextType = CustomControls.CustomEdit.eTextType.NumricWithZeroAndPrefix;
            this.txtPrintCount.Value = "";
            // 
            // frmReportAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(725, 492);
            this.Name = "frmReportAdd";
            this.Text = "Add Report";
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.gbBaseCustomFields, 0);
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseCustomFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.ResumeLayout(false);

        }



        
    }
}
