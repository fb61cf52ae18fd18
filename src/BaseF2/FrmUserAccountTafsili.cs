/*
 * Lets an operator choose, for one user and one account, which tafsili entries are allowed at each
 * tafsili level. The constructor stores the user and account ids and creates the two operation
 * objects, then sets the level combo. Each level change, and each successful add or delete, runs
 * cmbTafsiliLevel_SelectedIndexChanged, which reloads both grids. grdMain1 lists the rows already
 * assigned; grdMain2 lists the account's tafsilis at that level minus those already assigned. The
 * add and delete buttons send the selected rows' ids to the insert and delete operations.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DataApp;
using BaseOperationClass;
using Types;

namespace BaseF2
{
    public class FrmUserAccountTafsili : frmBase
    {
        /// <summary>
        /// Used as equality filters when loading and as keys for every insert and delete call.
        /// </summary>
        protected int _UserId;
        protected int _AccountId;
        private BaseOperationClass.System.SysUserAccountTafsili sysUserAccountTafsili;
        private BaseOperationClass.Accounting.AccTafsili accAccTafsili;

        /// <summary>
        /// Builds only the controls; the ids and operation objects are set only by the other
        /// constructor.
        /// </summary>
        public FrmUserAccountTafsili()
        {
            InitializeComponent();
        }

        public FrmUserAccountTafsili(TData AData, string UserName, string AccountDesc, int UserId, int AccountId)
            : base(AData)
        {
            InitializeComponent();
            txtAccountDesc.Text = AccountDesc;
            txtUserName.Text = UserName;
            _UserId = UserId;
            _AccountId = AccountId;
            // Both operation objects must exist before SelectedIndex is set below, because the
            // change handler uses them.
            sysUserAccountTafsili = new BaseOperationClass.System.SysUserAccountTafsili(FData.MiddleLayer);
            accAccTafsili = new BaseOperationClass.Accounting.AccTafsili(FData.MiddleLayer);
            cmbTafsiliLevel.SelectedIndex = 0;
        }

        /// <summary>
        /// Also called directly with null arguments after an add or delete, to reload both grids
        /// for the current level.
        /// </summary>
        private void cmbTafsiliLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            TBaseOperation.TMethodInfo methodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            methodInfo.Filters.AddManualFilters("UserId", _UserId.ToString(), Types.FilterInfo.eOperationType.Equal);
            methodInfo.Filters.AddManualFilters("AccountId", _AccountId.ToString(), Types.FilterInfo.eOperationType.Equal);
            // SelectedValue is the item value (0 to 3 for the four levels), not the display text.
            methodInfo.Filters.AddManualFilters("TafsiliLevel", cmbTafsiliLevel.SelectedValue.ToInt(), Types.FilterInfo.eOperationType.Equal);
            string ExceptionText = "";

            DataTable dt = sysUserAccountTafsili.MainShow(FData.SessionId, methodInfo);
            // A null result shows an error, leaves grdMain1 unbound, and skips the filtering
            // below.
            if (dt == null) FData.MiddleLayer.MessageCenter.ShowMessageError(G.G.Language.Tables["TafsilisAlreadyExist"].ToString());
            else sysUserAccountTafsili.SetDataGrid1(grdMain1, _arrInfoColumnValue, ref ExceptionText);

            DataTable dt2 = accAccTafsili.ShowMoeenTafsili(FData.SessionId, _AccountId, cmbTafsiliLevel.SelectedValue.ToInt(), null, _ShowVoucherPlaceInfo);

            if (dt != null && dt2 != null)
            {
                // Removes already-assigned tafsilis from the available list. For example, if dt
                // holds TafsiliId 5 and dt2 holds 4, 5 and 6, then dt2 keeps 4 and 6.
                foreach (DataRow dr in dt.Rows)
                {
                    DataRow[] r = dt2.Select("TafsiliId=" + dr["TafsiliId"].ToString());
                    if (r != null && r.Length > 0)
                        r[0].Delete();
                }
                // Commits the deletions, so the removed rows leave the table instead of staying in
                // the Deleted state.
                dt2.AcceptChanges();
            }
            accAccTafsili.SetDataGrid1(grdMain2, _arrInfoColumnValue, ref ExceptionText);

            grdMain2.btnShowSelector_Click();
            grdMain1.btnShowSelector_Click();
        }

        private void btnAddTafsili_Click(object sender, EventArgs e)
        {
            // Available rows are identified by TafsiliId. The insert uses the level currently
            // selected in the combo.
            List<DataRow> ldr = grdMain2.GetSelectedOrCurrentDataRow();
            if (ldr.Count == 0) return;
            List<int> lid = new List<int>();
            foreach (DataRow dr in ldr) lid.Add(dr["TafsiliId"].ToInt());
            if (!sysUserAccountTafsili.Insert(FData.SessionId, _UserId, _AccountId, cmbTafsiliLevel.SelectedValue.ToInt(), lid))
                FData.MiddleLayer.MessageCenter.ShowMessageError(G.G.Language.Tables["DataNoInsert"].ToString());
            else
                cmbTafsiliLevel_SelectedIndexChanged(null, null);
        }

        private void btnDelTafsili_Click(object sender, EventArgs e)
        {
            List<DataRow> ldr = grdMain1.GetSelectedOrCurrentDataRow();
            if (ldr.Count == 0) return;
            List<int> lid = new List<int>();
            // Assigned rows are removed by the assignment row's own id field, not by TafsiliId.
            foreach (DataRow dr in ldr) lid.Add(dr[sysUserAccountTafsili.UserAccountTafsiliId.GridFieldName].ToInt());
            if (!sysUserAccountTafsili.Delete(FData.SessionId, _UserId, _AccountId, cmbTafsiliLevel.SelectedValue.ToInt(), lid))
                FData.MiddleLayer.MessageCenter.ShowMessageError(G.G.Language.Tables["DataNoDelete"].ToString());
            else
                cmbTafsiliLevel_SelectedIndexChanged(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components, and disposing it releases them with
            // the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.uiPanelHeader = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelHeaderContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.cmbTafsiliLevel = new CustomControls.CustomComboBox();
            this.txtAccountDesc = new CustomControls.CustomEdit();
            this.txtUserName = new CustomControls.CustomEdit();
            this.uiPanelSelected = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelSelectedContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.grdMain1 = new CustomControls.CustomGrid();
            this.lblSelected = new System.Windows.Forms.Label();
            this.btnDelTafsili = new Janus.Windows.EditControls.UIButton();
            this.btnAddTafsili = new Janus.Windows.EditControls.UIButton();
            this.grdMain2 = new CustomControls.CustomGrid();
            this.uiPanelAvailable = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelAvailableContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.uiPanelGroupMain = new Janus.Windows.UI.Dock.UIPanelGroup();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelHeader)).BeginInit();
            this.uiPanelHeader.SuspendLayout();
            this.uiPanelHeaderContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelSelected)).BeginInit();
            this.uiPanelSelected.SuspendLayout();
            this.uiPanelSelectedContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelAvailable)).BeginInit();
            this.uiPanelAvailable.SuspendLayout();
            this.uiPanelAvailableContainer.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelGroupMain)).BeginInit();
            this.uiPanelGroupMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanelHeader.Id = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.PanelManagerMain.Panels.Add(this.uiPanelHeader);
            this.uiPanelGroupMain.Id = new System.Guid("00000000-0000-0000-0000-000000000002");
            this.uiPanelSelected.Id = new System.Guid("00000000-0000-0000-0000-000000000003");
            this.uiPanelGroupMain.Panels.Add(this.uiPanelSelected);
            this.uiPanelAvailable.Id = new System.Guid("00000000-0000-0000-0000-000000000004");
            this.uiPanelGroupMain.Panels.Add(this.uiPanelAvailable);
            this.PanelManagerMain.Panels.Add(this.uiPanelGroupMain);
            // 
            // Design Time Panel Info
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(690, 77), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), Janus.Windows.UI.Dock.PanelGroupStyle.VerticalTiles, Janus.Windows.UI.Dock.PanelDockStyle.Fill, false, new System.Drawing.Size(690, 441), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000003"), new System.Guid("00000000-0000-0000-0000-000000000002"), 341, true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000004"), new System.Guid("00000000-0000-0000-0000-000000000002"), 341, true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000003"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000004"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanelHeader
            // 
            this.uiPanelHeader.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelHeader.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanelHeader.InnerContainer = this.uiPanelHeaderContainer;
            this.uiPanelHeader.Location = new System.Drawing.Point(0, 0);
            this.uiPanelHeader.Name = "uiPanelHeader";
            this.uiPanelHeader.Size = new System.Drawing.Size(690, 77);
            this.uiPanelHeader.TabIndex = 4;
            this.uiPanelHeader.Text = "Header";
            // 
            // uiPanelHeaderContainer
            // 
            this.uiPanelHeaderContainer.Controls.Add(this.cmbTafsiliLevel);
            this.uiPanelHeaderContainer.Controls.Add(this.txtAccountDesc);
            this.uiPanelHeaderContainer.Controls.Add(this.txtUserName);
            this.uiPanelHeaderContainer.Location = new System.Drawing.Point(1, 1);
            this.uiPanelHeaderContainer.Name = "uiPanelHeaderContainer";
            this.uiPanelHeaderContainer.Size = new System.Drawing.Size(688, 71);
            this.uiPanelHeaderContainer.TabIndex = 0;
            // 
            // cmbTafsiliLevel
            // 
            this.cmbTafsiliLevel.AllowChangeItem = true;
            this.cmbTafsiliLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTafsiliLevel.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "Level 1";
            uiComboBoxItem1.Value = 0;
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "Level 2";
            uiComboBoxItem2.Value = 1;
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "Level 3";
            uiComboBoxItem3.Value = 2;
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "Level 4";
            uiComboBoxItem4.Value = 3;
            this.cmbTafsiliLevel.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3,
            uiComboBoxItem4});
            this.cmbTafsiliLevel.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cmbTafsiliLevel.LabelText = "Tafsili level";
            this.cmbTafsiliLevel.LabelVisable = true;
            this.cmbTafsiliLevel.Location = new System.Drawing.Point(380, 38);
            this.cmbTafsiliLevel.Name = "cmbTafsiliLevel";
            this.cmbTafsiliLevel.Size = new System.Drawing.Size(230, 21);
            this.cmbTafsiliLevel.TabIndex = 3;
            this.cmbTafsiliLevel.SelectedIndexChanged += new System.EventHandler(this.cmbTafsiliLevel_SelectedIndexChanged);
            // 
            // txtAccountDesc
            // 
            this.txtAccountDesc.AllowNegative = false;
            this.txtAccountDesc.AllowNewline = true;
            this.txtAccountDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAccountDesc.CanShowBigTextEdit = true;
            this.txtAccountDesc.CanShowCalculate = false;
            this.txtAccountDesc.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtAccountDesc.FloatCount = 4;
            this.txtAccountDesc.IsCurency = false;
            this.txtAccountDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtAccountDesc.LabelText = "Account";
            this.txtAccountDesc.LabelVisable = true;
            this.txtAccountDesc.Location = new System.Drawing.Point(46, 11);
            this.txtAccountDesc.Name = "txtAccountDesc";
            this.txtAccountDesc.ReadOnly = true;
            this.txtAccountDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAccountDesc.Size = new System.Drawing.Size(230, 21);
            this.txtAccountDesc.TabIndex = 2;
            this.txtAccountDesc.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtAccountDesc.Value = "";
            // 
            // txtUserName
            // 
            this.txtUserName.AllowNegative = false;
            this.txtUserName.AllowNewline = true;
            this.txtUserName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUserName.CanShowBigTextEdit = true;
            this.txtUserName.CanShowCalculate = false;
            this.txtUserName.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtUserName.FloatCount = 4;
            this.txtUserName.IsCurency = false;
            this.txtUserName.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtUserName.LabelText = "User";
            this.txtUserName.LabelVisable = true;
            this.txtUserName.Location = new System.Drawing.Point(379, 11);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.ReadOnly = true;
            this.txtUserName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtUserName.Size = new System.Drawing.Size(231, 21);
            this.txtUserName.TabIndex = 0;
            this.txtUserName.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtUserName.Value = "";
            // 
            // uiPanelSelected
            // 
            this.uiPanelSelected.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelSelected.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanelSelected.InnerContainer = this.uiPanelSelectedContainer;
            this.uiPanelSelected.Location = new System.Drawing.Point(0, 0);
            this.uiPanelSelected.Name = "uiPanelSelected";
            this.uiPanelSelected.Size = new System.Drawing.Size(343, 441);
            this.uiPanelSelected.TabIndex = 4;
            this.uiPanelSelected.Text = "Selected";
            // 
            // uiPanelSelectedContainer
            // 
            this.uiPanelSelectedContainer.Controls.Add(this.grdMain1);
            this.uiPanelSelectedContainer.Controls.Add(this.lblSelected);
            this.uiPanelSelectedContainer.Location = new System.Drawing.Point(1, 1);
            this.uiPanelSelectedContainer.Name = "uiPanelSelectedContainer";
            this.uiPanelSelectedContainer.Size = new System.Drawing.Size(341, 439);
            this.uiPanelSelectedContainer.TabIndex = 0;
            // 
            // grdMain1
            // 
            this.grdMain1.CustomCultureInfo = null;
            this.grdMain1.DataSource = null;
            this.grdMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMain1.DoFilterWithCurrentRowChange = false;
            this.grdMain1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdMain1.FuncMiladyToShamsi = null;
            this.grdMain1.FuncShamsiToMiladi = null;
            this.grdMain1.GetDate = null;
            this.grdMain1.GetTime = null;
            this.grdMain1.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdMain1.ImageList = null;
            this.grdMain1.janusSuperTip = null;
            this.grdMain1.KeyFieldName = null;
            this.grdMain1.Location = new System.Drawing.Point(0, 13);
            this.grdMain1.MustSaveColumn = false;
            this.grdMain1.MustSaveSort = true;
            this.grdMain1.Name = "grdMain1";
            this.grdMain1.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            this.grdMain1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdMain1.ShowAddButton = false;
            this.grdMain1.ShowCancelButton = false;
            this.grdMain1.ShowChartButton = false;
            this.grdMain1.ShowColumnHeader = true;
            this.grdMain1.ShowColumnSettingButton = true;
            this.grdMain1.ShowConfirmButton = false;
            this.grdMain1.ShowFilterButton = true;
            this.grdMain1.ShowFilterEditor = false;
            this.grdMain1.ShowGroupButton = true;
            this.grdMain1.ShowPrintButton = true;
            this.grdMain1.ShowRefreshButton = false;
            this.grdMain1.ShowSaveButton = false;
            this.grdMain1.ShowSearchPanel = true;
            this.grdMain1.ShowSelectorButton = true;
            this.grdMain1.ShowSumPanel = false;
            this.grdMain1.ShowToolBarPanel = true;
            this.grdMain1.ShowTotalRow = false;
            this.grdMain1.ShowUsageButton = false;
            this.grdMain1.ShowViewButton = true;
            this.grdMain1.Size = new System.Drawing.Size(341, 426);
            this.grdMain1.TabIndex = 1;
            this.grdMain1.TagSaveColumn = "";
            this.grdMain1.VisualFilter = null;
            // 
            // lblSelected
            // 
            this.lblSelected.BackColor = System.Drawing.Color.Transparent;
            this.lblSelected.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSelected.ForeColor = System.Drawing.Color.Blue;
            this.lblSelected.Location = new System.Drawing.Point(0, 0);
            this.lblSelected.Name = "lblSelected";
            this.lblSelected.Size = new System.Drawing.Size(341, 13);
            this.lblSelected.TabIndex = 2;
            this.lblSelected.Text = "Allowed tafsili accounts";
            // 
            // btnDelTafsili
            // 
            this.btnDelTafsili.Image = global::BaseF2.Properties.Resources.arrowdel16;
            this.btnDelTafsili.Location = new System.Drawing.Point(3, 143);
            this.btnDelTafsili.Name = "btnDelTafsili";
            this.btnDelTafsili.Size = new System.Drawing.Size(22, 23);
            this.btnDelTafsili.TabIndex = 4;
            this.btnDelTafsili.Click += new System.EventHandler(this.btnDelTafsili_Click);
            // 
            // btnAddTafsili
            // 
            this.btnAddTafsili.Image = global::BaseF2.Properties.Resources.arrowadd16;
            this.btnAddTafsili.Location = new System.Drawing.Point(3, 114);
            this.btnAddTafsili.Name = "btnAddTafsili";
            this.btnAddTafsili.Size = new System.Drawing.Size(22, 23);
            this.btnAddTafsili.TabIndex = 3;
            this.btnAddTafsili.Click += new System.EventHandler(this.btnAddTafsili_Click);
            // 
            // grdMain2
            // 
            this.grdMain2.CustomCultureInfo = null;
            this.grdMain2.DataSource = null;
            this.grdMain2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMain2.DoFilterWithCurrentRowChange = false;
            this.grdMain2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdMain2.FuncMiladyToShamsi = null;
            this.grdMain2.FuncShamsiToMiladi = null;
            this.grdMain2.GetDate = null;
            this.grdMain2.GetTime = null;
            this.grdMain2.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdMain2.ImageList = null;
            this.grdMain2.janusSuperTip = null;
            this.grdMain2.KeyFieldName = null;
            this.grdMain2.Location = new System.Drawing.Point(0, 0);
            this.grdMain2.MustSaveColumn = false;
            this.grdMain2.MustSaveSort = true;
            this.grdMain2.Name = "grdMain2";
            this.grdMain2.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            this.grdMain2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdMain2.ShowAddButton = false;
            this.grdMain2.ShowCancelButton = false;
            this.grdMain2.ShowChartButton = false;
            this.grdMain2.ShowColumnHeader = true;
            this.grdMain2.ShowColumnSettingButton = true;
            this.grdMain2.ShowConfirmButton = false;
            this.grdMain2.ShowFilterButton = true;
            this.grdMain2.ShowFilterEditor = false;
            this.grdMain2.ShowGroupButton = true;
            this.grdMain2.ShowPrintButton = true;
            this.grdMain2.ShowRefreshButton = false;
            this.grdMain2.ShowSaveButton = false;
            this.grdMain2.ShowSearchPanel = true;
            this.grdMain2.ShowSelectorButton = true;
            this.grdMain2.ShowSumPanel = false;
            this.grdMain2.ShowToolBarPanel = true;
            this.grdMain2.ShowTotalRow = false;
            this.grdMain2.ShowUsageButton = false;
            this.grdMain2.ShowViewButton = true;
            this.grdMain2.Size = new System.Drawing.Size(341, 439);
            this.grdMain2.TabIndex = 0;
            this.grdMain2.TagSaveColumn = "";
            this.grdMain2.VisualFilter = null;
            // 
            // uiPanelAvailable
            // 
            this.uiPanelAvailable.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelAvailable.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanelAvailable.InnerContainer = this.uiPanelAvailableContainer;
            this.uiPanelAvailable.Location = new System.Drawing.Point(347, 0);
            this.uiPanelAvailable.Name = "uiPanelAvailable";
            this.uiPanelAvailable.Size = new System.Drawing.Size(343, 441);
            this.uiPanelAvailable.TabIndex = 4;
            this.uiPanelAvailable.Text = "Available";
            // 
            // uiPanelAvailableContainer
            // 
            this.uiPanelAvailableContainer.Controls.Add(this.pnlButtons);
            this.uiPanelAvailableContainer.Controls.Add(this.grdMain2);
            this.uiPanelAvailableContainer.Location = new System.Drawing.Point(1, 1);
            this.uiPanelAvailableContainer.Name = "uiPanelAvailableContainer";
            this.uiPanelAvailableContainer.Size = new System.Drawing.Size(341, 439);
            this.uiPanelAvailableContainer.TabIndex = 0;
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = System.Drawing.Color.Transparent;
            this.pnlButtons.Controls.Add(this.btnAddTafsili);
            this.pnlButtons.Controls.Add(this.btnDelTafsili);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlButtons.Location = new System.Drawing.Point(0, 0);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(27, 439);
            this.pnlButtons.TabIndex = 5;
            // 
            // uiPanelGroupMain
            // 
            this.uiPanelGroupMain.GroupStyle = Janus.Windows.UI.Dock.PanelGroupStyle.VerticalTiles;
            this.uiPanelGroupMain.Location = new System.Drawing.Point(0, 77);
            this.uiPanelGroupMain.Name = "uiPanelGroupMain";
            this.uiPanelGroupMain.Size = new System.Drawing.Size(690, 441);
            this.uiPanelGroupMain.TabIndex = 5;
            // 
            // FrmUserAccountTafsili
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(690, 518);
            this.Controls.Add(this.uiPanelGroupMain);
            this.Controls.Add(this.uiPanelHeader);
            this.Name = "FrmUserAccountTafsili";
            this.Text = "User account tafsilis";
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelHeader)).EndInit();
            this.uiPanelHeader.ResumeLayout(false);
            this.uiPanelHeaderContainer.ResumeLayout(false);
            this.uiPanelHeaderContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelSelected)).EndInit();
            this.uiPanelSelected.ResumeLayout(false);
            this.uiPanelSelectedContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelAvailable)).EndInit();
            this.uiPanelAvailable.ResumeLayout(false);
            this.uiPanelAvailableContainer.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelGroupMain)).EndInit();
            this.uiPanelGroupMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.UI.Dock.UIPanel uiPanelHeader;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelHeaderContainer;
        private CustomControls.CustomComboBox cmbTafsiliLevel;
        private CustomControls.CustomEdit txtAccountDesc;
        private CustomControls.CustomEdit txtUserName;
        private Janus.Windows.UI.Dock.UIPanel uiPanelSelected;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelSelectedContainer;
        private Janus.Windows.EditControls.UIButton btnDelTafsili;
        private Janus.Windows.EditControls.UIButton btnAddTafsili;
        private System.Windows.Forms.Label lblSelected;
        private CustomControls.CustomGrid grdMain1;
        private CustomControls.CustomGrid grdMain2;
        private Janus.Windows.UI.Dock.UIPanel uiPanelAvailable;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelAvailableContainer;
        private System.Windows.Forms.Panel pnlButtons;
        private Janus.Windows.UI.Dock.UIPanelGroup uiPanelGroupMain;
    }
}
