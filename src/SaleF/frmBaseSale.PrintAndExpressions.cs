/*
 * Records a default payment for the current sale document and supplies property, detection and
 * quantity lookups for detail grid rows. The payment amount is the unrounded price expression plus
 * its tax plus the sum of DocPrice in ColumnPriceTable, and it is saved through _SaleTrhPayment
 * inside the caller's transaction. The grid lookups key on a detail row's ServiceGoodsID, the
 * selected stock and the voucher date. haveExpress compares rows against the serviceGoodsid field,
 * not a parameter, so that field decides which rows match.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseF2;
using Types;
using CustomControls;
using Janus.Windows.GridEX;
using BaseOperationClass;
using WelreVel;

namespace SaleF
{
    public partial class frmBaseSale : frmMasterDetail
    {
        public bool SaveDefalultAndPrint(object Trans, TOperation Sender, TOperation NextOp, out string ErrMess)
        {
            bool SaveDefalultAndPrint = false;
            ErrMess = "";
            int iDocId = 0;
            int moneytypeid = 0;
            iDocId = System.Convert.ToInt32((_Main.SaleHeaderID.Value));
            // A header id that is empty or cannot be converted becomes 0, which triggers the
            // fallback below.
            moneytypeid = Types.CustomExtensions.ToInt((_TrhDocumentHeader.DocumentHeaderID.Value), 0);

            if (moneytypeid == 0)
            {
                // Falls back to the LastId of the header's first operation.
                moneytypeid = _TrhDocumentHeader.Operations[0].LastId;
            }

            // A missing tax value counts as 0.
            double PsrBagheMande = PsrPriceNotRoundExpression() + vNPsrTax.Value.ToDouble(0);
            // On an empty table Compute returns DBNull, which becomes 0. For example, prices of
            // 100 and 50 with 1000 remaining give a total of 1150.
            double ColValueNotround = Types.CustomExtensions.ToDouble(ColumnPriceTable.Compute("Sum(DocPrice)", ""), 0);

            double PsrTotalPrice = PsrBagheMande + ColValueNotround;

            // The static IsRound flag is passed through, so every form instance uses the same
            // rounding choice.
            SaveDefalultAndPrint = _SaleTrhPayment.InsertPaymentFoSale(Trans, FData.SessionId, iDocId, null, null, null,
                    moneytypeid, null, null, PsrTotalPrice, "", dpVoucherDate.Text, IsRound);

            return SaveDefalultAndPrint;
        }

        /// <summary>
        /// Static, so this value is shared by all instances of the form.
        /// </summary>
        public static bool IsRound;

        private int serviceGoodsid;

        public  System.Data.DataTable getProperty(string s, DataRow drr)
        {
            BaseOperationClass.TBaseOperation.TMethodInfo siFind = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // The lookup is restricted to this row's goods and the selected stock, both by
            // equality.
            siFind.Filters.AddManualFilters("GoodsId", drr[_Main.Detail.ServiceGoodsID.GridFieldName], Types.FilterInfo.eOperationType.Egnatel);
            siFind.Filters.AddManualFilters("StockID", sbStock.KeyValue, Types.FilterInfo.eOperationType.Egnatel);
            string GradeFilter = "";

            // The property id comes from the InfoTag of the grid column named s.
            return _PropertySelect.ShowForPropertySelected(FData.SessionId, siFind, dpVoucherDate.Text, (DetailGrid.stringGrid[s].InfoTag as PropertyInfp)._PropertyId, FData.SysSetting.InvSetting.MojoodiInSelectGood, GetPropertyFilter(out GradeFilter, true), Types.CustomExtensions.ToInt(drr[_Main.Detail.ServiceGoodsID.GridFieldName], 0));
        }

        public System.Data.DataTable getPropertyvalue(DetailGrid.DrawColumnMode DrawMode, GridEXRow e, GridEXColumn gc)
        {

            DataTable dtReturn = _Property.GetPropertyValues(FData.SessionId, 2, System.Convert.ToInt32(DetailGrid.stringGrid[_Main.Detail.ServiceGoodsID.GridFieldName].Value), gc.DataMember);

            return dtReturn;
        }

        public bool HaveGoodExpression(int ServiceGoodsFatherId)
        {
            // Deleted rows are skipped because reading their fields throws. An empty goods id
            // counts as 0, so passing 0 matches detail rows that have no goods.
            DataRow[] drr = FData.DtTrhSaleDetail.AsEnumerable().Where(a => a.RowState != DataRowState.Deleted && Types.CustomExtensions.ToInt(a.Field<object>(_Main.Detail.ServiceGoodsID.GridFieldName), 0) == ServiceGoodsFatherId).ToArray();
            if (drr.Length > 0)
                return true;

            return false;
        }

        #region PacEsterdad
        public bool haveExpress(DataRow kvp)
        {
            if (kvp.RowState != DataRowState.Deleted)
            {
                int? serviceGoodsid1 = kvp.Field<int?>(_Main.Detail.ServiceGoodsID.GridFieldName);
                int serviceGoodsid = this.serviceGoodsid;
                // The row matches only when its goods id is non-null and equal to the
                // serviceGoodsid field. It then returns true only if Quantity is filled.
                if (((serviceGoodsid1.GetValueOrDefault() == serviceGoodsid) & serviceGoodsid1.HasValue) && kvp.Field<object>(_Main.Detail.ServiceGoodsID.GridFieldName) != DBNull.Value)
                {
                    return !(kvp.Field<object>(_Main.Detail.Quantity.GridFieldName) == DBNull.Value);
                }
            }
            return false;
        }

        private int? greedGoody(DataRow kvp)
        {
            return kvp.Field<int?>(_Main.Detail.ServiceGoodsID.GridFieldName);
        }

        private decimal? PGreedpk(DataRow row)
        {
            return row.Field<decimal?>(_Main.Detail.Quantity.GridFieldName);
        }
        #endregion

        public DataTable getPropertyKhalty(DataRow dr)
        {
            // A null goods id or a null or DBNull stock is sent as 0.
            return _InvDetection.InvSelectDetection(FData.SessionId, (dr[_Main.Detail.ServiceGoodsID.GridFieldName] == DBNull.Value ? 0 : System.Convert.ToInt32(dr[_Main.Detail.ServiceGoodsID.GridFieldName])), ((sbStock.KeyValue == null || sbStock.KeyValue == DBNull.Value) ? 0 : Convert.ToInt32(sbStock.KeyValue)), null, dpVoucherDate.Text, null, "", false, false);

        }

        private bool IsSameWithDec(DataRow drr, int iDecTemp)
        {

            // An empty DetectionId counts as 0, so it matches when iDecTemp is 0.
            return Types.CustomExtensions.ToInt((drr[_Main.Detail.DetectionId.GridFieldName]), 0) == Types.CustomExtensions.ToInt(iDecTemp, 0);

        }

    }
}
