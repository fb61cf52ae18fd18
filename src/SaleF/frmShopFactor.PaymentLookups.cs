/*
 * Holds the callbacks, lookup sources and row tests used by a sale form. Two callbacks store the
 * id of a newly created cash detail or bank record on the form. The nested PaymentInsertContext
 * callbacks later read those ids to insert a cash, bank or settlement payment for the current sale
 * header, so when a record is new its id callback has to run first. The lookup methods fetch data
 * tables for branch codes, banks, cities, customers and service goods using the form's session id.
 * RowSelectors gathers small tests and projections over data rows, grid columns and menu items,
 * next to static Func slots typed to match them.
 */
using eFormStat = BaseF2.frmMasterDetail.eFormStat;
namespace SaleF
{
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Types;

    public partial class frmShopFactor : BaseF2.frmBase
    {
        /// <summary>
        /// A callback in the operation-chain shape: a transaction, the sending operation and the
        /// next operation, with error text as an out value and a bool result. When the cash record
        /// is new it stores the new detail id in _NewCTDetailId, which InsertCashPayment reads, so
        /// it must run before that insert. In any other cash state it changes nothing and succeeds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool SetNewCashDetailId(object Trans, WelreVel.TOperation Sender, WelreVel.TOperation NextOp, out string ErrMess)
        {
            try
            {
                // An out parameter must be assigned on every path, so the message starts empty and
                // the catch overwrites it.
                ErrMess = "";
                if (this.CashStat == eFormStat.fsNew)
                {
                    // The new detail row is read back by the first operation's LastId. An empty
                    // result makes Rows[0] throw. That throw is caught below and reported through
                    // ErrMess with false, so an empty result fails the step rather than the form.
                    this._NewCTDetailId = Convert.ToInt32(this._Cash.ShowDetail(this.FData.SessionId, this._Cash.Operations[0].LastId).Rows[0][this._Cash.Detail.CTDetailID.GridFieldName]);
                }
                // Returns true both when the id was read and when the cash record was not new.
                return true;
            }
            catch (Exception exception)
            {
                // On failure _NewCTDetailId keeps whatever value it held before this call.
                ErrMess = exception.Message;
                return false;
            }
        }

        /// <summary>
        /// Unlike SetNewCashDetailId, this has no try/catch, so an exception here, such as a
        /// NullReferenceException from a null Sender, leaves the method instead of coming back
        /// through ErrMess. When the bank record is not new, _NewRPBankId is left unchanged and
        /// InsertBankPayment reads _Variz.RPBankID instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool SetNewRPBankId(object Trans, WelreVel.TOperation Sender, WelreVel.TOperation NextOp, out string ErrMess)
        {
            ErrMess = "";
            if (this.RPBankStat == eFormStat.fsNew)
            {
                // The id is taken from the operation passed in as Sender, not from a stored operation.
                // The chain must hand the bank insert operation to this callback.
                this._NewRPBankId = Sender.LastId;
            }
            return true;
        }

