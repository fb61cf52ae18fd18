/*
 * A settings form that maps custom-field values to reports for one form. Picking a radio button
 * lists reports with or without filters, picking a report row loads its stored values into
 * grdDetailValue, and the add and remove buttons write each value through
 * SysReportFilterValue.InsertDeleteValue before changing that grid's table. The search box gets
 * its lookup data at show time by loading a DLL through reflection, using the class and method
 * names held by dtCustomField. The enable checkbox saves its flag to SysForms immediately and puts
 * the box back if the save fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DataApp;
using BaseOperationClass;
using CustomControls;
using System.Reflection;
using BaseOperationClass.System;
using BaseOperationClass.Sale;
using Janus.Windows.EditControls;
using Types;

namespace BaseF2
{
    using Reports = BaseOperationClass.System.Reports;
    public partial class FrmReportFilter : frmBase
    {
        /// <summary>
        /// Form whose reports and custom fields are edited; it is sent with every query and update
        /// on this form.
        /// </summary>
        private int FormID = 0;
        /// <summary>
        /// Passed unchanged to Reports.MainShow when the report list is reloaded.
        /// </summary>
        private string State;
        Reports dtReports;
        ComCustomField dtCustomField;
        SysReportFilterValue dtSysReportFilterValue;

        public FrmReportFilter()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the data objects that the event handlers share; dtCustomField is created later,
        /// in Load.
        /// </summary>
        public FrmReportFilter(TData AData, int FormId, string State)
            : base(AData)
        {
            this._MinimumLoadForm = true;
            InitializeComponent();

            dtSysReportFilterValue = new SysReportFilterValue(FData.MiddleLayer);
            this.FormID = FormId;
            this.State = State;
            dtReports = new Reports(FData.MiddleLayer, false);
            // Only the ReportCaption field info is passed to SetFieldInfoVisible.
            dtReports.SetFieldInfoVisible(new List<Reports.FieldInfo>() { dtReports.ReportCaption });
        }

       
        private void RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Switching radios raises CheckedChanged on both buttons, so only the newly checked
            // one reloads the report list.
            if (((UIRadioButton)(sender)).Checked == false) return;

            string strError = "";
            // The HaveFilter button selects ShowMode.HaveFilter; the NoFilter button selects
            // ShowMode.NoFilter.
            Reports.ShowMode T = (sender == CmbTypeCF_HaveFilter) ? Reports.ShowMode.HaveFilter : Reports.ShowMode.NoFilter;
            dtReports.MainShow(FData.SessionId, T, null, this.FormID, this.State, null, FData.SysSetting.CommonSystem.Reports_PlaceIds, null);
            dtReports.SetDataGrid1(grdReports, null, ref strError);
        }

        private void frmBaseRegistery_Load(object sender, EventArgs e)
        {

            String strError;
            // Reads the stored ReportFilterEnable flag by appending FormID to the configured query
            // text.
            using (DataTable dt11 = FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, FData.SysSetting.PublicSetting.SQL_ReportFilterEnable_Search + FormID.ToString(), out strError))
            {
                if (dt11 != null && dt11.Rows.Count > 0)
                {
                    // If this changes Checked, the CheckedChanged handler wired in the designer
                    // runs and writes the same value back through SysForms.
                    this.CmdReportFilterEnable.Checked = CustomExtensions.ToBoolDBNULL(dt11.Rows[0]["ReportFilterEnable"], false);
                }
            }

            // Raises RadioButton_CheckedChanged, which fills grdReports before the custom fields
            // are loaded.
            CmbTypeCF_HaveFilter.Checked = true;
            dtCustomField = new ComCustomField(FData.MiddleLayer);
            dtCustomField.ShowForForms(FData.SessionId, null, FormID);
            dtCustomField.SetDataGrid1(grdCustomFields, null, ref strError);
        }

        /// <summary>
        /// Wired to cmdAddValue; showing the search box raises Showing, which loads its data.
        /// </summary>
        private void cmdShowSearch_Click(object sender, EventArgs e)
        {
            this.dtSearchBox.Show();
        }

        private void SearchBox_Showing(object sender)
        {
            // With no custom field selected, the search box keeps whatever data source it already
            // had.
            DataRow dtrCustomField = grdCustomFields.GetCurrentRow(false);
            if (dtrCustomField == null) return;

            // The DLL, class and method names come from dtCustomField's current field values, and
            // the DLL is resolved relative to the executable's folder.
            string dllName = dtCustomField.DllName.Value.ToString();
            string className = dtCustomField.ClassName.Value.ToString();
            string methodName = dtCustomField.MethodName.Value.ToString();
            string dllPath = FData.ExePath_EndedWithSlash + dllName;

            Assembly assembly = Assembly.LoadFrom(dllPath);
            // Passing true makes GetType throw if the class is missing from the assembly.
            Type classType = assembly.GetType(className, true);
            object classInstance = Activator.CreateInstance(classType, new object[] { FData.MiddleLayer });

            // The data method must take (long, TMethodInfo, PlaceInfo); any other signature
            // returns null and shows an error.
            MethodInfo method = classType.GetMethod(methodName, new Type[] { typeof(long), typeof(TBaseOperation.TMethodInfo), typeof(PlaceInfo) });
            if (method == null)
            {
                FData.MiddleLayer.MessageCenter.ShowError("متد دریافت اطلاعات یافت نشد", DateTime.Now, 0, "FrmReportFilter", false);
            }
            else
            {
                DataTable dtData = (DataTable)method.Invoke(classInstance, new object[] { FData.SessionId, null, _SerachBoxPlaceInfo });
                TBaseOperation operation = classInstance as TBaseOperation;
                operation.MainTable = dtData;
                // The search ignores the filter string and always returns the table loaded once
                // here.
                dtSearchBox.MethodGetData = delegate(string filterStr) { return dtData; };
                dtSearchBox.SetDataGrid = new SearchBox.OnSetDataGrid(operation.SetDataGrid1);
                dtSearchBox.KeyFieldName = operation.KeyFieldName;
                dtSearchBox.Desc1FieldName = dtrCustomField["Desc1FieldName"].ToString();
            }
        }

        private void dtSearchBox_Selected(object sender, SearchFormOutputData outData)
        {
            if (outData.SelectRowCount > 0)
            {
                DataRow dtrCustomFields = grdReports.GetCurrentRow(false);
                DataRow dtrCustomField = grdCustomFields.GetCurrentRow(false);
                if (dtrCustomFields == null) return;

                Int32? Type1 = null;
                Int32? Type2 = null;
                // Exactly one of Type1 and Type2 gets a value. For example, with HaveFilter
                // checked and a report row where Type1 is 5, the call gets Type1 = 5 and Type2 =
                // null.
                if (CmbTypeCF_HaveFilter.Checked)
                    Type1 = CustomExtensions.ToInt(dtrCustomFields["Type1"], 0);
                else
                    Type2 = CustomExtensions.ToInt(dtrCustomFields["Type2"], 0);


                DataTable dtgrdDetail = ((grdDetailValue.DataSource as BindingSource).DataSource as DataView).Table;

                foreach (DataRow drtRow in outData.SelectRow.Rows)
                {
                    // The final false inserts; a grid row is added only when the insert returns
                    // true.
                    if (dtSysReportFilterValue.InsertDeleteValue(FData.SessionId, Type1, Type2, CustomExtensions.ToInt(dtrCustomField["CustomFieldID"], 0), CustomExtensions.ToInt(drtRow[((dtCustomField.FieldName.Value).ToString())], 0), false))
                    {
                        //آمادگی مقادیر پیش فرض به نمایش

                        DataRow dtrNewRow = dtgrdDetail.NewRow();
                        dtrNewRow["KeyID"] = drtRow[((dtCustomField.FieldName.Value).ToString())];
                        dtrNewRow[dtSearchBox.Desc1FieldName] = drtRow[dtSearchBox.Desc1FieldName];
                        dtrNewRow["CustomFieldID"] = dtCustomField.CustomFieldId.Value;
                        dtrNewRow["CustomFieldName"] = dtrCustomField["CustomFieldName"];
                        dtgrdDetail.Rows.Add(dtrNewRow);
                    }

                }
                // Marks the new rows as unchanged so the grid's table holds no pending additions.
                dtgrdDetail.AcceptChanges();

            }



        }

        /// <summary>
        /// Reloads the stored filter values for the selected report, keyed by Type1 or Type2
        /// depending on the checked radio.
        /// </summary>
        private void grdReports_CurrentRowChanged(DataRow CurrentRow)
        {
            if (CurrentRow == null) return;

            Int32? Type1 = null;
            Int32? Type2 = null;

            if (CmbTypeCF_HaveFilter.Checked)
                Type1 = CustomExtensions.ToInt(CurrentRow["Type1"], 0);
            else
                Type2 = CustomExtensions.ToInt(CurrentRow["Type2"], 0);

            dtSysReportFilterValue.ShowReportFilterValue(FData.SessionId, Type1, Type2);
            string strError = "";
            dtSysReportFilterValue.SetDataGrid1(grdDetailValue, _arrInfoColumnValue, ref strError);
            grdDetailValue.btnShowSelector_Click(true);

        }

        /// <summary>
        /// Wired to cmdRemoveValue; it deletes each selected or current value row from storage and
        /// then from the grid.
        /// </summary>
        private void cmdAdd_Click(object sender, EventArgs e)
        {
            List<DataRow> drlts = grdDetailValue.GetSelectedOrCurrentDataRow();
            if (drlts != null && drlts.Count > 0)
            {
                DataRow dtrCustomFields = grdReports.GetCurrentRow(false);
                if (dtrCustomFields == null) return;
                Int32? Type1 = null;
                Int32? Type2 = null;

                if (CmbTypeCF_HaveFilter.Checked)
                    Type1 = CustomExtensions.ToInt(dtrCustomFields["Type1"], 0);
                else
                    Type2 = CustomExtensions.ToInt(dtrCustomFields["Type2"], 0);

                foreach (DataRow dtrRow in drlts)
                {

                    //حذف مقادیر در همان جدول تنظیمات
                    if (dtSysReportFilterValue.InsertDeleteValue(FData.SessionId, Type1, Type2, CustomExtensions.ToInt(dtrRow["CustomFieldID"], 0), CustomExtensions.ToInt(dtrRow["KeyID"], 0), true))
                        dtrRow.Delete();
                }

                DataTable dtgrdDetail = ((grdDetailValue.DataSource as BindingSource).DataSource as DataView).Table;
                // AcceptChanges removes the rows marked Deleted from the table.
                dtgrdDetail.AcceptChanges();

            }
        }

        private void CmdReportFilterEnable_CheckedChanged(object sender, EventArgs e)
        {

            // Shows the enabled state in maroon and the disabled state in black.
            this.CmdReportFilterEnable.ForeColor = (this.CmdReportFilterEnable.Checked) ? System.Drawing.Color.Maroon : System.Drawing.Color.Black;
        }

        private void cmdReportFilter_CheckedChanged(object sender, EventArgs e)
        {
            using (SysForms dtSysForms = new SysForms(FData.MiddleLayer))
            {

                dtSysForms.FormId.Value = FormID;
                dtSysForms.ReportFilterEnable.Value = CmdReportFilterEnable.Checked;

                // Only FormId and ReportFilterEnable are sent, so no other SysForms columns are
                // changed.
                if (dtSysForms.MainUpdate(FData.SessionId, new List<SysForms.FieldInfo>() { dtSysForms.FormId, dtSysForms.ReportFilterEnable }) == false)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("مشکلی در ثبت اطلاعات پیش آمده است", null);
                    // Detaches the handler while reverting the checkbox, so the revert does not
                    // start a second update.
                    CmdReportFilterEnable.CheckedChanged -= new EventHandler(cmdReportFilter_CheckedChanged);
                    CmdReportFilterEnable.Checked = !CmdReportFilterEnable.Checked;
                    CmdReportFilterEnable.CheckedChanged += new EventHandler(cmdReportFilter_CheckedChanged);
                }
                // Refreshes the colour after either a save or a revert.
                this.CmdReportFilterEnable_CheckedChanged(null, null);
            }
           
        }

       
    }
}
