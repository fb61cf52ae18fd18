/*
 * Loads a saved flow chart into a new tab page and merges it with the process rules held in the
 * database. The stored bytes are deserialized into a list of relations, and each relation's shapes
 * get the form's menu handler. Each rule row is then matched to a relation, first in the page's
 * own list and otherwise in the deserialized list, and the row overwrites that relation's line and
 * shape settings. Relations found only in the deserialized list are appended to the page's list.
 * Afterwards every shape of the page's relations is added to the page, and each rule's constant
 * controls are attached to its line, with ChartBinder limiting which types the deserializer may
 * create.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using BaseOperationClass;
using CustomControls;
using Types;

namespace BaseF2
{
    public partial class frmFlowCharts : frmBase
    {
        /// <summary>
        /// A stored chart holds only the types that a save writes: the relations, their lines and
        /// shapes with their settings, lists, enums, the voucher type table, places and sizes. Any
        /// other type is refused before it is made.
        /// </summary>
        sealed class ChartBinder : System.Runtime.Serialization.SerializationBinder
        {
            /// <summary>
            /// Closed generic types are checked through their definition, so List&lt;&gt; is listed
            /// open; the element type of a List is checked on its own by IsStored.
            /// </summary>
            static readonly Type[] Stored = { typeof(RelationInfo), typeof(LineEx), typeof(OpretionProcess.SaveSettingClass), typeof(OpretionProcess.SaveSettingClass.SelectVoucherClass),
                typeof(List<>), typeof(DataTable), typeof(System.Drawing.Point), typeof(System.Drawing.Size), typeof(Version) };

            /// <summary>
            /// The formatter calls this for every type named in the stream, before any instance of
            /// it is built; throwing here aborts the whole Deserialize call.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                // The true argument makes an unknown or unloadable type throw here instead of
                // returning null, so IsStored never receives null.
                Type type = Type.GetType(typeName + ", " + assemblyName, true);
                if (!IsStored(type))
                    throw new System.Runtime.Serialization.SerializationException("A stored chart can't hold " + type.FullName);
                return type;
            }

            /// <summary>
            /// Walks a type recursively: arrays by element type, closed generics by their
            /// definition and every argument. For example List&lt;RelationInfo&gt; passes because
            /// List&lt;&gt; and RelationInfo are both listed, while Dictionary&lt;string,int&gt;
            /// fails on its definition.
            /// </summary>
            static bool IsStored(Type type)
            {
                if (type.IsArray)
                    return IsStored(type.GetElementType());
                // The open definition itself is excluded because GetGenericTypeDefinition on it
                // returns the same type, and the recursion would never end.
                if (type.IsGenericType && !type.IsGenericTypeDefinition)
                    return IsStored(type.GetGenericTypeDefinition()) && type.GetGenericArguments().All(IsStored);
                // Shapes pass by assignability, so any subclass of CommonShape is accepted, while
                // every other listed type must match exactly.
                return type.IsPrimitive || type.IsEnum || type == typeof(string) || typeof(CommonShape).IsAssignableFrom(type) || Stored.Contains(type);
            }
        }

        /// <summary>
        /// pInfo.info holds the serialized chart; PlaceId, ProcessDesc and ProcessId are copied
        /// into the page's process info. The method returns early if the process rules, entity
        /// controls or actions can't be read.
        /// </summary>
        private void fillFlowPage(OpenProcessInfoClass pInfo)
        {
            var fileArray = pInfo.info;
            using (MemoryStream streamInfo = new MemoryStream())
            {
                List<RelationInfo> _lstrelationinfo = new List<RelationInfo>();
                ChartFlowPage.ProcessInfoClass theProcessInfo = new ChartFlowPage.ProcessInfoClass();
                theProcessInfo.PlaceId = pInfo.PlaceId;
                theProcessInfo.ProcessDesc = pInfo.ProcessDesc;
                theProcessInfo.ProcessId = pInfo.ProcessId;
                
                // The page is made before the bytes are read, so an early return further down
                // still leaves this page created.
                ChartFlowPage chart = AddTabPage(theProcessInfo);

                streamInfo.Write(fileArray, 0, fileArray.Length);
                // After Write the position sits at the end of the stream; without rewinding,
                // Deserialize would find nothing to read.
                streamInfo.Position = 0;
                
                BinaryFormatter formatter = new BinaryFormatter { Binder = new ChartBinder() };
                // The cast needs the stream's root object to be a List<RelationInfo>; any other
                // root throws InvalidCastException. fixOperationEvents works on the list before
                // its shapes are collected.
                _lstrelationinfo = (List<RelationInfo>)formatter.Deserialize(streamInfo);
                fixOperationEvents(_lstrelationinfo);

                IEnumerable<CommonShape> objectsFromDb = from ri in _lstrelationinfo
                                                         select ri.Shape1;
                IEnumerable<CommonShape> objectsFromDb2 = from ri in _lstrelationinfo
                                                          select ri.Shape2;



                // Union drops repeated shape references, so a shape that ends one relation and
                // starts another is handled once. Removing the handler before adding it keeps a
                // shape from holding it twice.
                foreach (var comItem in objectsFromDb.Union(objectsFromDb2))
                {
                    comItem.MenuItemClick -= new CommonShape.OnMenuItemClick(ChartFlowPage_MenuItemClick);
                    comItem.MenuItemClick += new CommonShape.OnMenuItemClick(ChartFlowPage_MenuItemClick);
                }
                // Each returned row is one rule of this process; a null table means the read
                // failed.
                DataTable dtFlowPlanOptions = _SysFlowChart.ShowProcessWithChart(BaseF2Data.SessionId, null, theProcessInfo.ProcessId);

                if (dtFlowPlanOptions == null)
                {
                    BaseF2Data.MiddleLayer.MessageCenter.ShowMessageError("Failed to load the process rules.", null); return;
                }
                DataTable dtEntityControls = _SysFlowControl.MainShow(BaseF2Data.SessionId, null);
                DataTable dtConditionControl = _SysFlowControlUndo.MainShow(BaseF2Data.SessionId, null);
                DataTable dtExitEntity = _SysFlowProcessChart.ShowWithProcessId(BaseF2Data.SessionId, theProcessInfo.ProcessId);
                // Stored in a form field rather than a local, and checked for null just below.
                dtSysFlowEntityConstControl = _SysFlowEntityConstControl.MainShow(BaseF2Data.SessionId, null);

                if (dtEntityControls == null) { BaseF2Data.MiddleLayer.MessageCenter.ShowMessageError("Failed to load the entity controls.", null); return; }
                if (dtSysFlowEntityConstControl == null) { BaseF2Data.MiddleLayer.MessageCenter.ShowMessageError("Failed to load the actions.", null); return; }

                // Rows are split three ways by their old and new voucher status: both null, old
                // equal to 1 with a new status set, and old other than 1 with a new status set. A
                // row with an old status and a null new status matches no branch and is skipped.
                foreach (DataRow row in dtFlowPlanOptions.Rows)
                {
                    // Rules with neither status are matched to a relation whose start shape
                    // carries the rule's FlowChartId.
                    if (row[_SysFlowChart.OldVoucherStatId.GridFieldName] == System.DBNull.Value && row[_SysFlowChart.NewVoucherStatId.GridFieldName] == System.DBNull.Value)
                    {
                        // SingleOrDefault throws if the page list already holds two relations with
                        // this start id.
                        var temp1 = chart._lstRelationInfo.Where(ri => ri.Shape1 is OpretionProcess && ((OpretionProcess)ri.Shape1).FlowChartId == Convert.ToInt32(row[_SysFlowChart.FlowChartId.GridFieldName])).SingleOrDefault();

                        var existsInDb = false;
                        if (temp1 == null)
                        {
                            // Found only in the deserialized list; existsInDb marks it to be
                            // appended to the page list at the end of this branch.
                            temp1 = _lstrelationinfo.Find(ri => ri.Shape1 is OpretionProcess && ((OpretionProcess)ri.Shape1).FlowChartId == Convert.ToInt32(row[_SysFlowChart.FlowChartId.GridFieldName]));
                            existsInDb = true;
                        }
                        if (temp1 == null)
                        {
                            // A rule with no matching relation is reported and skipped, and the
                            // remaining rows still load.
                            BaseF2Data.MiddleLayer.MessageCenter.ShowMessage("The relation for this rule was not found.", false); continue;
                        }
                        temp1.LineEx.SaveSetting.UserIdSelectedStr = CustomExtensions.ToStringDBNULL(row[_SysFlowChart.userIds.GridFieldName]);

                        ((OpretionProcess)temp1.Shape2).SaveSetting.VocherTypeTable = this._vocherType(((OpretionProcess)temp1.Shape2).EntityId);
                        // Both lookups above already require the start shape to be an
                        // OpretionProcess, so this test holds for every relation reaching this
                        // line.
                        if (temp1.Shape1 is OpretionProcess)
                            ((OpretionProcess)temp1.Shape1).SaveSetting.VocherTypeTable = this._vocherType(((OpretionProcess)temp1.Shape1).EntityId);




                        // The exit-entity rows of this rule are grouped by VoucherId, and each
                        // group can become one SelectVoucher entry on the end shape. For example
                        // rows (VoucherId 5, RefEntityId 1) and (VoucherId 5, RefEntityId 2) give
                        // one entry with VoucherId 5 and RefId [1, 2].
                        var grpExitEntity = from myRow in dtExitEntity.AsEnumerable()
                                            where myRow.Field<int>("FlowChartId") == (int)row["FlowChartId"]
                                            group myRow by myRow.Field<int>("VoucherId");
                        foreach (var exItem in grpExitEntity)
                        {

                            // Reads the table again instead of the group's rows; the result is the
                            // same RefEntityId values in table order.
                            var listExitEntityRefId = (from myRow in dtExitEntity.AsEnumerable()
                                                       where myRow.Field<int>("FlowChartId") == (int)row["FlowChartId"]
                                                       && myRow.Field<int>("VoucherId") == exItem.Key
                                                       select myRow.Field<int>("RefEntityId")).ToList();

                            // An entry is made only when the end shape has none for this voucher
                            // yet, so a voucher already stored with the chart keeps its saved
                            // RefId list.
                            if (!((OpretionProcess)temp1.Shape2).SaveSetting.SelectVoucher.Any(sv => sv.VoucherId == exItem.Key))
                            {
                                var findSelectVoucher = ((OpretionProcess)temp1.Shape2).SaveSetting.SelectVoucher.Where(sv => sv.VoucherId == exItem.Key).FirstOrDefault();
                                if (findSelectVoucher != null)
                                    listExitEntityRefId.ForEach(c => findSelectVoucher.RefId.Add(c));
                                else
                                    ((OpretionProcess)temp1.Shape2).SaveSetting.SelectVoucher.Add(new OpretionProcess.SaveSettingClass.SelectVoucherClass() { VoucherId = exItem.Key, RefId = listExitEntityRefId });
                            }

                        }

                        // A relation that came from the page list was changed in place and is not
                        // added again.
                        if (existsInDb)
                            chart._lstRelationInfo.Add(temp1);
                    }
                    else if (Convert.ToInt32(row[_SysFlowChart.OldVoucherStatId.GridFieldName]) == 1 && row[_SysFlowChart.NewVoucherStatId.GridFieldName] != System.DBNull.Value)
                    {
                        // Rules going from status 1 to a new status match the page relation whose
                        // end shape carries the rule's FlowChartId. The fallback instead takes the
                        // first deserialized relation whose start shape's FlowChartId equals the
                        // old status value.
                        var temp1 = chart._lstRelationInfo.Where(ri => ri.Shape2 is OpretionProcess && ((OpretionProcess)ri.Shape2).FlowChartId == Convert.ToInt32(row[_SysFlowChart.FlowChartId.GridFieldName])).SingleOrDefault(); ;


                        var existsInDb = false;
                        if (temp1 == null)
                        {
                            temp1 = (from ri in _lstrelationinfo where ri.Shape1 is OpretionProcess && ((OpretionProcess)ri.Shape1).FlowChartId == Convert.ToInt32(row[_SysFlowChart.OldVoucherStatId.GridFieldName]) select ri).FirstOrDefault();
                            existsInDb = true;
                        }
                        if (temp1 == null)
                        {
                            BaseF2Data.MiddleLayer.MessageCenter.ShowMessage("The relation for this rule was not found.", false); continue;
                        }
                        // DataTable.Select with a filter built from the rule id returns every
                        // entity-control row of this rule.
                        DataRow[] masterControl = dtEntityControls.Select(_SysFlowControl.FlowChartId.GridFieldName + "=" + row[_SysFlowChart.FlowChartId.GridFieldName].ToString());
                        temp1.LineEx.SaveSetting.UserIdSelectedStr = CustomExtensions.ToStringDBNULL(row[_SysFlowChart.userIds.GridFieldName]);





                        temp1.LineEx.SaveSetting.IsExportToAcc = Convert.ToBoolean(row[_SysFlowChart.IsExportToAcc.GridFieldName]);

                        // These flag columns may be null, and DBNull reads as false.
                        temp1.LineEx.SaveSetting.Bed_Sum = row[_SysFlowChart.Bed_Sum.GridFieldName] == DBNull.Value ? false : Convert.ToBoolean(row[_SysFlowChart.Bed_Sum.GridFieldName]);
                        temp1.LineEx.SaveSetting.Bes_Sum = row[_SysFlowChart.Bes_Sum.GridFieldName] == DBNull.Value ? false : Convert.ToBoolean(row[_SysFlowChart.Bes_Sum.GridFieldName]);
                        temp1.LineEx.SaveSetting.CanEditAcc = row[_SysFlowChart.CanEditAcc.GridFieldName] == DBNull.Value ? false : Convert.ToBoolean(row[_SysFlowChart.CanEditAcc.GridFieldName]);
                        temp1.LineEx.SaveSetting.AccOneToOne = CustomExtensions.ToBoolDBNULL(row[_SysFlowChart.AccOneToOne.GridFieldName], false);
                        temp1.LineEx.SaveSetting.Condition = CustomExtensions.ToStringDBNULL(row["Condition"]);
                        temp1.LineEx.SaveSetting.ConditionBack = CustomExtensions.ToStringDBNULL(row["ConditionBack"]);
                        temp1.LineEx.SaveSetting.BackVoucherStatId = CustomExtensions.ToInt(row["BackVoucherStatId"], 0);
                        temp1.LineEx.SaveSetting.MustUserSelect = CustomExtensions.ToBoolDBNULL(row["MustUserSelect"], false);
                        // A null sort order is stored as the enum value -1. Otherwise
                        // Enum.ToObject converts the column value, and it accepts any integer even
                        // when the enum names no such member.
                        temp1.LineEx.SaveSetting.AccSortOrder = row[_SysFlowChart.AccSortOrder.GridFieldName] == DBNull.Value ? (CustomControls.FlowChartTools.eAccSortOrder)(-1) : (CustomControls.FlowChartTools.eAccSortOrder)Enum.ToObject(typeof(CustomControls.FlowChartTools.eAccSortOrder), row[_SysFlowChart.AccSortOrder.GridFieldName]);
                        // ShowForm comes from the first entity-control row only, and the cast
                        // needs a non-null bool in that column.
                        if (masterControl.Length > 0)
                            temp1.LineEx.SaveSetting.ShowForm = (bool)(from c in masterControl select c).FirstOrDefault()[_SysFlowControl.ShowForm.GridFieldName];
                        ((OpretionProcess)temp1.Shape1).SaveSetting.VocherTypeTable = this._vocherType(((OpretionProcess)temp1.Shape1).EntityId);
                        // Controls and undo controls are inserted only for relations newly taken
                        // from the deserialized list, so a relation already on the page keeps what
                        // it holds.
                        if (existsInDb)
                        {
                            // With no entity-control rows, one control is made from the rule's own
                            // DllName and ClassName. Its name is picked by the new status: 6, 20
                            // and 50 give the names below and any other value gives an empty
                            // string, while a null or non-int status counts as 0.
                            if (masterControl.Length == 0)
                            {
                                var frmNameDefault = "";
                                if ((row[_SysFlowChart.NewVoucherStatId.GridFieldName] as int? ?? 0) == 6)
                                    frmNameDefault = "Forms.frmRefuseVoucher,BaseF3";
                                else if ((row[_SysFlowChart.NewVoucherStatId.GridFieldName] as int? ?? 0) == 20)
                                    frmNameDefault = "Forms.frmModificationNeeded,BaseF3";
                                else if ((row[_SysFlowChart.NewVoucherStatId.GridFieldName] as int? ?? 0) == 50)
                                    frmNameDefault = "BaseF3.ucCancelVoucher";
                                temp1.LineEx.SaveSetting.dtControlInsert((string)row[_SysFlowChart.DllName.GridFieldName],
                                (string)row[_SysFlowChart.ClassName.GridFieldName],
                                frmNameDefault);
                            }
                            else
                            {
                                foreach (var row2 in masterControl)
                                {
                                    temp1.LineEx.SaveSetting.dtControlInsert((string)row2[_SysFlowControl.DllName.GridFieldName],
                                        (string)row2[_SysFlowControl.ClassName.GridFieldName],
                                        (string)row2[_SysFlowControl.MethodName.GridFieldName]);
                                }
                            }

                            // Undo rows of this rule, selected from dtConditionControl with the
                            // same kind of filter.
                            var masterConditionControl = dtConditionControl.Select(_SysFlowControlUndo.FlowChartId.GridFieldName + "=" + row[_SysFlowChart.FlowChartId.GridFieldName].ToString());

                            // The choice between the default undo row and the listed undo rows is
                            // made on the entity-control count, not on masterConditionControl.
                            // With entity controls present but no undo rows, no undo control is
                            // inserted.
                            if (masterControl.Length == 0)
                            {
                                var frmNameDefault = "";
                                if ((row[_SysFlowChart.NewVoucherStatId.GridFieldName] as int? ?? 0) == 6)
                                    frmNameDefault = "Forms.frmRefuseVoucher,BaseF3";
                                else if ((row[_SysFlowChart.NewVoucherStatId.GridFieldName] as int? ?? 0) == 20)
                                    frmNameDefault = "Forms.frmModificationNeeded,BaseF3";
                                else if ((row[_SysFlowChart.NewVoucherStatId.GridFieldName] as int? ?? 0) == 50)
                                    frmNameDefault = "BaseF3.ucCancelVoucher";
                                temp1.LineEx.SaveSetting.dtControlUndoInsert((string)row[_SysFlowChart.DllName.GridFieldName],
                                (string)row[_SysFlowChart.ClassName.GridFieldName],
                                frmNameDefault);
                            }
                            else
                            {
                                foreach (var row2 in masterConditionControl)
                                {

                                    temp1.LineEx.SaveSetting.dtControlUndoInsert((string)row2[_SysFlowControlUndo.DllName.GridFieldName],
                                        (string)row2[_SysFlowControlUndo.ClassName.GridFieldName],
                                        (string)row2[_SysFlowControlUndo.MethodName.GridFieldName]);
                                }
                            }
                            chart._lstRelationInfo.Add(temp1);
                        }
                    }
                    else if ((int)row[_SysFlowChart.OldVoucherStatId.GridFieldName] != 1 && row[_SysFlowChart.NewVoucherStatId.GridFieldName] != System.DBNull.Value)
                    {
                        var temp1 = chart._lstRelationInfo.Where(ri => (ri.Shape2 is OpretionProcess) && ((OpretionProcess)ri.Shape2).FlowChartId == Convert.ToInt32(row[_SysFlowChart.FlowChartId.GridFieldName])).SingleOrDefault();
                        var existsInDb = false;
                        if (temp1 == null)
                        {
                            temp1 = (from ri in _lstrelationinfo where ri.Shape1 is OpretionProcess && ((OpretionProcess)ri.Shape1).FlowChartId == Convert.ToInt32(row[_SysFlowChart.OldVoucherStatId.GridFieldName]) select ri).SingleOrDefault();

                            existsInDb = true;
                        }
                        // A missing relation is reported, and the else branch skips the rest of
                        // the work for this row.
                        if (temp1 == null)
                            BaseF2Data.MiddleLayer.MessageCenter.ShowMessage("The relation for this rule was not found.", false);
                        else
                        {

                            DataRow[] masterControl = dtEntityControls.Select(_SysFlowControl.FlowChartId.GridFieldName + "=" + row[_SysFlowChart.FlowChartId.GridFieldName].ToString());


                            temp1.LineEx.SaveSetting.UserIdSelectedStr = CustomExtensions.ToStringDBNULL(row[_SysFlowChart.userIds.GridFieldName]);
                            temp1.LineEx.SaveSetting.IsExportToAcc = Convert.ToBoolean(row[_SysFlowChart.IsExportToAcc.GridFieldName]);
                            temp1.LineEx.SaveSetting.Bed_Sum = row[_SysFlowChart.Bed_Sum.GridFieldName] == DBNull.Value ? false : Convert.ToBoolean(row[_SysFlowChart.Bed_Sum.GridFieldName]);
                        temp1.LineEx.SaveSetting.Bes_Sum = row[_SysFlowChart.Bes_Sum.GridFieldName] == DBNull.Value ? false : Convert.ToBoolean(row[_SysFlowChart.Bes_Sum.GridFieldName]);
                            temp1.LineEx.SaveSetting.CanEditAcc = row[_SysFlowChart.CanEditAcc.GridFieldName] == DBNull.Value ? false : Convert.ToBoolean(row[_SysFlowChart.CanEditAcc.GridFieldName]);
                        temp1.LineEx.SaveSetting.AccOneToOne = CustomExtensions.ToBoolDBNULL(row[_SysFlowChart.AccOneToOne.GridFieldName], false);
                            temp1.LineEx.SaveSetting.Condition = CustomExtensions.ToStringDBNULL(row["Condition"]);
                            temp1.LineEx.SaveSetting.ConditionBack = CustomExtensions.ToStringDBNULL(row["ConditionBack"]);
                        temp1.LineEx.SaveSetting.BackVoucherStatId = CustomExtensions.ToInt(row["BackVoucherStatId"], 0);
                            temp1.LineEx.SaveSetting.MustUserSelect = CustomExtensions.ToBoolDBNULL(row["MustUserSelect"], false);
                        temp1.LineEx.SaveSetting.AccSortOrder = row[_SysFlowChart.AccSortOrder.GridFieldName] == DBNull.Value ? (CustomControls.FlowChartTools.eAccSortOrder)(-1) : (CustomControls.FlowChartTools.eAccSortOrder)Enum.ToObject(typeof(CustomControls.FlowChartTools.eAccSortOrder), row[_SysFlowChart.AccSortOrder.GridFieldName]);
                        if (masterControl.Length > 0)

                                temp1.LineEx.SaveSetting.ShowForm = (bool)(from c in masterControl select c).FirstOrDefault()[_SysFlowControl.ShowForm.GridFieldName];
                            // As in the status-1 branch, the control lists are filled only for a
                            // relation taken from the deserialized list, and only such a relation
                            // is appended to the page list.
                            if (existsInDb)
                            {
                                if (masterControl.Length == 0)
                                {
                                    var frmNameDefault = "";
                                    if ((row[_SysFlowChart.NewVoucherStatId.GridFieldName] as int? ?? 0) == 6)
                                        frmNameDefault = "Forms.frmRefuseVoucher,BaseF3";
                                    else if ((row[_SysFlowChart.NewVoucherStatId.GridFieldName] as int? ?? 0) == 20)
                                        frmNameDefault = "Forms.frmModificationNeeded,BaseF3";
                                    else if ((row[_SysFlowChart.NewVoucherStatId.GridFieldName] as int? ?? 0) == 50)
                                        frmNameDefault = "BaseF3.ucCancelVoucher";
                                    temp1.LineEx.SaveSetting.dtControlInsert((string)row[_SysFlowChart.DllName.GridFieldName],
                                    (string)row[_SysFlowChart.ClassName.GridFieldName],
                                    frmNameDefault);
                                }
                                else
                                {

                                    foreach (var row2 in masterControl)
                                    {
                                        temp1.LineEx.SaveSetting.dtControlInsert((string)row2[_SysFlowControl.DllName.GridFieldName],
                                        (string)row2[_SysFlowControl.ClassName.GridFieldName],
                                        (string)row2[_SysFlowControl.MethodName.GridFieldName]);
                                    }
                                }

                                var masterConditionControl = dtConditionControl.Select(_SysFlowControlUndo.FlowChartId.GridFieldName + "=" + row[_SysFlowChart.FlowChartId.GridFieldName].ToString());

                                // Again decided by the entity-control count, so with entity
                                // controls but no undo rows nothing is inserted here.
                                if (masterControl.Length == 0)
                                {
                                    var frmNameDefault = "";
                                    if ((row[_SysFlowChart.NewVoucherStatId.GridFieldName] as int? ?? 0) == 6)
                                        frmNameDefault = "Forms.frmRefuseVoucher,BaseF3";
                                    else if ((row[_SysFlowChart.NewVoucherStatId.GridFieldName] as int? ?? 0) == 20)
                                        frmNameDefault = "Forms.frmModificationNeeded,BaseF3";
                                    else if ((row[_SysFlowChart.NewVoucherStatId.GridFieldName] as int? ?? 0) == 50)
                                        frmNameDefault = "BaseF3.ucCancelVoucher";
                                    temp1.LineEx.SaveSetting.dtControlUndoInsert((string)row[_SysFlowChart.DllName.GridFieldName],
                                    (string)row[_SysFlowChart.ClassName.GridFieldName],
                                    frmNameDefault);
                                }
                                else
                                {
                                    foreach (var row2 in masterConditionControl)
                                    {
                                        temp1.LineEx.SaveSetting.dtControlUndoInsert((string)row2[_SysFlowControlUndo.DllName.GridFieldName],
                                            (string)row2[_SysFlowControlUndo.ClassName.GridFieldName],
                                            (string)row2[_SysFlowControlUndo.MethodName.GridFieldName]);
                                    }
                                }
                                chart._lstRelationInfo.Add(temp1);
                            }
                        }
                    }
                }

                // fillChangeData receives the deserialized list and the page only when no rule row
                // matched any relation at all.
                if (chart._lstRelationInfo.Count == 0)//همه داده ها اشتباهی وارد شده باشند
                    fillChangeData(_lstrelationinfo, chart);

                // The union of start and end shapes is added to the page once per shape object,
                // even when several relations share a shape.
                foreach (CustomControls.CommonShape item in (from ri in chart._lstRelationInfo select ri.Shape1).Union(from ri in chart._lstRelationInfo select ri.Shape2).Distinct())
                {
                    chart.AddItem(item);
                }

                #region ConstControl
                // One pass per distinct triple of rule id, EntityId and VoucherId. Anonymous types
                // compare by value, so repeated rows collapse, and Field<int> throws if any of
                // these columns is null.
                foreach (var item in dtFlowPlanOptions.AsEnumerable().Select(row => new
                {
                    QueueFlowChartId = row.Field<int>(_SysFlowChart.FlowChartId.GridFieldName),
                    EntityId = row.Field<int>(_SysFlowChart.EntityId.GridFieldName),
                    VoucherId = row.Field<int>(_SysFlowChart.VoucherId.GridFieldName)
                }).Distinct())
                {
                    // This query is deferred and runs twice, once for Count and once for the loop
                    // below.
                    var dtCommon = from myRow in dtSysFlowEntityConstControl.AsEnumerable()
                                   where myRow.Field<int>("EntityId") == item.EntityId
                                   && myRow.Field<int>("VoucherId") == item.VoucherId
                                   select new
                                   {
                                       ConstControlId = myRow.Field<int>("ConstControlId"),
                                       EntityId = myRow.Field<int>("EntityId")
                                   };
                    RelationInfo line = null;
                    // The line is looked up only when at least one constant control exists. It is
                    // the first page relation whose end shape carries this rule's FlowChartId.
                    if (dtCommon.Count() > 0)
                        line = chart._lstRelationInfo.Where(ri =>
                            (ri.Shape2 is OpretionProcess && ((OpretionProcess)ri.Shape2).FlowChartId == item.QueueFlowChartId)
                                ).FirstOrDefault();
                    foreach (var row in dtCommon)
                    {
                        // Each constant-control row adds one entry carrying the rule's EntityId,
                        // and earlier entries in ListConstControlData stay in place.
                        line.LineEx.SaveSetting.ListConstControlData.Add(new LineEx.ConstControlData() { ConstControlId = row.ConstControlId, EntityId = item.EntityId });
                    }
                }
                #endregion
            }

        }


    }
}
