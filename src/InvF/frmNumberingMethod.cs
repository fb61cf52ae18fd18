/*
 * Edits a numbering-method record through a form whose controls are tied to the operation class's
 * fields, so loading and saving go through that class rather than through this form. The combo
 * box's selected index decides how many group search boxes are enabled, and clears the values of
 * any box that is switched off. The two group boxes each get goods-group rows from their own
 * CommonInfo instance. When either box opens, it swaps in a different data method.
 */
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass;
using CustomControls;
using DataApp;
using Janus.Windows.GridEX;
using BaseOperationClass.Common;
using BaseOperationClass.Inv;
using Types;

namespace InvF
{
    public class frmNumberingMethod :   BaseF2.frmBasicSimple
    {
        /// <summary>
        /// Also assigned to FOperationClass in the constructor, so the base form and this form
        /// share one instance.
        /// </summary>
        InvNumberingMethod oOperationClass;
        /// <summary>
        /// Lookup source for SeFirstCount, of the GoodsGroup type.
        /// </summary>
        CommonInfo oCommonInfoFirst;
        /// <summary>
        /// Lookup source for SeThirdCount, also of the GoodsGroup type, but kept as a separate
        /// instance from the first.
        /// </summary>
        CommonInfo oCommonInfoSecand;

        private System.ComponentModel.IContainer _components = null;
        private CustomControls.SearchBox SeFirstCount;
        private CustomControls.CustomEdit edParam;
        private CustomControls.SearchBox SeThirdCount;
        private CustomControls.SearchBox SeSecondCount;
        private CustomControls.CustomComboBox cboNumberingMethod;
        
        public frmNumberingMethod(TData AData):base(AData)
        {
            // Must come first, because the search boxes and the combo box only exist once this has
            // run.
            InitializeComponent();
            oOperationClass = new InvNumberingMethod(FData.MiddleLayer);

            oCommonInfoFirst = new CommonInfo(FData.MiddleLayer, CommonInfo.TCommonType.GoodsGroup);
            SeFirstCount.MethodGetData = MethodGetFirst;
            SeFirstCount.SetDataGrid = oCommonInfoFirst.SetDataGrid1;
            SeFirstCount.KeyFieldName = oCommonInfoFirst.KeyFieldName;
            SeFirstCount.Desc1FieldName = oCommonInfoFirst.CommonDesc.GridFieldName;

            oCommonInfoSecand = new CommonInfo(FData.MiddleLayer, CommonInfo.TCommonType.GoodsGroup);
            SeThirdCount.MethodGetData = MethodGetSecand;
            SeThirdCount.SetDataGrid = oCommonInfoSecand.SetDataGrid1;
            SeThirdCount.KeyFieldName = oCommonInfoSecand.KeyFieldName;
            SeThirdCount.Desc1FieldName = oCommonInfoSecand.CommonDesc.GridFieldName;

            FOperationClass = oOperationClass;
            FOperationClass.AddRealation(oOperationClass.NumberingCount, cboNumberingMethod, Consts.cboNumberingMethod);
            FOperationClass.AddRealation(oOperationClass.NumberingMethodDesc, edParam, Consts.edParam);
            // Box names and field names are crossed: SeFirstCount carries MethodSecondCountId, and
            // SeSecondCount carries MethodFirstCountId.
            FOperationClass.AddRealation(oOperationClass.MethodSecondCountId, SeFirstCount, Consts.SeFirstSepara);
            FOperationClass.AddRealation(oOperationClass.SecondDesc, SeFirstCount, Consts.SeFirstDesc);
            FOperationClass.AddRealation(oOperationClass.MethodThirdCountId, SeThirdCount, Consts.SeThirdCount);
            FOperationClass.AddRealation(oOperationClass.ThirdDesc, SeThirdCount, Consts.SeThirdDesc);
            FOperationClass.AddRealation(oOperationClass.MethodFirstCountId, SeSecondCount, Consts.SeSecondCount);
            FOperationClass.AddRealation(oOperationClass.FirstDesc, SeSecondCount, Consts.SeSecondDesc);

            FOnOpenMainSp += FrmNumberingMethod_FOnOpenMainSp;

            // Runs after every relation is registered, so the bindings cover all the controls
            // above.
            oOperationClass.ResumeBinding();
        }

        private DataTable FrmNumberingMethod_FOnOpenMainSp()
        {
            // Supplies the main grid's rows for the current session. The null argument leaves the
            // method info unset.
            return oOperationClass.MainShow(FData.SessionId, null, _ShowVoucherPlaceInfo);
        }
        #region Constructor

