using System.Data;
using BaseOperationClass;
using CustomControls;
using Types;

namespace BuyF
{
    /// <summary>The helpers that frmCMRProforma's search boxes and column loops name: a filtered provider list, the property values of a goods row, and the row and column tests.</summary>
    public partial class frmCMRProforma
    {
        private sealed class ProviderFilterCapture
        {
            public frmCMRProforma Form;
            public TBaseOperation.TMethodInfo Info;

            internal DataTable ShowProviderFiltered(string filterStr)
            {
                return Form._Provider.MainShowSelect(Form.FData.SessionId, Info);
            }
        }

        private sealed class PropertyCapture
        {
            public frmCMRProforma Form;
            public DataRow ServiceRow;
            public string GridColumn;

            internal DataTable ShowPropertyForGoodRow(string filterStr)
            {
                var methodInfo = new TBaseOperation.TMethodInfo(Form.FData.MiddleLayer);
                string goodsField = Form._Main.Detail.ServiceGoodsID.GridFieldName;
                methodInfo.Filters.AddManualFilters(goodsField, ServiceRow[goodsField], Types.FilterInfo.eOperationType.Equal);
                string goodsCaption;
                var property = Form.DetailGrid.stringGrid[GridColumn].InfoTag as PropertyInfp;
                return Form._PropertySelect.ShowForPropertySelected(Form.FData.SessionId, methodInfo, Form.dpVoucherDate.Text, property._PropertyId,
                    Form.FData.SysSetting.InvSetting.MojoodiInSelectGood, Form.GetPropertyFilter(out goodsCaption), ServiceRow[goodsField].ToInt(0));
            }
        }

        private sealed class FilterCache
        {
            public static readonly FilterCache Instance = new FilterCache();

            internal bool IsRowPresent(DataRow row)
            {
                return row.RowState != DataRowState.Deleted;
            }

            /// <summary>The property columns.</summary>
            internal bool ColumnHasInfoTagOne(ColumnInfo column)
            {
                return column.InfoTag is PropertyInfp;
            }

            /// <summary>The property columns that are not looked up.</summary>
            internal bool ColumnHasInfoTagTwo(ColumnInfo column)
            {
                return column.InfoTag is PropertyInfp && !(column.InfoTag as PropertyInfp)._IsLookupProperty;
            }

            internal bool ColumnHasInfoTagThree(ColumnInfo column)
            {
                return column.InfoTag is PropertyInfp;
            }
        }
    }
}
