/*
 * Edits the settings of a message-sending service through a form derived from frmBasicSimple. The
 * constructor builds a SysRalbetoSetting operation over the middle layer and hands it to the base
 * form as FOperationClass. On Load, the sender-type combo is filled from the eRalbetoSenderType
 * enum, nine operation fields are bound to their controls, and the first sender type is selected.
 * Each later change of sender type enables only the inputs that provider uses.
 */
using BaseF2;
using BaseOperationClass.System;
using CustomControls;
using CustomControls.Common;
using CustomControls.Ralbeto;
using DataApp;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Types;

namespace BelmeTra
{
    /// <summary>
    /// نمایش فرم تنظیمات سرویس پیامک
    /// </summary>
    public class frmRalbetoSetting : frmBasicSimple
    {
        /// <summary>
        /// Typed handle used in the Load handler to name the operation's fields, such as SenderType
        /// and Domain, when they are passed to AddRealation.
        /// </summary>
        private SysRalbetoSetting _SysRalbetoSettingOpration;

        private System.ComponentModel.IContainer components = null;
        private CustomControls.CustomComboBox cboSenderType;
        private CustomControls.CustomEdit txtListNumber;
        private CustomControls.CustomEdit txtPassword;
        private CustomControls.CustomEdit txtUsername;
        private CustomControls.CustomEdit txtSendTimeOut;
        private CustomControls.CustomEdit txtBoundRate;
        private CustomControls.CustomEdit txtCaption;
        private CustomControls.CustomEdit txtDomain;
        private CustomControls.CustomCheckBox chkIsDefault;

        #region Constructor
        public frmRalbetoSetting(TData AData)
            : base(AData)
        {
            // Runs first so that every control exists before the Load handler binds it and the
            // selection handler enables or disables it.
            InitializeComponent();
            // The same operation instance is kept in both fields so the typed fields and the base
            // form's operation class refer to one object.
            _SysRalbetoSettingOpration = new SysRalbetoSetting(FData.MiddleLayer);
            FOperationClass = _SysRalbetoSettingOpration;
        }
        #endregion

        #region Methods

        private void frmRalbetoSetting_Load(object sender, EventArgs e)
        {
            // The list is filled before the bindings and before SelectedIndex is set to 0 at the
            // end of this handler, because index 0 needs at least one item.
            SetComboData();
            // Each call binds one field of the operation object to its control, with the caption
            // used when referring to that field.
            FOperationClass.AddRealation(_SysRalbetoSettingOpration.SenderType, cboSenderType, "نوع سرویس دهنده"); //1
            FOperationClass.AddRealation(_SysRalbetoSettingOpration.Caption, txtCaption, "عنوان"); //2
            FOperationClass.AddRealation(_SysRalbetoSettingOpration.BoundRate, txtBoundRate, "سطح دسترسی همزمان"); //3
            FOperationClass.AddRealation(_SysRalbetoSettingOpration.SendTimeOut, txtSendTimeOut, "زمان قطع ارسال"); //4
            FOperationClass.AddRealation(_SysRalbetoSettingOpration.usr, txtUsername, "نام کاربری"); //5
            FOperationClass.AddRealation(_SysRalbetoSettingOpration.pwd, txtPassword, "گزروازه"); //6
            FOperationClass.AddRealation(_SysRalbetoSettingOpration.OrginalPhones, txtListNumber, "لیست شماره"); //7
            FOperationClass.AddRealation(_SysRalbetoSettingOpration.Domain, txtDomain, "آدرس واسط"); //8
            FOperationClass.AddRealation(_SysRalbetoSettingOpration.IsDefault, chkIsDefault, "نمایش به عنوان پیشفرض"); //9


            // Setting the index after the bindings are registered raises SelectedIndexChanged, so
            // field enabling matches the first provider before the user touches the combo.
            cboSenderType.SelectedIndex = 0;
        }

        private void SetComboData()
        {
            // Each enum member becomes an ID and description pair; DisplayMember and ValueMember
            // below must match the member names of that pair type.
            cboSenderType.DataSource = Enum.GetValues(typeof(eRalbetoSenderType)).OfType<eRalbetoSenderType>()
                .Select(a => new { ID = (int)a, name = a.GetEnumDescription() }).ToList();

            cboSenderType.DisplayMember = "name";
            cboSenderType.ValueMember = "ID";

        }

        private void cboSenderType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For example, if the entry whose index equals Hamsa is picked, bound rate and send
            // timeout become editable while username, password and the number list are disabled.
            // Any other entry inverts those five.
            int tIndex = cboSenderType.SelectedIndex;

            // The combo's position is compared directly with enum values, so this only holds while
            // the list keeps Enum.GetValues order and the enum values run 0, 1, 2 without gaps.
            txtBoundRate.Enabled = tIndex == (int)eRalbetoSenderType.Hamsa;
            txtSendTimeOut.Enabled = tIndex == (int)eRalbetoSenderType.Hamsa;
            
