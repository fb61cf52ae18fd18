/*
 * Sets up the buy variant of a form derived from FrmBaskol. The constructor taking AData attaches
 * a ComBaskol_Buy operation object, built from FData.MiddleLayer, to both _Baskol and
 * FOperationClass, then calls AddRelation. Both constructors run Init, which moves and resizes
 * controls inherited from the base form inside a suspended-layout block and registers two panels
 * with the Janus panel manager. Init creates no controls, so it relies on the base constructor,
 * which C# runs first, having already built them. Vertically, the toolbar, grid panel, bottom
 * panel, status strip and custom-fields group stack up to fill the 731-pixel client height.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass;
using DataApp;
using MHMiddle;

namespace BelmeTra
{
    /// <summary>
    /// Takes its controls, grid and toolbars from FrmBaskol and only changes their placement and
    /// the operation object, so every control Init touches must already be non-null when Init runs.
    /// </summary>
    public class FrmBaskol_Buy : FrmBaskol
    {
        #region

        /// <summary>
        /// Stays null unless a container is assigned to it; Dispose checks for null before
        /// disposing it.
        /// </summary>
        private IContainer components = null;

        #endregion
        #region << Constructor/Dispose >>
        /// <summary>
        /// Applies the layout only: no ComBaskol_Buy is created and AddRelation is not called, so
        /// _Baskol and FOperationClass keep whatever the base constructor left in them.
        /// </summary>
        public FrmBaskol_Buy()
        {
            Init();
        }

        /// <summary>
        /// base(AData) runs before this body, so the inherited controls exist before Init, and
        /// FData is read only after the base constructor has handled AData.
        /// </summary>
        public FrmBaskol_Buy(TData AData)
            : base(AData)
        {
            Init();
            // A new ComBaskol_Buy is built for each form from the middle layer held in FData.
            _Baskol = new BaseOperationClass.Common.ComBaskol_Buy(FData.MiddleLayer);
            // The same instance goes into both fields, so code working through FOperationClass and
            // code using _Baskol act on one object.
            FOperationClass = _Baskol;
            // Called last, after both fields hold the buy instance, so anything it reaches through
            // them sees ComBaskol_Buy rather than an earlier value.
            AddRelation();

        }

        /// <summary>
        /// Disposes the container only on an explicit dispose (disposing true), not from a
        /// finalizer; the base call runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Every change sits between BeginInit/SuspendLayout calls and matching
        /// EndInit/ResumeLayout calls at the end, so the many Location and Size assignments don't
        /// each start a layout pass; adding a control to only one of the two lists leaves it
        /// suspended or resumes something never suspended.
        /// </summary>
        void Init()
        {
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            // Only containers whose children are moved below are suspended here, and each is
            // resumed in the matching block at the end.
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
            // The form itself is suspended after its children and resumed last, so the child
            // suspensions sit inside the form-level one.
            this.SuspendLayout();
            // 
            // txtBarnamePureW
            // 
            this.txtBarnamePureW.Location = new System.Drawing.Point(213, 120);
            // 
            // txtBarnameFullW
            // 
            this.txtBarnameFullW.Location = new System.Drawing.Point(213, 93);
            // 
            // txtBarnameEmptyW
            // 
            this.txtBarnameEmptyW.Location = new System.Drawing.Point(213, 66);
            // 
            // txtBarnameNumber
            // 
            this.txtBarnameNumber.Location = new System.Drawing.Point(213, 12);
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(385, 120);
            // Hidden but still given a location, so it keeps its slot in the panel and reappears
            // there if Visible is set back to true.
            this.txtPrice.Visible = false;
            // 
            // txtPureW
            // 
            this.txtPureW.Location = new System.Drawing.Point(385, 147);
            // 
            // txtFullW
            // 
            this.txtFullW.Location = new System.Drawing.Point(385, 93);
            // 
            // txtEmptyW
            // 
            this.txtEmptyW.Location = new System.Drawing.Point(385, 66);
            // 
            // txtFullTime
            // 
            this.txtFullTime.Location = new System.Drawing.Point(429, 39);
            // 
            // txtEmptyTime
            // 
            this.txtEmptyTime.Location = new System.Drawing.Point(429, 12);
            // 
            // txtDesc
            // 
            this.txtDesc.Location = new System.Drawing.Point(567, 147);
            // 
            // sbGoods
            // 
            this.sbGoods.Location = new System.Drawing.Point(567, 120);
            // ShowDesc2 is turned on for sbGoods, sbCarDriver, sbTafsili and sbStock, which all
            // share the x = 567 column.
            this.sbGoods.ShowDesc2 = true;
            // 
            // sbCarDriver
            // 
            this.sbCarDriver.Location = new System.Drawing.Point(567, 93);
            this.sbCarDriver.ShowDesc2 = true;
            // 
            // sbTafsili
            // 
            this.sbTafsili.Location = new System.Drawing.Point(567, 66);
            this.sbTafsili.ShowDesc2 = true;
            // 
            // sbStock
            // 
            this.sbStock.Location = new System.Drawing.Point(567, 39);
            this.sbStock.ShowDesc2 = true;
            // 
            // txtVoucherDate
            // 
            this.txtVoucherDate.Location = new System.Drawing.Point(566, 12);
            // 
            // txtVoucherNumber
            // 
            this.txtVoucherNumber.Location = new System.Drawing.Point(726, 12);
            // 
            // txtBarnameDate
            // 
            this.txtBarnameDate.Location = new System.Drawing.Point(213, 39);
            // 
            // txtInvVoucherNumber
            // 
            this.txtInvVoucherNumber.Location = new System.Drawing.Point(43, 12);
            // 
            // txtSecUnit
            // 
            this.txtSecUnit.Location = new System.Drawing.Point(213, 147);
            // 
            // lblMab
            // 
            this.lblMab.Location = new System.Drawing.Point(-16, 44);
            // 
            // txtMab
            // 
            this.txtMab.Location = new System.Drawing.Point(14, 151);
            // txtMab, sbSalePayment and sbSaleType are shrunk to 23 x 21, and txtEmpty_H to 20 x
            // 21, far narrower than the other fields on the panel.
            this.txtMab.Size = new System.Drawing.Size(23, 21);
            // 
            // sbSalePayment
            // 
            this.sbSalePayment.Desc1With = 3;
            this.sbSalePayment.Location = new System.Drawing.Point(123, 151);
            this.sbSalePayment.Size = new System.Drawing.Size(23, 21);
            // 
            // sbSaleType
            // 
            this.sbSaleType.Desc1With = 3;
            this.sbSaleType.Location = new System.Drawing.Point(14, 132);
            this.sbSaleType.Size = new System.Drawing.Size(23, 21);
            // 
            // txtEmpty_H
            // 
            this.txtEmpty_H.Location = new System.Drawing.Point(17, 51);
            this.txtEmpty_H.Size = new System.Drawing.Size(20, 21);
            // 
            // txtFullW_H
            // 
            this.txtFullW_H.Location = new System.Drawing.Point(228, 44);
            // 
            // txtReferNumber
            // 
            this.txtReferNumber.Location = new System.Drawing.Point(43, 39);
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(899, 175);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Size = new System.Drawing.Size(899, 175);
            // Each SetChildIndex(x, 0) moves x to the front of pnlBaseControl.Controls and pushes
            // the earlier ones back, so these calls run from back to front: txtMab ends furthest
            // back of this set and txtSecUnit ends at index 0, drawn on top wherever controls
            // overlap. Changing the order of these lines changes which control covers another.
            this.pnlBaseControl.Controls.SetChildIndex(this.txtMab, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.lblMab, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbSaleType, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbSalePayment, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtFullW_H, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtEmpty_H, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtReferNumber, 0);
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
            this.pnlBaseControl.Controls.SetChildIndex(this.txtBarnameEmptyW, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtBarnameFullW, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtBarnamePureW, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtBarnameDate, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtInvVoucherNumber, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtSecUnit, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 464);
            // pnlBaseBottom spans y 464 to 664 (464 + 200); the toolbar's 28 plus the grid panel's
            // 436 also gives 464, so the two regions meet without overlapping.
            this.pnlBaseBottom.Size = new System.Drawing.Size(901, 200);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(834, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(901, 436);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(901, 436);
            // 
            // MainGrid
            // 
            this.MainGrid.Location = new System.Drawing.Point(0, 61);
            // Starting at y 61 with height 375 reaches 61 + 375 = 436, the bottom of its 436-high
            // container.
            this.MainGrid.Size = new System.Drawing.Size(901, 375);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            // Starts at y 28, right under the 28-high toolBarBaseMain, and its 436 height ends at
            // 464 where pnlBaseBottom begins.
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(901, 436);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(787, 9);
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(901, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 664);
            // The status strip runs from 664 to 687 (664 + 23), directly under pnlBaseBottom.
            this.sbBaseMain.Size = new System.Drawing.Size(901, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(9, 468);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(-112, 105);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-74, 132);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(901, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(614, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(727, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(809, 7);
            // 
            // gbBaseCustomFields
            // 
            this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 687);
            // Ends at 687 + 44 = 731, the ClientSize height set below.
            this.gbBaseCustomFields.Size = new System.Drawing.Size(901, 44);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Left = 0;
            // All four padding sides are zero, so the manager puts no gap around its panels.
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            // Each panel's Id is a Guid built from the string Class1.CLA returns, set before the
            // panel is added; new Guid throws FormatException if that string is not in a Guid
            // format. The floating entries further down pass the same CLA arguments as these two
            // lines.
            this.pnlBaseBottom.Id = new System.Guid(Class1.CLA("6B6FA6CC4C984A72AE35F3C2E70F7D3C3E7A537BCA4C714EBEA15B23F0110D63"));
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid(Class1.CLA("E5E880E91BFC44AFBC54F27B82220BFBD1DE0034DEDC49949E9972B8EBB7A3EB"));
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            // BeginPanelInfo and EndPanelInfo bracket the dock and floating entries; the Bottom
            // entry's 901 x 200 and the Fill entry's 901 x 436 match the sizes set on
            // pnlBaseBottom and pnlJanusBaseGrid.
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(Class1.CLA("CC93255DE0F64C1D9FD18BC11DFF21AE8E1DFFE9999C4B039B4275CDEBFB452E")), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(901, 200), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(Class1.CLA("BE603DB3DC30489DBAFED8FD6E35957520E773A8D86449CA8133ABA7B8C1FB7F")), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(901, 436), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(Class1.CLA("6B6FA6CC4C984A72AE35F3C2E70F7D3C3E7A537BCA4C714EBEA15B23F0110D63")), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(Class1.CLA("E5E880E91BFC44AFBC54F27B82220BFBD1DE0034DEDC49949E9972B8EBB7A3EB")), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(Class1.CLA("40CF63C11F0248D9B6DFF30ED1A83E76ECD1B45751DB47039A87EA2D63E88C16")), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // FrmBaskol_Buy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            // Width 901 matches the panels, and height is the stacked sum 28 + 436 + 200 + 23 + 44
            // = 731.
            this.ClientSize = new System.Drawing.Size(901, 731);
            this.Name = "FrmBaskol_Buy";
            // Same front-moving pattern as on pnlBaseControl: progressBaseMain, moved last, ends
            // at index 0 on top of the form's controls, and toolBarBaseMain ends furthest back of
            // this set.
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.gbBaseCustomFields, 0);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
            this.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
            this.Controls.SetChildIndex(this.progressBaseMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            // ResumeLayout(false) ends the suspension without forcing a layout pass;
            // pnlBaseControl then gets an explicit PerformLayout so its moved and reordered
            // children are laid out at once.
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
            // Closes the form-level SuspendLayout opened near the start of Init, again without an
            // immediate layout pass.
            this.ResumeLayout(false);
        }

    }
}
