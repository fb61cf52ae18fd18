/*
 * Edits extra per-user records: a description, an address, and an encrypted user code and
 * password, on a grid-plus-detail form built on frmBasicSimple. Description, address and user are
 * bound to a ComUserOtherInfo record through AddRealation. The user code and password boxes are
 * not bound. SaveChange encrypts them into the record with the middle layer's UserKey1, and
 * ShowRowCredentials decrypts them back whenever the grid row changes or an edit is cancelled.
 * Credentials are shown only to admins, managers or the row's own user; for anyone else the boxes
 * stay blank.
 */
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.Common;
using CustomControls;
using DataApp;
using MHEncDec;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Types;

namespace BelmeTra
{
    public class frmUserOtherInfo : frmBasicSimple
    {
        /// <summary>
        /// Acts as FOperationClass, so the base form's save, cancel and binding logic all work on
        /// this record.
        /// </summary>
        private ComUserOtherInfo userOtherInfo;

        /// <summary>
        /// Supplies data, key field and grid layout for the user search box.
        /// </summary>
        private User user;

        private IContainer components;

        private SearchBox sbUser;

        private CustomEdit txtInfoDesc;

        private CustomEdit txtConfirmPassword;

        private CustomEdit txtPassword;

        private CustomEdit txtUserCode;

        private CustomEdit txtAddress;

