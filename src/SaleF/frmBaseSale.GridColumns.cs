/*
 * Builds the column layout of the sale detail grid and wires the search boxes and selection
 * handlers of the sale form. CreateGridColumn appends ColumnInfo entries to
 * DetailGrid.stringGrid.ColInfo one after another, and calls helpers for barcode, other-info,
 * goods-count, detection and row-element columns at fixed points, so grid column order follows
 * call order. Search columns name hidden companion columns through RelatedColumn, and those
 * companions must exist in the layout. The selection handlers react to customer, refer header and
 * sale type choices by updating form state, then call RefreshFee.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CustomControls;
using DataApp;

using BaseF2;
using BaseOperationClass;
using TMethodInfo = BaseOperationClass.TBaseOperation.TMethodInfo;
using BaseOperationClass.Common;
using BaseOperationClass.Inv;
using BaseOperationClass.Sale;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.Tab;
using BaseOperationClass.SaleVoucher;
using System.Linq;
using Types;

namespace SaleF
{
    public partial class frmBaseSale : frmMasterDetail
    {
        /// <summary>
        /// SetShowFee runs first with the current voucher type, before any column is built. The Fee
        /// and RowMab columns later read _IsShowFeeI for their visibility.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void CreateGridColumn()
        {
            SetShowFee(_Main.GetCurrentVoucherTypeId());
            // The row number column is auto-numbered and read-only, and it is the first entry in
            // the layout.
            ColumnInfo Col = new ColumnInfo(_Main.Detail.RowNum.FieldName, _Main.Detail.RowNum.Caption, _Main.Detail.RowNum.Width) { Visable = true };

            Col.ColumnType = ColumnInfo.eColumnType.UnLimitedColumn;
            Col.AutoNumber = true;
            Col.ReadOnly = true;
            DetailGrid.stringGrid.ColInfo.Add(Col);

            // SaleDetailID is the only column marked IsKey. It stays hidden.
            Col = new ColumnInfo(_Main.Detail.SaleDetailID.GridFieldName) { IsKey = true, Visable = false };
            DetailGrid.stringGrid.ColInfo.Add(Col);

            Col = new ColumnInfo(_Main.Detail.StockID.GridFieldName) { Visable = false, ShowField = _DetStock.StockID.GridFieldName };
            DetailGrid.stringGrid.ColInfo.Add(Col);

            // The stock description column shows only when _IsSelectStockFromDetail is set. It
            // picks through sbDetStock and is tied to the hidden StockID column declared above.
            Col = new ColumnInfo(_Main.Detail.DetStockDesc.GridFieldName, _Main.Detail.DetStockDesc.Caption, _Main.Detail.DetStockDesc.Width) { Visable = _IsSelectStockFromDetail, ColumnType = ColumnInfo.eColumnType.Search, SearchBox = sbDetStock, RelatedColumn = { _Main.Detail.StockID.GridFieldName } };
            DetailGrid.stringGrid.ColInfo.Add(Col);

            Col = new ColumnInfo(_Main.Detail.FatherServiceGoodsId.GridFieldName) { Visable = false };
            DetailGrid.stringGrid.ColInfo.Add(Col);

            Col = new ColumnInfo(_Main.Detail.RelationCondition.GridFieldName) { Visable = false };
            DetailGrid.stringGrid.ColInfo.Add(Col);

            Col = new ColumnInfo(_Main.Detail.ServiceGoodsID.GridFieldName) { Visable = false, ShowField = _ServiceGoods.ServiceGoodsId.GridFieldName, };
            DetailGrid.stringGrid.ColInfo.Add(Col);

            Col = new ColumnInfo(_Main.Detail.UnitSecID.GridFieldName) { Visable = false, ShowField = _ComUnitSec.UnitSecID.GridFieldName };
            DetailGrid.stringGrid.ColInfo.Add(Col);

            Col = new ColumnInfo(_Main.Detail.RetUnitSecID.GridFieldName) { Visable = false, ShowField = _ComUnitSec.UnitSecID.GridFieldName };
            DetailGrid.stringGrid.ColInfo.Add(Col);

            Col = new ColumnInfo(_Main.Detail.ChangeValue.GridFieldName) { Visable = false, ShowField = _Main.Detail.ChangeValue.GridFieldName };
            DetailGrid.stringGrid.ColInfo.Add(Col);

            Col = new ColumnInfo(_Main.Detail.SecUnitType.GridFieldName) { Visable = false, ShowField = _ServiceGoods.SecUnitType.GridFieldName };
            DetailGrid.stringGrid.ColInfo.Add(Col);

            Col = new ColumnInfo(_Main.Detail.HasDetectionSale.GridFieldName) { Visable = false, ShowField = _ServiceGoods.HasDetectionSale.GridFieldName };
            DetailGrid.stringGrid.ColInfo.Add(Col);

            //---جدول های ستون های مورد نیاز در فاکتور های برگشت
            Col = new ColumnInfo(_Main.Detail.ReferId.GridFieldName)
            {
                ShowField = "ReferId",
                Visable = false
            };
            DetailGrid.stringGrid.ColInfo.Add(Col);

            // The refer number column is read-only and hidden here. It searches through sbReferDet
            // and is tied to the hidden ReferId column.
            Col = new ColumnInfo(_Main.Detail.Ref_Number.GridFieldName, _Main.Detail.Ref_Number.Caption, _Main.Detail.Ref_Number.Width)
            {
                ReadOnly = true,
                ColumnType = ColumnInfo.eColumnType.Search,
                SearchBox = sbReferDet,
                Visable = false,
                RelatedColumn = { _Main.Detail.ReferId.GridFieldName }
            };
            DetailGrid.stringGrid.ColInfo.Add(Col);

            // AddBarCodeColumn appends its columns at this point, between the refer columns and
            // IsService. Moving the call moves those columns in the grid.
            AddBarCodeColumn();

            Col = new ColumnInfo(_Main.Detail.IsService.GridFieldName, _Main.Detail.IsService.Caption, _Main.Detail.IsService.Width)
            {
                Visable = false,
                ShowField = _Main.Detail.IsService.GridFieldName
            };
            DetailGrid.stringGrid.ColInfo.Add(Col);

            // The goods code column is a read-only search on sbGoods. Its RelatedColumn list names
            // the goods id, description, units, fee, volume, detection and service columns.
            // Several of these are hidden columns declared above or added further down.
            // SettingOtherInfo later appends more names to this same list.
            Col = new ColumnInfo(_Main.Detail.ServiceGoodsCode.GridFieldName, _Main.Detail.ServiceGoodsCode.Caption, _Main.Detail.ServiceGoodsCode.Width)
            {
                ReadOnly = true,
                ColumnType = ColumnInfo.eColumnType.Search,
                ShowField = _ServiceGoods.ServiceGoodsCode.GridFieldName,
                SearchBox = sbGoods,
                RelatedColumn = { 
                    _Main.Detail.ServiceGoodsID.GridFieldName
                    , _Main.Detail.ServiceGoodsDesc.GridFieldName
                    , _Main.Detail.ChangeValue.GridFieldName
                    , _Main.Detail.SecUnitType.GridFieldName
                    , _Main.Detail.UnitDesc.GridFieldName
                    , _Main.Detail.UnitSecID.GridFieldName
                    , _Main.Detail.RetUnitSecID.GridFieldName
                    , _Main.Detail.SecUnitDesc.GridFieldName
                    , _Main.Detail.Fee.GridFieldName
                    , _Main.Volume.GridFieldName
                    , _Main.Detail.HasDetectionSale.GridFieldName
                    , _Main.Detail.IsService.GridFieldName
                }
            };
            DetailGrid.stringGrid.ColInfo.Add(Col);

            Col = new ColumnInfo(_Main.Detail.ServiceGoodsDesc.GridFieldName, _Main.Detail.ServiceGoodsDesc.Caption, _Main.Detail.ServiceGoodsDesc.Width)
            {
                ReadOnly = true,
                ShowField = _ServiceGoods.ServiceGoodsDesc.GridFieldName,
                Visable = true
            };
            DetailGrid.stringGrid.ColInfo.Add(Col);

            // SettingOtherInfo looks up the goods code column by its grid field name, so it must
            // run after that column is added. Its columns land between the goods description and
            // the unit.
            SettingOtherInfo();

            Col = new ColumnInfo(_Main.Detail.UnitDesc.GridFieldName, _Main.Detail.UnitDesc.Caption, _Main.Detail.UnitDesc.Width)
            {
                ShowField = _ServiceGoods.UnitDesc.GridFieldName,
                ReadOnly = true,
                ColumnType = ColumnInfo.eColumnType.UnLimitedColumn,
                Visable = true
            };
            DetailGrid.stringGrid.ColInfo.Add(Col);

            // The goods count columns are placed directly after the unit description.
            AddGoodsCountColumn();

            Col = new ColumnInfo(_Main.Detail.Quantity.GridFieldName, _Main.Detail.Quantity.Caption, _Main.Detail.Quantity.Width) { ColumnType = ColumnInfo.eColumnType.NumericColumn, IsCurrency = true, Visable = true, ShowField = "Quantity" };
            DetailGrid.stringGrid.ColInfo.Add(Col);

            // The return quantity columns show only when _IsVisibleRetQuantity is set.
            Col = new ColumnInfo(_Main.Detail.RetQuantity.GridFieldName, _Main.Detail.RetQuantity.Caption, _Main.Detail.RetQuantity.Width) { ColumnType = ColumnInfo.eColumnType.NumericColumn, IsCurrency = true, Visable = _IsVisibleRetQuantity };
            DetailGrid.stringGrid.ColInfo.Add(Col);

            // The secondary unit search uses sbUnitSec. sb_MethodGetData limits that lookup to the
            // current row's goods. Choosing a unit fills UnitSecID and ChangeValue.
            Col = new ColumnInfo(_Main.Detail.SecUnitDesc.GridFieldName, _Main.Detail.SecUnitDesc.Caption, _Main.Detail.SecUnitDesc.Width)
            {
                ShowField = _ComUnitSec.SecUnitDesc.GridFieldName,
                ReadOnly = true,
                ColumnType = ColumnInfo.eColumnType.Search,
                SearchBox = sbUnitSec,
                RelatedColumn = { _Main.Detail.UnitSecID.GridFieldName, _Main.Detail.ChangeValue.GridFieldName },
                Visable = true
            };
            DetailGrid.stringGrid.ColInfo.Add(Col);
            Col = new ColumnInfo(_Main.Detail.SecQuantity.GridFieldName, _Main.Detail.SecQuantity.Caption, _Main.Detail.SecQuantity.Width) { ColumnType = ColumnInfo.eColumnType.NumericColumn, IsCurrency = true, Visable = true };
            DetailGrid.stringGrid.ColInfo.Add(Col);
            Col = new ColumnInfo(_Main.Detail.RetSecQuantity.GridFieldName, _Main.Detail.RetSecQuantity.Caption, _Main.Detail.RetSecQuantity.Width) { ColumnType = ColumnInfo.eColumnType.NumericColumn, IsCurrency = true, Visable = _IsVisibleRetQuantity };
            DetailGrid.stringGrid.ColInfo.Add(Col);

            // The remaining quantities are read-only and hidden.
            Col = new ColumnInfo(_Main.Detail.RemainQuantity.GridFieldName, _Main.Detail.RemainQuantity.Caption, _Main.Detail.RemainQuantity.Width) { ColumnType = ColumnInfo.eColumnType.NumericColumn, IsCurrency = true, ReadOnly = true, Visable = false };
            DetailGrid.stringGrid.ColInfo.Add(Col);

            Col = new ColumnInfo(_Main.Detail.RetRemainQuantity.GridFieldName, _Main.Detail.RetRemainQuantity.Caption, _Main.Detail.RetRemainQuantity.Width) { ColumnType = ColumnInfo.eColumnType.NumericColumn, IsCurrency = true, ReadOnly = true, Visable = false };
            DetailGrid.stringGrid.ColInfo.Add(Col);
            // The detection columns are inserted here, after the remaining quantity columns and
            // before Fee.
            _InvDetection.AddColumnToStringGrid(FData.SessionId, DetailGrid, 0, sbDetection, 1, true);

            Col = new ColumnInfo(_Main.Detail.Fee.GridFieldName, _Main.Detail.Fee.Caption, _Main.Detail.Fee.Width) { ColumnType = ColumnInfo.eColumnType.NumericColumn, IsCurrency = true, Visable = _IsShowFeeI, ShowField = _ServiceGoods.ServiceGoodsPrice.GridFieldName };
            DetailGrid.stringGrid.ColInfo.Add(Col);

            // RowMab uses the UnLimitedColumnNumerTo99999999999 column type and shares Fee's
            // visibility flag.
            Col = new ColumnInfo(_Main.Detail.RowMab.GridFieldName, _Main.Detail.RowMab.Caption, _Main.Detail.RowMab.Width) { Visable = _IsShowFeeI, ColumnType = ColumnInfo.eColumnType.UnLimitedColumnNumerTo99999999999, IsCurrency = true };
            DetailGrid.stringGrid.ColInfo.Add(Col);

            // CurrencyRowMab starts hidden. sbSaleType_Selected shows it when the chosen sale type
            // is a currency sale.
            Col = new ColumnInfo(_Main.Detail.CurrencyRowMab.GridFieldName, _Main.Detail.CurrencyRowMab.Caption, _Main.Detail.CurrencyRowMab.Width) { Visable = false, ColumnType = ColumnInfo.eColumnType.NumericColumn, IsCurrency = true, ReadOnly = true };
            DetailGrid.stringGrid.ColInfo.Add(Col);
            // Row element columns exist only when FHasRowElement is set. They sit between
            // CurrencyRowMab and the detail description.
            if (FHasRowElement)
            {
                AddRowMabColumn();
            }
            Col = new ColumnInfo(_Main.Detail.DetailDesc.GridFieldName, _Main.Detail.DetailDesc.Caption, _Main.Detail.DetailDesc.Width) { ColumnType = ColumnInfo.eColumnType.UnLimitedColumn, Visable = true };
            DetailGrid.stringGrid.ColInfo.Add(Col);

            // The volume field comes from _Main.Volume, not from _Main.Detail. It is one of the
            // columns named by the goods code search.
            Col = new ColumnInfo(_Main.Volume.GridFieldName) { ColumnType = ColumnInfo.eColumnType.NumericColumn, ReadOnly = true, Visable = false, ShowField = _ServiceGoods.Volume.GridFieldName };
            DetailGrid.stringGrid.ColInfo.Add(Col);

            Col = new ColumnInfo(_Main.Detail.IsEshantion.GridFieldName) { Visable = false };
            DetailGrid.stringGrid.ColInfo.Add(Col);
        }

        #region [ Method Create Grid ]

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SettingOtherInfo()
        {
            // Called before the loop reads the field infos and their captions.
            _Main.SettingOtherInfoCaption(FData.SysSetting);
            // The setting is a comma-separated list of suffixes. For example, "1,3" yields lookups
            // for "OtherInfo1" and "OtherInfo3".
            var lstControlName = FData.SysSetting.SaleSetting.IsSaleShowOtherInfo.Split(',').ToList();
            // Fetched once so each added column can be registered on the goods code search column.
            var sourceColumnInfo = DetailGrid.stringGrid[_Main.Detail.ServiceGoodsCode.GridFieldName];

            foreach (var ctrlName in lstControlName)
            {
                var fieldInfo = _Main.Detail.GetFieldInfo("OtherInfo" + ctrlName);
                // A suffix with no matching field info adds no column. A suffix repeated in the
                // setting adds its column twice.
                if (fieldInfo != null)
                {
                    var Col = new ColumnInfo(fieldInfo.GridFieldName, fieldInfo.Caption, fieldInfo.Width)
                               {
                                   ReadOnly = true,
                                   Visable = true,
                                   ShowField = "OtherInfo" + ctrlName
                               };
                    DetailGrid.stringGrid.ColInfo.Add(Col);
                    // Registering the new column here ties it to the goods code search, next to
                    // the columns listed when that search column was created.
                    sourceColumnInfo.RelatedColumn.Add(fieldInfo.GridFieldName);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddRowMabColumn()
        {
            // Only row elements whose IsActive is true are requested.
            var rowElementMethodInfo = new TMethodInfo(FData.MiddleLayer);
            rowElementMethodInfo.Filters.AddManualFilters("IsActive", true, Types.FilterInfo.eOperationType.AutoKey);
            DataTable table = _AddSubElement.GetRowElements(FData.SessionId, rowElementMethodInfo, _ShowBaseInfoPlaceInfo);

            // A null table means no row element columns are added.
            if (table == null)
            {
                return;
            }

            // Elements are ordered by ordernumber, with a null ordernumber counted as 0, and then
            // by elementid. For example, elements with ordernumber null, 2 and 1 come out as null,
            // 1, 2.
            var sorted = table.Rows.Cast<DataRow>()
                .Select(n => new
                {
                    elementdesc = n.Field<string>("elementdesc"),
                    elementid = n.Field<int>("elementid"),
                    ordernumber = n.Field<int?>("ordernumber").GetValueOrDefault(0),
                    AddSubCompWayDesc = n.Field<string>("AddSubCompWayDesc"),
                    IsRowElement = n.Field<object>("IsRowElement"),
                }).OrderBy(n => n.ordernumber).ThenBy(n=>n.elementid);
            
            // The Graphics object only measures caption text for column widths. The using block
            // disposes it when the loop ends.
            using (Graphics graphics = this.CreateGraphics())
            {
                foreach (var item in sorted)
                {
                    ColumnInfo ColRowMabDeduct;
                    // Row elements get a two-line caption: the element description, a newline,
                    // then AddSubCompWayDesc. The column width is measured on that combined text.
                    if (item.IsRowElement.ToBoolDBNULL(false))
                    {
                        SizeF sizeF = graphics.MeasureString(item.elementdesc.ToString() + Environment.NewLine + item.AddSubCompWayDesc.ToString(), this.Font);
                        // Width is the measured text width plus 10, rounded. A measured 83.4 gives
                        // 93.4, which becomes 93. Each column is named "SalePureElement" plus the
                        // element id.
                        ColRowMabDeduct = new ColumnInfo("SalePureElement" + item.elementid.ToString(), item.elementdesc.ToString() + Environment.NewLine + item.AddSubCompWayDesc.ToString(), Convert.ToInt32(Math.Round(sizeF.Width + 10, 0).ToString()));

                    }
                    else
                    {
                        SizeF sizeF = graphics.MeasureString(item.elementdesc.ToString(), this.Font);
                        ColRowMabDeduct = new ColumnInfo("SalePureElement" + item.elementid.ToString(), item.elementdesc.ToString(), Convert.ToInt32(Math.Round(sizeF.Width + 10, 0).ToString()));
                    }

                    ColRowMabDeduct.ColumnType = ColumnInfo.eColumnType.NumericColumn;
                    ColRowMabDeduct.IsCurrency = true;
                    ColRowMabDeduct.Visable = true;
                    // Only row elements are editable. Every other element column is read-only.
                    ColRowMabDeduct.ReadOnly = !item.IsRowElement.ToBoolDBNULL(false);
                    DetailGrid.stringGrid.ColInfo.Add(ColRowMabDeduct);
                }

            }
        }

        //---------جدول های مربوط به ستون لیست کردن کالاها در فاکتور های فروش
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void AddGoodsCountColumn()
        {
            // Both goods count columns are hidden and read-only.
            ColumnInfo Col = new ColumnInfo(_Main.Detail.GoodsCount.GridFieldName, _Main.Detail.GoodsCount.Caption, _Main.Detail.GoodsCount.Width) { ColumnType = ColumnInfo.eColumnType.UnLimitedColumn, Visable = false, ReadOnly = true };

            DetailGrid.stringGrid.ColInfo.Add(Col);

            Col = new ColumnInfo(_Main.Detail.RemainGoodsCount.GridFieldName, _Main.Detail.RemainGoodsCount.Caption, _Main.Detail.RemainGoodsCount.Width) { ColumnType = ColumnInfo.eColumnType.UnLimitedColumn, Visable = false, ReadOnly = true };
            DetailGrid.stringGrid.ColInfo.Add(Col);


        }

        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sbGoods_MethodGetData(object sender)
        {
            // This handler only installs GetGoodsData as the search box's data callback; the data
            // itself comes from that callback.
            sbGoods.MethodGetData = new SearchBox.OnMethodGetData(GetGoodsData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sbDet_MethodGetData(object sender)
        {
            // This handler only installs GetDetectionData as the data callback of sbDet.
            sbDet.MethodGetData = new SearchBox.OnMethodGetData(GetDetectionData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sb_MethodGetData(object sender)
        {
            // A new method info is built on each request, so the filter uses the goods on the row
            // that is current at search time.
            _UnitSecMethodInfo = new TMethodInfo(FData.MiddleLayer);
            // Limits the unit lookup to the goods on the current row. An empty cell is filtered
            // as 0.
            _UnitSecMethodInfo.Filters.AddManualFilters(
                    _Main.Detail.ServiceGoodsID.FieldName,
                    DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.ServiceGoodsID.GridFieldName].Value.ToInt(0),
                    Types.FilterInfo.eOperationType.AutoKey);
            sbUnitSec.MethodGetData = new SearchBox.OnMethodGetData(GetUnitSecData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void AfterCustomerSelected(DataRow dr)
        {
            // The customer id is kept in sbCustomer.Tag, and a DBNull id becomes 0.
            // CustomerClassId follows the same rule.
            sbCustomer.Tag = (dr[_Main.Header.CustomerID.FieldName] == DBNull.Value ? 0 : Convert.ToInt32(dr[_Main.Header.CustomerID.FieldName]));
            CustomerClassId = (dr["CustomerClassId"] == DBNull.Value ? 0 : Convert.ToInt32(dr["CustomerClassId"]));
            this.GetSearchBox(false, Convert.ToInt32(this.sbCustomer.KeyValue), true, true, true, true);
            // Re-running the tab change handler for the tab already selected refreshes that tab
            // for the newly chosen customer.
            TabEventArgs e = new TabEventArgs(this.TabBaseInfoHeader.SelectedTab);
            this.TabBaseInfoHeader_SelectedTabChanged(this.TabBaseInfoHeader, e);
            // RefreshFee runs last, after the customer class and search box state are set.
            RefreshFee();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sbCustomer_Selected(object sender, SearchFormOutputData e)
        {
            // A search that returns no row leaves the current customer unchanged.
            if (e.SelectRowCount == 0)
            {
                return;
            }
            AfterCustomerSelected(e.SelectRow.Rows[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void sbSelectReferHeader_Selected(object sender, SearchFormOutputData e)
        {
            base.sbSelectReferHeader_Selected(sender, e);
            // DeleteNotRelationRow runs only after the base handler has processed the selected
            // refer header.
            DeleteNotRelationRow();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sbSaleType_Selected(object sender, SearchFormOutputData e)
        {
            // An empty or null selection leaves the sale type settings unchanged.
            if (e.SelectRowCount == 0 || e.SelectRow == null)
            {
                return;
            }

            // The chained assignment drives three things from the sale type's CurrencySaleType
            // flag: the currency box, the rate box and the CurrencyRowMab column. The steps that
            // follow use sbCurrency.Visible as that flag.
            sbCurrency.Visible = txtCurrencyRate.Visible = DetailGrid.stringGrid[_Main.Detail.CurrencyRowMab.GridFieldName].Visable = e.SelectRow.Rows[0][_ComSaleType.CurrencySaleType.GridFieldName].ToBoolDBNULL(false);
            _Main.SetIsForceCurrency(sbCurrency.Visible);
            addSubElementSale.IsCurrency = sbCurrency.Visible;
            DetailGrid.stringGrid[_Main.Detail.CurrencyRowMab.GridFieldName].Visable = e.SelectRow.Rows[0][_ComSaleType.CurrencySaleType.GridFieldName].ToBoolDBNULL(false);
            addSubElementSale.ShowHideMabColumn();
            // The sale type's IsCommercial flag is passed to EnableDisable_Fee.
            EnableDisable_Fee(e.SelectRow.Rows[0]["IsCommercial"].ToBoolDBNULL(false));
            // When the sale type is not a currency sale, the rate text and the selected currency
            // are cleared.
            if (!sbCurrency.Visible)
            {
                txtCurrencyRate.Text = "";
                sbCurrency.ClearAllField();
            }
            // Fees are refreshed after the currency and fee settings above are applied.
            RefreshFee();
        }
    }
}
