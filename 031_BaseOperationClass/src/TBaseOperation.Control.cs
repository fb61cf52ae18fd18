using System.Collections.Generic;
using System.Data;
using Types;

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

        /// <summary>Called after the control result form shows the rows that control set SetNumber flagged, for the classes that follow them up.</summary>
        public virtual void AfterConstControlExec(int SetNumber)
        {
        }
    }
}
