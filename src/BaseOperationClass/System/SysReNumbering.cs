using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysReNumbering : TBaseOperation
    {
        public FieldInfo ReNumberingId, ClassName, DllName, EntityCaption, YearId;

        public SysReNumbering(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysReNumbering", 0, "ReNumberingId");
            ReNumberingId = AddField("ReNumberingId", typeof(int));
            ClassName = AddField("ClassName", typeof(string));
            DllName = AddField("DllName", typeof(string));
            EntityCaption = AddField("EntityCaption", typeof(string));
            // Unqualified, as the renumbering form filters the chosen vouchers' list by it.
            YearId = AddExpressionField("YearId", "YearId", typeof(int));
        }

        /// <summary>The kinds of voucher that renumbering rows (narrowed by MethodInfo) cover.</summary>
        public DataTable MainshowType(long SessionId, TMethodInfo MethodInfo)
        {
            return SelectRows(SessionId, MethodInfo);
        }

        /// <summary>
        /// Numbers the vouchers of OrderDetail (first column their key KeyName in table ATableName)
        /// again, in its order, from AStartCode on: each gets the next VoucherNumber.
        /// </summary>
        public bool RenumberingMethod(long SessionId, string ATableName, string KeyName, int Mode, string ReplaceXml, DataTable OrderDetail, string OrderBy,
            string OtherWhere, string AStartCode, bool LastDoc)
        {
            long number;
            if (!long.TryParse(AStartCode, out number)) number = 1;
            foreach (DataRow r in OrderDetail.Rows)
            {
                string err;
                var op = new WelreVel.TOperation { SessionId = SessionId, Tablename = ATableName, KeyName = KeyName, OperationDesc = "ReNumbering" };
                op.OperationType = WelreVel.TOperation.TOperationType.otUpdate;
                op.AddInfo(KeyName, Convert.ToString(r[0]), "", out err);
                op.AddInfo("VoucherNumber", (number++).ToString(), "", out err);
                if (!Execute(op)) return false;
            }
            return true;
        }
    }
}
