/*
 * Links voucher types to accounts as TrhRPWay rows in a three-grid form: GridTop lists voucher
 * types, GridRigth lists accounts, and GridLeft lists the rows linked to the chosen voucher type.
 * Choosing a voucher type refilters GridLeft. The arrow buttons insert a row for each chosen
 * account or delete chosen rows, and the Save command writes the edited code, description, refer
 * voucher type and inactive flag back. The handlers share state only through the three data
 * objects, whose field values serve both as the current selection and as the parameters of
 * MainInsert, MainDelete and MainUpdate, so each action uses whatever those objects hold when it
 * runs.
 */
using System;
using System.Data;
using System.Drawing;
using Janus.Windows.GridEX;
using BaseOperationClass;
using BaseOperationClass.Common;
using BaseOperationClass.Trh;
using BaseOperationClass.Accounting;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Dock;
using Janus.Windows.EditControls;
using System.Windows.Forms;
using BaseF2;
using DataApp;

namespace LansaRia
{
    /// <summary>
    /// Builds on frmBasicSelect, whose GridTop, GridLeft, GridRigth and arrow buttons this form
    /// fills and wires.
    /// </summary>
    public class frmRPWay : frmBasicSelect
    {
        //-----------------------
        private ComVoucherType _ommVoucherType;
        /// <summary>
        /// Feeds GridLeft and is the target of every insert, delete and update, so its field values
        /// must be set before each Main call.
        /// </summary>
        private TrhRPWay _ommTrhRPWay;
        private AccAccount _ommAccAccount;
        /// <summary>
        /// Passed by reference to every SetDataGrid1 call, so all grid bindings share this one
        /// string.
        /// </summary>
        string strWhere = string.Empty;
        //-----------------------
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Read-only; bound to AccountFullCode through AddRealation in the constructor.
        /// </summary>
        private CustomControls.CustomEdit txtAccountDesc;
        private CustomControls.CustomEdit txtAccountFullCode;
        private UIComboBox UiComboBox1;
        private Label lblReferVoucherType;
        private CustomControls.CustomEdit txtRPWayCode;
        private CustomControls.CustomEdit txtRPWayDesc;
        /// <summary>
        /// When checked, GridLeft shows rows for every voucher type instead of only the chosen one.
        /// </summary>
        private CustomControls.CustomCheckBox chkShowAll;
        private UIRebar BottomRebar1;
        private UICommandManager UiCommandManager1;
        private UIRebar LeftRebar1;
        private UIRebar RightRebar1;
        private UIRebar TopRebar1;
        private UICommandBar UiCommandBar1;
        private UICommand Command2;
        private UICommand cmdDesc;
        private UICommand cmdAmar;
        private UICommand Command1;
        private Panel pnlCommands;
        private CustomControls.CustomCheckBox chkInActive;

        /// <summary>
        /// Load order matters: the account list is loaded before it is bound to GridRigth, and
        /// voucher types are filtered and loaded before they are bound to GridTop. Any failure is
        /// shown as a message rather than thrown, which can leave some data objects unset.
        /// </summary>
        public frmRPWay(TData AData)
            : base(AData)
        {
            InitializeComponent();
            try
            {
                _ommTrhRPWay = new TrhRPWay(AData.MiddleLayer);
                _ommAccAccount = new AccAccount(AData.MiddleLayer);
                _ommVoucherType = new ComVoucherType(AData.MiddleLayer);
                _ommAccAccount.MoeenShow(AData.SessionId);
                _ommAccAccount.SetDataGrid1(GridRigth, null, ref strWhere);
                TBaseOperation.TMethodInfo aMethodinfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                // Limits GridTop to voucher types whose identity field equals 3.
                aMethodinfo.Filters.AddManualFilters(_ommVoucherType.VoucherIdentityID.FieldName, 3);
                _ommVoucherType.VoucherIdentityDesc.Visible = true;
                _ommVoucherType.MainShow(AData.SessionId, aMethodinfo);
                _ommVoucherType.SetDataGrid1(GridTop, null, ref strWhere);
                // Ties the four text boxes to TrhRPWay fields.
                _ommTrhRPWay.AddRealation(_ommTrhRPWay.AccountFullCode, txtAccountFullCode, "");
                _ommTrhRPWay.AddRealation(_ommTrhRPWay.AccountDesc, txtAccountDesc, "");
                _ommTrhRPWay.AddRealation(_ommTrhRPWay.RPWayCode, txtRPWayCode, "");
                _ommTrhRPWay.AddRealation(_ommTrhRPWay.RPWayDesc, txtRPWayDesc, "");
                // Added after InitializeComponent has already hooked ShowLeftRowState, so both
                // handlers run on each GridLeft row change and both set UiComboBox1.
                GridLeft.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(GridLeft_CurrentRowChanged);

            }
            catch (Exception e)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(e.Message);
            }


        }
        /// <summary>
        /// Creates only the controls; no data object is made, so the handlers have nothing to work
        /// with.
        /// </summary>
        public frmRPWay()
        {
            InitializeComponent();
        }
        #region Event Form 

