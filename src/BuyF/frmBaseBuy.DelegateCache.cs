/*
 * Holds small helpers for the buy form that are used as callbacks: selectors that pick one member
 * of a triple, predicates that classify grid columns by their tag, and two context objects that
 * carry the form and a detail row into lookup loaders. Each context's Owner and Row fields are set
 * first; its load method then reads the row's field values and the stock picker's key and passes
 * them on to the detection setup or the common info lookup. The filterStr argument each load
 * method receives is not read.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Types;
using BaseF2;
using BaseOperationClass;
using CustomControls;
using MHMiddle;

namespace BuyF
{
    public partial class frmBaseBuy : frmMasterDetail
    {
        private sealed partial class DelegateCache
        {
            /// <summary>
            /// Each of these three selectors returns one member of the triple unchanged, nulls
            /// included.
            /// </summary>
            internal decimal? SelectQuantity(DecimalTriple<decimal?, decimal?, decimal?> item)
            {
                return item.quantity;
            }

            internal decimal? SelectMabValue(DecimalTriple<decimal?, decimal?, decimal?> item)
            {
                return item.mab;
            }

            internal decimal? SelectSecQuantity(DecimalTriple<decimal?, decimal?, decimal?> item)
            {
                return item.secquantity;
            }

            /// <summary>
            /// True for any column whose InfoTag is a PropertyInfp, whatever its flags.
            /// </summary>
            internal bool IsPropertyColumn2(ColumnInfo column)
            {
                return column.InfoTag is PropertyInfp;
            }

            /// <summary>
            /// Needs both a PropertyInfp tag and its _IsEffectPrice flag; a null tag or a tag of
            /// any other type gives false.
            /// </summary>
            internal bool IsEffectPriceColumn(ColumnInfo column)
            {
                var property = column.InfoTag as PropertyInfp;
                return property != null && property._IsEffectPrice;
            }
        }

        /// <summary>
        /// Owner and Row must both be set before either load method runs, since both are
        /// dereferenced.
        /// </summary>
        private sealed class DetectionFilterContext
        {
            public frmBaseBuy Owner;
            public DataRow Row;

            internal DataTable LoadServiceDetection(string filterStr)
            {
                string serviceField = ((TBaseOperation.FieldInfo)Owner._Main.Detail.ServiceId).GridFieldName;
                return LoadDetection(serviceField);
            }

            internal DataTable LoadServiceGoodsDetection(string filterStr)
            {
                string goodsField = ((TBaseOperation.FieldInfo)Owner._Main.Detail.ServiceGoodsID).GridFieldName;
                return LoadDetection(goodsField);
            }

            private DataTable LoadDetection(string fieldName)
            {
                // A DBNull id becomes 0 rather than throwing in Convert.ToInt32.
                int serviceId = Row[fieldName] == DBNull.Value ? 0 : Convert.ToInt32(Row[fieldName]);
                object stockKey = Owner.sbStock.KeyValue;
                // A missing stock key (null or DBNull) becomes 0, so stockId is never null despite
                // its nullable type.
                int? stockId = stockKey == null || stockKey == DBNull.Value ? 0 : Convert.ToInt32(stockKey);

                return Owner._DetectionSetup.InvSelectDetection(
                    Owner.FData.SessionId,
                    serviceId,
                    stockId,
                    null,
                    Owner.dpVoucherDate.Text,
                    null,
                    "",
                    false,
                    false);
            }
        }

        private sealed class PropertyLookupContext
        {
            public frmBaseBuy Owner;
            public DataRow Row;
            public string columnKey;

            internal DataTable LoadPropertyValues(string filterStr)
            {
                string goodsField = ((TBaseOperation.FieldInfo)Owner._Main.Detail.ServiceGoodsID).GridFieldName;

                var methodInfo = new TBaseOperation.TMethodInfo(Owner.FData.MiddleLayer);
                // Narrows the lookup by equality on the row's goods value and the selected stock
                // key.
                methodInfo.Filters.AddManualFilters(StringTable.StringLookup.hopUOZLlkJ(22914), Row[goodsField], FilterInfo.eOperationType.Equal);
                methodInfo.Filters.AddManualFilters(StringTable.StringLookup.hopUOZLlkJ(22946), Owner.sbStock.KeyValue, FilterInfo.eOperationType.Equal);

                string propertyFilterText = "";
                // columnKey must name a grid column tagged with a PropertyInfp, because its
                // _PropertyId is read without a null check below.
                var property = Owner.DetailGrid.stringGrid[columnKey].InfoTag as PropertyInfp;

                return Owner.commonInfo.ShowForPropertySelected(
                    Owner.FData.SessionId,
                    methodInfo,
                    Owner.dpVoucherDate.Text,
                    property._PropertyId,
                    Owner.FData.SysSetting.InvSetting.MojoodiInSelectGood,
                    Owner.GetPropertyFilter(out propertyFilterText),
                    Row[goodsField].ToInt(0));
            }
        }
    }
}
