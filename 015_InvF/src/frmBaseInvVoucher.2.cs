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
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void InitForm()
        {
            cX9kQlI7Fk();
            Shown += frmBaseInvVoucher_Shown;
            // The goods list is re-queried on each open unless the system setting asks for a
            // manual refresh.
            sbServiceGood.ReOpenDataTable = !FData.SysSetting.CommonSystem.IsManualGoodsRefresh;
            _ScanWithArchive = true;
            ShowOtherInfoButton = true;
            ButtonRalbetoClick += h3PUgx8Wa;


            addSubElementInv.AData = FData;

            JDw9kxTTM7 = new ComYear(FData.MiddleLayer);
            mHY99C3KRI = new InvStockCountHeader(FData.MiddleLayer);
            OpenDetail += AfterDetailOpen;

            aJUkqKOSkZ = new ServiceGoods(FData.MiddleLayer);
            fBCkCBU8LB = new ComUnitSec(FData.MiddleLayer);


            _VoucherType = new ComVoucherType(FData.MiddleLayer);
            U9Jka0uyJK = new CommonInfo(FData.MiddleLayer, CommonInfo.TCommonType.Stock);
            U9Jka0uyJK.MainShow(FData.SessionId);
            NDbk4BD3CP = new ComProperty(FData.MiddleLayer);
            _operationclass = _Main;

            lxjkMWaM4j = new InvDetection(FData.MiddleLayer);
            sbDetection.SetDataGrid = lxjkMWaM4j.SetDataGrid1;
            sbDetection.KeyFieldName = lxjkMWaM4j.DetectionId.GridFieldName;
            sbDetection.Desc1FieldName = lxjkMWaM4j.Field1.GridFieldName;
            sbDetection.ReOpenDataTable = true;

            kp1kW0MWGo = new ComConsumeCenters(FData.MiddleLayer);
            sbConsumeCenter.MethodGetData = p7Ak1TRGsN;
            sbConsumeCenter.SetDataGrid = kp1kW0MWGo.SetDataGrid1;
            sbConsumeCenter.KeyFieldName = kp1kW0MWGo.ConsumeCenterID.GridFieldName;
            sbConsumeCenter.Desc1FieldName = kp1kW0MWGo.ConsumeCenterDesc.GridFieldName;
            sbConsumeCenter.ReOpenDataTable = true;
            sbConsumeCenter.NewRecordClass = kp1kW0MWGo;
            // _VoucherType is created a second time here, replacing the instance built above. The
            // lookup binds to this later one.
            _VoucherType = new ComVoucherType(FData.MiddleLayer);
            sbVoucherType.SetDataGrid = _VoucherType.SetDataGrid1;
            sbVoucherType.KeyFieldName = _VoucherType.VoucherTypeID.GridFieldName;
            sbVoucherType.Desc1FieldName = _VoucherType.CustomText.GridFieldName;

            s6jkY71ifu = new ComStock(FData.MiddleLayer);
            sbStock.MethodGetData = ey3kmoHGM4;
            sbStock.SetDataGrid = s6jkY71ifu.SetDataGrid1;
            sbStock.KeyFieldName = s6jkY71ifu.StockID.GridFieldName;
            sbStock.Desc1FieldName = s6jkY71ifu.StockCode.GridFieldName;
            sbStock.Desc2FieldName = s6jkY71ifu.StockDesc.GridFieldName;
            sbStock.NewRecordClass = s6jkY71ifu;

            UhHksPZ2BG = new ComStock(FData.MiddleLayer);
            sbToStock.MethodGetData = UJoknUFLdN;
            sbToStock.SetDataGrid = UhHksPZ2BG.SetDataGrid1;
            sbToStock.KeyFieldName = UhHksPZ2BG.StockID.GridFieldName;
            sbToStock.Desc1FieldName = UhHksPZ2BG.StockCode.GridFieldName;
            sbToStock.Desc2FieldName = UhHksPZ2BG.StockDesc.GridFieldName;
            sbToStock.NewRecordClass = UhHksPZ2BG;


            yMqk7bjAyI = new AccTafsili(FData.MiddleLayer);
            sbTafsili.SetDataGrid = yMqk7bjAyI.SetDataGrid1;
            sbTafsili.KeyFieldName = yMqk7bjAyI.TafsiliId.GridFieldName;
            sbTafsili.Desc1FieldName = yMqk7bjAyI.TafsiliCode.GridFieldName;
            sbTafsili.Desc2FieldName = yMqk7bjAyI.TafsiliDesc.GridFieldName;
            sbTafsili.NewRecordClass = yMqk7bjAyI;

            at7kS0xMkA = new AccTafsili(FData.MiddleLayer);
            sbToTafsili.MethodGetData = gkIkyFAy3V;
            sbToTafsili.SetDataGrid = at7kS0xMkA.SetDataGrid1;
            sbToTafsili.KeyFieldName = at7kS0xMkA.TafsiliId.GridFieldName;
            sbToTafsili.Desc1FieldName = at7kS0xMkA.TafsiliCode.GridFieldName;
            sbToTafsili.Desc2FieldName = at7kS0xMkA.TafsiliDesc.GridFieldName;
            sbToTafsili.NewRecordClass = at7kS0xMkA;

            // This replaces the ServiceGoods instance created earlier in the method, so
            // sbServiceGood is bound to this later instance.
            aJUkqKOSkZ = new ServiceGoods(FData.MiddleLayer);
            sbServiceGood.MethodGetData = FY2kZGCdSe;
            sbServiceGood.SetDataGrid = aJUkqKOSkZ.SetDataGrid1;
            sbServiceGood.KeyFieldName = aJUkqKOSkZ.ServiceGoodsId.GridFieldName;
            sbServiceGood.Desc1FieldName = aJUkqKOSkZ.ServiceGoodsCode.GridFieldName;
            sbServiceGood.Desc2FieldName = aJUkqKOSkZ.ServiceGoodsDesc.GridFieldName;
            sbServiceGood.NewRecordClass = aJUkqKOSkZ;

            fBCkCBU8LB = new ComUnitSec(FData.MiddleLayer);
            QQq9m6b3RQ.SetDataGrid = fBCkCBU8LB.SetDataGrid1;
            QQq9m6b3RQ.KeyFieldName = fBCkCBU8LB.UnitSecID.GridFieldName;
            QQq9m6b3RQ.Desc1FieldName = fBCkCBU8LB.SecUnitDesc.GridFieldName;
            QQq9m6b3RQ.ReOpenDataTable = true;
            QQq9m6b3RQ.NewRecordClass = fBCkCBU8LB;

            foEkTxoqj3 = new ComCostCenter(FData.MiddleLayer);
            sbCostCenter.MethodGetData = Ivakr82Hdb;
            sbCostCenter.SetDataGrid = foEkTxoqj3.SetDataGrid1;
            // The cost center lookup binds its key to FatherId in tree mode. Parent and child
            // links come from ID and TreeFatherID.
            sbCostCenter.KeyFieldName = foEkTxoqj3.FatherId.GridFieldName;
            sbCostCenter.Desc1FieldName = foEkTxoqj3.FatherDesc.GridFieldName;
            sbCostCenter.TreeModeOption.ChildDataMember = foEkTxoqj3.TreeFatherID.GridFieldName;
            sbCostCenter.TreeModeOption.ExpandColumnDataMember = foEkTxoqj3.CostCenterCode.GridFieldName;
            sbCostCenter.TreeModeOption.ParentDataMember = foEkTxoqj3.ID.GridFieldName;
            sbCostCenter.ReOpenDataTable = true;

            sbCostCenter.NewRecordClass = foEkTxoqj3;

            BInkRyHHGM = new ComCostCenter(FData.MiddleLayer);
            sbWorkStation.ReOpenDataTable = true;
            sbWorkStation.MethodExcelGetData = oGFkKfLOKL;

            Qrrk5y6wip = new ComProject(FData.MiddleLayer);
            sbProject.MethodGetData = SSdklPs31J;
            sbProject.SetDataGrid = Qrrk5y6wip.SetDataGrid1;
            sbProject.KeyFieldName = Qrrk5y6wip.FatherId.GridFieldName;
            sbProject.Desc1FieldName = Qrrk5y6wip.FatherDesc.GridFieldName;
            sbProject.TreeModeOption.ChildDataMember = Qrrk5y6wip.ProjectFatherId.GridFieldName;
            sbProject.TreeModeOption.ExpandColumnDataMember = Qrrk5y6wip.ProjectCode.GridFieldName;
            sbProject.TreeModeOption.ParentDataMember = Qrrk5y6wip.ProjectId.GridFieldName;
            sbProject.ReOpenDataTable = true;

            KYOk6JlKdh = new ComProject(FData.MiddleLayer);
            sbProjectCenter.ReOpenDataTable = true;

            x38kxPqKvU = new ComStock(FData.MiddleLayer);
            sbDetStock.MethodGetData = tn0kpOPLW3;
            sbDetStock.SetDataGrid = x38kxPqKvU.SetDataGrid1;
            sbDetStock.NewRecordClass = x38kxPqKvU;
            sbDetStock.KeyFieldName = x38kxPqKvU.StockID.GridFieldName;
            sbDetStock.Desc1FieldName = x38kxPqKvU.StockDesc.GridFieldName;

            WQ6kfu1tcR = new AccTafsili(FData.MiddleLayer);
            // Only the code and description are shown in the detail account pickers. The key comes
            // from the class's KeyFieldName rather than a grid field.
            WQ6kfu1tcR.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() { WQ6kfu1tcR.TafsiliCode, WQ6kfu1tcR.TafsiliDesc });
            sbDetTafsili.NewRecordClass = WQ6kfu1tcR;
            sbDetTafsili.SetDataGrid = WQ6kfu1tcR.SetDataGrid1;
            sbDetTafsili.KeyFieldName = WQ6kfu1tcR.KeyFieldName;
            sbDetTafsili.Desc1FieldName = WQ6kfu1tcR.TafsiliDesc.FieldName;
            sbDetTafsili.MethodExcelGetData = vp2khPawLi;
            sbDetTafsili.ReOpenDataTable = true;


            YEfkUt4CLE = new AccTafsili(FData.MiddleLayer);
            YEfkUt4CLE.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() { YEfkUt4CLE.TafsiliCode, YEfkUt4CLE.TafsiliDesc });
            sbDetFifth.NewRecordClass = YEfkUt4CLE;
            sbDetFifth.SetDataGrid = YEfkUt4CLE.SetDataGrid1;
            sbDetFifth.KeyFieldName = YEfkUt4CLE.KeyFieldName;
            sbDetFifth.Desc1FieldName = YEfkUt4CLE.TafsiliDesc.FieldName;
            sbDetFifth.MethodExcelGetData = W1AkJ2Ome6;
            sbDetFifth.ReOpenDataTable = true;

            OVWkEpASTM = new AccTafsili(FData.MiddleLayer);
            OVWkEpASTM.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() { OVWkEpASTM.TafsiliCode, OVWkEpASTM.TafsiliDesc });
            sbDetSixth.NewRecordClass = OVWkEpASTM;
            sbDetSixth.SetDataGrid = OVWkEpASTM.SetDataGrid1;
            sbDetSixth.KeyFieldName = OVWkEpASTM.KeyFieldName;
            sbDetSixth.Desc1FieldName = OVWkEpASTM.TafsiliDesc.FieldName;
            sbDetSixth.MethodExcelGetData = OQRkFs967G;
            sbDetSixth.ReOpenDataTable = true;

            EX7ktZFuP8 = new AccTafsili(FData.MiddleLayer);
            EX7ktZFuP8.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() { EX7ktZFuP8.TafsiliCode, EX7ktZFuP8.TafsiliDesc });
            sbDetSeventh.NewRecordClass = EX7ktZFuP8;
            sbDetSeventh.SetDataGrid = EX7ktZFuP8.SetDataGrid1;
            sbDetSeventh.KeyFieldName = EX7ktZFuP8.KeyFieldName;
            sbDetSeventh.Desc1FieldName = EX7ktZFuP8.TafsiliDesc.FieldName;
            sbDetSeventh.MethodExcelGetData = Ylgkv3W7xN;
            sbDetSeventh.ReOpenDataTable = true;

            twbkz0F16r = new CommonInfo(FData.MiddleLayer, CommonInfo.TCommonType.DetailStatus);
            sbDetailStatus.MethodGetData = KDNkbKsKHv;
            sbDetailStatus.SetDataGrid = twbkz0F16r.SetDataGrid1;
            sbDetailStatus.KeyFieldName = twbkz0F16r.CommonId.GridFieldName;
            sbDetailStatus.Desc1FieldName = twbkz0F16r.CommonDesc.GridFieldName;

            #region Grid
            GridList.gridMain.FilterApplied += GridList_FilterApplied;
            DetailGrid.stringGrid.ChangedAnyValue += X3wAO6jOv;
            DetailGrid.GridCurrentCellChanged += XcIkP3UOTo;
            DetailGrid.stringGrid.SelectedBox += DetailGrid_SelectedBox;

            DetailGrid.RowChanged += znGkHobuZq;

            // Stock visibility is applied once the grid events are wired, before any data is
            // loaded.
            this.ShowHideStock();

            DetailGrid.FormattingRow += PR3wxkbDF;
            ShowAccForm = true;
            ShowAttachButton = true;
            #endregion Grid
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void frmBaseInvVoucher_Shown(object a, EventArgs e)
        {
            // Column and detection visibility are redone only in export mode, after the form is
            // shown, once the grid exists on screen.
            if (_ExportMode)
            {
                this.SetColumnVisible(DetailGrid);
                this.SetDetectionVisible();
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Only a key-down message toggles the flag; otherwise the key-up of the same chord
            // would flip it back at once. The chord is Ctrl+Shift+Alt+D, and the key is still
            // passed on to the base handler.
            if (msg.Msg == 0x100)
                if (keyData == ((Keys.D | Keys.Shift | Keys.Control | Keys.Alt)))
                {
                    _IsComDebugMode = !_IsComDebugMode;
                }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void ChangeLabel(int VoucherTypeId)
        {
            sbRefer.Visible = !(VoucherTypeId == 1000);
            sbSelectReferHeader.Visible = sbRefer.Visible;
            // The last-year lookup and the first-voucher check box appear exactly when the
            // reference lookup is hidden, which is for type 1000.
            sbLastYear.Visible = cbReferFirstVoucher.Visible = !sbRefer.Visible;
            sbTafsili.Visible = !(VoucherTypeId).ExistIN(1000, 5000, 5001);
            sbToStock.Visible = (VoucherTypeId).ExistIN(5000, 5001);

            // Only the branch that matches sets labels. Labels it does not touch keep whatever
            // text an earlier call gave them, so switching types can leave a stale label.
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

            // The request form overrides the general visibility rules set above. In it only type
            // 6004 shows the destination warehouse and hides the detail account.
            if ((this) is frmInvRequest)
            {
                sbToStock.Visible = VoucherTypeId == 6004;
                sbTafsili.Visible = !(VoucherTypeId == 6004);
            }
            // Negative values are allowed in this detail column only for voucher type 7010. This
            // is re-applied on every label change, so switching away resets it.
            DetailGrid.stringGrid[xV81tgy5ej629n4OxK.xhanSwcQjM(5540)]
                .AllowNegative = VoucherTypeId == 7010;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void ShowhideVoucherList()
        {
            // Identity 2006 keeps the list columns unchanged. Otherwise stock columns show either
            // in the header or in the detail, never in both.
            if ((_VoucherIdentityId) != 2006)
            {
                _Main.StockCode.Visible = !IsSelectStockFromDetail();
                _Main.StockDesc.Visible = !IsSelectStockFromDetail(); ;

                _Main.Detail.DetStockCode.Visible = IsSelectStockFromDetail();
                _Main.Detail.DetStockDesc.Visible = IsSelectStockFromDetail();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void SetRialType(bool PricingInMethod)
        {
            bool IsRial = FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserRlsType != 0;
            bool _IsRls = (int)this._IsRls != 0;
            CustomControls.ColumnInfo Price = DetailGrid.stringGrid[_Main.Detail.Price.GridFieldName];
            CustomControls.ColumnInfo EstimatePrice = DetailGrid.stringGrid[_Main.Detail.EstimatePrice.GridFieldName];
            CustomControls.ColumnInfo Tbl_InvVoucherDetailcol_InvoiceRow = DetailGrid.stringGrid[_Main.Detail.RowMab.GridFieldName];
            // One expression drives four visibilities and _PricingMethod together. Prices show
            // only when the database setting allows money, the voucher identity is not 2001, the
            // session user's money type is nonzero, and either this form's _IsRls is nonzero or
            // the caller asks for pricing. For example, IsRial true, _IsRls 0 and PricingInMethod
            // false hides all price columns.
            Tbl_InvVoucherDetailcol_InvoiceRow.Visable = EstimatePrice.Visable = Price.Visable = txtSumMab.Visible = _PricingMethod = (!FData.SysSetting.InvSetting.DBNoRial && (_VoucherIdentityId != 2001) && (IsRial && (_IsRls || PricingInMethod)));

            // ReadOnly leaves out the DBNoRial term on purpose, so with DBNoRial set a column can
            // be hidden yet read-only. Keep the two expressions in step when changing either one.
            Tbl_InvVoucherDetailcol_InvoiceRow.ReadOnly = Price.ReadOnly = (_VoucherIdentityId != 2001 && (IsRial && (_IsRls || PricingInMethod)));
            // This runs after the shared assignment so the estimate-fee setting can still hide
            // EstimatePrice when pricing is otherwise shown.
            if (!FData.SysSetting.InvSetting.IsShowEstimateFee)
                DetailGrid.stringGrid[_Main.Detail.EstimatePrice.GridFieldName].Visable = false;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void SetDetailStatusAndConfirm(int VoucherTypeId)
        {
            // Status, revoke date and confirm columns exist only on the request form and stay
            // hidden for types 6001, 6004 and 6014.
            bool visable = (this is frmInvRequest) && !(VoucherTypeId).ExistIN(6001,
                6004, 6014);

            DetailGrid.stringGrid[_Main.Detail.DetailStatusDesc.GridFieldName].Visable = visable;
            DetailGrid.stringGrid[_Main.Detail.RevokDate.GridFieldName].Visable = visable;
            DetailGrid.stringGrid[_Main.Detail.IsConfirm.GridFieldName].Visable = visable;
            DetailGrid.stringGrid[_Main.Detail.NotConfirm.GridFieldName].Visable = visable;
        }
    }
}
