/*
 * Binds the fields of an AutoSupportCustomer record to the designer's date box and its customer,
 * goods and user search boxes, and gives each search box its data source and display columns. The
 * constructor that takes a TData builds the operation objects on FData.MiddleLayer and makes the
 * support-customer object the form's FOperationClass. It then registers the field-to-control
 * relations. The goods list is read using the customer box's current key, so the customer must be
 * chosen first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DataApp;
using BaseF2;
using CustomControls.Common;
using BaseOperationClass;
using Types;
using BaseOperationClass.Auto;

namespace AutoF
{
    public partial class frmSupportCustomer : BaseF2.frmBasicSimple
    {
        AutoSupportCustomer _bAutoSupportCustomer;
        BaseOperationClass.Sale.SaleCustomer _bSaleCustomer;
        /// <summary>
        /// A second SaleCustomer instance, so that the field visibility set for the goods grid
        /// stays apart from the customer instance.
        /// </summary>
        BaseOperationClass.Sale.SaleCustomer _bSaleCustomerGoods;
        BaseOperationClass.Common.User _bUser;
        #region New&Init
        public frmSupportCustomer()
        {
            InitializeComponent();
        }
        public frmSupportCustomer(DataApp.TData AData)
            : base(AData)
        {
            InitializeComponent();
            _bAutoSupportCustomer = new AutoSupportCustomer(FData.MiddleLayer);
            _bSaleCustomer = new BaseOperationClass.Sale.SaleCustomer(FData.MiddleLayer);
            _bSaleCustomerGoods = new BaseOperationClass.Sale.SaleCustomer(FData.MiddleLayer);
            _bUser = new BaseOperationClass.Common.User(FData.MiddleLayer);

            // FOperationClass must be assigned before the AddRealation calls below, since they go
            // through it.
            FOperationClass = _bAutoSupportCustomer;
            FOperationClass.AddRealation(_bAutoSupportCustomer.EffectDate, meEffectDate, "از تاریخ");

            // Id, code and name all map to the same search box.
            FOperationClass.AddRealation(_bAutoSupportCustomer.CustomerId, searchBoxCustomer);
            FOperationClass.AddRealation(_bAutoSupportCustomer.CustomerCode, searchBoxCustomer);
            FOperationClass.AddRealation(_bAutoSupportCustomer.CustomerName, searchBoxCustomer);
            searchBoxCustomer.MethodGetData = ((string s) => { return _bSaleCustomer.MainShowSelect_HasFactor(FData.SessionId, null, _SerachBoxPlaceInfo); });
            searchBoxCustomer.SetDataGrid = _bSaleCustomer.SetDataGrid1;
            searchBoxCustomer.KeyFieldName = _bSaleCustomer.KeyFieldName;
            searchBoxCustomer.Desc1FieldName = _bSaleCustomer.CustomerCode.GridFieldName;
            searchBoxCustomer.Desc2FieldName = _bSaleCustomer.PersonFullName.GridFieldName;

            _bSaleCustomerGoods.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() { _bSaleCustomerGoods.ServiceGoodsDesc });
            FOperationClass.AddRealation(_bAutoSupportCustomer.ServiceGoodsId, searchBoxGoods);
            FOperationClass.AddRealation(_bAutoSupportCustomer.ServiceGoodsCode, searchBoxGoods);
            FOperationClass.AddRealation(_bAutoSupportCustomer.ServiceGoodsDesc, searchBoxGoods);
            searchBoxGoods.MethodGetData = ((string s) =>
            {
                // Convert.ToInt32 turns a null key into 0, so with no customer selected the goods
                // query runs with id 0.
                int id = Convert.ToInt32(searchBoxCustomer.KeyValue);
                return _bSaleCustomerGoods.ShowFactorCustomerGoods(FData.SessionId, id);
            });
            searchBoxGoods.SetDataGrid = _bSaleCustomerGoods.SetDataGrid1;
            // Given as a literal name, unlike the other boxes, which take KeyFieldName from their
            // operation object.
            searchBoxGoods.KeyFieldName = "ServiceGoodsId";
            searchBoxGoods.Desc1FieldName = _bSaleCustomerGoods.ServiceGoodsCode.GridFieldName;
            searchBoxGoods.Desc2FieldName = _bSaleCustomerGoods.ServiceGoodsDesc.GridFieldName;

            FOperationClass.AddRealation(_bAutoSupportCustomer.SupportUserId, searchBoxUser);
            FOperationClass.AddRealation(_bAutoSupportCustomer.SupporterName, searchBoxUser);
            // Built once and captured by the lambda below, so its fixed filter applies to every
            // user search.
            TBaseOperation.TMethodInfo _TMethodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            _TMethodInfo.Filters.AddManualFilters("HasHumanResource", 5, Types.FilterInfo.eOperationType.FixedFilter);
            // The typed filter string is ignored; only _TMethodInfo filters the list.
            searchBoxUser.MethodGetData = ((string filterStr) => { return _bUser.MainShowSelect(FData.SessionId, _TMethodInfo, _SerachBoxPlaceInfo); });
            searchBoxUser.SetDataGrid = _bUser.SetDataGrid1;
            searchBoxUser.KeyFieldName = _bUser.KeyFieldName;
            searchBoxUser.Desc1FieldName = _bUser.PersonFullName.GridFieldName;
        }
        #endregion
    }
}
