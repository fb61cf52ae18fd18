/*
 * Edits element-formula vouchers: header fields bound to a header operation, a detail grid of
 * condition and formula rows, and a side table of custom-field values picked for the header. The
 * constructor that takes a TData builds the controls and then calls InitForm. InitForm picks the
 * sale or buy operation by the concrete form type, binds the header controls, sets up the element
 * search box, builds the custom-field table and grids, and hooks OpenDetail to reload that table
 * for an opened voucher. The row chosen in the selector grid filters the values grid and drives
 * the search box, which loads its source by reflection. SaveChange hands the table to the header
 * operation before the base save, and the detail cell buttons open the formula and condition
 * dialogs.
 */
using BaseOperationClass;
using BaseOperationClass.Common;
using BaseOperationClass.Sale;
using Types;
using DataApp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WelreVel;
using CustomControls;
using System.Reflection;
using System.Text;

namespace BelmeTra
{
    /// <summary>
    /// The concrete form type alone decides the header operation and the element filter value,
    /// through the `this is FrmElementFormula` checks in InitForm and GetSystemId.
    /// </summary>
    public class FrmElementFormula_Base : BaseF2.frmMasterDetail
    {
        /// <summary>
        /// Header operation. Its Detail field names define the detail grid columns, and it is also
        /// stored in the base form's _operationclass.
        /// </summary>
        protected ComElementFormulaHeader _MainOp;
        /// <summary>
        /// Operation over the custom-field definitions. The handlers read its CustomFieldId,
        /// DllName, ClassName, MethodName and FieldName values as those of the custom field
        /// currently in use.
        /// </summary>
        ComCustomField _CustomFieldOperation;
        /// <summary>
        /// Holds the picked values of every custom field of the voucher in one table. The values
        /// grid shows only the slice for one field, through its DefaultView filter.
        /// </summary>
        DataTable _dtCustomFields;

        #region Constructors...
        /// <summary>
        /// This constructor only builds the controls. _MainOp, _CustomFieldOperation and
        /// _dtCustomFields stay null, so the handlers that use them cannot run on an instance made
        /// this way.
        /// </summary>
        public FrmElementFormula_Base() : base()
        {
            InitializeComponent();
        }
        public FrmElementFormula_Base(TData AData) : base(AData)
        {
            InitializeComponent();
            // This runs after InitializeComponent because InitForm binds and configures the
            // controls created there.
            InitForm();
        }

        /// <summary>
        /// This returns 1 for the sale form and 8 for every other subclass. It is used as the
        /// filter value for the element list.
        /// </summary>
        protected int GetSystemId()
        {
            if (this is FrmElementFormula)
                return 1;
            else
                return 8;
        }
        /// <summary>
        /// The sale or buy header operation is chosen by the concrete form type. It must be created
        /// before CreateGridColumn or any binding, because those read its detail field names.
        /// </summary>
        protected void InitForm()
        {
            if (this is FrmElementFormula)
                _MainOp = new ComElementFormulaHeader_Sale(FData.MiddleLayer);
            else _MainOp = new ComElementFormulaHeader_Buy(FData.MiddleLayer);

            // The base form works through _operationclass, so it must point to the same object as
            // _MainOp.
            _operationclass = _MainOp;
            // Each call pairs a header field with its control and a caption. ElementId and
            // ElementDesc both go to sbElement, as its key and its description.
            _MainOp.AddRealation(_MainOp.VoucherNumber, txtVoucherNumber, "شماره سند");
            _MainOp.AddRealation(_MainOp.VoucherDate, dpVoucherDate, "تاریخ سند");
            _MainOp.AddRealation(_MainOp.StartDate, mkStartDate, "از تاریخ");
            _MainOp.AddRealation(_MainOp.EndDate, dpReferDate, "تا تاریخ");
            _MainOp.AddRealation(_MainOp.ElementId, sbElement, "فرمول");
            _MainOp.AddRealation(_MainOp.ElementDesc, sbElement, "عنوان فرمول");
            _MainOp.AddRealation(_MainOp.ElementFormulaDesc, edOtherFormula, "فرمول یورتی");
            _MainOp.AddRealation(_MainOp.IsDetail, chkIsDetail, "برای ردیف های جزء هم استفاده شود");

            // The element search box lists only elements whose filter matches this form's system
            // id.
            var _mi = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // The filter is built once. The lambda below captures _mi, so every element search
            // reuses this same filter.
            _mi.Filters.AddManualFilters(SpTuskit.Spc7OYJYNLxW.kcvOo2N5az18(75011), GetSystemId(),
                    FilterInfo.eOperationType.Select);

            // One ComAddSubElement instance supplies sbElement's key field, grid setup, data
            // method and new-record class.
            var el = new ComAddSubElement(FData.MiddleLayer);
            sbElement.KeyFieldName = el.KeyFieldName;
            sbElement.SetDataGrid = el.SetDataGrid1;
            // The filter text typed in the box is ignored. Each call returns MainShowSelect with
            // the fixed system-id filter.
            sbElement.MethodGetData += (string filter) =>
            {
                return el.MainShowSelect(FData.SessionId, _mi);
            };
            sbElement.Desc1FieldName = el.AddElementDesc.GridFieldName;
            sbElement.NewRecordClass = el;


            // This is a local in-memory table of the chosen custom-field values: two int columns
            // and one string column for the title. It is sent with the header on save.
            _dtCustomFields = new DataTable();
            DataColumn dc = new DataColumn(SpTuskit.Spc7OYJYNLxW.kcvOo2N5az18(75009), typeof(int));
            _dtCustomFields.Columns.Add(dc);

            dc = new DataColumn(SpTuskit.Spc7OYJYNLxW.kcvOo2N5az18(75007), typeof(int));
            _dtCustomFields.Columns.Add(dc);
            //برای نوشتن عنوان
            dc = new DataColumn(SpTuskit.Spc7OYJYNLxW.kcvOo2N5az18(75025), typeof(string));
            _dtCustomFields.Columns.Add(dc);

            // The grid columns are added before the data source is bound, so the grid uses these
            // definitions.
            CreateCustomFieldGridColumn();

            // Binding the DefaultView rather than the table means a RowFilter set on that view
            // later narrows the grid directly.
            grdCustomField.DataSource = this._dtCustomFields.DefaultView;


            _CustomFieldOperation = new ComCustomField(FData.MiddleLayer);
            // This loads the custom fields defined for this form's id into the selector grid.
            _CustomFieldOperation.ShowForForms(FData.SessionId, null, FFormInfo.FormId);
            string Filter = "";

            // This binds the selector grid to the loaded custom-field definitions. Filter starts
            // empty and is passed by reference.
            _CustomFieldOperation.SetDataGrid1(grdCustomFieldSelector, null, ref Filter, null);

            // When a saved voucher is opened, its custom-field rows are reloaded by header id. If
            // the load returns null, an error is shown and the table stays empty after the Clear.
            // The filter for the current custom field is then applied again.
            OpenDetail += (object ssender, EventArgs ee) =>
            {
                // The rows are cleared first, so a failed load cannot leave the previous voucher's
                // values in place.
                _dtCustomFields.Clear();
                DataTable dt = _MainOp.ShowInfoId(FData.SessionId, Convert.ToInt32(_MainOp.ElementFormulaHeaderID.Value));
                if (dt == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError(SpTuskit.Spc7OYJYNLxW.kcvOo2N5az18(92393), null);
                }
                else
                {
                    // This replaces the table object rather than its rows, so the grid is re-bound
                    // through grdCustomField_CurrentRowChanged just below.
                    this._dtCustomFields = dt;
                }
                // The handler does not use its argument, so null is passed. Only the current
                // custom-field id matters.
                this.grdCustomField_CurrentRowChanged(null);
            };
        }
        /// <summary>
        /// These are the detail grid columns. The row number is an auto-number column and is
        /// read-only. The detail id is the hidden key. The condition description can be changed
        /// only through its cell button, and its encoded text is stored in the hidden Condition
        /// column. The formula text can be typed or edited through its button.
        /// </summary>
        protected override void CreateGridColumn()
        {
            // This is the row-number column. It is not bound to an operation field.
            ColumnInfo col = new ColumnInfo(SpTuskit.Spc7OYJYNLxW.kcvOo2N5az18(75083), SpTuskit.Spc7OYJYNLxW.kcvOo2N5az18(75113), 40);
            this.DetailGrid.stringGrid.ColInfo.Add(col);
            col.Visable = true;
            col.ColumnType = ColumnInfo.eColumnType.TextBox;
            col.AutoNumber = true;
            col.ReadOnly = true;

            // The hidden key column carries the detail id for each row, so saved rows can be
            // matched.
            col = new ColumnInfo(_MainOp.Detail.ElementFormulaDetailId.GridFieldName);
            this.DetailGrid.stringGrid.ColInfo.Add(col);
            col.IsKey = true;
            col.Visable = false;

            col = new ColumnInfo(_MainOp.Detail.ConditionDesc.GridFieldName, _MainOp.Detail.ConditionDesc.Caption, _MainOp.Detail.ConditionDesc.Width);
            col.ReadOnly = true;
            col.ColumnType = ColumnInfo.eColumnType.TextBox;
            col.ShowButton = true;
            this.DetailGrid.stringGrid.ColInfo.Add(col);

            // Only grdStringDetail_CellButtonClick reads and writes this hidden column, through
            // CurrentStringGridRow.
            col = new ColumnInfo(_MainOp.Detail.Condition.GridFieldName, _MainOp.Detail.Condition.Caption, _MainOp.Detail.Condition.Width);
            col.ReadOnly = true;
            col.ColumnType = ColumnInfo.eColumnType.TextBox;
            col.Visable = false;
            this.DetailGrid.stringGrid.ColInfo.Add(col);

            // The formula column stays editable, unlike the two condition columns, so text can be
            // typed directly or set through the editor.
            col = new ColumnInfo(_MainOp.Detail.FormulaText.GridFieldName, _MainOp.Detail.FormulaText.Caption, _MainOp.Detail.FormulaText.Width);
            this.DetailGrid.stringGrid.ColInfo.Add(col);
            col.Visable = true;
            col.ColumnType = ColumnInfo.eColumnType.TextBox;
            col.TextAlignment = ColumnInfo.eTextAlignment.Left;
            col.ShowButton = true;
        }