        /// <summary>
        /// Each lookup source takes a filter string and returns a DataTable fetched with the form's
        /// current session id.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable GetBranchCodes(string filterStr)
        {
            return this._BranchCode.ShowBranchCode(this.FData.SessionId, 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable GetBanks(string filterStr)
        {
            // Passes null and the form's _SerachBoxPlaceInfo, the same pair that GetCustomers
            // passes before its extra filter text.
            return this._ComBank.MainShowSelect(this.FData.SessionId, null, this._SerachBoxPlaceInfo);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable GetCities(string filterStr)
        {
            return this._ComLocation.ShwOnlyCities(this.FData.SessionId, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnAnyValueChanged(object sender, CustomControls.ChangedAnyValueEventArgs e)
        {
            // Any edit marks the document dirty and enables btnPaymentSave. No change ever clears the
            // flag here.
            this.IsDocumentChanged = true;
            this.btnPaymentSave.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable GetCustomers(string filterStr)
        {
            // The text of txtFactorDate narrows the customer list only when IsEffectSaleManRoad is
            // on. Otherwise an empty string is passed.
            return this._Customer.MainShowForSaleForms(this.FData.SessionId, null, this._SerachBoxPlaceInfo, this.FData.SysSetting.SaleSetting.IsEffectSaleManRoad ? this.txtFactorDate.Text : "");
        }

        /// <summary>
        /// Returns true only when the payment row's DocumentHeaderId column holds a value. Both a
        /// database null and a null read count as no header. SelectDocumentHeader reads the same
        /// column as a non-nullable int, so calling it on a row that fails this test throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool HasDocumentHeader(DataRow row)
        {
            if ((row.Field<object>(this._SaleTrhPayment.DocumentHeaderId.GridFieldName) != DBNull.Value) && (row.Field<object>(this._SaleTrhPayment.DocumentHeaderId.GridFieldName) != null))
            {
                return true;
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private DocumentHeaderItem SelectDocumentHeader(DataRow row)
        {
            return new DocumentHeaderItem(row.Field<int>(this._SaleTrhPayment.DocumentHeaderId.GridFieldName));
        }

        /// <summary>
        /// AddSubType 0 marks an addition and 1 a subtraction (see IsSubElement), so any other
        /// value matches neither test. Field&lt;int&gt; throws InvalidCastException if the column
        /// holds a database null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsAddElement(DataRow row)
        {
            return (row.Field<int>(this._ComAddElementValue.AddSubType.GridFieldName) == 0);
        }

        /// <summary>
        /// Reads the same Mab column as GetSubElementMab. A database null comes back as null rather
        /// than zero, so callers that sum these values must handle null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private decimal? GetAddElementMab(DataRow row)
        {
            return row.Field<decimal?>(this._ComAddElementValue.Mab.GridFieldName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsSubElement(DataRow row)
        {
            return (row.Field<int>(this._ComAddElementValue.AddSubType.GridFieldName) == 1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private decimal? GetSubElementMab(DataRow row)
        {
            return row.Field<decimal?>(this._ComAddElementValue.Mab.GridFieldName);
        }

        /// <summary>
        /// Delegates to GetServiceGoods with fixed arguments: nulls, false flags, 0 and an empty
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable GetAllServiceGoods(string filterStr)
        {
            return this.GetServiceGoods(null, false, 0, false, null, false, false, null, "");
        }

        /// <summary>
        /// True when the cell's column is bound to the detail's ServiceGoodsCode field. The
        /// comparison is exact and case-sensitive.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsServiceGoodsCodeCell(Janus.Windows.GridEX.GridEXCell cell)
        {
            return (cell.Column.DataMember == this._Main.Detail.ServiceGoodsCode.GridFieldName);
        }

        /// <summary>
        /// An immutable holder for one header id. The setter is private, so the value is fixed when
        /// the object is constructed.
        /// </summary>
        private sealed class DocumentHeaderItem
        {
            public DocumentHeaderItem(int headerId)
            {
                this.HeaderId = headerId;
            }

            public int HeaderId { get; private set; }
        }

        /// <summary>
        /// Wraps one nullable document price so that RowSelectors can project it in two steps, from
        /// row to item and from item to value.
        /// </summary>
        private sealed class DocumentPriceItem
        {
            public DocumentPriceItem(double? docPrice)
            {
                this.DocPrice = docPrice;
            }

            public double? DocPrice { get; private set; }
        }

        /// <summary>
        /// volume arrives already computed. SelectDetailAmounts builds it as Height times Width, so
        /// this class never sees the two sides.
        /// </summary>
        private sealed class DetailAmounts
        {
            public DetailAmounts(decimal? quantity, decimal? mab, decimal? volume, decimal? secquantity)
            {
                this.quantity = quantity;
                this.mab = mab;
                this.volume = volume;
                this.secquantity = secquantity;
            }

            public decimal? quantity { get; private set; }

            public decimal? mab { get; private set; }

            public decimal? volume { get; private set; }

            public decimal? secquantity { get; private set; }
        }

        /// <summary>
        /// Carries the form (Owner) and a rounding flag into three insert callbacks in the
        /// operation-chain shape. Owner must be set before any callback runs, or the first access
        /// throws NullReferenceException. Each callback leaves ErrMess empty and returns whatever
        /// InsertPaymentFoSale returns, and exceptions from that call are not caught here.
        /// </summary>
        private sealed class PaymentInsertContext
        {
            public frmShopFactor Owner;
            /// <summary>
            /// Passed unchanged as the last argument of every insert below.
            /// </summary>
            public bool IsRound;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool InsertCashPayment(object Trans, WelreVel.TOperation Sender, WelreVel.TOperation NextOp, out string ErrMess)
            {
                ErrMess = "";
                int saleHeaderId = 0;
                // Convert.ToInt32 turns a null SaleHeaderID into 0 and throws on a value it cannot
                // convert, such as DBNull.
                saleHeaderId = Convert.ToInt32(this.Owner._Main.SaleHeaderID.Value);
                return this.Owner._SaleTrhPayment.InsertPaymentFoSale(Trans, this.Owner.FData.SessionId, new int?(saleHeaderId), null, null, new int?((this.Owner.CashStat == eFormStat.fsNew) ? this.Owner._NewCTDetailId : this.Owner.dgDashboard.GetCurrentRow(false)[this.Owner._Cash.Detail.CTDetailID.GridFieldName].ToInt(0)), null, null, new double?(Convert.ToDouble(this.Owner.txtCashPrice.Value)), null, "از کدام صندوق پرداخت شده", this.Owner.txtFactorDate.Text, this.IsRound);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool InsertBankPayment(object Trans, WelreVel.TOperation Sender, WelreVel.TOperation NextOp, out string ErrMess)
            {
                ErrMess = "";
                int saleHeaderId = 0;
                saleHeaderId = Convert.ToInt32(this.Owner._Main.SaleHeaderID.Value);
                // Same shape as the cash insert, but the id goes in the bank position. A new bank
                // record uses _NewRPBankId, set earlier by SetNewRPBankId, and an existing one
                // uses _Variz.RPBankID.
                return this.Owner._SaleTrhPayment.InsertPaymentFoSale(Trans, this.Owner.FData.SessionId, new int?(saleHeaderId), null, new int?((this.Owner.RPBankStat == eFormStat.fsNew) ? this.Owner._NewRPBankId : this.Owner._Variz.RPBankID.Value.ToInt(0)), null, null, new double?(Convert.ToDouble(this.Owner.txtCashPrice.Value)), null, null, "از کدام صندوق پرداخت شده", this.Owner.txtFactorDate.Text, this.IsRound);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool InsertSettlementPayment(object Trans, WelreVel.TOperation Sender, WelreVel.TOperation NextOp, out string ErrMess)
            {
                ErrMess = "";
                int saleHeaderId = 0;
                saleHeaderId = Convert.ToInt32(this.Owner._Main.SaleHeaderID.Value);
                int headerId = Convert.ToInt32(this.Owner._Payment_DocumentHeaderId);
                double price = this.Owner.GetPrice();
                // A settlement payment is tied to the document saved (_Payment_DocumentHeaderId) instead of a cash
                // or bank id. Its amount comes from GetPrice(), not from the main amount
                // label used by the cash and bank inserts.
                return this.Owner._SaleTrhPayment.InsertPaymentFoSale(Trans, this.Owner.FData.SessionId, new int?(saleHeaderId), null, null, null, this.Owner._Payment_DocumentHeaderId, null, null, new double?(price), "ایجاد سند تسویه", this.Owner.txtFactorDate.Text, this.IsRound);
            }
        }

        [Serializable]
        private sealed partial class RowSelectors
        {
            /// <summary>
            /// A single shared instance whose methods match the signatures of the static Func slots
            /// below. Those slots cover DataRow filters and projections, column tests and menu-item
            /// tests.
            /// </summary>
            public static readonly frmShopFactor.RowSelectors Instance = new frmShopFactor.RowSelectors();
            public static Func<DataRow, bool> NotDeletedPaymentFilter;
            public static Func<DataRow, DocumentPriceItem> DocumentPriceSelector;
            public static Func<DocumentPriceItem, double?> DocumentPriceValueSelector;
            public static Func<DataRow, bool> NotDeletedDetailFilter;
            public static Func<DataRow, DetailAmounts> DetailAmountsSelector;
            public static Func<DetailAmounts, decimal?> QuantitySelector;
            public static Func<DetailAmounts, decimal?> MabSelector;
            public static Func<DetailAmounts, decimal?> VolumeSelector;
            public static Func<DetailAmounts, decimal?> SecQuantitySelector;
            public static Func<DataRow, bool> DeletedRowFilter;
            public static Func<CustomControls.ColumnInfo, bool> VisibleColumnFilter;
            public static Func<ToolStripItem, bool> MenuTag1Filter;
            public static Func<ToolStripItem, bool> MenuTag2Filter;
            public static Func<ToolStripItem, bool> MenuTag3Filter;
            public static Func<ToolStripItem, bool> MenuTag4Filter;
            public static Func<ToolStripItem, bool> MenuTag10Filter;
            public static Func<ToolStripItem, bool> MenuTag11Filter;
            public static Func<ToolStripItem, bool> MenuTag12Filter;
            public static Func<ToolStripItem, bool> MenuTag1FilterB;
            public static Func<ToolStripItem, bool> MenuTag2FilterB;
            public static Func<ToolStripItem, bool> MenuTag1FilterC;
            public static Func<ToolStripItem, bool> MenuTag2FilterC;
            public static Func<ToolStripItem, bool> MenuTag10FilterB;
            public static Func<ToolStripItem, bool> MenuTag10FilterC;
            public static Func<ToolStripItem, bool> MenuTag10FilterD;
            public static Func<ToolStripItem, bool> MenuTag11FilterB;
            public static Func<ToolStripItem, bool> MenuTag11FilterC;
            public static Func<ToolStripItem, bool> MenuTag12FilterB;
            public static Func<ToolStripItem, bool> MenuTag12FilterC;
            public static Func<ToolStripItem, bool> MenuTag3FilterB;
            public static Func<ToolStripItem, bool> MenuTag4FilterB;
            public static Func<ToolStripItem, bool> MenuTag3FilterC;
            public static Func<ToolStripItem, bool> MenuTag4FilterC;
            public static Func<ToolStripItem, bool> NewFactorPrintListFilter;
            public static Func<ToolStripItem, bool> NewFactorPrintFilter;
            public static Func<ToolStripItem, bool> NewReturnPrintFilter;
            public static Func<CustomControls.ColumnInfo, bool> PropertyColumnFilter;
            public static Func<DataRow, bool> CommonRowFilter;
            public static Func<DataRow, bool> SavingRecordFilter;
            public static Func<DataRow, bool> OpeningBalanceFilter;
            public static Func<DataRow, bool> PurchasePrizeFilter;
            public static Func<DataRow, bool> ExtraCommissionFilter;
            public static Func<DataRow, bool> RowFilter6;
            public static Func<DataRow, bool> RowFilter7;
            public static Func<DataRow, bool> RowFilter8;
            public static Func<DataRow, bool> RowFilter9;
            public static Func<DataRow, bool> RowFilter10;

            /// <summary>
            /// Keeps rows whose RowState is not Deleted. Reading a field of a deleted row throws
            /// DeletedRowInaccessibleException unless a row version is given, so a filter like this
            /// has to run before a field selector such as SelectDocumentPrice.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsPaymentRowNotDeleted(DataRow r) => 
                (r.RowState != DataRowState.Deleted);

            /// <summary>
            /// Reads DocumentPrice as double?. A database null gives null, so a later sum of these
            /// values can simply skip it.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DocumentPriceItem SelectDocumentPrice(DataRow r) => 
                new DocumentPriceItem(r.Field<double?>("DocumentPrice"));

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal double? GetDocumentPrice(DocumentPriceItem price) => 
                price.DocPrice;

            /// <summary>
            /// Applies the same RowState test as IsPaymentRowNotDeleted, in this case ahead of
            /// SelectDetailAmounts.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsDetailRowNotDeleted(DataRow r) => 
                (r.RowState != DataRowState.Deleted);

            /// <summary>
            /// Volume is Height times Width using lifted nullable multiplication. Height 2 and
            /// Width 3 give 6, while a null in either column gives null. GoodQuantity, MAB and
            /// SecQuantity are copied as read, with a database null becoming null.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DetailAmounts SelectDetailAmounts(DataRow r) => 
                new DetailAmounts(r.Field<decimal?>("GoodQuantity"), r.Field<decimal?>("MAB"), r.Field<decimal?>("Height") * r.Field<decimal?>("Width"), r.Field<decimal?>("SecQuantity"));

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal decimal? GetQuantity(DetailAmounts amounts) => 
                amounts.quantity;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal decimal? GetMab(DetailAmounts amounts) => 
                amounts.mab;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal decimal? GetVolume(DetailAmounts amounts) => 
                amounts.volume;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal decimal? GetSecQuantity(DetailAmounts amounts) => 
                amounts.secquantity;

            /// <summary>
            /// The reverse of the two not-deleted filters. It matches only rows marked Deleted,
            /// whose fields cannot be read without asking for the original version.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsRowDeleted(DataRow row) => 
                (row.RowState == DataRowState.Deleted);

            /// <summary>
            /// Returns the column's Visable flag unchanged.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsColumnVisible(CustomControls.ColumnInfo column) => 
                column.Visable;

            /// <summary>
            /// Each menu-item test converts the item's Tag with ToInt(0) and compares the result
            /// with a fixed number. The B, C and D variants apply the same test as their base. For
            /// example, IsMenuTag1, IsMenuTag1B and IsMenuTag1C all match an item whose Tag is 1.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsMenuTag1(ToolStripItem item) => 
                (item.Tag.ToInt(0) == 1);

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsMenuTag2(ToolStripItem item) => 
                (item.Tag.ToInt(0) == 2);

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsMenuTag3(ToolStripItem item) => 
                (item.Tag.ToInt(0) == 3);

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsMenuTag4(ToolStripItem item) => 
                (item.Tag.ToInt(0) == 4);

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsMenuTag10(ToolStripItem item) => 
                (item.Tag.ToInt(0) == 10);

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsMenuTag11(ToolStripItem item) => 
                (item.Tag.ToInt(0) == 11);

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsMenuTag12(ToolStripItem item) => 
                (item.Tag.ToInt(0) == 12);

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsMenuTag1B(ToolStripItem item) => 
                (item.Tag.ToInt(0) == 1);

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsMenuTag2B(ToolStripItem item) => 
                (item.Tag.ToInt(0) == 2);

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsMenuTag1C(ToolStripItem item) => 
                (item.Tag.ToInt(0) == 1);

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsMenuTag2C(ToolStripItem item) => 
                (item.Tag.ToInt(0) == 2);

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsMenuTag10B(ToolStripItem item) => 
                (item.Tag.ToInt(0) == 10);

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsMenuTag10C(ToolStripItem item) => 
                (item.Tag.ToInt(0) == 10);

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsMenuTag10D(ToolStripItem item) => 
                (item.Tag.ToInt(0) == 10);

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsMenuTag11B(ToolStripItem item) => 
                (item.Tag.ToInt(0) == 11);

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsMenuTag11C(ToolStripItem item) => 
                (item.Tag.ToInt(0) == 11);

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsMenuTag12B(ToolStripItem item) => 
                (item.Tag.ToInt(0) == 12);

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsMenuTag12C(ToolStripItem item) => 
                (item.Tag.ToInt(0) == 12);

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsMenuTag3B(ToolStripItem item) => 
                (item.Tag.ToInt(0) == 3);

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsMenuTag4B(ToolStripItem item) => 
                (item.Tag.ToInt(0) == 4);

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsMenuTag3C(ToolStripItem item) => 
                (item.Tag.ToInt(0) == 3);

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsMenuTag4C(ToolStripItem item) => 
                (item.Tag.ToInt(0) == 4);

            /// <summary>
            /// The print-item tests match ToolStripItem.Name exactly against fixed text, so
            /// renaming a menu item changes whether it matches.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsNewFactorPrintListItem(ToolStripItem item) => 
                (item.Name == "فاکتور جدید+لیست چاپ");

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsNewFactorPrintItem(ToolStripItem item) => 
                (item.Name == "فاکتور جدید+چاپ");

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsNewReturnPrintItem(ToolStripItem item) => 
                (item.Name == "برگشت از فروش جدید+چاپ");

            /// <summary>
            /// False for a null InfoTag, because an is test on null always fails.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsPropertyColumn(CustomControls.ColumnInfo column) => 
                (column.InfoTag is Types.PropertyInfp);

            /// <summary>
            /// A row counts as common when its IsCommon value converts through ToInt(0) to an
            /// integer above zero.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsCommonRow(DataRow row) => 
                (row.Field<object>("IsCommon").ToInt(0) > 0);

            /// <summary>
            /// The name tests compare the name column with fixed text using ordinal, case-sensitive
            /// string equality. A database null reads as null and matches none of them.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsSavingRecord(DataRow row) => 
                (row.Field<string>("name") == "رکورد پس انداز");

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsOpeningBalance(DataRow row) => 
                (row.Field<string>("name") == "مانده اول دوره");

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsPurchasePrize(DataRow row) => 
                (row.Field<string>("name") == "جایزه خرید");

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsExtraCommission(DataRow row) => 
                (row.Field<string>("name") == "پرداخت کارمزد بالاتر از جدول پورسانت");
        }
    }
}
