/*
 * Supplies the complaint form's data loaders. Each loader takes a filter string and returns a
 * DataTable from a business-object call made with the form's session id. Most list loaders pass
 * fieldCommonInfo.MainShow a method info built by GetFilteredMethodInfo from a numeric argument.
 * FilterContext pairs method infos with the owning form, so its methods can serve as loaders that
 * read the form's current grid row. Row helpers look up ID columns by each business object's
 * configured grid field name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BaseOperationClass;
using BaseOperationClass.Common;
using BaseOperationClass.Crm;
using DataApp;
using Types;

namespace CrmF
{
    public partial class frmCrmComplaint : BaseF2.frmBasicSimple
    {
        /// <summary>
        /// Returns the table gridOperation already holds, without a new query.
        /// </summary>
        private DataTable GetMainTable(string filter)
        {
            return gridOperation.MainTable;
        }

        private DataTable ShowMainList(string filter)
        {
            // Makes the same call as LoadMainList, with the same argument.
            return fieldCommonInfo.MainShow(this.FData.SessionId, GetFilteredMethodInfo(274));
        }

        private DataTable LoadSelectedItems(string filter)
        {
            // Passes a null method info and the search-box place info to
            // currentUser.MainShowSelect.
            return currentUser.MainShowSelect(this.FData.SessionId, null, this._SerachBoxPlaceInfo);
        }

        private DataTable LoadMainList(string filter)
        {
            return fieldCommonInfo.MainShow(this.FData.SessionId, GetFilteredMethodInfo(274));
        }

        private DataTable LoadDetailList(string filter)
        {
            return fieldCommonInfo.MainShow(this.FData.SessionId, GetFilteredMethodInfo(275));
        }

        private DataTable LoadStatusList(string filter)
        {
            return fieldCommonInfo.MainShow(this.FData.SessionId, GetFilteredMethodInfo(276));
        }

        private DataTable LoadCategoryList(string filter)
        {
            return fieldCommonInfo.MainShow(this.FData.SessionId, GetFilteredMethodInfo(277));
        }

        private DataTable LoadSourceList(string filter)
        {
            return fieldCommonInfo.MainShow(this.FData.SessionId, GetFilteredMethodInfo(278));
        }

        private DataTable LoadPersonCompanies(string filter)
        {
            return personCompany.ShowAllPersonCompany(this.FData.SessionId, null);
        }

        private DataTable LoadShowData(string filter)
        {
            return notesInfo.MainShow(this.FData.SessionId, null);
        }

        /// <summary>
        /// Reports the given message with the current time, then shows a fixed error text taken
        /// from the string table.
        /// </summary>
        private void ShowErrorMessage(string message)
        {
            base.FData.MiddleLayer.MessageCenter.ShowError(message, DateTime.Now, 0, "", false);
            base.FData.MiddleLayer.MessageCenter.ShowMessageError(ResourceStrings.StringTable.U4vtCF2Exn(18508), null);
        }

        private object GetCommonIdValue(DataRow row)
        {
            // The DataRow indexer throws ArgumentException if the row's table lacks the configured
            // grid field column.
            return row[this.gridOperation.CommonId.GridFieldName];
        }

        private object GetWorkTypeIdValue(DataRow row)
        {
            return row[this.workTypeUser.WorkTypeId.GridFieldName];
        }

        /// <summary>
        /// Holds method infos and the owning form, so its methods keep the loader signature while
        /// reaching form state; Owner must be set before any call.
        /// </summary>
        private sealed class FilterContext
        {
            public TBaseOperation.TMethodInfo FilterMethod;

            public TBaseOperation.TMethodInfo FallbackMethod;

            public frmCrmComplaint Owner;

            internal DataTable ShowCompanyFiltered(string filter)
            {
                // Clearing first stops repeated calls from piling up company filters, since
                // FilterMethod keeps the filters it is given between calls.
                FilterMethod.Filters.ClearManualFilter();
                FilterMethod.Filters.AddManualFilters(ResourceStrings.StringTable.U4vtCF2Exn(51952), Owner.MainGrid.GetCurrentRow(false)[Owner.complaint.CompanyId.GridFieldName], FilterInfo.eOperationType.Equal);
                return Owner.personDependent.MainShow(Owner.FData.SessionId, FilterMethod);
            }

            internal DataTable ShowWorkTypes(string filterStr)
            {
                // Passes FallbackMethod through unchanged, with no manual filters added.
                return Owner.workTypeUser.MainShow(Owner.FData.SessionId, FallbackMethod);
            }

            internal DataTable ShowWorkTypesAlt(string filterStr)
            {
                return Owner.workTypeUser.MainShow(Owner.FData.SessionId, FallbackMethod);
            }
        }

        [Serializable]
        private sealed class ClosureCache
        {
            /// <summary>
            /// One shared instance; Callback stays null until assigned.
            /// </summary>
            public static readonly ClosureCache Instance = new ClosureCache();

            public static Func<object[], object> Callback;

            internal object Identity(object[] args)
            {
                // Returns the first argument; an empty array throws IndexOutOfRangeException.
                return args[0];
            }
        }
    }
}