        /// <summary>
        /// Builds only the controls. No operation class, lookups or bindings are set up here.
        /// </summary>
        public frmNumberingMethod()
        {
            InitializeComponent();
        }

        #endregion

        #region Refresh

        private void DphP210_Load(object sender, System.EventArgs e)
        {
            

        }

        #endregion

        /// <summary>
        /// Tag follows the search boxes' Tag values ("2" and "3"). Only tag 2 adds the manual
        /// filter on Consts.isGetGroup with its two fixed ids. Tag 3, or any other tag, returns
        /// method info with no filters.
        /// </summary>
        public TBaseOperation.TMethodInfo ReturnMethodInfo(int Tag)
        {
            var DataList = new System.Collections.Generic.List<object>();
            TBaseOperation.TMethodInfo oMethodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            if (Tag == 2)
            {
                DataList.Add(126001);
                DataList.Add(126002);
                oMethodInfo.Filters.AddManualFilters(Consts.isGetGroup, DataList);
                
            }
            return oMethodInfo;

        }

        private void SeFirstCount_Showing(object obj)
        {
            // Replaces MethodGetFirst from the constructor, and nothing here sets it back, so
            // every later lookup in this box uses the filtered query.
            SeFirstCount.MethodGetData = MethodGetChoiceNull;
        }

        /// <summary>
        /// Index 0 (Simple) disables and clears both group boxes. Index 1 (One group) enables only
        /// SeFirstCount and clears SeThirdCount. Index 2 enables both. SeSecondCount is disabled in
        /// every case.
        /// </summary>
        private void cboNumberingMethod_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            SeSecondCount.Enabled = false;
            SeFirstCount.Enabled = cboNumberingMethod.SelectedIndex > 0;
            SeThirdCount.Enabled = cboNumberingMethod.SelectedIndex > 1;
            if (cboNumberingMethod.SelectedIndex == 0)
            {
                SeFirstCount.ClearAllField();
                SeThirdCount.ClearAllField();
            }
            if (cboNumberingMethod.SelectedIndex == 1)
            {
                SeThirdCount.ClearAllField();
            }
        }
       
        private DataTable MethodGetChoiceNull(string arg)
        {
            return oCommonInfoFirst.MainShow(FData.SessionId, ReturnMethodInfo(2));

        }

        private void SeThirdCount_Showing(object sender)
        {
            // Replaces MethodGetSecand for good. ReturnMethodInfo(3) adds no filter, so the only
            // change is calling MainShow instead of MainShowSelect.
            SeThirdCount.MethodGetData = MethodGetChoice;
        }

        private DataTable MethodGetSecand(string arg)
        {
            return oCommonInfoSecand.MainShowSelect(FData.SessionId, null);
        }

        protected override bool SetNewMode(bool IsResetBinding)
        {
            bool lvReturn = base.SetNewMode(IsResetBinding);
            if (lvReturn)
            {
                // Runs only when the base class has switched to new mode. It fills the voucher box
                // with a fixed description.
                SeSecondCount.Desc1Value = "شماره گذاری سند خروجی";
            }
            return lvReturn;

        }

        DataTable MethodGetFirst(string arg)
        {
            return oCommonInfoFirst.MainShowSelect(FData.SessionId, null);
        }

