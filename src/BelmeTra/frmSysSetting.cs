/*
 * Lets a user pick a system in the top grid and then move its settings between two filtered lists:
 * GridRigth, backed by oSettingVal, and GridLeft, backed by oSetting. Moving a row to the left
 * validates the value editor and then writes the setting through the shared oSettingParent object
 * with InsertUpdate. Moving a row to the right writes it with the removal flag. Each move ends by
 * calling GridTop_CurrentRowChanged to rebuild the filters and reload both lists, except a failed
 * single disable, which returns first. The editor under GridRigth is either a numeric box or a
 * lookup box whose data source is built from the row's ClassMethodName when the box opens, and
 * closing the form reloads the common settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DataApp;
using BaseOperationClass;
using BaseOperationClass.System;
using CustomControls;
using Types;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;
namespace BelmeTra
{
    public class frmSysSetting : BaseF2.frmBasicSelect
    {
        /// <summary>
        /// Backs GridTop. Its current record supplies the SystemID that both setting filters use.
        /// </summary>
        Systems oSystem;
        /// <summary>
        /// Backs GridLeft. Its current record feeds the read-only value boxes and supplies the
        /// SettingID and type for a single disable.
        /// </summary>
        SysSetting oSetting;
        /// <summary>
        /// Backs GridRigth. Its current record supplies the SettingID for a single enable, and its
        /// field names are used to read the checked rows of GridRigth.
        /// </summary>
        SysSetting oSettingVal;
        /// <summary>
        /// Filter set for the GridLeft query. It is replaced with a new instance on every top-row
        /// change.
        /// </summary>
        TBaseOperation.TMethodInfo MethodInfo;
        /// <summary>
        /// Filter set for the GridRigth query. It is rebuilt together with MethodInfo.
        /// </summary>
        TBaseOperation.TMethodInfo MethodInfoValue;
        /// <summary>
        /// Shared write target. Each enable or disable sets its SettingID, SettingValue and related
        /// fields, then calls InsertUpdate on it. Its GridFieldName properties are also used as
        /// column names when reading GridRigth rows.
        /// </summary>
        SysSetting oSettingParent;
        /// <summary>
        /// Passed by ref to every SetDataGrid1 call, so all three grids read and update the same
        /// ordering string.
        /// </summary>
        string OrderBy = string.Empty;
        /// <summary>
        /// Leaves every business object null. The null checks in the row handlers then make row
        /// changes do nothing.
        /// </summary>
        public frmSysSetting()
        {
            InitializeComponent();
        }
        public frmSysSetting(TData AData)
            : base(AData)
        {
            // InitializeComponent runs before the business objects exist. Any row event raised
            // during layout therefore hits the null checks in the handlers.
            InitializeComponent();

            oSystem = new Systems(AData.MiddleLayer);
            oSetting = new SysSetting(AData.MiddleLayer);
            oSettingVal = new SysSetting(AData.MiddleLayer);
            oSettingParent = new SysSetting(AData.MiddleLayer);
            // Systems are loaded before SetDataGrid1 binds them to GridTop. Selecting a row there
            // triggers the first load of both setting lists.
            oSystem.MainShow(FData.SessionId);
            oSystem.SetDataGrid1(GridTop, null, ref OrderBy, null);
            // Loaded once here. The row handlers reuse this object without reloading it.
            oSettingParent.MainShow(FData.SessionId);
            
        }
        /// <summary>
        /// Loads both setting lists for the selected system. The row list filters on SettingType 0
        /// and the value list on SettingType 1. Every enable or disable handler calls this again to
        /// reload both grids.
        /// </summary>
        void GridTop_CurrentRowChanged(DataRow R)
        {
            // A null row, such as an empty system list, leaves both setting grids with whatever
            // they showed before.
            if (R != null && oSystem != null)
            {
                oSystem.SetCurrentRecord(R);
                // A new TMethodInfo is created on each call, so filters from the previously
                // selected system do not pile up on the query.
                MethodInfoValue = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                MethodInfoValue.Filters.AddManualFilters("System.SystemID", oSystem.SystemID.Value, FilterInfo.eOperationType.Equal);
                MethodInfoValue.Filters.AddManualFilters("System.SettingType", 0, FilterInfo.eOperationType.Equal);
                // For any session user other than 10000000, both lists are also filtered on
                // SettingId 0.
                if (FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId != 10000000)
                    MethodInfoValue.Filters.AddManualFilters("System.SettingId", 0, FilterInfo.eOperationType.Equal);
                // MainShow runs the filtered query, and SetDataGrid1 then binds the result to
                // GridRigth.
                oSettingVal.MainShow(FData.SessionId, MethodInfoValue);
                oSettingVal.SetDataGrid1(GridRigth, null, ref OrderBy, null);

                MethodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                MethodInfo.Filters.AddManualFilters("System.SystemID", oSystem.SystemID.Value, FilterInfo.eOperationType.Equal);
                MethodInfo.Filters.AddManualFilters("System.SettingType", 1, FilterInfo.eOperationType.Equal);
                if (FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId != 10000000)
                    MethodInfo.Filters.AddManualFilters("System.SettingId", 0, FilterInfo.eOperationType.Equal);
                // Visible fields are set before MainShow so that GridLeft is built with only the
                // description and value columns.
                oSetting.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo> { oSetting.SettingDesc, oSetting.SettingValue });
                oSetting.MainShow(FData.SessionId, MethodInfo);
                oSetting.SetDataGrid1(GridLeft, null, ref OrderBy, null);
                // The bulk-enable button is enabled once a system's lists have loaded. The
                // designer hides it, so it has no effect until it is made visible.
                btnMultiToLeft.Enabled = true;
            }
        }
        /// <summary>
        /// Configures the value editor to match the setting type of the current row. Editors are
        /// reset first so a lookup or text value from the previous row is never carried over.
        /// </summary>
        void GridRigth_CurrentRowChanged(DataRow R)
        {
            txtValue.Text = "";
            txtValue.Visible = false;
            searchValue.Visible = false;
            // Clearing MethodGetData unbinds the previous row's lookup source, so
            // searchValue_Showing has to rebind it for the new row.
            searchValue.MethodGetData = null;
            searchValue.ClearAllField();
            if (R != null && oSettingVal != null)
            {
                oSettingVal.SetCurrentRecord(R);
                // int.Parse throws if SettingType is null or not numeric.
                int SettingType = int.Parse(oSettingVal.SettingType.Value.ToString());
                // Type 0 needs no input. Any type not matched below, such as 5 or a negative
                // value, also leaves both editors hidden after the reset.
                if (SettingType == 0)
                {
                    txtValue.Visible = false;
                    return;
                }
                if (SettingType == 1)
                {
                    txtValue.Visible = true;
                    txtValue.TextType = CustomEdit.eTextType.Integer;
                    return;
                }
                if (SettingType == 2)
                {
                    txtValue.Visible = true;
                    txtValue.TextType = CustomEdit.eTextType.Float;
                    return;
                }
                // Type 3 is a single lookup key and type 4 is a multi-key lookup. The data source
                // is wired lazily in searchValue_Showing.
                if (SettingType == 3 || SettingType == 4)
                {
                    searchValue.Visible = true;
                    // The row is indexed with oSettingParent's column names, so GridRigth must
                    // expose the same column names as that object.
                    searchValue.TagSaveColumn = R[oSettingParent.SystemID.GridFieldName].ToString();
                    searchValue.LabelText = R[oSettingParent.ValueCaption.GridFieldName].ToString();
                    // For example, a type 4 row opens a multi-select box that shows the selected
                    // keys, and a type 3 row opens a single-select box.
                    searchValue.MultiSelect = SettingType == 4 ? true : false;
                    searchValue.MultiSelectShowMode = SettingType == 4 ? SearchBox.eMultiSelectShowMode.With_MultiSelectKey : SearchBox.eMultiSelectShowMode.Constant;
                }
            }
        }
        /// <summary>
        /// Used to find the last dot in a dotted name: reverse the string, then take the text
        /// before the first dot.
        /// </summary>
        public string ReverseString(string s)
        {
            // For "A.B.Get" the reversed text is "teG.B.A". Its first segment is "teG", which
            // reverses back to "Get".
            char[] charArray = s.ToCharArray();
            Array.Reverse(charArray);
            return new string(charArray);
        }
        /// <summary>
        /// Mirrors the selected enabled setting into the read-only boxes under GridLeft.
        /// </summary>
        void GridLeft_CurrentRowChanged(DataRow R)
        {
            if (R != null && oSettingVal != null)
            {
                oSetting.SetCurrentRecord(R);
                // Reads from oSetting's current values, which follow the grid's row.
                txtSettingValue.Text = oSetting.SettingValue.Value.ToString();
                txtValueDesc.Text = oSetting.ValueDesc.Value.ToStringDBNULL();
                // The value description is shown only for single-lookup settings (type 3).
                txtValueDesc.Visible = R[oSetting.SettingType.GridFieldName].ToInt() == 3;
            }
            else
            {
                // With no current row, for example after a reload leaves GridLeft empty, the boxes
                // are cleared and the description is hidden.
                txtSettingValue.Text = "";
                txtValueDesc.Clear();
                txtValueDesc.Visible = false;
            }
        }

        /// <summary>
        /// CheckFildsInsert must run first. Besides validating, it fills
        /// oSettingParent.SettingValue and ValueDesc, which the InsertUpdate call below saves.
        /// </summary>
        private void btnOneToLeft_Click(object sender, EventArgs e)
        {
            // A failed check shows its own message, so this returns silently and skips the reload.
            if (!CheckFildsInsert())
            {
                return;
            }
            // Taken from oSettingVal's current record, which follows the current row of GridRigth.
            // That is the row CheckFildsInsert has just validated.
            oSettingParent.SettingID.Value = oSettingVal.SettingID.Value;
            oSettingParent.SettingType.Value = GridRigth.GetCurrentRow(false)[oSettingParent.SettingType.GridFieldName];
            // The false argument selects the add path. The value string is the one
            // CheckFildsInsert wrote into SettingValue.
            if (!oSettingParent.InsertUpdate(FData.SessionId,
                                       oSettingVal.SettingID.Value.ToInt(),
                                       oSettingParent.SettingValue.Value.ToStringDBNULL(),
                                        false))
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("لم يتم الاضافة");
            }
            else
            {
                // Settings 120001 and 120002 also update auto-number records 57 and 58. These
                // records are updated only when the insert succeeded.
                if (Convert.ToInt32(oSettingParent.SettingID.Value) == 120001 ||
                    Convert.ToInt32(oSettingParent.SettingID.Value) == 120002)
                {
                    SysAutoNumber MyOp = new SysAutoNumber(FData.MiddleLayer);
                    // Enabling 120001 clears InActive on records 57 and 58.
                    if (Convert.ToInt32(oSettingParent.SettingID.Value) == 120001)
                    {
                        MyOp.InActive.Value = false;
                        MyOp.AutoNumberId.Value = 57;
                        // One MyOp instance is reused for both records: only AutoNumberId changes
                        // between the two MainUpdate calls, and each call passes the id together
                        // with the changed field.
                        MyOp.MainUpdate(FData.SessionId, null, MyOp.MainOpInfo, new List<TBaseOperation.FieldInfo> { MyOp.AutoNumberId, MyOp.InActive });

                        MyOp.AutoNumberId.Value = 58;
                        MyOp.MainUpdate(FData.SessionId, null, MyOp.MainOpInfo, new List<TBaseOperation.FieldInfo> { MyOp.AutoNumberId, MyOp.InActive });
                    }
                    else if (Convert.ToInt32(oSettingParent.SettingID.Value) == 120002)
                    {
                        // The max length is taken straight from the raw txtValue text, so it is
                        // whatever the user typed.
                        MyOp.MaxLen.Value = txtValue.Text;
                        // For example, typing "8" writes MaxLen "8" to both records 57 and 58.
                        MyOp.AutoNumberId.Value = 57;
                        MyOp.MainUpdate(FData.SessionId, null, MyOp.MainOpInfo, new List<TBaseOperation.FieldInfo> { MyOp.AutoNumberId, MyOp.MaxLen });

                        MyOp.AutoNumberId.Value = 58;
                        MyOp.MainUpdate(FData.SessionId, null, MyOp.MainOpInfo, new List<TBaseOperation.FieldInfo> { MyOp.AutoNumberId, MyOp.MaxLen });
                    }
                }

            }
            // Reload runs whether or not the insert succeeded.
            DataRow currentRow = GridTop.GetCurrentRow(false);
            GridTop_CurrentRowChanged(currentRow);
        }

        /// <summary>
        /// Each checked row is validated through CheckFildsInsert. That method reads the value
        /// editor and the current row of GridRigth, not the checked row. A failed check returns
        /// mid-loop, so rows already processed stay saved.
        /// </summary>
        private void btnMultiToLeft_Click(object sender, EventArgs e)
        {
            // Unlike the single enable, this loop does not check the InsertUpdate result and does
            // not update the auto-number records for 120001 or 120002.
            foreach (GridEXRow RowCheck in GridRigth.gridMain.GetCheckedRows())
            {
                if (!CheckFildsInsert())
                    return;
                // الحقول التي ستأخذ القيم
                oSettingParent.SettingID.Value = RowCheck.Cells[oSettingVal.SettingID.FieldName].Value;
                oSettingParent.SettingType.Value = RowCheck.Cells[oSettingVal.SettingType.FieldName].Value;
                oSettingParent.SettingDesc.Value = RowCheck.Cells[oSettingVal.SettingDesc.FieldName].Value;
                oSettingParent.Menu.Value = RowCheck.Cells[oSettingVal.Menu.FieldName].Value;
                oSettingParent.SystemID.Value = RowCheck.Cells[oSettingVal.SystemID.FieldName].Value;
                oSettingParent.SettingID.Value = RowCheck.Cells[oSettingVal.SettingID.FieldName].Value;
                // أذا كان من النوع صح خطا
                if (int.Parse(RowCheck.Cells[oSettingVal.SettingType.FieldName].Value.ToString()) == 0)
                {
                    // Yes/no settings are enabled with 1. Other types take the single txtValue
                    // text for every checked row, replacing what CheckFildsInsert stored.
                    oSettingParent.SettingValue.Value = 1;
                }
                else
                    oSettingParent.SettingValue.Value = txtValue.Text;

                // تنفيذ عملية الاضافة 
                oSettingParent.InsertUpdate(FData.SessionId, oSettingParent.SettingID.Value.ToInt(),
                    oSettingParent.SettingValue.Value.ToStringDBNULL(), false);
            }
            // جم تحديث الجدول
            GridTop_CurrentRowChanged(GridTop.GetCurrentRow(false));
        }

        /// <summary>
        /// Disabling resets yes/no settings to 0 and other types to null. The true argument selects
        /// the removal path of InsertUpdate.
        /// </summary>
        private void btnOneToRigth_Click(object sender, EventArgs e)
        {
            // Taken from oSetting's current record, which follows the current row of GridLeft.
            oSettingParent.SettingID.Value = oSetting.SettingID.Value;
            if (int.Parse(oSetting.SettingType.Value.ToString()) == 0)
                oSettingParent.SettingValue.Value = 0;
            else
                oSettingParent.SettingValue.Value = null;

            // An empty string is passed as the value, and true selects the removal path.
            // SettingValue was set just above to 0 or null.
            if (!oSettingParent.InsertUpdate(FData.SessionId,
                                      oSettingParent.SettingID.Value.ToInt(), "", true))
            {
                // On failure, the return skips both the auto-number update and the reload, so the
                // grids keep their current content.
                FData.MiddleLayer.MessageCenter.ShowMessageError("الرجاء أدخال القيم ");
                return;
            }

            // On disable, only 120001 changes the auto-number records (InActive = true on 57 and
            // 58). Setting 120002 leaves MaxLen unchanged.
            if (Convert.ToInt32(oSettingParent.SettingID.Value) == 120001 ||
                Convert.ToInt32(oSettingParent.SettingID.Value) == 120002)
            {
                SysAutoNumber MyOp = new SysAutoNumber(FData.MiddleLayer);
                // Disabling 120001 sets InActive on records 57 and 58, the reverse of what
                // enabling 120001 does.
                if (Convert.ToInt32(oSettingParent.SettingID.Value) == 120001)
                {
                    MyOp.InActive.Value = true;
                    MyOp.AutoNumberId.Value = 57;
                    MyOp.MainUpdate(FData.SessionId, null, MyOp.MainOpInfo, new List<TBaseOperation.FieldInfo> { MyOp.AutoNumberId, MyOp.InActive });

                    MyOp.AutoNumberId.Value = 58;
                    MyOp.MainUpdate(FData.SessionId, null, MyOp.MainOpInfo, new List<TBaseOperation.FieldInfo> { MyOp.AutoNumberId, MyOp.InActive });
                }
            }

            // جم تحديث الجدول
            GridTop_CurrentRowChanged(GridTop.GetCurrentRow(false));
        }

        /// <summary>
        /// Bulk counterpart of btnOneToRigth for the checked rows of GridLeft. Each row's cells are
        /// read by oSetting's FieldName, and the designer hides this button.
        /// </summary>
        private void btnMultiToRigth_Click(object sender, EventArgs e)
        {
            // The bulk disable ignores each InsertUpdate result and needs no value input.
            foreach (GridEXRow RowCheck in GridLeft.gridMain.GetCheckedRows())
            {
                // الحقول التي ستأخذ القيم
                oSettingParent.SettingID.Value = RowCheck.Cells[oSetting.SettingID.FieldName].Value;
                oSettingParent.SettingType.Value = RowCheck.Cells[oSetting.SettingType.FieldName].Value;
                oSettingParent.SettingDesc.Value = RowCheck.Cells[oSetting.SettingDesc.FieldName].Value;
                oSettingParent.Menu.Value = RowCheck.Cells[oSetting.Menu.FieldName].Value;
                oSettingParent.SystemID.Value = RowCheck.Cells[oSetting.SystemID.FieldName].Value;
                oSettingParent.SettingID.Value = RowCheck.Cells[oSetting.SettingID.FieldName].Value;
                // أذا كان من النوع صح خطا
                if (int.Parse(RowCheck.Cells[oSetting.SettingType.FieldName].Value.ToString()) == 0)
                {
                    // Yes/no settings are reset to 0, and every other type is reset to null.
                    oSettingParent.SettingValue.Value = 0;
                }
                else
                    oSettingParent.SettingValue.Value = null;

                // تنفيذ عملية الحذف
                oSettingParent.InsertUpdate(FData.SessionId, oSettingParent.SettingID.Value.ToInt(), "", true);

            }
            // جم تحديث الجدول
            GridTop_CurrentRowChanged(GridTop.GetCurrentRow(false));
        }

        /// <summary>
        /// Validates the value editor against the type of the current GridRigth row. As a side
        /// effect, it writes the value to save into oSettingParent even when validation fails.
        /// Without a current GridRigth row, a message is shown and false is returned.
        /// </summary>
        private bool CheckFildsInsert()
        {
            // The GridRigth row is read directly rather than through oSettingVal, so the type
            // checked below is the type of the grid's current row.
            DataRow MyRow = GridRigth.GetCurrentRow(false);
            if (MyRow == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("أدخل القيمة المطلوب أدخالها");
                return false;
            }

            // Convert.ToInt32 throws InvalidCastException if the SettingType cell is DBNull.
            int iSettingType = Convert.ToInt32(MyRow[oSettingParent.SettingType.GridFieldName]);
            int iSettingID = Convert.ToInt32(MyRow[oSettingParent.SettingID.GridFieldName]);


            // Stays empty unless the type is 4 and the lookup returned an array of keys.
            string listValue = "";
            // For multi-lookup, the selected keys are joined with '*'. For example, keys 5, 9 and
            // 12 give "5*9*12*", and the trailing '*' is trimmed below.
            if (iSettingType == 4 && searchValue.KeyValue is object[])
            {
                for (int i = 0; i < ((object[])searchValue.KeyValue).Count(); i++)
                {
                    listValue += ((object[])searchValue.KeyValue)[i].ToString() + "*";
                }
            }

            // Types other than 3 and 4 give an empty key. Their value comes from txtValue instead.
            string stringKey =
                iSettingType == 4 ? (listValue.Length > 0 ? listValue.Substring(0, listValue.Length - 1) : "") :
                iSettingType == 3 ? searchValue.KeyValue.ToStringDBNULL() : "";


            // Yes/no needs no input. Numeric types need non-empty text, type 3 needs a non-null
            // key, and type 4 needs at least one key.
            bool Ok =
                iSettingType == 0 ? true :
                iSettingType == 1 && txtValue.Text != "" ? true :
                iSettingType == 2 && txtValue.Text != "" ? true :
                iSettingType == 3 && searchValue.KeyValue != null && searchValue.KeyValue != DBNull.Value ? true :
                iSettingType == 4 && stringKey != "" ? true : false;


            // Yes/no is stored as "1". Lookups store the key string and numeric types store the
            // raw text.
            oSettingParent.SettingValue.Value =
                iSettingType == 0 ? "1" :
                iSettingType.ExistIN(3, 4) ? stringKey : txtValue.Text;

            // Only a single lookup keeps its display text as the value description.
            oSettingParent.ValueDesc.Value = iSettingType == 3 ? searchValue.Desc1Value : "";

            // The message is shown after oSettingParent has been written, so a failed check still
            // leaves the new value on that object.
            if (!Ok)
                FData.MiddleLayer.MessageCenter.ShowMessage("أدخل القيمة المطلوب أدخالها");

            return Ok;
        }

        /// <summary>
        /// Returns false for a null object, a missing MainTable or an empty table. Otherwise it
        /// copies the SettingID into oSettingParent and returns true.
        /// </summary>
        private bool CheckFildsDelete(SysSetting OpAllInfo)
        {
            if (OpAllInfo == null || OpAllInfo.MainTable == null || OpAllInfo.MainTable.Rows.Count == 0)
                return false;
            oSettingParent.SettingID.Value = OpAllInfo.SettingID.Value;
            return true;
        }

        /// <summary>
        /// Handled on CommandBar4. The sender is compared against the cmdLog1 instance on that bar,
        /// not against cmdLog.
        /// </summary>
        private void uiCommandManager1_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            // The log is shown for oSettingParent, the object every enable and disable writes
            // through.
            if (e.Command == cmdLog1)
            {
                BaseF2.frmShowLog f = new BaseF2.frmShowLog(FData, oSettingParent, false);
                f.Show();
            }
        }

        /// <summary>
        /// Resolves the lookup source from the row's ClassMethodName just before the search box
        /// opens. The name must hold at least one dot, or IndexOf returns -1 and Substring throws.
        /// For example, "Asm.Ns.Cls.GetList" gives MethodName "GetList", class path "Asm.Ns.Cls"
        /// and assembly "Asm.dll".
        /// </summary>
        private void searchValue_Showing(object sender)
        {
            // في حالة كانت عرض من نوع اداة
            DataRow MyRow = GridRigth.GetCurrentRow(false);
            // With no current row, the box opens without a data source.
            if (MyRow == null)
                return;
            // معلومات الأداة
            string CompenentName = MyRow[oSettingVal.ClassMethodName.GridFieldName].ToString();
            // تقليب القيمة
            string MyKey = ReverseString(CompenentName);
            string MethodName = ReverseString(MyKey.Substring(0, MyKey.IndexOf("."))) ;
            // This cuts at the first occurrence of "." + MethodName. A class path that already
            // contains that text would be cut early.
            string MyPatch = CompenentName.Substring(0, CompenentName.IndexOf("." + MethodName));
            string Pat2 = CompenentName.Substring(0, CompenentName.IndexOf("."));
            Pat2 = Pat2 + ".dll";
            // The dll name and class path are used to create the operation object that supplies
            // the lookup data.
            TBaseOperation op = FData.CreateOperationClass(Pat2, MyPatch, FData.MiddleLayer, ref CompenentName);
            // On failure, CompenentName is passed by ref and holds the message that is shown.
            if (op == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(CompenentName);
                return;
            }
            searchValue.NewRecordClass = op;
            // The lambda captures op and MethodName, so every search on this box calls the same
            // method until the next Showing rebinds it.
            searchValue.MethodGetData = (filter) =>
            {
                // The method is invoked with the session id and a null method info, so the search
                // box filter argument is not passed on.
                object tocallmethod = FData.InvokeMethod(op, MethodName, new Type[] { typeof(long), typeof(TBaseOperation.TMethodInfo) }, new object[] { FData.SessionId, null });
                // The as-cast returns null when the method returns something other than a
                // DataTable, so the box gets no data in that case as well.
                if (tocallmethod != null)
                    return tocallmethod as DataTable;
                else
                    return null;
            };
            searchValue.SetDataGrid = op.SetDataGrid1;
            searchValue.KeyFieldName = op.KeyFieldName;
            // The description column comes from the row's ClassMethodFieldName, while the key
            // column comes from the created operation class.
            searchValue.Desc1FieldName = MyRow[oSettingVal.ClassMethodFieldName.GridFieldName].ToString();
            // TagSaveColumn is overwritten here with the setting id. This replaces the SystemID
            // value set when the row changed.
            searchValue.TagSaveColumn = MyRow[oSettingVal.SettingID.GridFieldName].ToString();
        }

        /// <summary>
        /// Reloads the common settings on close so that changes made here reach the rest of the
        /// application.
        /// </summary>
        private void frmSysSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, whether or not any setting changed.
            FData.SysSetting.GetCommonSetting(FData.SessionId);
        }

        /// <summary>
        /// The components container owns uiCommandManager1, so disposing the container releases the
        /// command manager. The base form then disposes its own panels and grids.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Created in InitializeComponent and passed to the command manager's constructor.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Value editor for types 1 and 2. Its raw text is also what the bulk enable saves for
        /// non-yes/no settings and what becomes MaxLen for 120002.
        /// </summary>
        private CustomControls.CustomEdit txtValue;
        /// <summary>
        /// Read-only display of the stored value of the selected GridLeft row.
        /// </summary>
        private CustomControls.CustomEdit txtSettingValue;
        protected Janus.Windows.UI.CommandBars.UICommandManager uiCommandManager1;
        protected Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
        protected Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
        protected Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        protected Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        protected Janus.Windows.UI.CommandBars.UICommandBar CommandBar4;
        private Janus.Windows.UI.CommandBars.UICommand cmdLog;
        /// <summary>
        /// The toolbar instance that the click handler compares against. It shares the Key "cmdLog"
        /// with the manager-level cmdLog.
        /// </summary>
        private Janus.Windows.UI.CommandBars.UICommand cmdLog1;
        /// <summary>
        /// Lookup editor for types 3 and 4. Its data source is bound in searchValue_Showing.
        /// </summary>
        private CustomControls.SearchBox searchValue;
        private Janus.Windows.UI.CommandBars.UICommand Separator1;
        private Janus.Windows.UI.CommandBars.UICommand Separator2;
        private Janus.Windows.UI.CommandBars.UICommand cmdAction1;
        private Janus.Windows.UI.CommandBars.UICommand cmdAction;
        /// <summary>
        /// Read-only description. GridLeft_CurrentRowChanged shows it for type 3 rows.
        /// </summary>
        private CustomControls.CustomEdit txtValueDesc;

        /// <summary>
        /// Resizes and re-parents the base form's panels, grids and buttons. It wires the grid,
        /// button, toolbar, search-box and close handlers to the methods above, and it hides both
        /// bulk buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSysSetting));
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            this.txtValue = new CustomControls.CustomEdit();
            this.txtSettingValue = new CustomControls.CustomEdit();
            this.uiCommandManager1 = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.CommandBar4 = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.cmdLog1 = new Janus.Windows.UI.CommandBars.UICommand("cmdLog");
            this.Separator1 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            this.Separator2 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            this.cmdAction1 = new Janus.Windows.UI.CommandBars.UICommand("cmdAction");
            this.cmdLog = new Janus.Windows.UI.CommandBars.UICommand("cmdLog");
            this.cmdAction = new Janus.Windows.UI.CommandBars.UICommand("cmdAction");
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.searchValue = new CustomControls.SearchBox();
            this.txtValueDesc = new CustomControls.CustomEdit();
            this.uiPanel0Container.SuspendLayout();
            this.uiPanel1Container.SuspendLayout();
            this.uiPanel2Container.SuspendLayout();
            this.uiPanel3Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).BeginInit();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRigth)).BeginInit();
            this.pnlRigth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButton)).BeginInit();
            this.pnlButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBar4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Size = new System.Drawing.Size(684, 185);
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Controls.Add(this.txtSettingValue);
            this.uiPanel1Container.Controls.Add(this.txtValueDesc);
            this.uiPanel1Container.Location = new System.Drawing.Point(0, 0);
            this.uiPanel1Container.Size = new System.Drawing.Size(366, 364);
            this.uiPanel1Container.Controls.SetChildIndex(this.txtValueDesc, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.txtSettingValue, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.GridLeft, 0);
            // 
            // uiPanel2Container
            // 
            this.uiPanel2Container.Controls.Add(this.searchValue);
            this.uiPanel2Container.Controls.Add(this.txtValue);
            this.uiPanel2Container.Location = new System.Drawing.Point(4, 0);
            this.uiPanel2Container.Size = new System.Drawing.Size(278, 364);
            this.uiPanel2Container.Controls.SetChildIndex(this.txtValue, 0);
            this.uiPanel2Container.Controls.SetChildIndex(this.GridRigth, 0);
            this.uiPanel2Container.Controls.SetChildIndex(this.searchValue, 0);
            // 
            // GridTop
            // 
            this.GridTop.Size = new System.Drawing.Size(684, 185);
            this.GridTop.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.GridTop_CurrentRowChanged);
            // 
            // GridLeft
            // 
            this.GridLeft.Size = new System.Drawing.Size(366, 284);
            this.GridLeft.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.GridLeft_CurrentRowChanged);
            // 
            // GridRigth
            // 
            this.GridRigth.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridRigth.Dock = System.Windows.Forms.DockStyle.None;
            this.GridRigth.Size = new System.Drawing.Size(278, 334);
            this.GridRigth.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.GridRigth_CurrentRowChanged);
            // 
            // uiPanel3Container
            // 
            this.uiPanel3Container.Size = new System.Drawing.Size(32, 364);
            // 
            // btnMultiToRigth
            // 
            this.btnMultiToRigth.Visible = false;
            this.btnMultiToRigth.Click += new System.EventHandler(this.btnMultiToRigth_Click);
            // 
            // btnMultiToLeft
            // 
            this.btnMultiToLeft.Visible = false;
            this.btnMultiToLeft.Click += new System.EventHandler(this.btnMultiToLeft_Click);
            // 
            // btnOneToRigth
            // 
            this.btnOneToRigth.Location = new System.Drawing.Point(5, 88);
            this.btnOneToRigth.Click += new System.EventHandler(this.btnOneToRigth_Click);
            // 
            // btnOneToLeft
            // 
            this.btnOneToLeft.Location = new System.Drawing.Point(5, 59);
            this.btnOneToLeft.Click += new System.EventHandler(this.btnOneToLeft_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.Location = new System.Drawing.Point(0, 28);
            this.pnlTop.Size = new System.Drawing.Size(684, 189);
            // 
            // pnlLeft
            // 
            this.pnlLeft.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlLeft.Location = new System.Drawing.Point(0, 217);
            this.pnlLeft.Size = new System.Drawing.Size(366, 364);
            // 
            // pnlRigth
            // 
            this.pnlRigth.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlRigth.Location = new System.Drawing.Point(402, 217);
            this.pnlRigth.Size = new System.Drawing.Size(282, 364);
            // 
            // pnlButton
            // 
            this.pnlButton.Location = new System.Drawing.Point(366, 217);
            this.pnlButton.Size = new System.Drawing.Size(36, 364);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlTop.Id = new System.Guid("3b7c2d10-5f4e-4a8b-9c1d-2e6f7a8b9c01");
            this.PanelManagerMain.Panels.Add(this.pnlTop);
            this.pnlRigth.Id = new System.Guid("3b7c2d10-5f4e-4a8b-9c1d-2e6f7a8b9c02");
            this.PanelManagerMain.Panels.Add(this.pnlRigth);
            this.pnlButton.Id = new System.Guid("3b7c2d10-5f4e-4a8b-9c1d-2e6f7a8b9c03");
            this.PanelManagerMain.Panels.Add(this.pnlButton);
            this.pnlLeft.Id = new System.Guid("3b7c2d10-5f4e-4a8b-9c1d-2e6f7a8b9c04");
            this.PanelManagerMain.Panels.Add(this.pnlLeft);
            // 
            // Design Time Panel Info
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3b7c2d10-5f4e-4a8b-9c1d-2e6f7a8b9c01"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(684, 189), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3b7c2d10-5f4e-4a8b-9c1d-2e6f7a8b9c02"), Janus.Windows.UI.Dock.PanelDockStyle.Left, new System.Drawing.Size(282, 364), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3b7c2d10-5f4e-4a8b-9c1d-2e6f7a8b9c03"), Janus.Windows.UI.Dock.PanelDockStyle.Left, new System.Drawing.Size(36, 364), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3b7c2d10-5f4e-4a8b-9c1d-2e6f7a8b9c04"), Janus.Windows.UI.Dock.PanelDockStyle.Right, new System.Drawing.Size(366, 364), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3b7c2d10-5f4e-4a8b-9c1d-2e6f7a8b9c01"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3b7c2d10-5f4e-4a8b-9c1d-2e6f7a8b9c02"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3b7c2d10-5f4e-4a8b-9c1d-2e6f7a8b9c03"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3b7c2d10-5f4e-4a8b-9c1d-2e6f7a8b9c04"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // txtValue
            // 
            this.txtValue.AllowNegative = false;
            this.txtValue.AllowNewline = true;
            this.txtValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValue.CanShowBigTextEdit = true;
            this.txtValue.CanShowCalculate = false;
            this.txtValue.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtValue.FloatCount = 4;
            this.txtValue.Formul = "";
            this.txtValue.IsCurency = false;
            this.txtValue.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtValue.LabelText = "Value";
            this.txtValue.LabelVisable = true;
            this.txtValue.Location = new System.Drawing.Point(1, 339);
            this.txtValue.Multiline = true;
            this.txtValue.Name = "txtValue";
            this.txtValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtValue.Size = new System.Drawing.Size(243, 22);
            this.txtValue.TabIndex = 12;
            this.txtValue.TextType = CustomControls.CustomEdit.eTextType.Float;
            this.txtValue.Value = "";
            // 
            // txtSettingValue
            // 
            this.txtSettingValue.AllowNegative = false;
            this.txtSettingValue.AllowNewline = true;
            this.txtSettingValue.CanShowBigTextEdit = true;
            this.txtSettingValue.CanShowCalculate = false;
            this.txtSettingValue.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtSettingValue.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtSettingValue.FloatCount = 4;
            this.txtSettingValue.Formul = "";
            this.txtSettingValue.IsCurency = false;
            this.txtSettingValue.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtSettingValue.LabelText = "Value";
            this.txtSettingValue.LabelVisable = false;
            this.txtSettingValue.Location = new System.Drawing.Point(0, 284);
            this.txtSettingValue.Multiline = true;
            this.txtSettingValue.Name = "txtSettingValue";
            this.txtSettingValue.ReadOnly = true;
            this.txtSettingValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSettingValue.Size = new System.Drawing.Size(366, 40);
            this.txtSettingValue.TabIndex = 14;
            this.txtSettingValue.TextType = CustomControls.CustomEdit.eTextType.Float;
            this.txtSettingValue.Value = "";
            // 
            // uiCommandManager1
            // 
            this.uiCommandManager1.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandManager1.AllowMerge = false;
            this.uiCommandManager1.BottomRebar = this.BottomRebar1;
            this.uiCommandManager1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.CommandBar4});
            this.uiCommandManager1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdLog,
            this.cmdAction});
            this.uiCommandManager1.ContainerControl = this;
            this.uiCommandManager1.Id = new System.Guid("3b7c2d10-5f4e-4a8b-9c1d-2e6f7a8b9c05");
            this.uiCommandManager1.LeftRebar = this.LeftRebar1;
            this.uiCommandManager1.LockCommandBars = true;
            this.uiCommandManager1.RightRebar = this.RightRebar1;
            this.uiCommandManager1.ShowAddRemoveButton = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandManager1.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandManager1.TopRebar = this.TopRebar1;
            // 
            // BottomRebar1
            // 
            this.BottomRebar1.CommandManager = this.uiCommandManager1;
            this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomRebar1.Location = new System.Drawing.Point(0, 451);
            this.BottomRebar1.Name = "BottomRebar1";
            this.BottomRebar1.Size = new System.Drawing.Size(620, 0);
            // 
            // CommandBar4
            // 
            this.CommandBar4.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
            this.CommandBar4.CommandManager = this.uiCommandManager1;
            this.CommandBar4.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdLog1,
            this.Separator1,
            this.Separator2,
            this.cmdAction1});
            this.CommandBar4.FloatingLocation = new System.Drawing.Point(24, 171);
            this.CommandBar4.FloatingSize = new System.Drawing.Size(63, 22);
            this.CommandBar4.FullRow = true;
            this.CommandBar4.ImeMode = System.Windows.Forms.ImeMode.On;
            this.CommandBar4.Key = "CommandBar4";
            this.CommandBar4.Location = new System.Drawing.Point(0, 0);
            this.CommandBar4.Name = "CommandBar4";
            this.CommandBar4.RowIndex = 0;
            this.CommandBar4.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.CommandBar4.Size = new System.Drawing.Size(684, 28);
            this.CommandBar4.Text = "CommandBar4";
            this.CommandBar4.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.CommandBar4.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.uiCommandManager1_CommandClick);
            // 
            // cmdLog1
            // 
            this.cmdLog1.Image = ((System.Drawing.Image)(resources.GetObject("cmdLog1.Image")));
            this.cmdLog1.Key = "cmdLog";
            this.cmdLog1.Name = "cmdLog1";
            this.cmdLog1.Text = "Log";
            // 
            // Separator1
            // 
            this.Separator1.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator1.Key = "Separator";
            this.Separator1.Name = "Separator1";
            // 
            // Separator2
            // 
            this.Separator2.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator2.Key = "Separator";
            this.Separator2.Name = "Separator2";
            // 
            // cmdAction1
            // 
            this.cmdAction1.Key = "cmdAction";
            this.cmdAction1.Name = "cmdAction1";
            // 
            // cmdLog
            // 
            this.cmdLog.Key = "cmdLog";
            this.cmdLog.Name = "cmdLog";
            // 
            // cmdAction
            // 
            this.cmdAction.CommandType = Janus.Windows.UI.CommandBars.CommandType.Command;
            this.cmdAction.Key = "cmdAction";
            this.cmdAction.Name = "cmdAction";
            this.cmdAction.Text = "Action";
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.CommandManager = this.uiCommandManager1;
            this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar1.Location = new System.Drawing.Point(0, 0);
            this.LeftRebar1.Name = "LeftRebar1";
            this.LeftRebar1.Size = new System.Drawing.Size(0, 451);
            // 
            // RightRebar1
            // 
            this.RightRebar1.CommandManager = this.uiCommandManager1;
            this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar1.Location = new System.Drawing.Point(620, 0);
            this.RightRebar1.Name = "RightRebar1";
            this.RightRebar1.Size = new System.Drawing.Size(0, 451);
            // 
            // TopRebar1
            // 
            this.TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.CommandBar4});
            this.TopRebar1.CommandManager = this.uiCommandManager1;
            this.TopRebar1.Controls.Add(this.CommandBar4);
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.Size = new System.Drawing.Size(684, 28);
            // 
            // searchValue
            // 
            this.searchValue.AllowChangeHeight = false;
            this.searchValue.AllowOnlineSearch = true;
            this.searchValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.searchValue.BackColor = System.Drawing.Color.Transparent;
            this.searchValue.ColorScheme = null;
            this.searchValue.Desc1FieldName = null;
            this.searchValue.Desc1Value = "";
            this.searchValue.Desc1With = 192;
            this.searchValue.Desc2FieldName = null;
            this.searchValue.Desc2Value = "";
            this.searchValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchValue.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchValue.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.searchValue.InfoColumnValue = null;
            this.searchValue.KeyFieldName = null;
            this.searchValue.KeyValue = null;
            this.searchValue.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.searchValue.LabelText = "Value";
            this.searchValue.LabelVisable = true;
            this.searchValue.Location = new System.Drawing.Point(3, 339);
            this.searchValue.MethodGetData = null;
            this.searchValue.MultiSelect = false;
            this.searchValue.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Constant;
            this.searchValue.Name = "searchValue";
            this.searchValue.NewRecordClass = null;
            this.searchValue.ReadOnly = false;
            this.searchValue.ReOpenDataTable = true;
            this.searchValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchValue.SaveGridInfo = null;
            this.searchValue.ShowDesc2 = false;
            this.searchValue.ShowOpenFormButton = false;
            this.searchValue.Size = new System.Drawing.Size(212, 21);
            this.searchValue.SpecifySelectedRow = true;
            this.searchValue.TabIndex = 14;
            this.searchValue.Tag1 = null;
            this.searchValue.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.searchValue.TreeModeOption = treeModeOptionClass1;
            this.searchValue.VisualStyleManager = null;
            this.searchValue.Showing += new CustomControls.SearchBox.OnShowing(this.searchValue_Showing);
            // 
            // txtValueDesc
            // 
            this.txtValueDesc.AllowNegative = false;
            this.txtValueDesc.AllowNewline = true;
            this.txtValueDesc.CanShowBigTextEdit = true;
            this.txtValueDesc.CanShowCalculate = false;
            this.txtValueDesc.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtValueDesc.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtValueDesc.FloatCount = 4;
            this.txtValueDesc.Formul = "";
            this.txtValueDesc.IsCurency = false;
            this.txtValueDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtValueDesc.LabelText = "Description";
            this.txtValueDesc.LabelVisable = false;
            this.txtValueDesc.Location = new System.Drawing.Point(0, 324);
            this.txtValueDesc.Multiline = true;
            this.txtValueDesc.Name = "txtValueDesc";
            this.txtValueDesc.ReadOnly = true;
            this.txtValueDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtValueDesc.Size = new System.Drawing.Size(366, 40);
            this.txtValueDesc.TabIndex = 15;
            this.txtValueDesc.TextType = CustomControls.CustomEdit.eTextType.Float;
            this.txtValueDesc.Value = "";
            this.txtValueDesc.Visible = false;
            // 
            // frmSysSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 581);
            this.Controls.Add(this.TopRebar1);
            this.Name = "frmSysSetting";
            this.Text = "System settings";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSysSetting_FormClosed);
            this.Controls.SetChildIndex(this.TopRebar1, 0);
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.pnlRigth, 0);
            this.Controls.SetChildIndex(this.pnlButton, 0);
            this.Controls.SetChildIndex(this.pnlLeft, 0);
            this.uiPanel0Container.ResumeLayout(false);
            this.uiPanel1Container.ResumeLayout(false);
            this.uiPanel1Container.PerformLayout();
            this.uiPanel2Container.ResumeLayout(false);
            this.uiPanel2Container.PerformLayout();
            this.uiPanel3Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).EndInit();
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRigth)).EndInit();
            this.pnlRigth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButton)).EndInit();
            this.pnlButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBar4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
