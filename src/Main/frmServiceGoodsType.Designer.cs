using System;
using DataApp;
using BaseF2;
using Types;
using Janus.Windows.GridEX.EditControls;
using BaseOperationClass;
namespace Main
{
    public class frmServiceGoodsType : frmBasicSimple
    {
        BaseOperationClass.Common.ComSGType sgTypeOperation;

		private System.ComponentModel.IContainer components;
		private CustomControls.CustomEdit txtSGTypeDescL;
		private CustomControls.CustomEdit txtSGTypeDesc;
		private CustomControls.CustomCheckBox chkInActive;

		public frmServiceGoodsType(DataApp.TData AData) : base(AData)
		{
            this.InitializeComponent();
			this.sgTypeOperation = new BaseOperationClass.Common.ComSGType(this.FData.MiddleLayer);
			this.FOperationClass = sgTypeOperation;
			this.sgTypeOperation.AddRealation(this.sgTypeOperation.SGTypeDesc, this.txtSGTypeDesc, global::HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(13620));
			this.sgTypeOperation.AddRealation(this.sgTypeOperation.SGTypeDescL, this.txtSGTypeDescL, global::HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(13632));
			this.sgTypeOperation.AddRealation(this.sgTypeOperation.InActive, this.chkInActive, global::HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(13644));
			base.FOnOpenMainSp += new BaseF2.frmBasicSimple.TOnOpenMainSp(this.OpenMainTable);
		}

		private System.Data.DataTable OpenMainTable()
		{
			BaseOperationClass.TBaseOperation.TMethodInfo AMethodInfo = new BaseOperationClass.TBaseOperation.TMethodInfo(this.FData.MiddleLayer);
			this.sgTypeOperation.MainShow(this.FData.SessionId, AMethodInfo, this._ShowBaseInfoPlaceInfo);
			this.FOperationClass = sgTypeOperation;
			return this.sgTypeOperation.MainTable;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null)) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		void InitializeComponent()
		{
            this.txtSGTypeDesc = new CustomControls.CustomEdit();
            this.txtSGTypeDescL = new CustomControls.CustomEdit();
            this.chkInActive = new CustomControls.CustomCheckBox();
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
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Location = new System.Drawing.Point(1, 2);
            this.PanelContBaseBottom.Size = new System.Drawing.Size(569, 67);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.chkInActive);
            this.pnlBaseControl.Controls.Add(this.txtSGTypeDescL);
            this.pnlBaseControl.Controls.Add(this.txtSGTypeDesc);
            this.pnlBaseControl.Size = new System.Drawing.Size(569, 67);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtSGTypeDesc, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtSGTypeDescL, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.chkInActive, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBaseBottom.FloatingLocation = new System.Drawing.Point(175, 491);
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 261);
            this.pnlBaseBottom.Size = new System.Drawing.Size(571, 70);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(504, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(571, 233);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(571, 233);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(571, 201);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(571, 233);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-685, 7);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(571, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 375);
            this.sbBaseMain.Size = new System.Drawing.Size(571, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 265);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(-509, 13);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-534, 13);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(571, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(-291, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(-178, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(-96, 7);
            // 
            // gbBaseCustomFields
            // 
            this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 331);
            this.gbBaseCustomFields.Size = new System.Drawing.Size(571, 44);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid(global::HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(13662));
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid(global::HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(13738));
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(global::HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(13814)), global::Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(571, 70), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(global::HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(13890)), global::Janus.Windows.UI.Dock.PanelDockStyle.Right, new System.Drawing.Size(571, 233), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(global::HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(13966)), new System.Drawing.Point(175, 491), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(global::HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(14042)), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(global::HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(14118)), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // txtSGTypeDesc
            // 
            this.txtSGTypeDesc.AllowNegative = false;
            this.txtSGTypeDesc.AllowNewline = true;
            this.txtSGTypeDesc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtSGTypeDesc.CanShowBigTextEdit = true;
            this.txtSGTypeDesc.CanShowCalculate = false;
            this.txtSGTypeDesc.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtSGTypeDesc.FloatCount = 4;
            this.txtSGTypeDesc.Formul = "";
            this.txtSGTypeDesc.IsCurency = false;
            this.txtSGTypeDesc.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtSGTypeDesc.LabelText = global::HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(14194);
            this.txtSGTypeDesc.LabelVisable = true;
            this.txtSGTypeDesc.Location = new System.Drawing.Point(216, 10);
            this.txtSGTypeDesc.Name = global::HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(14204);
            this.txtSGTypeDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSGTypeDesc.Size = new System.Drawing.Size(213, 21);
            this.txtSGTypeDesc.TabIndex = 0;
            this.txtSGTypeDesc.TextType = CustomControls.CustomEdit.eTextType.None;
            this.txtSGTypeDesc.Value = "";
            // 
            // txtSGTypeDescL
            // 
            this.txtSGTypeDescL.AllowNegative = false;
            this.txtSGTypeDescL.AllowNewline = true;
            this.txtSGTypeDescL.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtSGTypeDescL.CanShowBigTextEdit = true;
            this.txtSGTypeDescL.CanShowCalculate = false;
            this.txtSGTypeDescL.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtSGTypeDescL.FloatCount = 4;
            this.txtSGTypeDescL.Formul = "";
            this.txtSGTypeDescL.IsCurency = false;
            this.txtSGTypeDescL.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtSGTypeDescL.LabelText = global::HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(14222);
            this.txtSGTypeDescL.LabelVisable = true;
            this.txtSGTypeDescL.Location = new System.Drawing.Point(216, 35);
            this.txtSGTypeDescL.Name = global::HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(14232);
            this.txtSGTypeDescL.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSGTypeDescL.Size = new System.Drawing.Size(211, 21);
            this.txtSGTypeDescL.TabIndex = 1;
            this.txtSGTypeDescL.TextType = CustomControls.CustomEdit.eTextType.None;
            this.txtSGTypeDescL.Value = "";
            // 
            // chkInActive
            // 
            this.chkInActive.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chkInActive.BackColor = System.Drawing.Color.Transparent;
            this.chkInActive.Location = new System.Drawing.Point(90, 8);
            this.chkInActive.Name = global::HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(14252);
            this.chkInActive.Size = new System.Drawing.Size(104, 23);
            this.chkInActive.TabIndex = 2;
            this.chkInActive.Text = global::HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(14278);
            // 
            // frmServiceGoodsType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(571, 398);
            this.Name = global::HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(14298);
            this.Text = global::HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(14340);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.gbBaseCustomFields, 0);
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
            this.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
            this.Controls.SetChildIndex(this.progressBaseMain, 0);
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
            this.ResumeLayout(false);
        }
    }
}
