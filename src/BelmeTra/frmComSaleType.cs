/*
 * Lists and edits buy and sale type records through a ComBuySaleType operation object that also
 * serves as the base form's FOperationClass. The data constructor binds that object's fields to
 * the edit controls and routes list loading through ShowBuySaleType. A radio pair in
 * gbBaseVoucherStat picks kind 0 or 1. That choice sets the list filter, the kind given to new
 * records, and which of two overlapping checkboxes is shown. The parameterless constructor only
 * builds the layout and sets up no operation object or list loader.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace BelmeTra
{
    /// <summary>
    /// Form for editing sale and purchase types, with a radio pair choosing which kind is listed
    /// and created.
    /// </summary>
    public class frmComSaleType : BaseF2.frmBasicSimple
    {
        /// <summary>
        /// Shares its location with Productify_CustomCheckBox3; shown only while GetCheck is
        /// checked.
        /// </summary>
        private CustomControls.CustomCheckBox chkBuySaleWithPrice;

        private CustomControls.CustomCheckBox InActive;



        /// <summary>
        /// Holds the same object as FOperationClass; it stays null when the parameterless
        /// constructor is used.
        /// </summary>
        private BaseOperationClass.Sale.ComBuySaleType clmComSaleType;



        private CustomControls.CustomEdit devCenter_CustomEdit4;

        private CustomControls.CustomEdit devCenter_CustomEdit7;

        /// <summary>
        /// Selects kind 0 and starts checked, so the first list shows kind 0 records.
        /// </summary>
        private CustomControls.CustomRadioButton GetCheck;

        /// <summary>
        /// Selects kind 1.
        /// </summary>
        private CustomControls.CustomRadioButton Productify_UIRadioButton;

        private IContainer components = null;




        /// <summary>
        /// Bound to IsAccMode and shown only while Productify_UIRadioButton is checked; it starts
        /// hidden to match the initial radio state.
        /// </summary>
        private CustomControls.CustomCheckBox Productify_CustomCheckBox3;

        /// <summary>
        /// Bound to CurrencySaleType in the constructor.
        /// </summary>
        private CustomControls.CustomCheckBox CreateAutomatic;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public frmComSaleType()
        {
            m6Kg6TstPkB8CPmxRB.PpF138DIeD6m5y15F0.nyKu2xIzeOmRw();
            this.InitializeComponent();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]


        public frmComSaleType(DataApp.TData AData)
          : base(AData)
        {
            m6Kg6TstPkB8CPmxRB.PpF138DIeD6m5y15F0.nyKu2xIzeOmRw();
            this.InitializeComponent();
            // Reads FData after the base constructor has run with AData.
            this.clmComSaleType = new BaseOperationClass.Sale.ComBuySaleType(this.FData.MiddleLayer);
            this.FOperationClass = this.clmComSaleType;
            // Each relation ties a field of clmComSaleType to an edit control, so FOperationClass
            // must be assigned before these calls and after clmComSaleType is created.
            this.FOperationClass.AddRealation(this.clmComSaleType.InActive, this.InActive, HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(81342));
            this.FOperationClass.AddRealation(this.clmComSaleType.BuySaleWithPrice, this.chkBuySaleWithPrice, HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(81360));
            this.FOperationClass.AddRealation(this.clmComSaleType.BuySaleTypeCode, this.devCenter_CustomEdit4, HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(81378));
            this.FOperationClass.AddRealation(this.clmComSaleType.BuySaleTypeDesc, this.devCenter_CustomEdit7, HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(81390));
            this.FOperationClass.AddRealation(this.clmComSaleType.IsAccMode, this.Productify_CustomCheckBox3, HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(81402));
            this.FOperationClass.AddRealation(this.clmComSaleType.CurrencySaleType, this.CreateAutomatic, HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(81420));
            // The grid is loaded through ShowBuySaleType, so every refresh applies the current
            // radio filter.
            this.FOnOpenMainSp += new BaseF2.frmBasicSimple.TOnOpenMainSp(this.ShowBuySaleType);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        private DataTable ShowBuySaleType()
        {
            // A new TMethodInfo is built on each call, so the manual filter added below never
            // carries over from an earlier refresh.
            BaseOperationClass.TBaseOperation.TMethodInfo clmMethodInfo = new BaseOperationClass.TBaseOperation.TMethodInfo(this.FData.MiddleLayer);
            // The list filter follows the radio choice: 0 while GetCheck is checked, 1 while
            // Productify_UIRadioButton is checked. SetNewMode writes the same mapping, so a record
            // created under one choice shows in that same list.
            clmMethodInfo.Filters.AddManualFilters(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(81438), this.GetCheck.Checked ? 0 : 1, Types.FilterInfo.eOperationType.Equal);
            // The returned table is what the base form loads into its grid.
            return this.clmComSaleType.MainShow(this.FData.SessionId, clmMethodInfo);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        private void Productify_UIRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // chkBuySaleWithPrice and Productify_CustomCheckBox3 sit at the same location, so
            // exactly one of them is visible for the chosen kind.
            this.chkBuySaleWithPrice.Visible = this.GetCheck.Checked;
            this.Productify_CustomCheckBox3.Visible = this.Productify_UIRadioButton.Checked;
            // Both radio buttons share this handler and each fires CheckedChanged on a switch, so
            // only the newly checked one refreshes; this avoids loading the list twice.
            if (((Janus.Windows.EditControls.UIRadioButton)(sender as CustomControls.CustomRadioButton)).Checked)
            {
                this.DoRefresh();
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        protected override bool SetNewMode(bool IsResetBinding)
        {
            bool flag = base.SetNewMode(IsResetBinding);
            // If the base refuses new mode, BuySaleType is left unchanged and the flag is passed
            // on.
            if (flag)
            {
                // New records take their kind from the selected radio button, so it must stay in
                // step with the filter in ShowBuySaleType.
                this.clmComSaleType.BuySaleType.Value = (this.GetCheck.Checked ? 0 : 1);
            }
            return flag;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        protected override void Dispose(bool disposing)
        {
            // The components container may be null, so the check avoids a null dereference before
            // base disposal.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The base panels and bars are put into init or suspended-layout state first and resumed
        /// at the end, so the changes in between are applied in one layout pass. GetCheck.Checked
        /// is set before its CheckedChanged handler is attached, so building the form never
        /// triggers DoRefresh. The inherited radio buttons and several base labels are placed at
        /// large negative x positions, which puts them outside the visible area.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        private void InitializeComponent()
        {
            this.chkBuySaleWithPrice = new CustomControls.CustomCheckBox();
            this.InActive = new CustomControls.CustomCheckBox();
            this.devCenter_CustomEdit4 = new CustomControls.CustomEdit();
            this.devCenter_CustomEdit7 = new CustomControls.CustomEdit();
            this.GetCheck = new CustomControls.CustomRadioButton();
            this.Productify_UIRadioButton = new CustomControls.CustomRadioButton();
            this.Productify_CustomCheckBox3 = new CustomControls.CustomCheckBox();
            this.CreateAutomatic = new CustomControls.CustomCheckBox();
            this.BottomRebar1.BeginInit();
            this.LeftRebar1.BeginInit();
            this.RightRebar1.BeginInit();
            this.PanelContBaseBottom.SuspendLayout();
            this.pnlBaseControl.SuspendLayout();
            this.pnlBaseBottom.BeginInit();
            this.pnlBaseBottom.SuspendLayout();
            this.CommandManagerBaseMain.BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
            this.CommandBarBase.BeginInit();
            this.CommandBarFromSetting.BeginInit();
            this.pnlJanusBaseGridContainer.SuspendLayout();
            this.pnlBaseMain.SuspendLayout();
            this.pnlJanusBaseGrid.BeginInit();
            this.pnlJanusBaseGrid.SuspendLayout();
            this.toolBarBaseMain.BeginInit();
            this.toolBarBaseMain.SuspendLayout();
            this.CommandBarBaseSetting.BeginInit();
            this.gbBaseVoucherStat.BeginInit();
            this.gbBaseVoucherStat.SuspendLayout();
            this.gbBaseCustomFields.BeginInit();
            this.PanelManagerMain.BeginInit();
            base.SuspendLayout();
            this.PanelContBaseBottom.Location = new Point(1, 2);
            this.PanelContBaseBottom.Size = new Size(624, 66);
            this.pnlBaseControl.Controls.Add(this.CreateAutomatic);
            this.pnlBaseControl.Controls.Add(this.Productify_CustomCheckBox3);
            this.pnlBaseControl.Controls.Add(this.chkBuySaleWithPrice);
            this.pnlBaseControl.Controls.Add(this.InActive);
            this.pnlBaseControl.Controls.Add(this.devCenter_CustomEdit4);
            this.pnlBaseControl.Controls.Add(this.devCenter_CustomEdit7);
            this.pnlBaseControl.Size = new Size(624, 66);
            this.pnlBaseControl.Controls.SetChildIndex(this.devCenter_CustomEdit7, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.devCenter_CustomEdit4, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.InActive, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.chkBuySaleWithPrice, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.Productify_CustomCheckBox3, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.CreateAutomatic, 0);
            this.pnlBaseBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBaseBottom.Location = new Point(0, 277);
            this.pnlBaseBottom.Size = new Size(626, 69);
            this.pictureBox1.Location = new Point(559, 0);
            this.pnlJanusBaseGridContainer.Size = new Size(626, 249);
            this.pnlBaseMain.Size = new Size(626, 249);
            this.MainGrid.Size = new Size(626, 217);
            this.pnlJanusBaseGrid.Location = new Point(0, 28);
            this.pnlJanusBaseGrid.Size = new Size(626, 249);
            this.lblVoucherStatus.Location = new Point(-2912, 9);
            this.lblVoucherStatus.Size = new Size(80, 13);
            this.toolBarBaseMain.Size = new Size(626, 28);
            this.sbBaseMain.Location = new Point(0, 390);
            this.sbBaseMain.Size = new Size(626, 23);
            this.CommandBarBaseSetting.Size = new Size(25, 28);
            this.progressBaseMain.Location = new Point(8, 281);
            this.sbRefer.Location = new Point(-3013, 13);
            this.sbReferDet.Location = new Point(-3038, 13);
            this.gbBaseVoucherStat.Controls.Add(this.Productify_UIRadioButton);
            this.gbBaseVoucherStat.Controls.Add(this.GetCheck);
            this.gbBaseVoucherStat.Size = new Size(626, 32);
            this.gbBaseVoucherStat.Visible = true;
            this.gbBaseVoucherStat.Controls.SetChildIndex(this.rbAllVoucher, 0);
            this.gbBaseVoucherStat.Controls.SetChildIndex(this.rbNormal, 0);
            this.gbBaseVoucherStat.Controls.SetChildIndex(this.rbDeleted, 0);
            this.gbBaseVoucherStat.Controls.SetChildIndex(this.GetCheck, 0);
            this.gbBaseVoucherStat.Controls.SetChildIndex(this.Productify_UIRadioButton, 0);
            this.rbDeleted.Location = new Point(-3114, 7);
            this.rbNormal.Location = new Point(-3001, 7);
            this.rbAllVoucher.Checked = false;
            this.rbAllVoucher.Location = new Point(-2919, 7);
            this.rbAllVoucher.TabStop = false;
            this.gbBaseCustomFields.Location = new Point(0, 346);
            this.gbBaseCustomFields.Size = new Size(626, 44);
            this.PanelManagerMain.DefaultPanelSettings.CaptionFormatStyle.BackColor = Color.FromArgb(42, 74, 139);
            this.PanelManagerMain.DefaultPanelSettings.CaptionFormatStyle.ForeColor = Color.White;
            this.PanelManagerMain.DefaultPanelSettings.InnerContainerFormatStyle.BackColor = Color.FromArgb(248, 251, 254);
            this.PanelManagerMain.DefaultPanelSettings.TabStateStyles.SelectedFormatStyle.ForeColor = Color.White;
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new Guid(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(81464));
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new Guid(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(81540));
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new Guid(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(81616)), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new Size(626, 69), true);
            this.PanelManagerMain.AddDockPanelInfo(new Guid(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(81692)), Janus.Windows.UI.Dock.PanelDockStyle.Top, new Size(626, 249), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new Guid(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(81768)), new Point(195, 476), new Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new Guid(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(81844)), new Point(327, 469), new Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new Guid(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(81920)), new Point(-1, -1), new Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            this.chkBuySaleWithPrice.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkBuySaleWithPrice.Location = new Point(282, 36);
            this.chkBuySaleWithPrice.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(81996);
            this.chkBuySaleWithPrice.Size = new Size(109, 23);
            this.chkBuySaleWithPrice.TabIndex = 2;
            this.chkBuySaleWithPrice.Text = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(82038);
            this.chkBuySaleWithPrice.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.InActive.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.InActive.Location = new Point(525, 36);
            this.InActive.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(82072);
            this.InActive.Size = new Size(59, 23);
            this.InActive.TabIndex = 4;
            this.InActive.Text = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(82098);
            this.InActive.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.devCenter_CustomEdit4.AllowNegative = false;
            this.devCenter_CustomEdit4.AllowNewline = true;
            this.devCenter_CustomEdit4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.devCenter_CustomEdit4.CanShowBigTextEdit = true;
            this.devCenter_CustomEdit4.CanShowCalculate = false;
            this.devCenter_CustomEdit4.DesignMode = CustomControls.Common.eDesignMode.None;
            this.devCenter_CustomEdit4.DisabledBackColor = Color.FromArgb(207, 216, 231);
            this.devCenter_CustomEdit4.FloatCount = 4;
            this.devCenter_CustomEdit4.Formul = "";
            this.devCenter_CustomEdit4.IsCurency = false;
            this.devCenter_CustomEdit4.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.devCenter_CustomEdit4.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(82118);
            this.devCenter_CustomEdit4.LabelVisable = true;
            this.devCenter_CustomEdit4.Location = new Point(492, 11);
            this.devCenter_CustomEdit4.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(82130);
            this.devCenter_CustomEdit4.RightToLeft = RightToLeft.Yes;
            this.devCenter_CustomEdit4.Size = new Size(92, 21);
            this.devCenter_CustomEdit4.TabIndex = 0;
            this.devCenter_CustomEdit4.TextType = CustomControls.CustomEdit.eTextType.None;
            this.devCenter_CustomEdit4.Value = "";
            this.devCenter_CustomEdit4.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.devCenter_CustomEdit7.AllowNegative = false;
            this.devCenter_CustomEdit7.AllowNewline = true;
            this.devCenter_CustomEdit7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.devCenter_CustomEdit7.CanShowBigTextEdit = true;
            this.devCenter_CustomEdit7.CanShowCalculate = false;
            this.devCenter_CustomEdit7.DesignMode = CustomControls.Common.eDesignMode.None;
            this.devCenter_CustomEdit7.DisabledBackColor = Color.FromArgb(207, 216, 231);
            this.devCenter_CustomEdit7.FloatCount = 4;
            this.devCenter_CustomEdit7.Formul = "";
            this.devCenter_CustomEdit7.IsCurency = false;
            this.devCenter_CustomEdit7.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.devCenter_CustomEdit7.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(82162);
            this.devCenter_CustomEdit7.LabelVisable = true;
            this.devCenter_CustomEdit7.Location = new Point(127, 11);
            this.devCenter_CustomEdit7.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(82176);
            this.devCenter_CustomEdit7.RightToLeft = RightToLeft.Yes;
            this.devCenter_CustomEdit7.Size = new Size(264, 21);
            this.devCenter_CustomEdit7.TabIndex = 1;
            this.devCenter_CustomEdit7.TextType = CustomControls.CustomEdit.eTextType.None;
            this.devCenter_CustomEdit7.Value = "";
            this.devCenter_CustomEdit7.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.GetCheck.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.GetCheck.Checked = true;
            this.GetCheck.Location = new Point(526, 8);
            this.GetCheck.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(82208);
            this.GetCheck.Size = new Size(87, 20);
            this.GetCheck.TabIndex = 4;
            this.GetCheck.TabStop = true;
            this.GetCheck.Text = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(82224);
            this.GetCheck.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.GetCheck.CheckedChanged += new EventHandler(this.Productify_UIRadioButton_CheckedChanged);
            this.Productify_UIRadioButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Productify_UIRadioButton.Location = new Point(404, 8);
            this.Productify_UIRadioButton.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(82248);
            this.Productify_UIRadioButton.Size = new Size(87, 20);
            this.Productify_UIRadioButton.TabIndex = 5;
            this.Productify_UIRadioButton.Text = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(82262);
            this.Productify_UIRadioButton.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.Productify_UIRadioButton.CheckedChanged += new EventHandler(this.Productify_UIRadioButton_CheckedChanged);
            this.Productify_CustomCheckBox3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Productify_CustomCheckBox3.Location = new Point(282, 36);
            this.Productify_CustomCheckBox3.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(82286);
            this.Productify_CustomCheckBox3.Size = new Size(109, 23);
            this.Productify_CustomCheckBox3.TabIndex = 31;
            this.Productify_CustomCheckBox3.Text = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(82310);
            this.Productify_CustomCheckBox3.Visible = false;
            this.Productify_CustomCheckBox3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.CreateAutomatic.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.CreateAutomatic.Location = new Point(127, 36);
            this.CreateAutomatic.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(82336);
            this.CreateAutomatic.Size = new Size(61, 23);
            this.CreateAutomatic.TabIndex = 32;
            this.CreateAutomatic.Text = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(82362);
            this.CreateAutomatic.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(626, 413);
            base.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(82374);
            this.Text = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(82406);
            base.Controls.SetChildIndex(this.sbBaseMain, 0);
            base.Controls.SetChildIndex(this.gbBaseCustomFields, 0);
            base.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            base.Controls.SetChildIndex(this.pnlBaseBottom, 0);
            base.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
            base.Controls.SetChildIndex(this.progressBaseMain, 0);
            this.BottomRebar1.EndInit();
            this.LeftRebar1.EndInit();
            this.RightRebar1.EndInit();
            this.PanelContBaseBottom.ResumeLayout(false);
            this.pnlBaseControl.ResumeLayout(false);
            this.pnlBaseControl.PerformLayout();
            this.pnlBaseBottom.EndInit();
            this.pnlBaseBottom.ResumeLayout(false);
            this.CommandManagerBaseMain.EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
            this.CommandBarBase.EndInit();
            this.CommandBarFromSetting.EndInit();
            this.pnlJanusBaseGridContainer.ResumeLayout(false);
            this.pnlBaseMain.ResumeLayout(false);
            this.pnlJanusBaseGrid.EndInit();
            this.pnlJanusBaseGrid.ResumeLayout(false);
            this.toolBarBaseMain.EndInit();
            this.toolBarBaseMain.ResumeLayout(false);
            this.CommandBarBaseSetting.EndInit();
            this.gbBaseVoucherStat.EndInit();
            this.gbBaseVoucherStat.ResumeLayout(false);
            this.gbBaseCustomFields.EndInit();
            this.PanelManagerMain.EndInit();
            base.ResumeLayout(false);
        }
    }
}
