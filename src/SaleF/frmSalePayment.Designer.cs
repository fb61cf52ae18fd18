using BaseF2;
using BaseOperationClass;
using BaseOperationClass.Sale;
using CustomControls;
using DataApp;
using Janus.Windows.UI;
using Janus.Windows.UI.Dock;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SaleF
{
	public class frmSalePayment : frmBasicSimple
	{
		private SalePaymentWay FSalePaymentWay;
		private IContainer components;
		private CustomEdit edtPaymentWayDesc;
		private CustomCheckBox chkInActive;
		private CustomEdit edtDurationPayDays;
		private CustomEdit edtPaymentWayCode;
		private CustomEdit edtPaymentWayOtherDesc;
		private CustomRadioButton rbBuy;
		private CustomRadioButton rbSale;

		public frmSalePayment()
		{
			InitializeComponent();
		}

		public frmSalePayment(TData AData):
			base(AData)
		{
			InitializeComponent();
			FSalePaymentWay = new SalePaymentWay(FData.MiddleLayer);
			FOperationClass = FSalePaymentWay;
			FOperationClass.AddRealation(FSalePaymentWay.PaymentWayDesc, edtPaymentWayDesc,"عنوان نوع روش پرداخت");
			FOperationClass.AddRealation(FSalePaymentWay.PaymentWayCode, edtPaymentWayCode,"کد روش پرداخت");
			FOperationClass.AddRealation(FSalePaymentWay.DurationPayDays, edtDurationPayDays,"طول مدت پرداخت");
			FOperationClass.AddRealation(FSalePaymentWay.InActive, chkInActive,"وضعیت داشتن / نداشتن پرداخت");
			FOperationClass.AddRealation(FSalePaymentWay.PaymentWayOtherDesc, edtPaymentWayOtherDesc,"روش پرداخت دیگر");
			edtPaymentWayOtherDesc.Visible = this.FData.MiddleLayer.GetSessionInfo(this.FData.SessionId).DBName.ToLower() == this.FData.BetaTotal().ToLower();
			FOnOpenMainSp += () =>
			{
				SalePaymentWay.TMethodInfo MI = new SalePaymentWay.TMethodInfo(FData.MiddleLayer);
				MI.Filters.AddManualFilters(FSalePaymentWay.IsBuy, rbSale.Checked ? 0 : 1);
				return ((SalePaymentWay)FOperationClass).MainShow(FData.SessionId, MI);
			};
			FOperationClass.ResetBinding();
		}

		private void rb_CheckedChanged(object aobjSender, EventArgs e)
		{
			if ((aobjSender as CustomRadioButton).Checked)
				DoRefresh();
		}

		protected override bool SetNewMode(bool IsResetBinding)
		{
			bool lblnResult = base.SetNewMode(IsResetBinding);
			if (lblnResult)
			{
				FSalePaymentWay.IsBuy.Value = rbSale.Checked ? 0 : 1;
			}
			return lblnResult;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.edtPaymentWayDesc = new CustomEdit();
			this.chkInActive = new CustomCheckBox();
			this.edtDurationPayDays = new CustomEdit();
			this.edtPaymentWayCode = new CustomEdit();
			this.edtPaymentWayOtherDesc = new CustomEdit();
			this.rbSale = new CustomRadioButton();
			this.rbBuy = new CustomRadioButton();
			((ISupportInitialize)(this.BottomRebar1)).BeginInit();
			((ISupportInitialize)(this.LeftRebar1)).BeginInit();
			((ISupportInitialize)(this.RightRebar1)).BeginInit();
			this.PanelContBaseBottom.SuspendLayout();
			this.pnlBaseControl.SuspendLayout();
			((ISupportInitialize)(this.pnlBaseBottom)).BeginInit();
			this.pnlBaseBottom.SuspendLayout();
			((ISupportInitialize)(this.CommandManagerBaseMain)).BeginInit();
			((ISupportInitialize)(this.pictureBox1)).BeginInit();
			((ISupportInitialize)(this.CommandBarBase)).BeginInit();
			((ISupportInitialize)(this.CommandBarFromSetting)).BeginInit();
			this.pnlJanusBaseGridContainer.SuspendLayout();
			this.pnlBaseMain.SuspendLayout();
			((ISupportInitialize)(this.pnlJanusBaseGrid)).BeginInit();
			this.pnlJanusBaseGrid.SuspendLayout();
			((ISupportInitialize)(this.toolBarBaseMain)).BeginInit();
			this.toolBarBaseMain.SuspendLayout();
			((ISupportInitialize)(this.CommandBarBaseSetting)).BeginInit();
			((ISupportInitialize)(this.gbBaseVoucherStat)).BeginInit();
			this.gbBaseVoucherStat.SuspendLayout();
			((ISupportInitialize)(this.gbBaseCustomFields)).BeginInit();
			((ISupportInitialize)(this.PanelManagerMain)).BeginInit();
			this.SuspendLayout();
			// 
			// PanelContBaseBottom
			// 
			this.PanelContBaseBottom.Location = new Point(1, 2);
			this.PanelContBaseBottom.Size = new Size(541, 65);
			// 
			// pnlBaseControl
			// 
			this.pnlBaseControl.Controls.Add(this.edtPaymentWayOtherDesc);
			this.pnlBaseControl.Controls.Add(this.edtPaymentWayCode);
			this.pnlBaseControl.Controls.Add(this.edtDurationPayDays);
			this.pnlBaseControl.Controls.Add(this.chkInActive);
			this.pnlBaseControl.Controls.Add(this.edtPaymentWayDesc);
			this.pnlBaseControl.Size = new Size(541, 65);
			this.pnlBaseControl.Controls.SetChildIndex(this.edtPaymentWayDesc, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.chkInActive, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.edtDurationPayDays, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.edtPaymentWayCode, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.edtPaymentWayOtherDesc, 0);
			// 
			// pnlBaseBottom
			// 
			this.pnlBaseBottom.CaptionVisible = InheritableBoolean.False;
			this.pnlBaseBottom.Location = new Point(0, 235);
			this.pnlBaseBottom.Size = new Size(543, 68);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new Point(487, 0);
			this.pictureBox1.Size = new Size(56, 28);
			// 
			// pnlJanusBaseGridContainer
			// 
			this.pnlJanusBaseGridContainer.Size = new Size(543, 207);
			// 
			// pnlBaseMain
			// 
			this.pnlBaseMain.Size = new Size(543, 207);
			// 
			// MainGrid
			// 
			this.MainGrid.Size = new Size(543, 175);
			// 
			// pnlJanusBaseGrid
			// 
			this.pnlJanusBaseGrid.Location = new Point(0, 28);
			this.pnlJanusBaseGrid.Size = new Size(543, 207);
			// 
			// lblVoucherStatus
			// 
			this.lblVoucherStatus.Location = new Point(-1909, 9);
			this.lblVoucherStatus.Size = new Size(80, 13);
			// 
			// toolBarBaseMain
			// 
			this.toolBarBaseMain.Size = new Size(543, 28);
			// 
			// sbBaseMain
			// 
			this.sbBaseMain.Location = new Point(0, 347);
			this.sbBaseMain.Size = new Size(543, 23);
			// 
			// CommandBarBaseSetting
			// 
			this.CommandBarBaseSetting.Size = new Size(25, 28);
			// 
			// progressBaseMain
			// 
			this.progressBaseMain.Location = new Point(8, 239);
			this.progressBaseMain.Size = new Size(17, 12);
			// 
			// sbRefer
			// 
			this.sbRefer.Location = new Point(-1879, 13);
			// 
			// sbReferDet
			// 
			this.sbReferDet.Location = new Point(-1904, 13);
			// 
			// gbBaseVoucherStat
			// 
			this.gbBaseVoucherStat.Controls.Add(this.rbBuy);
			this.gbBaseVoucherStat.Controls.Add(this.rbSale);
			this.gbBaseVoucherStat.Size = new Size(543, 32);
			this.gbBaseVoucherStat.Visible = true;
			this.gbBaseVoucherStat.Controls.SetChildIndex(this.rbAllVoucher, 0);
			this.gbBaseVoucherStat.Controls.SetChildIndex(this.rbNormal, 0);
			this.gbBaseVoucherStat.Controls.SetChildIndex(this.rbDeleted, 0);
			this.gbBaseVoucherStat.Controls.SetChildIndex(this.rbSale, 0);
			this.gbBaseVoucherStat.Controls.SetChildIndex(this.rbBuy, 0);
			// 
			// rbDeleted
			// 
			this.rbDeleted.Location = new Point(-1661, 7);
			// 
			// rbNormal
			// 
			this.rbNormal.Location = new Point(-1548, 7);
			// 
			// rbAllVoucher
			// 
			this.rbAllVoucher.Location = new Point(-1466, 7);
			// 
			// gbBaseCustomFields
			// 
			this.gbBaseCustomFields.Location = new Point(0, 303);
			this.gbBaseCustomFields.Size = new Size(543, 44);
			// 
			// PanelManagerMain
			// 
			this.PanelManagerMain.PanelPadding.Bottom = 0;
			this.PanelManagerMain.PanelPadding.Left = 0;
			this.PanelManagerMain.PanelPadding.Right = 0;
			this.PanelManagerMain.PanelPadding.Top = 0;
			this.pnlBaseBottom.Id = new Guid("3a1f6c2e-8b4d-4e71-9c05-2d7e1b6a4f90");
			this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
			this.pnlJanusBaseGrid.Id = new Guid("b74e2d19-5c6a-4f83-a1e0-9d3c7f285b16");
			this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
			this.PanelManagerMain.BeginPanelInfo();
			this.PanelManagerMain.AddDockPanelInfo(new Guid("3a1f6c2e-8b4d-4e71-9c05-2d7e1b6a4f90"), PanelDockStyle.Bottom, new Size(543, 68), true);
			this.PanelManagerMain.AddDockPanelInfo(new Guid("b74e2d19-5c6a-4f83-a1e0-9d3c7f285b16"), PanelDockStyle.Fill, new Size(543, 207), true);
			this.PanelManagerMain.AddFloatingPanelInfo(new Guid("6e0d9a43-2f7b-4c18-8e5a-71b4c3d90f2a"), new Point(195, 476), new Size(200, 200), false);
			this.PanelManagerMain.AddFloatingPanelInfo(new Guid("c5287f1e-9a3d-4b60-b2f4-0e816d7a3c59"), new Point(327, 469), new Size(200, 200), false);
			this.PanelManagerMain.AddFloatingPanelInfo(new Guid("1d9b4e60-7c2a-4e95-a3f8-5b0c6e2d4a17"), new Point(-1, -1), new Size(-1, -1), false);
			this.PanelManagerMain.EndPanelInfo();
			// 
			// edtPaymentWayDesc
			// 
			this.edtPaymentWayDesc.AllowNegative = false;
			this.edtPaymentWayDesc.AllowNewline = true;
			this.edtPaymentWayDesc.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.edtPaymentWayDesc.CanShowBigTextEdit = true;
			this.edtPaymentWayDesc.CanShowCalculate = false;
			this.edtPaymentWayDesc.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.edtPaymentWayDesc.FloatCount = 4;
			this.edtPaymentWayDesc.Formul = "";
			this.edtPaymentWayDesc.IsCurency = false;
			this.edtPaymentWayDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.edtPaymentWayDesc.LabelText = "عنوان";
			this.edtPaymentWayDesc.LabelVisable = true;
			this.edtPaymentWayDesc.Location = new Point(129, 10);
			this.edtPaymentWayDesc.Name = "edtPaymentWayDesc";
			this.edtPaymentWayDesc.RightToLeft = RightToLeft.Yes;
			this.edtPaymentWayDesc.Size = new Size(175, 21);
			this.edtPaymentWayDesc.TabIndex = 9;
			this.edtPaymentWayDesc.TextType = CustomEdit.eTextType.String;
			this.edtPaymentWayDesc.Value = "";
			// 
			// chkInActive
			// 
			this.chkInActive.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.chkInActive.Location = new Point(328, 37);
			this.chkInActive.Name = "chkInActive";
			this.chkInActive.Size = new Size(61, 23);
			this.chkInActive.TabIndex = 28;
			this.chkInActive.Text = "غیرفعال";
			// 
			// edtDurationPayDays
			// 
			this.edtDurationPayDays.AllowNegative = false;
			this.edtDurationPayDays.AllowNewline = true;
			this.edtDurationPayDays.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.edtDurationPayDays.CanShowBigTextEdit = true;
			this.edtDurationPayDays.CanShowCalculate = false;
			this.edtDurationPayDays.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.edtDurationPayDays.FloatCount = 4;
			this.edtDurationPayDays.Formul = "";
			this.edtDurationPayDays.IsCurency = false;
			this.edtDurationPayDays.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.edtDurationPayDays.LabelText = "مدت";
			this.edtDurationPayDays.LabelVisable = true;
			this.edtDurationPayDays.Location = new Point(395, 39);
			this.edtDurationPayDays.Name = "edtDurationPayDays";
			this.edtDurationPayDays.RightToLeft = RightToLeft.Yes;
			this.edtDurationPayDays.Size = new Size(60, 21);
			this.edtDurationPayDays.TabIndex = 29;
			this.edtDurationPayDays.TextType = CustomEdit.eTextType.Integer;
			this.edtDurationPayDays.Value = "";
			// 
			// edtPaymentWayCode
			// 
			this.edtPaymentWayCode.AllowNegative = false;
			this.edtPaymentWayCode.AllowNewline = true;
			this.edtPaymentWayCode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.edtPaymentWayCode.CanShowBigTextEdit = true;
			this.edtPaymentWayCode.CanShowCalculate = false;
			this.edtPaymentWayCode.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.edtPaymentWayCode.FloatCount = 4;
			this.edtPaymentWayCode.Formul = "";
			this.edtPaymentWayCode.IsCurency = false;
			this.edtPaymentWayCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.edtPaymentWayCode.LabelText = "کد";
			this.edtPaymentWayCode.LabelVisable = true;
			this.edtPaymentWayCode.Location = new Point(395, 12);
			this.edtPaymentWayCode.Name = "edtPaymentWayCode";
			this.edtPaymentWayCode.RightToLeft = RightToLeft.Yes;
			this.edtPaymentWayCode.Size = new Size(60, 21);
			this.edtPaymentWayCode.TabIndex = 30;
			this.edtPaymentWayCode.TextType = CustomEdit.eTextType.String;
			this.edtPaymentWayCode.Value = "";
			// 
			// edtPaymentWayOtherDesc
			// 
			this.edtPaymentWayOtherDesc.AllowNegative = false;
			this.edtPaymentWayOtherDesc.AllowNewline = true;
			this.edtPaymentWayOtherDesc.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.edtPaymentWayOtherDesc.CanShowBigTextEdit = true;
			this.edtPaymentWayOtherDesc.CanShowCalculate = false;
			this.edtPaymentWayOtherDesc.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.edtPaymentWayOtherDesc.FloatCount = 4;
			this.edtPaymentWayOtherDesc.Formul = "";
			this.edtPaymentWayOtherDesc.IsCurency = false;
			this.edtPaymentWayOtherDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.edtPaymentWayOtherDesc.LabelText = "دیگر";
			this.edtPaymentWayOtherDesc.LabelVisable = true;
			this.edtPaymentWayOtherDesc.Location = new Point(129, 38);
			this.edtPaymentWayOtherDesc.Name = "edtPaymentWayOtherDesc";
			this.edtPaymentWayOtherDesc.RightToLeft = RightToLeft.Yes;
			this.edtPaymentWayOtherDesc.Size = new Size(175, 21);
			this.edtPaymentWayOtherDesc.TabIndex = 31;
			this.edtPaymentWayOtherDesc.TextType = CustomEdit.eTextType.String;
			this.edtPaymentWayOtherDesc.Value = "";
			// 
			// rbSale
			// 
			this.rbSale.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.rbSale.Checked = true;
			this.rbSale.Location = new Point(456, 6);
			this.rbSale.Name = "rbSale";
			this.rbSale.Size = new Size(84, 23);
			this.rbSale.TabIndex = 4;
			this.rbSale.TabStop = true;
			this.rbSale.Text = "فروش";
			this.rbSale.CheckedChanged += new EventHandler(this.rb_CheckedChanged);
			// 
			// rbBuy
			// 
			this.rbBuy.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.rbBuy.Location = new Point(365, 6);
			this.rbBuy.Name = "rbBuy";
			this.rbBuy.Size = new Size(84, 23);
			this.rbBuy.TabIndex = 5;
			this.rbBuy.Text = "خرید";
			this.rbBuy.CheckedChanged += new EventHandler(this.rb_CheckedChanged);
			// 
			// frmSalePayment
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(543, 370);
			this.Name = "frmSalePayment";
			this.Text = "روش های پرداخت";
			this.Controls.SetChildIndex(this.sbBaseMain, 0);
			this.Controls.SetChildIndex(this.gbBaseCustomFields, 0);
			this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
			this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
			this.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
			this.Controls.SetChildIndex(this.progressBaseMain, 0);
			((ISupportInitialize)(this.BottomRebar1)).EndInit();
			((ISupportInitialize)(this.LeftRebar1)).EndInit();
			((ISupportInitialize)(this.RightRebar1)).EndInit();
			this.PanelContBaseBottom.ResumeLayout(false);
			this.pnlBaseControl.ResumeLayout(false);
			this.pnlBaseControl.PerformLayout();
			((ISupportInitialize)(this.pnlBaseBottom)).EndInit();
			this.pnlBaseBottom.ResumeLayout(false);
			((ISupportInitialize)(this.CommandManagerBaseMain)).EndInit();
			((ISupportInitialize)(this.pictureBox1)).EndInit();
			((ISupportInitialize)(this.CommandBarBase)).EndInit();
			((ISupportInitialize)(this.CommandBarFromSetting)).EndInit();
			this.pnlJanusBaseGridContainer.ResumeLayout(false);
			this.pnlBaseMain.ResumeLayout(false);
			((ISupportInitialize)(this.pnlJanusBaseGrid)).EndInit();
			this.pnlJanusBaseGrid.ResumeLayout(false);
			((ISupportInitialize)(this.toolBarBaseMain)).EndInit();
			this.toolBarBaseMain.ResumeLayout(false);
			((ISupportInitialize)(this.CommandBarBaseSetting)).EndInit();
			((ISupportInitialize)(this.gbBaseVoucherStat)).EndInit();
			this.gbBaseVoucherStat.ResumeLayout(false);
			((ISupportInitialize)(this.gbBaseCustomFields)).EndInit();
			((ISupportInitialize)(this.PanelManagerMain)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
