/*
 * Supplies the data loaders, row match test and error display used by the CRM info form. Each
 * loader accepts a filter string but ignores it, and instead queries an operation object with the
 * form's session id. A nested helper loads dependent records filtered by the company of the main
 * grid's current row. A nested singleton holds a shared delegate target.
 */
using System;
using System.Data;
using Types;
using BaseOperationClass;
using BaseOperationClass.Common;
using CustomControls;
using System.Windows.Forms;
using BaseF2;
using DataApp;

namespace CrmF
{
    public partial class frmCrmInfo : frmBasicSimple
    {
        DataTable LoadMainTable(string filterStr) 
        {
            // Returns the table the operation already holds rather than running a new query.
            return commonInfoOperation.MainTable;
        }

        DataTable LoadSearchResults(string filterStr) 
        {
            return OpReferencUser.MainShowSelect(FData.SessionId,null,_SerachBoxPlaceInfo);
        }

        DataTable Show_Company(string filterStr) 
        {
            return companyOperation.ShowAllPersonCompany(FData.SessionId,null);
        }

        DataTable LoadInfoTable(string filterStr) 
        {
            return infoOperation.MainShow(FData.SessionId, null);
        }

        private bool MatchesSearchFilter(DataRow drow)
        {
            // A row matches only when its person id equals the search box key (converted with
            // ToInt(0)) and its full name equals the box's description.
            return drow.Field<int>(companyOperation.PersonId.GridFieldName) == CompanySearch.KeyValue.ToInt(0)
                && drow[companyOperation.PersonFullName.GridFieldName].ToStringDBNULL() == CompanySearch.Desc1Value;
        }

        private object GetSaveData(DataRow row)
        {
            return row[this.commonInfoOperation.CommonId.GridFieldName];
        }
        
        void ShowErrorMessage(string m)
        {
            // Logs the detailed message with the current time, then shows a fixed user-facing
            // error.
            FData.MiddleLayer.MessageCenter.ShowError(m, DateTime.Now, 0, "", false);
            FData.MiddleLayer.MessageCenter.ShowMessageError("مشکل برقراری ارتباط", null);
        }

        private sealed class CrmInfoFilterHelper
        {
            public TBaseOperation.TMethodInfo filterMethodInfo;
            public TBaseOperation.TMethodInfo plainMethodInfo;
            public frmCrmInfo owner;

            internal DataTable LoadFilteredInfo(string filterStr)
            {
                // Clearing first stops COMPANYID filters from piling up across repeated calls.
                filterMethodInfo.Filters.ClearManualFilter();
                // Reads the main grid's current row, so owner and filterMethodInfo must be set
                // before this call.
                filterMethodInfo.Filters.AddManualFilters("COMPANYID", owner.MainGrid.GetCurrentRow(false)[owner.CrmInfo.CompanyId.GridFieldName], FilterInfo.eOperationType.Equal);
                return owner.dependentOperation.MainShow(owner.FData.SessionId, filterMethodInfo);
            }

            internal DataTable LoadPlainInfo(string filterStr)
            {
                return owner.acquaintanceOperation.MainShow(owner.FData.SessionId, plainMethodInfo);
            }
        }

        [Serializable]
        private sealed class DelegateCache
        {
            public static readonly DelegateCache Instance = new DelegateCache();
            public static Func<object[], object> FirstArgumentSelector;

            internal object ReturnFirstArgument(object[] args)
            {
                // Throws if the array is empty.
                return args[0];
            }
        }
    }
}
