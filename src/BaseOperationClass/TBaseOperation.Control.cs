using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Types;
using WelreVel;

namespace BaseOperationClass
{
    /// <summary>What the voucher control form (BaseF2.frmControl) asks of every operation class.</summary>
    public partial class TBaseOperation
    {
        /// <summary>The keys of the records that a saved accounting voucher was made for.</summary>
        public object[] KeyValueOfSavedOps;

        /// <summary>The rows that Where (SQL of the caller's own, starting with "where") chooses; ParamsName and ParamsValue name the user columns of the caller's joins, which this select does not make.</summary>
        public DataTable MainShow(long SessionId, string Where, List<string> ParamsName, List<string> ParamsValue)
        {
            return SelectRows(SessionId, null, Where.Trim().Substring("where".Length));
        }

        /// <summary>Shows Table, the vouchers with their control state, in the control form's grid.</summary>
        public bool SetControlColumnGrid(object CustomDataGrid, InfoColumnValue[] SGI, ref string Msg, DataTable Table)
        {
            return SetDataGrid1(CustomDataGrid, SGI, ref Msg, Table);
        }

        /// <summary>Shows Table, the deleted vouchers, in the control form's grid.</summary>
        public bool SetDeletedColumnGrid(object CustomDataGrid, InfoColumnValue[] SGI, ref string Msg, DataTable Table)
        {
            return SetDataGrid1(CustomDataGrid, SGI, ref Msg, Table);
        }

        /// <summary>The accounting voucher type, its description and the detail account that this class's vouchers post to; a class with vouchers of its own overrides it.</summary>
        public virtual void GetAccVoucherInfo(ref int VoucherTypeId, ref string VoucherTypeDesc, ref int TafsiliId)
        {
        }

        /// <summary>The keys that the accounting voucher of headers HeaderIds (in state OldStatId) refers to: the headers themselves unless a class overrides it.</summary>
        public virtual object GetKeyIdFoAcc(long SessionId, object[] HeaderIds, int OldStatId)
        {
            return HeaderIds;
        }

        /// <summary>Attaches File, a printed report, to record Key of this class's table.</summary>
        public bool AttachPrint(long SessionId, int Key, byte[] File)
        {
            using (var attachment = new Auto.AutoAttachment(FMiddleLayer))
            {
                attachment.HeaderId.Value = Key;
                attachment.TableId.Value = MainOpInfo.TableId;
                attachment.AttachmentType.Value = (int)Auto.AutoAttachment.eAttachmentType.Document;
                attachment.Content.Value = File;
                return attachment.MainInsert(SessionId) != 0;
            }
        }

        /// <summary>The columns that the control form reads of a voucher's flow step, and their types.</summary>
        private static readonly (string Name, Type Type)[] FlowStepColumns =
        {
            ("EntityId", typeof(int)), ("FI_EntityId", typeof(int)), ("DllName", typeof(string)), ("AssemblyName", typeof(string)), ("ClassName", typeof(string)), ("FlowChartId", typeof(int)),
            ("NewVoucherStatId", typeof(int)), ("CurrStatFlowId", typeof(int)), ("ProcessFlowId", typeof(int)), ("CanEditAcc", typeof(bool)),
            ("MethodName", typeof(string)), ("ShowForm", typeof(bool)), ("UserId", typeof(int)), ("KeyItem", typeof(string)), ("SumPrice", typeof(decimal)), ("BudgetType", typeof(int)),
            ("DefaultShowMenuId", typeof(int)), ("MinConLevelToEdit", typeof(int)),
            ("Temp_Id", typeof(int)), ("Temp_DocDate", typeof(string)), ("Temp_DocStatus", typeof(int)), ("DocFormCodingId", typeof(int)), ("DocDefaultShowMenuId", typeof(int)),
            ("FormCodingId", typeof(int)), ("SubjectDesc", typeof(string)), ("ConstControlDesc", typeof(string)), ("BLLAssemblyName", typeof(string)), ("BLLClassName", typeof(string))
        };

