/*
 * Windows Forms screen for depreciation rules, built on a base simple form. Init_Form binds the
 * fields of an AstDepRule operation object to the code, description, percent, group and method
 * controls, and points two search boxes at AstDepRuleGroup and CommonInfo lookups. Picking a
 * method changes the hint label and the maximum length of the percent box. In selection mode
 * (_State true), double-clicking a grid row asks for confirmation, copies the current control
 * values into the public properties and closes the form so the caller can read them.
 */
using System;
using System.Windows.Forms;
using BaseOperationClass.Ast;
using Types;
using BaseOperationClass.Common;

namespace AstF
{
    public class frmDepriciationRule : BaseF2.frmBasicSimple
    {
        private AstDepRule _OperationClass;
        private AstDepRuleGroup _OperationClass2;
        private CommonInfo _OperationClass3;
        /// <summary>
        /// Backing fields for GroupCode, GroupDesc, DepId, DepPercent and DepMethod.
        /// MainGrid_CellDoubleClick is the only code here that fills them.
        /// </summary>
        private string cod;
        private string desc;
        private int id;
        private string percent;
        private string method;
        /// <summary>
        /// When false, double-clicking the grid does nothing. Only the three-argument constructor
        /// sets it.
        /// </summary>
        protected bool _State = false;
        /// <summary>
        /// Only changes the wording of the confirmation prompt.
        /// </summary>
        protected bool _IsForGroup = false;
        private System.ComponentModel.IContainer components;
        private CustomControls.SearchBox sbSelRuleGroup;
        private CustomControls.CustomEdit txtRuleDesc;
        private CustomControls.CustomEdit txtRuleCode;
        private CustomControls.CustomEdit txtDepPercent;
        private CustomControls.SearchBox sbDepreciationRuleMethod;
        private System.Windows.Forms.Label label1;

