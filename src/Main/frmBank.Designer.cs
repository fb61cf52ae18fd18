using BaseOperationClass;
using BaseOperationClass.Common;
using CustomControls.Common;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.ButtonBar;
using Janus.Windows.EditControls;
using Janus.Windows.UI.Dock;
using System.Windows.Forms;
using System;
using DataApp;
using CustomControls;

namespace Main
{
	public class frmBank : BaseF2.frmBasicSimple
	{
		private System.ComponentModel.IContainer components;
		private CustomControls.CustomEdit txtBankCode;
		private CustomControls.CustomEdit txtBankDescL;
		private CustomControls.CustomEdit txtBankDesc;
		private CustomControls.CustomEdit txtTafsiliCode;

		[System.Diagnostics.DebuggerStepThrough()]
		public frmBank(DataApp.TData AData) : base(AData)
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			ComBank FOperationClassTmp = new ComBank(FData.MiddleLayer);
			FOperationClass = FOperationClassTmp;

			FOperationClass.AddRealation(FOperationClassTmp.BankCode, this.txtBankCode, "پ˜ظ¤ع…");
			FOperationClass.AddRealation(FOperationClassTmp.BankDesc, this.txtBankDesc, "لكد©");
			FOperationClass.AddRealation(FOperationClassTmp.BankDescL, this.txtBankDescL, "ظ„");
			FOperationClass.AddRealation(FOperationClassTmp.TafsiliCode, this.txtTafsiliCode, "ظ¤د");
			FOperationClassTmp.ResumeBinding();
		}

