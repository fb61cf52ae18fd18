/*
 * Shows a stock-count report for one goods item in the grid. The full constructor filters the
 * inventory goods-count report by goods id and runs it. It then sets column captions, widths, sums
 * and the visible columns before binding the result to the grid.
 */
using BaseOperationClass;
using DataApp;
using System.Collections.Generic;
using Types;

namespace BaseF2
{
    public partial class FrmStockGoodsCount : frmBase
    {
        public FrmStockGoodsCount()
        {
            // Builds the layout only; no report is run and the grid stays unbound.
            InitializeComponent();
        }

        public FrmStockGoodsCount(TData AData, int GoodsId, string GoodsDesc, string VoucherDate, BaseOperationClass.PlaceInfo PlaceInfo, int YearId, string YearStartDate, string propertyfilter) : base(AData)
        {
            InitializeComponent();
            BaseOperationClass.InvVoucher.InvVoucherHeader obj1 = new BaseOperationClass.InvVoucher.InvVoucherHeader(FData.MiddleLayer);
            BaseOperationClass.TBaseOperation.TMethodInfo MethodInfo = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // Equality filter on the goods id field, so the report covers only the requested item.
            MethodInfo.Filters.AddManualFilters(obj1.GoodsId.FieldName, GoodsId.ToString(), Types.FilterInfo.eOperationType.Equal);

            LabelGoodsDesc.Text = GoodsDesc;

            // A null result is treated as failure: an error is shown and the constructor returns
            // before any column setup or grid binding.
            if (obj1.InvReport_GoodsCount(FData.SessionId, MethodInfo, YearId, YearStartDate, VoucherDate, 3, -1, false, false, propertyfilter, PlaceInfo, false,null, BaseOperationClass.InvVoucher.RemainMode.Remain, false, false, 0, 0, false) == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("ActionFailed", null);
                return;
            };

            string Filter = "";

            obj1.GroupCode1.Caption = "کد";
            obj1.GroupDesc1.Caption = "عنوان";
            obj1.GroupCode1.Width = 80;
            obj1.GroupDesc1.Width = 170;
            obj1.Detail.Remain.Width = 90;
            obj1.Detail.Reserve.Width = 90;
            obj1.Detail.StockEndCount.Width = 90;
            obj1.Detail.RemainWithStockCount.Width = 110;
            // Sums apply to Remain, Reserve and StockEndCount only; RemainWithStockCount gets no
            // aggregate here.
            obj1.Detail.Remain.AggregateFunction = Types.eAggregateFunction.Sum;
            obj1.Detail.Reserve.AggregateFunction = Types.eAggregateFunction.Sum;
            obj1.Detail.StockEndCount.AggregateFunction = Types.eAggregateFunction.Sum;

            // The quantity column is added only when the inventory setting IsShowRemainMojoodi is
            // on.
            List<TBaseOperation.FieldInfo> FieldInfoList = new List<TBaseOperation.FieldInfo>() { obj1.GroupCode1, obj1.GroupDesc1, obj1.Detail.RemainWithStockCount };
            if (FData.SysSetting.InvSetting.IsShowRemainMojoodi)
                FieldInfoList.Add(obj1.Detail.RemainQuantityWithStockCount);
            obj1.SetMDFieldInfoVisible(FieldInfoList);


            // Filter starts empty and is passed by ref, so this call may change it.
            obj1.SetDataMDGrid(gridPersonnelInfo, _arrInfoColumnValue, ref Filter, null);
        }
    }
}
