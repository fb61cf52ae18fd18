/*
 * Edits seller and visitor records on the grid-and-panel form from frmBasicSimple. Both
 * constructors run InitializeComponent and then Default_Load. Default_Load swaps the field
 * operation objects for ones on the form's middle layer and ties the record's columns to the
 * search boxes and the check box. The person and class boxes get their list method only as they
 * are about to show, and both read the chosen person type when the list is fetched, so a new type
 * changes what they list. Moving between grid rows relabels the class box, and saving flags the
 * record before the base save runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using static BaseOperationClass.TBaseOperation;
using CustomControls;
using Janus.Windows.GridEX;
using DataApp;
using BaseF2;
using MHMiddle;
using BaseOperationClass.Sale;
using BaseOperationClass.Common;
using CustomControls.Common;
using BaseOperationClass;
using MHMess;
using ReportForm;

namespace SaleF
{
    public partial class frmSellerVisitor : frmBasicSimple
    {
        /// <summary>
        /// Built without a middle layer so the fields are never null. When FData is null,
        /// Default_Load returns early and these objects stay as built here.
        /// </summary>
        SaleSellerVisitor _SaleSellerVisitor  = new SaleSellerVisitor();
        PersonCompnay _PersonCompany = new PersonCompnay();
        SaleCustomerClass _SellerClass = new SaleCustomerClass();
        SaleCustomerClass _GeographicalArea = new SaleCustomerClass();

        public frmSellerVisitor()
        {
            // InitializeComponent must run first, because Default_Load binds the search boxes and
            // the check box that it creates.
            InitializeComponent();
            Default_Load();
        }

        public frmSellerVisitor(TData AData)
            : base(AData)
        {
            InitializeComponent();
            Default_Load();
        }

        /// <summary>
        /// Builds the operation objects on the form's middle layer, binds the seller's person, person type,
        /// class and state to its boxes, and sets the boxes' lists; the grid's row sets the class box's label.
        /// </summary>
        void Default_Load()
        {
            // With no data there is no middle layer or session to build on, so nothing is bound
            // and the form keeps its designer settings.
            if (FData == null)
                return;
            _SaleSellerVisitor = new SaleSellerVisitor(FData.MiddleLayer);
            _PersonCompany = new PersonCompnay(FData.MiddleLayer);
            _SellerClass = new SaleCustomerClass(FData.MiddleLayer);
            _GeographicalArea = new SaleCustomerClass(FData.MiddleLayer);
            // This must be set before the AddRealation calls below, since they register each
            // column-to-control link through it.
            FOperationClass = _SaleSellerVisitor;
            FOperationClass.AddRealation(_SaleSellerVisitor.PersonID, sbPersonCompany, "شخص را مشخص نمایید");
            FOperationClass.AddRealation(_SaleSellerVisitor.PersonFullName, sbPersonCompany, "شخص را مشخص نمایید");
            sbPersonCompany.SetDataGrid = _PersonCompany.SetDataGrid1;
            sbPersonCompany.KeyFieldName = _PersonCompany.PersonId.GridFieldName;
            sbPersonCompany.Desc1FieldName = _PersonCompany.PersonFullName.GridFieldName;
            FOperationClass.AddRealation(_SaleSellerVisitor.CustomerClassID, sbCustomerClass, "طبقه را مشخص نمایید");
            FOperationClass.AddRealation(_SaleSellerVisitor.CustomerClassDesc, sbCustomerClass, "طبقه را مشخص نمایید");
            sbCustomerClass.SetDataGrid = _SellerClass.SetDataGrid1;
            sbCustomerClass.KeyFieldName = _SellerClass.CustomerClassID.GridFieldName;
            sbCustomerClass.Desc1FieldName = _SellerClass.CustomerClassDesc.GridFieldName;
            FOperationClass.AddRealation(_SaleSellerVisitor.PersonTypeID, sbPersonType, "نوع شخص را مشخص نمایید");
            // The person types are the kinds of the persons' classes, as frmSaleCustomerClass lists them.
            CommonInfo personTypes = new CommonInfo(FData.MiddleLayer, CommonInfo.TCommonType.CustomerClass);
            sbPersonType.MethodGetData = s => personTypes.MainShow(FData.SessionId);
            sbPersonType.SetDataGrid = personTypes.SetDataGrid1;
            sbPersonType.KeyFieldName = personTypes.KeyFieldName;
            sbPersonType.Desc1FieldName = personTypes.CommonDesc.GridFieldName;
            FOperationClass.AddRealation(_SaleSellerVisitor.InActive, ChkInActive);
            // The grid's current row, not a pick in sbPersonType, drives the class box's label.
            // The handler therefore gets the row the grid moved to.
            MainGrid.CurrentRowChanged += sbPersonType_AfterSelected;
        }

        #region Events
        private void sbPersonCompany_Showing(object sender)
        {
            sbPersonCompany.MethodGetData = delegate(string filterStr) {
                // The delegate reads the person type when the list is fetched, not when it is
                // attached, so the list always matches the current type. The filter string is not
                // used. A null KeyValue is read as type 0, and a non-numeric one fails in Convert.ToInt32.
                return _PersonCompany.ShowPersonForSellerVisitor(FData.SessionId, Convert.ToInt32(sbPersonType.KeyValue));
            };
        }

        private void sbPersonType_AfterSelected(DataRow sdr)
        {
            if (sdr == null)
            {
                return;
            }

            // Only these three types change the label. Any other type leaves the label as it was,
            // so moving from a Saleman row to a row of another type keeps the Saleman label.
            if (Convert.ToInt32(sdr[_SaleSellerVisitor.PersonTypeID.GridFieldName]) == (int)PersonTypeEnum.Saleman)
            {
                sbCustomerClass.LabelText = "طبقه فروشنده بازاریاب";
            }
            else if (Convert.ToInt32(sdr[_SaleSellerVisitor.PersonTypeID.GridFieldName]) == (int)PersonTypeEnum.Seller)
            {
                sbCustomerClass.LabelText = "طبقه بازاریاب";
            }
            else if (Convert.ToInt32(sdr[_SaleSellerVisitor.PersonTypeID.GridFieldName]) == (int)PersonTypeEnum.Servicer)
            { 
                sbCustomerClass.LabelText = "طبقه خدمتگزار بازاریاب";
            }

        }

        private void sbCustomerClass_Showing(object sender)
        {
            // The type is read when the list is fetched. CustomerForGroupInfo, Saleman, Seller,
            // Servicer and GeoInfo each get their own class list, so a Servicer type fetches
            // GetServicerClass. Any other type returns null.
            sbCustomerClass.MethodGetData = delegate(string filterStr)
            {
                if (Convert.ToInt32(sbPersonType.KeyValue) == (int)PersonTypeEnum.CustomerForGroupInfo)
                {
                    return _SellerClass.GetCustomerClass(FData.SessionId, null, _SerachBoxPlaceInfo);
                }
                else if (Convert.ToInt32(sbPersonType.KeyValue) == (int)PersonTypeEnum.Saleman)
                {
                    return _SellerClass.GetSaleManClass(FData.SessionId, null);
                }
                else if (Convert.ToInt32(sbPersonType.KeyValue) == (int)PersonTypeEnum.Seller)
                {
                    return _SellerClass.GetSellerClass(FData.SessionId, null);
                }
                else if (Convert.ToInt32(sbPersonType.KeyValue) == (int)PersonTypeEnum.Servicer)
                {
                    return _SellerClass.GetServicerClass(FData.SessionId, null);
                }
                else if (Convert.ToInt32(sbPersonType.KeyValue) == (int)PersonTypeEnum.GeoInfo)
                {
                    return _SellerClass.GetGeoClass(FData.SessionId, null);
                }
                else
                {
                    return null;
                }
            };
        }

        protected override bool SaveChange()
        {
            // Set on every save from this form and before the base save runs, because no control
            // on the form sets it.
            _SaleSellerVisitor.IsSellerVisitor.Value = true;
            return base.SaveChange();
        }
        #endregion
    }
}