        /// <summary>
        /// Only the last column is visible. The first three are hidden fields kept for binding.
        /// </summary>
        private void CreateCustomFieldGridColumn()
        {
            // Width 0 and Visible false keep the column bound while hidden.
            grdCustomField.gridMain.Tables[0].Columns.Add(CreateCol(SpTuskit.Spc7OYJYNLxW.kcvOo2N5az18(75183), 0, false, null, ""));
            grdCustomField.gridMain.Tables[0].Columns.Add(CreateCol(SpTuskit.Spc7OYJYNLxW.kcvOo2N5az18(75195), 0, false, null, ""));
            grdCustomField.gridMain.Tables[0].Columns.Add(CreateCol(SpTuskit.Spc7OYJYNLxW.kcvOo2N5az18(75229), 0, false, null, ""));
            grdCustomField.gridMain.Tables[0].Columns.Add(CreateCol(SpTuskit.Spc7OYJYNLxW.kcvOo2N5az18(75249), 145, true, null, HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(103896)));
            grdCustomField.btnShowSelector_Click();
        }

        /// <summary>
        /// Key and DataMember get the same name, so the column binds to the table column with that
        /// name. f is kept only in Tag, and every call in this file passes null for it.
        /// </summary>
        protected Janus.Windows.GridEX.GridEXColumn CreateCol(string GridFieldName, int width, bool Visible, System.Reflection.FieldInfo f, string caption)
        {
            Janus.Windows.GridEX.GridEXColumn col = new Janus.Windows.GridEX.GridEXColumn();
            col.Key =col.DataMember= GridFieldName;
            col.Width = width;
            col.Visible = Visible;
            col.Tag = f;
            col.Caption = caption;
            return col;
        }
        #endregion

        #region ...

        /// <summary>
        /// This runs on sbCustomField's Showing event, before the list opens. With no current
        /// selector row it returns at once, and the box keeps whatever setup it had before.
        /// </summary>
        private void sb_Desc1Showing(object sender)
        {
            DataRow dr = grdCustomFieldSelector.GetCurrentRow(false);
            if (dr == null) return;

            List<int> ssx = new List<int>();
            // The ids already added for this form are passed as the search box's key value, so the
            // selector opens with them marked.
            foreach (System.Data.DataRowView dr1 in grdCustomField.DataSource as System.Data.DataView)
            {
                ssx.Add(Convert.ToInt32(dr1[SpTuskit.Spc7OYJYNLxW.kcvOo2N5az18(75295)]));
            }
            sbCustomField.KeyValue = ssx.ToArray();
            var dllName = ((object)_CustomFieldOperation.DllName.Value).ToString();
            var className = ((object)this._CustomFieldOperation.ClassName.Value).ToString();
            var methodName = ((object)this._CustomFieldOperation.MethodName.Value).ToString();

            // The custom-field source is loaded by reflection from the DLL, class and method names
            // on the current custom-field record. The class must have a constructor that takes the
            // middle layer, and the method must take (long, TMethodInfo, PlaceInfo) and return a
            // DataTable. The created object is also cast to TBaseOperation.
            Type classType = System.Reflection.Assembly.LoadFrom(FData.ExePath_EndedWithSlash + dllName).GetType(className, true);
            var classobj = System.Activator.CreateInstance(classType, new object[] { FData.MiddleLayer });
            DataTable dt;

            // The parameter types must match exactly. If no such overload exists, the error branch
            // returns and the search box keeps its earlier setup.
            var method = classType.GetMethod(methodName,new Type[] { typeof(long), typeof(TBaseOperation.TMethodInfo), typeof(PlaceInfo) });
            if (method == null)
            {
                FData.MiddleLayer.MessageCenter.ShowError(SpTuskit.Spc7OYJYNLxW.kcvOo2N5az18(93079), DateTime.Now,0,SpTuskit.Spc7OYJYNLxW.kcvOo2N5az18(93205), false);
                return ;
            }
            // The TMethodInfo argument is null. The result must be a DataTable, or the cast
            // throws.
            dt = (DataTable)method.Invoke(classobj, new object[] { FData.SessionId, null,_SerachBoxPlaceInfo });
            ((TBaseOperation)classobj).MainTable = dt;

            // The table is loaded once, when the box is shown. The search filter text is ignored
            // and the same table is returned every time.
            sbCustomField.MethodGetData = (string filterStr) => { return dt; };
            sbCustomField.SetDataGrid = ((TBaseOperation)classobj).SetDataGrid1;
            sbCustomField.KeyFieldName = ((TBaseOperation)classobj).KeyFieldName;
            // The description column name comes from the selector row, so each custom field can
            // show a different description column.
            sbCustomField.Desc1FieldName = dr[SpTuskit.Spc7OYJYNLxW.kcvOo2N5az18(75323)].ToString();
        }