        public string GroupCode
        {
            get { return cod; }
            set { cod = value; }
        }
        public string GroupDesc
        {
            get { return desc; }
            set { desc = value; }
        }
        public int DepId
        {
            get { return id; }
            set { id = value; }
        }
        public string DepPercent
        {
            get { return percent; }
            set { percent = value; }
        }
        public string DepMethod
        {
            get { return method; }
            set { method = value; }
        }
        /// <summary>
        /// Builds the controls only. Init_Form is not run, so no field bindings are made and both
        /// search boxes keep a null MethodGetData.
        /// </summary>
        public frmDepriciationRule()
        {
            InitializeComponent();
        }
        public frmDepriciationRule(DataApp.TData AData)
            : base(AData)
        {
            InitializeComponent();
            Init_Form(AData);
        }
        public frmDepriciationRule(DataApp.TData AData, bool IsForGroup, bool Stat)
            : base(AData)
        {
            InitializeComponent();
            _IsForGroup = IsForGroup;
            _State = Stat;
            Init_Form(AData);
        }
        private void Init_Form(DataApp.TData a)
        {
            // FOperationClass must be assigned before the AddRealation calls, so the base form
            // works against the rule object these controls are bound to.
            _OperationClass = new AstDepRule(FData.MiddleLayer);
            _OperationClass2 = new AstDepRuleGroup(FData.MiddleLayer);
            _OperationClass3 = new CommonInfo(a.MiddleLayer, CommonInfo.TCommonType.AstPriceIncetive);

            this.FOperationClass = _OperationClass;
            this._OperationClass.AddRealation(_OperationClass.RuleCode, txtRuleCode, "کد قانون");
            this._OperationClass.AddRealation(_OperationClass.RuleDesc, txtRuleDesc, "شرح قانون");
            this._OperationClass.AddRealation(_OperationClass.DepPercent, txtDepPercent, "درصد مستهلک شوندگی");
            // One search box is bound to three rule fields (id, code and name), so a single group
            // selection fills all three.
            this._OperationClass.AddRealation(_OperationClass.GroupId, sbSelRuleGroup, "ساختار");
            this._OperationClass.AddRealation(_OperationClass.GroupCode, sbSelRuleGroup, "کد ساختار");
            this._OperationClass.AddRealation(_OperationClass.GroupDesc, sbSelRuleGroup, "نام ساختار");
            // The typed search text t is ignored. The full group list for the session is loaded
            // and filtered inside the search box.
            this.sbSelRuleGroup.MethodGetData = delegate(string t) { return this._OperationClass2.MainShow(FData.SessionId, null); };
            this.sbSelRuleGroup.SetDataGrid = _OperationClass2.SetDataGrid1;
            this.sbSelRuleGroup.KeyFieldName = _OperationClass2.KeyFieldName;
            this.sbSelRuleGroup.Desc1FieldName = _OperationClass2.GroupCode.GridFieldName;
            this.sbSelRuleGroup.Desc2FieldName = _OperationClass2.GroupDesc.GridFieldName;

            // The method id and its description share one search box, as the group fields do.
            this._OperationClass.AddRealation(_OperationClass.DepId, sbDepreciationRuleMethod, "روش استهلاک");
            this._OperationClass.AddRealation(_OperationClass.DepDesc, sbDepreciationRuleMethod, "روش استهلاک");
            this.sbDepreciationRuleMethod.MethodGetData = delegate(string t) { return this._OperationClass3.MainShow(FData.SessionId, null); };
            this.sbDepreciationRuleMethod.SetDataGrid = _OperationClass3.SetDataGrid1;
            this.sbDepreciationRuleMethod.KeyFieldName = _OperationClass3.KeyFieldName;
            this.sbDepreciationRuleMethod.Desc1FieldName = _OperationClass3.CommonDesc.GridFieldName;
        }
        private void sbDepreciationRuleMethod_Selected(object sender, CustomControls.SearchFormOutputData e)
        {
            // Without a selected row nothing changes, and the label and MaxLength keep their
            // previous values.
            if (e.SelectRowCount > 0)
            {
                SetDepPercent((int)e.SelectRow.Rows[0][_OperationClass3.CommonId.GridFieldName]);

                // For id 117 the percent box accepts at most 2 characters. Any other id, for
                // example 115, allows up to 100.
                if ((int)e.SelectRow.Rows[0][_OperationClass3.CommonId.GridFieldName] == 117)//تابع
                {
                    txtDepPercent.MaxLength = 2;
                }
                else
                {
                    txtDepPercent.MaxLength = 100;
                }
            }
        }
        /// <summary>
        /// Sets the hint next to the percent box for ids 115, 116, 117 and 510. Any other id leaves
        /// the current label text as it is.
        /// </summary>
        private void SetDepPercent(int id)
        {
            switch (id)
            {
                case 115://خط مستقیم
                    label1.Text ="";
                    break;
                case 116://تجمعی
                    label1.Text = "درصد از مبلغ ارزش کتابی";
                    break;
                case 117://تابع
                    label1.Text = "عدد صحیح";
                    break;
                case 510://بدون
                    label1.Text = "مبلغ به ریال";
                    break;
            }
        }
        private void MainGrid_CellDoubleClick(object sender, CustomControls.CellDoubleClickEventArgs e)
        {
            if (_State)
            {
                if (this.FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا مایلید این مشخصات به عنوان " + (_IsForGroup ? "قانون ساختار" : "قانون دارایی") + " انتخاب شود؟"))
                {
                    GroupCode = sbSelRuleGroup.Desc1Value;
                    GroupDesc = sbSelRuleGroup.Desc2Value;
                    // KeyValue is converted with Convert.ToInt32, so a non-numeric key throws here
                    // before the form closes.
                    DepId = Convert.ToInt32(sbDepreciationRuleMethod.KeyValue);
                    DepMethod = sbDepreciationRuleMethod.Desc1Value;
                    // The text is stored as typed and is not parsed. The caller must check that
                    // the percent is numeric.
                    DepPercent = txtDepPercent.Text; 

                    this.Close();
                }
            }
        }
        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Besides layout, this attaches MainGrid.CellDoubleClick and
        /// sbDepreciationRuleMethod.Selected to the handlers above. Those handlers stop running if
        /// either hookup is removed.
        /// </summary>
        private void InitializeComponent()
        {
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            this.txtRuleDesc = new CustomControls.CustomEdit();
            this.txtRuleCode = new CustomControls.CustomEdit();
            this.sbSelRuleGroup = new CustomControls.SearchBox();
            this.txtDepPercent = new CustomControls.CustomEdit();
            this.sbDepreciationRuleMethod = new CustomControls.SearchBox();
            this.label1 = new System.Windows.Forms.Label();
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
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(541, 108);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.txtDepPercent);
            this.pnlBaseControl.Controls.Add(this.sbDepreciationRuleMethod);
            this.pnlBaseControl.Controls.Add(this.label1);
            this.pnlBaseControl.Controls.Add(this.sbSelRuleGroup);
            this.pnlBaseControl.Controls.Add(this.txtRuleDesc);
            this.pnlBaseControl.Controls.Add(this.txtRuleCode);
            this.pnlBaseControl.Size = new System.Drawing.Size(541, 108);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 307);
            this.pnlBaseBottom.Size = new System.Drawing.Size(543, 133);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(476, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(543, 279);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(543, 279);
            // 
            // MainGrid
            // 
            this.MainGrid.ShowToolBarPanel = true;
            this.MainGrid.Size = new System.Drawing.Size(543, 279);
            this.MainGrid.CellDoubleClick += new CustomControls.CustomGrid.OnCellDoubleClick(this.MainGrid_CellDoubleClick);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(543, 279);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(455, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(543, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 440);
            this.sbBaseMain.Size = new System.Drawing.Size(543, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 311);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("303499b5-35cd-4544-8750-aaebd8cf7ba5");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("0c0c70be-2a77-4e17-b064-621f8b874752");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("303499b5-35cd-4544-8750-aaebd8cf7ba5"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(543, 133), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("0c0c70be-2a77-4e17-b064-621f8b874752"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(543, 279), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("6ba42cf3-4067-4395-8586-6c9f7eba4aaa"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("0c550ee5-9018-4582-90fd-89eae7805991"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("7a6375f7-7ef9-403f-9122-4f47508bcc5c"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // txtRuleDesc
            // 
            this.txtRuleDesc.AllowNegative = false;
            this.txtRuleDesc.AllowNewline = true;
            this.txtRuleDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRuleDesc.CanShowBigTextEdit = true;
            this.txtRuleDesc.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.txtRuleDesc.FloatCount = 4;
            this.txtRuleDesc.IsCurency = false;
            this.txtRuleDesc.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtRuleDesc.LabelText = "شرح قانون:";
            this.txtRuleDesc.LabelVisable = true;
            this.txtRuleDesc.Location = new System.Drawing.Point(10, 57);
            this.txtRuleDesc.Name = "txtRuleDesc";
            this.txtRuleDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRuleDesc.Size = new System.Drawing.Size(420, 21);
            this.txtRuleDesc.TabIndex = 2;
            this.txtRuleDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtRuleDesc.Value = "";
            // 
            // txtRuleCode
            // 
            this.txtRuleCode.AllowNegative = false;
            this.txtRuleCode.AllowNewline = true;
            this.txtRuleCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRuleCode.CanShowBigTextEdit = true;
            this.txtRuleCode.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.txtRuleCode.FloatCount = 4;
            this.txtRuleCode.IsCurency = false;
            this.txtRuleCode.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtRuleCode.LabelText = "کد قانون:";
            this.txtRuleCode.LabelVisable = true;
            this.txtRuleCode.Location = new System.Drawing.Point(341, 31);
            this.txtRuleCode.Name = "txtRuleCode";
            this.txtRuleCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRuleCode.Size = new System.Drawing.Size(89, 21);
            this.txtRuleCode.TabIndex = 1;
            this.txtRuleCode.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtRuleCode.Value = "";
            // 
            // sbSelRuleGroup
            // 
            this.sbSelRuleGroup.AllowChangeHeight = false;
            this.sbSelRuleGroup.AllowOnlineSearch = true;
            this.sbSelRuleGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSelRuleGroup.BackColor = System.Drawing.Color.Transparent;
            this.sbSelRuleGroup.ColorScheme = null;
            this.sbSelRuleGroup.Desc1FieldName = null;
            this.sbSelRuleGroup.Desc1Value = "";
            this.sbSelRuleGroup.Desc1With = 69;
            this.sbSelRuleGroup.Desc2FieldName = null;
            this.sbSelRuleGroup.Desc2Value = "";
            this.sbSelRuleGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSelRuleGroup.GridShowMode = CustomControls.SearchBox.eGridShowMode.None;
            this.sbSelRuleGroup.InfoColumnValue = null;
            this.sbSelRuleGroup.KeyFieldName = null;
            this.sbSelRuleGroup.KeyValue = null;
            this.sbSelRuleGroup.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbSelRuleGroup.LabelText = "انتخاب ساختار:";
            this.sbSelRuleGroup.LabelVisable = true;
            this.sbSelRuleGroup.Location = new System.Drawing.Point(10, 5);
            this.sbSelRuleGroup.MethodGetData = null;
            this.sbSelRuleGroup.MultiSelect = false;
            this.sbSelRuleGroup.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.None;
            this.sbSelRuleGroup.Name = "sbSelRuleGroup";
            this.sbSelRuleGroup.NewRecordClass = null;
            this.sbSelRuleGroup.ReadOnly = false;
            this.sbSelRuleGroup.ReOpenDataTable = false;
            this.sbSelRuleGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbSelRuleGroup.SaveGridInfo = null;
            this.sbSelRuleGroup.ShowDesc2 = true;
            this.sbSelRuleGroup.ShowOpenFormButton = false;
            this.sbSelRuleGroup.Size = new System.Drawing.Size(420, 21);
            this.sbSelRuleGroup.SpecifySelectedRow = true;
            this.sbSelRuleGroup.TabIndex = 0;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbSelRuleGroup.TreeModeOption = treeModeOptionClass1;
            this.sbSelRuleGroup.VisualStyleManager = null;
            // 
            // txtDepPercent
            // 
            this.txtDepPercent.AllowNegative = false;
            this.txtDepPercent.AllowNewline = true;
            this.txtDepPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDepPercent.CanShowBigTextEdit = true;
            this.txtDepPercent.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.txtDepPercent.FloatCount = 4;
            this.txtDepPercent.IsCurency = false;
            this.txtDepPercent.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtDepPercent.LabelText = "درصد مستهلک شدگی";
            this.txtDepPercent.LabelVisable = true;
            this.txtDepPercent.Location = new System.Drawing.Point(190, 83);
            this.txtDepPercent.Name = "txtDepPercent";
            this.txtDepPercent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDepPercent.Size = new System.Drawing.Size(35, 21);
            this.txtDepPercent.TabIndex = 4;
            this.txtDepPercent.TextType = CustomControls.CustomEdit.eTextType.Numeric;
            this.txtDepPercent.Value = "";
            // 
            // sbDepreciationRuleMethod
            // 
            this.sbDepreciationRuleMethod.AllowChangeHeight = false;
            this.sbDepreciationRuleMethod.AllowOnlineSearch = true;
            this.sbDepreciationRuleMethod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbDepreciationRuleMethod.BackColor = System.Drawing.Color.Transparent;
            this.sbDepreciationRuleMethod.ColorScheme = null;
            this.sbDepreciationRuleMethod.Desc1FieldName = null;
            this.sbDepreciationRuleMethod.Desc1Value = "";
            this.sbDepreciationRuleMethod.Desc1With = 69;
            this.sbDepreciationRuleMethod.Desc2FieldName = null;
            this.sbDepreciationRuleMethod.Desc2Value = "";
            this.sbDepreciationRuleMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbDepreciationRuleMethod.GridShowMode = CustomControls.SearchBox.eGridShowMode.None;
            this.sbDepreciationRuleMethod.InfoColumnValue = null;
            this.sbDepreciationRuleMethod.KeyFieldName = null;
            this.sbDepreciationRuleMethod.KeyValue = null;
            this.sbDepreciationRuleMethod.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbDepreciationRuleMethod.LabelText = "روش استهلاک:";
            this.sbDepreciationRuleMethod.LabelVisable = true;
            this.sbDepreciationRuleMethod.Location = new System.Drawing.Point(341, 83);
            this.sbDepreciationRuleMethod.MethodGetData = null;
            this.sbDepreciationRuleMethod.MultiSelect = false;
            this.sbDepreciationRuleMethod.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.None;
            this.sbDepreciationRuleMethod.Name = "sbDepreciationRuleMethod";
            this.sbDepreciationRuleMethod.NewRecordClass = null;
            this.sbDepreciationRuleMethod.ReadOnly = false;
            this.sbDepreciationRuleMethod.ReOpenDataTable = false;
            this.sbDepreciationRuleMethod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbDepreciationRuleMethod.SaveGridInfo = null;
            this.sbDepreciationRuleMethod.ShowDesc2 = false;
            this.sbDepreciationRuleMethod.ShowOpenFormButton = false;
            this.sbDepreciationRuleMethod.Size = new System.Drawing.Size(89, 21);
            this.sbDepreciationRuleMethod.SpecifySelectedRow = true;
            this.sbDepreciationRuleMethod.TabIndex = 3;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.sbDepreciationRuleMethod.TreeModeOption = treeModeOptionClass2;
            this.sbDepreciationRuleMethod.VisualStyleManager = null;
            this.sbDepreciationRuleMethod.Selected += new CustomControls.SearchBox.OnSelected(this.sbDepreciationRuleMethod_Selected);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(155, 87);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "درصد";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmDepriciationRule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(543, 463);
            this.Name = "frmDepriciationRule";
            this.Text = "قانون استهلاک";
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
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
