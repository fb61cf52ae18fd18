/*
 * Supplies the lookup data for the voucher description form. Each loader takes a filter string and
 * returns a DataTable from a business object, using the form's session id and, for most calls, the
 * shared _SerachBoxPlaceInfo. The form-level loaders read cost centers, stocks, voucher types,
 * both moeen account levels and account elements; the last one picks its arguments from the
 * selected system tab and the voucher type search box. The nested source classes hold a business
 * object, the owning form and query values, so their loaders keep the same filter-to-DataTable
 * shape while using per-instance settings. Their fields must be set before a loader runs.
 */
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.Accounting;
using BaseOperationClass.Common;
using BaseOperationClass.Public.Project;
using static BaseOperationClass.TBaseOperation;
using ClientService;
using CustomControls;
using DataApp;
using Janus.Windows.GridEX;
using MHEncDec;
using MHMiddle;
using MHMess;
using WelreVel;
using System;
using System.Data;
using System.Windows.Forms;
using Types;
using Janus.Windows.UI.Tab;

namespace BelmeTra
{
    public partial class frmAccVoucherDesc : BaseF2.frmBasicSimple
    {
        System.Data.DataTable LoadCostCenters(string filter)
        {
            return costCenter.GetCostCenter(FData.SessionId, null, _SerachBoxPlaceInfo);
        }

        System.Data.DataTable LoadStocks(string filter)
        {
            return stock.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo);
        }

        System.Data.DataTable LoadVoucherTypes(string filter)
        {
            return voucherTypeClass.MainShow(FData.SessionId, voucherTypeMethodInfo);
        }

        DataTable LoadFirstMoeenAccounts(string filter)
        {
            // Casting the null to TMethodInfo gives the argument a type, so overload resolution
            // for MoeenShow treats it as a TMethodInfo.
            return firstMoeenAccount.MoeenShow(FData.SessionId, (TMethodInfo)null, _SerachBoxPlaceInfo);
        }

        DataTable LoadSecondMoeenAccounts(string filter)
        {
            return secondMoeenAccount.MoeenShow(FData.SessionId, (TMethodInfo)null, _SerachBoxPlaceInfo);
        }


        /// <summary>
        /// The voucher type sent is -1 when payrollTabPage is the selected tab, else FVoucherTypeId.
        /// The property type comes from the selected tab's Tag, with two exceptions: on supplierTabPage
        /// a key value of 800 or 801 forces DETAIL, and on customerTabPage a key value of 530008 or
        /// 530004 forces QUESTION.
        /// </summary>
        DataTable LoadAccElements(string filter)
        {
            // Example: on customerTabPage with a key value of 800, neither exception matches,
            // because 800 only counts on supplierTabPage, so the tab's Tag value is sent. On
            // payrollTabPage the voucher type is -1 whatever the key value is.
            return accElementClass.ShowForVoucherType(FData.SessionId, ((systemTab.SelectedTab == payrollTabPage) ? -1 : FVoucherTypeId), ((systemTab.SelectedTab == supplierTabPage && CustomExtensions.ExistIN(CustomExtensions.ToInt(voucherTypeSearchBox.KeyValue, 0), 800, 801))
                        ? (int)ComAccElementPropType.DETAIL
                        : ((systemTab.SelectedTab == customerTabPage && CustomExtensions.ExistIN(CustomExtensions.ToInt(voucherTypeSearchBox.KeyValue, 0), 530008, 530004))
                            ? (int)ComAccElementPropType.QUESTION
                            : Convert.ToInt32(systemTab.SelectedTab.Tag))), _SerachBoxPlaceInfo);
        }

        /// <summary>
        /// Carries the tafsili query settings for one moeen id and level. Owner supplies the
        /// session id and the search box placement.
        /// </summary>
        private sealed class TafsiliPageSource
        {
            public AccTafsili InputClass;
            public frmAccVoucherDesc Owner;
            public int MoeenId;
            public int Level;

            internal DataTable LoadTafsiliItems(string filter)
            {
                return InputClass.ShowMoeenTafsili(Owner.FData.SessionId, MoeenId, Level, null, Owner._SerachBoxPlaceInfo);
            }

            /// <summary>
            /// Runs the same ShowMoeenTafsili query as LoadTafsiliItems, with the same stored
            /// values.
            /// </summary>
            internal DataTable LoadTafsiliRows(string filter)
            {
                return InputClass.ShowMoeenTafsili(Owner.FData.SessionId, MoeenId, Level, null, Owner._SerachBoxPlaceInfo);
            }
        }

        /// <summary>
        /// Has the same shape as TafsiliPageSource, but queries tafsili types through
        /// ShowForCurrentMoeenLevel for the stored moeen id and level.
        /// </summary>
        private sealed class TafsiliTypePageSource
        {
            public AccTafsiliType InputClass;
            public frmAccVoucherDesc Owner;
            public int MoeenId;
            public int Level;

            internal DataTable LoadTafsiliTypes(string filter)
            {
                return InputClass.ShowForCurrentMoeenLevel(Owner.FData.SessionId, MoeenId, Level, null, Owner._SerachBoxPlaceInfo);
            }

            internal DataTable LoadTafsiliTypeRows(string filter)
            {
                return InputClass.ShowForCurrentMoeenLevel(Owner.FData.SessionId, MoeenId, Level, null, Owner._SerachBoxPlaceInfo);
            }
        }

        /// <summary>
        /// Runs the buy/sale type query with whatever Method holds at call time. No search box
        /// placement is passed to this query.
        /// </summary>
        private sealed class SelectedAccountPageSource
        {
            public frmAccVoucherDesc Owner;
            public TMethodInfo Method;

            internal DataTable LoadSelectedAccounts(string filter)
            {
                return Owner.buySaleTypeClass.MainShowSelect(Owner.FData.SessionId, Method);
            }
        }

        /// <summary>
        /// Queries the account list through MainShowforAcc with the stored Method. As in
        /// SelectedAccountPageSource, only the session id and Method reach the call.
        /// </summary>
        private sealed class AccountListPageSource
        {
            public frmAccVoucherDesc Owner;
            public TMethodInfo Method;

            internal DataTable LoadAccountList(string filterStr)
            {
                return Owner.accountListClass.MainShowforAcc(Owner.FData.SessionId, Method);
            }
        }
    }
}