        private Janus.Windows.EditControls.UIButton btnOpenAddress;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public frmUserOtherInfo()
        {
            m6Kg6TstPkB8CPmxRB.PpF138DIeD6m5y15F0.nyKu2xIzeOmRw();
            InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public frmUserOtherInfo(TData AData)
            : base(AData)
        {
            m6Kg6TstPkB8CPmxRB.PpF138DIeD6m5y15F0.nyKu2xIzeOmRw();
            InitializeComponent();
            // The records must exist before FOperationClass is assigned and the relations are
            // added below.
            userOtherInfo = new ComUserOtherInfo(FData.MiddleLayer);
            user = new User(FData.MiddleLayer);
            FOperationClass = userOtherInfo;
            FOperationClass.AddRealation(userOtherInfo.InfoDesc, txtInfoDesc, HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(162106));
            FOperationClass.AddRealation(userOtherInfo.Address, txtAddress, HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(162118));
            // UserId and UserName both bind to sbUser, one as its key and one as its description.
            FOperationClass.AddRealation(userOtherInfo.UserId, sbUser, HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(162130));
            FOperationClass.AddRealation(userOtherInfo.UserName, sbUser, HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(162150));
            sbUser.MethodGetData = GetUserData;
            sbUser.SetDataGrid = user.SetDataGrid1;
            sbUser.KeyFieldName = user.KeyFieldName;
            sbUser.Desc1FieldName = user.PersonFullName.GridFieldName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool SetNewMode(bool IsResetBinding)
        {
            if (base.SetNewMode(IsResetBinding))
            {
                // A new record defaults to the logged-in session user; sbUser is created disabled,
                // so the box cannot change this.
                sbUser.KeyValue = FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId;
                sbUser.Desc1Value = FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserName;
                // These boxes are not bound, so the base reset leaves their old text unless it is
                // cleared here.
                txtPassword.Clear();
                txtConfirmPassword.Clear();
                txtUserCode.Clear();
                return true;
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool SaveChange()
        {
            // Compares the plain text before encryption; a mismatch shows a message and stops the
            // save.
            if (txtPassword.Text != txtConfirmPassword.Text)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(162174));
                return false;
            }
            DataRow currentRow = MainGrid.GetCurrentRow(false);
            // Example: a normal user on another user's row sees blank boxes, so blank input means
            // "unchanged" and the stored values are kept. With no current row the flag is false,
            // and blank input stores null.
            bool keepStoredCredentials = currentRow != null && !CanShowCredentials(currentRow);
            if (string.IsNullOrEmpty(txtPassword.Text))
            {
                if (!keepStoredCredentials)
                {
                    userOtherInfo.Password.Value = null;
                }
            }
            else
            {
                // Non-empty input always overwrites the stored value, even when the row's
                // credentials were hidden.
                string value = TEncryption.Encrypt(txtPassword.Text, FData.MiddleLayer.UserKey1());
                userOtherInfo.Password.Value = value;
            }
            if (string.IsNullOrEmpty(txtUserCode.Text))
            {
                if (!keepStoredCredentials)
                {
                    userOtherInfo.UserCode.Value = null;
                }
            }
            else
            {
                string value2 = TEncryption.Encrypt(txtUserCode.Text, FData.MiddleLayer.UserKey1());
                userOtherInfo.UserCode.Value = value2;
            }
            return base.SaveChange();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowRowCredentials(DataRow row)
        {
            if (row == null || !CanShowCredentials(row))
            {
                txtUserCode.Text = "";
                txtPassword.Text = "";
                txtConfirmPassword.Text = "";
                return;
            }
            // Both values are decrypted with the same UserKey1 that SaveChange uses to encrypt
            // them.
            txtUserCode.Text = TEncryption.Decrypt(row[HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(162258)].ToStringDBNULL(), FData.MiddleLayer.UserKey1());
            txtPassword.Text = TEncryption.Decrypt(row[HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(162278)].ToStringDBNULL(), FData.MiddleLayer.UserKey1());
            // Mirroring the password lets an unchanged save pass the match check in SaveChange.
            txtConfirmPassword.Text = txtPassword.Text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanShowCredentials(DataRow row)
        {
            SessionInformation sessionInfo = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            // A missing owner value becomes 0 through ToInt(0), so such a row matches only a
            // session UserId of 0.
            return sessionInfo.UserType == eUserType.Admin || sessionInfo.UserType == eUserType.Manager || row[HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(162298)].ToInt(0) == sessionInfo.UserId;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override string GetControlHint(Control AssociatedControl)
        {
            if (AssociatedControl == txtPassword)
            {
                DataRow currentRow = MainGrid.GetCurrentRow(false);
                if (currentRow == null)
                {
                    return "";
                }
                SessionInformation sessionInfo = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
                // Repeats the rule in CanShowCredentials; when it holds, the hint is the decrypted
                // column value of the current row.
                if (sessionInfo.UserType == eUserType.Admin || sessionInfo.UserType == eUserType.Manager || currentRow[HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(162298)].ToInt(0) == sessionInfo.UserId)
                {
                    return TEncryption.Decrypt(currentRow[HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(162314)].ToStringDBNULL(), FData.MiddleLayer.UserKey1());
                }
                return "";
            }
            return base.GetControlHint(AssociatedControl);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool DoCancel()
        {
            bool num = base.DoCancel();
            if (num)
            {
                // After the base cancel restores the row, the unbound boxes are refilled from it.
                // The changed flag is then cleared so the refill does not count as an edit.
                ShowRowCredentials(MainGrid.GetCurrentRow(false));
                base.IsChangedFieldValue = false;
            }
            return num;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnOpenAddress_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only text is ignored.
            if (string.IsNullOrWhiteSpace(txtAddress.Text))
            {
                return;
            }
            // Process.Start hands the text to the shell, which opens it with whatever program is
            // associated with it.
            Process.Start(txtAddress.Text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires MainGrid.CurrentRowChanged to ShowRowCredentials and the
        /// address button's Click to btnOpenAddress_Click.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            CustomControls.Common.TreeModeOptionClass treeModeOption = new CustomControls.Common.TreeModeOptionClass();
            txtInfoDesc = new CustomControls.CustomEdit();
            sbUser = new CustomControls.SearchBox();
            txtConfirmPassword = new CustomControls.CustomEdit();
            txtPassword = new CustomControls.CustomEdit();
            txtUserCode = new CustomControls.CustomEdit();
            txtAddress = new CustomControls.CustomEdit();
            btnOpenAddress = new Janus.Windows.EditControls.UIButton();
            BottomRebar1.BeginInit();
            LeftRebar1.BeginInit();
            RightRebar1.BeginInit();
            PanelContBaseBottom.SuspendLayout();
            pnlBaseControl.SuspendLayout();
            pnlBaseBottom.BeginInit();
            pnlBaseBottom.SuspendLayout();
            CommandManagerBaseMain.BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
            CommandBarBase.BeginInit();
            CommandBarFromSetting.BeginInit();
            pnlJanusBaseGridContainer.SuspendLayout();
            pnlBaseMain.SuspendLayout();
            pnlJanusBaseGrid.BeginInit();
            pnlJanusBaseGrid.SuspendLayout();
            toolBarBaseMain.BeginInit();
            toolBarBaseMain.SuspendLayout();
            CommandBarBaseSetting.BeginInit();
            gbBaseVoucherStat.BeginInit();
            gbBaseVoucherStat.SuspendLayout();
            PanelManagerMain.BeginInit();
            _dtAllReportsInfo.BeginInit();
            SuspendLayout();
            PanelContBaseBottom.Size = new System.Drawing.Size(818, 153);
            pnlBaseControl.Controls.Add(btnOpenAddress);
            pnlBaseControl.Controls.Add(txtAddress);
            pnlBaseControl.Controls.Add(txtConfirmPassword);
            pnlBaseControl.Controls.Add(txtPassword);
            pnlBaseControl.Controls.Add(txtUserCode);
            pnlBaseControl.Controls.Add(sbUser);
            pnlBaseControl.Controls.Add(txtInfoDesc);
            pnlBaseControl.Size = new System.Drawing.Size(818, 153);
            pnlBaseControl.Controls.SetChildIndex(sbRefer, 0);
            pnlBaseControl.Controls.SetChildIndex(sbReferDet, 0);
            pnlBaseControl.Controls.SetChildIndex(txtInfoDesc, 0);
            pnlBaseControl.Controls.SetChildIndex(sbUser, 0);
            pnlBaseControl.Controls.SetChildIndex(txtUserCode, 0);
            pnlBaseControl.Controls.SetChildIndex(txtPassword, 0);
            pnlBaseControl.Controls.SetChildIndex(txtConfirmPassword, 0);
            pnlBaseControl.Controls.SetChildIndex(txtAddress, 0);
            pnlBaseControl.Controls.SetChildIndex(btnOpenAddress, 0);
            pnlBaseBottom.Location = new System.Drawing.Point(0, 521);
            pnlBaseBottom.Size = new System.Drawing.Size(820, 178);
            pnlJanusBaseGridContainer.Size = new System.Drawing.Size(820, 493);
            pnlBaseMain.Size = new System.Drawing.Size(820, 493);
            MainGrid.Size = new System.Drawing.Size(820, 461);
            MainGrid.CurrentRowChanged += ShowRowCredentials;
            pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            pnlJanusBaseGrid.Size = new System.Drawing.Size(820, 493);
            toolBarBaseMain.Size = new System.Drawing.Size(820, 28);
            sbBaseMain.Location = new System.Drawing.Point(0, 699);
            sbBaseMain.Size = new System.Drawing.Size(820, 23);
            CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            progressBaseMain.Location = new System.Drawing.Point(9, 525);
            sbRefer.Location = new System.Drawing.Point(-30, 21);
            sbReferDet.Location = new System.Drawing.Point(-1, 3);
            gbBaseVoucherStat.Size = new System.Drawing.Size(820, 32);
            rbDeleted.Location = new System.Drawing.Point(538, 7);
            rbNormal.Location = new System.Drawing.Point(651, 7);
            rbAllVoucher.Location = new System.Drawing.Point(733, 7);
            PanelManagerMain.PanelPadding.Bottom = 0;
            PanelManagerMain.PanelPadding.Left = 0;
            PanelManagerMain.PanelPadding.Right = 0;
            PanelManagerMain.PanelPadding.Top = 0;
            pnlBaseBottom.Id = new System.Guid(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(162334));
            PanelManagerMain.Panels.Add(pnlBaseBottom);
            pnlJanusBaseGrid.Id = new System.Guid(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(162410));
            PanelManagerMain.Panels.Add(pnlJanusBaseGrid);
            PanelManagerMain.BeginPanelInfo();
            PanelManagerMain.AddDockPanelInfo(new System.Guid(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(162486)), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(820, 178), true);
            PanelManagerMain.AddDockPanelInfo(new System.Guid(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(162562)), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(820, 493), true);
            PanelManagerMain.AddFloatingPanelInfo(new System.Guid(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(162638)), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            PanelManagerMain.AddFloatingPanelInfo(new System.Guid(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(162714)), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            PanelManagerMain.AddFloatingPanelInfo(new System.Guid(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(162790)), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            PanelManagerMain.EndPanelInfo();
            txtInfoDesc.AllowNegative = false;
            txtInfoDesc.AllowNewline = true;
            txtInfoDesc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtInfoDesc.CanShowBigTextEdit = true;
            txtInfoDesc.CanShowCalculate = false;
            txtInfoDesc.DesignMode = CustomControls.Common.eDesignMode.Normal;
            txtInfoDesc.FloatCount = 4;
            txtInfoDesc.IsCurency = false;
            txtInfoDesc.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            txtInfoDesc.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(162866);
            txtInfoDesc.LabelVisable = true;
            txtInfoDesc.Location = new System.Drawing.Point(8, 28);
            txtInfoDesc.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(162876);
            txtInfoDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtInfoDesc.Size = new System.Drawing.Size(705, 21);
            txtInfoDesc.TabIndex = 32;
            txtInfoDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            txtInfoDesc.Value = "";
            sbUser.AllowChangeHeight = false;
            sbUser.AllowOnlineSearch = true;
            sbUser.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            sbUser.BackColor = System.Drawing.Color.Transparent;
            sbUser.ColorScheme = null;
            sbUser.Desc1FieldName = null;
            sbUser.Desc1Value = "";
            sbUser.Desc1With = 138;
            sbUser.Desc2FieldName = null;
            sbUser.Desc2Value = "";
            sbUser.Enabled = false;
            sbUser.Font = new System.Drawing.Font(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(162902), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            sbUser.GridFont = new System.Drawing.Font(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(162918), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            sbUser.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            sbUser.InfoColumnValue = null;
            sbUser.KeyFieldName = null;
            sbUser.KeyValue = null;
            sbUser.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            sbUser.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(162934);
            sbUser.LabelVisable = true;
            sbUser.Location = new System.Drawing.Point(555, 3);
            sbUser.MethodGetData = null;
            sbUser.MultiSelect = false;
            sbUser.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            sbUser.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(162944);
            sbUser.NewRecordClass = null;
            sbUser.ReadOnly = false;
            sbUser.ReOpenDataTable = false;
            sbUser.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            sbUser.SaveGridInfo = null;
            sbUser.ShowDesc2 = false;
            sbUser.ShowOpenFormButton = false;
            sbUser.Size = new System.Drawing.Size(158, 21);
            sbUser.SpecifySelectedRow = true;
            sbUser.TabIndex = 33;
            treeModeOption.ChildDataMember = null;
            treeModeOption.ExpandColumnDataMember = null;
            treeModeOption.ParentDataMember = null;
            sbUser.TreeModeOption = treeModeOption;
            sbUser.VisualStyleManager = null;
            txtConfirmPassword.AllowNegative = false;
            txtConfirmPassword.AllowNewline = true;
            txtConfirmPassword.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtConfirmPassword.CanShowBigTextEdit = false;
            txtConfirmPassword.CanShowCalculate = false;
            txtConfirmPassword.DesignMode = CustomControls.Common.eDesignMode.Normal;
            txtConfirmPassword.FloatCount = 4;
            txtConfirmPassword.IsCurency = false;
            txtConfirmPassword.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            txtConfirmPassword.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(162960);
            txtConfirmPassword.LabelVisable = true;
            txtConfirmPassword.Location = new System.Drawing.Point(555, 128);
            txtConfirmPassword.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(162994);
            txtConfirmPassword.PasswordChar = '*';
            txtConfirmPassword.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtConfirmPassword.Size = new System.Drawing.Size(158, 21);
            txtConfirmPassword.TabIndex = 36;
            txtConfirmPassword.TextType = CustomControls.CustomEdit.eTextType.String;
            txtConfirmPassword.Value = "";
            txtPassword.AllowNegative = false;
            txtPassword.AllowNewline = true;
            txtPassword.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtPassword.CanShowBigTextEdit = false;
            txtPassword.CanShowCalculate = false;
            txtPassword.DesignMode = CustomControls.Common.eDesignMode.Normal;
            txtPassword.FloatCount = 4;
            txtPassword.IsCurency = false;
            txtPassword.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            txtPassword.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(163022);
            txtPassword.LabelVisable = true;
            txtPassword.Location = new System.Drawing.Point(555, 103);
            txtPassword.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(163044);
            txtPassword.PasswordChar = '*';
            txtPassword.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtPassword.Size = new System.Drawing.Size(158, 21);
            txtPassword.TabIndex = 35;
            txtPassword.TextType = CustomControls.CustomEdit.eTextType.String;
            txtPassword.Value = "";
            txtUserCode.AllowNegative = false;
            txtUserCode.AllowNewline = true;
            txtUserCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtUserCode.CanShowBigTextEdit = true;
            txtUserCode.CanShowCalculate = false;
            txtUserCode.DesignMode = CustomControls.Common.eDesignMode.Normal;
            txtUserCode.FloatCount = 4;
            txtUserCode.IsCurency = false;
            txtUserCode.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            txtUserCode.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(163070);
            txtUserCode.LabelVisable = true;
            txtUserCode.Location = new System.Drawing.Point(555, 78);
            txtUserCode.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(163094);
            txtUserCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtUserCode.Size = new System.Drawing.Size(158, 21);
            txtUserCode.TabIndex = 34;
            txtUserCode.TextType = CustomControls.CustomEdit.eTextType.String;
            txtUserCode.Value = "";
            txtAddress.AllowNegative = false;
            txtAddress.AllowNewline = true;
            txtAddress.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtAddress.CanShowBigTextEdit = true;
            txtAddress.CanShowCalculate = false;
            txtAddress.DesignMode = CustomControls.Common.eDesignMode.Normal;
            txtAddress.FloatCount = 4;
            txtAddress.IsCurency = false;
            txtAddress.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            txtAddress.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(163120);
            txtAddress.LabelVisable = true;
            txtAddress.Location = new System.Drawing.Point(68, 53);
            txtAddress.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(163130);
            txtAddress.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtAddress.Size = new System.Drawing.Size(645, 21);
            txtAddress.TabIndex = 37;
            txtAddress.TextType = CustomControls.CustomEdit.eTextType.String;
            txtAddress.Value = "";
            btnOpenAddress.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            btnOpenAddress.ImageSize = new System.Drawing.Size(21, 21);
            btnOpenAddress.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Middle;
            btnOpenAddress.Location = new System.Drawing.Point(8, 52);
            btnOpenAddress.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(163154);
            btnOpenAddress.Size = new System.Drawing.Size(54, 23);
            btnOpenAddress.TabIndex = 38;
            btnOpenAddress.Text = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(163168);
            btnOpenAddress.VisualStyle = Janus.Windows.UI.VisualStyle.Standard;
            btnOpenAddress.Click += btnOpenAddress_Click;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(820, 722);
            base.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(163176);
            Text = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(163212);
            base.Controls.SetChildIndex(toolBarBaseMain, 0);
            base.Controls.SetChildIndex(sbBaseMain, 0);
            base.Controls.SetChildIndex(pnlBaseBottom, 0);
            base.Controls.SetChildIndex(pnlJanusBaseGrid, 0);
            base.Controls.SetChildIndex(progressBaseMain, 0);
            BottomRebar1.EndInit();
            LeftRebar1.EndInit();
            RightRebar1.EndInit();
            PanelContBaseBottom.ResumeLayout(false);
            pnlBaseControl.ResumeLayout(false);
            pnlBaseControl.PerformLayout();
            pnlBaseBottom.EndInit();
            pnlBaseBottom.ResumeLayout(false);
            CommandManagerBaseMain.EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
            CommandBarBase.EndInit();
            CommandBarFromSetting.EndInit();
            pnlJanusBaseGridContainer.ResumeLayout(false);
            pnlBaseMain.ResumeLayout(false);
            pnlJanusBaseGrid.EndInit();
            pnlJanusBaseGrid.ResumeLayout(false);
            toolBarBaseMain.EndInit();
            toolBarBaseMain.ResumeLayout(false);
            CommandBarBaseSetting.EndInit();
            gbBaseVoucherStat.EndInit();
            gbBaseVoucherStat.ResumeLayout(false);
            PanelManagerMain.EndInit();
            _dtAllReportsInfo.EndInit();
            ResumeLayout(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable GetUserData(string filter)
        {
            // Returns every user for the current session from User.MainShow_AllUser, using the
            // form's search-box place info.
            return user.MainShow_AllUser(FData.SessionId, null, _SerachBoxPlaceInfo);
        }
    }
}
