/*
 * Partial frmBase members that serve as callbacks for grids and search boxes, each opening a
 * short-lived operation object over FData.MiddleLayer and passing FData.SessionId with the calling
 * data. One set of members loads data: the result of a reflected data method, custom fields, and
 * saved visual filters. The other set asks the user to confirm, then deletes or inserts a filter
 * for the current form. DataTable results are copied before the operation object is disposed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

using BaseOperationClass;
using CustomControls;

using Telerik.WinControls.UI;

namespace BaseF2
{
    public partial class frmBase : RadForm
    {
        DataTable RunMethodGetData(object sender, string[] _GeNamesInfo)
        {

            string _SupOpName = "";
            TBaseOperation _SupOp = sender as TBaseOperation;

            // A sender that is not a TBaseOperation reports an error and a message, then returns
            // null without reflecting.
            if (_SupOp == null)
            {
                FData.MiddleLayer.MessageCenter.ShowError(_SupOpName, DateTime.Now, 0, "", false);
                FData.MiddleLayer.MessageCenter.ShowMessage(System.Windows.Forms.Application.ProductName + "RunMethodGetData", false);
                return null;
            }

            // Element 3 of _GeNamesInfo names the method, so the array needs at least four
            // entries. The three-parameter overload, with the PlaceInfo, is tried first. GetMethod
            // matches only public methods whose parameter types are exactly these.
            MethodInfo _Method = _SupOp.GetType().GetMethod(_GeNamesInfo[3], new Type[] { typeof(Int64), typeof(TBaseOperation.TMethodInfo), typeof(PlaceInfo) });
            if (_Method == null)
            {
                // Fallback to the (Int64, TMethodInfo) overload; if neither exists the result is
                // null rather than an exception.
                _Method = _SupOp.GetType().GetMethod(_GeNamesInfo[3], new Type[] { typeof(Int64), typeof(TBaseOperation.TMethodInfo) });
                if (_Method == null) return null;

                object _respo = _Method.Invoke(_SupOp, new object[] { FData.SessionId, null });
                // A return value that is not a DataTable becomes null through the as cast.
                return _respo as DataTable;

            }
            else
            {
                // The search box's _SerachBoxPlaceInfo is passed only to the overload that accepts
                // it.
                object _respo = _Method.Invoke(_SupOp, new object[] { FData.SessionId, null, _SerachBoxPlaceInfo });
                return _respo as DataTable;
            }
        }


        DataTable GetCustomFieldsForDetail(int i_FormId, int HeaderId, int TableId)
        {
            using (BaseOperationClass.System.SysCustomFields _Custom = new BaseOperationClass.System.SysCustomFields(FData.MiddleLayer))
            {

                // Copy gives the caller its own DataTable, separate from the table
                // MainShowForDetail returned, before the using block disposes _Custom.
                return _Custom.MainShowForDetail(FData.SessionId, i_FormId, HeaderId, TableId).Copy();
            }

        }

        void bs_CostumeFormat(object sender, EventArgs e)
        {

            // A sender that is not a CustomGrid reaches ShowDefualtReport as null.
            ShowDefualtReport(sender as CustomGrid);

        }

        DataTable GetUserFilters(object Sender, string FindRow, string FormGridView)
        {
            using (BaseOperationClass.System.SysUserVisualFilters _TMethod = new BaseOperationClass.System.SysUserVisualFilters(FData.MiddleLayer))
            {
                DataTable dt = _TMethod.GetUserFiltersData(FData.SessionId, FindRow, FormGridView, FFormInfo.FormId);

                // Checked first because Copy cannot be called on a null table.
                if (dt == null) return null;
                return dt.Copy(); ;
            }

        }

        bool DeleteFilter(object Sender, string FindRow, string FormGridView)
        {
            // Declining the yes/no prompt returns false and leaves the filter untouched.
            if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("۔آیا برای حذف فیلتر انتخاب شده مطمین هستید؟"))
            {
                using (BaseOperationClass.System.SysUserVisualFilters TMethod = new BaseOperationClass.System.SysUserVisualFilters(FData.MiddleLayer))
                {
                    return TMethod.DeleteFilter(FData.SessionId, FindRow, FormGridView, FFormInfo.FormId, null);
                }
            }
            else return false;


        }

        List<string> GeteUserFilters(object obj, string FormGridView)
        {
            using (BaseOperationClass.System.SysUserVisualFilters _TMethod = new BaseOperationClass.System.SysUserVisualFilters(FData.MiddleLayer))
            {
                return _TMethod.GetUserFilters(FData.SessionId, FormGridView, FFormInfo.FormId);
            }
        }

        bool saveFilter(object obj, string FilterName, string FormGridView, List<VisualFilterItem> items)
        {
            // A null, empty or whitespace-only name is rejected before the user is asked to
            // confirm.
            if (FilterName == null || FilterName.Trim() == "")
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("لطفا نام فیلتر را وارد کنید", false);
                return false;
            }
            if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("با ثبت فیلتر ،فیلتر انتخاب شده به نام فیلتر مورد نظر شما ثبت خواهد شد. آیا مایل به ادامه کار هستید؟"))
            {
                using (BaseOperationClass.System.SysUserVisualFilters TMethod = new BaseOperationClass.System.SysUserVisualFilters(FData.MiddleLayer))
                {
                    TMethod.IsUpdateGrid = false;

                    // Each outcome shows its own formatted message code, 106001 on failure and
                    // 106002 on success, and the method returns the insert's result.
                    if (TMethod.InsertFilter(FData.SessionId, FFormInfo.FormId, FilterName, FormGridView, items) == false)
                    {
                        FData.MiddleLayer.ShowFormatedMess(106001, true, false);
                        return false;
                    }
                    else { FData.MiddleLayer.ShowFormatedMess(106002, false, true); return true; }
                }
            }
            else return false;

        }



    }

}