            txtUsername.Enabled = tIndex != (int)eRalbetoSenderType.Hamsa;
            txtPassword.Enabled = tIndex != (int)eRalbetoSenderType.Hamsa;
            txtListNumber.Enabled = tIndex != (int)eRalbetoSenderType.Hamsa;

            // The gateway address is editable only for the two general sender types; every other
            // provider leaves it disabled.
            txtDomain.Enabled = tIndex.ExistIN((int)eRalbetoSenderType.GeneralRalbetoSender, (int)eRalbetoSenderType.GeneralEmailSender);

        }

        private void txtDomain_TextChanged(object sender, EventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Releases the designer's component container, when one exists, before the base form
        /// disposes its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Places the nine setting controls on the inherited pnlBaseControl and brings each to the
        /// front with SetChildIndex(…, 0). It also wires the combo's SelectedIndexChanged and the
        /// form's Load handler, and suspends and resumes layout of the inherited panels around
        /// these changes.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboSenderType = new CustomControls.CustomComboBox();
            this.txtBoundRate = new CustomControls.CustomEdit();
            this.txtSendTimeOut = new CustomControls.CustomEdit();
            this.txtPassword = new CustomControls.CustomEdit();
            this.txtUsername = new CustomControls.CustomEdit();
            this.txtListNumber = new CustomControls.CustomEdit();
            this.txtCaption = new CustomControls.CustomEdit();
            this.txtDomain = new CustomControls.CustomEdit();
            this.chkIsDefault = new CustomControls.CustomCheckBox();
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
            this.PanelContBaseBottom.Size = new System.Drawing.Size(589, 165);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.chkIsDefault);
            this.pnlBaseControl.Controls.Add(this.txtDomain);
            this.pnlBaseControl.Controls.Add(this.txtCaption);
            this.pnlBaseControl.Controls.Add(this.txtListNumber);
            this.pnlBaseControl.Controls.Add(this.txtPassword);
            this.pnlBaseControl.Controls.Add(this.txtUsername);
            this.pnlBaseControl.Controls.Add(this.txtSendTimeOut);
            this.pnlBaseControl.Controls.Add(this.cboSenderType);
            this.pnlBaseControl.Controls.Add(this.txtBoundRate);
            this.pnlBaseControl.Size = new System.Drawing.Size(589, 165);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtBoundRate, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.cboSenderType, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtSendTimeOut, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtUsername, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtPassword, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtListNumber, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtCaption, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtDomain, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.chkIsDefault, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 253);
            this.pnlBaseBottom.Size = new System.Drawing.Size(591, 190);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(524, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(591, 225);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(591, 225);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(591, 193);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(591, 225);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-625, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(591, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 443);
            this.sbBaseMain.Size = new System.Drawing.Size(591, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 257);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(-1037, 13);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-1062, 13);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(591, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(-819, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(-706, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(-624, 7);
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
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(591, 190), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(591, 225), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000003"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // cboSenderType
            // 
            this.cboSenderType.AllowChangeItem = true;
            this.cboSenderType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSenderType.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cboSenderType.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cboSenderType.LabelText = "نوع سرویس دهنده";
            this.cboSenderType.LabelVisable = true;
            this.cboSenderType.Location = new System.Drawing.Point(186, 10);
            this.cboSenderType.Name = "cboSenderType";
            this.cboSenderType.Size = new System.Drawing.Size(278, 21);
            this.cboSenderType.TabIndex = 0;
            this.cboSenderType.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.cboSenderType.SelectedIndexChanged += new System.EventHandler(this.cboSenderType_SelectedIndexChanged);
            // 
            // txtBoundRate
            // 
            this.txtBoundRate.AllowNegative = false;
            this.txtBoundRate.AllowNewline = true;
            this.txtBoundRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBoundRate.CanShowBigTextEdit = true;
            this.txtBoundRate.CanShowCalculate = false;
            this.txtBoundRate.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtBoundRate.FloatCount = 4;
            this.txtBoundRate.IsCurency = false;
            this.txtBoundRate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtBoundRate.LabelText = "سطح دسترسی همزمان";
            this.txtBoundRate.LabelVisable = true;
            this.txtBoundRate.Location = new System.Drawing.Point(360, 58);
            this.txtBoundRate.Name = "txtBoundRate";
            this.txtBoundRate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBoundRate.Size = new System.Drawing.Size(104, 21);
            this.txtBoundRate.TabIndex = 2;
            this.txtBoundRate.TextType = CustomControls.CustomEdit.eTextType.Number;
            this.txtBoundRate.Value = "";
            // 
            // txtSendTimeOut
            // 
            this.txtSendTimeOut.AllowNegative = false;
            this.txtSendTimeOut.AllowNewline = true;
            this.txtSendTimeOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSendTimeOut.CanShowBigTextEdit = true;
            this.txtSendTimeOut.CanShowCalculate = false;
            this.txtSendTimeOut.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtSendTimeOut.FloatCount = 4;
            this.txtSendTimeOut.IsCurency = false;
            this.txtSendTimeOut.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtSendTimeOut.LabelText = "زمان قطع ارسال";
            this.txtSendTimeOut.LabelVisable = true;
            this.txtSendTimeOut.Location = new System.Drawing.Point(186, 58);
            this.txtSendTimeOut.Name = "txtSendTimeOut";
            this.txtSendTimeOut.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSendTimeOut.Size = new System.Drawing.Size(104, 21);
            this.txtSendTimeOut.TabIndex = 3;
            this.txtSendTimeOut.TextType = CustomControls.CustomEdit.eTextType.Number;
            this.txtSendTimeOut.Value = "";
            // 
            // txtPassword
            // 
            this.txtPassword.AllowNegative = false;
            this.txtPassword.AllowNewline = true;
            this.txtPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPassword.CanShowBigTextEdit = true;
            this.txtPassword.CanShowCalculate = false;
            this.txtPassword.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtPassword.FloatCount = 4;
            this.txtPassword.IsCurency = false;
            this.txtPassword.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtPassword.LabelText = "گزروازه";
            this.txtPassword.LabelVisable = true;
            this.txtPassword.Location = new System.Drawing.Point(186, 83);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPassword.Size = new System.Drawing.Size(104, 21);
            this.txtPassword.TabIndex = 5;
            this.txtPassword.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtPassword.Value = "";
            // 
            // txtUsername
            // 
            this.txtUsername.AllowNegative = false;
            this.txtUsername.AllowNewline = true;
            this.txtUsername.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUsername.CanShowBigTextEdit = true;
            this.txtUsername.CanShowCalculate = false;
            this.txtUsername.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtUsername.FloatCount = 4;
            this.txtUsername.IsCurency = false;
            this.txtUsername.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtUsername.LabelText = "نام کاربری";
            this.txtUsername.LabelVisable = true;
            this.txtUsername.Location = new System.Drawing.Point(360, 83);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtUsername.Size = new System.Drawing.Size(104, 21);
            this.txtUsername.TabIndex = 4;
            this.txtUsername.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtUsername.Value = "";
            // 
            // txtListNumber
            // 
            this.txtListNumber.AllowNegative = false;
            this.txtListNumber.AllowNewline = true;
            this.txtListNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtListNumber.CanShowBigTextEdit = true;
            this.txtListNumber.CanShowCalculate = false;
            this.txtListNumber.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtListNumber.FloatCount = 4;
            this.txtListNumber.IsCurency = false;
            this.txtListNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtListNumber.LabelText = "لیست شماره";
            this.txtListNumber.LabelVisable = true;
            this.txtListNumber.Location = new System.Drawing.Point(186, 107);
            this.txtListNumber.Name = "txtListNumber";
            this.txtListNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtListNumber.Size = new System.Drawing.Size(278, 21);
            this.txtListNumber.TabIndex = 6;
            this.txtListNumber.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtListNumber.Value = "";
            this.txtListNumber.TextChanged += new System.EventHandler(this.txtDomain_TextChanged);
            // 
            // txtCaption
            // 
            this.txtCaption.AllowNegative = false;
            this.txtCaption.AllowNewline = true;
            this.txtCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCaption.CanShowBigTextEdit = true;
            this.txtCaption.CanShowCalculate = false;
            this.txtCaption.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtCaption.FloatCount = 4;
            this.txtCaption.IsCurency = false;
            this.txtCaption.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtCaption.LabelText = "عنوان";
            this.txtCaption.LabelVisable = true;
            this.txtCaption.Location = new System.Drawing.Point(186, 34);
            this.txtCaption.Name = "txtCaption";
            this.txtCaption.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCaption.Size = new System.Drawing.Size(278, 21);
            this.txtCaption.TabIndex = 1;
            this.txtCaption.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtCaption.Value = "";
            // 
            // txtDomain
            // 
            this.txtDomain.AllowNegative = false;
            this.txtDomain.AllowNewline = true;
            this.txtDomain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDomain.CanShowBigTextEdit = true;
            this.txtDomain.CanShowCalculate = false;
            this.txtDomain.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtDomain.FloatCount = 4;
            this.txtDomain.IsCurency = false;
            this.txtDomain.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtDomain.LabelText = "آدرس واسط";
            this.txtDomain.LabelVisable = true;
            this.txtDomain.Location = new System.Drawing.Point(186, 130);
            this.txtDomain.Name = "txtDomain";
            this.txtDomain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDomain.Size = new System.Drawing.Size(278, 21);
            this.txtDomain.TabIndex = 31;
            this.txtDomain.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtDomain.Value = "";
            // 
            // chkIsDefault
            // 
            this.chkIsDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkIsDefault.Location = new System.Drawing.Point(65, 8);
            this.chkIsDefault.Name = "chkIsDefault";
            this.chkIsDefault.Size = new System.Drawing.Size(104, 23);
            this.chkIsDefault.TabIndex = 32;
            this.chkIsDefault.Text = "نمایش به عنوان پیشفرض";
            // 
            // frmRalbetoSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(591, 466);
            this.Name = "frmRalbetoSetting";
            this.Text = "تنظیمات سرویس پیامک";
            this.Load += new System.EventHandler(this.frmRalbetoSetting_Load);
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

        #endregion
    }
}
