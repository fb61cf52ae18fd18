/*
 * Lets a user edit records that tie a bank account and a cheque format to a range of cheque
 * numbers, given as a first number, a count and a last number. The constructor builds three
 * business objects and registers their fields against the form's controls with AddRealation. The
 * count combo and the first-number box each recompute the last number, so whichever changed most
 * recently decides it. A new record starts at first number 1 with ten leaves. A settings command
 * opens the voided-cheque form for the current record.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass;
using DataApp;

namespace LansaRia
{
    public class frmCheckPlaceMent : BaseF2.frmBasicSimple
    {
        /// <summary>
        /// The constructor also assigns this object to FOperationClass, so it is the object the
        /// base form works with; the combo handler writes its Count field directly.
        /// </summary>
        BaseOperationClass.Trh.TrhCheckPlaceMent _CheckPlaceMent;
        /// <summary>
        /// Supplies the rows, key field and description field for the bank account search box.
        /// </summary>
        BaseOperationClass.Common.ComBankAccount _ComBankAccount;
        BaseOperationClass.Trh.TrhCheckFormat _CheckFormat;

        private System.ComponentModel.IContainer components = null;
        private CustomControls.CustomComboBox cmbFormatDuration;
        private CustomControls.CustomEdit txtToDuration;
        private CustomControls.CustomEdit txtCheckDuration;
        private CustomControls.SearchBox sbCheckFormat;
        private CustomControls.SearchBox sbBankAccount;
        private Janus.Windows.UI.CommandBars.UICommand cmdDisabledCheckInfo;

        public frmCheckPlaceMent()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent has to run before the wiring below, because the controls it creates
        /// are passed to AddRealation and given data sources. Only this constructor creates the
        /// business objects.
        /// </summary>
        public frmCheckPlaceMent(TData AData)
            : base(AData)
        {
            InitializeComponent();
            _CheckPlaceMent = new BaseOperationClass.Trh.TrhCheckPlaceMent(FData.MiddleLayer);
            _ComBankAccount = new BaseOperationClass.Common.ComBankAccount(FData.MiddleLayer);
            _CheckFormat = new BaseOperationClass.Trh.TrhCheckFormat(FData.MiddleLayer);
            FOperationClass = _CheckPlaceMent;
            // The id and the description fields are both tied to the same search box under one
            // caption.
            FOperationClass.AddRealation(_CheckPlaceMent.BankAccountId, sbBankAccount, "حساب");
            FOperationClass.AddRealation(_CheckPlaceMent.BankAccountDesc, sbBankAccount, "حساب");
            sbBankAccount.MethodGetData = _ComBankAccount.GetData;
            sbBankAccount.KeyFieldName = _ComBankAccount.KeyFieldName;
            sbBankAccount.Desc1FieldName = _ComBankAccount.AccountNumber.GridFieldName;
            FOperationClass.AddRealation(_CheckPlaceMent.CheckFormatId, sbCheckFormat, "فرمت");
            FOperationClass.AddRealation(_CheckPlaceMent.CheckFormatDesc, sbCheckFormat, "فرمت");
            // The lambda ignores its Filter argument and always passes null together with
            // _SerachBoxPlaceInfo, so the format list is not narrowed by the filter.
            sbCheckFormat.MethodGetData = Filter => _CheckFormat.MainShow(FData.SessionId, null, _SerachBoxPlaceInfo);
            sbCheckFormat.KeyFieldName = _CheckFormat.KeyFieldName;
            sbCheckFormat.Desc1FieldName = _CheckFormat.CheckFormatDesc.GridFieldName;
            FOperationClass.AddRealation(_CheckPlaceMent.FromNumber, txtCheckDuration, "از شماره");
            FOperationClass.AddRealation(_CheckPlaceMent.ToNumber, txtToDuration, "تا شماره");
            FOperationClass.AddRealation(_CheckPlaceMent.Count, cmbFormatDuration, "SelectedValue");
            _CheckPlaceMent.Count.Caption = "تعداد";
        }

        /// <summary>
        /// The defaults are applied only when the base call succeeds. Setting the text fires
        /// TextChanged using the previous combo selection, and setting the index fires
        /// SelectedIndexChanged only if the index actually changes. Either way, first 1 with ten
        /// leaves ends with a last number of 10 (1 + 9, or 1 + 10 - 1).
        /// </summary>
        protected override bool SetNewMode()
        {
            if (base.SetNewMode())
            {
                txtCheckDuration.Text = "1";
                cmbFormatDuration.SelectedIndex = (int)Durations.Ten;
                return true;
            }
            else
                return false;
        }

        private void cmbFormatDuration_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // The last-number box is disabled on every selection change and only re-enabled for
            // "Other".
            txtToDuration.Enabled = false;
            // With no numeric first number there is nothing to add to, so the last number keeps its
            // previous text.
            int first;
            if (int.TryParse(txtCheckDuration.Text, out first))
            {
                switch (cmbFormatDuration.SelectedIndex)
                {
                    case 0:
                        // A book of N leaves ends at first + N - 1, so 10 leaves from 1 end at 10;
                        // the offsets 9, 24, 49 and 99 follow the item order 10, 25, 50, 100.
                        txtToDuration.Text = (first + 9).ToString();
                        _CheckPlaceMent.Count.Value = cmbFormatDuration.SelectedValue;
                        break;
                    case 1:
                        txtToDuration.Text = (first + 24).ToString();
                        _CheckPlaceMent.Count.Value = cmbFormatDuration.SelectedValue;
                        break;
                    case 2:
                        txtToDuration.Text = (first + 49).ToString();
                        _CheckPlaceMent.Count.Value = cmbFormatDuration.SelectedValue;
                        break;
                    case 3:
                        txtToDuration.Text = (first + 99).ToString();
                        _CheckPlaceMent.Count.Value = cmbFormatDuration.SelectedValue;
                        break;
                    // The "Other" item carries Value 0, so the last number is left to the user and
                    // Count is not set here.
                    case 4:
                        // The designer starts this box read-only and disabled, so "Other" lifts
                        // both. The other items only disable it again.
                        txtToDuration.ReadOnly = false;
                        txtToDuration.Enabled = true;
                        break;
                }
            }
        }


        /// <summary>
        /// Unlike the combo handler, this does not write Count. It runs on every text change,
        /// including the one made by SetNewMode.
        /// </summary>
        private void txtCheckDuration_TextChanged(Object sender, EventArgs e)
        {
            // Non-numeric or partial input, or no selected item, throws here and leaves the last
            // number unchanged.
            try
            {
                // Uses the combo's Value rather than its index, so first 1 with 25 leaves gives
                // 25; with "Other" (Value 0) the last number is left to the user.
                if (cmbFormatDuration.SelectedIndex != (int)Durations.None)
                    txtToDuration.Text = Convert.ToString(Convert.ToInt32(txtCheckDuration.Text) + Convert.ToInt32(cmbFormatDuration.SelectedValue.ToString()) - 1);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Values match the combo item indexes, used by SetNewMode to select a default.
        /// </summary>
        enum Durations : int
        {
            Ten = 0,
            TwentyFive = 1,
            fifty = 2,
            Hundred = 3,
            None = 4
        }

        private void CommandBarBaseSetting_CommandClick(Object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            // The voided-cheque list needs a current grid row; without one the command does
            // nothing.
            if (e.Command == cmdDisabledCheckInfo && this.MainGrid.GetCurrentRow(false) != null)
            {
                // The id comes from the operation object's current record rather than from the
                // grid row checked above.
                LansaRia.frmTrhCheckFalse frmshow = new frmTrhCheckFalse(FData, Convert.ToInt32(_CheckPlaceMent.CheckPlaceMentId.Value));
                // Reading Handle creates the child's window if it does not exist yet, so a valid
                // value is passed before Show.
                FData.SetParentForm(frmshow.Handle.ToInt32());
                frmshow.Show();
            }
        }

        /// <summary>
        /// Makes the shown records use the base form's voucher place info.
        /// </summary>
        protected override PlaceInfo GetShowPlaceInfo()
        {
            return base._ShowVoucherPlaceInfo;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// The combo items must stay in the order 10, 25, 50, 100, Other, because Durations and the
        /// index cases in the combo handler depend on those positions.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCheckPlaceMent));
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.sbBankAccount = new CustomControls.SearchBox();
            this.sbCheckFormat = new CustomControls.SearchBox();
            this.txtCheckDuration = new CustomControls.CustomEdit();
            this.txtToDuration = new CustomControls.CustomEdit();
            this.cmbFormatDuration = new CustomControls.CustomComboBox();
            this.cmdDisabledCheckInfo = new Janus.Windows.UI.CommandBars.UICommand("cmdDisabledCheckInfo");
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
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Location = new System.Drawing.Point(1, 2);
            this.PanelContBaseBottom.Size = new System.Drawing.Size(518, 102);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.cmbFormatDuration);
            this.pnlBaseControl.Controls.Add(this.txtToDuration);
            this.pnlBaseControl.Controls.Add(this.txtCheckDuration);
            this.pnlBaseControl.Controls.Add(this.sbCheckFormat);
            this.pnlBaseControl.Controls.Add(this.sbBankAccount);
            this.pnlBaseControl.Size = new System.Drawing.Size(518, 102);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 285);
            this.pnlBaseBottom.Size = new System.Drawing.Size(520, 105);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(453, 0);
            // 
            // btnBaseNew
            // 
            this.btnBaseNew.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseNew.Image")));
            // 
            // btnBaseSave
            // 
            this.btnBaseSave.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseSave.Image")));
            // 
            // btnBaseCancel
            // 
            this.btnBaseCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseCancel.Image")));
            // 
            // btnBaseDelete
            // 
            this.btnBaseDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseDelete.Image")));
            // 
            // btnBaseRefresh
            // 
            this.btnBaseRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseRefresh.Image")));
            // 
            // btnBaseSelectLog
            // 
            this.btnBaseSelectLog.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseSelectLog.Image")));
            // 
            // btnBaseShowLog
            // 
            this.btnBaseShowLog.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseShowLog.Image")));
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(520, 257);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(520, 257);
            // 
            // MainGrid
            // 
            this.MainGrid.ShowToolBarPanel = true;
            this.MainGrid.Size = new System.Drawing.Size(520, 257);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(520, 257);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(440, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 15);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(520, 28);
            // 
            // btnBasePrint
            // 
            this.btnBasePrint.Image = ((System.Drawing.Image)(resources.GetObject("btnBasePrint.Image")));
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 390);
            this.sbBaseMain.Size = new System.Drawing.Size(520, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            this.CommandBarBaseSetting.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.CommandBarBaseSetting_CommandClick);
            // 
            // cmdOtherInfo
            // 
            this.cmdOtherInfo.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdDisabledCheckInfo});
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 289);
            this.progressBaseMain.Size = new System.Drawing.Size(97, 14);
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
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(520, 105), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(520, 257), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000003"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000004"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000005"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // sbBankAccount
            // 
            this.sbBankAccount.AllowChangeHeight = false;
            this.sbBankAccount.AllowOnlineSearch = true;
            this.sbBankAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbBankAccount.BackColor = System.Drawing.Color.Transparent;
            this.sbBankAccount.ColorScheme = null;
            this.sbBankAccount.Desc1FieldName = null;
            this.sbBankAccount.Desc1Value = "";
            this.sbBankAccount.Desc1With = 100;
            this.sbBankAccount.Desc2FieldName = null;
            this.sbBankAccount.Desc2Value = "";
            this.sbBankAccount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbBankAccount.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbBankAccount.InfoColumnValue = null;
            this.sbBankAccount.KeyFieldName = null;
            this.sbBankAccount.KeyValue = null;
            this.sbBankAccount.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbBankAccount.LabelText = "Account";
            this.sbBankAccount.LabelVisable = true;
            this.sbBankAccount.Location = new System.Drawing.Point(146, 13);
            this.sbBankAccount.MethodGetData = null;
            this.sbBankAccount.MultiSelect = false;
            this.sbBankAccount.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ShowSelectedItems;
            this.sbBankAccount.Name = "sbBankAccount";
            this.sbBankAccount.NewRecordClass = null;
            this.sbBankAccount.ReadOnly = false;
            this.sbBankAccount.ReOpenDataTable = false;
            this.sbBankAccount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbBankAccount.SaveGridInfo = null;
            this.sbBankAccount.ShowDesc2 = true;
            this.sbBankAccount.ShowOpenFormButton = false;
            this.sbBankAccount.Size = new System.Drawing.Size(294, 21);
            this.sbBankAccount.SpecifySelectedRow = true;
            this.sbBankAccount.TabIndex = 0;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbBankAccount.TreeModeOption = treeModeOptionClass1;
            this.sbBankAccount.VisualStyleManager = null;
            // 
            // sbCheckFormat
            // 
            this.sbCheckFormat.AllowChangeHeight = false;
            this.sbCheckFormat.AllowOnlineSearch = true;
            this.sbCheckFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCheckFormat.BackColor = System.Drawing.Color.Transparent;
            this.sbCheckFormat.ColorScheme = null;
            this.sbCheckFormat.Desc1FieldName = null;
            this.sbCheckFormat.Desc1Value = "";
            this.sbCheckFormat.Desc1With = 148;
            this.sbCheckFormat.Desc2FieldName = null;
            this.sbCheckFormat.Desc2Value = "";
            this.sbCheckFormat.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCheckFormat.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbCheckFormat.InfoColumnValue = null;
            this.sbCheckFormat.KeyFieldName = null;
            this.sbCheckFormat.KeyValue = null;
            this.sbCheckFormat.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbCheckFormat.LabelText = "Format";
            this.sbCheckFormat.LabelVisable = true;
            this.sbCheckFormat.Location = new System.Drawing.Point(146, 41);
            this.sbCheckFormat.MethodGetData = null;
            this.sbCheckFormat.MultiSelect = false;
            this.sbCheckFormat.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ShowSelectedItems;
            this.sbCheckFormat.Name = "sbCheckFormat";
            this.sbCheckFormat.NewRecordClass = null;
            this.sbCheckFormat.ReadOnly = false;
            this.sbCheckFormat.ReOpenDataTable = false;
            this.sbCheckFormat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbCheckFormat.SaveGridInfo = null;
            this.sbCheckFormat.ShowDesc2 = false;
            this.sbCheckFormat.ShowOpenFormButton = false;
            this.sbCheckFormat.Size = new System.Drawing.Size(168, 21);
            this.sbCheckFormat.SpecifySelectedRow = true;
            this.sbCheckFormat.TabIndex = 1;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.sbCheckFormat.TreeModeOption = treeModeOptionClass2;
            this.sbCheckFormat.VisualStyleManager = null;
            // 
            // txtCheckDuration
            // 
            this.txtCheckDuration.AllowNegative = false;
            this.txtCheckDuration.AllowNewline = true;
            this.txtCheckDuration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCheckDuration.CanShowBigTextEdit = true;
            this.txtCheckDuration.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtCheckDuration.FloatCount = 4;
            this.txtCheckDuration.IsCurency = false;
            this.txtCheckDuration.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtCheckDuration.LabelText = "From";
            this.txtCheckDuration.LabelVisable = true;
            this.txtCheckDuration.Location = new System.Drawing.Point(314, 68);
            this.txtCheckDuration.Name = "txtCheckDuration";
            this.txtCheckDuration.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCheckDuration.Size = new System.Drawing.Size(126, 21);
            this.txtCheckDuration.TabIndex = 3;
            this.txtCheckDuration.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtCheckDuration.Value = "";
            this.txtCheckDuration.TextChanged += new System.EventHandler(this.txtCheckDuration_TextChanged);
            // 
            // txtToDuration
            // 
            this.txtToDuration.AllowNegative = false;
            this.txtToDuration.AllowNewline = true;
            this.txtToDuration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtToDuration.CanShowBigTextEdit = true;
            this.txtToDuration.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtToDuration.Enabled = false;
            this.txtToDuration.FloatCount = 4;
            this.txtToDuration.IsCurency = false;
            this.txtToDuration.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtToDuration.LabelText = "To";
            this.txtToDuration.LabelVisable = true;
            this.txtToDuration.Location = new System.Drawing.Point(146, 68);
            this.txtToDuration.Name = "txtToDuration";
            this.txtToDuration.ReadOnly = true;
            this.txtToDuration.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtToDuration.Size = new System.Drawing.Size(117, 21);
            this.txtToDuration.TabIndex = 5;
            this.txtToDuration.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtToDuration.Value = "";
            // 
            // cmbFormatDuration
            // 
            this.cmbFormatDuration.AllowChangeItem = true;
            this.cmbFormatDuration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFormatDuration.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "10";
            uiComboBoxItem1.Value = 10;
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "25";
            uiComboBoxItem2.Value = 25;
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "50";
            uiComboBoxItem3.Value = 50;
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "100";
            uiComboBoxItem4.Value = 100;
            uiComboBoxItem5.FormatStyle.Alpha = 0;
            uiComboBoxItem5.IsSeparator = false;
            uiComboBoxItem5.Text = "Other";
            uiComboBoxItem5.Value = 0;
            this.cmbFormatDuration.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3,
            uiComboBoxItem4,
            uiComboBoxItem5});
            this.cmbFormatDuration.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cmbFormatDuration.LabelText = "Count";
            this.cmbFormatDuration.LabelVisable = true;
            this.cmbFormatDuration.Location = new System.Drawing.Point(365, 41);
            this.cmbFormatDuration.Name = "cmbFormatDuration";
            this.cmbFormatDuration.Size = new System.Drawing.Size(75, 21);
            this.cmbFormatDuration.TabIndex = 2;
            this.cmbFormatDuration.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.cmbFormatDuration.SelectedIndexChanged += new System.EventHandler(this.cmbFormatDuration_SelectedIndexChanged);
            // 
            // cmdDisabledCheckInfo
            // 
            this.cmdDisabledCheckInfo.Image = ((System.Drawing.Image)(resources.GetObject("cmdDisabledCheckInfo.Image")));
            this.cmdDisabledCheckInfo.Key = "cmdDisabledCheckInfo";
            this.cmdDisabledCheckInfo.Name = "cmdDisabledCheckInfo";
            this.cmdDisabledCheckInfo.Text = "Disabled";
            // 
            // frmCheckPlaceMent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(520, 413);
            this.Name = "frmCheckPlaceMent";
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