        DataTable MethodGetChoice(string arg)
        {
            return oCommonInfoSecand.MainShow(FData.SessionId, ReturnMethodInfo(3));

        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Because")]
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only during an explicit dispose, and only when it
            // exists.
            if (disposing && (_components != null))
            {
                _components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The combo items hold the values "1" to "3" at indices 0 to 2. All
        /// three search boxes start disabled until the combo index changes.
        /// </summary>
        private void InitializeComponent()
        {
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.SeFirstCount = new CustomControls.SearchBox();
            this.edParam = new CustomControls.CustomEdit();
            this.SeThirdCount = new CustomControls.SearchBox();
            this.SeSecondCount = new CustomControls.SearchBox();
            this.cboNumberingMethod = new CustomControls.CustomComboBox();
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
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Location = new System.Drawing.Point(1, 2);
            this.PanelContBaseBottom.Size = new System.Drawing.Size(696, 98);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.cboNumberingMethod);
            this.pnlBaseControl.Controls.Add(this.SeSecondCount);
            this.pnlBaseControl.Controls.Add(this.SeThirdCount);
            this.pnlBaseControl.Controls.Add(this.edParam);
            this.pnlBaseControl.Controls.Add(this.SeFirstCount);
            this.pnlBaseControl.Size = new System.Drawing.Size(696, 98);
            this.pnlBaseControl.Controls.SetChildIndex(this.SeFirstCount, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.edParam, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.SeThirdCount, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.SeSecondCount, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.cboNumberingMethod, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 255);
            this.pnlBaseBottom.Size = new System.Drawing.Size(698, 101);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(631, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(698, 227);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(698, 227);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(698, 195);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(698, 227);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(348, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(65, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(698, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 356);
            this.sbBaseMain.Size = new System.Drawing.Size(698, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(9, 259);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(198, 13);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(173, 13);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(698, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(416, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(529, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(611, 7);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("00000000-0000-0000-0000-000000000002");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(698, 101), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(698, 227), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000003"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000004"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000005"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // SeFirstCount
            // 
            this.SeFirstCount.AllowChangeHeight = false;
            this.SeFirstCount.AllowOnlineSearch = true;
            this.SeFirstCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SeFirstCount.BackColor = System.Drawing.Color.Transparent;
            this.SeFirstCount.ColorScheme = null;
            this.SeFirstCount.Desc1FieldName = null;
            this.SeFirstCount.Desc1Value = "";
            this.SeFirstCount.Desc1With = 180;
            this.SeFirstCount.Desc2FieldName = null;
            this.SeFirstCount.Desc2Value = "";
            this.SeFirstCount.Enabled = false;
            this.SeFirstCount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SeFirstCount.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SeFirstCount.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.SeFirstCount.InfoColumnValue = null;
            this.SeFirstCount.KeyFieldName = null;
            this.SeFirstCount.KeyValue = null;
            this.SeFirstCount.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.SeFirstCount.LabelText = "First group";
            this.SeFirstCount.LabelVisable = true;
            this.SeFirstCount.Location = new System.Drawing.Point(29, 35);
            this.SeFirstCount.MethodGetData = null;
            this.SeFirstCount.MultiSelect = false;
            this.SeFirstCount.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.SeFirstCount.Name = "SeFirstCount";
            this.SeFirstCount.NewRecordClass = null;
            this.SeFirstCount.ReadOnly = false;
            this.SeFirstCount.ReOpenDataTable = false;
            this.SeFirstCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SeFirstCount.SaveGridInfo = null;
            this.SeFirstCount.ShowDesc2 = false;
            this.SeFirstCount.ShowOpenFormButton = false;
            this.SeFirstCount.Size = new System.Drawing.Size(200, 21);
            this.SeFirstCount.SpecifySelectedRow = true;
            this.SeFirstCount.TabIndex = 0;
            this.SeFirstCount.Tag = "2";
            this.SeFirstCount.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.SeFirstCount.TreeModeOption = treeModeOptionClass1;
            this.SeFirstCount.VisualStyleManager = null;
            this.SeFirstCount.Showing += new CustomControls.SearchBox.OnShowing(this.SeFirstCount_Showing);
            // 
            // edParam
            // 
            this.edParam.AllowNegative = false;
            this.edParam.AllowNewline = true;
            this.edParam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.edParam.CanShowBigTextEdit = true;
            this.edParam.CanShowCalculate = false;
            this.edParam.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.edParam.FloatCount = 4;
            this.edParam.IsCurency = false;
            this.edParam.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edParam.LabelText = "Description";
            this.edParam.LabelVisable = true;
            this.edParam.Location = new System.Drawing.Point(397, 10);
            this.edParam.Name = "edParam";
            this.edParam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edParam.Size = new System.Drawing.Size(200, 21);
            this.edParam.TabIndex = 6;
            this.edParam.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.edParam.Value = "";
            // 
            // SeThirdCount
            // 
            this.SeThirdCount.AllowChangeHeight = false;
            this.SeThirdCount.AllowOnlineSearch = true;
            this.SeThirdCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SeThirdCount.BackColor = System.Drawing.Color.Transparent;
            this.SeThirdCount.ColorScheme = null;
            this.SeThirdCount.Desc1FieldName = null;
            this.SeThirdCount.Desc1Value = "";
            this.SeThirdCount.Desc1With = 180;
            this.SeThirdCount.Desc2FieldName = null;
            this.SeThirdCount.Desc2Value = "";
            this.SeThirdCount.Enabled = false;
            this.SeThirdCount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SeThirdCount.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SeThirdCount.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.SeThirdCount.InfoColumnValue = null;
            this.SeThirdCount.KeyFieldName = null;
            this.SeThirdCount.KeyValue = null;
            this.SeThirdCount.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.SeThirdCount.LabelText = "Second group";
            this.SeThirdCount.LabelVisable = true;
            this.SeThirdCount.Location = new System.Drawing.Point(29, 60);
            this.SeThirdCount.MethodGetData = null;
            this.SeThirdCount.MultiSelect = false;
            this.SeThirdCount.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.SeThirdCount.Name = "SeThirdCount";
            this.SeThirdCount.NewRecordClass = null;
            this.SeThirdCount.ReadOnly = false;
            this.SeThirdCount.ReOpenDataTable = false;
            this.SeThirdCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SeThirdCount.SaveGridInfo = null;
            this.SeThirdCount.ShowDesc2 = false;
            this.SeThirdCount.ShowOpenFormButton = false;
            this.SeThirdCount.Size = new System.Drawing.Size(200, 21);
            this.SeThirdCount.SpecifySelectedRow = true;
            this.SeThirdCount.TabIndex = 7;
            this.SeThirdCount.Tag = "3";
            this.SeThirdCount.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.SeThirdCount.TreeModeOption = treeModeOptionClass2;
            this.SeThirdCount.VisualStyleManager = null;
            this.SeThirdCount.Showing += new CustomControls.SearchBox.OnShowing(this.SeThirdCount_Showing);
            // 
            // SeSecondCount
            // 
            this.SeSecondCount.AllowChangeHeight = false;
            this.SeSecondCount.AllowOnlineSearch = true;
            this.SeSecondCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SeSecondCount.BackColor = System.Drawing.Color.Transparent;
            this.SeSecondCount.ColorScheme = null;
            this.SeSecondCount.Desc1FieldName = null;
            this.SeSecondCount.Desc1Value = "";
            this.SeSecondCount.Desc1With = 180;
            this.SeSecondCount.Desc2FieldName = null;
            this.SeSecondCount.Desc2Value = "";
            this.SeSecondCount.Enabled = false;
            this.SeSecondCount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SeSecondCount.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SeSecondCount.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.SeSecondCount.InfoColumnValue = null;
            this.SeSecondCount.KeyFieldName = null;
            this.SeSecondCount.KeyValue = null;
            this.SeSecondCount.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.SeSecondCount.LabelText = "Voucher";
            this.SeSecondCount.LabelVisable = true;
            this.SeSecondCount.Location = new System.Drawing.Point(397, 60);
            this.SeSecondCount.MethodGetData = null;
            this.SeSecondCount.MultiSelect = false;
            this.SeSecondCount.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.SeSecondCount.Name = "SeSecondCount";
            this.SeSecondCount.NewRecordClass = null;
            this.SeSecondCount.ReadOnly = false;
            this.SeSecondCount.ReOpenDataTable = false;
            this.SeSecondCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SeSecondCount.SaveGridInfo = null;
            this.SeSecondCount.ShowDesc2 = false;
            this.SeSecondCount.ShowOpenFormButton = false;
            this.SeSecondCount.Size = new System.Drawing.Size(200, 21);
            this.SeSecondCount.SpecifySelectedRow = true;
            this.SeSecondCount.TabIndex = 8;
            this.SeSecondCount.TagSaveColumn = null;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.SeSecondCount.TreeModeOption = treeModeOptionClass3;
            this.SeSecondCount.VisualStyleManager = null;
            // 
            // cboNumberingMethod
            // 
            this.cboNumberingMethod.AllowChangeItem = true;
            this.cboNumberingMethod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboNumberingMethod.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "Simple";
            uiComboBoxItem1.Value = "1";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "One group";
            uiComboBoxItem2.Value = "2";
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "Two groups";
            uiComboBoxItem3.Value = "3";
            this.cboNumberingMethod.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3});
            this.cboNumberingMethod.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cboNumberingMethod.LabelText = "Method";
            this.cboNumberingMethod.LabelVisable = true;
            this.cboNumberingMethod.Location = new System.Drawing.Point(397, 35);
            this.cboNumberingMethod.Name = "cboNumberingMethod";
            this.cboNumberingMethod.Size = new System.Drawing.Size(200, 21);
            this.cboNumberingMethod.TabIndex = 9;
            this.cboNumberingMethod.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.cboNumberingMethod.SelectedIndexChanged += new System.EventHandler(this.cboNumberingMethod_SelectedIndexChanged);
            // 
            // frmNumberingMethod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(698, 379);
            this.Name = "frmNumberingMethod";
            this.Load += new System.EventHandler(this.DphP210_Load);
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
            this.ResumeLayout(false);

        }
    }
}
