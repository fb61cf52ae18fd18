/*
 * Lets the user build a list of custom-field elements, optionally narrow by a goods item, a goods
 * group and a date, then run a sale price-list search and show the result in gridBomForGoods,
 * which can be printed. gridElement lists the custom fields of the form given by _FormId. Pressing
 * the plus button shows ssBoxElement, whose Showing handler loads that field's data source by
 * reflection. Picked rows go into dtShownElemeent, which gridGoods displays and GetSelected turns
 * into id pairs for the search. PrintReport feeds FrmPrintReport through two callbacks that read
 * the result grid and the filter controls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseOperationClass;
using System.Reflection;
using BaseOperationClass.Sale;
using Janus.Windows.UI.Dock;
using BaseF2.Properties;
using BaseOperationClass.Common;
using CustomControls;
using Janus.Windows.GridEX;

namespace BaseF2
{   
    public partial class frmElementSearch : BaseF2.frmBase 
    {

        /// <summary>
        /// Chooses the window caption in InitForm (0 or 1; any other value leaves Text unchanged)
        /// and is also passed to SaleSearchPriceList.
        /// </summary>
        private int _ShowForm;
        /// <summary>
        /// Passed to ShowForForms to select which custom fields are loaded into gridElement.
        /// </summary>
        private int _FormId;
        private int _systemid;

        private ComCustomField _comCustomField;
        /// <summary>
        /// Holds one row per chosen element (CustomFieldId, FieldId, ComponentName, ElementName);
        /// gridGoods is bound to its DefaultView, so edits here appear in the grid at once.
        /// </summary>
        private DataTable dtShownElemeent;
        private ServiceGoods _serviceGoods;
        private ComSGGroup _comSGGroup;
                
        BaseOperationClass.SaleVoucher.PriceListHeaderSale _priceListHeader;
                
        /// <summary>
        /// The three id fields keep their default of 0 here, so the caption switch takes case 0.
        /// </summary>
        public frmElementSearch()
        {
            InitForm();
        }
        
           
        public frmElementSearch(DataApp.TData AData, int ShowForm, int FFormId,int systemid)
            : base(AData)
        {
            _ShowForm = ShowForm;
            _FormId = FFormId;
            _systemid = systemid;
            InitForm();
            
        }
        /// <summary>
        /// InitializeComponent must run before SetColumns, which adds columns to gridGoods, and
        /// before any control property is assigned below.
        /// </summary>
        public void InitForm()
        {
            InitializeComponent();
            SetColumns();
            _priceListHeader = new BaseOperationClass.SaleVoucher.PriceListHeaderSale(FData.MiddleLayer);
            dtShownElemeent = new System.Data.DataTable();

            System.Data.DataColumn dtc;
            dtc = new DataColumn("CustomFieldId", typeof(int));
            dtShownElemeent.Columns.Add(dtc);
            dtc = new DataColumn("FieldId", typeof(int));
            dtShownElemeent.Columns.Add(dtc);
            dtc = new DataColumn("ComponentName", typeof(string));
            dtShownElemeent.Columns.Add(dtc);
            dtc = new DataColumn("ElementName", typeof(string));
            dtShownElemeent.Columns.Add(dtc);
            // Binding happens after the four columns exist, so the grid columns created in
            // SetColumns find their DataMember.
            gridGoods.DataSource = dtShownElemeent.DefaultView; 

           
            _comCustomField = new BaseOperationClass.Sale.ComCustomField(FData.MiddleLayer);

            _comCustomField.ShowForForms(FData.SessionId, null, _FormId);
            string errorText = "";
            // Fills gridElement with the custom fields loaded for this form by ShowForForms.
            _comCustomField.SetDataGrid1(gridElement, null, ref errorText,null);

            _serviceGoods = new ServiceGoods(FData.MiddleLayer);
            // The goods and group boxes take their key and description columns from their
            // operation objects; the data methods ignore the typed filter and return the full
            // list.
            ssBoxKalla.MethodGetData = MethodGetDataServiceGoods;
            ssBoxKalla.SetDataGrid = _serviceGoods.SetDataGrid1;
            ssBoxKalla.KeyFieldName = _serviceGoods.KeyFieldName;
            ssBoxKalla.Desc1FieldName = _serviceGoods.ServiceGoodsCode.GridFieldName;
            ssBoxKalla.Desc2FieldName = _serviceGoods.ServiceGoodsDesc.GridFieldName;
                                                                                    
            _comSGGroup = new ComSGGroup(FData.MiddleLayer);
            ssBoxGoronh.MethodGetData = MethodGetDataComSGGroup;
            ssBoxGoronh.SetDataGrid = _comSGGroup.SetDataGrid1 ;
            ssBoxGoronh.KeyFieldName = _comSGGroup.KeyFieldName;
            ssBoxGoronh.Desc1FieldName = _comSGGroup.SGGroupCode.GridFieldName;
            ssBoxGoronh.Desc2FieldName = _comSGGroup.SGGroupDesc.GridFieldName;

            switch (_ShowForm)
            {
                case 0:
                    this.Text = "انتخاب سرفصل  ";
                    break;
                case 1:
                    this.Text = "انتخاب عنصر دست  ";
                    break;
                    
            }
            
        }

        /// <summary>
        /// Columns with width 0 and Visible false stay bound for code that reads ids, while only
        /// ElementName and RowRequired are shown at width 125.
        /// </summary>
        private void SetColumns()
        {

            Janus.Windows.GridEX.GridEXColumn dgColumn;
            dgColumn = CreateCol("CustomFieldId".ToString(), 0, false, null, "");
            gridGoods.gridMain.Tables[0].Columns.Add(dgColumn);
            dgColumn = CreateCol("FieldId".ToString(), 0, false,null , "");
            gridGoods.gridMain.Tables[0].Columns.Add(dgColumn);


            dgColumn = CreateCol("ComponentName".ToString(), 0, false, null, "");
            gridGoods.gridMain.Tables[0].Columns.Add(dgColumn);
            dgColumn = CreateCol("ElementName".ToString(), 125, true, null, "عنصر");
            gridGoods.gridMain.Tables[0].Columns.Add(dgColumn);

            dgColumn = CreateCol("RowRequired".ToString(), 125, true, null, "مبلغ");
            gridGoods.gridMain.Tables[0].Columns.Add(dgColumn);

            gridGoods.btnShowSelector_Click();
                        
        }

        /// <summary>
        /// Key and DataMember are both set to GridFieldName, so the column binds to the table
        /// column of that name; every call here passes null for the FieldInfo tag.
        /// </summary>
        protected Janus.Windows.GridEX.GridEXColumn CreateCol(string GridFieldName, int width, bool Visible, FieldInfo f, string caption)
        {

            Janus.Windows.GridEX.GridEXColumn dgColumn = new Janus.Windows.GridEX.GridEXColumn();
            dgColumn.Key = GridFieldName;
            dgColumn.DataMember = GridFieldName;
            dgColumn.Width = width;
            dgColumn.Visible = Visible;
            dgColumn.Tag = f;
            dgColumn.Caption = caption;
            return dgColumn;
        }

        /// <summary>
        /// Returns early when gridElement has no current row. Otherwise it loads the assembly at
        /// the exe path plus DllName, gets ClassName (throwing if absent), constructs it with
        /// MiddleLayer and looks for MethodName taking (Int64, TMethodInfo, PlaceInfo). If none
        /// matches an error is shown and ssBoxElement keeps its earlier setup.
        /// </summary>
        private void gridElement_Showing(object sender)
        {
            DataRow drCurrCustomField = gridElement.GetCurrentRow(false);
            if (drCurrCustomField == null)
              return;

            string DllName = _comCustomField.DllName.Value.ToString();
            string ClassName = _comCustomField.ClassName.Value.ToString();
            string MethodName = _comCustomField.MethodName.Value.ToString();
            string _DllPath = FData.ExePath_EndedWithSlash + DllName;

            Assembly dms = Assembly.LoadFrom(_DllPath);
            Type frm = dms.GetType(ClassName, true);
            object o = Activator.CreateInstance(frm, FData.MiddleLayer);

            System.Reflection.MethodInfo ccc = frm.GetMethod(MethodName, new Type[] { typeof(Int64), typeof(TBaseOperation.TMethodInfo), typeof(PlaceInfo) });
            if (ccc == null)
            {
                FData.MiddleLayer.MessageCenter.ShowError("متد صحیح پیدا نشد", System.DateTime.Now, 0, "BaseF2 frmSelectShowElement", false);
            }
            else
            {
                // The method runs once here; the lambda below returns this same table for every
                // filter string, so the list is not re-queried while the box is open.
                DataTable dt = (System.Data.DataTable)ccc.Invoke(o, new object[] { FData.SessionId, null , this._SerachBoxPlaceInfo });
                (o as BaseOperationClass.TBaseOperation).MainTable = dt;

                // Encodes the field id into the control name, e.g. field 7 gives
                // "CustomFieldId_7".
                ssBoxElement.Name = "CustomFieldId_" + _comCustomField.CustomFieldId.Value.ToString();
                ssBoxElement.MethodGetData = ((filterStr)
                    =>
                {
                    return dt;
                });
                ssBoxElement.SetDataGrid = (o as BaseOperationClass.TBaseOperation).SetDataGrid1;
                ssBoxElement.KeyFieldName = (o as BaseOperationClass.TBaseOperation).KeyFieldName;
                // The Caption value of the current field row becomes the column name read as
                // ElementName in ssBoxElement_Selected.
                ssBoxElement.Desc1FieldName = drCurrCustomField["Caption"].ToString();
                                
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            ssBoxElement.Show();
           
        }

        

        /// <summary>
        /// With zero selected rows nothing changes. Otherwise every existing row for the current
        /// CustomFieldId is removed before the new ones are added, so picking again replaces
        /// instead of duplicating: field 7 with 2 old rows and 3 new picks ends with exactly 3 rows
        /// for 7.
        /// </summary>
        private void ssBoxElement_Selected(object sender, SearchFormOutputData _out)
        {
            if (_out.SelectRowCount > 0)
            {
                DataRow[] drArr = dtShownElemeent.Select("CustomFieldId = "
                        + _comCustomField.CustomFieldId.Value.ToString());
                foreach (DataRow dr in drArr)
                    dtShownElemeent.Rows.Remove(dr);

                foreach (DataRow drOut in _out.SelectRow.Rows)
                {
                    DataRow drInfo = dtShownElemeent.NewRow();
                    // The element id comes from the selected row's column named by
                    // _comCustomField.FieldName.
                    drInfo["FieldId"] = drOut[_comCustomField.FieldName.Value.ToString()];
                    drInfo["ElementName"] = drOut[ssBoxElement.Desc1FieldName];
                    drInfo["ComponentName"] = _comCustomField.Caption.Value;
                    drInfo["CustomFieldId"] = (int)_comCustomField.CustomFieldId.Value;
                    dtShownElemeent.Rows.Add(drInfo);

                }
            }

        }
        
             
        /// <summary>
        /// The rows were added without AcceptChanges, so Delete removes them from dtShownElemeent
        /// outright and GetSelected no longer sees them.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {

            List<DataRow> drSelected = gridGoods.GetSelectedDataRow();
            foreach (DataRow dr in drSelected)
                dr.Delete();
        }

        /// <summary>
        /// The date is passed as the raw masked text, and the goods and group keys are passed as
        /// they stand, null when the designer default is untouched. The result table is then bound
        /// to gridBomForGoods through SetDataMDGrid.
        /// </summary>
        private void btnShowList_Click(object sender, EventArgs e)
        {
            DataTable dtResult = _priceListHeader.SaleSearchPriceList(FData.SessionId, GetFilter(), _systemid, txtRequestDate.Text, GetSelected(), _ShowForm
                , ssBoxKalla.KeyValue, ssBoxGoronh.KeyValue);
            string StrError = "";
            this._priceListHeader.SetDataMDGrid(gridBomForGoods, null, ref StrError, dtResult);
            gridBomForGoods.btnShowSelector_Click(true);
        }

        /// <summary>
        /// A new TMethodInfo on each call, with no conditions added here.
        /// </summary>
        public TBaseOperation.TMethodInfo GetFilter()
        {
            return new TBaseOperation.TMethodInfo(FData.MiddleLayer);
        }

        /// <summary>
        /// Copies only the CustomFieldId and FieldId pairs from dtShownElemeent into a new table,
        /// one row per shown element, in the same order.
        /// </summary>
        public DataTable GetSelected()
        {
            DataTable _dtSelect = new DataTable();
            DataColumn dtc;
            dtc = new DataColumn("CustomFieldId", typeof(int));
            _dtSelect.Columns.Add(dtc);
            dtc = new DataColumn("FieldId", typeof(int));
            _dtSelect.Columns.Add(dtc);
            foreach (DataRow drShown in dtShownElemeent.Rows)
            {
                DataRow drSelect = _dtSelect.NewRow();
                drSelect["FieldId"] = drShown["FieldId"];
                drSelect["CustomFieldId"] = drShown["CustomFieldId"];
                _dtSelect.Rows.Add(drSelect);
            }
            return _dtSelect;
        }
                        
        private void gridBomForGoods_PrintBottonClick(object sender, EventArgs e)
        {
         
        }

        /// <summary>
        /// Returns without opening a dialog when _priceListHeader._mddatatable is null. FormId is
        /// set on the shared form info before the report form is built, then the two callbacks
        /// supply rows and parameter values while the dialog is open.
        /// </summary>
        private void PrintReport()
        {
            if (this._priceListHeader._mddatatable == null)
                return;

            FData.GetFormInfo().FormId = 21;
           
            BaseF2.FrmPrintReport frmPrintReport = new BaseF2.FrmPrintReport(FData, _priceListHeader.GetType().ToString(), "frmBomForCommoditySelect", 0, null);
           
            frmPrintReport.GetFormDataTable += new BaseF2.FrmPrintReport.TGetFormDataTable(frmPrintReport_GetFormDataTable);
            frmPrintReport.GetCrystalParamVal += new FrmPrintReport.TGetCrystalParameterValue(frmPrintReport_GetCrystalParamVal);
            frmPrintReport.ShowDialog();
        }

        void gridBomForGoods_CrystalButtonClick(object sender, CrystalButtonClickEventArgs e)
        {
            PrintReport();
        }

        /// <summary>
        /// filterStr is ignored; the full goods list is fetched each time.
        /// </summary>
        private DataTable MethodGetDataServiceGoods(string filterStr)
        {
            return _serviceGoods.MainShowSelect(FData.SessionId, null);
        }

        private DataTable MethodGetDataComSGGroup(string filterStr)
        {
            return _comSGGroup.MainShowSelect(FData.SessionId, null);
        }

        /// <summary>
        /// Prints only the selected rows, copied into a new table, when at least one is selected;
        /// otherwise the grid's whole current view.
        /// </summary>
        object frmPrintReport_GetFormDataTable(Types.ReportData reportData)
        {
            List<DataRow> drSelected = gridBomForGoods.GetSelectedDataRow();
            object result = null;
            if (drSelected != null && drSelected.Count >= 1)
                result = drSelected.ToArray().CopyToDataTable();
            else
                result = gridBomForGoods.GetDatView();
            return result;
        }

        /// <summary>
        /// Matching is case-insensitive through ToLower, so "RequestDate" returns
        /// txtRequestDate.Text; any unlisted name returns null.
        /// </summary>
        object frmPrintReport_GetCrystalParamVal(string reportName, string formulaName, string paramName)
        {
            if (paramName.ToLower() == "requestdate")
                return txtRequestDate.Text;
            else if (paramName.ToLower() == "goodscode")
                return ssBoxKalla.Desc1Value;
            else if (paramName.ToLower() == "goodsdesc")
                return ssBoxKalla.Desc2Value;
            else if (paramName.ToLower() == "groupcode")
                return ssBoxGoronh.Desc1Value;
            else if (paramName.ToLower() == "groupdesc")
                return ssBoxGoronh.Desc2Value;
            else
                return null;
        }
                               
    }
}
