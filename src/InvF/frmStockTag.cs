/*
 * Binds goods to storage locations. Load fetches the location list into the top grid. Each change
 * of the top grid's current row goes through OnSigleShowStockMode, which fills the right grid with
 * the goods for that location, narrowed by the radio buttons, and the left grid with the bindings
 * that already exist. The arrow buttons insert bindings (right to left) or delete them (left to
 * right), and then reload both grids from the top grid's current row. All handlers share the
 * service objects created in Load, so they depend on Load having run first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseF2;
using DataApp;
using BaseOperationClass.Common;
using BaseOperationClass.Inv;
using CustomControls;
using static BaseOperationClass.TBaseOperation;
using Types;

namespace InvF
{
    public partial class frmStockTag : frmBasicSelect
    {
        //货品服务
        ComGoods _ServiceGoods;
        /// <summary>
        /// Supplies the top grid, and its StockNumeringId.Value is read as the location id by both
        /// bind buttons.
        /// </summary>
        InvStockNumbering _InvStockNumbering;
        /// <summary>
        /// Loads the left grid and performs inserts and deletes; MainDelete acts on whatever key
        /// this object currently holds.
        /// </summary>
        InvStockTag _InvStockTag;
        //物料
        ComGoodsPropery _ComGoodsPropery;
        CommonInfo _CommonInfo;

        DataTable _StockTagTable;

        /// <summary>
        /// Chooses which field the top-grid filter tests and is passed to MainShowSelectForTag; the
        /// single-argument constructor sets it to true.
        /// </summary>
        protected bool _IsStockMode;
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmStockTag()
        {
            // Leaves _IsStockMode at false and does not pass any TData to the base class.
            InitializeComponent();
        }
        /// <summary>
        /// Chains to the two-argument constructor with StockMode set to true.
        /// </summary>
        public frmStockTag(TData AData) : this(AData, true) { }
        public frmStockTag(TData AData,bool StockMode)
            : base(AData)
        {
            InitializeComponent();
            _IsStockMode = StockMode;
        }

        //常用改动变量
        /// <summary>
        /// 主档显示条件
        /// </summary>
        /// <returns></returns>
        TMethodInfo GetMainShowMI()
        {
            TMethodInfo MI = new TMethodInfo(FData.MiddleLayer);
            // In stock mode it keeps rows whose FP_StoreMangeMode is not 0; otherwise it tests
            // FP_StoreControlType against 0 instead.
            MI.Filters.AddManualFilters(_IsStockMode ? "FP_StoreMangeMode" : "FP_StoreControlType", 0, FilterInfo.eOperationType.NotEqual);
            return MI;
        }
        /// <summary>
        /// 窗体载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmStockTag_Load(object sender, EventArgs e)
        {
            // Returns before any service is created, so nothing touches FData inside the designer.
            if (this.DesignMode) return;
            // Every handler below uses these objects, so no handler can run correctly before Load
            // has created them.
            _InvStockTag = new InvStockTag(FData.MiddleLayer);
            _ServiceGoods = new ComGoods(FData.MiddleLayer);
            _InvStockNumbering = new InvStockNumbering(FData.MiddleLayer);
            _ComGoodsPropery = new ComGoodsPropery(FData.MiddleLayer);
            _CommonInfo = new CommonInfo(FData.MiddleLayer);

            string StrErr = "";
            // Loads the location data first; SetDataGrid1 then binds that result to GridTop.
            _InvStockNumbering.MainShowSelectForTag(FData.SessionId,GetMainShowMI(),_ShowVoucherPlaceInfo,_IsStockMode);

            try
            {
                // An exception from the binding is shown through the message center instead of
                // escaping Load; the contents of StrErr are not checked.
                _InvStockNumbering.SetDataGrid1(GridTop, _arrInfoColumnValue, ref StrErr, null, null);
            }
            catch (Exception Exc)
            {
                FData.MiddleLayer.MessageCenter.ShowError(Exc.Message, DateTime.Now, 0, "", false);
            }
        }
        /// <summary>
        /// 更改货位时，显示交beGrid1外，必须要显示被绑定的货品和物料相关资料
        /// </summary>
        private void ShowStockMode(DataRow row)
        {
            if (row == null) return;
            string StrErr = "";

            // Maps the radio buttons to a mode number: all gives 0, failure 2, shelf life 3, none
            // 4. The value 1 remains only if no button is checked. radAll starts checked, so the
            // first load uses 0.
            int StockMode = 1;
            if (radAll.Checked)
                StockMode = 0;
            else if (radFailure.Checked)
                StockMode = 2;
            else if (radShelfLife.Checked)
                StockMode = 3;
            else if (radNone.Checked)
                StockMode = 4;

            // A null or DBNull location cell is passed as an empty string rather than causing a
            // conversion error.
            _ServiceGoods.SelectForStockTag(
                FData.SessionId,
                null,
                row[_InvStockNumbering.StockNumeringId.GridFieldName] == null || row[_InvStockNumbering.StockNumeringId.GridFieldName] == DBNull.Value ? "" : row[_InvStockNumbering.StockNumeringId.GridFieldName].ToString(),
                "",
                StockMode);
            _ServiceGoods.SetDataGrid1(GridRigth, _arrInfoColumnValue, ref StrErr, null, null);
            GridRigth.btnShowSelector_Click();
        }
        /// <summary>
        /// 显示货位绑定资料
        /// </summary>
        /// <param name="row"></param>
        private void ShowTagPropery(DataRow row)
        {
            if (row == null) return;

            TMethodInfo MI= new TMethodInfo(FData.MiddleLayer);
            // Limits the bindings to the location id held in the given top-grid row.
            MI.Filters.AddManualFilters("FK_StockNumericId", row[_InvStockNumbering.StockNumeringId.GridFieldName]);
            _InvStockTag.MainShow(FData.SessionId, MI, _ShowVoucherPlaceInfo);
            
            string StrErr = "";
            // Uses the same field list from GetTagPropertyFields as the column-setting reload in
            // GridLeft_SelectColumnSettingItem.
            _InvStockTag.SetDataGrid1(GridLeft, _arrInfoColumnValue, ref StrErr, _InvStockTag.GetTagPropertyFields(), null);
        }
        /// <summary>
        /// 为避免切换事件冲突，建立一次切换事件
        /// </summary>
        private void OnSigleShowStockMode(DataRow row)
        {
            // Detaches the right grid's row-change handler while that grid is rebound, so the rows
            // changing during the reload do not reach it. The finally block reattaches the handler
            // even if ShowStockMode throws, then calls it once with the settled current row.
            GridRigth.CurrentRowChanged -= new CustomGrid.OnCurrentRowChanged(GridRigth_CurrentRowChanged);
                try
                {
                    ShowStockMode(row);
                }
                finally
                {
                    GridRigth.CurrentRowChanged += new CustomGrid.OnCurrentRowChanged(GridRigth_CurrentRowChanged);
                    GridRigth_CurrentRowChanged(GridRigth.GetCurrentRow(false));
                }
                ShowTagPropery(row);
        }
        /// <summary>
        /// 单据绑定
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="e"></param>
        private void btnOneToLeft_Click(object Sender, EventArgs e)
        {
            // Binds using the current Value of both id fields. A failure shows an error, but both
            // grids are still reloaded afterwards.
            if (!_InvStockTag.MainInsertStockTag(
                FData.SessionId,
                Convert.ToInt32(_ServiceGoods.ServiceGoodsId.Value),
                Convert.ToInt32(_InvStockNumbering.StockNumeringId.Value)))
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("绑定货品存在错误.");
            }
            DataRow row = GridTop.GetCurrentRow(false);
            ShowStockMode(row);
            ShowTagPropery(row);
        }
        /// <summary>
        /// 多行绑定
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="e"></param>
        private void btnMultiToLeft_Click(object Sender, EventArgs e)
        {
            //按单绑定货品
            int _Count = GridRigth.gridMain.GetCheckedRows().Count();
            // Counts failed inserts. For example, 5 checked rows with 2 failures report "有 2
            // 条货品无法绑定." once, after the loop ends.
            int i = 0;
            foreach (Janus.Windows.GridEX.GridEXRow GrRow in GridRigth.gridMain.GetCheckedRows())
            {
                if (!_InvStockTag.MainInsertStockTag(
               FData.SessionId,
               Convert.ToInt32(GrRow.Cells[_ServiceGoods.ServiceGoodsId.FieldName].Value),
               Convert.ToInt32(_InvStockNumbering.StockNumeringId.Value)))
                {i++;}
            }
            if (i > 0 )
                FData.MiddleLayer.MessageCenter.ShowMessage("有 "+i.ToString()+" 条货品无法绑定.");
            DataRow row = GridTop.GetCurrentRow(false);
            ShowStockMode(row);
            ShowTagPropery(row);
        }
        /// <summary>
        /// 单据删除
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="e"></param>
        private void btnOneToRigth_Click(object Sender, EventArgs e)
        {
            // No key is set here, so this deletes the binding currently keyed in _InvStockTag.
            _InvStockTag.MainDelete(FData.SessionId);

            DataRow row = GridTop.GetCurrentRow(false);
            //此两行代码要注意
            ShowStockMode(row);
            ShowTagPropery(row);
        }
        /// <summary>
        /// 多行删除
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="e"></param>
        private void btnMultiToRigth_Click(object Sender, EventArgs e)
        {
            // MainDelete takes only the session id and deletes the record of the key field, so
            // this loop sets the key of each checked row in the left grid before calling it.
            foreach (object key in GridLeft.gridMain.GetCheckedRows().Select(cr => cr.Cells[_InvStockTag.StockTagId.FieldName].Value).ToList())
            {
                // The keys were copied into a list before any delete runs.
                _InvStockTag.SetKeyValue(key);
                _InvStockTag.MainDelete(FData.SessionId);
            }

            // Reloads the grids once, after every checked binding has been deleted.
            DataRow r = GridTop.GetCurrentRow(false);
            //此两代码要注意
            ShowStockMode(r);
            ShowTagPropery(r);
        }
        /// <summary>
        /// 筛选条件单选框选择
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="e"></param>
        private void rad_CheckedChanged(object Sender, EventArgs e)
        {
            //避免两次选择中冲突
            if ((Sender as CustomRadioButton).Checked)
            {
                // Switching buttons raises CheckedChanged on both the old and the new button. Only
                // the newly checked one passes the guard, so each switch reloads the grids exactly
                // once.
                DataRow row = GridTop.GetCurrentRow(false);
            ShowStockMode(row);
            ShowTagPropery(row);
            }
        }
        /// <summary>
        /// 报表打印
        /// </summary>
        private void GSWMPrint()
        {
            // Without a current location row nothing is printed.
            DataRow _MasterRow = GridTop.GetCurrentRow(false);
            if (_MasterRow == null)
                return;
            // Sets FormId on the form info before the print form is constructed.
            FData.GetFormInfo().FormId = 679;

            FrmPrintReport frmPrint = new FrmPrintReport(
            FData,
            _InvStockTag.GetType().ToString(),
            "",
            0,
            null);
            frmPrint.GetFormDataTable += delegate(ReportData rd)
            {
                // The report gets copies of the selected left-grid rows. When none are selected,
                // it gets a copy of the whole table behind the grid's DataView, including any rows
                // the view filters out.
                List<DataRow> rows1 = GridLeft.GetSelectedDataRow();
                DataTable tb1 = null;
                if (rows1 != null && rows1.Count >= 1)
                {
                    tb1 = rows1.ToArray().CopyToDataTable();
                }
                else
                {
                    tb1 = ((GridLeft.DataSource as BindingSource).DataSource as DataView).Table.Copy();
                }
                return tb1;
            };

            frmPrint.GetCrystalParamVal += delegate(string ClassName, string MethodName, string ParamName)
            {
                // Only the FK_StockNumberId parameter is answered, with the StockDesc value of the
                // top row captured when printing started. Every other parameter gets null.
                if (ParamName == "FK_StockNumberId")//货位ID
                {
                    return _MasterRow[_InvStockNumbering.StockDesc.GridFieldName];
                }
                else
                {
                    return null;
                }
            };
            frmPrint.ShowDialog();
        }
        /// <summary>
        /// 报表打印
        /// </summary>
        /// <param name="Sender"></param>
        protected override void OnPrintshortcut(object Sender)
        {
            // The print shortcut and the left grid's report button both reach the same GSWMPrint
            // path.
            GSWMPrint();
        }
        /// <summary>
        /// 报表打印
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="e"></param>
        void GridLeft_CrystalButtonClick(object Sender, CrystalButtonClickEventArgs e)
        {
            GSWMPrint();
        }
        /// <summary>
        /// 选择行获取
        /// </summary>
        /// <returns></returns>
        List<DataRow> GetSelectedGoods()
        {
            // When the selection is empty, the right grid's current row is added as the single
            // result.
            List<DataRow> rows = GridRigth.GetSelectedDataRow();
            if (rows.Count == 0 || rows == null)
            {
                rows.Add(GridRigth.GetCurrentRow(false));
            }
            return rows;
        }
        /// <summary>
        /// 右表单一行切换
        /// </summary>
        /// <param name="row"></param>
        private void GridRigth_CurrentRowChanged(DataRow row)
        {
        }
        /// <summary>
        /// 左表列设置
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="e"></param>
        void GridLeft_SelectColumnSettingItem(object Sender, SelectColumnSettingItemEventArgs e)
        {
            // LoadXml rebinds the left grid with the same field list but with null column values.
            // SaveColumn stores the layout through FindGridAndSaveColumn. Any other action is
            // ignored.
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.LoadXml)
            {
                string StrErr = "";
                _InvStockTag.SetDataGrid1(GridLeft, null, ref StrErr, _InvStockTag.GetTagPropertyFields(), null);
            }
            else if (e.Action == SelectColumnSettingItemEventArgs.eAction.SaveColumn)
                FindGridAndSaveColumn(GridLeft);
        }
        private void btnShowSelector_Click(object sender, EventArgs e)
        {
        }
    }
}