		[System.Diagnostics.DebuggerStepThrough()]
		public frmBank()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerStepThrough()]
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.txtBankCode = new CustomControls.CustomEdit();
			this.txtBankDesc = new CustomControls.CustomEdit();
			this.txtBankDescL = new CustomControls.CustomEdit();
			this.txtTafsiliCode = new CustomControls.CustomEdit();
			((System.ComponentModel.ISupportInitialize)this.BottomRebar1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.LeftRebar1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.RightRebar1).BeginInit();
			this.PanelContBaseBottom.SuspendLayout();
			this.pnlBaseControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pnlBaseBottom).BeginInit();
			this.pnlBaseBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.CommandManagerBaseMain).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.CommandBarBase).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.CommandBarFromSetting).BeginInit();
			this.pnlJanusBaseGridContainer.SuspendLayout();
			this.pnlBaseMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pnlJanusBaseGrid).BeginInit();
			this.pnlJanusBaseGrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.toolBarBaseMain).BeginInit();
			this.toolBarBaseMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.CommandBarBaseSetting).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gbBaseVoucherStat).BeginInit();
			this.gbBaseVoucherStat.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.gbBaseCustomFields).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.PanelManagerMain).BeginInit();
			((System.ComponentModel.ISupportInitialize)this).BeginInit();
			this.SuspendLayout();
			// 
			//PanelContBaseBottom
			// 
			this.PanelContBaseBottom.Location = new System.Drawing.Point(1, 2);
			this.PanelContBaseBottom.Size = new System.Drawing.Size(475, 90);
			// 
			//pnlBaseControl
			// 
			this.pnlBaseControl.Controls.Add(this.txtTafsiliCode);
			this.pnlBaseControl.Controls.Add(this.txtBankDescL);
			this.pnlBaseControl.Controls.Add(this.txtBankDesc);
			this.pnlBaseControl.Controls.Add(this.txtBankCode);
			this.pnlBaseControl.Size = new System.Drawing.Size(475, 90);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtBankCode, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtBankDesc, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtBankDescL, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtTafsiliCode, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
			// 
			//pnlBaseBottom
			// 
			this.pnlBaseBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.True;
			this.pnlBaseBottom.Location = new System.Drawing.Point(0, 297);
			this.pnlBaseBottom.Size = new System.Drawing.Size(477, 93);
			// 
			//pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(410, 0);
			// 
			//pnlJanusBaseGridContainer
			// 
			this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(477, 269);
			// 
			//pnlBaseMain
			// 
			this.pnlBaseMain.Size = new System.Drawing.Size(477, 269);
			// 
			//MainGrid
			// 
			this.MainGrid.Size = new System.Drawing.Size(477, 237);
			// 
			//pnlJanusBaseGrid
			// 
			this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
			this.pnlJanusBaseGrid.Size = new System.Drawing.Size(477, 269);
			// 
			//lblVoucherStatus
			// 
			this.lblVoucherStatus.Location = new System.Drawing.Point(-375, 7);
			this.lblVoucherStatus.Size = new System.Drawing.Size(80, 15);
			// 
			//toolBarBaseMain
			// 
			this.toolBarBaseMain.Size = new System.Drawing.Size(477, 28);
			// 
			//sbBaseMain
			// 
			this.sbBaseMain.Location = new System.Drawing.Point(0, 434);
			this.sbBaseMain.Size = new System.Drawing.Size(477, 23);
			// 
			//CommandBarBaseSetting
			// 
			this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
			// 
			//progressBaseMain
			// 
			this.progressBaseMain.Location = new System.Drawing.Point(8, 301);
			// 
			//sbRefer
			// 
			this.sbRefer.Location = new System.Drawing.Point(-23, 13);
			// 
			//sbReferDet
			// 
			this.sbReferDet.Location = new System.Drawing.Point(-48, 13);
			// 
			//gbBaseVoucherStat
			// 
			this.gbBaseVoucherStat.Size = new System.Drawing.Size(477, 32);
			// 
			//rbDeleted
			// 
			this.rbDeleted.Location = new System.Drawing.Point(195, 7);
			// 
			//rbNormal
			// 
			this.rbNormal.Location = new System.Drawing.Point(308, 7);
			// 
			//rbAllVoucher
			// 
			this.rbAllVoucher.Location = new System.Drawing.Point(390, 7);
			// 
			//gbBaseCustomFields
			// 
			this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 390);
			this.gbBaseCustomFields.Size = new System.Drawing.Size(477, 44);
			// 
			//PanelManagerMain
			// 
			this.PanelManagerMain.DefaultPanelSettings.CaptionFormatStyle.BackColor = System.Drawing.Color.FromArgb(42, 74, 139);
			this.PanelManagerMain.DefaultPanelSettings.CaptionFormatStyle.ForeColor = System.Drawing.Color.White;
			this.PanelManagerMain.DefaultPanelSettings.InnerContainerFormatStyle.BackColor = System.Drawing.Color.FromArgb(248, 251, 254);
			this.PanelManagerMain.DefaultPanelSettings.TabStateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.White;
			this.PanelManagerMain.PanelPadding.Bottom = 0;
			this.PanelManagerMain.PanelPadding.Left = 0;
			this.PanelManagerMain.PanelPadding.Right = 0;
			this.PanelManagerMain.PanelPadding.Top = 0;
			this.pnlBaseBottom.Id = new System.Guid("37ef75ae-92df-41dd-b5cb-185b31777de1");
			this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
			this.pnlJanusBaseGrid.Id = new System.Guid("597dec74-cd95-4034-9b06-2b7ca7fd7b81");
			this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
			this.PanelManagerMain.BeginPanelInfo();
			this.PanelManagerMain.AddDockPanelInfo(new System.Guid("37ef75ae-92df-41dd-b5cb-185b31777de1"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(477, 93), true);
			this.PanelManagerMain.AddDockPanelInfo(new System.Guid("597dec74-cd95-4034-9b06-2b7ca7fd7b81"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(477, 269), true);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("594e3e3a-bf26-448f-872f-0b579712369c"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("99c8611b-bf66-42b5-bc2e-56618776a826"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("22f78c31-4780-432f-a30f-97f1a9727ef0"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.PanelManagerMain.EndPanelInfo();
			// 
			// txtBankCode
			// 
			this.txtBankCode.AcceptsReturn = true;
			this.txtBankCode.AcceptsTab = true;
			this.txtBankCode.AllowNegative = false;
			this.txtBankCode.AllowNewline = true;
			this.txtBankCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtBankCode.CanShowBigTextEdit = true;
			this.txtBankCode.CanShowCalculate = false;
			this.txtBankCode.DesignMode = CustomControls.Common.eDesignMode.PersianNumber;
			this.txtBankCode.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
			this.txtBankCode.FloatCount = 4;
			this.txtBankCode.Formul = "";
			this.txtBankCode.IsCurency = false;
			this.txtBankCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtBankCode.LabelText = "پ˜ظ¤ع…: ";
			this.txtBankCode.LabelVisable = true;
			this.txtBankCode.Location = new System.Drawing.Point(298, 12);
			this.txtBankCode.Name = "txtBankCode";
			this.txtBankCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtBankCode.Size = new System.Drawing.Size(84, 21);
			this.txtBankCode.TabIndex = 0;
			this.txtBankCode.TextType = CustomControls.CustomEdit.eTextType.None;
			this.txtBankCode.Value = "";
			this.txtBankCode.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			// 
			// txtBankDesc
			// 
			this.txtBankDesc.AcceptsReturn = true;
			this.txtBankDesc.AcceptsTab = true;
			this.txtBankDesc.AllowNegative = false;
			this.txtBankDesc.AllowNewline = true;
			this.txtBankDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtBankDesc.CanShowBigTextEdit = true;
			this.txtBankDesc.CanShowCalculate = false;
			this.txtBankDesc.DesignMode = CustomControls.Common.eDesignMode.PersianNumber;
			this.txtBankDesc.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
			this.txtBankDesc.FloatCount = 4;
			this.txtBankDesc.Formul = "";
			this.txtBankDesc.IsCurency = false;
			this.txtBankDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtBankDesc.LabelText = "لكد©: ";
			this.txtBankDesc.LabelVisable = true;
			this.txtBankDesc.Location = new System.Drawing.Point(135, 35);
			this.txtBankDesc.Name = "txtBankDesc";
			this.txtBankDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtBankDesc.Size = new System.Drawing.Size(247, 21);
			this.txtBankDesc.TabIndex = 1;
			this.txtBankDesc.TextType = CustomControls.CustomEdit.eTextType.None;
			this.txtBankDesc.Value = "";
			this.txtBankDesc.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			// 
			// txtBankDescL
			// 
			this.txtBankDescL.AcceptsReturn = true;
			this.txtBankDescL.AcceptsTab = true;
			this.txtBankDescL.AllowNegative = false;
			this.txtBankDescL.AllowNewline = true;
			this.txtBankDescL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtBankDescL.CanShowBigTextEdit = true;
			this.txtBankDescL.CanShowCalculate = false;
			this.txtBankDescL.DesignMode = CustomControls.Common.eDesignMode.PersianNumber;
			this.txtBankDescL.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
			this.txtBankDescL.FloatCount = 4;
			this.txtBankDescL.Formul = "";
			this.txtBankDescL.IsCurency = false;
			this.txtBankDescL.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtBankDescL.LabelText = "ظ„: ";
			this.txtBankDescL.LabelVisable = true;
			this.txtBankDescL.Location = new System.Drawing.Point(135, 59);
			this.txtBankDescL.Name = "txtBankDescL";
			this.txtBankDescL.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtBankDescL.Size = new System.Drawing.Size(247, 21);
			this.txtBankDescL.TabIndex = 2;
			this.txtBankDescL.TextType = CustomControls.CustomEdit.eTextType.None;
			this.txtBankDescL.Value = "";
			this.txtBankDescL.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			// 
			// txtTafsiliCode
			// 
			this.txtTafsiliCode.AcceptsReturn = true;
			this.txtTafsiliCode.AcceptsTab = true;
			this.txtTafsiliCode.AllowNegative = false;
			this.txtTafsiliCode.AllowNewline = true;
			this.txtTafsiliCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtTafsiliCode.BackColor = System.Drawing.Color.Gainsboro;
			this.txtTafsiliCode.CanShowBigTextEdit = true;
			this.txtTafsiliCode.CanShowCalculate = false;
			this.txtTafsiliCode.DesignMode = CustomControls.Common.eDesignMode.PersianNumber;
			this.txtTafsiliCode.DisabledBackColor = System.Drawing.Color.Gainsboro;
			this.txtTafsiliCode.DisabledForeColor = System.Drawing.Color.Black;
			this.txtTafsiliCode.Enabled = false;
			this.txtTafsiliCode.FloatCount = 4;
			this.txtTafsiliCode.Formul = "";
			this.txtTafsiliCode.IsCurency = false;
			this.txtTafsiliCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtTafsiliCode.LabelText = "ظ¤د: ";
			this.txtTafsiliCode.LabelVisable = true;
			this.txtTafsiliCode.Location = new System.Drawing.Point(135, 12);
			this.txtTafsiliCode.Name = "txtTafsiliCode";
			this.txtTafsiliCode.ReadOnly = true;
			this.txtTafsiliCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtTafsiliCode.Size = new System.Drawing.Size(80, 21);
			this.txtTafsiliCode.TabIndex = 3;
			this.txtTafsiliCode.TextType = CustomControls.CustomEdit.eTextType.None;
			this.txtTafsiliCode.Value = "";
			this.txtTafsiliCode.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			// 
			// frmBank
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.ClientSize = new System.Drawing.Size(477, 457);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "frmBank";
			this.RootElement.ApplyShapeToControl = true;
			this.Controls.SetChildIndex(this.sbBaseMain, 0);
			this.Controls.SetChildIndex(this.gbBaseCustomFields, 0);
			this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
			this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
			this.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
			this.Controls.SetChildIndex(this.progressBaseMain, 0);
			((System.ComponentModel.ISupportInitialize)this.BottomRebar1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.LeftRebar1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.RightRebar1).EndInit();
			this.PanelContBaseBottom.ResumeLayout(false);
			this.pnlBaseControl.ResumeLayout(false);
			this.pnlBaseControl.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.pnlBaseBottom).EndInit();
			this.pnlBaseBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.CommandManagerBaseMain).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.CommandBarBase).EndInit();
			((System.ComponentModel.ISupportInitialize)this.CommandBarFromSetting).EndInit();
			this.pnlJanusBaseGridContainer.ResumeLayout(false);
			this.pnlBaseMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.pnlJanusBaseGrid).EndInit();
			this.pnlJanusBaseGrid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.toolBarBaseMain).EndInit();
			this.toolBarBaseMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.CommandBarBaseSetting).EndInit();
			((System.ComponentModel.ISupportInitialize)this.gbBaseVoucherStat).EndInit();
			this.gbBaseVoucherStat.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.gbBaseCustomFields).EndInit();
			((System.ComponentModel.ISupportInitialize)this.PanelManagerMain).EndInit();
			((System.ComponentModel.ISupportInitialize)this).EndInit();
			this.ResumeLayout(false);

		}
	}
}