        /// <summary>
        /// Vouchers, this class's rows that the control form lists, with what the form's commands read of each: its entity (this
        /// class's SysFlowsEntity row) and the step that leaves its state (SysFlowChart), the step's process (SysFlowProcessChart)
        /// and method (SysFlowControl), UserId the board's user, and its key as Key, HeaderId and KeyId (SelectedId), its table as TableCodingId; null when they can't be read.
        /// The menu that shows it (DefaultShowMenuId) is its entity's system, as the form's menus are; the control level that edits it (MinConLevelToEdit) its step's;
        /// the control that its step runs first (SysFlowChartConstControl), with the check form's FormCodingId and SubjectDesc, as DoConstControls reads it.
        /// Its accounting document (Temp_Id, Temp_DocDate, Temp_DocStatus, DocFormCodingId, DocDefaultShowMenuId) is empty: no table holds accounting documents.
        /// </summary>
        private DataTable AddFlowSteps(long SessionId, int UserId, DataTable Vouchers)
        {
            DataTable steps = OpenQuery(SessionId, "select e.EntityId, e.EntityId as FI_EntityId, e.DllName, e.DllName as AssemblyName, e.ClassName, c.VoucherStatId, c.SysFlowChartId as FlowChartId,"
                + " c.VoucherStatId2 as NewVoucherStatId, c.FlowFuncId as CurrStatFlowId, p.FlowProcessId as ProcessFlowId, p.CanEditAcc, f.MethodName, f.ShowForm, @p1 as UserId,"
                + " e.SystemId as DefaultShowMenuId, c.MinConLevelToEdit, k.ConstControlId as FormCodingId, k.ConstControlDesc as SubjectDesc, k.ConstControlDesc, k.BLLAssemblyName, k.BLLClassName"
                + " from SysFlowsEntity e left join SysFlowChart c on c.EntityId = e.EntityId left join SysFlowProcessChart p on p.FlowChartId = c.SysFlowChartId"
                + " left join SysFlowControl f on f.FlowChartId = c.SysFlowChartId left join SysFlowChartConstControl k on k.FlowChartId = c.SysFlowChartId"
                + " where e.ClassName = @p0", GetType().FullName, UserId);
            if (steps == null) return null;
            var added = FlowStepColumns.Where(c => !Vouchers.Columns.Contains(c.Name)).ToList();
            added.ForEach(c => Vouchers.Columns.Add(c.Name, c.Type));
            foreach (var key in new[] { "Key", "HeaderId", "SelectedId", "KeyId", "TableCodingId" })
                if (!Vouchers.Columns.Contains(key))
                    Vouchers.Columns.Add(key, key == "KeyId" ? typeof(string) : typeof(int),
                        key == "KeyId" ? "Convert(" + MainOpInfo.KeyName + ", 'System.String')" : key == "TableCodingId" ? MainOpInfo.TableId.ToString() : MainOpInfo.KeyName);
            foreach (DataRow voucher in Vouchers.Rows)
            {
                string stat = Vouchers.Columns.Contains("VoucherStatId") ? voucher["VoucherStatId"].ToString() : "";
                DataRow step = steps.AsEnumerable().FirstOrDefault(s => s["VoucherStatId"].ToString() == stat);
                foreach (var column in added.Where(c => steps.Columns.Contains(c.Name)))
                {
                    bool ofEntity = column.Name.EndsWith("EntityId") || column.Name.EndsWith("Name") && column.Name != "MethodName" && !column.Name.StartsWith("BLL");
                    voucher[column.Name] = step != null ? step[column.Name] : ofEntity && steps.Rows.Count > 0 ? steps.Rows[0][column.Name] : DBNull.Value;
                }
            }
            Vouchers.AcceptChanges();
            return Vouchers;
        }

        /// <summary>
        /// The flow step whose method SysFlowControl names on_create, run by the control form's step command (IsDirectManager
        /// 78000): moves the vouchers HId_Ali of this class's table to state NewStatId; false for the form's other commands.
        /// </summary>
        public bool on_create(long SessionId, int IsDirectManager, object[] HId_Ali, int NewStatId)
        {
            if (IsDirectManager != 78000) return false;
            TOperations ops = GetUpdateListForInsertAccVoucher(SessionId, HId_Ali, NewStatId);
            string order = null;
            return FMiddleLayer.DoOperations(ref ops, null, ref order);
        }

        /// <summary>Called after the control result form shows the rows that control set SetNumber flagged, for the classes that follow them up.</summary>
        public virtual void AfterConstControlExec(int SetNumber)
        {
        }
    }
}
