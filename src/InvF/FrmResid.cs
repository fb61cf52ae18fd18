/*
 * Provides an inventory voucher form set up for the residue form type, built on the shared
 * inventory voucher base form. Each constructor that takes data runs InitForm, directly or through
 * another constructor. InitForm creates an InvVoucherHeader for this form type, uses it as both
 * the main object and the operation object, and then applies the designer layout. A
 * price-calculation checkbox appears according to the form state and the refer choice, and its
 * checked state is handed to the base as the detection-only value. When a new voucher is saved,
 * the selected voucher type supplies the voucher identity, and the operation entity id is found in
 * the voucher-type table by matching Tag1.
 */
#region

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.InvVoucher;
using CustomControls;
using DataApp;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Types;
using DateTime = System.DateTime;

#endregion

namespace InvF
{
    public class FrmResid : frmBaseInvVoucher
    {
        #region Fields

        /// <summary>
        /// Its checked state is what GetDetectionOnlyVal returns, and its visibility is changed
        /// only by the refer-choice handler and SetNewMode.
        /// </summary>
        private CustomCheckBox chkIsCalcPrice;
        private System.ComponentModel.IContainer components;

        #endregion

        #region Constructor

        /// <summary>
        /// Runs only the designer layout and does not call InitForm, so this constructor creates no
        /// header object.
        /// </summary>
        public FrmResid()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the (AData, HeaderId) constructor, so InitForm has already run when _IsRls is
        /// assigned.
        /// </summary>
        public FrmResid(TData AData, RialType IsRls, int HeaderId) : this(AData, HeaderId)
        {
            _IsRls = IsRls;
        }

        public FrmResid(TData AData, int HeaderId, int DetailId) : base(AData, HeaderId, DetailId)
        {
            InitForm();
        }

        public FrmResid(TData AData, int HeaderId) : base(AData, HeaderId)
        {
            InitForm();
        }

        public FrmResid(TData AData) : base(AData)
        {
            InitForm();
        }

        public FrmResid(TData AData, bool OnlyShowHeader, bool Tag1) : base(AData, OnlyShowHeader, Tag1)
        {
            InitForm();
        }

        public FrmResid(TData AData, int SourceVoucherTypeId, int DestVoucherTypeId, DataTable ReferSourceDT) :
            base(AData, SourceVoucherTypeId, DestVoucherTypeId, ReferSourceDT)
        {
            InitForm();
        }
        
        public FrmResid(TData AData, byte SettingState, int HeaderId, string Desc) : base(AData, HeaderId)
        {
            // A SettingState of 0 marks the form as a consume-center voucher; any other value
            // leaves the flag unchanged.
            if (SettingState == 0) _IsConsumeCenter = true;

            InitForm();

        }

        #endregion

        #region Methodes

        /// <summary>
        /// The constructors call this method, and it leaves _Main and _operationclass pointing at
        /// the same header object, so base operations act on this voucher header.
        /// </summary>
        protected void InitForm()
        {
            _Main = new InvVoucherHeader(FData.MiddleLayer);
            _Main.SetForFormType(FData.SessionId, eFormType.ResidueForm);
            _operationclass = _Main;
            cmdBasePreYearRiali.Visible = Janus.Windows.UI.InheritableBoolean.True;
            cmdRialyBuyFactor.Visible = Janus.Windows.UI.InheritableBoolean.True;
            // InitializeComponent runs after the header object and command visibility are set, so
            // the designer layout is applied on top of them.
            InitializeComponent();

        }

        protected override bool GetDetectionOnlyVal()
        {
            // The price-calculation checkbox state is what the base form receives as its
            // detection-only value.
            return chkIsCalcPrice.Checked;
        }

        /// <summary>
        /// Compares each row's Tag1 column with the selected voucher type key as integers; when
        /// several rows match, the first row in table order supplies InvOperation_Id.
        /// </summary>
        protected override int GetOperationEntityId()
        {
            var EntityRow = (from DataRow dr in _Main.GetVoucherTypeDt().AsEnumerable()
                where dr["Tag1"].ToInt() == sbVoucherType.KeyValue.ToInt()
                select dr)
                .FirstOrDefault();
            // Returns 0 when no voucher-type row has a Tag1 equal to the selected voucher type
            // key, so an unmatched or empty selection yields operation id 0 rather than throwing.
            return EntityRow == null ? 0 : EntityRow["InvOperation_Id"].ToInt();
        }

        protected override bool SaveChange(bool IsTempSave)
        {
            // The voucher identity is written only for a new voucher, before the base save runs,
            // so the base save persists it; editing an existing voucher keeps its stored identity.
            if (_formStat == eFormStat.fsNew)
                _Main.VoucherIdentityId.Value = sbVoucherType.Tag1;
            return base.SaveChange(IsTempSave);
        }

