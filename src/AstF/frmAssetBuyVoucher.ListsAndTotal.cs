using System.Linq;
using BaseOperationClass;
using BaseOperationClass.Common;

namespace AstF
{
    /// <summary>The asset buy voucher's common-info lists, its filter of one common type and the total of its costs.</summary>
    public partial class frmAssetBuyVoucher
    {
        private CommonInfo _commonInfo, _usageInfo, _materialInfo, _otherInfo, _carDocumentOwnerInfo;
        private TBaseOperation.TMethodInfo _assetInfoMethod;

        /// <summary>The filter of the common values of type CommonTypeId, for the estate's and the car's lists.</summary>
        private TBaseOperation.TMethodInfo CommonTypeFilter(int CommonTypeId)
        {
            var mi = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            mi.Filters.AddManualFilters("CommonTypeId", CommonTypeId, Types.FilterInfo.eOperationType.Equal);
            return mi;
        }

        /// <summary>The capital price: the sum of the five costs (buy, transfer, insurance, install, other) into the last slot, shown.</summary>
        private void CalculateTotalCost()
        {
            _costs[5] = _costs.Take(5).Sum();
            txtTotalCost.Text = System.Convert.ToString(_costs[5]);
        }
    }
}