        /// <summary>
        /// This handles the picks from sbCustomField. Each picked row becomes one value row tagged
        /// with the current custom field id.
        /// </summary>
        private void sb_Selected(object sender, SearchFormOutputData data)
        {
            if (data.SelectRowCount > 0)
            {
                foreach (System.Data.DataRow dr in data.SelectRow.Rows)
                {
                    // A value is added only if no live row already holds the same custom field id
                    // and value. Rows marked deleted do not count, so a value removed in this
                    // session can be added again.
                    if (_dtCustomFields.AsEnumerable().Where(r => r.RowState != DataRowState.Deleted
                            && r.Field<int>(SpTuskit.Spc7OYJYNLxW.kcvOo2N5az18(75429)) == Types.CustomExtensions.ToInt(this._CustomFieldOperation.CustomFieldId.Value, 0)
                            && r.Field<int>(SpTuskit.Spc7OYJYNLxW.kcvOo2N5az18(75383)) == Types.CustomExtensions.ToInt(dr[((object)this._CustomFieldOperation.FieldName.Value).ToString()], 0)).Count() <= 0)
                    {
                        DataRow dr1 = _dtCustomFields.NewRow();
                        // The value is read from the picked row's column named by the definition's
                        // FieldName. The title is read from the Desc1FieldName column set in
                        // sb_Desc1Showing.
                        dr1[SpTuskit.Spc7OYJYNLxW.kcvOo2N5az18(75383)] = dr[((object)this._CustomFieldOperation.FieldName.Value).ToString()];
                        dr1[SpTuskit.Spc7OYJYNLxW.kcvOo2N5az18(75409)] = dr[sbCustomField.Desc1FieldName];
                        dr1[SpTuskit.Spc7OYJYNLxW.kcvOo2N5az18(75429)] = this._CustomFieldOperation.CustomFieldId.Value;
                        _dtCustomFields.Rows.Add(dr1);
                    }
                }
                // The change flag is set whenever at least one row was picked, even if every
                // picked value was already present.
                isChangefFieldValue = true;
            }
        }

        /// <summary>
        /// The grid shows only the values of the custom field currently selected in the selector
        /// grid. Until a custom field is selected, its id is null, and the view is left unfiltered.
        /// </summary>
        private void grdCustomField_CurrentRowChanged(System.Data.DataRow dr)
        {
            // Example: for custom field id 5, the filter is the looked-up prefix followed by "5".
            // Rows of other fields stay in the table but are hidden.
            if (this._CustomFieldOperation.CustomFieldId.Value != null)
            {
                _dtCustomFields.DefaultView.RowFilter = SpTuskit.Spc7OYJYNLxW.kcvOo2N5az18(75449) + this._CustomFieldOperation.CustomFieldId.Value.ToString();
                grdCustomField.DataSource = _dtCustomFields.DefaultView;
            }
        }


        private void btnCustomField_Click(object sender, EventArgs e)
        {
            // Showing the box raises Showing, so sb_Desc1Showing sets up the data source before
            // the list appears.
            sbCustomField.Show();
        }

        /// <summary>
        /// Rows are marked deleted rather than removed, so the save can send the deletions. The
        /// change flag is set only when something was selected.
        /// </summary>
        private void btnDeleteFRow_Click(object sender, EventArgs e)
        {
            List<System.Data.DataRow> d1 = grdCustomField.GetSelectedDataRow();
            foreach (System.Data.DataRow dr in d1)
            {
                // For ADO.NET rows in Added state, Delete removes the row from the table at once.
                // Rows loaded from a saved voucher stay in the table, marked Deleted.
                dr.Delete();
            }
            if (d1.Count > 0)
                isChangefFieldValue = true;
        }


        /// <summary>
        /// The custom-field values and the detail checkbox are reset only when the base form
        /// actually entered new mode.
        /// </summary>
        protected override bool SetNewMode(bool CanChangeTabOnEmpty, bool ClearDetail)
        {
            // When the base form refuses new mode, nothing here is reset and false is passed back.
            bool IsNew = base.SetNewMode(CanChangeTabOnEmpty, ClearDetail);
            if (IsNew == false)
                return false;

            chkIsDetail.Checked = false;
            // Clear removes the rows outright instead of marking them deleted, so nothing is left
            // for a later save to delete.
            _dtCustomFields.Clear();

            return true;
        }

        /// <summary>
        /// The custom-field table must be handed to the header operation before the base save runs,
        /// because the base save is what writes it.
        /// </summary>
        protected override bool SaveChange(bool IsTempSave)
        {
            // The table reference is handed over as it is, so its added rows and its rows marked
            // deleted reach the operation.
            _MainOp._HeaderInfo = this._dtCustomFields;

            return base.SaveChange(IsTempSave);
        }
        #endregion

