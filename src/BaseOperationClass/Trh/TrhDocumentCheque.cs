using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Types;

namespace BaseOperationClass.Trh
{
    /// <summary>The cheques (table TrhDocumentCheque): a bank, branch and account, the cheque's number, amount and maturity date, received or paid.</summary>
    public class TrhDocumentCheque : TBaseOperation
    {
        public FieldInfo ChequeId, BankID, BankCode, BankDesc, BranchCode, BankBranch, AccountCode, LocationID, LocationCode, LocationDesc, DocNum,
            Serial, DocPrice, MaturityDate, TafsiliId, BankAccountId, VoucherTypeID, IsReceived;

        public TrhDocumentCheque(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("TrhDocumentCheque", 0, "ChequeId");
            ChequeId = AddField("ChequeId", typeof(int));
            BankID = AddField("BankID", typeof(int));
            BankCode = AddExpressionField("BankCode", "(select R.BankCode from ComBank R where R.BankID = TrhDocumentCheque.BankID)", typeof(string));
            BankDesc = AddExpressionField("BankDesc", "(select R.BankDesc from ComBank R where R.BankID = TrhDocumentCheque.BankID)", typeof(string));
            BranchCode = AddField("BranchCode", typeof(string));
            BankBranch = AddField("BankBranch", typeof(string));
            AccountCode = AddField("AccountCode", typeof(string));
            LocationID = AddField("LocationID", typeof(int));
            LocationCode = AddExpressionField("LocationCode", "(select R.LocationCode from ComLocation R where R.LocationID = TrhDocumentCheque.LocationID)", typeof(string));
            LocationDesc = AddExpressionField("LocationDesc", "(select R.LocationDesc from ComLocation R where R.LocationID = TrhDocumentCheque.LocationID)", typeof(string));
            DocNum = AddField("DocNum", typeof(string));
            Serial = AddField("Serial", typeof(string));
            DocPrice = AddField("DocPrice", typeof(decimal));
            MaturityDate = AddField("MaturityDate", typeof(string));
            TafsiliId = AddField("TafsiliId", typeof(int));
            BankAccountId = AddField("BankAccountId", typeof(int));
            VoucherTypeID = AddField("VoucherTypeID", typeof(int));
            IsReceived = AddField("IsReceived", typeof(bool));
        }

        /// <summary>The cheques of voucher type AVoucherTypeId and bank account ABankAccountId still to be received (or already received when Received).</summary>
        public DataTable GetChequeForReceipt(long SessionId, int AVoucherTypeId, int ABankAccountId, bool Received, PlaceInfo PlaceInfo)
        {
            return SelectRows(SessionId, null, "TrhDocumentCheque.VoucherTypeID = @x0 and (@x1 = 0 or TrhDocumentCheque.BankAccountId = @x1) and isnull(TrhDocumentCheque.IsReceived, 0) = @x2", AVoucherTypeId, ABankAccountId, Received);
        }

        /// <summary>
        /// The condition of a branch lookup: Mode 1 the cheques of location ALocationId, none (null)
        /// while no location is chosen.
        /// </summary>
        public string MySearchBoxWhere(int Mode, string ALocationId)
        {
            int id;
            return int.TryParse(ALocationId, out id) ? "TrhDocumentCheque.LocationID = " + id : null;
        }

        /// <summary>The bank branches that the cheques of tafsili ATafsiliId (all when 0) name, once each.</summary>
        public DataTable ShowBranchCode(long SessionId, int ATafsiliId)
        {
            return OpenQuery(SessionId, "select distinct BankID, BranchCode, BankBranch from TrhDocumentCheque where (@p0 = 0 or TafsiliId = @p0) and BranchCode is not null", ATafsiliId);
        }
    
        /// <summary>The cheques received (or still to be received when Received is false) that a transfer document moves.</summary>
        public DataTable GetChequeForSession(long SessionId, int ACashierCurrencyId, bool Received, int ANature, PlaceInfo PlaceInfo)
        {
            return SelectRows(SessionId, null, "isnull(TrhDocumentCheque.IsReceived, 0) = @x0", Received);
        }
    }
}
