/*
 * Drives a form that records asset vouchers, with one tab per voucher type, on top of
 * frmBasicSimple. InitializeComponentFinal builds the astDisposeAsset operation class, binds its
 * fields to the edit controls, and feeds the asset and voucher-type search boxes from AstAsset and
 * ComVoucherType. Grid loading runs through FOnOpenMainSp, filtered by the selected tab's Tag.
 * Saving copies control text into _Class (UpdateClassProperties); an insert also passes the IDs of
 * every selected asset. The dispose-cost editor appears only when the voucher-type key equals
 * 16007.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using BaseOperationClass;
using TMethodInfo = BaseOperationClass.TBaseOperation.TMethodInfo;
using BaseOperationClass.AstVoucher;
using BaseOperationClass.Ast;
using BaseOperationClass.Common;
using System.Windows.Forms;
using System.Data;
using Types;
using CustomControls;
using DataApp;

namespace AstF
{
    public partial class frmAssetDispose : BaseF2.frmBasicSimple
    {
        /// <summary>
        /// Operation class for the vouchers shown in MainGrid; also becomes FOperationClass, so
        /// base-form insert, update and refresh act on it.
        /// </summary>
        astDisposeAsset _Class;
        AstAsset _AstAssetClass;
        ComVoucherType _ComVoucherTypeClass;
        /// <summary>
        /// Creates no operation classes; only the TData constructors run InitializeComponentFinal,
        /// which sets _Class and FOperationClass.
        /// </summary>
        public frmAssetDispose()
        {
            InitializeComponent();
            InitializeComponentCustom();

        }
        public frmAssetDispose(TData AData)
            : base(AData)
        {
            InitializeComponent();
            InitializeComponentFinal();
        }
        public frmAssetDispose(TData AData, int HeaderId)
            : base(AData, HeaderId)
        {
            InitializeComponent();
            InitializeComponentFinal();
        }


      

        /// <summary>
        /// The form's own setup after the designer's, in both constructors: the designer's part
        /// (FrmAssetDispose.Designer.cs) already sets every control, so nothing is left to it.
        /// </summary>
        private void InitializeComponentCustom()
        {
        }

        /// <summary>
        /// Has to run after InitializeComponent, because the bindings and MethodGetData delegates
        /// below reference the designer's controls.
        /// </summary>
        public void InitializeComponentFinal()
        {
            IsFastMode = true;//انشاء قيد جديد بدون ان اعود للشاشة الرئيسبة

            InitializeComponentCustom();

            ShowAccForm = true;

            _Class = new astDisposeAsset(FData.MiddleLayer);
            _Class._VoucherTypeId = 0;

            _AstAssetClass = new AstAsset(FData.MiddleLayer);
            _ComVoucherTypeClass = new ComVoucherType(FData.MiddleLayer);

            FOperationClass = _Class;
            FOperationClass.AddRealation(_Class.AccVoucherNum, edtVoucherNumber, "B.AST-AddUnderInsteallAssetMsg-1|...");
            FOperationClass.AddRealation(_Class.DisposeCost, edtDisposeCost, "B.AST-AddUnderInsteallAssetMsg-2|..");
            FOperationClass.AddRealation(_Class.VoucherDate, MedVoucherDate, "B.AST-AddUnderInsteallAssetMsg-3|..");
            FOperationClass.AddRealation(_Class.VoucherDesc, edtVoucherDesc, "B.AST-AddUnderInsteallAssetMsg-4|..");
            FOperationClass.AddRealation(_Class.VoucherNumber, edtAccVoucherNum, "B.AST-AddUnderInsteallAssetMsg-5|..");

            FOperationClass.AddRealation(_Class.ReferVoucherTypeId, sbRefer, "B.AST-AddUnderInsteallAssetMsg-6|..");
            FOperationClass.AddRealation(_Class.ReferVoucherTypeDesc, sbRefer, "B.AST-AddUnderInsteallAssetMsg-7|..");

            FOperationClass.AddRealation(_Class.AssetCode, sbAsset, "B.AST-AddUnderInsteallAssetMsg-8|");
            FOperationClass.AddRealation(_Class.AssetDesc, sbAsset, "B.AST-AddUnderInsteallAssetMsg-9|");

            // Ignores filterStr and loads the whole asset list; SearchBox filters that list
            // itself.
            sbAsset.MethodGetData = (filterStr) => _AstAssetClass.MainShow(FData.SessionId, null, 1, null, null, null, FilterInfo.eOperationType.Reports, null, null, _ShowVoucherPlaceInfo);

            _AstAssetClass.SetFieldInfoVisible(new List<BaseOperationClass.TBaseOperation.FieldInfo>()
            {
                _AstAssetClass.AssetCode,_AstAssetClass.AssetDesc
            });

            sbAsset.SetDataGrid = _AstAssetClass.SetDataGrid1;
            sbAsset.KeyFieldName = _AstAssetClass.KeyFieldName;
            sbAsset.Desc1FieldName = _AstAssetClass.AssetCode.GridFieldName;
            sbAsset.Desc2FieldName = _AstAssetClass.AssetDesc.GridFieldName;
            //-------------------------------
            FOperationClass.AddRealation(_Class.VoucherTypeID, sbVoucherType, "@SysName-VoucherNumberCap-VoucherTypeName|");
            FOperationClass.AddRealation(_Class.VoucherTypeDesc, sbVoucherType, "@SysName-VoucherNumberCap-VoucherTypeIDName|");

            // Limits voucher types to the four SysName values that match the Tags of uiTab1's
            // pages.
            sbVoucherType.MethodGetData = (filterStr) =>
            {
                TMethodInfo errorInfo = new TMethodInfo(FData.MiddleLayer);
                errorInfo.Filters.AddManualFilters(_ComVoucherTypeClass.SysName.GridFieldName, new List<object>() { 16006, 16007,
                                                                                                                    16008, 16009 } , FilterInfo.eOperationType.In);
                return _ComVoucherTypeClass.MainShow(FData.SessionId, errorInfo);
            };
            sbVoucherType.SetDataGrid = _ComVoucherTypeClass.SetDataGrid1;
            sbVoucherType.KeyFieldName = _ComVoucherTypeClass.KeyFieldName;
            sbVoucherType.Desc1FieldName = _ComVoucherTypeClass.VoucherTypeDesc.GridFieldName;
            //-------------------------------

            string _Msg = "";
            // Runs on every grid load or refresh. With no single voucher requested, it filters by
            // the selected tab's type and the session's year. Otherwise it loads only _KeyId, then
            // switches to the tab whose Tag equals that row's SysName. For example, a SysName of
            // 16008 selects uiTabPage4.
            FOnOpenMainSp += () =>
            {
                DataTable res;
                if (!_IsShowOneId)
                {
                    TMethodInfo errorInfo = new TMethodInfo(FData.MiddleLayer);
                    errorInfo.Filters.AddManualFilters(_Class.VoucherTypeID.GridFieldName, GetVoucherType(), FilterInfo.eOperationType.Equal);
                    errorInfo.Filters.AddManualFilters(_Class.YearID.GridFieldName, FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId, FilterInfo.eOperationType.Equal);

                    res = _Class.MainShow(FData.SessionId, errorInfo, _ShowBaseInfoPlaceInfo);
                }
                else
                {
                    TMethodInfo errorInfo = new TMethodInfo(FData.MiddleLayer);
                    errorInfo.Filters.AddManualFilters(_Class.VoucherHeaderId.GridFieldName, _KeyId, FilterInfo.eOperationType.Equal);
                    res = _Class.MainShow(FData.SessionId, errorInfo, _ShowBaseInfoPlaceInfo);

                    if ((_IsShowOneId && res != null) && res.Rows.Count > 0)
                    {
                        this.uiTab1.SelectedTab = this.uiTab1.TabPages.OfType<Janus.Windows.UI.Tab.UITabPage>().Where(
                         x => x.Tag.ToInt(0) == res.Rows[0][_Class.SysName.GridFieldName].ToInt(0)).FirstOrDefault();
                    }
                }


                // Sets which columns MainGrid shows. The grid is bound only when a table came
                // back, so a null result leaves its current layout.
                _Class.SetFieldInfoVisible(new List<BaseOperationClass.TBaseOperation.FieldInfo>()
{
    _Class.VoucherNumber,_Class.AssetCode,_Class.AssetDesc,_Class.VoucherDate,_Class.VoucherDesc,_Class.VoucherTypeDesc
});
                if (res != null)
                    _Class.SetDataGrid1(MainGrid, _arrInfoColumnValue, ref _Msg);

                return res;
            };


        }


        #region Multi Select
        /// <summary>
        /// Copies cost center, place, consumer, project and asset ID from the first selected row
        /// only, even when several assets are selected. ConsumerID is taken from the asset's
        /// ChkPoint column.
        /// </summary>
        private void sbAsset_Selected(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount > 0)
            {
                _Class.CostCenterID.Value = e.SelectRow.Rows[0][_AstAssetClass.CostCenterID.GridFieldName];
                _Class.AssetPlaceID.Value = e.SelectRow.Rows[0][_AstAssetClass.AssetPlaceID.GridFieldName];
                _Class.ConsumerID.Value = e.SelectRow.Rows[0][_AstAssetClass.ChkPoint.GridFieldName];
                _Class.AssetID.Value = e.SelectRow.Rows[0][_AstAssetClass.KeyFieldName];
                _Class.ProjectId .Value  = e.SelectRow.Rows[0][_AstAssetClass.ProjectId.GridFieldName];
                _Class.ProjectCenterId.Value = e.SelectRow.Rows[0][_AstAssetClass.ProjectCenterId.GridFieldName];
            }

        }
        /// <summary>
        /// Copies the control text into _Class before each save. YearID comes from the session, not
        /// from any control.
        /// </summary>
        private void UpdateClassProperties()
        {
            FOperationClass = _Class;
            _Class.VoucherDate.Value = MedVoucherDate.Text;
            _Class.VoucherDesc.Value = edtVoucherDesc.Text;
            _Class.DisposeCost.Value = edtDisposeCost.Text;
            _Class.YearID.Value = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId;
        }
        /// <summary>
        /// Passes one AssetID per selected row of sbAsset to MainInsert, so with three assets
        /// selected the list holds three IDs. The int returned comes straight from MainInsert.
        /// </summary>
        protected override int DoInsert(long SessionId)
        {
            UpdateClassProperties();
            List<object> arr = new List<object>();
            foreach (DataRow item in sbAsset.GetSelectRows().Rows)
            {
                arr.Add(item[_Class.AssetID.GridFieldName]);
            }
            return _Class.MainInsert(FData.SessionId, arr);
        }
        /// <summary>
        /// Sends no asset list, unlike DoInsert; the base update works from the bound fields.
        /// </summary>
        protected override bool DoUpdate(long SessionId)
        {
            UpdateClassProperties();
            return base.DoUpdate(SessionId);
            
        }

        #endregion Multi Select

        private void Transfer_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {

        }
        /// <summary>
        /// Keeps VoucherHeaderId, the shown asset and the cost editor's visibility in step with the
        /// highlighted grid row. The header ID is read from GetCurrentRow, while the asset key
        /// comes from the CurrentRow argument.
        /// </summary>
        private void MainGrid_CurrentRowChanged(DataRow CurrentRow)
        {
            if (MainGrid.GetCurrentRow(false) != null)
            {
                _Class.VoucherHeaderId.Value = MainGrid.GetCurrentRow(false)[_Class.VoucherHeaderId.GridFieldName];
                sbAsset.KeyValue = CurrentRow[_AstAssetClass.KeyFieldName];
                SetVisible();
            }
        }
      
        private void frmBasic_Load(object sender, EventArgs e)
        {
            
        }
        #region Multi Select هماهنگ کردن مولتی سلکت باحالت جدید بودن سند
        /// <summary>
        /// Runs before the asset list opens. Several assets may be picked only while a new voucher
        /// is being entered, because only DoInsert sends a list of asset IDs.
        /// </summary>
        private void sbAsset_Showing(object sender)
        {
            if (FFormStat == TFormStat.fsNew)
                sbAsset.MultiSelect = true;
            else
                sbAsset.MultiSelect = false;
        }
        #endregion Multi Select

       private void frmBasic_Shown(object sender, EventArgs e)
        {
            sbAsset.Focus();
        }

        #region Override FFormStat
        /// <summary>
        /// Later steps run only if the base class agreed to enter new mode. sbVoucherType takes the
        /// type of the selected tab so that GetVoucherTypeId and SetVisible see it. The voucher
        /// number is filled in last.
        /// </summary>
        protected override bool SetNewMode()
        {
            bool res = base.SetNewMode();
            if (res)
            {
                sbAsset.Focus();
                SetVisible();
                sbVoucherType.KeyValue = GetVoucherType();
                FOperationClass.SetAutoNumberField(FData.SessionId);
            }
            return res;
        }
        #endregion Override FFormStat

       protected override PlaceInfo GetShowPlaceInfo()
        {
            return _ShowVoucherPlaceInfo;
        }

        #region Refer
        /// <summary>
        /// Looks the chosen reference line's AssetID up again in AstAsset and makes that result
        /// sbAsset's selection. An empty selection leaves sbAsset unchanged.
        /// </summary>
        protected override void sbReferDet_Selected(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
                return;

            TMethodInfo errorInfo = new TMethodInfo(FData.MiddleLayer);
            errorInfo.Filters.AddManualFilters(_AstAssetClass.AssetID.GridFieldName, e.SelectRow.Rows[0][_AstAssetClass.AssetID.GridFieldName], FilterInfo.eOperationType.Equal);
            var res = _AstAssetClass.MainShow(FData.SessionId, errorInfo, 0, null, null, null, FilterInfo.eOperationType.Reports);
            sbAsset.SetSelectRows(res);
        }
        #endregion Refer

        /// <summary>
        /// Returns 0 when no voucher type is set, because ToInt falls back to its argument.
        /// </summary>
        protected override int GetVoucherTypeIdForRefer()
        {
            return sbVoucherType.KeyValue.ToInt(0);
        }

 
        /// <summary>
        /// Locks the asset box once a reference voucher is chosen; sbRefer_Cleared unlocks it.
        /// </summary>
        private void sbRefer_Selected(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
                return;

            sbAsset.Enabled = false;
        }

        private void sbRefer_Cleared(object sender, ClearedEventArgs e)
        {
            sbAsset.Enabled = true;
        }

        /// <summary>
        /// Returns the search box's key as an int, or 0 when it is empty; this never returns null.
        /// </summary>
        protected override int? GetVoucherTypeId()
        {
            return sbVoucherType.KeyValue.ToInt(0);
        }

        /// <summary>
        /// SelectAnyRow guards against refreshing visibility when the search closes with no choice.
        /// </summary>
        private void sbVoucherType_Selected(object sender, SearchFormOutputData e)
        {
            if (e.SelectAnyRow)
                SetVisible();
        }

        /// <summary>
        /// Shows or hides the cost editor and its label together. A key of 16006 hides both, and
        /// 16007 shows both.
        /// </summary>
        protected void SetVisible()
        {
            edtDisposeCost.Visible = lblDisposeCost.Visible = sbVoucherType.KeyValue.ToInt(0) == 16007;
        } 
        /// <summary>
        /// Reads the selected tab's Tag as an int, defaulting to 0. With uiTabPage2 selected this
        /// gives 16007, which FOnOpenMainSp uses as the voucher-type filter.
        /// </summary>
        protected int GetVoucherType() 
        {
            return uiTab1.SelectedTab.Tag.ToInt(0);
        }

        /// <summary>
        /// FOperationClass is set only in InitializeComponentFinal, so tab changes raised before
        /// that do not trigger a refresh.
        /// </summary>
        private void uiTab1_SelectedTabChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e)
        {
            if (FOperationClass != null)
            {
                DoRefresh();
            }
        }
    }
}