        private void cbReferFirstVoucher_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The price-calculation option is offered only for a new voucher whose
            // refer-to-first-voucher choice is at index 1; any other index or form state hides it.
            chkIsCalcPrice.Visible = _formStat == eFormStat.fsNew && cbReferFirstVoucher.SelectedIndex == 1;
        }

        protected override bool SetNewMode(bool CanChangeTabOnEmpty)
        {
            // Hidden on entering new mode so a checkbox left visible from a previous voucher does
            // not carry over until the refer choice is made again.
            chkIsCalcPrice.Visible = false;
            return base.SetNewMode(CanChangeTabOnEmpty);
        }

        #endregion

        #region Commands

        /// <summary>
        /// Releases the designer container's components only on an explicit dispose, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds chkIsCalcPrice to the header tab with Visible false and subscribes the refer-choice
        /// handler, which is the only code here that can make the checkbox visible.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmResid));
            this.chkIsCalcPrice = new CustomControls.CustomCheckBox();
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
            this.txtVoucherDesc.Location = new System.Drawing.Point(498, 80);
            // 
            // sbToStock
            // 
            this.sbToStock.Location = new System.Drawing.Point(498, 55);
            this.sbToStock.ShowDesc2 = true;
            // 
            // sbToTafsili
            // 
            this.sbToTafsili.Location = new System.Drawing.Point(334, 7);
            this.sbToTafsili.ShowDesc2 = true;
            // 
            // sbServiceGood
            // 
            this.sbServiceGood.ShowDesc2 = true;
            // 
            // addSubElementInv
            // 
            this.addSubElementInv.Location = new System.Drawing.Point(585, 0);
            // 
            // cbReferFirstVoucher
            // 
            this.cbReferFirstVoucher.Location = new System.Drawing.Point(850, 30);
            this.cbReferFirstVoucher.SelectedIndexChanged += new System.EventHandler(this.cbReferFirstVoucher_SelectedIndexChanged);
            // 
            // sbStock
            // 
            this.sbStock.Location = new System.Drawing.Point(498, 30);
            this.sbStock.ShowDesc2 = true;
            // 
            // sbVoucherType
            // 
            this.sbVoucherType.Location = new System.Drawing.Point(851, 5);
            // 
            // sbTafsili
            // 
            this.sbTafsili.Location = new System.Drawing.Point(498, 5);
            this.sbTafsili.ShowDesc2 = true;
            // 
            // sbStockCountHeader
            // 
            this.sbStockCountHeader.Location = new System.Drawing.Point(829, 30);
            this.sbStockCountHeader.ShowDesc2 = true;
            // 
            // sbLastYear
            // 
            this.sbLastYear.Location = new System.Drawing.Point(828, 30);
            this.sbLastYear.ShowDesc2 = true;
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Size = new System.Drawing.Size(1066, 124);
            // 
            // TabMain
            // 
            this.TabMain.Size = new System.Drawing.Size(1066, 124);
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Size = new System.Drawing.Size(1064, 417);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbReferDet, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.ErrorGrid, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.splitterError, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.DetailGrid, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbConsumeCenter, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbCostCenter, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbWorkStation, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbProject, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbProjectCenter, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbDetection, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbServiceGood, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbDetStock, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbDetTafsili, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbDetFifth, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbDetSixth, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbDetSeventh, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbDetailStatus, 0);
            // 
            // DetailGrid
            // 
            this.DetailGrid.Size = new System.Drawing.Size(1064, 200);
            // 
            // uiPanel2Container
            // 
            this.uiPanel2Container.Size = new System.Drawing.Size(1066, 124);
            this.uiPanel2Container.Controls.SetChildIndex(this.txtSumMab, 0);
            this.uiPanel2Container.Controls.SetChildIndex(this.txtSumQuantity, 0);
            this.uiPanel2Container.Controls.SetChildIndex(this.txtSumSecQuantity, 0);
            this.uiPanel2Container.Controls.SetChildIndex(this.txtSumVolume, 0);
            this.uiPanel2Container.Controls.SetChildIndex(this.addSubElementInv, 0);
            this.uiPanel2Container.Controls.SetChildIndex(this.txtSumKosorat, 0);
            this.uiPanel2Container.Controls.SetChildIndex(this.txtSumEzafat, 0);
            // 
            // ErrorGrid
            // 
            this.ErrorGrid.Size = new System.Drawing.Size(1064, 101);
            // 
            // TopRebar1
            // 
            this.TopRebar1.Size = new System.Drawing.Size(1066, 56);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer) (resources.GetObject("imageList1.ImageStream"));
            this.imageList1.Images.SetKeyName(0, "add_100px_1.png");
            this.imageList1.Images.SetKeyName(1, "edit_100px_2.png");
            this.imageList1.Images.SetKeyName(2, "disk_100px.png");
            this.imageList1.Images.SetKeyName(3, "checkmark_100px.png");
            this.imageList1.Images.SetKeyName(4, "change_100px.png");
            this.imageList1.Images.SetKeyName(5, "trash_100px.png");
            this.imageList1.Images.SetKeyName(6, "close_100px.png");
            this.imageList1.Images.SetKeyName(7, "undo_100px.png");
            this.imageList1.Images.SetKeyName(8, "back_100px.png");
            this.imageList1.Images.SetKeyName(9, "preview_100px.png");
            this.imageList1.Images.SetKeyName(10, "printer_100px_1.png");
            this.imageList1.Images.SetKeyName(11, "");
            this.imageList1.Images.SetKeyName(12, "");
            this.imageList1.Images.SetKeyName(13, "");
            this.imageList1.Images.SetKeyName(14, "");
            this.imageList1.Images.SetKeyName(15, "");
            // 
            // splitterError
            // 
            this.splitterError.Size = new System.Drawing.Size(1064, 3);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-5530, 9);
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
            this.sbRefer.Location = new System.Drawing.Point(851, 30);
            // 
            // tpHeader
            // 
            this.tpHeader.Controls.Add(this.chkIsCalcPrice);
            this.tpHeader.Size = new System.Drawing.Size(1064, 102);
            this.tpHeader.Controls.SetChildIndex(this.lblExportMess, 0);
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
            this.tpHeader.Controls.SetChildIndex(this.cbReferFirstVoucher, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtAccNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtSecondNum, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbLastYear, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbStockCountHeader, 0);
            this.tpHeader.Controls.SetChildIndex(this.chkIsCalcPrice, 0);
            // 
            // pnlHeader
            // 
            this.pnlHeader.Location = new System.Drawing.Point(0, 56);
            this.pnlHeader.Size = new System.Drawing.Size(1066, 128);
            // 
            // pnlDetail
            // 
            this.pnlDetail.Location = new System.Drawing.Point(0, 184);
            this.pnlDetail.Size = new System.Drawing.Size(1066, 419);
            // 
            // pnlSum
            // 
            this.pnlSum.Size = new System.Drawing.Size(1066, 128);
            // 
            // sbSelectReferHeader
            // 
            this.sbSelectReferHeader.Location = new System.Drawing.Point(828, 30);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-5307, 36);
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
            this.sbBaseMain.Size = new System.Drawing.Size(1066, 23);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlSum.Id = new System.Guid("327b90df-3c08-427f-9eda-059b10c7e7aa");
            this.PanelManagerMain.Panels.Add(this.pnlSum);
            this.pnlHeader.Id = new System.Guid("eec2fcf2-57c8-4b03-ae92-cd1cca17f304");
            this.PanelManagerMain.Panels.Add(this.pnlHeader);
            this.pnlDetail.Id = new System.Guid("f5f5e97a-4bfa-4624-b1c3-e40f255920ee");
            this.PanelManagerMain.Panels.Add(this.pnlDetail);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("327b90df-3c08-427f-9eda-059b10c7e7aa"),
                Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(1066, 128), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("eec2fcf2-57c8-4b03-ae92-cd1cca17f304"),
                Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(1066, 128), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("f5f5e97a-4bfa-4624-b1c3-e40f255920ee"),
                Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(1066, 419), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000000"),
                new System.Drawing.Point(544, 155), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("c704a193-0f41-4f81-8e60-946ff9ca8a1e"),
                new System.Drawing.Point(465, 403), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("a92e9854-7284-4de9-b783-1f68e202dfbf"),
                new System.Drawing.Point(592, 570), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("b1316954-e286-4972-8e9f-6861b4cfe3e9"),
                new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("fe390618-5152-431f-883f-236cfda706e5"),
                new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();

            // 
            // chkIsCalcPrice
            // 
            this.chkIsCalcPrice.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkIsCalcPrice.BackColor = System.Drawing.Color.Transparent;
            this.chkIsCalcPrice.Location = new System.Drawing.Point(898, 54);
            this.chkIsCalcPrice.Name = "chkIsCalcPrice";
            this.chkIsCalcPrice.Size = new System.Drawing.Size(104, 23);
            this.chkIsCalcPrice.TabIndex = 41;
            this.chkIsCalcPrice.Text = "محاسبه قیمت";
            this.chkIsCalcPrice.Visible = false;
            // 
            // FrmResid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1066, 754);
            this.Name = "FrmResid";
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
