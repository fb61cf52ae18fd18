using CustomControls.Common;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;

namespace InvF
{
    public partial class FrmBarName
    {
        private IContainer components;

        private Janus.Windows.UI.Dock.UIPanel pnlMain;

        private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlMainContainer;

        private CustomControls.CustomEdit txtDesc;

        private CustomControls.CustomEdit txtDriverCode;

        private CustomControls.CustomMaskEdit txtPelakDate;

        private CustomControls.CustomEdit txtHavaleNumber;

        private CustomControls.CustomEdit txtPoliceBossCode;

        private CustomControls.CustomEdit txtPelakSerial;

        private CustomControls.CustomEdit txtPoliceDesc;

        private CustomControls.CustomEdit txtNamayandeCode;

        private CustomControls.CustomEdit txtDetCount;

        private CustomControls.CustomEdit txtMotorCode;

        private CustomControls.CustomEdit txtVoucherDate;

        private CustomControls.CustomEdit txtVoucherNumber;
        private Janus.Windows.EditControls.UIButton btnCancel;

        private Janus.Windows.EditControls.UIButton btnSave;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [DebuggerStepThrough]
        [GeneratedCode("Microsoft.VSDesigner", "9.0.0.0")]
        private void InitializeComponent()
        {
            this.pnlMain = new Janus.Windows.UI.Dock.UIPanel();
            this.pnlMainContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.btnCancel = new Janus.Windows.EditControls.UIButton();
            this.btnSave = new Janus.Windows.EditControls.UIButton();
            this.txtDesc = new CustomControls.CustomEdit();
            this.txtDriverCode = new CustomControls.CustomEdit();
            this.txtPelakDate = new CustomControls.CustomMaskEdit();
            this.txtHavaleNumber = new CustomControls.CustomEdit();
            this.txtPoliceBossCode = new CustomControls.CustomEdit();
            this.txtPelakSerial = new CustomControls.CustomEdit();
            this.txtPoliceDesc = new CustomControls.CustomEdit();
            this.txtNamayandeCode = new CustomControls.CustomEdit();
            this.txtDetCount = new CustomControls.CustomEdit();
            this.txtMotorCode = new CustomControls.CustomEdit();
            this.txtVoucherDate = new CustomControls.CustomEdit();
            this.txtVoucherNumber = new CustomControls.CustomEdit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.pnlMainContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlMain.Id = new System.Guid("0d96ff6f-bc78-4cf9-9fea-59d1b672fd63");
            this.PanelManagerMain.Panels.Add(this.pnlMain);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("978d928d-b702-4c3f-8b1d-938c9108dada"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(730, 264), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("4305ae25-c33d-4f82-b1a1-ae7ded38e995"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            this.pnlMain.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlMain.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormatStyle;
            this.pnlMain.InnerContainer = this.pnlMainContainer;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(730, 264);
            this.pnlMain.StaticGroup = true;
            this.pnlMain.TabIndex = 4;
            this.pnlMain.Text = "قبض انبار ";
            // 
            // pnlMainContainer
            // 
            this.pnlMainContainer.Controls.Add(this.btnCancel);
            this.pnlMainContainer.Controls.Add(this.btnSave);
            this.pnlMainContainer.Controls.Add(this.txtDesc);
            this.pnlMainContainer.Controls.Add(this.txtDriverCode);
            this.pnlMainContainer.Controls.Add(this.txtPelakDate);
            this.pnlMainContainer.Controls.Add(this.txtHavaleNumber);
            this.pnlMainContainer.Controls.Add(this.txtPoliceBossCode);
            this.pnlMainContainer.Controls.Add(this.txtPelakSerial);
            this.pnlMainContainer.Controls.Add(this.txtPoliceDesc);
            this.pnlMainContainer.Controls.Add(this.txtNamayandeCode);
            this.pnlMainContainer.Controls.Add(this.txtDetCount);
            this.pnlMainContainer.Controls.Add(this.txtMotorCode);
            this.pnlMainContainer.Controls.Add(this.txtVoucherDate);
            this.pnlMainContainer.Controls.Add(this.txtVoucherNumber);
            this.pnlMainContainer.Location = new System.Drawing.Point(1, 1);
            this.pnlMainContainer.Name = "pnlMainContainer";
            this.pnlMainContainer.Size = new System.Drawing.Size(728, 262);
            this.pnlMainContainer.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.Image = global::InvF.Properties.Resources.cmdInfoDelete_Image;
            this.btnCancel.Location = new System.Drawing.Point(205, 200);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.Image = global::InvF.Properties.Resources.cmdInfoSave_Image;
            this.btnSave.Location = new System.Drawing.Point(289, 200);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtDesc
            // 
            this.txtDesc.AllowNegative = false;
            this.txtDesc.AllowNewline = true;
            this.txtDesc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtDesc.CanShowBigTextEdit = true;
            this.txtDesc.CanShowCalculate = false;
            this.txtDesc.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtDesc.FloatCount = 4;
            this.txtDesc.IsCurency = false;
            this.txtDesc.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtDesc.LabelText = "شرح";
            this.txtDesc.LabelVisable = true;
            this.txtDesc.Location = new System.Drawing.Point(105, 92);
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDesc.Size = new System.Drawing.Size(259, 48);
            this.txtDesc.TabIndex = 14;
            this.txtDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtDesc.Value = "";
            // 
            // txtDriverCode
            // 
            this.txtDriverCode.AllowNegative = false;
            this.txtDriverCode.AllowNewline = true;
            this.txtDriverCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtDriverCode.CanShowBigTextEdit = true;
            this.txtDriverCode.CanShowCalculate = false;
            this.txtDriverCode.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtDriverCode.FloatCount = 4;
            this.txtDriverCode.IsCurency = false;
            this.txtDriverCode.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtDriverCode.LabelText = "راننده";
            this.txtDriverCode.LabelVisable = true;
            this.txtDriverCode.Location = new System.Drawing.Point(205, 65);
            this.txtDriverCode.Name = "txtDriverCode";
            this.txtDriverCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDriverCode.Size = new System.Drawing.Size(159, 21);
            this.txtDriverCode.TabIndex = 13;
            this.txtDriverCode.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtDriverCode.Value = "";
            // 
            // txtPelakDate
            // 
            this.txtPelakDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtPelakDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.None;
            this.txtPelakDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtPelakDate.CalendarType = CustomControls.Common.eCalendarType.Normal;
            this.txtPelakDate.FuncMiladyToShamsi = null;
            this.txtPelakDate.FuncShamsiToMiladi = null;
            this.txtPelakDate.GetDate = null;
            this.txtPelakDate.GetTime = null;
            this.txtPelakDate.HourLenght = 2;
            this.txtPelakDate.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtPelakDate.LabelText = "تاریخ پلاک :";
            this.txtPelakDate.LabelVisable = true;
            this.txtPelakDate.LinkMaskEdit = null;
            this.txtPelakDate.Location = new System.Drawing.Point(537, 65);
            this.txtPelakDate.Mask = "####/##/##";
            this.txtPelakDate.Name = "txtPelakDate";
            this.txtPelakDate.ShowMonthButton = false;
            this.txtPelakDate.Size = new System.Drawing.Size(90, 21);
            this.txtPelakDate.TabIndex = 12;
            this.txtPelakDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtPelakDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // txtHavaleNumber
            // 
            this.txtHavaleNumber.AllowNegative = false;
            this.txtHavaleNumber.AllowNewline = true;
            this.txtHavaleNumber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtHavaleNumber.BackColor = System.Drawing.SystemColors.Control;
            this.txtHavaleNumber.CanShowBigTextEdit = true;
            this.txtHavaleNumber.CanShowCalculate = false;
            this.txtHavaleNumber.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtHavaleNumber.FloatCount = 4;
            this.txtHavaleNumber.IsCurency = false;
            this.txtHavaleNumber.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtHavaleNumber.LabelText = "شماره حواله:";
            this.txtHavaleNumber.LabelVisable = true;
            this.txtHavaleNumber.Location = new System.Drawing.Point(440, 92);
            this.txtHavaleNumber.Name = "txtHavaleNumber";
            this.txtHavaleNumber.ReadOnly = true;
            this.txtHavaleNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtHavaleNumber.Size = new System.Drawing.Size(187, 21);
            this.txtHavaleNumber.TabIndex = 11;
            this.txtHavaleNumber.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtHavaleNumber.Value = "";
            // 
            // txtPoliceBossCode
            // 
            this.txtPoliceBossCode.AllowNegative = false;
            this.txtPoliceBossCode.AllowNewline = true;
            this.txtPoliceBossCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtPoliceBossCode.BackColor = System.Drawing.SystemColors.Control;
            this.txtPoliceBossCode.CanShowBigTextEdit = true;
            this.txtPoliceBossCode.CanShowCalculate = false;
            this.txtPoliceBossCode.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtPoliceBossCode.FloatCount = 4;
            this.txtPoliceBossCode.IsCurency = false;
            this.txtPoliceBossCode.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtPoliceBossCode.LabelText = "رئیس پلیس";
            this.txtPoliceBossCode.LabelVisable = true;
            this.txtPoliceBossCode.Location = new System.Drawing.Point(205, 38);
            this.txtPoliceBossCode.Name = "txtPoliceBossCode";
            this.txtPoliceBossCode.ReadOnly = true;
            this.txtPoliceBossCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPoliceBossCode.Size = new System.Drawing.Size(159, 21);
            this.txtPoliceBossCode.TabIndex = 8;
            this.txtPoliceBossCode.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtPoliceBossCode.Value = "";
            // 
            // txtPelakSerial
            // 
            this.txtPelakSerial.AllowNegative = false;
            this.txtPelakSerial.AllowNewline = true;
            this.txtPelakSerial.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtPelakSerial.BackColor = System.Drawing.SystemColors.Control;
            this.txtPelakSerial.CanShowBigTextEdit = true;
            this.txtPelakSerial.CanShowCalculate = false;
            this.txtPelakSerial.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtPelakSerial.FloatCount = 4;
            this.txtPelakSerial.IsCurency = false;
            this.txtPelakSerial.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtPelakSerial.LabelText = "سریال پلاک";
            this.txtPelakSerial.LabelVisable = true;
            this.txtPelakSerial.Location = new System.Drawing.Point(205, 11);
            this.txtPelakSerial.Name = "txtPelakSerial";
            this.txtPelakSerial.ReadOnly = true;
            this.txtPelakSerial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPelakSerial.Size = new System.Drawing.Size(159, 21);
            this.txtPelakSerial.TabIndex = 7;
            this.txtPelakSerial.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtPelakSerial.Value = "";
            // 
            // txtPoliceDesc
            // 
            this.txtPoliceDesc.AllowNegative = false;
            this.txtPoliceDesc.AllowNewline = true;
            this.txtPoliceDesc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtPoliceDesc.BackColor = System.Drawing.SystemColors.Control;
            this.txtPoliceDesc.CanShowBigTextEdit = true;
            this.txtPoliceDesc.CanShowCalculate = false;
            this.txtPoliceDesc.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtPoliceDesc.FloatCount = 4;
            this.txtPoliceDesc.IsCurency = false;
            this.txtPoliceDesc.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtPoliceDesc.LabelText = "عنوان پلیس";
            this.txtPoliceDesc.LabelVisable = true;
            this.txtPoliceDesc.Location = new System.Drawing.Point(440, 200);
            this.txtPoliceDesc.Name = "txtPoliceDesc";
            this.txtPoliceDesc.ReadOnly = true;
            this.txtPoliceDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPoliceDesc.Size = new System.Drawing.Size(187, 21);
            this.txtPoliceDesc.TabIndex = 6;
            this.txtPoliceDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtPoliceDesc.Value = "";
            // 
            // txtNamayandeCode
            // 
            this.txtNamayandeCode.AllowNegative = false;
            this.txtNamayandeCode.AllowNewline = true;
            this.txtNamayandeCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtNamayandeCode.BackColor = System.Drawing.SystemColors.Control;
            this.txtNamayandeCode.CanShowBigTextEdit = true;
            this.txtNamayandeCode.CanShowCalculate = false;
            this.txtNamayandeCode.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtNamayandeCode.FloatCount = 4;
            this.txtNamayandeCode.IsCurency = false;
            this.txtNamayandeCode.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtNamayandeCode.LabelText = "نماینده";
            this.txtNamayandeCode.LabelVisable = true;
            this.txtNamayandeCode.Location = new System.Drawing.Point(440, 173);
            this.txtNamayandeCode.Name = "txtNamayandeCode";
            this.txtNamayandeCode.ReadOnly = true;
            this.txtNamayandeCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNamayandeCode.Size = new System.Drawing.Size(187, 21);
            this.txtNamayandeCode.TabIndex = 5;
            this.txtNamayandeCode.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtNamayandeCode.Value = "";
            // 
            // txtDetCount
            // 
            this.txtDetCount.AllowNegative = false;
            this.txtDetCount.AllowNewline = true;
            this.txtDetCount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtDetCount.BackColor = System.Drawing.SystemColors.Control;
            this.txtDetCount.CanShowBigTextEdit = true;
            this.txtDetCount.CanShowCalculate = false;
            this.txtDetCount.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtDetCount.FloatCount = 4;
            this.txtDetCount.IsCurency = true;
            this.txtDetCount.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtDetCount.LabelText = "قیمت  :";
            this.txtDetCount.LabelVisable = true;
            this.txtDetCount.Location = new System.Drawing.Point(440, 146);
            this.txtDetCount.Name = "txtDetCount";
            this.txtDetCount.ReadOnly = true;
            this.txtDetCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDetCount.Size = new System.Drawing.Size(187, 21);
            this.txtDetCount.TabIndex = 4;
            this.txtDetCount.TextType = CustomControls.CustomEdit.eTextType.Currency;
            this.txtDetCount.Value = "";
            // 
            // txtMotorCode
            // 
            this.txtMotorCode.AllowNegative = false;
            this.txtMotorCode.AllowNewline = true;
            this.txtMotorCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtMotorCode.BackColor = System.Drawing.SystemColors.Control;
            this.txtMotorCode.CanShowBigTextEdit = true;
            this.txtMotorCode.CanShowCalculate = false;
            this.txtMotorCode.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtMotorCode.FloatCount = 4;
            this.txtMotorCode.IsCurency = false;
            this.txtMotorCode.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtMotorCode.LabelText = "کد موتور";
            this.txtMotorCode.LabelVisable = true;
            this.txtMotorCode.Location = new System.Drawing.Point(440, 119);
            this.txtMotorCode.Name = "txtMotorCode";
            this.txtMotorCode.ReadOnly = true;
            this.txtMotorCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMotorCode.Size = new System.Drawing.Size(187, 21);
            this.txtMotorCode.TabIndex = 3;
            this.txtMotorCode.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtMotorCode.Value = "";
            // 
            // txtVoucherDate
            // 
            this.txtVoucherDate.AllowNegative = false;
            this.txtVoucherDate.AllowNewline = true;
            this.txtVoucherDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtVoucherDate.BackColor = System.Drawing.SystemColors.Control;
            this.txtVoucherDate.CanShowBigTextEdit = true;
            this.txtVoucherDate.CanShowCalculate = false;
            this.txtVoucherDate.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtVoucherDate.FloatCount = 4;
            this.txtVoucherDate.IsCurency = false;
            this.txtVoucherDate.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtVoucherDate.LabelText = "شماره فاکتور:";
            this.txtVoucherDate.LabelVisable = true;
            this.txtVoucherDate.Location = new System.Drawing.Point(537, 38);
            this.txtVoucherDate.Name = "txtVoucherDate";
            this.txtVoucherDate.ReadOnly = true;
            this.txtVoucherDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVoucherDate.Size = new System.Drawing.Size(90, 21);
            this.txtVoucherDate.TabIndex = 2;
            this.txtVoucherDate.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtVoucherDate.Value = "";
            // 
            // txtVoucherNumber
            // 
            this.txtVoucherNumber.AllowNegative = false;
            this.txtVoucherNumber.AllowNewline = true;
            this.txtVoucherNumber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtVoucherNumber.BackColor = System.Drawing.SystemColors.Control;
            this.txtVoucherNumber.CanShowBigTextEdit = true;
            this.txtVoucherNumber.CanShowCalculate = false;
            this.txtVoucherNumber.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtVoucherNumber.FloatCount = 4;
            this.txtVoucherNumber.IsCurency = false;
            this.txtVoucherNumber.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtVoucherNumber.LabelText = "شماره بوجه :";
            this.txtVoucherNumber.LabelVisable = true;
            this.txtVoucherNumber.Location = new System.Drawing.Point(440, 11);
            this.txtVoucherNumber.Name = "txtVoucherNumber";
            this.txtVoucherNumber.ReadOnly = true;
            this.txtVoucherNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVoucherNumber.Size = new System.Drawing.Size(187, 21);
            this.txtVoucherNumber.TabIndex = 0;
            this.txtVoucherNumber.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtVoucherNumber.Value = "";
            // 
            // FrmBarName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(730, 264);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FrmBarName";
            this.Text = "مشخصات قبض انبار";
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMainContainer.ResumeLayout(false);
            this.pnlMainContainer.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
