/*
 * Lets the user choose which refer conditions apply when one voucher type is copied into another,
 * then turns the choice into a condition string. The constructor loads the available conditions
 * for the source voucher type into _RigthDT, shown in cGridRightCondition. It builds an empty
 * _LeftDT, shown in cgLeftCondition, and pre-moves the two stock conditions that CurrentCondition
 * already names. cmdAddAndOr_Click moves the current right row to the left, or opens srbList,
 * whose Showing and Selected handlers bind a list source and add one left row per picked item.
 * cmdDelEqualCondition_Click moves a left row back, and GetCondition serializes whatever _LeftDT
 * holds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Types;
using CustomControls;
using BaseOperationClass;
using BaseOperationClass.System;
using DataApp;
using System.Linq;
using Janus.Windows.GridEX;

namespace BaseF2
{
    public partial class FrmReferCondition : frmBase
    {
        /// <summary>
        /// Chosen conditions, one row per condition or per picked list item; its columns are built
        /// in the constructor and GetCondition reads them.
        /// </summary>
        protected DataTable _LeftDT;
        /// <summary>
        /// Conditions still available to choose, as returned by the server; rows are deleted from
        /// it when moved left and re-added when moved back.
        /// </summary>
        protected DataTable _RigthDT;

        #region برای ایجاد این فرم
        public FrmReferCondition():base()
        {
            
            InitializeComponent();

        }

        /// <summary>
        /// CurrentCondition is only searched for the two stock method names, so its other text has
        /// no effect here.
        /// </summary>
        public FrmReferCondition(DataApp.TData AData, int VoucherTypeId, string SourceVoucherTypeDesc, string DestVoucherTypeDesc, string CurrentCondition)
            : base(AData)
        {

            InitializeComponent();

            lblTitle.Text = "شروط فاكتور " + SourceVoucherTypeDesc + " كپي قابل اجرا هنگام صدور فاكتور " + DestVoucherTypeDesc;



            // Both grids get a MethodParameterInvoke column; only the left grid also gets
            // ConditionDesc, added below.
            GridEXColumn LeftMethodParameterInvoke = new GridEXColumn();
            LeftMethodParameterInvoke.Key = "MethodParameterInvoke";
            LeftMethodParameterInvoke.DataMember = "MethodParameterInvoke";
            LeftMethodParameterInvoke.Width = 170;
            LeftMethodParameterInvoke.Visible = true;
            LeftMethodParameterInvoke.Caption = "شرط عمومي";
            cGridRightCondition.gridMain.RootTable.Columns.Add(LeftMethodParameterInvoke);



            GridEXColumn RightMethodParameterInvoke = new GridEXColumn();
            RightMethodParameterInvoke.Key = "MethodParameterInvoke";
            RightMethodParameterInvoke.DataMember = "MethodParameterInvoke";
            RightMethodParameterInvoke.Width = 170;
            RightMethodParameterInvoke.Visible = true;
            RightMethodParameterInvoke.Caption = "شرط عمومي";
            cgLeftCondition.gridMain.RootTable.Columns.Add(RightMethodParameterInvoke);

            GridEXColumn ConditionDesc = new GridEXColumn();
            ConditionDesc.Key = "ConditionDesc";
            ConditionDesc.DataMember = "ConditionDesc";
            ConditionDesc.Width = 160;
            ConditionDesc.Visible = true;
            ConditionDesc.Caption = "شرط";
            cgLeftCondition.gridMain.RootTable.Columns.Add(ConditionDesc);

            SysValue op = new SysValue(FData.MiddleLayer);
            // The only input sent to the procedure is the source voucher type id, so the available
            // list depends on that type alone.
            _RigthDT = op.ExecSp(FData.SessionId, "Inv", "prcInventoryVoucherCopyCondition_Sel",
                                                                     new List<string>() { "@SrcInventoryVoucherTypeId" },
                                                                     new List<string>() { VoucherTypeId.ToString() }, null);

            

            // On a null result the right grid keeps no data source, but the left table is still
            // built so the form can open.
            if (_RigthDT == null)
                FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در اتصال به سرور داده ها", null);
            else
            cGridRightCondition.DataSource = _RigthDT.DefaultView;

            #region Create Left DataTable
            // Mirrors the right table's columns and adds ConditionDetailDesc and ConditionId,
            // which hold typed text or picked list items.
            _LeftDT = new DataTable();

            _LeftDT.Columns.Add(new DataColumn("ReferCondition", typeof(string)));
            _LeftDT.Columns.Add(new DataColumn("MethodParameterInvoke", typeof(string)));
            _LeftDT.Columns.Add(new DataColumn("ReferConditionId", typeof(int)));
            _LeftDT.Columns.Add(new DataColumn("ConditionDesc", typeof(string)));
            _LeftDT.Columns.Add(new DataColumn("ConditionDetailDesc", typeof(string)));
            _LeftDT.Columns.Add(new DataColumn("ConditionId", typeof(int)));
            _LeftDT.Columns.Add(new DataColumn("ConditionType", typeof(int)));
            _LeftDT.Columns.Add(new DataColumn("IsCustomControl", typeof(object)));
            _LeftDT.Columns.Add(new DataColumn("ListMethodParameter", typeof(object)));
            _LeftDT.Columns.Add(new DataColumn("DescField", typeof(object)));

            cgLeftCondition.DataSource = _LeftDT.DefaultView;

            #endregion

            // The preset moves below need the server rows, so they are skipped when the load
            // failed.
            if (_RigthDT == null)
                return;

            // Contains is a substring test, so the name counts anywhere in CurrentCondition; only
            // the first matching server row is moved.
            if (CurrentCondition.Contains("AllItemRemainderIntaExistNoSumSection"))
            {
                // The constructor returns earlier when the server call fails, so _RigthDT is set here.
                DataRow[] rows = _RigthDT.Select("MethodParameterInvoke='AllItemRemainderIntaExistNoSumSection()'");
                if (rows != null && rows.Count() > 0)
                {
                    DataRow LeftRow = _LeftDT.NewRow();
                    LeftRow["ReferCondition"] = rows[0]["ReferCondition"];
                    LeftRow["MethodParameterInvoke"] = rows[0]["MethodParameterInvoke"];
                    LeftRow["ReferConditionId"] = rows[0]["ReferConditionId"];
                    LeftRow["ConditionType"] = rows[0]["ConditionType"];
                    LeftRow["IsCustomControl"] = rows[0]["IsCustomControl"];
                    LeftRow["ListMethodParameter"] = rows[0]["ListMethodParameter"];
                    LeftRow["DescField"] = rows[0]["DescField"];
                    _LeftDT.Rows.Add(LeftRow);

                    // Delete only marks the row until AcceptChanges below commits it and takes the
                    // row out of _RigthDT.Rows.
                    rows[0].Delete();
                }
            }
            // Same move as above, for the second stock condition.
            if (CurrentCondition.Contains("SingularItemRemainderIntaExistNoSumSection"))
            {
                DataRow[] rows = _RigthDT.Select("MethodParameterInvoke='SingularItemRemainderIntaExistNoSumSection()'");
                if (rows != null && rows.Count() > 0)
                {
                    DataRow LeftRow = _LeftDT.NewRow();
                    LeftRow["ReferCondition"] = rows[0]["ReferCondition"];
                    LeftRow["MethodParameterInvoke"] = rows[0]["MethodParameterInvoke"];
                    LeftRow["ReferConditionId"] = rows[0]["ReferConditionId"];
                    LeftRow["ConditionType"] = rows[0]["ConditionType"];
                    LeftRow["IsCustomControl"] = rows[0]["IsCustomControl"];
                    LeftRow["ListMethodParameter"] = rows[0]["ListMethodParameter"];
                    LeftRow["DescField"] = rows[0]["DescField"];
                    _LeftDT.Rows.Add(LeftRow);

                    rows[0].Delete();
                }
            }

                // Commits both tables so the moved rows leave the right grid and the added rows
                // are unchanged.
                _RigthDT.AcceptChanges();
                _LeftDT.AcceptChanges();

        }


        #endregion

        #region cgRightCondition_CurrentRowChanged
        private void cgRightCondition_CurrentRowChanged(DataRow rowCurrent)
        {
             
        }
        #endregion

        #region cmdAddAndOr_Click
        /// <summary>
        /// Chooses one of three paths from the current right row: custom text, a plain move, or a
        /// list pick through srbList.
        /// </summary>
        private void cmdAddAndOr_Click(object sender, EventArgs e)
        {

            DataRow DR = cGridRightCondition.GetCurrentRow(false);

            if (DR == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("گزينه یی برای افزودن انتخاب نشده است", false);
                return;
            }

            // Custom-control rows need text in cre first; that text becomes the row's
            // ConditionDetailDesc.
            if (DR["IsCustomControl"].ToBoolDBNULL(false))
            {
                if (cre.Text.Trim() == "")
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("شرط فارغ از مقدار موجودي به درستي ساخته نشده است",false);
                    return;
                }
                AddToLeftDT(false, null, "", "", true);
            }

            else if (Convert.ToString(DR["ListMethodParameter"]) == "")
            {
                // A row with no ListMethodParameter is moved as is, with empty detail text.
                AddToLeftDT(false, null, "", "",false);
            }
            else
                srbList.Show();



        }
        #endregion

        #region AddToLeftDT
        /// <summary>
        /// Precondition: cGridRightCondition has a current row, as cmdAddAndOr_Click checks before
        /// any path that leads here. With IsSearchBox false the current right row is moved; with
        /// true, Selected supplies the items and KeyName and DescName pick their id and text
        /// columns.
        /// </summary>
        protected void AddToLeftDT(bool IsSearchBox, DataTable Selected, string KeyName, string DescName ,bool HasCustomCondition)
        {


            DataRow DR = cGridRightCondition.GetCurrentRow(false);

            if (!IsSearchBox)
            {
                DataRow LeftRow = _LeftDT.NewRow();
                LeftRow["ReferCondition"] = DR["ReferCondition"];
                LeftRow["ConditionDetailDesc"] = HasCustomCondition ? cre.Text : "" ;
                LeftRow["IsCustomControl"] = DR["IsCustomControl"];
                LeftRow["ListMethodParameter"] = DR["ListMethodParameter"];
                LeftRow["DescField"] = DR["DescField"];
                LeftRow["MethodParameterInvoke"] = DR["MethodParameterInvoke"];
                LeftRow["ReferConditionId"] = DR["ReferConditionId"];
                LeftRow["ConditionType"] = DR["ConditionType"];
                _LeftDT.Rows.Add(LeftRow);
                _LeftDT.AcceptChanges();

                // Only the plain path removes the right row; on the list path it stays so more
                // items of the same condition can be added later.
                DR.Delete();

                _RigthDT.AcceptChanges();
            }
            else
            {
                // Adds one left row per selected item, all sharing the right row's ReferCondition
                // and ReferConditionId.
                foreach (DataRow row in Selected.Rows)
                {
                    DataRow LeftRow = _LeftDT.NewRow();
                    LeftRow["ReferCondition"] = DR["ReferCondition"];
                    // A trailing "-" marks excluded items in the displayed text when rdoNotInList
                    // is chosen.
                    LeftRow["ConditionDetailDesc"] = row[DescName].ToStringDBNULL() + (rdoList.Checked ? "" : "-");
                    LeftRow["ConditionId"] = row[KeyName];
                    LeftRow["MethodParameterInvoke"] = DR["MethodParameterInvoke"];
                    LeftRow["ReferConditionId"] = DR["ReferConditionId"];
                    LeftRow["ConditionType"] = DR["ConditionType"];
                    // The stored ConditionType is the include or exclude choice, 1 for rdoList and
                    // 0 otherwise; GetCondition writes NOT for 0.
                    LeftRow["ConditionType"] = rdoList.Checked ? 1 : 0;
                    _LeftDT.Rows.Add(LeftRow);
                }

                _LeftDT.AcceptChanges();
            }
             
        }
        #endregion

        /// <summary>
        /// Used only to find the text after the last ")" in srbList_Showing.
        /// </summary>
        public string ReverseString(string s)
        {
            char[] arr = s.ToCharArray();
            Array.Reverse(arr);
            return new string(arr);
        }
        #region Invoke Method For Binding Search box
        /// <summary>
        /// Runs when srbList opens and binds it to a list source described by the current right
        /// row's ListMethodParameter text.
        /// </summary>
        private void srbList_Showing(object sender)
        {
            BaseOperationClass.TBaseOperation op;

            DataRow DR = cGridRightCondition.GetCurrentRow(false);

            string Invoke = DR["ListMethodParameter"].ToString();
            // ParameterName is the text after the last ")" in Invoke, found by reversing the
            // string, cutting up to the first ")" and reversing back.
            string ParameterName = ReverseString(ReverseString(Invoke).Substring(0, ReverseString(Invoke).IndexOf(")")));
            // MethodName is the text before the first "(" that is directly followed by
            // ParameterName.
            string MethodName = Invoke.Substring(0, Invoke.IndexOf("(" + ParameterName));

            // ClassName keeps everything before the first "(" up to and including its last dot;
            // with no dot it becomes empty.
            string ClassName = Invoke.Substring(0, Invoke.IndexOf("("));
            ClassName = ClassName.Substring(0, ClassName.LastIndexOf(".") + 1);

            // On failure the out parameter reuses Invoke to carry the message that is shown.
            op = FData.CreateOperationClass(ClassName, MethodName, FData.MiddleLayer, out Invoke);
            if (op == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(Invoke, false);
                return;
            }

            srbList.NewRecordClass = op;
            // The filter argument is not used; every search calls the ParameterName method on op
            // with the session id and a null method info, and any non-DataTable result becomes
            // null.
            srbList.MethodGetData = delegate(string filter)
                                     {
                                         Object obj = FData.InvokeMethod(op, ParameterName
                                                                              , new Type[] { typeof(long), typeof(TBaseOperation.TMethodInfo) }
                                                                              ,
                                                                              new object[] { FData.SessionId, null });

                                         if (obj != null)
                                             return obj as DataTable;

                                         return null;
                                     };

            srbList.SetDataGrid = op.SetDataGrid1;
            srbList.KeyFieldName = op.KeyFieldName;
            srbList.Desc1FieldName = DR["DescField"].ToString();




        }
        #endregion

        #region Selected on searchbox
        /// <summary>
        /// Items are added only when the search form reports a selection; the key and description
        /// columns are the ones srbList_Showing set.
        /// </summary>
        private void srbList_Selected(object sender, SearchFormOutputData e)
        {
            if (e.SelectAnyRow)
                AddToLeftDT(true, e.SelectRow, srbList.KeyFieldName, srbList.Desc1FieldName,false);



        }
        #endregion

        #region SetLanguageToEnglish
        /// <summary>
        /// The condition text box is left-to-right, so the input language is switched while it has
        /// focus and switched back on Leave.
        /// </summary>
        private void cre_Enter(object sender, EventArgs e)
        {
            CommonTask.SetLanguageToEnglish();
        }
        #endregion

        #region SetLanguageToPersian
        private void cre_Leave(object sender, EventArgs e)
        {
            CommonTask.SetLanguageToPersian();
        }
        #endregion

        #region cmdDelEqualCondition_Click
        /// <summary>
        /// Moves the current left row back to the right list, or just drops it when it is a picked
        /// list item.
        /// </summary>
        private void cmdDelEqualCondition_Click(object sender, EventArgs e)
        {
            DataRow DR = cgLeftCondition.GetCurrentRow(false);
            if (DR == null)
                return;
           
            // Only rows without a ConditionId go back, and only if no right row has the same
            // ReferConditionId, so a condition never appears twice on the right.
            if (DR["ConditionId"].ToStringDBNULL() == "")
                if (_RigthDT.AsEnumerable().Where(x => x.Field<int>("ReferConditionId") == DR["ReferConditionId"].ToInt(0)).Count() == 0)
                {
                    DataRow NewDR = _RigthDT.NewRow();
                    NewDR["ReferCondition"] = DR["ReferCondition"];
                    NewDR["MethodParameterInvoke"] = DR["MethodParameterInvoke"];
                    NewDR["ReferConditionId"] = DR["ReferConditionId"];
                    NewDR["ConditionType"] = DR["ConditionType"];
                    NewDR["IsCustomControl"] = DR["IsCustomControl"];
                    NewDR["ListMethodParameter"] = DR["ListMethodParameter"];
                    NewDR["DescField"] = DR["DescField"];
                    _RigthDT.Rows.Add(NewDR);

                }
            // The left row is removed in every case once it is current; AcceptChanges commits the
            // deletion.
            DR.Delete();
            _LeftDT.AcceptChanges();

        }
        #endregion

        #region GetCondition
        /// <summary>
        /// Builds one bracketed clause per distinct ReferConditionId and ConditionType pair in
        /// _LeftDT, joined with no separator; an empty table gives an empty string.
        /// </summary>
        public string GetCondition()
        {
            StringBuilder ConditionStr = new StringBuilder("");

            // Distinct works here because anonymous types compare by their property values.
            var Groups = _LeftDT.AsEnumerable().Select(x => new { ReferConditionId = x.Field<int>("ReferConditionId"), ConditionType = Types.CustomExtensions.ToInt(x.Field<object>("ConditionType"), 0) }).Distinct();


            if (Groups != null)
                foreach (var w in Groups)
                {
                    EnumerableRowCollection<DataRow> items;
                    items = _LeftDT.AsEnumerable().Where(x => x.Field<int>("ReferConditionId") == w.ReferConditionId && Types.CustomExtensions.ToInt(x.Field<object>("ConditionType"), 0) == w.ConditionType);

                    // Example: two rows with ReferCondition R, ConditionType 1 and ConditionIds 10
                    // and 20 give "(R in (10,20))"; type 0 inserts " NOT " before " in (". Whether
                    // the " in (" form is used depends only on the group's first row.
                    ConditionStr.Append("(" + items.First().Field<string>("ReferCondition") + (Types.CustomExtensions.ToStringDBNULL(items.First().Field<object>("ConditionDetailDesc"))=="" ? "": ((w.ConditionType==0)? " NOT " : "") + " in ("));

                    // Rows without detail text append their MethodParameterInvoke with no comma;
                    // others append ConditionId, or the typed text when ConditionId is null,
                    // comma-separated. A group with no detail text such as R with M() becomes
                    // "(RM())".
                    foreach (DataRow item in items)
                        if (Types.CustomExtensions.ToStringDBNULL(item.Field<object>("ConditionDetailDesc")) == "")
                            ConditionStr.Append(item.Field<string>("MethodParameterInvoke"));
                        else
                            ConditionStr.Append((item.IsNull("ConditionId") ? item.Field<string>("ConditionDetailDesc") : item.Field<int>("ConditionId").ToString()) + (item == items.Last() ? "" : ","));

                    // The two closing brackets match the " in (" opened above. They are added only
                    // when the first row of the group has detail text; otherwise one bracket closes the group.
                    if (Types.CustomExtensions.ToStringDBNULL(items.First().Field<object>("ConditionDetailDesc")) != "")
                        ConditionStr.Append("))");
                    else
                        ConditionStr.Append(")");



                }






                return ConditionStr.ToString();
            
        }
        #endregion

        #region cmdOK_Click
        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Callers can test for OK before calling GetCondition.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion

        #region cmdCancel_Click
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Cancel closes with No rather than Cancel, so callers that compare against OK treat
            // it as a cancel.
            this.DialogResult = DialogResult.No;
            this.Close();
        }
        #endregion


    }
}
