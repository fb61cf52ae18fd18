/*
 * Helper methods on the asset voucher form use a field's GridFieldName to match grid columns to
 * the asset-info and asset-ID field definitions, and fetch common info rows for the current
 * session.
 */
using System.Data;
using Janus.Windows.GridEX;
using System.Windows.Forms;
using Janus.Windows.UI.Dock;
using BaseOperationClass.AstVoucher;
using static BaseOperationClass.TBaseOperation;
using BaseOperationClass.Common;
using BaseOperationClass;
using BaseOperationClass.Ast;
using BaseF2;


namespace AstF
{
    /// <summary>
    /// 固定资产明细分类账
    /// </summary>
    public partial class frmAssetVoucher : frmBasicSimple
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private object GetAssetInfoValue(GridEXRow row)
        {
            // The cell is found by the grid column name of _assetInfo.InfoValue, so InfoValue must
            // be a FieldInfo whose column exists in this row.
            return row.Cells[(_assetInfo.InfoValue as FieldInfo).GridFieldName].Value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private DataTable SelectCommonInfo(string pFilter)
        {
            // The query is built from the session id and the _commonTypeFilter field.
            return _propertyValues.MainShowSelect(FData.SessionId, _commonTypeFilter);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool IsAssetIdField(FieldInfo field)
        {
            // Fields are matched by grid column name only, and _astFirst must be an
            // AstAssetVoucher for the cast to succeed.
            return field.GridFieldName == (((AstAssetVoucher)_astFirst).AssetID as FieldInfo).GridFieldName;
        }

    }
}
