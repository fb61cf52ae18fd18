/*
 * Binds the edit controls to the fields of an astIncDecAsset operation object and fills the asset
 * search box from an AstAsset query. Picking an asset copies its cost center, place, user, project
 * and asset ids into the operation object. Before each insert or update, the control text is
 * copied into the fields, and the year comes from the session. A change of grid row loads that
 * row's voucher header id and asset key back into the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BaseOperationClass;
using BaseOperationClass.Ast;
using CustomControls;
using CustomControls.Common;
using DataApp;
using BaseOperationClass.AstVoucher;


namespace AstF
{
    public partial class frmIncDec : BaseF2.frmBasicSimple
    {
        /// <summary>
        /// The operation object behind the form: set as FOperationClass and written by every
        /// handler below.
        /// </summary>
        astIncDecAsset _IncDecAsseClass;
        AstAsset _AstAssetClass = null;
        /// <summary>
        /// Only builds the controls. The operation objects, field bindings and callbacks are
        /// created only by the constructors that take TData.
        /// </summary>
        public frmIncDec()
        {
            InitializeComponent();
        }
        public frmIncDec(TData AData)
            : base(AData)
        {
            InitiateData();
        }
        public frmIncDec(TData AData, int HeaderId)
            : base(AData, HeaderId)
        {
            InitiateData();
        }

        /// <summary>
        /// InitializeComponent must run first, because AddRealation receives the control instances.
        /// AssetCode and AssetDesc are both bound to the one search box.
        /// </summary>
        private void InitiateData()
        {
            InitializeComponent();
            _IncDecAsseClass = new astIncDecAsset(FData.MiddleLayer);
            _AstAssetClass = new AstAsset(FData.MiddleLayer);
            FOperationClass = _IncDecAsseClass;
            FOperationClass.AddRealation(_IncDecAsseClass.AccVoucherNum, this.m_AccVoucherNum, "AccVoucherNum");
            FOperationClass.AddRealation(_IncDecAsseClass.DisposeCost, this.m_DisposeCost, "DisposeCost");
            FOperationClass.AddRealation(_IncDecAsseClass.VoucherDate, this.m_VoucherDatePersianEdit, "VoucherDate");
            FOperationClass.AddRealation(_IncDecAsseClass.VoucherNumber, this.m_VoucherNumber, "VoucherNumber");
            FOperationClass.AddRealation(_IncDecAsseClass.VoucherDesc, this.m_VoucherDesc, "VoucherDesc");
            FOperationClass.AddRealation(_IncDecAsseClass.AssetCode, m_AssetID, "AssetCode");
            FOperationClass.AddRealation(_IncDecAsseClass.AssetDesc, m_AssetID, "AssetDesc");
           

            // The filter text passed in is not used. The list always comes from MainShow with a
            // Like filter operation.
            m_AssetID.MethodGetData = delegate(string filterStr)
            {
                return _AstAssetClass.MainShow(FData.SessionId, null, 1, filterOperationType: Types.FilterInfo.eOperationType.Like);
            };

            // Limits the search grid to the asset code and description columns.
            _AstAssetClass.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo> { _AstAssetClass.AssetCode, _AstAssetClass.AssetDesc });

            m_AssetID.SetDataGrid = _AstAssetClass.SetDataGrid1;
            m_AssetID.KeyFieldName = _AstAssetClass.KeyFieldName;
            m_AssetID.Desc1FieldName = _AstAssetClass.AssetCode.GridFieldName;
            m_AssetID.Desc2FieldName = _AstAssetClass.AssetDesc.GridFieldName;

            string _Msg = "";

            // Runs when the main list is opened. It sets the DisposeCost grid name and caption
            // before fetching, so the grid shows that caption. The grid is only bound when data
            // comes back, but dt is returned even when it is null. _Msg is captured and shared
            // across calls.
            FOnOpenMainSp += delegate()
            {
                _IncDecAsseClass.DisposeCost.FieldName = _IncDecAsseClass.DisposeCost.GridFieldName;
                _IncDecAsseClass.DisposeCost.Caption = "ارزش فروش واگذاری";
                DataTable dt = _IncDecAsseClass.MainShow(FData.SessionId, null, _ShowBaseInfoPlaceInfo);
                _IncDecAsseClass.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo> { _IncDecAsseClass.VoucherNumber, _IncDecAsseClass.AssetCode, _IncDecAsseClass.AssetDesc, _IncDecAsseClass.DisposeCost, _IncDecAsseClass.VoucherDate, _IncDecAsseClass.VoucherDesc, _IncDecAsseClass.VoucherTypeDesc });
                if (dt != null)
                {
                    _IncDecAsseClass.SetDataGrid1(MainGrid, this._arrInfoColumnValue, ref _Msg, null);
                }
                return dt;
            };



        }
        private void AssetIDSelected(object sender, SearchFormOutputData e)
        {
            // Only the first selected row is read. Its columns CostCenterID, AssetPlaceID, UserID,
            // FixedAssetID, ProjectID and ProjectCenterID must exist in the asset query result.
            if (e.SelectRowCount > 0)
            {
                
                // The same constant that GetVoucherTypeId returns.
                _IncDecAsseClass.VoucherTypeID.Value = 16013; 
                _IncDecAsseClass.CostCenterID.Value = e.SelectRow.Rows[0]["CostCenterID"];
                _IncDecAsseClass.AssetPlaceID.Value = e.SelectRow.Rows[0]["AssetPlaceID"];
                _IncDecAsseClass.ConsumerID.Value = e.SelectRow.Rows[0]["UserID"];
                _IncDecAsseClass.AssetID.Value = e.SelectRow.Rows[0]["FixedAssetID"];
                _IncDecAsseClass.ProjectId.Value = e.SelectRow.Rows[0]["ProjectID"];
                _IncDecAsseClass.ProjectCenterId.Value = e.SelectRow.Rows[0]["ProjectCenterID"];
            } 
        }


        /// <summary>
        /// Called by DoInsert and DoUpdate so that typed values reach the operation object before
        /// it is saved.
        /// </summary>
        private void SetDataOperation()
        {
            this.FOperationClass = _IncDecAsseClass;
            
            _IncDecAsseClass.VoucherDate.Value = m_VoucherDatePersianEdit.Text;
            _IncDecAsseClass.VoucherDesc.Value = m_VoucherDesc.Text;
            _IncDecAsseClass.DisposeCost.Value = m_DisposeCost.Text;
            _IncDecAsseClass.YearID.Value = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId;
        }

        protected override int DoInsert(long SessionId)
        {
            SetDataOperation();
            // The selected asset key is the only extra argument to the insert.
            return _IncDecAsseClass.MainInsert(FData.SessionId, new List<object> { m_AssetID.KeyValue });
        }

        protected override bool DoUpdate(long SessionId)
        {
            SetDataOperation();
            return base.DoUpdate(SessionId);
        }

        /// <summary>
        /// The header id is read from the grid's current row, while the asset key comes from the
        /// row passed to the event.
        /// </summary>
        private void MainGridCurrentRowChanged(DataRow row)
        {
            if (MainGrid.GetCurrentRow() != null)
            {
                _IncDecAsseClass.VoucherHeaderId.Value = MainGrid.GetCurrentRow()["VoucherHeaderId"];
                m_AssetID.KeyValue = row["AssetID"];
            }
        }

        private void m_AssetID_Showing(object sender)
        {
        }

        /// <summary>
        /// Focus moves to the asset box after the base has entered new mode. The method returns
        /// true whatever the base returned.
        /// </summary>
        protected override bool SetNewMode()
        {
            base.SetNewMode();
            m_AssetID.Focus();
            return true;

        }

        protected override BaseOperationClass.PlaceInfo GetShowPlaceInfo()
        {
            return _ShowVoucherPlaceInfo;
        }

        /// <summary>
        /// The open-list callback sets a different caption each time it runs, so whichever of the
        /// two ran last is the one shown.
        /// </summary>
        private void frmIncDec_Load(object sender, EventArgs e)
        {
            _IncDecAsseClass.DisposeCost.Caption = "ارزش فروش / واگذار";
        }

        protected override int? GetVoucherTypeId()
        {
            return 16013;
        }
    }
}
