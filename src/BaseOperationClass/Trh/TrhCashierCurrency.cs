using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Types;

namespace BaseOperationClass.Trh
{
    /// <summary>The currencies of a cashier (table TrhCashierCurrency), each with its tafsili.</summary>
    public class TrhCashierCurrency : TBaseOperation
    {
        public FieldInfo CashierCurrencyID, CashierID, IsCash, IsDocument, CurrencyID, CurrencyDesc, TafsiliId, TafsiliCode, FullName, HasCurrency,
            InActive, CashierFullName;

        public TrhCashierCurrency(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("TrhCashierCurrency", 0, "CashierCurrencyID");
            CashierCurrencyID = AddField("CashierCurrencyID", typeof(int));
            CashierID = AddField("CashierID", typeof(int));
            IsCash = AddField("IsCash", typeof(bool));
            IsDocument = AddField("IsDocument", typeof(bool));
            CurrencyID = AddField("CurrencyID", typeof(int));
            CurrencyDesc = AddExpressionField("CurrencyDesc", "(select R.CurrencyDesc from ComCurrency R where R.CurrencyID = TrhCashierCurrency.CurrencyID)", typeof(string));
            TafsiliId = AddField("TafsiliId", typeof(int));
            TafsiliCode = AddExpressionField("TafsiliCode", "(select R.TafsiliCode from AccTafsili R where R.TafsiliId = TrhCashierCurrency.TafsiliId)", typeof(string));
            FullName = AddExpressionField("FullName", "(select R.TafsiliDesc from AccTafsili R where R.TafsiliId = TrhCashierCurrency.TafsiliId)", typeof(string));
            HasCurrency = AddField("HasCurrency", typeof(bool));
            InActive = AddField("InActive", typeof(bool));
            CashierFullName = AddExpressionField("CashierFullName", "(select R.TafsiliDesc from AccTafsili R where R.TafsiliId = TrhCashierCurrency.TafsiliId)", typeof(string));
        }

        /// <summary>The program's session, for the search boxes that ask with their filter text alone.</summary>
        private long ProgramSessionId
        {
            get { return FMiddleLayer.Sessions.GetAllSessions().Last().SessionId; }
        }

        /// <summary>Every currency, with what cashier AOwnerId (CashierID; 0 for a new cashier) holds of it: ticked (HasCurrency), cash, document and inactive, as MainTable.</summary>
        public DataTable ShowWithCurrency_Form(long SessionId, string AOwnerId, TMethodInfo MethodInfo, bool a1, bool a2)
        {
            DataTable dt = OpenQuery(SessionId, "select D.CashierCurrencyID, C.CurrencyID, C.CurrencyDesc, cast(isnull(D.HasCurrency, 0) as bit) as HasCurrency, cast(D.IsCash as bit) as IsCash, cast(D.IsDocument as bit) as IsDocument, cast(D.InActive as bit) as InActive from ComCurrency C left join TrhCashierCurrency D on (D.CurrencyID = C.CurrencyID and D.CashierID = @p0)", AOwnerId.ToInt(0));
            if (dt != null) FMainTable = dt;
            return dt;
        }

        /// <summary>The active rows, as a search box of the other side of a posting asks with its filter text.</summary>
        public DataTable GetDetailJohn(string Filter)
        {
            return SelectRows(ProgramSessionId, null, "isnull(TrhCashierCurrency.InActive, 0) = 0");
        }

        /// <summary>The active cash boxes' currencies, which cash vouchers name.</summary>
        public DataTable ShowForCashVoucher(long SessionId, PlaceInfo PlaceInfo)
        {
            return SelectRows(SessionId, null, "TrhCashierCurrency.IsCash = 1 and isnull(TrhCashierCurrency.InActive, 0) = 0");
        }

        /// <summary>The active cashiers' currencies that treasury documents may name.</summary>
        public DataTable ShowForDocumentVoucher(long SessionId, PlaceInfo PlaceInfo)
        {
            return SelectRows(SessionId, null, "TrhCashierCurrency.IsDocument = 1 and isnull(TrhCashierCurrency.InActive, 0) = 0");
        }
    
        /// <summary>The active cashiers' currencies, as the transfer document's cashier box asks with its text.</summary>
        public DataTable GetTrhCashierCurrency(Telerik.WinControls.UI.FilterDescriptor[] filters, string SearchText)
        {
            return GetDetailJohn(SearchText);
        }
    }
}
