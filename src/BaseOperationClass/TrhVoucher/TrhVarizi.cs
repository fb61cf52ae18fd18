using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BaseOperationClass.TrhVoucher
{
    /// <summary>The bank deposits of a receipt (table TrhVarizi): a bank account, a slip number and an amount.</summary>
    public class TrhVarizi : TBaseOperation
    {
        public FieldInfo RPBankID, DocumentHeaderID, BankAccountId, FishNumber, Price, RPWayId, VoucherDesc;
        public FieldInfo BankAccountDesc, RPWayDesc;
        /// <summary>The columns of the sales invoice's deposits grid: its row's key, its bank account's name, and the user and start flag its list is asked with; DocumentHeaderId is DocumentHeaderID under the name it uses.</summary>
        public FieldInfo TrhRPBankId, BankAccountName, SystemStart, DocumentHeaderId;
        /// <summary>The deposit's account number, as the receipt form's deposits grid heads it.</summary>
        public FieldInfo BankAccountCode;

        public TrhVarizi(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("TrhVarizi", 0, "RPBankID");
            RPBankID = AddField("RPBankID", typeof(int));
            DocumentHeaderID = AddField("DocumentHeaderID", typeof(int));
            BankAccountId = AddField("BankAccountId", typeof(int));
            FishNumber = AddField("FishNumber", typeof(string));
            Price = AddField("Price", typeof(decimal));
            RPWayId = AddField("RPWayId", typeof(int));
            VoucherDesc = AddField("VoucherDesc", typeof(string));
            BankAccountDesc = ResultField("BankAccountDesc", typeof(string));
            RPWayDesc = ResultField("RPWayDesc", typeof(string));
            TrhRPBankId = ResultField("TrhRPBankId", typeof(int));
            BankAccountName = ResultField("BankAccountName", typeof(string));
            SystemStart = ResultField("SystemStart", typeof(bool));
            DocumentHeaderId = DocumentHeaderID;
            BankAccountCode = ResultField("BankAccountCode", typeof(string));
        }
    }
}