        private void grdStringDetail_CellButtonClick(object sender, CellButtonClickEventArgs e)
        {

            // The branch is chosen by the grid field name of the clicked column. Columns without a
            // button never reach this handler.
            if (e.ColInfo.FieldName == _MainOp.Detail.FormulaText.GridFieldName)
            {
                // The formula editor receives the current text. The cell and the change flag are
                // updated only when the editor returns OK.
                FrmElementFormulaFormul frm = new FrmElementFormulaFormul(this.FData, e.ColInfo.Value.ToString());
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    e.ColInfo.Value = frm.Getformula();
                    isChangefFieldValue = true;
                    frm.Dispose();
                }

            }  
            else if (e.ColInfo.FieldName == _MainOp.Detail.ConditionDesc.GridFieldName)
            {
                // The Condition column holds one string with up to three parts, built in the block
                // below: a service-goods id list, a service-goods group id list, each ended by
                // ";", and then the other conditions. This branch splits that string back into id
                // lists before opening the dialog.
                List<int> IdsService = new List<int>();
                List<int> IdsSGGroup = new List<int>();
                string strcondition = e.CurrentStringGridRow[_MainOp.Detail.Condition.GridFieldName].ToString();
                // The service-goods list is recognised only at the very start of the string, while
                // the group list below is searched for anywhere in it.
                int stratindex = strcondition.StartsWith("کالاهای خدماتی : ") ? 0 : -1;
                if (stratindex >= 0)
                {
                    // The list is taken between the end of the marker and the first ";" after it,
                    // then the whole marker, list and ";" are removed so that only the free-text
                    // conditions are passed on to the condition dialog.
                    string tmp = strcondition.Substring(stratindex + "کالاهای خدماتی : ".Length, (strcondition.IndexOf(";", stratindex)) - ("کالاهای خدماتی : ".Length + stratindex));
                    strcondition = strcondition.Replace("کالاهای خدماتی : " + tmp + ";", "");
                    // Each id in the stored list is followed by ",", so the split gives a trailing
                    // empty entry, which RemoveEmptyEntries drops. For example, "4,9," gives [4,
                    // 9].
                    foreach (string s in tmp.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        IdsService.Add(Convert.ToInt32(s));
                    }
                }
                // The group section is searched for in the string already stripped of the
                // service-goods section.
                stratindex = strcondition.IndexOf("گروه های کالاهای خدماتی : ");
                if (stratindex >= 0)
                {
                    string tmp = strcondition.Substring(stratindex + "گروه های کالاهای خدماتی : ".Length, strcondition.IndexOf(";", stratindex) - ("گروه های کالاهای خدماتی : ".Length + stratindex));
                    strcondition = strcondition.Replace("گروه های کالاهای خدماتی : " + tmp + ";", "");
                    foreach (string s in tmp.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        IdsSGGroup.Add(Convert.ToInt32(s));
                    }
                   
                }
                // Only the two list sections are removed, so the other-conditions text reaches the
                // dialog with its marker still attached.
                frmElementFormulaCondition frm1 = new frmElementFormulaCondition(this.FData,IdsService, IdsSGGroup, strcondition);
                if (frm1.ShowDialog() == DialogResult.OK)
                {
                    // The condition string is rebuilt in a fixed order: service goods, then
                    // groups, then other conditions. Each id is followed by "," and each list is
                    // closed with ";". The parsing above depends on these markers and terminators,
                    // so both sides must change together.
                    StringBuilder SB = new StringBuilder();
                    // A null or empty list writes no section at all, so the parser above finds no
                    // marker for it.
                    if(frm1._ServiceGoodsIds!=null && frm1._ServiceGoodsIds.Count>0)
                    {
                    SB.Append("کالاهای خدماتی : ");
                    foreach (int id in frm1._ServiceGoodsIds)
                    {
                        SB.Append(id.ToString() + ",");
                    }
                    SB.Append(";");
                }
                    if (frm1._SGGroupIds != null && frm1._SGGroupIds.Count > 0)
                    {
                        SB.Append("گروه های کالاهای خدماتی : ");
                        foreach (int id in frm1._SGGroupIds)
                        {
                            SB.Append(id.ToString() + ",");
                        }
                        SB.Append(";");
                    }
                    // Whitespace-only text is skipped. This last section has no closing ";"
                    // because nothing follows it.
                    if (frm1._OtherCondition != null && frm1._OtherCondition.Trim() != "")
                        SB.Append("سایر شرایط : " + frm1._OtherCondition);
                    isChangefFieldValue = true;
                    // When nothing was chosen, both the visible description cell and the hidden
                    // Condition cell are cleared, so a row never shows a condition label without a
                    // stored condition.
                    if (SB.Length > 0)
                    {
                        // The visible cell gets a fixed label, not the condition itself. The full
                        // encoded text lives only in the hidden column.
                        e.ColInfo.Value = "شرط";
                        e.CurrentStringGridRow[_MainOp.Detail.Condition.GridFieldName] = SB.ToString();
                    }
                    else
                    {
                        e.ColInfo.Value = "";
                        e.CurrentStringGridRow[_MainOp.Detail.Condition.GridFieldName] = "";
                    }
                    frm1.Dispose();
                }
            }
                
        }

        /// <summary>
        /// This sets the change flag without looking at the sender.
        /// </summary>
        private void Control_Select(object sender, EventArgs e)
        {
            isChangefFieldValue = true;
        }

        /// <summary>
        /// Value is true whenever rbNo is not checked. Setting Value keeps the two buttons
        /// opposite.
        /// </summary>
        private class RadioSwitch : Control
        {
            public Janus.Windows.EditControls.UIRadioButton rbNo;
            public Janus.Windows.EditControls.UIRadioButton rbYes;
            public bool Value
            {
                get
                {
                    return !rbNo.Checked;
                }
                set
                {
                    rbNo.Checked = !value;
                    rbYes.Checked = value;
                }
            }
        }

        /// <summary>
        /// Wired to cbOtherInfo.CommandClick. The two commands are told apart by comparing the
        /// command object itself.
        /// </summary>
        private void UI_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {

            if (e.Command == cmdFormDefaultValue)
            {
                // The default-value form and the copy form are opened non-modally, after being
                // parented to the main window through its handle.
                Form frmTmp = (Form)base.CreateClass(SpTuskit.Spc7OYJYNLxW.kcvOo2N5az18(82226), SpTuskit.Spc7OYJYNLxW.kcvOo2N5az18(82250), new object[] { FData, 2, FFormInfo.FormId, 1});
                FData.SetParentForm((int)frmTmp.Handle);
                frmTmp.Show();
            }
            else if (e.Command == cmdCopyElementFormula)
            {
                // The copy form receives the form data and true, and is shown without waiting for
                // it to close.
                frmCopyElementFormula frm = new frmCopyElementFormula(this.FData,true);
                FData.SetParentForm((int)frm.Handle);
                frm.Show();
            }
        }

