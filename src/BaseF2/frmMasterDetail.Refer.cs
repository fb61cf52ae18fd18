using BaseOperationClass;
using BaseOperationClass.Common;
using CustomControls;
using DataApp;
using FarsiLibrary.Utils;
using Janus.Windows.ButtonBar;
using MHMiddle;
using WelreVel;
using Reports;
using Telerik.WinControls.UI;
using Types;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telerik.WinControls;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace BaseF2
{
    public partial class frmMasterDetail : frmBase
    {
        #region Refer
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual DataTable ReferDetOpen(TBaseOperation bo, int SystemId, int? EntityId,int? VoucherTypeId, List<int> HeaderIds,bool WithTolerance,string ExtraFilter)
        {
            // برای مشخص کردن محدود کردن محل نمایش گروداوچر مربوط به جزئیات جستجو
            // چون ممکن است فقط یک نوع ارجاع برای یک نوع گروداوچر مشخص داشته باشیم
            // این پارامتر را به روال اضافه ولی نام کنترل نامربوط می کنیم
            if (HeaderIds != null && HeaderIds.Count > 0)
            {
                // With header ids, the master-detail operation is limited to those headers and the
                // search box placement is pointed at the detail reference box. The plain operation
                // uses only the first id.
                if (bo is TBaseMasterDetailOperation)
                {
                    _ShowVoucherSearchBoxPlaceInfo.SearchBoxName = sbReferDet.Name;
                    return (bo as TBaseMasterDetailOperation).MainMDShow(FData.SessionId, EntityId,
                        GetVoucherTypeIdForRefer(),
                        VoucherTypeId,
                        HeaderIds,
                        GetMethodInfoForReferDetail(SystemId, VoucherTypeId ?? 0, HeaderIds),
                        WithTolerance, GetReferDetParamName(SystemId, VoucherTypeId ?? 0), 
                        GetReferDetParamValue(SystemId, VoucherTypeId ?? 0),
                        GetReferDetTVP(SystemId, VoucherTypeId ?? 0),
                        _ShowVoucherSearchBoxPlaceInfo,
                        ExtraFilter);
                }
                else
                    return bo.MainShow(FData.SessionId,EntityId,
                        GetVoucherTypeIdForRefer(), 
                        VoucherTypeId,HeaderIds[0], null, WithTolerance, "", _ShowVoucherPlaceInfo);
            }
            else
            {
                // With no header ids, no header filter is applied and the method info from
                // GetMethodInfoForReferDetail alone narrows the rows.
                if (bo is TBaseMasterDetailOperation)
                    return (bo as TBaseMasterDetailOperation).MainMDShow(FData.SessionId, 
                        EntityId,
                        GetVoucherTypeIdForRefer(),VoucherTypeId,null,GetMethodInfoForReferDetail(SystemId,VoucherTypeId??0, HeaderIds), WithTolerance,
                        GetReferDetParamName(SystemId, VoucherTypeId??0), GetReferDetParamValue(SystemId, VoucherTypeId ?? 0), GetReferDetTVP(SystemId, VoucherTypeId ?? 0), _ShowVoucherSearchBoxPlaceInfo,ExtraFilter);
                else
                    return bo.MainShow(FData.SessionId,EntityId,
                        GetVoucherTypeIdForRefer(), 
                        VoucherTypeId, null, GetMethodInfoForReferDetail(SystemId,VoucherTypeId??0, HeaderIds), WithTolerance, ExtraFilter, _ShowVoucherSearchBoxPlaceInfo);
            }
        }

        /// <summary>
        /// The following virtual members return null or empty by default, meaning no extra
        /// parameters, table-valued parameters or filter. Derived screens override them per system
        /// and voucher type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual List<string> GetReferDetParamName(int SystemId, int VoucherTypeId)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual List<string> GetReferDetParamValue(int SystemId, int VoucherTypeId)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual List<string> GetReferHeadParamName(int SystemId, int VoucherTypeId)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual List<string> GetReferHeadParamValue(int SystemId, int VoucherTypeId)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual List<NameValue> GetReferDetTVP(int SystemId, int VoucherTypeId)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual bool AfterReferHeaderSelected(DataTable ReferType, DataTable ReferHeader)
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void sbSelectReferHeader_Selected(object sender, SearchFormOutputData e)
        {
            /*اگر جستجوی خودکار بدون نتیجه بوده خروج*/
            if (e != null && e.SelectAnyRow == false)
                return;

            DataTable dtRefer = sbRefer.GetSelectRows();//سطر پالت نوع ارجاع
            DataTable dt = sbSelectReferHeader.GetSelectRows();
            if (dt != null && dt.Rows.Count > 0)
            {
                // A false return from the hook cancels the whole reference step before any control
                // or grid value changes.
                if (AfterReferHeaderSelected(dtRefer, dt) == false)
                    return;

                // The reference type is locked once a header has been accepted, so the detail
                // mapping loaded for it stays consistent with the header values filled below.
                sbRefer.Enabled = false;
                string mmm = "";
                DataTable dtCtrlQuery = FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, "select * from CtrlQuery where FormId=" + FFormInfo.FormId.ToString() + " and ColumnName='" +
                    sbRefer.GetSelectRows().Rows[0]["ColumnName"].ToString().Replace("'", "''") + "' and (ControlType=1 or ControlType=9 or ControlType=7)", out mmm);

                // Rows with a ControlName map source columns onto arbitrary header controls or the
                // form itself. ControlType 7 rows are passed on to detail insertion as custom
                // column mappings.
                DataRow[] drControlQueryHeader = dtCtrlQuery.Select("ControlName is not null and ControlType<>7");
                DataRow[] drSome = dtCtrlQuery.Select("ControlType=7");

                FillHeaderFromRefer(
                    Convert.ToInt32(dtRefer.Rows[0]["SystemId"]), 
                    Convert.ToInt32(dtRefer.Rows[0]["VoucherTypeId"]),
                    dt.Rows[0],
                    drControlQueryHeader
                    );

                List<int> lstHeaderIds = new List<int>();
                // Header ids come from the search box key when the search box raised the event.
                // The key may be an array for a multi-select or a single value. Otherwise the ids
                // come from every row of the reference source table.
                if (sender == sbSelectReferHeader)
                {
                    if (sbSelectReferHeader.KeyValue is object[])
                    {
                        foreach (object o in sbSelectReferHeader.KeyValue as object[])
                            lstHeaderIds.Add((o as object).ToInt());
                    }
                    else
                        lstHeaderIds = new List<int>() { Convert.ToInt32(sbSelectReferHeader.KeyValue) };
                }
                else
                {
                    foreach (DataRow dr in _ReferSourceDT.Rows)
                        lstHeaderIds.Add(dr[_referOperation.KeyFieldName].ToInt());
                }
                
                //پس از آن که ترکیب هدر معرفی شد ترکیب جزئیات استخراج می شد
                //همچنین در برخی موارد به جزئیات دیگری نیز نیاز است که در ترکیب جزئیات می تواند بازگشت شود
                AfterRefHeaderFilled(dtRefer.Rows[0]);//سطر پالت نوع ارجاع 
                               
                // Detail rows are first requested through GetReferDet. Only a null result falls
                // back to the generic open below, and a second null aborts with an error message.
                DataTable dtDet = GetReferDet(_referOperation, Convert.ToInt32(dtRefer.Rows[0]["SystemId"]),
                    (int?)dtRefer.Rows[0]["EntityId"], (int?)dtRefer.Rows[0]["VoucherTypeId"], lstHeaderIds, _CtrlReferPress,"");

                // در صورت null بودن یعنی موردی برای ارجاع گروه داوچر جزئیات وجود ندارد بازگشت می شود
                if (dtDet == null)
                {
                    if (_referOperation is TBaseMasterDetailOperation)
                        dtDet = ReferDetOpen(_referOperation,
                            Convert.ToInt32(dtRefer.Rows[0]["SystemId"]),
                            (int?)dtRefer.Rows[0]["EntityId"], (int?)dtRefer.Rows[0]["VoucherTypeId"], lstHeaderIds, _CtrlReferPress, "");
                    // روال جستجوی جزئیات در جستجوی ارجاع جزئیات گروه داوچر فعلی
                    //اینجا لازم می باشد که تنظیمات در جدول گروه داوچر ارجاع جزئیات تنظیم شوند
                    else
                        dtDet = _referOperation.MainShow(FData.SessionId, (int?)dtRefer.Rows[0]["EntityId"],
                            GetVoucherTypeIdForRefer(),                            
                            (int?)dtRefer.Rows[0]["VoucherTypeId"],
                            Convert.ToInt32(sbSelectReferHeader.KeyValue),
                            null, _CtrlReferPress, "", _ShowVoucherPlaceInfo);
                }
                if (dtDet == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("ارجاع دنبال نداره به تغییرات ما",null);
                    return;
                }                    

                //درج جزئیات ارجاع گروه داوچر نهایی فعلی در جدول بازگشت گروه داوچر

                //در پارامتر سوم روال ذیل مجموعه مواردی است که در درگرید جزئیات برای جبران نبود ستون در ارجاع قرار دارد
                //به طور مثال پالت کالای درگرید ما دارای ستون قیمت می باشد اما برای آن که بفهمیم هر چیزی
                //که می آید برای همچین جزئیاتی موجود بوده انجام مقایسه بین سطر بازگشتی از ارجاع جزئیات با درگرید فعلی برای تمام ستون ها سنگین می باشد
                //لذا در این سطر مجموعه ستون هایی که در جزئیات جاری حائز اهمیت می باشند بازگشت می شود
                InsertReferDet(dtDet, null, true, drSome, null);
                // The reference-press flag is reset only after a successful insert, so an aborted
                // reference keeps the tolerance choice for the next attempt.
                _CtrlReferPress = false;
            }
        }
        /// <summary>
        /// متدی برای برگشت حذف کنترل هائی که نباید از راه Refer پر شوند
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual List<Control> GetControlNameForNotReferFill(int RefSystemId, int RefVoucherTypeId)
        {
            // By default the voucher number and date are never overwritten from the source
            // document, because they belong to the new voucher.
            return new List<Control>() { txtVoucherNumber, dpVoucherDate};
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void FillHeaderFromRefer(int RefSystemId,int RefVoucherTypeId, DataRow dr, DataRow[] CustomRow)
        {
            List<Control> lstControlNotReferFill = GetControlNameForNotReferFill(RefSystemId,RefVoucherTypeId);
            // Only direct children of the header page are walked here. Nested controls are
            // reachable only through the ControlName mappings below, which search recursively.
            foreach (Control ctr in tpHeader.Controls)
            {
                if (lstControlNotReferFill.Contains(ctr))
                    continue;

                if (ctr == sbSelectReferHeader || ctr == sbRefer)
                {
                    continue;
                }
                if (ctr.Name == "txtDescription")
                    (ctr as CustomControls.CustomEdit).Text = dr["Description"].ToString();
                else if (ctr.Name == "dpVoucherDate")
                    (ctr as CustomControls.CustomMaskEdit).Text = dr["VoucherDate"].ToString();
                else if (ctr is CustomControls.SearchBox)
                {
                    List<BaseOperationClass.TBaseOperation.FieldInfo> lstFieldInfo =
                      _operationclass.GetControlFieldInfos(ctr);
                    if (lstFieldInfo != null)
                    {
                        CustomControls.SearchBox sb = ctr as CustomControls.SearchBox;
                        // Each of key, Desc1 and Desc2 is filled only when the field info marks
                        // exactly one such field and the source row has that column. A second
                        // field with the same flag makes SingleOrDefault throw.
                        BaseOperationClass.TBaseOperation.FieldInfo fi =
                            lstFieldInfo.Where(p => p.IsKey == true).SingleOrDefault();
                        if (fi != null && dr.Table.Columns.Contains(fi.GridFieldName))
                            sb.KeyValue = dr[fi.GridFieldName];
                        fi = lstFieldInfo.Where(p => p.IsDesc1 == true).SingleOrDefault();
                        if (fi != null && dr.Table.Columns.Contains(fi.GridFieldName))
                            sb.Desc1Value = dr[fi.GridFieldName].ToString();

                        fi = lstFieldInfo.Where(p => p.IsDesc2 == true).SingleOrDefault();
                        if (fi != null && dr.Table.Columns.Contains(fi.GridFieldName))
                            sb.Desc2Value = dr[fi.GridFieldName].ToString();
                    }
                }
                else if (ctr is CustomControls.CustomEdit)
                {
                    List<BaseOperationClass.TBaseOperation.FieldInfo> lstFieldInfo =
                        _operationclass.GetControlFieldInfos(ctr);
                    // Plain and masked edits are filled only when they bind to exactly one field,
                    // because a multi-field control has no single source column.
                    if (lstFieldInfo != null && lstFieldInfo.Count == 1)
                        if (dr.Table.Columns.Contains(lstFieldInfo[0].GridFieldName))
                            (ctr as CustomControls.CustomEdit).Text = dr[lstFieldInfo[0].GridFieldName].ToString();
                }
                else if (ctr is CustomControls.CustomMaskEdit)
                {
                    List<BaseOperationClass.TBaseOperation.FieldInfo> lstFieldInfo =
                        _operationclass.GetControlFieldInfos(ctr);
                    if (lstFieldInfo != null && lstFieldInfo.Count == 1)
                        if (dr.Table.Columns.Contains(lstFieldInfo[0].GridFieldName))
                            (ctr as CustomControls.CustomMaskEdit).Text = dr[lstFieldInfo[0].GridFieldName].ToString();
                }

            }

            if (CustomRow != null)
            {
                foreach (DataRow drCustomRow in CustomRow)
                {                    
                    Control[] ctr;
                    // The name "FForm" targets the form itself, so a mapping can set a property on
                    // the screen rather than on a header control.
                    if (drCustomRow["ControlName"].ToString() == "FForm")
                        ctr = new Control[] { this };
                    else
                        ctr = tpHeader.Controls.Find(drCustomRow["ControlName"].ToString(), true);

                    // A mapping applies only when exactly one control matches the name. No match
                    // or an ambiguous name is skipped.
                    if (ctr != null && ctr.Count() == 1)
                    {
                        PropertyInfo pi = ctr[0].GetType().GetProperty(drCustomRow["GridFieldName"].ToString());
                        if (pi != null)
                        {
                            // A DBNull source becomes "" for string properties and 0 for int or
                            // short properties. Properties of other types are left unchanged.
                            if (dr[drCustomRow["ColumnName"].ToString()] == DBNull.Value)
                            {
                                if (pi.PropertyType == typeof(string))
                                    pi.SetValue(ctr[0], "", null);
                                else if (pi.PropertyType == typeof(int) || pi.PropertyType == typeof(short))
                                    pi.SetValue(ctr[0], pi.PropertyType == typeof(short) ? (object)(short)0 : 0, null);
                            }
                            else
                                pi.SetValue(ctr[0], dr[drCustomRow["ColumnName"].ToStringDBNULL()], null);
                        }
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void InsertReferDet(DataTable dt, DataRow dr1, bool ClearRow, DataRow[] CustomRow, DataRow StringGridRow)
        {
            if (CustomRow == null)
                CustomRow = _referCtrlQuery.Select("SearchBoxName='FForm'");
            List<string> colNames = GetColumnNameForNotReferFill();
            List<string> colNames1 = new List<string>();
            //ستون هایی که نام یکسان دارند
            List<NameValue> colNames2 = new List<NameValue>();


            // With no table given, a one-row table is built from dr1's schema and values, so both
            // the batch path and the single-row path run through the same loop.
            if (dt == null)
            {
                dt = dr1.Table.Clone();
                DataRow dr1111 = dt.NewRow();
                dr1111.ItemArray = dr1.ItemArray;
                dt.Rows.Add(dr1111);
            }
            String ccc = GetReferIdColName().ToLower();
            //دسترسی به جزئیات برای دستیابی به نام ستون های مشترک گروه داوچر جاری و هر یک از اسناد مرجع
            //مشخص سازی این ستون هایی که در تخصیص آنها نباید استناد به گروه داوچر صورت بگیرید در روال دیگری می باشد
            foreach (CustomControls.ColumnInfo ci in DetailGrid.stringGrid.ColInfo)
            {
                // A grid column is copied by name only when it is neither the reference-id column
                // nor "reftype", exists in the source table, and is not excluded. Every other
                // column goes through the renamed-column mapping instead.
                if (ci.FieldName.ToLower() != ccc && ci.FieldName.ToLower() != "reftype" &&
                    dt.Columns.Contains(ci.FieldName) && !colNames.Contains(ci.FieldName))
                {
                    colNames1.Add(ci.FieldName);
                    continue;
                }

                //در وضعیتی که نام ستون های گروه داوچر جاری و یکی از گروه داوچرهای مرجع متفاوت باشد
                //کلید مجموعه نام ستون گروه داوچر جاری
                //مقدار مجموعه نام ستون گروه داوچر مرجع
                else
                {
                    // The mapping row is matched on ControlName against the grid field.
                    // SingleOrDefault throws if two mapping rows name the same grid column, so
                    // mapping rows must be unique per column.
                    DataRow r = CustomRow.Where(p => p.Field<string>("ControlName") == ci.FieldName).SingleOrDefault();
                    if (r != null)
                        colNames2.Add(new NameValue(r.Field<string>("GridFieldName"), r.Field<string>("ColumnName")));
                }


            }

            // ClearRow means replace: the grid is emptied first and every source row becomes a new
            // grid row. When it is false, every source row is written into StringGridRow.
            if (ClearRow)
                (DetailGrid.stringGrid.DataSource as DataTable).Rows.Clear();

            bool dtContainReftype = dt.Columns.Contains("ReftypeId");

            //تخصیص داده های ردیف ارجاعی(مربوط به سند مرجع) به ردیف گروه داوچر جاری
            foreach (DataRow dr in dt.Rows)
            {
                DataRow dr2;
                if (ClearRow)
                    dr2 = (DetailGrid.stringGrid.DataSource as DataTable).NewRow();
                else
                    dr2 = StringGridRow;
                // The reference-id column always takes the source row's key, and that key comes
                // from the detail operation when the source is master-detail. Without it the grid
                // row loses its link to the referenced line.
                dr2[GetReferIdColName()] = dr[GetReferDetKeyFieldName(_referOperation)];

                //تخصیص ستون هایی که در هر دو گروه داوچر مشترک هستند با نام یکسان
                foreach (string s1 in colNames1)
                    dr2[s1] = dr[s1];

                //تخصیص ستون هایی که با نام متفاوت در گروه داوچر جاری و گروه داوچر مرجع موجود می باشد
                foreach (NameValue cn in colNames2)
                    dr2[cn.Name] = dr[cn.Value.ToString()];

                if(dtContainReftype)
                    dr2["ReftypeId"] = dr["ReftypeId"];
                //اضافه شدن یک سطر برای جزئیات بعدی
                if ((DetailGrid.stringGrid.DataSource as DataTable).Rows.IndexOf(dr2) < 0)
                    (DetailGrid.stringGrid.DataSource as DataTable).Rows.Add(dr2);
                // The change event is raised once per inserted row, so any dependent recalculation
                // runs after each row rather than once at the end.
                DetailGrid.stringGrid.RaiseChangedAnyValue(new ChangedAnyValueEventArgs
                {
                    Column = null,
                    IsChangeWithMenu = true
                });

                //امکان پردازش هر ردیف بازگشت از ارجاع جزئیات که در خط پائین فراخوانی می شود
                AfterRefDetialFilled(dr2);

            }

            //امکان پردازش کلی جاری حداقل در یک ردیف واقع خواهد بود
            if (dr1 == null)
                AfterRefAllDetialFilled();
            else
            {
                dt.Clear();
                dt.Dispose();
            }




        }
        #endregion

        #region sbReferDet_MethodGetData
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sbRefer_MethodGetData(object sender)
        {
            DataTable dtRefer = sbRefer.GetSelectRows();
            if (dtRefer == null)
            {
                TBaseOperation.TMethodInfo mInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                mInfo.Filters.AddManualFilters("SelectRow", Convert.ToInt32(sbRefer.KeyValue), FilterInfo.eOperationType.Equals);
                dtRefer = new ComVoucherType(FData.MiddleLayer).MainShow(FData.SessionId, mInfo);
                if (dtRefer == null)
                    return;
            }

            // The operation object is rebuilt only when the selected reference's NodeType differs
            // from the cached one, so picking another reference of the same NodeType reuses the
            // existing instance; the old instance is disposed before being replaced.
            if (_referNodeType != dtRefer.Rows[0]["NodeType"].ToString())
            {
                if (_referOperation != null)
                {
                    _referOperation.Dispose();
                    _referOperation = null;
                }
                _referOperation = (TBaseOperation)CreateClass(dtRefer.Rows[0]["ClassName1"].ToString(), dtRefer.Rows[0]["ClassName2"].ToString(), null);
                _referNodeType = dtRefer.Rows[0]["NodeType"].ToString();
            }

            if (_referCtrlQuery != null)
            {
                _referCtrlQuery.Clear();
                _referCtrlQuery.Dispose();
                _referCtrlQuery = null;
            }


            // The control-query rows for the chosen reference are reloaded on every call,
            // including ControlType 7 rows, so InsertReferDet can fall back to the 'FForm' mapping
            // rows when no custom rows are passed in.
            _referCtrlQuery = FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId,
                "select * from CtrlQuery where FormId=" + FFormInfo.FormId.ToString() + " and ColumnName='" +
                sbRefer.KeyValue.ToString().Replace("'", "''") + "' and (ControlType=1 or ControlType=9 or ControlType=7)", out string mmm);

            sbReferDet.MethodGetData = sbReferDet_MethodGetData;
            TBaseOperation.FieldInfo fi = _referOperation.GetFieldInfo("Desc1");
            sbReferDet.Desc1FieldName = fi.GridFieldName;                     
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sbReferDet_Selected(object sender, SearchFormOutputData e)
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sbReferDet_Expanded(object sender, SelectedBoxEventArgs e)
        {

            // Only the expand event of the detail reference box with a chosen row fills the
            // current grid row in place, without clearing the grid.
            if (e.SelectDataRow != null && e.SearchBox == sbReferDet && e.Type == SelectedBoxEventArgs.eType.Expanded)
            {
                InsertReferDet(null, e.SelectDataRow, false, null, e.GridCurrentDataRow);
                _CtrlReferPress = false;
            }
        }
        #endregion
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void AfterRefAllDetialFilled()
        {

        }

        /// <summary>
        /// مخفی سازی ستون هائی که فقط همراه با کلید جستجو نمایش داده می شوند
        /// به او قسمت های غیر قابل رویت را حذف می کنیم تا لیست جزئیات اختیاری نشود
        /// همچنین مقادیر شماره ستون ارجاعی را خالی می کنیم
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void ShowHideRef_NumberColumn(bool DestCanGoodsWithNoRefer, bool AfterDetailOpen)
        {
            //آیا در این گروه داوچر این امکان وجود دارد اقلام 
            ///به صورت جزئیات بدون ارجاع 

            //ستون شماره ارجاع استفاده در ارجاع جزئیات
            ColumnInfo ci = DetailGrid.stringGrid.ColInfo.Where(p => p.FieldName == GetReferIdColName()).SingleOrDefault();
            //ستونی که اکثرا در ارجاع جزئیات به منظور امکان بازگشت تعداد و همچنین کنترل جستجو استفاده می شود
            ColumnInfo ciQty = DetailGrid.stringGrid.ColInfo.Where(p => p.FieldName == "Qty").SingleOrDefault();
            //در دو خط پائین
            //جمع تعدادی که برای اقلامی که در ارجاع جزئیات قرار دارند تخصیص یافته است
            //جمع تعدادی که برای اقلامی که در ارجاع جزئیات قرار ندارند تخصیص یافته است
            ColumnInfo ciQtyWithRef = DetailGrid.stringGrid.ColInfo.Where(p => p.FieldName == "ucQtyWithRef").SingleOrDefault();
            ColumnInfo ciQtyWithOutRef = DetailGrid.stringGrid.ColInfo.Where(p => p.FieldName == "ucQtyWithOutRef").SingleOrDefault();

            // The reference-id column is shown only while a reference type is chosen.
            if (ci != null)
                ci.Visable = sbRefer.KeyValue != null && sbRefer.KeyValue != DBNull.Value;

            if (ciQty != null)
            {
                // When the voucher does not accept lines without a reference, Qty is a plain
                // column when a reference is chosen or it has no search box, and a number column
                // otherwise. When unreferenced lines are allowed, it is always a number column.
                if (!DestCanGoodsWithNoRefer)
                    ciQty.ColumnType = sbRefer.KeyValue != null && sbRefer.KeyValue != DBNull.Value ||
                        ciQty.SearchBox == null ? ColumnInfo.eColumnType.NormalColumn : ColumnInfo.eColumnType.NumberColumn;
                else
                    ciQty.ColumnType = ColumnInfo.eColumnType.NumberColumn;
            }

            if (ciQtyWithRef != null)
                ciQtyWithRef.ColumnType = sbRefer.KeyValue != null && sbRefer.KeyValue != DBNull.Value ||
                    ciQtyWithRef.SearchBox == null ? ColumnInfo.eColumnType.NormalColumn : ColumnInfo.eColumnType.NumberColumn;

            if (ciQtyWithOutRef != null)
                ciQtyWithOutRef.Visable 
                    = (sbRefer.KeyValue == null || sbRefer.KeyValue == DBNull.Value) &&
                    ciQtyWithRef.SearchBox != null;

            // When the detail is not being opened and no reference is chosen, existing reference
            // ids are cleared so lines no longer point to a source document.
            if (!AfterDetailOpen)
                //اگر جزئیات بدون ارجاع بود پس باید مقدار ستون ارجاع را صفر کرد
                if (sbRefer.KeyValue == null)
                    if (ci != null && DetailGrid.stringGrid.DataSource != null)
                    {
                        foreach (DataRow dr in (DetailGrid.stringGrid.DataSource as DataTable).Rows)
                            dr[GetReferIdColName()] = DBNull.Value;
                    }

            //کنترل ارجاع جزئیات باید همیشه مخفی باشد
            sbReferDet.Visible = false;
            IEnumerable<ColumnInfo> ci1 = DetailGrid.stringGrid.ColInfo.Where(p => p.ColumnType == ColumnInfo.eColumnType.SearchBoxColumn);
            // The single search box column's box is hidden too. SingleOrDefault throws if more
            // than one search box column exists.
            if (ci1.Count() > 0)
                ci1.SingleOrDefault().SearchBox.Visible = false;
        }
        /// <summary>
        /// متدی برای تکمیلی جزئیات متد مربوط به فیلترینگ ارجاع جزئیات در جزئیات استخراج کالا از روی ارجاع جزئیات
        /// استفاده این روال به تکمیل متد 
        /// GetMethodInfoForReferDetail کلاس
        /// واقع در 
        /// TBaseOperation.cs
        /// می باشد
        /// در واقع ما در آن روال فیل ترهای فیلدهایی که باید به عنوان جستجو به روال استخراج کالا فرستاده می شود را مشخص می کردیم
        /// در این روال فیلتر فیلد هایی که لازم می باشد فقط پسا از تشخیص گروه داوچر مرجع به دردسترس خواهد بود را تکمیل می شود
        /// </summary>
        /// <param name="ReferVoucherTypeId"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual string GetReferDetFilter(int ReferVoucherTypeId)
        {
            return "";
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual string GetReferDetKeyFieldName(TBaseOperation op)
        {
            return op is TBaseMasterDetailOperation ?
                (op as TBaseMasterDetailOperation).FDetailOperation.MainOpInfo.KeyName :
                op.MainOpInfo.KeyName;
        }
    }
}
