/*
 * A voucher-entry form built on frmBaseInvVoucher that uses an InvEzafatKosorat operation object
 * as its main operation, with voucher identity 2010. Most constructors pass their arguments to a
 * matching base constructor and then call InitForm, which creates the operation object before
 * InitializeComponent repositions inherited controls and docks panels. Choosing a voucher type
 * switches which header search box, stock or tafsili, is visible.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using DataApp;
using CustomControls;
using Types;
using BaseOperationClass;
using BaseOperationClass.InvVoucher;

namespace InvF
{
    public class frmInvEzafatKosorat: frmBaseInvVoucher
    {
        #region Fields

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region LoadMethod

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public frmInvEzafatKosorat()
        {
            // Unlike the other constructors, this one skips InitForm, so it assigns no operation
            // object and no voucher identity.
            InitializeComponent();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public frmInvEzafatKosorat(global::DataApp.TData AData, global::Types.RialType IsRls, int HeaderId)
    : this(AData, HeaderId)
        {
            // The chained (AData, HeaderId) constructor has already run InitForm and
            // InitializeComponent, so _IsRls is set only after the form is fully built.
            _IsRls = IsRls;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public frmInvEzafatKosorat(global::DataApp.TData AData, int
        HeaderId, int DetailId) : base(AData, HeaderId, DetailId)
        {
            InitForm();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public frmInvEzafatKosorat(global::DataApp.TData AData, int
        HeaderId) : base(AData, HeaderId)
        {
            InitForm();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public frmInvEzafatKosorat(global::DataApp.TData AData) :
        base(AData)
        {
            InitForm();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public frmInvEzafatKosorat(global::DataApp.TData AData, bool
        OnlyShowHeader, bool Tag1) : base(AData, OnlyShowHeader, Tag1)
        {
            InitForm();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public frmInvEzafatKosorat(global::DataApp.TData AData, int
        SourceVoucherTypeId, int DestVoucherTypeId, global::System.Data.DataTable ReferSourceDT) :
        base(AData, SourceVoucherTypeId, DestVoucherTypeId, ReferSourceDT)
        {
            InitForm();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public frmInvEzafatKosorat(global::DataApp.TData AData, byte
        SettingState, int HeaderId, string Desc) : base(AData, HeaderId)
        {
            // Only a SettingState of 0 sets _IsConsumeCenter; any other value leaves it unchanged.
            if (SettingState == 0)
            {
                _IsConsumeCenter = true;
            }

            InitForm();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public frmInvEzafatKosorat
        (global::DataApp.TData AData, global::BaseOperationClass.TBaseMasterDetailOperation Operation, global::System.Data.DataTable DetailTable, global::System.Collections.Generic.List<global::Types.TAccInfo> ai, bool
        AccLock) : base(AData,
        Operation, DetailTable, ai, AccLock)
        {
            InitForm();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void InitForm()
        {
            // The base constructor runs before this body, so FData is available here. _Main and
            // _operationclass then refer to the same operation object.
            _Main = new global::BaseOperationClass.InvVoucher.InvEzafatKosorat(FData.MiddleLayer);
            _operationclass = _Main;

            _VoucherIdentityId = 2010;

            // This runs last, after the operation object and voucher identity are set.
            InitializeComponent();
        }
        #endregion

        #region Event Handlers
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void frmInvEzafatKosorat_Load(object sender, EventArgs e)
        {

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        private void sbVoucherType_Selected(object sender,
        SearchFormOutputData e)
        {
            // With no row selected, the handler returns early and both search boxes keep their
            // current visibility.
            if (e.SelectRowCount == 0)
            {
                return;
            }

            // Only the first selected row is read. For example, 1100 or 1101 shows sbStock and
            // hides sbTafsili, 1102 or 1103 does the reverse, and any other id such as 1104 hides
            // both.
            int voucherTypeId = Convert.ToInt32(e.SelectRow.Rows[0][_VoucherType.VoucherTypeID.GridFieldName]);
            this.sbStock.Visible = voucherTypeId == 1100 || voucherTypeId == 1101;
            this.sbTafsili.Visible = voucherTypeId == 1102 || voucherTypeId == 1103;
        }
        #endregion

        #region Designer

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Changes only inherited controls: it sets new positions and sizes and wires the Selected
        /// and Load handlers. sbTafsili starts hidden to match the default case in
        /// sbVoucherType_Selected. The three panels are each registered under a Guid, and
        /// AddDockPanelInfo docks them bottom, top and fill by that same Guid, so the Ids and dock
        /// entries must stay in step.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvEzafatKosorat));
            this.uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).BeginInit();
            this.TabMain.SuspendLayout();
            this.uiPanel1Container.SuspendLayout();
            this.uiPanel2Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.tpHeader.SuspendLayout();
            this.tpVoucherList.SuspendLayout();
            this.tpHeaderDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDetail)).BeginInit();
            this.pnlDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSum)).BeginInit();
            this.pnlSum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarDesign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOtherInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // txtVoucherDesc
            // 
            this.txtVoucherDesc.Location = new System.Drawing.Point(463, 80);
            this.txtVoucherDesc.Size = new System.Drawing.Size(316, 21);
            // 
            // sbToStock
            // 
            this.sbToStock.Location = new System.Drawing.Point(318, 55);
            this.sbToStock.ShowDesc2 = true;
            // 
            // sbToTafsili
            // 
            this.sbToTafsili.Location = new System.Drawing.Point(318, 80);
            this.sbToTafsili.ShowDesc2 = true;
            // 
            // sbServiceGood
            // 
            this.sbServiceGood.ShowDesc2 = true;
            // 
            // addSubElementInv
            // 
            this.addSubElementInv.Location = new System.Drawing.Point(-90, 0);
            this.addSubElementInv.Size = new System.Drawing.Size(388, 97);
            // 
            // cbReferFirstVoucher
            // 
            this.cbReferFirstVoucher.Location = new System.Drawing.Point(625, 30);
            // 
            // sbStock
            // 
            this.sbStock.Location = new System.Drawing.Point(318, 30);
            this.sbStock.ShowDesc2 = true;
            // 
            // sbVoucherType
            // 
            this.sbVoucherType.Location = new System.Drawing.Point(628, 5);
            this.sbVoucherType.Selected += new CustomControls.SearchBox.OnSelected(this.sbVoucherType_Selected);
            // 
            // txtAccNumber
            // 
            this.txtAccNumber.Location = new System.Drawing.Point(163, 80);
            // 
            // sbTafsili
            // 
            this.sbTafsili.Location = new System.Drawing.Point(318, 5);
            this.sbTafsili.ShowDesc2 = true;
            this.sbTafsili.Visible = false;
            // 
            // txtSecondNum
            // 
            this.txtSecondNum.Location = new System.Drawing.Point(163, 55);
            this.txtSecondNum.Visible = true;
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Size = new System.Drawing.Size(833, 124);
            // 
            // TabMain
            // 
            this.TabMain.Size = new System.Drawing.Size(833, 124);
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Size = new System.Drawing.Size(831, 314);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbDetailStatus, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbServiceGood, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbDetStock, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbDetTafsili, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbDetFifth, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbDetSixth, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbDetSeventh, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbDetection, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbConsumeCenter, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbCostCenter, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbWorkStation, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbProject, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbProjectCenter, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbReferDet, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.ErrorGrid, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.splitterError, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.DetailGrid, 0);
            // 
            // DetailGrid
            // 
            this.DetailGrid.Size = new System.Drawing.Size(831, 142);
            // 
            // uiPanel2Container
            // 
            this.uiPanel2Container.Size = new System.Drawing.Size(833, 98);
            this.uiPanel2Container.Controls.SetChildIndex(this.addSubElementInv, 0);
            this.uiPanel2Container.Controls.SetChildIndex(this.txtSumMab, 0);
            this.uiPanel2Container.Controls.SetChildIndex(this.txtSumQuantity, 0);
            this.uiPanel2Container.Controls.SetChildIndex(this.txtSumSecQuantity, 0);
            this.uiPanel2Container.Controls.SetChildIndex(this.txtSumVolume, 0);
            this.uiPanel2Container.Controls.SetChildIndex(this.txtSumKosorat, 0);
            this.uiPanel2Container.Controls.SetChildIndex(this.txtSumEzafat, 0);
            // 
            // ErrorGrid
            // 
            this.ErrorGrid.Location = new System.Drawing.Point(0, 145);
            this.ErrorGrid.Size = new System.Drawing.Size(831, 81);
            // 
            // TopRebar1
            // 
            this.TopRebar1.Size = new System.Drawing.Size(833, 56);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "Image0");
            this.imageList1.Images.SetKeyName(1, "Image1");
            this.imageList1.Images.SetKeyName(2, "Image2");
            this.imageList1.Images.SetKeyName(3, "Image3");
            this.imageList1.Images.SetKeyName(4, "Image4");
            this.imageList1.Images.SetKeyName(5, "Image5");
            this.imageList1.Images.SetKeyName(6, "Image6");
            this.imageList1.Images.SetKeyName(7, "Image7");
            this.imageList1.Images.SetKeyName(8, "Image8");
            this.imageList1.Images.SetKeyName(9, "Image9");
            this.imageList1.Images.SetKeyName(10, "Image10");
            this.imageList1.Images.SetKeyName(11, "");
            this.imageList1.Images.SetKeyName(12, "");
            this.imageList1.Images.SetKeyName(13, "");
            this.imageList1.Images.SetKeyName(14, "");
            // 
            // splitterError
            // 
            this.splitterError.Location = new System.Drawing.Point(0, 142);
            this.splitterError.Size = new System.Drawing.Size(831, 3);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-2823, 9);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.SetChildIndex(this.rbAllVoucher, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbTempSave, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbNormal, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbDeleted, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.txtVoucherCount, 0);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(628, 30);
            // 
            // tpHeader
            // 
            this.tpHeader.Size = new System.Drawing.Size(831, 102);
            this.tpHeader.Controls.SetChildIndex(this.txtSecondNum, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtAccNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.lblExportMess, 0);
            this.tpHeader.Controls.SetChildIndex(this.cbReferFirstVoucher, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbSelectReferHeader, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbRefer, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtVoucherNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtReferNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.dpVoucherDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.dpReferDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbTafsili, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbStock, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtVoucherDesc, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbVoucherType, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbToStock, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbToTafsili, 0);
            // 
            // pnlHeader
            // 
            this.pnlHeader.Location = new System.Drawing.Point(0, 56);
            this.pnlHeader.Size = new System.Drawing.Size(833, 128);
            // 
            // pnlDetail
            // 
            this.pnlDetail.Location = new System.Drawing.Point(0, 184);
            this.pnlDetail.Size = new System.Drawing.Size(833, 316);
            // 
            // pnlSum
            // 
            this.pnlSum.Location = new System.Drawing.Point(0, 500);
            this.pnlSum.Size = new System.Drawing.Size(833, 102);
            // 
            // sbSelectReferHeader
            // 
            this.sbSelectReferHeader.Location = new System.Drawing.Point(605, 30);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(240, 36);
            // 
            // CommandBarDesign
            // 
            this.CommandBarDesign.Location = new System.Drawing.Point(0, 28);
            // 
            // cbOtherInfo
            // 
            this.cbOtherInfo.Size = new System.Drawing.Size(25, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 602);
            this.sbBaseMain.Size = new System.Drawing.Size(833, 23);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlSum.Id = new System.Guid("a1b2c3d4-0000-4000-8000-000000000001");
            this.PanelManagerMain.Panels.Add(this.pnlSum);
            this.pnlHeader.Id = new System.Guid("a1b2c3d4-0000-4000-8000-000000000002");
            this.PanelManagerMain.Panels.Add(this.pnlHeader);
            this.pnlDetail.Id = new System.Guid("a1b2c3d4-0000-4000-8000-000000000003");
            this.PanelManagerMain.Panels.Add(this.pnlDetail);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("a1b2c3d4-0000-4000-8000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(833, 102), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("a1b2c3d4-0000-4000-8000-000000000002"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(833, 128), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("a1b2c3d4-0000-4000-8000-000000000003"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(833, 316), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("a1b2c3d4-0000-4000-8000-000000000001"), new System.Drawing.Point(544, 155), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("a1b2c3d4-0000-4000-8000-000000000002"), new System.Drawing.Point(465, 403), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("a1b2c3d4-0000-4000-8000-000000000003"), new System.Drawing.Point(592, 570), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("a1b2c3d4-0000-4000-8000-000000000004"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("a1b2c3d4-0000-4000-8000-000000000005"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // frmInvEzafatKosorat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(833, 625);
            this.Name = "frmInvEzafatKosorat";
            this.Text = "frmInvEzafatKosorat";
            this.Load += new System.EventHandler(this.frmInvEzafatKosorat_Load);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.TopRebar1, 0);
            this.Controls.SetChildIndex(this.pnlSum, 0);
            this.Controls.SetChildIndex(this.pnlHeader, 0);
            this.Controls.SetChildIndex(this.pnlDetail, 0);
            this.uiPanel0Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.uiPanel1Container.ResumeLayout(false);
            this.uiPanel1Container.PerformLayout();
            this.uiPanel2Container.ResumeLayout(false);
            this.uiPanel2Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.tpHeader.ResumeLayout(false);
            this.tpHeader.PerformLayout();
            this.tpVoucherList.ResumeLayout(false);
            this.tpHeaderDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDetail)).EndInit();
            this.pnlDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSum)).EndInit();
            this.pnlSum.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarDesign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOtherInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
