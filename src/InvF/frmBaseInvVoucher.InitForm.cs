/*
 * Sets up the inventory voucher form. InitForm builds one middle-layer data class per lookup
 * control, points each control at that class's grid, key field, description fields and fill
 * method, and wires the grid and form events. The other methods run later with a voucher type or
 * identity id and switch control visibility, captions, price columns and request-only detail
 * columns. frmBaseInvVoucher_Shown reapplies column visibility in export mode, and ProcessCmdKey
 * toggles a debug flag from the keyboard. Every data class is built from FData.MiddleLayer, so
 * FData must be assigned before InitForm runs.
 */
using System;
using System.Collections.Generic;
using V4QsTRZi5MktxENTxj;
using System.Windows.Forms;
using DataApp;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using Janus.Windows.GridEX;
using CustomControls;
using BaseOperationClass;
using BaseOperationClass.Common;
using Types;
using BaseOperationClass.InvVoucher;
using BaseOperationClass.Inv;
using BaseOperationClass.Accounting;
using System.Reflection;
using BaseF2;
using Janus.Windows.GridEX.EditControls;

namespace InvF
{
    public partial class frmBaseInvVoucher : frmMasterDetail
    {
        /// <summary>
        /// Builds the form's controls and then configures each lookup control. Each block follows
        /// one pattern: create a data class on FData.MiddleLayer, then hand the control its
        /// SetDataGrid, KeyFieldName, Desc1FieldName/Desc2FieldName, and where given a
        /// MethodGetData or MethodExcelGetData fill method and a NewRecordClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void InitForm()
        {
            // Must come first, because every statement below dereferences designer-created
            // controls such as sbServiceGood, DetailGrid and GridList.
            InitializeComponent();
            Shown += frmBaseInvVoucher_Shown;
            // This is the only place sbServiceGood.ReOpenDataTable is set; the later sbServiceGood
            // block leaves it alone. When the system setting IsManualGoodsRefresh is true, the
            // goods table is not reopened.
            sbServiceGood.ReOpenDataTable = !FData.SysSetting.CommonSystem.IsManualGoodsRefresh;
            _ScanWithArchive = true;
            ShowOtherInfoButton = true;
            ButtonRalbetoClick += btnInvCarryToTransfer_Click;


            addSubElementInv.AData = FData;

            _LastYearInfo = new ComYear(FData.MiddleLayer);
            _StockCountHeaderInfo = new InvStockCountHeader(FData.MiddleLayer);
            OpenDetail += AfterDetailOpen;

            _ServiceGoodsInfo = new ServiceGoods(FData.MiddleLayer);
            _ComUnitSedInfo = new ComUnitSec(FData.MiddleLayer);


            _VoucherType = new ComVoucherType(FData.MiddleLayer);
            _CommonInfo = new CommonInfo(FData.MiddleLayer, CommonInfo.TCommonType.Stock);
            // Unlike the other data classes, this one is also called at once with the session id
            // while the form is being initialised.
            _CommonInfo.MainShow(FData.SessionId);
            _ComPropertyInfo = new ComProperty(FData.MiddleLayer);
            // _operationclass and _Main refer to the same object afterwards, so work done through
            // either one acts on the voucher's main operation class.
            _operationclass = _Main;

            // sbDetection has no fill method and always reopens its table; its key and first
            // description come from DetectionId and Field1.
            inv_Detection = new InvDetection(FData.MiddleLayer);
            sbDetection.SetDataGrid = inv_Detection.SetDataGrid1;
            sbDetection.KeyFieldName = inv_Detection.DetectionId.GridFieldName;
            sbDetection.Desc1FieldName = inv_Detection.Field1.GridFieldName;
            sbDetection.ReOpenDataTable = true;

            _ComConsumeCentersInfo = new ComConsumeCenters(FData.MiddleLayer);
            sbConsumeCenter.MethodGetData = FillConsumeCenters;
            sbConsumeCenter.SetDataGrid = _ComConsumeCentersInfo.SetDataGrid1;
            sbConsumeCenter.KeyFieldName = _ComConsumeCentersInfo.ConsumeCenterID.GridFieldName;
            sbConsumeCenter.Desc1FieldName = _ComConsumeCentersInfo.ConsumeCenterDesc.GridFieldName;
            sbConsumeCenter.ReOpenDataTable = true;
            sbConsumeCenter.NewRecordClass = _ComConsumeCentersInfo;
            // sbVoucherType is bound to the _VoucherType instance created here, not the one
            // created a few lines above, because this assignment replaces the field before
            // binding.
            _VoucherType = new ComVoucherType(FData.MiddleLayer);
            sbVoucherType.SetDataGrid = _VoucherType.SetDataGrid1;
            sbVoucherType.KeyFieldName = _VoucherType.VoucherTypeID.GridFieldName;
            sbVoucherType.Desc1FieldName = _VoucherType.CustomText.GridFieldName;

            _ReferStockInfo = new ComStock(FData.MiddleLayer);
            sbStock.MethodGetData = FillStocks;
            sbStock.SetDataGrid = _ReferStockInfo.SetDataGrid1;
            sbStock.KeyFieldName = _ReferStockInfo.StockID.GridFieldName;
            sbStock.Desc1FieldName = _ReferStockInfo.StockCode.GridFieldName;
            sbStock.Desc2FieldName = _ReferStockInfo.StockDesc.GridFieldName;
            sbStock.NewRecordClass = _ReferStockInfo;

            // The destination stock control gets its own ComStock instance and its own fill method
            // (FillStocksReq), so its grid state is kept apart from sbStock.
            _DetReferStockInfo = new ComStock(FData.MiddleLayer);
            sbToStock.MethodGetData = FillStocksReq;
            sbToStock.SetDataGrid = _DetReferStockInfo.SetDataGrid1;
            sbToStock.KeyFieldName = _DetReferStockInfo.StockID.GridFieldName;
            sbToStock.Desc1FieldName = _DetReferStockInfo.StockCode.GridFieldName;
            sbToStock.Desc2FieldName = _DetReferStockInfo.StockDesc.GridFieldName;
            sbToStock.NewRecordClass = _DetReferStockInfo;


            _AccTafsili = new AccTafsili(FData.MiddleLayer);
            sbTafsili.SetDataGrid = _AccTafsili.SetDataGrid1;
            sbTafsili.KeyFieldName = _AccTafsili.TafsiliId.GridFieldName;
            sbTafsili.Desc1FieldName = _AccTafsili.TafsiliCode.GridFieldName;
            sbTafsili.Desc2FieldName = _AccTafsili.TafsiliDesc.GridFieldName;
            sbTafsili.NewRecordClass = _AccTafsili;

            // sbTafsili and sbToTafsili use separate AccTafsili instances. Only sbToTafsili is
            // given a fill method, FillPersonCompanyTafsili.
            _DetAccTafsili = new AccTafsili(FData.MiddleLayer);
            sbToTafsili.MethodGetData = FillPersonCompanyTafsili;
            sbToTafsili.SetDataGrid = _DetAccTafsili.SetDataGrid1;
            sbToTafsili.KeyFieldName = _DetAccTafsili.TafsiliId.GridFieldName;
            sbToTafsili.Desc1FieldName = _DetAccTafsili.TafsiliCode.GridFieldName;
            sbToTafsili.Desc2FieldName = _DetAccTafsili.TafsiliDesc.GridFieldName;
            sbToTafsili.NewRecordClass = _DetAccTafsili;

            _ServiceGoodsInfo = new ServiceGoods(FData.MiddleLayer);
            sbServiceGood.MethodGetData = FillServiceGoods;
            sbServiceGood.SetDataGrid = _ServiceGoodsInfo.SetDataGrid1;
            sbServiceGood.KeyFieldName = _ServiceGoodsInfo.ServiceGoodsId.GridFieldName;
            sbServiceGood.Desc1FieldName = _ServiceGoodsInfo.ServiceGoodsCode.GridFieldName;
            sbServiceGood.Desc2FieldName = _ServiceGoodsInfo.ServiceGoodsDesc.GridFieldName;
            sbServiceGood.NewRecordClass = _ServiceGoodsInfo;

            _ComUnitSedInfo = new ComUnitSec(FData.MiddleLayer);
            sbUnit.SetDataGrid = _ComUnitSedInfo.SetDataGrid1;
            sbUnit.KeyFieldName = _ComUnitSedInfo.UnitSecID.GridFieldName;
            sbUnit.Desc1FieldName = _ComUnitSedInfo.SecUnitDesc.GridFieldName;
            sbUnit.ReOpenDataTable = true;
            sbUnit.NewRecordClass = _ComUnitSedInfo;

            // Tree mode for cost centers: rows link by ID (parent) to TreeFatherID (child), and
            // CostCenterCode is the column that expands. The selected key is FatherId and the
            // description is FatherDesc, not the row's own ID.
            _ComCostCenterInfo = new ComCostCenter(FData.MiddleLayer);
            sbCostCenter.MethodGetData = FillCostCenter;
            sbCostCenter.SetDataGrid = _ComCostCenterInfo.SetDataGrid1;
            sbCostCenter.KeyFieldName = _ComCostCenterInfo.FatherId.GridFieldName;
            sbCostCenter.Desc1FieldName = _ComCostCenterInfo.FatherDesc.GridFieldName;
            sbCostCenter.TreeModeOption.ChildDataMember = _ComCostCenterInfo.TreeFatherID.GridFieldName;
            sbCostCenter.TreeModeOption.ExpandColumnDataMember = _ComCostCenterInfo.CostCenterCode.GridFieldName;
            sbCostCenter.TreeModeOption.ParentDataMember = _ComCostCenterInfo.ID.GridFieldName;
            sbCostCenter.ReOpenDataTable = true;

            sbCostCenter.NewRecordClass = _ComCostCenterInfo;

            // The work-station control is given only an Excel fill method and the reopen flag
            // here; _ComWorkStationInfo is not bound to it.
            _ComWorkStationInfo = new ComCostCenter(FData.MiddleLayer);
            sbWorkStation.ReOpenDataTable = true;
            sbWorkStation.MethodExcelGetData = FillCostCenterWorkStation;

            // Same tree layout as cost centers: ProjectId is the parent member, ProjectFatherId
            // the child, ProjectCode expands, and FatherId/FatherDesc are the key and description.
            _ComProjectInfo = new ComProject(FData.MiddleLayer);
            sbProject.MethodGetData = FillProject;
            sbProject.SetDataGrid = _ComProjectInfo.SetDataGrid1;
            sbProject.KeyFieldName = _ComProjectInfo.FatherId.GridFieldName;
            sbProject.Desc1FieldName = _ComProjectInfo.FatherDesc.GridFieldName;
            sbProject.TreeModeOption.ChildDataMember = _ComProjectInfo.ProjectFatherId.GridFieldName;
            sbProject.TreeModeOption.ExpandColumnDataMember = _ComProjectInfo.ProjectCode.GridFieldName;
            sbProject.TreeModeOption.ParentDataMember = _ComProjectInfo.ProjectId.GridFieldName;
            sbProject.ReOpenDataTable = true;

            _ComProjectCenterInfo = new ComProject(FData.MiddleLayer);
            sbProjectCenter.ReOpenDataTable = true;

            // sbDetStock is keyed by StockID with StockDesc as its description, and GetCheque
            // fills it.
            _ReferDetStockInfo = new ComStock(FData.MiddleLayer);
            sbDetStock.MethodGetData = GetCheque;
            sbDetStock.SetDataGrid = _ReferDetStockInfo.SetDataGrid1;
            sbDetStock.NewRecordClass = _ReferDetStockInfo;
            sbDetStock.KeyFieldName = _ReferDetStockInfo.StockID.GridFieldName;
            sbDetStock.Desc1FieldName = _ReferDetStockInfo.StockDesc.GridFieldName;

            // These four detail lookups share one setup. Each has its own AccTafsili limited to
            // the TafsiliCode and TafsiliDesc fields, keyed by the class's KeyFieldName, described
            // by TafsiliDesc.FieldName, and filled through a distinct Excel fill method.
            _DetAccTafsili5 = new AccTafsili(FData.MiddleLayer);
            _DetAccTafsili5.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() { _DetAccTafsili5.TafsiliCode, _DetAccTafsili5.TafsiliDesc });
            sbDetTafsili.NewRecordClass = _DetAccTafsili5;
            sbDetTafsili.SetDataGrid = _DetAccTafsili5.SetDataGrid1;
            sbDetTafsili.KeyFieldName = _DetAccTafsili5.KeyFieldName;
            sbDetTafsili.Desc1FieldName = _DetAccTafsili5.TafsiliDesc.FieldName;
            sbDetTafsili.MethodExcelGetData = FillTafsiliDoc;
            sbDetTafsili.ReOpenDataTable = true;