        #region Designer
        /// <summary>
        /// Disposed in Dispose, along with the base form's resources.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Starts hidden. It is opened through btnCustomField and configured in sb_Desc1Showing on
        /// each show.
        /// </summary>
        private CustomControls.SearchBox sbCustomField;
        private CustomControls.CustomGrid grdCustomField;
        private Janus.Windows.EditControls.UIButton btnDeleteFRow;
        private Janus.Windows.EditControls.UIButton btnCustomField;
        /// <summary>
        /// Its current row sets which custom field the values grid shows and the search box loads.
        /// </summary>
        private CustomControls.CustomGrid grdCustomFieldSelector;
        private CustomControls.CustomEdit edOtherFormula;
        private CustomControls.SearchBox sbElement;
        private CustomControls.CustomMaskEdit mkStartDate;
        /// <summary>
        /// Placed in the detail panel but set hidden by the designer code.
        /// </summary>
        private CustomControls.SearchBox sbDetailCustomField;
        private CustomControls.CustomCheckBox chkIsDetail;
        private Janus.Windows.UI.CommandBars.UICommand cmdFormDefaultValue;
        private Janus.Windows.UI.CommandBars.UICommand cmdCopyElementFormula;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the events the form depends on. sbCustomField's Selected and
        /// Showing events go to sb_Selected and sb_Desc1Showing, the selector grid's
        /// CurrentRowChanged to the filter method, the two buttons to add and delete, DetailGrid's
        /// CellButtonClick to the dialog handler, and cbOtherInfo's CommandClick to
        /// UI_CommandClick.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmElementFormula_Base));
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
            this.sbCustomField = new CustomControls.SearchBox();
            this.grdCustomField = new CustomControls.CustomGrid();
            this.btnDeleteFRow = new Janus.Windows.EditControls.UIButton();
            this.btnCustomField = new Janus.Windows.EditControls.UIButton();
            this.grdCustomFieldSelector = new CustomControls.CustomGrid();
            this.edOtherFormula = new CustomControls.CustomEdit();
            this.mkStartDate = new CustomControls.CustomMaskEdit();
            this.sbElement = new CustomControls.SearchBox();
            this.sbDetailCustomField = new CustomControls.SearchBox();
            this.chkIsDetail = new CustomControls.CustomCheckBox();
            this.cmdFormDefaultValue = new Janus.Windows.UI.CommandBars.UICommand(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(104656));
            this.cmdCopyElementFormula = new Janus.Windows.UI.CommandBars.UICommand(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(104676));
            this.uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).BeginInit();
            this.TabMain.SuspendLayout();
            this.uiPanel1Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.tpHeader.SuspendLayout();
            this.tpVoucherList.SuspendLayout();
            this.tpHeaderDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDetail)).BeginInit();
            this.pnlDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSum)).BeginInit();
            this.pnlSum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarDesign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOtherInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Size = new System.Drawing.Size(760, 168);
            // 
            // TabMain
            // 
            this.TabMain.Size = new System.Drawing.Size(760, 168);
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Controls.Add(this.sbDetailCustomField);
            this.uiPanel1Container.Size = new System.Drawing.Size(758, 226);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbReferDet, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.ErrorGrid, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.splitterError, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.DetailGrid, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbDetailCustomField, 0);
            // 
            // DetailGrid
            // 
            this.DetailGrid.Size = new System.Drawing.Size(758, 124);
            this.DetailGrid.CellButtonClick += new CustomControls.StringGrid.OnCellButtonClick(this.grdStringDetail_CellButtonClick);
            // 
            // uiPanel2Container
            // 
            this.uiPanel2Container.Size = new System.Drawing.Size(760, 55);
            // 
            // ErrorGrid
            // 
            this.ErrorGrid.Location = new System.Drawing.Point(0, 128);
            this.ErrorGrid.Size = new System.Drawing.Size(758, 98);
            // 
            // TopRebar1
            // 
            this.TopRebar1.Size = new System.Drawing.Size(760, 56);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(104696))));
            this.imageList1.Images.SetKeyName(0, HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(104744));
            this.imageList1.Images.SetKeyName(1, HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(104788));
            this.imageList1.Images.SetKeyName(2, HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(104834));
            this.imageList1.Images.SetKeyName(3, HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(104884));
            this.imageList1.Images.SetKeyName(4, HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(104934));
            this.imageList1.Images.SetKeyName(5, HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(104986));
            this.imageList1.Images.SetKeyName(6, HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(105036));
            this.imageList1.Images.SetKeyName(7, HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(105086));
            this.imageList1.Images.SetKeyName(8, HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(105134));
            this.imageList1.Images.SetKeyName(9, HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(105190));
            this.imageList1.Images.SetKeyName(10, HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(105242));
            this.imageList1.Images.SetKeyName(11, "");
            this.imageList1.Images.SetKeyName(12, "");
            this.imageList1.Images.SetKeyName(13, "");
            this.imageList1.Images.SetKeyName(14, "");
            this.imageList1.Images.SetKeyName(15, HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(105282));
            // 
            // txtReferNumber
            // 
            this.txtReferNumber.Location = new System.Drawing.Point(544, 75);
            this.txtReferNumber.Size = new System.Drawing.Size(17, 21);
            this.txtReferNumber.Visible = false;
            // 
            // txtVoucherNumber
            // 
            this.txtVoucherNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtVoucherNumber.LabelVisable = true;
            this.txtVoucherNumber.Location = new System.Drawing.Point(144, 12);
            // 
            // splitterError
            // 
            this.splitterError.Location = new System.Drawing.Point(0, 124);
            this.splitterError.Size = new System.Drawing.Size(758, 4);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-465, 6);
            this.lblVoucherStatus.Size = new System.Drawing.Size(65, 15);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.SetChildIndex(this.rbAllVoucher, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbTempSave, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbNormal, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbDeleted, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.txtVoucherCount, 0);
            // 
            // dpReferDate
            // 
            this.dpReferDate.LabelVisable = true;
            this.dpReferDate.Location = new System.Drawing.Point(11, 39);
            // 
            // dpVoucherDate
            // 
            this.dpVoucherDate.LabelVisable = true;
            this.dpVoucherDate.Location = new System.Drawing.Point(11, 12);
            // 
            // sbRefer
            // 
            this.sbRefer.Desc1With = 12;
            this.sbRefer.Location = new System.Drawing.Point(529, 102);
            this.sbRefer.Size = new System.Drawing.Size(32, 21);
            // 
            // tpHeader
            // 
            this.tpHeader.Controls.Add(this.chkIsDetail);
            this.tpHeader.Controls.Add(this.sbElement);
            this.tpHeader.Controls.Add(this.mkStartDate);
            this.tpHeader.Controls.Add(this.sbCustomField);
            this.tpHeader.Controls.Add(this.grdCustomField);
            this.tpHeader.Controls.Add(this.btnDeleteFRow);
            this.tpHeader.Controls.Add(this.btnCustomField);
            this.tpHeader.Controls.Add(this.grdCustomFieldSelector);
            this.tpHeader.Controls.Add(this.edOtherFormula);
            this.tpHeader.Size = new System.Drawing.Size(758, 146);
            this.tpHeader.Controls.SetChildIndex(this.lblExportMess, 0);
            this.tpHeader.Controls.SetChildIndex(this.edOtherFormula, 0);
            this.tpHeader.Controls.SetChildIndex(this.grdCustomFieldSelector, 0);
            this.tpHeader.Controls.SetChildIndex(this.btnCustomField, 0);
            this.tpHeader.Controls.SetChildIndex(this.btnDeleteFRow, 0);
            this.tpHeader.Controls.SetChildIndex(this.grdCustomField, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbCustomField, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbRefer, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbSelectReferHeader, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtVoucherNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtReferNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.dpVoucherDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.dpReferDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.mkStartDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbElement, 0);
            this.tpHeader.Controls.SetChildIndex(this.chkIsDetail, 0);
            // 
            // pnlHeader
            // 
            this.pnlHeader.Location = new System.Drawing.Point(0, 56);
            this.pnlHeader.Size = new System.Drawing.Size(760, 172);
            // 
            // pnlDetail
            // 
            this.pnlDetail.Location = new System.Drawing.Point(0, 228);
            this.pnlDetail.Size = new System.Drawing.Size(760, 228);
            // 
            // pnlSum
            // 
            this.pnlSum.Location = new System.Drawing.Point(0, 456);
            this.pnlSum.Size = new System.Drawing.Size(760, 82);
            // 
            // sbSelectReferHeader
            // 
            this.sbSelectReferHeader.Location = new System.Drawing.Point(540, 124);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-738, 16);
            // 
            // btnReadFromExcel
            // 
            this.btnReadFromExcel.Image = ((System.Drawing.Image)(resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(105316))));
            // 
            // CommandBarDesign
            // 
            this.CommandBarDesign.Location = new System.Drawing.Point(0, 28);
            this.btnSaveDesign.Image = ((System.Drawing.Image)(resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(105364))));
            this.btnAddText.Image = ((System.Drawing.Image)(resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(105406))));
            this.btnAddCombo.Image = ((System.Drawing.Image)(resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(105442))));
            this.btnAddSearchBox.Image = ((System.Drawing.Image)(resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(105480))));
            this.btnAddCheckBox.Image = ((System.Drawing.Image)(resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(105526))));
            this.Command02.Image = ((System.Drawing.Image)(resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(105570))));
            this.btnShowRefer.Image = ((System.Drawing.Image)(resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(105604))));
            this.btnAddColumn.Image = ((System.Drawing.Image)(resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(105644))));
            this.btnEditColumn.Image = ((System.Drawing.Image)(resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(105684))));
            this.btnConfigureColumn.Image = ((System.Drawing.Image)(resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(105726))));
            this.btnCopy.Image = ((System.Drawing.Image)(resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(105778))));
            // 
            // cmdOtherInfo
            // 
            this.cmdOtherInfo.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdFormDefaultValue,
            this.cmdCopyElementFormula});
            this.cmdOtherInfo.Image = ((System.Drawing.Image)(resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(105808))));
            // 
            // cbOtherInfo
            // 
            this.cbOtherInfo.Size = new System.Drawing.Size(25, 28);
            this.cbOtherInfo.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.UI_CommandClick);
            this.btnNumbering.Image = ((System.Drawing.Image)(resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(105848))));
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 538);
            this.sbBaseMain.Size = new System.Drawing.Size(760, 23);
            this.btnShowShortKeys.Image = ((System.Drawing.Image)(resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(105888))));
            this.btnShowFormRestrict.Image = ((System.Drawing.Image)(resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(105936))));
            this.cmdDefualtValue.Image = ((System.Drawing.Image)(resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(105990))));
            this.btnDefualtValueHeaderIns.Image = ((System.Drawing.Image)(resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(106036))));
            this.btnDefualtvalueDetailIns.Image = ((System.Drawing.Image)(resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(106100))));
            this.btnDefualtvalueDetailDel.Image = ((System.Drawing.Image)(resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(106164))));
            this.btnDefualtValueHeaderDel.Image = ((System.Drawing.Image)(resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(106228))));
            this.btnbaseMultiEdit.Image = ((System.Drawing.Image)(resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(106292))));
            this.cmdBaseLog.Image = ((System.Drawing.Image)(resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(106340))));
            this.cmdBaseLogInsert.Image = ((System.Drawing.Image)(resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(106376))));
            this.cmdBaseLogEdit.Image = ((System.Drawing.Image)(resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(106424))));
            this.cmdAccess.Image = ((System.Drawing.Image)(resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(106468))));
            this.cmdItemAccess1.Image = ((System.Drawing.Image)(resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(106502))));
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlSum.Id = new System.Guid(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(106546));
            this.PanelManagerMain.Panels.Add(this.pnlSum);
            this.pnlHeader.Id = new System.Guid(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(106622));
            this.PanelManagerMain.Panels.Add(this.pnlHeader);
            this.pnlDetail.Id = new System.Guid(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(106698));
            this.PanelManagerMain.Panels.Add(this.pnlDetail);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(106774)), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(760, 82), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(106850)), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(760, 172), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(106926)), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(760, 228), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(107002)), new System.Drawing.Point(544, 155), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(107078)), new System.Drawing.Point(465, 403), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(107154)), new System.Drawing.Point(592, 570), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(107230)), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(107306)), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // sbCustomField
            // 
            this.sbCustomField.AllowChangeHeight = false;
            this.sbCustomField.AllowOnlineSearch = true;
            this.sbCustomField.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCustomField.BackColor = System.Drawing.Color.Transparent;
            this.sbCustomField.ColorScheme = null;
            this.sbCustomField.Desc1FieldName = "";
            this.sbCustomField.Desc1Value = "";
            this.sbCustomField.Desc1With = 122;
            this.sbCustomField.Desc2FieldName = "";
            this.sbCustomField.Desc2Value = "";
            this.sbCustomField.Font = new System.Drawing.Font(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(107382), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCustomField.GridFont = new System.Drawing.Font(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(107398), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCustomField.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbCustomField.InfoColumnValue = null;
            this.sbCustomField.KeyFieldName = "";
            this.sbCustomField.KeyValue = 0;
            this.sbCustomField.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbCustomField.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(107414);
            this.sbCustomField.LabelVisable = false;
            this.sbCustomField.Location = new System.Drawing.Point(417, 46);
            this.sbCustomField.MethodGetData = null;
            this.sbCustomField.MultiSelect = true;
            this.sbCustomField.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ShowInGrid;
            this.sbCustomField.MustSaveColumn = false;
            this.sbCustomField.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(107424);
            this.sbCustomField.NewRecordClass = null;
            this.sbCustomField.ReadOnly = false;
            this.sbCustomField.ReOpenDataTable = true;
            this.sbCustomField.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbCustomField.SaveGridInfo = null;
            this.sbCustomField.ShowDesc2 = false;
            this.sbCustomField.ShowOpenFormButton = true;
            this.sbCustomField.Size = new System.Drawing.Size(142, 21);
            this.sbCustomField.SpecifySelectedRow = false;
            this.sbCustomField.TabIndex = 55;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbCustomField.TreeModeOption = treeModeOptionClass1;
            this.sbCustomField.Visible = false;
            this.sbCustomField.VisualStyleManager = null;
            this.sbCustomField.Selected += new CustomControls.SearchBox.OnSelected(this.sb_Selected);
            this.sbCustomField.Showing += new CustomControls.SearchBox.OnShowing(this.sb_Desc1Showing);
            // 
            // grdCustomField
            // 
            this.grdCustomField.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grdCustomField.CustomCultureInfo = null;
            this.grdCustomField.DataSource = null;
            this.grdCustomField.DoFilterWithCurrentRowChange = false;
            this.grdCustomField.Font = new System.Drawing.Font(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(107452), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdCustomField.FuncMiladyToShamsi = null;
            this.grdCustomField.FuncShamsiToMiladi = null;
            this.grdCustomField.GetDate = null;
            this.grdCustomField.GetTime = null;
            this.grdCustomField.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdCustomField.ImageList = null;
            this.grdCustomField.janusSuperTip = null;
            this.grdCustomField.KeyFieldName = null;
            this.grdCustomField.Location = new System.Drawing.Point(333, 0);
            this.grdCustomField.MustSaveColumn = false;
            this.grdCustomField.MustSaveSort = true;
            this.grdCustomField.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(107468);
            this.grdCustomField.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.grdCustomField.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdCustomField.ShowAddButton = false;
            this.grdCustomField.ShowCancelButton = false;
            this.grdCustomField.ShowChartButton = false;
            this.grdCustomField.ShowColumnHeader = true;
            this.grdCustomField.ShowColumnSettingButton = true;
            this.grdCustomField.ShowConfirmButton = false;
            this.grdCustomField.ShowFilterButton = true;
            this.grdCustomField.ShowFilterEditor = false;
            this.grdCustomField.ShowGroupButton = true;
            this.grdCustomField.ShowPrintButton = true;
            this.grdCustomField.ShowRefreshButton = false;
            this.grdCustomField.ShowSaveButton = false;
            this.grdCustomField.ShowSearchPanel = true;
            this.grdCustomField.ShowSelectorButton = true;
            this.grdCustomField.ShowSumPanel = false;
            this.grdCustomField.ShowToolBarPanel = false;
            this.grdCustomField.ShowTotalRow = false;
            this.grdCustomField.ShowUsageButton = true;
            this.grdCustomField.ShowViewButton = true;
            this.grdCustomField.Size = new System.Drawing.Size(206, 147);
            this.grdCustomField.TabIndex = 54;
            this.grdCustomField.TagSaveColumn = "";
            this.grdCustomField.VisualFilter = null;
            // 
            // btnDeleteFRow
            // 
            this.btnDeleteFRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteFRow.Location = new System.Drawing.Point(541, 26);
            this.btnDeleteFRow.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(107492);
            this.btnDeleteFRow.Size = new System.Drawing.Size(20, 20);
            this.btnDeleteFRow.TabIndex = 53;
            this.btnDeleteFRow.Text = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(107508);
            this.btnDeleteFRow.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnDeleteFRow.Click += new System.EventHandler(this.btnDeleteFRow_Click);
            // 
            // btnCustomField
            // 
            this.btnCustomField.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCustomField.Location = new System.Drawing.Point(541, 2);
            this.btnCustomField.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(107514);
            this.btnCustomField.Size = new System.Drawing.Size(20, 20);
            this.btnCustomField.TabIndex = 52;
            this.btnCustomField.Text = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(107530);
            this.btnCustomField.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnCustomField.Click += new System.EventHandler(this.btnCustomField_Click);
            // 
            // grdCustomFieldSelector
            // 
            this.grdCustomFieldSelector.CustomCultureInfo = null;
            this.grdCustomFieldSelector.DataSource = null;
            this.grdCustomFieldSelector.Dock = System.Windows.Forms.DockStyle.Right;
            this.grdCustomFieldSelector.DoFilterWithCurrentRowChange = false;
            this.grdCustomFieldSelector.Font = new System.Drawing.Font(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(107536), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdCustomFieldSelector.FuncMiladyToShamsi = null;
            this.grdCustomFieldSelector.FuncShamsiToMiladi = null;
            this.grdCustomFieldSelector.GetDate = null;
            this.grdCustomFieldSelector.GetTime = null;
            this.grdCustomFieldSelector.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdCustomFieldSelector.ImageList = null;
            this.grdCustomFieldSelector.janusSuperTip = null;
            this.grdCustomFieldSelector.KeyFieldName = null;
            this.grdCustomFieldSelector.Location = new System.Drawing.Point(565, 0);
            this.grdCustomFieldSelector.MustSaveColumn = false;
            this.grdCustomFieldSelector.MustSaveSort = true;
            this.grdCustomFieldSelector.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(107552);
            this.grdCustomFieldSelector.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.grdCustomFieldSelector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdCustomFieldSelector.ShowAddButton = false;
            this.grdCustomFieldSelector.ShowCancelButton = false;
            this.grdCustomFieldSelector.ShowChartButton = false;
            this.grdCustomFieldSelector.ShowColumnHeader = true;
            this.grdCustomFieldSelector.ShowColumnSettingButton = true;
            this.grdCustomFieldSelector.ShowConfirmButton = false;
            this.grdCustomFieldSelector.ShowFilterButton = true;
            this.grdCustomFieldSelector.ShowFilterEditor = false;
            this.grdCustomFieldSelector.ShowGroupButton = true;
            this.grdCustomFieldSelector.ShowPrintButton = true;
            this.grdCustomFieldSelector.ShowRefreshButton = false;
            this.grdCustomFieldSelector.ShowSaveButton = false;
            this.grdCustomFieldSelector.ShowSearchPanel = true;
            this.grdCustomFieldSelector.ShowSelectorButton = true;
            this.grdCustomFieldSelector.ShowSumPanel = false;
            this.grdCustomFieldSelector.ShowToolBarPanel = false;
            this.grdCustomFieldSelector.ShowTotalRow = false;
            this.grdCustomFieldSelector.ShowUsageButton = true;
            this.grdCustomFieldSelector.ShowViewButton = true;
            this.grdCustomFieldSelector.Size = new System.Drawing.Size(193, 146);
            this.grdCustomFieldSelector.TabIndex = 51;
            this.grdCustomFieldSelector.TagSaveColumn = "";
            this.grdCustomFieldSelector.VisualFilter = null;
            this.grdCustomFieldSelector.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.grdCustomField_CurrentRowChanged);
            // 
            // edOtherFormula
            // 
            this.edOtherFormula.AllowNegative = false;
            this.edOtherFormula.AllowNewline = true;
            this.edOtherFormula.CanShowBigTextEdit = true;
            this.edOtherFormula.CanShowCalculate = false;
            this.edOtherFormula.DesignMode = CustomControls.Common.eDesignMode.None;
            this.edOtherFormula.FloatCount = 4;
            this.edOtherFormula.IsCurency = false;
            this.edOtherFormula.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edOtherFormula.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(107582);
            this.edOtherFormula.LabelVisable = true;
            this.edOtherFormula.Location = new System.Drawing.Point(15, 124);
            this.edOtherFormula.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(107600);
            this.edOtherFormula.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edOtherFormula.Size = new System.Drawing.Size(176, 21);
            this.edOtherFormula.TabIndex = 50;
            this.edOtherFormula.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.edOtherFormula.Value = "";
            // 
            // mkStartDate
            // 
            this.mkStartDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.None;
            this.mkStartDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.NoButton;
            this.mkStartDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.mkStartDate.FuncMiladyToShamsi = null;
            this.mkStartDate.FuncShamsiToMiladi = null;
            this.mkStartDate.GetDate = null;
            this.mkStartDate.GetTime = null;
            this.mkStartDate.HourLenght = 2;
            this.mkStartDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.mkStartDate.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(107618);
            this.mkStartDate.LabelVisable = true;
            this.mkStartDate.LinkMaskEdit = null;
            this.mkStartDate.Location = new System.Drawing.Point(145, 39);
            this.mkStartDate.Mask = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(107628);
            this.mkStartDate.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(107652);
            this.mkStartDate.ShowMonthButton = false;
            this.mkStartDate.Size = new System.Drawing.Size(83, 21);
            this.mkStartDate.TabIndex = 56;
            this.mkStartDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.mkStartDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // sbElement
            // 
            this.sbElement.AllowChangeHeight = false;
            this.sbElement.AllowOnlineSearch = true;
            this.sbElement.BackColor = System.Drawing.Color.Transparent;
            this.sbElement.ColorScheme = null;
            this.sbElement.Desc1FieldName = "";
            this.sbElement.Desc1Value = "";
            this.sbElement.Desc1With = 156;
            this.sbElement.Desc2FieldName = "";
            this.sbElement.Desc2Value = "";
            this.sbElement.Font = new System.Drawing.Font(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(107680), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbElement.GridFont = new System.Drawing.Font(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(107696), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbElement.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbElement.InfoColumnValue = null;
            this.sbElement.KeyFieldName = "";
            this.sbElement.KeyValue = 0;
            this.sbElement.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbElement.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(107712);
            this.sbElement.LabelVisable = true;
            this.sbElement.Location = new System.Drawing.Point(15, 101);
            this.sbElement.MethodGetData = null;
            this.sbElement.MultiSelect = false;
            this.sbElement.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ShowInGrid;
            this.sbElement.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(107722);
            this.sbElement.NewRecordClass = null;
            this.sbElement.ReadOnly = false;
            this.sbElement.ReOpenDataTable = true;
            this.sbElement.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbElement.SaveGridInfo = null;
            this.sbElement.ShowDesc2 = false;
            this.sbElement.ShowOpenFormButton = true;
            this.sbElement.Size = new System.Drawing.Size(176, 21);
            this.sbElement.SpecifySelectedRow = false;
            this.sbElement.TabIndex = 57;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.sbElement.TreeModeOption = treeModeOptionClass2;
            this.sbElement.VisualStyleManager = null;
            // 
            // sbDetailCustomField
            // 
            this.sbDetailCustomField.AllowChangeHeight = false;
            this.sbDetailCustomField.AllowOnlineSearch = true;
            this.sbDetailCustomField.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbDetailCustomField.BackColor = System.Drawing.Color.Transparent;
            this.sbDetailCustomField.ColorScheme = null;
            this.sbDetailCustomField.Desc1FieldName = "";
            this.sbDetailCustomField.Desc1Value = "";
            this.sbDetailCustomField.Desc1With = 122;
            this.sbDetailCustomField.Desc2FieldName = "";
            this.sbDetailCustomField.Desc2Value = "";
            this.sbDetailCustomField.Font = new System.Drawing.Font(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(107744), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbDetailCustomField.GridFont = new System.Drawing.Font(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(107760), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbDetailCustomField.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbDetailCustomField.InfoColumnValue = null;
            this.sbDetailCustomField.KeyFieldName = "";
            this.sbDetailCustomField.KeyValue = 0;
            this.sbDetailCustomField.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbDetailCustomField.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(107776);
            this.sbDetailCustomField.LabelVisable = false;
            this.sbDetailCustomField.Location = new System.Drawing.Point(1473, 16);
            this.sbDetailCustomField.MethodGetData = null;
            this.sbDetailCustomField.MultiSelect = true;
            this.sbDetailCustomField.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ShowInGrid;
            this.sbDetailCustomField.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(107786);
            this.sbDetailCustomField.NewRecordClass = null;
            this.sbDetailCustomField.ReadOnly = false;
            this.sbDetailCustomField.ReOpenDataTable = true;
            this.sbDetailCustomField.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbDetailCustomField.SaveGridInfo = null;
            this.sbDetailCustomField.ShowDesc2 = false;
            this.sbDetailCustomField.ShowOpenFormButton = true;
            this.sbDetailCustomField.Size = new System.Drawing.Size(142, 21);
            this.sbDetailCustomField.SpecifySelectedRow = false;
            this.sbDetailCustomField.TabIndex = 56;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.sbDetailCustomField.TreeModeOption = treeModeOptionClass3;
            this.sbDetailCustomField.Visible = false;
            this.sbDetailCustomField.VisualStyleManager = null;
            // 
            // chkIsDetail
            // 
            this.chkIsDetail.BackColor = System.Drawing.Color.Transparent;
            this.chkIsDetail.Location = new System.Drawing.Point(15, 75);
            this.chkIsDetail.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(107812);
            this.chkIsDetail.Size = new System.Drawing.Size(176, 23);
            this.chkIsDetail.TabIndex = 59;
            this.chkIsDetail.Text = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(107838);
            // 
            // cmdFormDefaultValue
            // 
            this.cmdFormDefaultValue.Image = ((System.Drawing.Image)(resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(107886))));
            this.cmdFormDefaultValue.Key = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(107920);
            this.cmdFormDefaultValue.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(107940);
            this.cmdFormDefaultValue.Text = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(107962);
            // 
            // cmdCopyElementFormula
            // 
            this.cmdCopyElementFormula.Image = ((System.Drawing.Image)(resources.GetObject(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(108010))));
            this.cmdCopyElementFormula.Key = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(108054);
            this.cmdCopyElementFormula.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(108074);
            this.cmdCopyElementFormula.Text = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(108106);
            // 
            // FrmElementFormula_Base
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(760, 561);
            this.Name = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(108144);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.TopRebar1, 0);
            this.Controls.SetChildIndex(this.pnlSum, 0);
            this.Controls.SetChildIndex(this.pnlHeader, 0);
            this.Controls.SetChildIndex(this.pnlDetail, 0);
            this.uiPanel0Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.uiPanel1Container.ResumeLayout(false);
            this.uiPanel1Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.tpHeader.ResumeLayout(false);
            this.tpHeader.PerformLayout();
            this.tpVoucherList.ResumeLayout(false);
            this.tpHeaderDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDetail)).EndInit();
            this.pnlDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSum)).EndInit();
            this.pnlSum.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarDesign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOtherInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
    
}
