/*
 * A sale variant of FrmBaskol: the data constructor swaps in a ComBaskol_Sell operation object,
 * shows txtMab and lblMab, then calls AddRelation. InitializeComponent only moves, resizes and
 * shows or hides inherited controls.
 */
using BaseOperationClass.Common;
using DataApp;
using System;
using System.Windows.Forms;

namespace BelmeTra
{
    public class FrmBaskol_Sell : FrmBaskol
    {
        private System.ComponentModel.IContainer components;

        [System.Diagnostics.DebuggerNonUserCode()]
        public FrmBaskol_Sell()
            : base()
        {
            this.InitializeComponent();
        }
        public FrmBaskol_Sell(TData AData)
            : base(AData)
        {
            InitializeComponent();
            // FData is read only after base(AData) has run, and the same object is stored as both
            // _Baskol and FOperationClass.
            _Baskol = new ComBaskol_Sell(FData.MiddleLayer);
            FOperationClass = _Baskol;
            txtMab.Visible = true;
            lblMab.Visible = true;
            this.AddRelation();
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Negative X positions such as -1213 and -1330 place controls outside the visible panel
        /// area.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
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
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseCustomFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // txtBarnamePureW
            // 
            this.txtBarnamePureW.Location = new System.Drawing.Point(-1213, 120);
            this.txtBarnamePureW.Visible = false;
            // 
            // txtBarnameFullW
            // 
            this.txtBarnameFullW.Location = new System.Drawing.Point(-1213, 93);
            this.txtBarnameFullW.Visible = false;
            // 
            // txtBarnameEmptyW
            // 
            this.txtBarnameEmptyW.Location = new System.Drawing.Point(-1213, 66);
            this.txtBarnameEmptyW.Visible = false;
            // 
            // txtBarnameNumber
            // 
            this.txtBarnameNumber.Location = new System.Drawing.Point(-1213, 12);
            this.txtBarnameNumber.Visible = false;
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(486, 148);
            // 
            // txtPureW
            // 
            this.txtPureW.Location = new System.Drawing.Point(486, 121);
            // 
            // txtFullW
            // 
            this.txtFullW.Location = new System.Drawing.Point(486, 94);
            // 
            // txtEmptyW
            // 
            this.txtEmptyW.Location = new System.Drawing.Point(486, 67);
            // 
            // txtFullTime
            // 
            this.txtFullTime.Location = new System.Drawing.Point(530, 40);
            // 
            // txtEmptyTime
            // 
            this.txtEmptyTime.Location = new System.Drawing.Point(530, 13);
            // 
            // txtDesc
            // 
            this.txtDesc.Location = new System.Drawing.Point(693, 148);
            // 
            // sbGoods
            // 
            this.sbGoods.Location = new System.Drawing.Point(693, 121);
            this.sbGoods.ShowDesc2 = true;
            // 
            // sbCarDriver
            // 
            this.sbCarDriver.Location = new System.Drawing.Point(693, 94);
            this.sbCarDriver.ShowDesc2 = true;
            // 
            // sbTafsili
            // 
            this.sbTafsili.Location = new System.Drawing.Point(693, 67);
            this.sbTafsili.ShowDesc2 = true;
            // 
            // sbStock
            // 
            this.sbStock.Location = new System.Drawing.Point(693, 40);
            this.sbStock.ShowDesc2 = true;
            // 
            // txtVoucherDate
            // 
            this.txtVoucherDate.Location = new System.Drawing.Point(692, 13);
            // 
            // txtVoucherNumber
            // 
            this.txtVoucherNumber.Location = new System.Drawing.Point(852, 13);
            // 
            // txtBarnameDate
            // 
            this.txtBarnameDate.Location = new System.Drawing.Point(-1213, 39);
            this.txtBarnameDate.Visible = false;
            // 
            // txtInvVoucherNumber
            // 
            this.txtInvVoucherNumber.Location = new System.Drawing.Point(63, 13);
            this.txtInvVoucherNumber.Size = new System.Drawing.Size(64, 21);
            // 
            // txtSecUnit
            // 
            this.txtSecUnit.Location = new System.Drawing.Point(309, 121);
            // 
            // lblMab
            // 
            this.lblMab.Location = new System.Drawing.Point(309, 153);
            // 
            // txtMab
            // 
            this.txtMab.Location = new System.Drawing.Point(339, 148);
            this.txtMab.Size = new System.Drawing.Size(141, 21);
            // 
            // sbSalePayment
            // 
            this.sbSalePayment.Desc1With = 160;
            this.sbSalePayment.Location = new System.Drawing.Point(202, 40);
            this.sbSalePayment.Size = new System.Drawing.Size(180, 21);
            // 
            // sbSaleType
            // 
            this.sbSaleType.Desc1With = 160;
            this.sbSaleType.Location = new System.Drawing.Point(202, 13);
            this.sbSaleType.Size = new System.Drawing.Size(180, 21);
            // 
            // txtEmpty_H
            // 
            this.txtEmpty_H.LabelText = "خالص کارت";
            this.txtEmpty_H.Location = new System.Drawing.Point(63, 148);
            this.txtEmpty_H.Size = new System.Drawing.Size(98, 21);
            this.txtEmpty_H.Visible = true;
            // 
            // txtFullW_H
            // 
            this.txtFullW_H.LabelText = "توزن و ثبت شده";
            this.txtFullW_H.Location = new System.Drawing.Point(63, 121);
            this.txtFullW_H.Size = new System.Drawing.Size(98, 21);
            this.txtFullW_H.Visible = true;
            // 
            // txtReferNumber
            // 
            this.txtReferNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReferNumber.Location = new System.Drawing.Point(63, 94);
            this.txtReferNumber.Size = new System.Drawing.Size(98, 21);
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(1040, 179);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Size = new System.Drawing.Size(1040, 179);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtReferNumber, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtFullW_H, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtEmpty_H, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbSaleType, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbSalePayment, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtMab, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.lblMab, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtSecUnit, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtInvVoucherNumber, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtVoucherNumber, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtVoucherDate, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbStock, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbTafsili, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbCarDriver, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbGoods, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtDesc, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtEmptyTime, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtFullTime, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtEmptyW, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtFullW, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtPureW, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtPrice, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtBarnameNumber, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtBarnameDate, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtBarnameEmptyW, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtBarnameFullW, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtBarnamePureW, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Size = new System.Drawing.Size(1042, 204);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(975, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(1042, 500);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(1042, 500);
            // 
            // MainGrid
            // 
            this.MainGrid.Location = new System.Drawing.Point(0, 61);
            this.MainGrid.Size = new System.Drawing.Size(1042, 439);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(1042, 500);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-653, 9);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(1042, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 732);
            this.sbBaseMain.Size = new System.Drawing.Size(1042, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(9, 532);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(-1330, 167);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-1330, 140);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(1042, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(-826, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(-713, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(-631, 7);
            // 
            // gbBaseCustomFields
            // 
            this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 755);
            this.gbBaseCustomFields.Size = new System.Drawing.Size(1042, 44);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("1e48e6b8-f705-481c-8c90-b0a59f66fa10");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("8ade1824-0fe3-44ab-8035-f20e629917aa");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("1e48e6b8-f705-481c-8c90-b0a59f66fa10"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(1042, 204), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("8ade1824-0fe3-44ab-8035-f20e629917aa"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(1042, 500), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("9f997eb3-fe06-4cf5-9277-d8914c488312"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("a64b1319-3052-4a34-a8a8-4a35ea23a17f"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("9698c337-2e02-4b58-9f71-58ad7f172880"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // frmBaskol_Sell
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1042, 799);
            this.Name = "frmBaskol_Sell";
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.gbBaseCustomFields, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseCustomFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