        private void GridTop_CurrentRowChanged(System.Data.DataRow aCurrentRow)
        {

            Middle_CurrentRowChanged(aCurrentRow);


        }
        #endregion

        /// <summary>
        /// Inserts one row linking the chosen voucher type to the account currently held by
        /// _ommAccAccount, with no refer voucher type and marked active.
        /// </summary>
        private void btnOneToLeft_Click(object sender, EventArgs e)
        {

            _ommTrhRPWay.VoucherTypeId.Value = _ommVoucherType.VoucherTypeID.Value;
            _ommTrhRPWay.AccountId.Value = _ommAccAccount.AccountID.Value;
            txtRPWayCode.Text = _ommAccAccount.AccountCode.Value.ToString();
            txtRPWayDesc.Text = _ommAccAccount.AccountDesc.Value.ToString();
            _ommTrhRPWay.VoucherTypeId.Value = _ommVoucherType.VoucherTypeID.Value;
            _ommTrhRPWay.AccountId.Value = _ommAccAccount.AccountID.Value;
            _ommTrhRPWay.ReferVoucherTypeId.Value = DBNull.Value;
            _ommTrhRPWay.InActive.Value = false;
            _ommTrhRPWay.MainInsert(FData.SessionId);

        }

        /// <summary>
        /// Reloads GridLeft with the rows for the current voucher type. A null row or a null or
        /// DBNull voucher type id leaves the grid as it is; for example, id 7 becomes "7" and then
        /// the filter value 7.
        /// </summary>
        private void Middle_CurrentRowChanged(DataRow DataRow)
        {
            if (DataRow == null)
                return;
            if (_ommVoucherType.VoucherTypeID.Value != System.DBNull.Value
                && _ommVoucherType.VoucherTypeID.Value != null)
            {
                TBaseOperation.TMethodInfo amethodinfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);

                amethodinfo.Filters.AddManualFilters(_ommTrhRPWay.VoucherTypeId.FieldName, Convert.ToInt32(_ommVoucherType.VoucherTypeID.Value.ToString()));

                _ommTrhRPWay.MainShow(FData.SessionId, amethodinfo, _ShowVoucherPlaceInfo);
                _ommTrhRPWay.SetDataGrid1(GridLeft, null, ref strWhere);

                // Bulk insert is enabled only after a voucher type has been chosen, because
                // btnMultiToLeft_Click copies its id into every new row.
                btnMultiToLeft.Enabled = true;
            }
        }

        private void GridRigth_CurrentRowChanged(System.Data.DataRow aCurrentRow)
        {
           
            // Single insert becomes possible once an account row has been selected.
            btnOneToLeft.Enabled = true;
        }
        /// <summary>
        /// Copies the selected link row into the TrhRPWay fields, so the bound text boxes and the
        /// combo reflect it; DBNull refer type selects -1.
        /// </summary>
        private void GridLeft_CurrentRowChanged(DataRow aCurrentRow)
        {
            if (aCurrentRow != null)
            {


                _ommTrhRPWay.RPWayCode.Value = aCurrentRow[_ommTrhRPWay.RPWayCode.GridFieldName].ToString();
                _ommTrhRPWay.RPWayDesc.Value = aCurrentRow[_ommTrhRPWay.RPWayDesc.GridFieldName].ToString();
                _ommTrhRPWay.AccountFullCode.Value = aCurrentRow[_ommTrhRPWay.AccountFullCode.GridFieldName].ToString();
                _ommTrhRPWay.AccountDesc.Value = aCurrentRow[_ommTrhRPWay.AccountDesc.GridFieldName].ToString();
                UiComboBox1.SelectedValue = (aCurrentRow[_ommTrhRPWay.ReferVoucherTypeId.GridFieldName] == DBNull.Value) ? -1 : Convert.ToInt32(aCurrentRow[_ommTrhRPWay.ReferVoucherTypeId.GridFieldName]);
            }
        }

        /// <summary>
        /// Deletes whatever row _ommTrhRPWay currently holds; nothing here sets RPWayId first.
        /// </summary>
        private void btnOneToRigth_Click(object sender, EventArgs e)
        {
            _ommTrhRPWay.MainDelete(FData.SessionId);
        }

        /// <summary>
        /// Deletes each checked GridLeft row in turn, setting RPWayId from the row before each
        /// MainDelete.
        /// </summary>
        private void btnMultiToRigth_Click(object sender, EventArgs e)
        {
            foreach (GridEXRow rowLeft in GridLeft.gridMain.GetCheckedRows())
            {
                _ommTrhRPWay.RPWayId.Value = rowLeft.Cells[_ommTrhRPWay.RPWayId.FieldName].Value;

                _ommTrhRPWay.MainDelete(FData.SessionId);
            }
        }
        /// <summary>
        /// Inserts one link per checked account. The code box gets the account full code here,
        /// while the single insert uses AccountCode.
        /// </summary>
        private void btnMultiToLeft_Click(object sender, EventArgs e)
        {
            foreach (GridEXRow rowRigth in GridRigth.gridMain.GetCheckedRows())
            {
                _ommTrhRPWay.VoucherTypeId.Value = _ommVoucherType.VoucherTypeID.Value;
                _ommTrhRPWay.AccountId.Value = rowRigth.Cells[_ommAccAccount.AccountID.FieldName].Value;
                _ommTrhRPWay.ReferVoucherTypeId.Value = DBNull.Value;
                txtRPWayCode.Text = rowRigth.Cells[_ommAccAccount.AccountFullCode.FieldName].Value.ToString();
                txtRPWayDesc.Text = rowRigth.Cells[_ommAccAccount.AccountDesc.FieldName].Value.ToString();
                _ommTrhRPWay.VoucherTypeId.Value = _ommVoucherType.VoucherTypeID.Value;
                _ommTrhRPWay.InActive.Value = false;
                _ommTrhRPWay.MainInsert(FData.SessionId);

            }

        }
        /// <summary>
        /// Unchecking reapplies the voucher-type filter by replaying the GridTop current row
        /// through Middle_CurrentRowChanged.
        /// </summary>
        private void chkShowAll_CheckedChanged(object sender, EventArgs e)
        {
            if (((UICheckBox)chkShowAll).Checked)
            {

                _ommTrhRPWay.MainShowSelect(FData.SessionId);
                _ommTrhRPWay.SetDataGrid1(GridLeft, null, ref strWhere);

            }
            else
            {
                DataRow dt = GridTop.GetCurrentRow(false);
                Middle_CurrentRowChanged(dt);
            }
        }

        /// <summary>
        /// Shows the row's refer voucher type in the combo (-1 when null or DBNull) and its
        /// InActive flag in chkInActive.
        /// </summary>
        private void ShowLeftRowState(System.Data.DataRow aCurrentRow)
        {
            if (aCurrentRow == null)
                return;

            if (aCurrentRow[_ommTrhRPWay.ReferVoucherTypeId.GridFieldName] == DBNull.Value || aCurrentRow[_ommTrhRPWay.ReferVoucherTypeId.GridFieldName] == null)
            {
                UiComboBox1.SelectedValue = -1;
            }
            else
            {
                UiComboBox1.SelectedValue = Convert.ToInt32(aCurrentRow[_ommTrhRPWay.ReferVoucherTypeId.GridFieldName]);
            }
            chkInActive.Checked =Convert.ToBoolean( aCurrentRow[_ommTrhRPWay.InActive.GridFieldName]);

        }

        /// <summary>
        /// Command2 saves; cmdDesc and cmdAmar open the same detail form with the select flag true
        /// or false.
        /// </summary>
        private void UiCommandManager1_CommandClick(object sender, CommandEventArgs e)
        {
            if (e.Command == Command2)
            {
                Save();

            }
            if (e.Command == cmdDesc)
            {
                ShowDesc(true, e.Command.ToolTipText);

            }

            if (e.Command == cmdAmar)
            {
                ShowDesc(false, e.Command.ToolTipText);

            }

        }

        /// <summary>
        /// Opens a non-modal frmRpWayDesc for the current GridLeft row's RPWayId, titled with the
        /// command tooltip; without a current row, nothing happens.
        /// </summary>
        private void ShowDesc(bool aSelect, string aTile)
        {
            DataRow dt = GridLeft.GetCurrentRow(false);
            if (dt == null)
                return;
            frmRpWayDesc fm = new frmRpWayDesc(FData, aSelect, Convert.ToInt32(dt[_ommTrhRPWay.RPWayId.GridFieldName]), aTile);
            FData.SetParentForm((int)fm.Handle);
            fm.Show();
        }

        /// <summary>
        /// Combo index 0 stores DBNull as the refer voucher type; any other index stores its
        /// SelectedValue.
        /// </summary>
        private void Save()
        {
            if (UiComboBox1.SelectedIndex == 0)
                _ommTrhRPWay.ReferVoucherTypeId.Value = DBNull.Value;
            else
                _ommTrhRPWay.ReferVoucherTypeId.Value = UiComboBox1.SelectedValue;
            _ommTrhRPWay.AccountId.Value = _ommTrhRPWay.AccountId.Value;
            _ommTrhRPWay.RPWayCode.Value = txtRPWayCode.Text;
            _ommTrhRPWay.RPWayDesc.Value = txtRPWayDesc.Text;
            _ommTrhRPWay.RPWayId.Value = _ommTrhRPWay.RPWayId.Value;
            _ommTrhRPWay.VoucherTypeId.Value = _ommTrhRPWay.VoucherTypeId.Value;
            _ommTrhRPWay.InActive.Value = chkInActive.Checked;
            // MainUpdate returning false shows an error message and leaves the fields as set.
            if (!_ommTrhRPWay.MainUpdate(FData.SessionId))
                FData.MiddleLayer.MessageCenter.ShowMessageError("نام شناسه ذکر شود", null);
        }

        /// <summary>
        /// Releases the designer component container before base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        /// <summary>
        /// Besides layout, this is where GridTop, GridLeft, GridRigth, the four arrow buttons,
        /// chkShowAll and the command bar get their event handlers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            UIComboBoxItem comboItem1 = new UIComboBoxItem();
            UIComboBoxItem comboItem2 = new UIComboBoxItem();
            UIComboBoxItem comboItem3 = new UIComboBoxItem();
            UIComboBoxItem comboItem4 = new UIComboBoxItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRPWay));
            UiComboBox1 = new UIComboBox();
            lblReferVoucherType = new Label();
            txtAccountFullCode = new CustomControls.CustomEdit();
            txtAccountDesc = new CustomControls.CustomEdit();
            txtRPWayDesc = new CustomControls.CustomEdit();
            txtRPWayCode = new CustomControls.CustomEdit();
            chkShowAll = new CustomControls.CustomCheckBox();
            UiCommandManager1 = new UICommandManager(components);
            BottomRebar1 = new UIRebar();
            UiCommandBar1 = new UICommandBar();
            Command2 = new UICommand("Command2");
            cmdDesc = new UICommand("cmdDesc");
            cmdAmar = new UICommand("cmdAmar");
            Command1 = new UICommand("Command1");
            pnlCommands = new Panel();
            LeftRebar1 = new UIRebar();
            RightRebar1 = new UIRebar();
            TopRebar1 = new UIRebar();
            chkInActive = new CustomControls.CustomCheckBox();
            uiPanel0Container.SuspendLayout();
            uiPanel1Container.SuspendLayout();
            uiPanel2Container.SuspendLayout();
            uiPanel3Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlTop).BeginInit();
            pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlLeft).BeginInit();
            pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlRigth).BeginInit();
            pnlRigth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlButton).BeginInit();
            pnlButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_dtAllReportsInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PanelManagerMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UiCommandManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BottomRebar1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UiCommandBar1).BeginInit();
            pnlCommands.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)LeftRebar1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RightRebar1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TopRebar1).BeginInit();
            TopRebar1.SuspendLayout();
            SuspendLayout();
            // 
            // uiPanel0Container
            // 
            uiPanel0Container.Size = new Size(843, 158);
            // 
            // uiPanel1Container
            // 
            uiPanel1Container.Controls.Add(chkInActive);
            uiPanel1Container.Controls.Add(txtRPWayCode);
            uiPanel1Container.Controls.Add(txtRPWayDesc);
            uiPanel1Container.Controls.Add(pnlCommands);
            uiPanel1Container.Controls.Add(txtAccountFullCode);
            uiPanel1Container.Controls.Add(chkShowAll);
            uiPanel1Container.Controls.Add(txtAccountDesc);
            uiPanel1Container.Controls.Add(lblReferVoucherType);
            uiPanel1Container.Controls.Add(UiComboBox1);
            uiPanel1Container.Dock = DockStyle.Fill;
            uiPanel1Container.Location = new Point(0, 0);
            uiPanel1Container.Size = new Size(526, 433);
            uiPanel1Container.Controls.SetChildIndex(UiComboBox1, 0);
            uiPanel1Container.Controls.SetChildIndex(lblReferVoucherType, 0);
            uiPanel1Container.Controls.SetChildIndex(txtAccountDesc, 0);
            uiPanel1Container.Controls.SetChildIndex(chkShowAll, 0);
            uiPanel1Container.Controls.SetChildIndex(txtAccountFullCode, 0);
            uiPanel1Container.Controls.SetChildIndex(pnlCommands, 0);
            uiPanel1Container.Controls.SetChildIndex(txtRPWayDesc, 0);
            uiPanel1Container.Controls.SetChildIndex(txtRPWayCode, 0);
            uiPanel1Container.Controls.SetChildIndex(GridLeft, 0);
            uiPanel1Container.Controls.SetChildIndex(chkInActive, 0);
            // 
            // uiPanel2Container
            // 
            uiPanel2Container.Anchor = AnchorStyles.None;
            uiPanel2Container.Location = new Point(4, 0);
            uiPanel2Container.Size = new Size(269, 433);
            // 
            // GridTop
            // 
            GridTop.ShowToolBarPanel = true;
            GridTop.Size = new Size(843, 158);
            GridTop.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(GridTop_CurrentRowChanged);
            // 
            // GridLeft
            // 
            GridLeft.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            GridLeft.Dock = DockStyle.None;
            GridLeft.ShowToolBarPanel = true;
            GridLeft.Size = new Size(526, 321);
            GridLeft.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(ShowLeftRowState);
            // 
            // GridRigth
            // 
            GridRigth.ShowToolBarPanel = true;
            GridRigth.Size = new Size(269, 433);
            GridRigth.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(GridRigth_CurrentRowChanged);
            // 
            // uiPanel3Container
            // 
            uiPanel3Container.Size = new Size(40, 433);
            // 
            // btnMultiToRigth
            // 
            btnMultiToRigth.Location = new Point(8, 193);
            btnMultiToRigth.Click += new EventHandler(btnMultiToRigth_Click);
            // 
            // btnMultiToLeft
            // 
            btnMultiToLeft.Location = new Point(8, 164);
            btnMultiToLeft.Click += new EventHandler(btnMultiToLeft_Click);
            // 
            // btnOneToRigth
            // 
            btnOneToRigth.Location = new Point(8, 135);
            btnOneToRigth.Click += new EventHandler(btnOneToRigth_Click);
            // 
            // btnOneToLeft
            // 
            btnOneToLeft.Location = new Point(9, 106);
            btnOneToLeft.Click += new EventHandler(btnOneToLeft_Click);
            // 
            // pnlTop
            // 
            pnlTop.Size = new Size(843, 162);
            // 
            // pnlLeft
            // 
            pnlLeft.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            pnlLeft.Location = new Point(0, 162);
            pnlLeft.Size = new Size(526, 433);
            // 
            // pnlRigth
            // 
            pnlRigth.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            pnlRigth.Location = new Point(570, 162);
            pnlRigth.Size = new Size(273, 433);
            // 
            // pnlButton
            // 
            pnlButton.Location = new Point(526, 162);
            pnlButton.Size = new Size(44, 433);
            // 
            // PanelManagerMain
            // 
            PanelManagerMain.PanelPadding.Bottom = 0;
            PanelManagerMain.PanelPadding.Left = 0;
            PanelManagerMain.PanelPadding.Right = 0;
            PanelManagerMain.PanelPadding.Top = 0;
            pnlTop.Id = new Guid("3c1e6a52-1f0d-4c2b-9a31-0b7e2d4f1a01");
            PanelManagerMain.Panels.Add(pnlTop);
            pnlRigth.Id = new Guid("3c1e6a52-1f0d-4c2b-9a31-0b7e2d4f1a02");
            PanelManagerMain.Panels.Add(pnlRigth);
            pnlButton.Id = new Guid("3c1e6a52-1f0d-4c2b-9a31-0b7e2d4f1a03");
            PanelManagerMain.Panels.Add(pnlButton);
            pnlLeft.Id = new Guid("3c1e6a52-1f0d-4c2b-9a31-0b7e2d4f1a04");
            PanelManagerMain.Panels.Add(pnlLeft);
            PanelManagerMain.BeginPanelInfo();
            PanelManagerMain.AddDockPanelInfo(new Guid("3c1e6a52-1f0d-4c2b-9a31-0b7e2d4f1a01"), PanelDockStyle.Top, new Size(843, 162), true);
            PanelManagerMain.AddDockPanelInfo(new Guid("3c1e6a52-1f0d-4c2b-9a31-0b7e2d4f1a02"), PanelDockStyle.Right, new Size(273, 433), true);
            PanelManagerMain.AddDockPanelInfo(new Guid("3c1e6a52-1f0d-4c2b-9a31-0b7e2d4f1a03"), PanelDockStyle.Right, new Size(44, 433), true);
            PanelManagerMain.AddDockPanelInfo(new Guid("3c1e6a52-1f0d-4c2b-9a31-0b7e2d4f1a04"), PanelDockStyle.Fill, new Size(526, 433), true);
            PanelManagerMain.AddFloatingPanelInfo(new Guid("3c1e6a52-1f0d-4c2b-9a31-0b7e2d4f1a01"), new Point(-1, -1), new Size(-1, -1), false);
            PanelManagerMain.AddFloatingPanelInfo(new Guid("3c1e6a52-1f0d-4c2b-9a31-0b7e2d4f1a02"), new Point(-1, -1), new Size(-1, -1), false);
            PanelManagerMain.AddFloatingPanelInfo(new Guid("3c1e6a52-1f0d-4c2b-9a31-0b7e2d4f1a03"), new Point(-1, -1), new Size(-1, -1), false);
            PanelManagerMain.AddFloatingPanelInfo(new Guid("3c1e6a52-1f0d-4c2b-9a31-0b7e2d4f1a04"), new Point(-1, -1), new Size(-1, -1), false);
            PanelManagerMain.EndPanelInfo();
            // 
            // UiComboBox1
            // 
            UiComboBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            UiComboBox1.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            comboItem1.FormatStyle.Alpha = 0;
            comboItem1.IsSeparator = false;
            comboItem1.Text = "";
            comboItem1.Value = "";
            comboItem2.FormatStyle.Alpha = 0;
            comboItem2.IsSeparator = false;
            comboItem2.Text = "";
            comboItem2.Value = "";
            comboItem3.FormatStyle.Alpha = 0;
            comboItem3.IsSeparator = false;
            comboItem3.Text = "";
            comboItem3.Value = "";
            comboItem4.FormatStyle.Alpha = 0;
            comboItem4.IsSeparator = false;
            comboItem4.Text = "";
            comboItem4.Value = "";
            UiComboBox1.Items.AddRange(new UIComboBoxItem[] { comboItem1, comboItem2, comboItem3, comboItem4 });
            UiComboBox1.Location = new Point(101, 353);
            UiComboBox1.Name = "UiComboBox1";
            UiComboBox1.Size = new Size(341, 21);
            UiComboBox1.TabIndex = 2;
            // 
            // lblReferVoucherType
            // 
            lblReferVoucherType.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            lblReferVoucherType.AutoSize = true;
            lblReferVoucherType.BackColor = Color.Transparent;
            lblReferVoucherType.Location = new Point(448, 359);
            lblReferVoucherType.Name = "lblReferVoucherType";
            lblReferVoucherType.Size = new Size(55, 13);
            lblReferVoucherType.TabIndex = 15;
            lblReferVoucherType.Text = "";
            // 
            // txtAccountFullCode
            // 
            txtAccountFullCode.AllowNegative = false;
            txtAccountFullCode.AllowNewline = true;
            txtAccountFullCode.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            txtAccountFullCode.BackColor = Color.FromArgb(224, 224, 224);
            txtAccountFullCode.CanShowBigTextEdit = true;
            txtAccountFullCode.CanShowCalculate = false;
            txtAccountFullCode.DesignMode = CustomControls.Common.eDesignMode.Normal;
            txtAccountFullCode.FloatCount = 4;
            txtAccountFullCode.IsCurency = false;
            txtAccountFullCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            txtAccountFullCode.LabelText = "";
            txtAccountFullCode.LabelVisable = true;
            txtAccountFullCode.Location = new Point(314, 403);
            txtAccountFullCode.Name = "txtAccountFullCode";
            txtAccountFullCode.ReadOnly = true;
            txtAccountFullCode.RightToLeft = RightToLeft.Yes;
            txtAccountFullCode.Size = new Size(128, 21);
            txtAccountFullCode.TabIndex = 0;
            txtAccountFullCode.TextType = CustomControls.CustomEdit.eTextType.String;
            txtAccountFullCode.Value = "";
            // 
            // txtAccountDesc
            // 
            txtAccountDesc.AllowNegative = false;
            txtAccountDesc.AllowNewline = true;
            txtAccountDesc.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            txtAccountDesc.BackColor = Color.FromArgb(224, 224, 224);
            txtAccountDesc.CanShowBigTextEdit = true;
            txtAccountDesc.CanShowCalculate = false;
            txtAccountDesc.DesignMode = CustomControls.Common.eDesignMode.Normal;
            txtAccountDesc.FloatCount = 4;
            txtAccountDesc.IsCurency = false;
            txtAccountDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            txtAccountDesc.LabelText = "";
            txtAccountDesc.LabelVisable = true;
            txtAccountDesc.Location = new Point(101, 403);
            txtAccountDesc.Name = "txtAccountDesc";
            txtAccountDesc.ReadOnly = true;
            txtAccountDesc.RightToLeft = RightToLeft.Yes;
            txtAccountDesc.Size = new Size(128, 21);
            txtAccountDesc.TabIndex = 1;
            txtAccountDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            txtAccountDesc.Value = "";
            // 
            // txtRPWayDesc
            // 
            txtRPWayDesc.AllowNegative = false;
            txtRPWayDesc.AllowNewline = true;
            txtRPWayDesc.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            txtRPWayDesc.CanShowBigTextEdit = true;
            txtRPWayDesc.CanShowCalculate = false;
            txtRPWayDesc.DesignMode = CustomControls.Common.eDesignMode.Normal;
            txtRPWayDesc.FloatCount = 4;
            txtRPWayDesc.IsCurency = false;
            txtRPWayDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            txtRPWayDesc.LabelText = "";
            txtRPWayDesc.LabelVisable = true;
            txtRPWayDesc.Location = new Point(101, 378);
            txtRPWayDesc.Name = "txtRPWayDesc";
            txtRPWayDesc.RightToLeft = RightToLeft.Yes;
            txtRPWayDesc.Size = new Size(341, 21);
            txtRPWayDesc.TabIndex = 1;
            txtRPWayDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            txtRPWayDesc.Value = "";
            // 
            // txtRPWayCode
            // 
            txtRPWayCode.AllowNegative = false;
            txtRPWayCode.AllowNewline = true;
            txtRPWayCode.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            txtRPWayCode.CanShowBigTextEdit = true;
            txtRPWayCode.CanShowCalculate = false;
            txtRPWayCode.DesignMode = CustomControls.Common.eDesignMode.Normal;
            txtRPWayCode.FloatCount = 4;
            txtRPWayCode.IsCurency = false;
            txtRPWayCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            txtRPWayCode.LabelText = "";
            txtRPWayCode.LabelVisable = true;
            txtRPWayCode.Location = new Point(359, 329);
            txtRPWayCode.Name = "txtRPWayCode";
            txtRPWayCode.RightToLeft = RightToLeft.Yes;
            txtRPWayCode.Size = new Size(83, 21);
            txtRPWayCode.TabIndex = 0;
            txtRPWayCode.TextType = CustomControls.CustomEdit.eTextType.String;
            txtRPWayCode.Value = "";
            // 
            // chkShowAll
            // 
            chkShowAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            chkShowAll.BackColor = Color.Transparent;
            chkShowAll.Location = new Point(9, 378);
            chkShowAll.Name = "chkShowAll";
            chkShowAll.Size = new Size(72, 17);
            chkShowAll.TabIndex = 17;
            chkShowAll.Text = "";
            chkShowAll.CheckedChanged += new EventHandler(chkShowAll_CheckedChanged);
            // 
            // UiCommandManager1
            // 
            UiCommandManager1.AllowClose = Janus.Windows.UI.InheritableBoolean.False;
            UiCommandManager1.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
            UiCommandManager1.AllowMerge = false;
            UiCommandManager1.BottomRebar = BottomRebar1;
            UiCommandManager1.CommandBars.AddRange(new UICommandBar[] { UiCommandBar1 });
            UiCommandManager1.Commands.AddRange(new UICommand[] { Command1 });
            UiCommandManager1.ContainerControl = pnlCommands;
            UiCommandManager1.Id = new Guid("3c1e6a52-1f0d-4c2b-9a31-0b7e2d4f1a05");
            UiCommandManager1.LeftRebar = LeftRebar1;
            UiCommandManager1.LockCommandBars = true;
            UiCommandManager1.RightRebar = RightRebar1;
            UiCommandManager1.ShowAddRemoveButton = Janus.Windows.UI.InheritableBoolean.False;
            UiCommandManager1.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            UiCommandManager1.TopRebar = TopRebar1;
            // 
            // BottomRebar1
            // 
            BottomRebar1.CommandManager = UiCommandManager1;
            BottomRebar1.Dock = DockStyle.Bottom;
            BottomRebar1.Location = new Point(0, 30);
            BottomRebar1.Name = "BottomRebar1";
            BottomRebar1.Size = new Size(71, 0);
            // 
            // UiCommandBar1
            // 
            UiCommandBar1.CommandManager = UiCommandManager1;
            UiCommandBar1.Commands.AddRange(new UICommand[] { Command2, cmdDesc, cmdAmar });
            UiCommandBar1.Key = "CommandBar1";
            UiCommandBar1.Location = new Point(0, 0);
            UiCommandBar1.Name = "UiCommandBar1";
            UiCommandBar1.RowIndex = 0;
            UiCommandBar1.Size = new Size(71, 28);
            UiCommandBar1.Text = "";
            UiCommandBar1.CommandClick += new CommandEventHandler(UiCommandManager1_CommandClick);
            // 
            // Command2
            // 
            Command2.Image = (Image)resources.GetObject("Command2.Image");
            Command2.Key = "Command2";
            Command2.Name = "Command2";
            Command2.ToolTipText = "";
            // 
            // cmdDesc
            // 
            cmdDesc.Image = (Image)resources.GetObject("cmdDesc.Image");
            cmdDesc.Key = "cmdDesc";
            cmdDesc.Name = "cmdDesc";
            cmdDesc.ToolTipText = "";
            // 
            // cmdAmar
            // 
            cmdAmar.Image = (Image)resources.GetObject("cmdAmar.Image");
            cmdAmar.Key = "cmdAmar";
            cmdAmar.Name = "cmdAmar";
            cmdAmar.ToolTipText = "";
            // 
            // Command1
            // 
            Command1.Key = "Command1";
            Command1.Name = "Command1";
            // 
            // pnlCommands
            // 
            pnlCommands.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            pnlCommands.BackColor = Color.Transparent;
            pnlCommands.Controls.Add(LeftRebar1);
            pnlCommands.Controls.Add(RightRebar1);
            pnlCommands.Controls.Add(TopRebar1);
            pnlCommands.Controls.Add(BottomRebar1);
            pnlCommands.Location = new Point(8, 327);
            pnlCommands.Name = "pnlCommands";
            pnlCommands.Size = new Size(71, 30);
            pnlCommands.TabIndex = 21;
            // 
            // LeftRebar1
            // 
            LeftRebar1.CommandManager = UiCommandManager1;
            LeftRebar1.Dock = DockStyle.Left;
            LeftRebar1.Location = new Point(0, 28);
            LeftRebar1.Name = "LeftRebar1";
            LeftRebar1.Size = new Size(0, 2);
            // 
            // RightRebar1
            // 
            RightRebar1.CommandManager = UiCommandManager1;
            RightRebar1.Dock = DockStyle.Right;
            RightRebar1.Location = new Point(71, 28);
            RightRebar1.Name = "RightRebar1";
            RightRebar1.Size = new Size(0, 2);
            // 
            // TopRebar1
            // 
            TopRebar1.CommandBars.AddRange(new UICommandBar[] { UiCommandBar1 });
            TopRebar1.CommandManager = UiCommandManager1;
            TopRebar1.Controls.Add(UiCommandBar1);
            TopRebar1.Dock = DockStyle.Top;
            TopRebar1.Location = new Point(0, 0);
            TopRebar1.Name = "TopRebar1";
            TopRebar1.Size = new Size(71, 28);
            // 
            // chkInActive
            // 
            chkInActive.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            chkInActive.BackColor = Color.Transparent;
            chkInActive.Location = new Point(7, 403);
            chkInActive.Name = "chkInActive";
            chkInActive.Size = new Size(72, 17);
            chkInActive.TabIndex = 22;
            chkInActive.Text = "";
            // 
            // frmRPWay
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(843, 595);
            Name = "frmRPWay";
            Text = "";
            Controls.SetChildIndex(pnlTop, 0);
            Controls.SetChildIndex(pnlRigth, 0);
            Controls.SetChildIndex(pnlButton, 0);
            Controls.SetChildIndex(pnlLeft, 0);
            uiPanel0Container.ResumeLayout(false);
            uiPanel1Container.ResumeLayout(false);
            uiPanel1Container.PerformLayout();
            uiPanel2Container.ResumeLayout(false);
            uiPanel3Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlTop).EndInit();
            pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlLeft).EndInit();
            pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlRigth).EndInit();
            pnlRigth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlButton).EndInit();
            pnlButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)_dtAllReportsInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)PanelManagerMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)UiCommandManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)BottomRebar1).EndInit();
            ((System.ComponentModel.ISupportInitialize)UiCommandBar1).EndInit();
            pnlCommands.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)LeftRebar1).EndInit();
            ((System.ComponentModel.ISupportInitialize)RightRebar1).EndInit();
            ((System.ComponentModel.ISupportInitialize)TopRebar1).EndInit();
            TopRebar1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