            _DetAccTafsili6 = new AccTafsili(FData.MiddleLayer);
            _DetAccTafsili6.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() { _DetAccTafsili6.TafsiliCode, _DetAccTafsili6.TafsiliDesc });
            sbDetFifth.NewRecordClass = _DetAccTafsili6;
            sbDetFifth.SetDataGrid = _DetAccTafsili6.SetDataGrid1;
            sbDetFifth.KeyFieldName = _DetAccTafsili6.KeyFieldName;
            sbDetFifth.Desc1FieldName = _DetAccTafsili6.TafsiliDesc.FieldName;
            sbDetFifth.MethodExcelGetData = FillTafsiliDocDetail;
            sbDetFifth.ReOpenDataTable = true;

            _DetAccTafsili7 = new AccTafsili(FData.MiddleLayer);
            _DetAccTafsili7.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() { _DetAccTafsili7.TafsiliCode, _DetAccTafsili7.TafsiliDesc });
            sbDetSixth.NewRecordClass = _DetAccTafsili7;
            sbDetSixth.SetDataGrid = _DetAccTafsili7.SetDataGrid1;
            sbDetSixth.KeyFieldName = _DetAccTafsili7.KeyFieldName;
            sbDetSixth.Desc1FieldName = _DetAccTafsili7.TafsiliDesc.FieldName;
            sbDetSixth.MethodExcelGetData = FillTafsiliDet;
            sbDetSixth.ReOpenDataTable = true;

            _DetAccTafsili8 = new AccTafsili(FData.MiddleLayer);
            _DetAccTafsili8.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() { _DetAccTafsili8.TafsiliCode, _DetAccTafsili8.TafsiliDesc });
            sbDetSeventh.NewRecordClass = _DetAccTafsili8;
            sbDetSeventh.SetDataGrid = _DetAccTafsili8.SetDataGrid1;
            sbDetSeventh.KeyFieldName = _DetAccTafsili8.KeyFieldName;
            sbDetSeventh.Desc1FieldName = _DetAccTafsili8.TafsiliDesc.FieldName;
            sbDetSeventh.MethodExcelGetData = FillTafsiliDetail;
            sbDetSeventh.ReOpenDataTable = true;

            // A second CommonInfo of type DetailStatus backs sbDetailStatus, separate from the
            // Stock-type _CommonInfo above.
            _ReferInfo = new CommonInfo(FData.MiddleLayer, CommonInfo.TCommonType.DetailStatus);
            sbDetailStatus.MethodGetData = FillCommonInfo;
            sbDetailStatus.SetDataGrid = _ReferInfo.SetDataGrid1;
            sbDetailStatus.KeyFieldName = _ReferInfo.CommonId.GridFieldName;
            sbDetailStatus.Desc1FieldName = _ReferInfo.CommonDesc.GridFieldName;

            #region Grid
            // Grid wiring: cell edits go to BaseFrm_CellEdited, a current-cell change runs
            // ScmdPropertyManagement_Click, row changes go to DetailGrid_Event_AddRow, and rows
            // are formatted by DetailGrid_LoadingRow.
            GridList.gridMain.FilterApplied += GridList_FilterApplied;
            DetailGrid.stringGrid.ChangedAnyValue += BaseFrm_CellEdited;
            DetailGrid.GridCurrentCellChanged += ScmdPropertyManagement_Click;
            DetailGrid.stringGrid.SelectedBox += DetailGrid_SelectedBox;

            DetailGrid.RowChanged += DetailGrid_Event_AddRow;

            // Runs once the detail grid handlers are attached, so any grid changes it makes are
            // seen by those handlers.
            this.ShowHideStock();

            DetailGrid.FormattingRow += DetailGrid_LoadingRow;
            ShowAccForm = true;
            ShowAttachButton = true;
            #endregion Grid
        }

        /// <summary>
        /// Handler attached in InitForm. Outside export mode it does nothing. In export mode it
        /// reapplies detail column and detection visibility after the form is on screen.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void frmBaseInvVoucher_Shown(object sender, EventArgs e)
        {
            if (_ExportMode)
            {
                this.SetColumnVisible(DetailGrid);
                this.SetDetectionVisible();
            }
        }


        /// <summary>
        /// Ctrl+Shift+Alt+D flips _IsComDebugMode on each press. The key is still passed to the
        /// base class, so other handling of it goes on as usual.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Only the Windows key-down message (0x100, WM_KEYDOWN) is checked, so a key held or
            // released does not toggle the flag a second time.
            if (msg.Msg == 0x100)
                if (keyData == ((Keys.D | Keys.Shift | Keys.Control | Keys.Alt)))
                {
                    _IsComDebugMode = !_IsComDebugMode;
                }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Sets header control visibility and captions from the voucher type. Example: for 5001,
        /// sbRefer and sbSelectReferHeader show, sbLastYear and cbReferFirstVoucher hide, sbTafsili
        /// hides, sbToStock shows, and both stock captions come from 5278/5318. On frmInvRequest
        /// the last block then hides sbToStock and shows sbTafsili.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void ChangeLabel(int VoucherTypeId)
        {
            sbRefer.Visible = !(VoucherTypeId == 1000);
            sbSelectReferHeader.Visible = sbRefer.Visible;
            // For type 1000 the refer controls hide and the last-year controls show. For every
            // other type it is the reverse.
            sbLastYear.Visible = cbReferFirstVoucher.Visible = !sbRefer.Visible;
            sbTafsili.Visible = !(VoucherTypeId).ExistIN(1000, 5000, 5001);
            sbToStock.Visible = (VoucherTypeId).ExistIN(5000, 5001);

            // Only one caption branch runs. The 12000, 12001 and 6004 branches leave sbStock's
            // caption as it was, and 6004 also leaves sbTafsili's.
            if (((int)VoucherTypeId).ExistIN(5000))
            {
                sbStock.LabelText = xV81tgy5ej629n4OxK.xhanSwcQjM(5200);
                sbToStock.LabelText = xV81tgy5ej629n4OxK.xhanSwcQjM(5238);

            }
            else
                if (VoucherTypeId == 5001)
            {
                sbStock.LabelText = xV81tgy5ej629n4OxK.xhanSwcQjM(5278);
                sbToStock.LabelText = xV81tgy5ej629n4OxK.xhanSwcQjM(5318);
            }
            else
                if (VoucherTypeId == 12000)
            {
                sbTafsili.LabelText = xV81tgy5ej629n4OxK.xhanSwcQjM(5356);
                sbToTafsili.LabelText = xV81tgy5ej629n4OxK.xhanSwcQjM(5382);
            }
            else
                if (VoucherTypeId == 12001)
            {
                sbTafsili.LabelText = xV81tgy5ej629n4OxK.xhanSwcQjM(5410);
                sbToTafsili.LabelText = xV81tgy5ej629n4OxK.xhanSwcQjM(5438);
            }
            else
                  if (VoucherTypeId == 6004)
            {
                sbToStock.LabelText = xV81tgy5ej629n4OxK.xhanSwcQjM(5464);

            }
            else
            {
                sbStock.LabelText = xV81tgy5ej629n4OxK.xhanSwcQjM(5504);
                sbTafsili.LabelText = xV81tgy5ej629n4OxK.xhanSwcQjM(5518);
            }

            // On request forms this replaces the visibility set above. sbToStock shows only for
            // 6004, and sbTafsili shows for every type except 6004.
            if ((this) is frmInvRequest)
            {
                sbToStock.Visible = VoucherTypeId == 6004;
                sbTafsili.Visible = !(VoucherTypeId == 6004);
            }
            // Negative entry in this detail column is allowed only when the type is 7010. Every
            // other type turns it off again.
            DetailGrid.stringGrid[xV81tgy5ej629n4OxK.xhanSwcQjM(5540)]
                .AllowNegative = VoucherTypeId == 7010;
        }

        /// <summary>
        /// When the identity id is 2006, nothing changes. Otherwise the stock code and description
        /// show either in the header or in the detail, never both, depending on
        /// IsSelectStockFromDetail().
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void ShowhideVoucherList()
        {
            if ((_VoucherIdentityId) != 2006)
            {
                _Main.StockCode.Visible = !IsSelectStockFromDetail();
                _Main.StockDesc.Visible = !IsSelectStockFromDetail(); ;

                _Main.Detail.DetStockCode.Visible = IsSelectStockFromDetail();
                _Main.Detail.DetStockDesc.Visible = IsSelectStockFromDetail();
            }
        }

        /// <summary>
        /// Shows and locks the price columns. Example: DBNoRial false, identity 2006, session
        /// UserRlsType 1, _IsRls 0, PricingInMethod true gives true. Price, EstimatePrice, RowMab
        /// and txtSumMab become visible, _PricingMethod is true, and Price and RowMab become
        /// read-only.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void SetRialType(bool PricingInMethod)
        {
            bool IsRial = FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserRlsType != 0;
            bool _IsRls = (int)this._IsRls != 0;
            CustomControls.ColumnInfo Price = DetailGrid.stringGrid[_Main.Detail.Price.GridFieldName];
            CustomControls.ColumnInfo EstimatePrice = DetailGrid.stringGrid[_Main.Detail.EstimatePrice.GridFieldName];
            CustomControls.ColumnInfo Tbl_InvVoucherDetailcol_InvoiceRow = DetailGrid.stringGrid[_Main.Detail.RowMab.GridFieldName];
            // The same result is stored in _PricingMethod, so code that reads it later follows
            // what this call decided.
            Tbl_InvVoucherDetailcol_InvoiceRow.Visable = EstimatePrice.Visable = Price.Visable = txtSumMab.Visible = _PricingMethod = (!FData.SysSetting.InvSetting.DBNoRial && (_VoucherIdentityId != 2001) && (IsRial && (_IsRls || PricingInMethod)));

            // Read-only uses the same condition without the DBNoRial test. So when DBNoRial is
            // set, the columns are hidden but can still be marked read-only.
            Tbl_InvVoucherDetailcol_InvoiceRow.ReadOnly = Price.ReadOnly = (_VoucherIdentityId != 2001 && (IsRial && (_IsRls || PricingInMethod)));
            // This runs last, so the EstimatePrice column stays hidden whenever the setting is
            // off, whatever the line above decided.
            if (!FData.SysSetting.InvSetting.IsShowEstimateFee)
                DetailGrid.stringGrid[_Main.Detail.EstimatePrice.GridFieldName].Visable = false;

        }

        /// <summary>
        /// The four status and confirm columns show only on frmInvRequest and only for types other
        /// than 6001, 6004 and 6014. For example, a request form with type 6002 shows them, while
        /// any other form hides them for every type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void SetDetailStatusAndConfirm(int VoucherTypeId)
        {
            bool visable = (this is frmInvRequest) && !(VoucherTypeId).ExistIN(6001,
                6004, 6014);

            DetailGrid.stringGrid[_Main.Detail.DetailStatusDesc.GridFieldName].Visable = visable;
            DetailGrid.stringGrid[_Main.Detail.RevokDate.GridFieldName].Visable = visable;
            DetailGrid.stringGrid[_Main.Detail.IsConfirm.GridFieldName].Visable = visable;
            DetailGrid.stringGrid[_Main.Detail.NotConfirm.GridFieldName].Visable = visable;
        }
    }
}
