/*
 * Supplies the frmCMRProforma form with the tables behind its pick lists and keeps the detail
 * grid's totals current. Each Show method asks one lookup object for a DataTable, passing the
 * current session id from FData. ShowBuyers, ShowCustomers and ShowInspectors also pass
 * _SerachBoxPlaceInfo. The grid handlers hand the detail grid's data source to UpdateSumTotals
 * after a refresh, a deletion or a menu-driven change. PropertyInfp carries the settings of one
 * property, and GetServiceGoodsId reads the service-goods id from a detail row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Types;
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.CMR;
using BaseOperationClass.Sale;
using BaseOperationClass.Common;
using WelreVel;
using CustomControls;
using DataApp;
using Janus.Windows.GridEX;
using Janus.Windows.EditControls;
using ReportForm;

namespace BuyF
{
    public partial class frmCMRProforma : frmMasterDetail
    {
        /// <summary>
        /// Every list provider in this class has this same string-to-DataTable signature, so any
        /// one of them fits wherever a method of that shape is expected.
        /// </summary>
        System.Data.DataTable ShowProviderList(string filterStr)
        {
            return _Provider.MainShowSelect(FData.SessionId, null);
        }

        System.Data.DataTable ShowProducerList(string filterStr)
        {
            return _Producer.MainShowSelect(FData.SessionId, null);
        }

        System.Data.DataTable ShowSourceCountries(string filterStr)
        {
            return _SourceCountry.MainShow(FData.SessionId, null);
        }

        System.Data.DataTable ShowDestCountries(string filterStr)
        {
            return _DestCountry.MainShow(FData.SessionId, null);
        }

        System.Data.DataTable ShowCreditTypes(string filterStr)
        {
            return _CreditType.MainShow(FData.SessionId, null);
        }

        System.Data.DataTable ShowCurrencies(string filterStr)
        {
            return _Currency.MainShow(FData.SessionId, null);
        }

        System.Data.DataTable ShowPaymentTypes(string filterStr)
        {
            return _Payment.MainShow(FData.SessionId, null);
        }

        System.Data.DataTable ShowTerms(string filterStr)
        {
            return _Term.MainShow(FData.SessionId, null);
        }

        System.Data.DataTable ShowBankAccounts(string filterStr)
        {
            return _Bank.MainShowSelect(FData.SessionId, null);
        }

        System.Data.DataTable ShowCustomsOffices(string filterStr)
        {
            return _Gomrok.MainShow(FData.SessionId, null);
        }

        System.Data.DataTable ShowVehicles(string filterStr)
        {
            return _Vehicle.MainShow(FData.SessionId, null);
        }

        System.Data.DataTable ShowPorts(string filterStr)
        {
            return _Port.MainShow(FData.SessionId, null);
        }

        System.Data.DataTable ShowDestPorts(string filterStr)
        {
            return _DestPort.MainShow(FData.SessionId, null);
        }

        System.Data.DataTable ShowServiceGoods(string filterStr)
        {
            return _ServiceGoods.MainShowSelect(FData.SessionId, null);
        }

        System.Data.DataTable ShowUnits(string filterStr)
        {
            return _UnitSec.MainShowSelect(FData.SessionId, null);
        }

        /// <summary>
        /// Unlike most providers here, this passes _SerachBoxPlaceInfo as a third argument, as
        /// ShowCustomers and ShowInspectors also do.
        /// </summary>
        System.Data.DataTable ShowBuyers(string filterStr)
        {
            return _Buyer.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo);
        }

        System.Data.DataTable ShowBuyTypes(string filterStr)
        {
            return _BuyType.MainShow(FData.SessionId, null);
        }

        System.Data.DataTable ShowCustomers(string filterStr)
        {
            return _Customer.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo);
        }

        System.Data.DataTable ShowInspectors(string filterStr)
        {
            return _Inspection.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo);
        }

        private void OnGridRowsRefreshed(object sender, EventArgs e)
        {
            // The as cast gives null when the grid's data source is not a DataTable, and in that
            // case UpdateSumTotals receives null.
            UpdateSumTotals(DetailGrid.stringGrid.DataSource as System.Data.DataTable);
        }

        private void OnGridValueChanged(object sender, ChangedAnyValueEventArgs e)
        {
            // Only deletions and menu-driven changes recount the totals here. Other edits leave
            // the sums unchanged until a refresh raises OnGridRowsRefreshed.
            if (e.IsDelete || e.IsChangeWithMenu)
            {
                UpdateSumTotals(DetailGrid.stringGrid.DataSource as System.Data.DataTable);
            }
        }

        private void OnGridRowSelected(object sender, EventArgs e)
        {
            DetailGrid.stringGrid.GetCurrentRow();
        }

        /// <summary>
        /// Holds the settings of one property as public fields. The constructor takes the three ids
        /// first, then the field name, formula and lookup flag, which is not the order the fields
        /// are declared in.
        /// </summary>
        protected class PropertyInfp
        {
            public string _FieldName;
            public string _Formula;
            public int _PropertyId;
            public int _PropetyTypeId;
            public bool _IsLookupProperty;
            public int _CommonTypeId;

            public PropertyInfp(int PropertyId, int PropetyTypeId,
                                int CommonTypeId, string FieldName,
                                string Formula, bool IsLookupProperty)
            {
                _PropertyId = PropertyId;
                _FieldName = FieldName;
                _Formula = Formula;
                _PropetyTypeId = PropetyTypeId;
                _IsLookupProperty = IsLookupProperty;
                _CommonTypeId = CommonTypeId;
            }
        }

        System.Data.DataTable ShowVoucherTypeRows(string filterStr)
        {
            // Filters voucher types by the form's _SystemId and _VoucherIdentityId as they stand
            // when the list is opened, so changing either one changes the rows offered.
            return _VoucherType.ShowWithVoucherIdentity(FData.SessionId, _SystemId, _VoucherIdentityId, null);
        }

        private Nullable<int> GetServiceGoodsId(System.Data.DataRow a)
        {
            // Field<Nullable<int>> returns null for a DBNull cell instead of throwing, so a row
            // with no service goods yields null. The column name comes from GridFieldName in the
            // detail definition.
            return a.Field<Nullable<int>>(_Main.Detail.ServiceGoodsID.GridFieldName);
        }
    }
}
