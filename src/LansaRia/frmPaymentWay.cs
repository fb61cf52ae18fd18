/*
 * Edits the payment-way rows of one voucher header in a grid, in one of four document modes chosen
 * by eDocStatShow. The constructor wires five hidden search boxes as cell editors: one picks the
 * RPWay account, and four pick tafsili levels 0 to 3 keyed on the current row's DetAccountId. It
 * then loads rows with the mode-specific TrhPaymentWay getter in GetData, defines the grid columns
 * and binds the bottom description boxes. On Load, ShowDocPrice totals the document amount from a
 * copy of the caller's detail table, and SumRials subtracts the grid's Price sum from it to fill
 * the remain box. Any grid edit sets ChangeAnyValue, which enables Save; Save converts the changed
 * rows with CreateDataTable, sends them with a mode code, and either reloads or shows the returned
 * errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataApp;
using BaseOperationClass.Common;
using BaseOperationClass.Trh;
using System.Data;
using BaseOperationClass.System;
using BaseOperationClass.Accounting;
using BaseF2;
using BaseOperationClass;
using CustomControls;
using Janus.Windows.UI.Dock;
using System.ComponentModel;
using Janus.Windows.GridEX;
using Types;
using Janus.Windows.UI.CommandBars;

namespace LansaRia
{
    /// <summary>
    /// Inherits FData (session id, middle layer, message center), _SerachBoxPlaceInfo, FFormInfo
    /// and CreateClass from frmBase; every server call here goes through FData.MiddleLayer with
    /// FData.SessionId.
    /// </summary>
    public class frmPaymentWay : frmBase
    {
        /// <summary>
        /// Mode chosen by the caller; it picks the load method in GetData, the amount column in
        /// ShowDocPrice and the numeric mode code Save sends.
        /// </summary>
        protected eDocStatShow FDocStatShow;
        protected int FVoucherHeaderId;
        /// <summary>
        /// Private copy of the caller's detail rows, read only by ShowDocPrice to compute the
        /// document amount.
        /// </summary>
        protected DataTable FDetVoucher;

        /// <summary>
        /// Backing flag read directly by the cmdPayment branch, so payment is refused while unsaved
        /// edits exist.
        /// </summary>
        protected bool _ChangeAnyValue = false;
        /// <summary>
        /// The setter keeps cmdSave enabled exactly while the flag is true; the grid's
        /// ChangedAnyValue event and the staff insert set it, and a successful Save clears it.
        /// </summary>
        protected bool ChangeAnyValue
        {
            get { return _ChangeAnyValue; }
            set
            {
                _ChangeAnyValue = value;
                this.cmdSave.Enabled = this._ChangeAnyValue ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False;
            }
        }

        /// <summary>
        /// Passed to IsTrhPayment_Stf to decide whether cmdInsertFromStf is shown, and to the staff
        /// selection form.
        /// </summary>
        protected int _RpWayId;

        /// <summary>
        /// Added to the detail total in ShowDocPrice only in DocumentHeader and RecPayOrder modes;
        /// stays zero unless the eight-argument constructor is used.
        /// </summary>
        private Decimal _RPMab;
        private Decimal _CashMab;
        protected int _VoucherTypeId;

        /// <summary>
        /// Supplies the grid field names for every payment-way column and performs the load, save
        /// and error reporting; the report form receives this same instance.
        /// </summary>
        private TrhPaymentWay _PaymentWay;
        /// <summary>
        /// Backs SearchBox4, the account picker, and names the lookup fields the hidden RPWay
        /// columns map to.
        /// </summary>
        private TrhRPWay _RPWay;
        /// <summary>
        /// One AccTafsili instance per search box, so each of the four tafsili pickers keeps its
        /// own grid setup and key field.
        /// </summary>
        private AccTafsili _TafsiliTaf;
        private AccTafsili _TafsiliFifth;
        private AccTafsili _TafsiliSixth;
        private AccTafsili _TafsiliSeventh;
        /// <summary>
        /// Replaced with a fresh TMethodInfo on every GridSelect call before being passed to
        /// MainShowSelect.
        /// </summary>
        private BaseOperationClass.TBaseOperation.TMethodInfo GetDataMethod;

        /// <summary>
        /// Save sends (int)value + 1, so the declared order of these members is part of the
        /// contract with SaveChange; reordering them changes the code sent.
        /// </summary>
        public enum eDocStatShow
        {
            CheckIssuance, // صدور چک
            DocumentHeader, // سند دریافت و پرداخت
            RPBank, // بانکداری
            RecPayOrder, // فرمان واریز
        }

        /// <summary>
        /// Builds the controls only; no data is loaded, no lookups or events are wired and
        /// FData-dependent fields stay null.
        /// </summary>
        public frmPaymentWay()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here: lookups and search boxes are configured before GetData, the grid is
        /// bound before its columns are defined, and ShowColumn runs after CreateGridColumn.
        /// </summary>
        public frmPaymentWay(TData AData, eDocStatShow DocStatShow, int VoucherHeaderId, DataTable DetailVoucher, int VoucherTypeId, int RpWayId)
            : base(AData)
        {
            InitializeComponent();
            // The insert-from-reference command is offered only in RecPayOrder mode.
            this.cmdInsertFromRefer.Visible = DocStatShow == eDocStatShow.RecPayOrder ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False;
            FDocStatShow = DocStatShow;
            FVoucherHeaderId = VoucherHeaderId;
            _VoucherTypeId = VoucherTypeId;
            // DataTable.Copy duplicates schema and rows, so later changes to the caller's table do
            // not change the amount shown here.
            this.FDetVoucher = DetailVoucher.Copy();
            this._RpWayId = RpWayId;

            // Set on all five search boxes before their lookups are wired.
            SearchBox4.ReOpenDataTable = true;
            SearchBox3.ReOpenDataTable = true;
            SearchBox2.ReOpenDataTable = true;
            SearchBox1.ReOpenDataTable = true;
            SearchBox0.ReOpenDataTable = true;

            _PaymentWay = new TrhPaymentWay(FData.MiddleLayer);
            _RPWay = new TrhRPWay(FData.MiddleLayer);
            _TafsiliTaf = new AccTafsili(FData.MiddleLayer);
            _TafsiliFifth = new AccTafsili(FData.MiddleLayer);
            _TafsiliSixth = new AccTafsili(FData.MiddleLayer);
            _TafsiliSeventh = new AccTafsili(FData.MiddleLayer);

            // The search text argument is ignored; GridSelect returns the full RPWay list for the
            // account column.
            SearchBox4.MethodGetData += delegate(string a)
            {
                return GridSelect();
            };
            SearchBox4.SetDataGrid = _RPWay.SetDataGrid1;
            SearchBox4.KeyFieldName = _RPWay.KeyFieldName;
            SearchBox4.Desc1FieldName = _RPWay.RPWayCode.GridFieldName;
            SearchBox4.Desc2FieldName = _RPWay.RPWayDesc.GridFieldName;

            SearchBox3.MethodGetData += delegate(string a)
            {
                // DetAccountId is read from the grid's current row each time the box opens, not
                // when the handler is attached; a missing value becomes 0 via ToInt(0). The level
                // argument is 0 here and 1, 2, 3 for SearchBox2, SearchBox1 and SearchBox0.
                return _TafsiliTaf.ShowMoeenTafsili(FData.SessionId, (stringGridEX.stringGrid["DetAccountId"].Value).ToInt(0), 0, null, _SerachBoxPlaceInfo);
            };
            SearchBox3.SetDataGrid = _TafsiliTaf.SetDataGrid1;
            SearchBox3.KeyFieldName = _TafsiliTaf.KeyFieldName;
            SearchBox3.Desc1FieldName = _TafsiliTaf.TafsiliCode.GridFieldName;
            SearchBox3.Desc2FieldName = _TafsiliTaf.TafsiliDesc.GridFieldName;

            SearchBox2.MethodGetData += delegate(string a)
            {
                return _TafsiliFifth.ShowMoeenTafsili(FData.SessionId, stringGridEX.stringGrid["DetAccountId"].Value.ToInt(0), 1, null, _SerachBoxPlaceInfo);
            };
            SearchBox2.SetDataGrid = _TafsiliFifth.SetDataGrid1;
            SearchBox2.KeyFieldName = _TafsiliFifth.KeyFieldName;
            SearchBox2.Desc1FieldName = _TafsiliFifth.TafsiliCode.GridFieldName;
            SearchBox2.Desc2FieldName = _TafsiliFifth.TafsiliDesc.GridFieldName;

            SearchBox1.MethodGetData += delegate(string a)
            {
                return _TafsiliSixth.ShowMoeenTafsili(FData.SessionId, stringGridEX.stringGrid["DetAccountId"].Value.ToInt(0), 2, null, _SerachBoxPlaceInfo);
            };
            SearchBox1.SetDataGrid = _TafsiliSixth.SetDataGrid1;
            SearchBox1.KeyFieldName = _TafsiliSixth.KeyFieldName;
            SearchBox1.Desc1FieldName = _TafsiliSixth.TafsiliCode.GridFieldName;
            SearchBox1.Desc2FieldName = _TafsiliSixth.TafsiliDesc.GridFieldName;

            SearchBox0.MethodGetData += delegate(string a)
            {
                return _TafsiliSeventh.ShowMoeenTafsili(FData.SessionId, stringGridEX.stringGrid["DetAccountId"].Value.ToInt(0), 3, null, _SerachBoxPlaceInfo);
            };
            SearchBox0.SetDataGrid = _TafsiliSeventh.SetDataGrid1;
            SearchBox0.KeyFieldName = _TafsiliSeventh.KeyFieldName;
            SearchBox0.Desc1FieldName = _TafsiliSeventh.TafsiliCode.GridFieldName;
            SearchBox0.Desc2FieldName = _TafsiliSeventh.TafsiliDesc.GridFieldName;

            // Loads rows into _PaymentWay.MainTable and binds the grid and description boxes; the
            // change handlers below are attached only after this.
            GetData();

            #region "Events"
            // Any cell change marks the form dirty, which enables cmdSave through the property
            // setter.
            stringGridEX.stringGrid.ChangedAnyValue += delegate(object a, ChangedAnyValueEventArgs e)
            {
                ChangeAnyValue = true;
            };

            // Recomputes the sum and remain whenever the current cell moves, so edited prices show
            // up in the totals.
            stringGridEX.GridCurrentCellChanged += delegate(object a, EventArgs e)
            {
                SumRials();
            };

            // Each row entered gets its level columns switched between search box and "---"
            // placeholder according to that row's Has* flags.
            stringGridEX.RowChanged += delegate
            {
                ReadOnlyRowColumn(stringGridEX.stringGrid.GetCurrentRow());
            };

            // SearchBox4's column lists the Has* columns as related, so a new account pick can
            // change the flags; the level columns are re-evaluated right after the pick.
            stringGridEX.stringGrid.SelectedBox += delegate(object a, SelectedBoxEventArgs e)
            {
                if (e.Type == SelectedBoxEventArgs.eType.SearchBox)
                    if (e.SearchBox == this.SearchBox4)
                    {
                        ReadOnlyRowColumn(stringGridEX.stringGrid.GetCurrentRow());
                    }
            };
            #endregion
            // Column definitions are added after the data source is bound, and ShowColumn is
            // applied once they exist.
            CreateGridColumn();
            stringGridEX.stringGrid.ShowColumn(StringGrid.eShowColumnType.None);

            // txtDocPrice is filled later by the Load handler, so at this point only the sum box
            // gets a value from this call.
            SumRials();

            // The error area stays hidden until a Save fails and SaveChange returns an error
            // table.
            splitterError.Visible = false;
            ErrorGrid.Visible = false;
            CreateErrorGridColumn();

            // The helper is disposed right after the single visibility check for this RpWayId.
            using (ComAccVoucherDesc comAccVoucherDesc = new ComAccVoucherDesc(FData.MiddleLayer))
            {
                cmdInsertFromStf.Visible = comAccVoucherDesc.IsTrhPayment_Stf(FData.SessionId, this._RpWayId) ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False;
            }
        }

        public frmPaymentWay(TData AData, eDocStatShow DocStatShow, int VoucherHeaderId, DataTable DetailVoucher, int VoucherTypeId, int RpWayId, Decimal RPMab, Decimal CashMab)
            : this(AData, DocStatShow, VoucherHeaderId, DetailVoucher, VoucherTypeId, RpWayId)
        {
            // These are assigned after the chained constructor has run completely, and
            // ShowDocPrice reads them on Load, so they are included in the document amount.
            _RPMab = RPMab;
            _CashMab = CashMab;
        }

        void frmPaymentWay_Load(object sender, EventArgs e)
        {
            // Runs after every constructor has finished, so both optional amounts are already set.
            ShowDocPrice();
        }

        /// <summary>
        /// Picks the amount column by mode and sums it over the copied detail rows; Sum over
        /// nullable values skips nulls and yields 0 for no rows. A wrong column name or type makes
        /// Field throw, which is caught and reported while the box keeps its previous text.
        /// </summary>
        private void ShowDocPrice()
        {
            try
            {
                Decimal? rpAmount;
                switch (FDocStatShow)
                {
                    case eDocStatShow.CheckIssuance:
                        // CheckIssuance sums mt_check_price as decimal; no extra amounts are added
                        // in this mode.
                        var item = FDetVoucher.Rows.Cast<DataRow>().Select(r => new { DocPrice = r.Field<decimal?>("mt_check_price") }).ToList()
                                    .Sum(a => a.DocPrice);
                        this.txtDocPrice.Text = item.ToString();
                        break;
                    case eDocStatShow.DocumentHeader:
                    case eDocStatShow.RecPayOrder:
                        var item1 = FDetVoucher.Rows.Cast<DataRow>().Select(r => new { DocPrice = r.Field<decimal?>("DocPrice") }).ToList()
                                .Sum(a => a.DocPrice);
                        // Example: DocPrice values 1000, 2500 and null with _CashMab 300 and
                        // _RPMab 200 give 3500 + 300 + 200 = 4000.
                        rpAmount = item1 + _CashMab + _RPMab;
                        this.txtDocPrice.Text = rpAmount.ToString();
                        break;
                    case eDocStatShow.RPBank:
                        // RPBank reads mb_row_litter as a nullable Int64, so the column must hold
                        // long values for Field to succeed.
                        var item2 = FDetVoucher.Rows.Cast<DataRow>().Select(r => new { DocPrice = r.Field<Int64?>("mb_row_litter") }).ToList()
                                .Sum(a => a.DocPrice);
                        rpAmount = item2;
                        this.txtDocPrice.Text = rpAmount.ToString();
                        break;
                }
            }
            catch (Exception Err)
            {
                FData.MiddleLayer.MessageCenter.ShowError(Err.Message, DateTime.Now, 0, "317", false);
                return;
            }
        }

        /// <summary>
        /// Hidden columns carry ids and flags; each visible code column is a SearchBox whose
        /// RelatedColumn list names the hidden columns that take values from the same pick, and
        /// ShowField names the matching field of the lookup class.
        /// </summary>
        public void CreateGridColumn()
        {
            #region "Added Hide Column"
            ColumnInfo cin = new ColumnInfo(_PaymentWay.PaymentWayId.GridFieldName);
            cin.Visable = false;
            stringGridEX.stringGrid.ColInfo.Add(cin);

            // Hidden RPWayId column tied to the RPWay lookup's id field; cmdPayment requires it
            // before opening a payment.
            cin = new ColumnInfo(_PaymentWay.RPWayId.GridFieldName);
            cin.Visable = false;
            cin.ShowField = _RPWay.RPWayId.GridFieldName;
            stringGridEX.stringGrid.ColInfo.Add(cin);
            #endregion

            #region "Added Ro2yeh"
            // The account code is the only picker the user can edit directly; one pick fills the
            // RPWay id, description, the four Has* flags and AccountId together.
            cin = new ColumnInfo(_PaymentWay.AccountFullCode.GridFieldName, _PaymentWay.AccountFullCode.Caption, _PaymentWay.AccountFullCode.Width);
            cin.Visable = true;
            cin.ColumnType = ColumnInfo.eColumnType.SearchBox;
            cin.SearchBox = SearchBox4;
            cin.RelatedColumn.AddRange(new string[] {
                                                        _PaymentWay.RPWayId.GridFieldName,   
                                                        _PaymentWay.AccountDesc.GridFieldName,
                                                        _PaymentWay.HasTafsili.GridFieldName,
                                                        _PaymentWay.HasFifth .GridFieldName,
                                                        _PaymentWay.HasSixth .GridFieldName,
                                                        _PaymentWay.HasSeventh.GridFieldName,
                                                        _PaymentWay.AccountId.GridFieldName,
                                                        });
            stringGridEX.stringGrid.ColInfo.Add(cin);

            // Read-only text column showing the RPWay description picked through SearchBox4.
            cin = new ColumnInfo(_PaymentWay.AccountDesc.GridFieldName, _PaymentWay.AccountDesc.Caption, _PaymentWay.AccountDesc.Width);
            cin.Visable = true;
            cin.ReadOnly = true;
            cin.ColumnType = ColumnInfo.eColumnType.TextBox;
            cin.ShowField = _RPWay.RPWayDesc.GridFieldName;
            stringGridEX.stringGrid.ColInfo.Add(cin);
            #endregion

            #region "Added Bank Account"
            // Hidden id columns like this one are what CreateDataTable sends on save; the visible
            // code columns are for display and picking.
            cin = new ColumnInfo(_PaymentWay.TafsiliId.GridFieldName);
            cin.Visable = false;
            cin.ShowField = _TafsiliTaf.TafsiliId.GridFieldName;
            stringGridEX.stringGrid.ColInfo.Add(cin);

            // Level code columns are declared as read-only search boxes; ReadOnlyRowColumn
            // switches their type per row between SearchBox and TextBox.
            cin = new ColumnInfo(_PaymentWay.TafCode.GridFieldName, _PaymentWay.TafCode.Caption, _PaymentWay.TafCode.Width);
            cin.Visable = true;
            cin.ReadOnly = true;
            cin.ColumnType = ColumnInfo.eColumnType.SearchBox;
            cin.SearchBox = SearchBox3;
            cin.RelatedColumn.AddRange(new string[] { _PaymentWay.TafsiliId.GridFieldName, _PaymentWay.TafDesc.GridFieldName });
            stringGridEX.stringGrid.ColInfo.Add(cin);

            cin = new ColumnInfo(_PaymentWay.TafDesc.GridFieldName);
            cin.Visable = false;
            cin.ShowField = _TafsiliTaf.TafsiliDesc.GridFieldName;
            stringGridEX.stringGrid.ColInfo.Add(cin);

            cin = new ColumnInfo(_PaymentWay.FifthId.GridFieldName);
            cin.Visable = false;
            cin.ShowField = _TafsiliFifth.TafsiliId.GridFieldName;
            stringGridEX.stringGrid.ColInfo.Add(cin);

            cin = new ColumnInfo(_PaymentWay.FifthCode.GridFieldName, _PaymentWay.FifthCode.Caption, _PaymentWay.FifthCode.Width);
            cin.Visable = true;
            cin.ReadOnly = true;
            cin.ColumnType = ColumnInfo.eColumnType.SearchBox;
            cin.SearchBox = SearchBox2;
            cin.RelatedColumn.AddRange(new string[] { _PaymentWay.FifthId.GridFieldName, _PaymentWay.FifthDesc.GridFieldName });
            stringGridEX.stringGrid.ColInfo.Add(cin);

            cin = new ColumnInfo(_PaymentWay.FifthDesc.GridFieldName);
            cin.Visable = false;
            cin.ShowField = _TafsiliTaf.TafsiliDesc.GridFieldName;
            stringGridEX.stringGrid.ColInfo.Add(cin);

            cin = new ColumnInfo(_PaymentWay.SixthId.GridFieldName);
            cin.Visable = false;
            cin.ShowField = _TafsiliSixth.TafsiliId.GridFieldName;
            stringGridEX.stringGrid.ColInfo.Add(cin);

            cin = new ColumnInfo(_PaymentWay.SixthCode.GridFieldName, _PaymentWay.SixthCode.Caption, _PaymentWay.SixthCode.Width);
            cin.Visable = true;
            cin.ReadOnly = true;
            cin.ColumnType = ColumnInfo.eColumnType.SearchBox;
            cin.SearchBox = SearchBox1;
            cin.RelatedColumn.AddRange(new string[] { _PaymentWay.SixthId.GridFieldName, _PaymentWay.SixthDesc.GridFieldName });
            stringGridEX.stringGrid.ColInfo.Add(cin);

            cin = new ColumnInfo(_PaymentWay.SixthDesc.GridFieldName);
            cin.Visable = false;
            cin.ShowField = _TafsiliTaf.TafsiliDesc.GridFieldName;
            stringGridEX.stringGrid.ColInfo.Add(cin);

            cin = new ColumnInfo(_PaymentWay.SeventhId.GridFieldName);
            cin.Visable = false;
            cin.ShowField = _TafsiliSeventh.TafsiliId.GridFieldName;
            stringGridEX.stringGrid.ColInfo.Add(cin);

            cin = new ColumnInfo(_PaymentWay.SeventhCode.GridFieldName, _PaymentWay.SeventhCode.Caption, _PaymentWay.SeventhCode.Width);
            cin.Visable = true;
            cin.ReadOnly = true;
            cin.ColumnType = ColumnInfo.eColumnType.SearchBox;
            cin.SearchBox = SearchBox0;
            cin.RelatedColumn.AddRange(new string[] { _PaymentWay.SeventhId.GridFieldName, _PaymentWay.SeventhDesc.GridFieldName });
            stringGridEX.stringGrid.ColInfo.Add(cin);

            cin = new ColumnInfo(_PaymentWay.SeventhDesc.GridFieldName);
            cin.Visable = false;
            cin.ShowField = _TafsiliTaf.TafsiliDesc.GridFieldName;
            stringGridEX.stringGrid.ColInfo.Add(cin);
            #endregion

            #region "Added Cost "
            // The numeric, currency-formatted amount column, editable by the user; CreateDataTable
            // sends it as mt_checkPrice.
            cin = new ColumnInfo(_PaymentWay.Mab.GridFieldName, _PaymentWay.Mab.Caption, _PaymentWay.Mab.Width);
            cin.Visable = true;
            cin.ReadOnly = false;
            cin.ColumnType = ColumnInfo.eColumnType.NumericBox;
            cin.IsCurrency = true;
            stringGridEX.stringGrid.ColInfo.Add(cin);
            #endregion

            #region "Added Info"
            // Free-text description, editable; saved as mt_iCheckNo.
            cin = new ColumnInfo(_PaymentWay.PaymentWayDesc.GridFieldName, _PaymentWay.PaymentWayDesc.Caption, _PaymentWay.PaymentWayDesc.Width);
            cin.Visable = true;
            cin.ReadOnly = false;
            cin.ColumnType = ColumnInfo.eColumnType.TextBox;
            stringGridEX.stringGrid.ColInfo.Add(cin);
            #endregion

            #region "Added Hide Column"
            // Hidden Has* flags filled from the RPWay pick; ReadOnlyRowColumn casts them to bool
            // and treats DBNull as false.
            cin = new ColumnInfo(_PaymentWay.HasTafsili.GridFieldName, _PaymentWay.HasTafsili.Caption, _PaymentWay.HasTafsili.Width);
            cin.ColumnType = ColumnInfo.eColumnType.TextBox;
            cin.IsCurrency = false;
            cin.Visable = false;
            cin.ReadOnly = true;
            cin.ShowField = _RPWay.HasTafsili.GridFieldName;
            stringGridEX.stringGrid.ColInfo.Add(cin);

            cin = new ColumnInfo(_PaymentWay.HasFifth.GridFieldName, _PaymentWay.HasFifth.Caption, _PaymentWay.HasFifth.Width);
            cin.ColumnType = ColumnInfo.eColumnType.TextBox;
            cin.IsCurrency = false;
            cin.Visable = false;
            cin.ReadOnly = true;
            cin.ShowField = _RPWay.HasFifth.GridFieldName;
            stringGridEX.stringGrid.ColInfo.Add(cin);

            cin = new ColumnInfo(_PaymentWay.HasSixth.GridFieldName, _PaymentWay.HasSixth.Caption, _PaymentWay.HasSixth.Width);
            cin.ColumnType = ColumnInfo.eColumnType.TextBox;
            cin.IsCurrency = false;
            cin.Visable = false;
            cin.ReadOnly = true;
            cin.ShowField = _RPWay.HasSixth.GridFieldName;
            stringGridEX.stringGrid.ColInfo.Add(cin);

            cin = new ColumnInfo(_PaymentWay.HasSeventh.GridFieldName, _PaymentWay.HasSeventh.Caption, _PaymentWay.HasSeventh.Width);
            cin.ColumnType = ColumnInfo.eColumnType.TextBox;
            cin.IsCurrency = false;
            cin.Visable = false;
            cin.ReadOnly = true;
            cin.ShowField = _RPWay.HasSeventh.GridFieldName;
            stringGridEX.stringGrid.ColInfo.Add(cin);

            // Added under the literal name AccountId rather than through a GridFieldName property,
            // with ShowField tied to the RPWay lookup's AccountId.
            cin = new ColumnInfo("AccountId", "شناسه حساب", 50);
            cin.ColumnType = ColumnInfo.eColumnType.NumericBox;
            cin.IsCurrency = false;
            cin.Visable = false;
            cin.ReadOnly = true;
            cin.ShowField = _RPWay.AccountId.GridFieldName;
            stringGridEX.stringGrid.ColInfo.Add(cin);
            #endregion
        }

        /// <summary>
        /// Called at construction and again after each successful save, so the grid always shows
        /// the server's saved rows for this header.
        /// </summary>
        private void GetData()
        {
            switch (FDocStatShow)
            {
                case eDocStatShow.CheckIssuance:
                    _PaymentWay.GetCheckIssuancePaymentWay(FData.SessionId, FVoucherHeaderId);
                    break;
                case eDocStatShow.DocumentHeader:
                    _PaymentWay.GetDocumentPaymentWay(FData.SessionId, FVoucherHeaderId);
                    break;
                case eDocStatShow.RPBank:
                    _PaymentWay.GetRPBankPaymentWay(FData.SessionId, FVoucherHeaderId);
                    break;
                case eDocStatShow.RecPayOrder:
                    _PaymentWay.GetRecPayOrderPaymentWay(FData.SessionId, FVoucherHeaderId);
                    break;
            }
            // The grid is bound to _PaymentWay.MainTable itself, so edits in the grid change that
            // table, which the report form also sees through _PaymentWay.
            stringGridEX.stringGrid.DataSource = _PaymentWay.MainTable;
            // The description boxes are rebound to the new source, which keeps them in step with
            // the grid's current row.
            BindingData(stringGridEX.stringGrid.DataSource);
        }

        /// <summary>
        /// Sums the Price column of the grid's table into txtSumPrice, then sets txtRemain to the
        /// document amount minus that sum.
        /// </summary>
        private void SumRials()
        {
            try
            {
                // Compute returns DBNull for a table with no rows, which turns into an empty sum
                // text; any failure is reported and the method goes on with whatever text the box
                // already holds.
                this.txtSumPrice.Text = ((stringGridEX.stringGrid.DataSource as DataTable).Compute("SUM(Price)", "")).ToString();
            }
            catch (Exception err)
            {
                FData.MiddleLayer.MessageCenter.ShowError(err.Message, DateTime.Now, 0, "684", false);
            }
            // Commas are stripped from both texts before they are parsed as Int64.
            string s = txtDocPrice.Text.Replace(",", "");
            string h = txtSumPrice.Text.Replace(",", "");
            // Example: "5,000" and "3,200" give remain 1800. With an empty sum the remain copies
            // the document amount; with an empty document amount txtRemain is left unchanged.
            if (this.txtDocPrice.Text != "" && this.txtSumPrice.Text != "")
            {
                this.txtRemain.Text = (System.Convert.ToInt64(s) - System.Convert.ToInt64(h)).ToString();
            }
            else if (this.txtDocPrice.Text != "" && this.txtSumPrice.Text == "")
                this.txtRemain.Text = this.txtDocPrice.Text;
        }

        /// <summary>
        /// Lookup source for SearchBox4; returns the RPWay list as a DataTable.
        /// </summary>
        private DataTable GridSelect()
        {
            GetDataMethod = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            return _RPWay.MainShowSelect(FData.SessionId, GetDataMethod, _SerachBoxPlaceInfo);
        }

        /// <summary>
        /// Each description box is bound to one field of the grid's source; an existing binding is
        /// removed first because WinForms refuses a second binding to the same Text property, which
        /// would otherwise happen on every reload.
        /// </summary>
        private void BindingData(object ADataSource)
        {
            #region "Binding"
            if (this.txtAccountDesc.DataBindings.Count > 0)
            {
                this.txtAccountDesc.DataBindings.Remove(this.txtAccountDesc.DataBindings[0]);
            }

            if (this.txtTafDesc.DataBindings.Count > 0)
            {
                this.txtTafDesc.DataBindings.Remove(this.txtTafDesc.DataBindings[0]);
            }

            if (this.txtFifthDesc.DataBindings.Count > 0)
            {
                this.txtFifthDesc.DataBindings.Remove(this.txtFifthDesc.DataBindings[0]);
            }

            if (this.txtSixthDesc.DataBindings.Count > 0)
            {
                this.txtSixthDesc.DataBindings.Remove(this.txtSixthDesc.DataBindings[0]);
            }

            if (this.txtSeventhDesc.DataBindings.Count > 0)
            {
                this.txtSeventhDesc.DataBindings.Remove(this.txtSeventhDesc.DataBindings[0]);
            }

            this.txtAccountDesc.DataBindings.Add(new Binding("Text", ADataSource, _PaymentWay.AccountDesc.GridFieldName));
            this.txtTafDesc.DataBindings.Add(new Binding("Text", ADataSource, _PaymentWay.TafDesc.GridFieldName));
            this.txtFifthDesc.DataBindings.Add(new Binding("Text", ADataSource, _PaymentWay.FifthDesc.GridFieldName));
            this.txtSixthDesc.DataBindings.Add(new Binding("Text", ADataSource, _PaymentWay.SixthDesc.GridFieldName));
            this.txtSeventhDesc.DataBindings.Add(new Binding("Text", ADataSource, _PaymentWay.SeventhDesc.GridFieldName));
            #endregion
        }

        /// <summary>
        /// Maps changed grid rows to the column layout SaveChange receives, with fixed names and
        /// types and defaults for missing values; rowstat and rownum must exist in the input and
        /// are copied unchanged.
        /// </summary>
        private DataTable CreateDataTable(DataTable dtInput)
        {
            // Each anonymous property takes one source column; the trailing comments on the column
            // definitions below give the source field for each target name.
            var query = dtInput.AsEnumerable().Select(r => new
                            {
                                mb_iName = r[_PaymentWay.PaymentWayId.GridFieldName],
                                md = r[_PaymentWay.RPWayId.GridFieldName],
                                mi_iOneId = r[_PaymentWay.TafsiliId.GridFieldName],
                                mb_iRow = r[_PaymentWay.FifthId.GridFieldName],
                                mn = r[_PaymentWay.SixthId.GridFieldName],
                                mr_dWord = r[_PaymentWay.SeventhId.GridFieldName],
                                mt_checkPrice = r[_PaymentWay.Mab.GridFieldName],
                                mt_iCheckNo = r[_PaymentWay.PaymentWayDesc.GridFieldName],
                                rowstat = r["rowstat"],
                                rownum = r["rownum"],
                            });
            // ایجاد جدول
            DataTable dtOutput = new DataTable();
            //ایجاد ستون های مورد نیاز 
            var column = new DataColumn("mb_iName", typeof(Int32));// PaymentWayId
            column.AllowDBNull = true;
            dtOutput.Columns.Add(column);

            column = new DataColumn("md", typeof(Int32));// RPWayId
            column.AllowDBNull = true;
            dtOutput.Columns.Add(column);

            column = new DataColumn("mi_iOneId", typeof(Int32));// TafsiliId
            column.AllowDBNull = true;
            dtOutput.Columns.Add(column);

            column = new DataColumn("mb_iRow", typeof(Int32)); // FifthId
            column.AllowDBNull = true;
            dtOutput.Columns.Add(column);

            column = new DataColumn("mn", typeof(Int32)); // SixthId
            column.AllowDBNull = true;
            dtOutput.Columns.Add(column);

            column = new DataColumn("mr_dWord", typeof(Int32)); // SeventhId
            column.AllowDBNull = true;
            dtOutput.Columns.Add(column);

            column = new DataColumn("mt_checkPrice", typeof(Int64)); // Mab
            column.AllowDBNull = true;
            dtOutput.Columns.Add(column);

            column = new DataColumn("mt_iCheckNo", typeof(string)); // PaymentWayDesc
            column.AllowDBNull = true;
            dtOutput.Columns.Add(column);

            column = new DataColumn("rowstat", typeof(int)); // rowstat
            column.AllowDBNull = true;
            dtOutput.Columns.Add(column);

            column = new DataColumn("rownum", typeof(int)); // rownum
            column.AllowDBNull = true;
            dtOutput.Columns.Add(column);
            //import the LINQ results into the new table.
            foreach (var query1 in query)
            {
                DataRow newrow = dtOutput.NewRow();
                // Missing ids become -1. Example: RPWayId 12 with no TafsiliId and a null amount
                // yields md = 12, mi_iOneId = -1 and mt_checkPrice = 0.
                newrow["mb_iName"] = (query1.mb_iName == null || query1.mb_iName == DBNull.Value) ? -1 : query1.mb_iName;
                newrow["md"] = (query1.md == null || query1.md == DBNull.Value) ? -1 : query1.md;
                newrow["mi_iOneId"] = (query1.mi_iOneId == null || query1.mi_iOneId == DBNull.Value) ? -1 : query1.mi_iOneId;
                newrow["mb_iRow"] = (query1.mb_iRow == null || query1.mb_iRow == DBNull.Value) ? -1 : query1.mb_iRow;
                newrow["mn"] = (query1.mn == null || query1.mn == DBNull.Value) ? -1 : query1.mn;
                newrow["mr_dWord"] = (query1.mr_dWord == null || query1.mr_dWord == DBNull.Value) ? -1 : query1.mr_dWord;
                // A missing amount becomes 0 and a missing description becomes an empty string,
                // instead of -1.
                newrow["mt_checkPrice"] = (query1.mt_checkPrice == null || query1.mt_checkPrice == DBNull.Value) ? 0 : query1.mt_checkPrice;
                newrow["mt_iCheckNo"] = (query1.mt_iCheckNo == null || query1.mt_iCheckNo == DBNull.Value) ? "" : query1.mt_iCheckNo;
                // rowstat and rownum pass through as is; rownum is also the column the error grid
                // shows, so errors can be matched to grid rows.
                newrow["rowstat"] = query1.rowstat;
                newrow["rownum"] = query1.rownum;
                dtOutput.Rows.Add(newrow);
            }
            return dtOutput;
        }

        /// <summary>
        /// For each of the four levels, a true Has* flag turns the code column into a search box
        /// and clears a leftover "---"; any other value writes "---" and makes it a plain text box,
        /// which stays read-only from its column definition.
        /// </summary>
        private void ReadOnlyRowColumn(DataRow dr)
        {
            // With no current row there is nothing to adjust.
            if (dr == null)
                return;
            #region "ReadOnly"
            // DBNull is checked first because casting DBNull to bool would throw; a non-bool value
            // in the flag column would still throw on the cast.
            if (dr[_PaymentWay.HasTafsili.GridFieldName] != DBNull.Value && (bool)dr[_PaymentWay.HasTafsili.GridFieldName] == true)
            {
                stringGridEX.stringGrid[_PaymentWay.TafCode.GridFieldName].ColumnType = ColumnInfo.eColumnType.SearchBox;
                if (Convert.ToString(dr[_PaymentWay.TafCode.GridFieldName]) == "---")
                {
                    stringGridEX.stringGrid[_PaymentWay.TafCode.GridFieldName].Value = "";
                }
            }
            else
            {
                // The "---" placeholder is written into the cell itself, so it becomes part of the
                // row's data.
                stringGridEX.stringGrid[_PaymentWay.TafCode.GridFieldName].Value = "---";
                stringGridEX.stringGrid[_PaymentWay.TafCode.GridFieldName].ColumnType = ColumnInfo.eColumnType.TextBox;
            }
            if (dr[_PaymentWay.HasFifth.GridFieldName] != DBNull.Value && (bool)dr[_PaymentWay.HasFifth.GridFieldName] == true)
            {
                stringGridEX.stringGrid[_PaymentWay.FifthCode.GridFieldName].ColumnType = ColumnInfo.eColumnType.SearchBox;
                if (Convert.ToString(dr[_PaymentWay.FifthCode.GridFieldName]) == "---")
                {
                    stringGridEX.stringGrid[_PaymentWay.FifthCode.GridFieldName].Value = "";
                }
            }
            else
            {
                stringGridEX.stringGrid[_PaymentWay.FifthCode.GridFieldName].Value = "---";
                stringGridEX.stringGrid[_PaymentWay.FifthCode.GridFieldName].ColumnType = ColumnInfo.eColumnType.TextBox;
            }

            if (dr[_PaymentWay.HasSixth.GridFieldName] != DBNull.Value && (bool)dr[_PaymentWay.HasSixth.GridFieldName] == true)
            {
                stringGridEX.stringGrid[_PaymentWay.SixthCode.GridFieldName].ColumnType = ColumnInfo.eColumnType.SearchBox;
                if (Convert.ToString(dr[_PaymentWay.SixthCode.GridFieldName]) == "---")
                {
                    stringGridEX.stringGrid[_PaymentWay.SixthCode.GridFieldName].Value = "";
                }
            }
            else
            {
                stringGridEX.stringGrid[_PaymentWay.SixthCode.GridFieldName].Value = "---";
                stringGridEX.stringGrid[_PaymentWay.SixthCode.GridFieldName].ColumnType = ColumnInfo.eColumnType.TextBox;
            }

            if (dr[_PaymentWay.HasSeventh.GridFieldName] != DBNull.Value && (bool)dr[_PaymentWay.HasSeventh.GridFieldName] == true)
            {
                stringGridEX.stringGrid[_PaymentWay.SeventhCode.GridFieldName].ColumnType = ColumnInfo.eColumnType.SearchBox;
                if (Convert.ToString(dr[_PaymentWay.SeventhCode.GridFieldName]) == "---")
                {
                    stringGridEX.stringGrid[_PaymentWay.SeventhCode.GridFieldName].Value = "";
                }
            }
            else
            {
                stringGridEX.stringGrid[_PaymentWay.SeventhCode.GridFieldName].Value = "---";
                stringGridEX.stringGrid[_PaymentWay.SeventhCode.GridFieldName].ColumnType = ColumnInfo.eColumnType.TextBox;
            }
            #endregion
        }

        /// <summary>
        /// Saves only the changed rows. IsAuto is passed through to SaveChange and is true only
        /// from the auto-save command.
        /// </summary>
        private void Save(Boolean IsAuto)
        {
            ErrorGrid.Visible = false;
            splitterError.Visible = false;

            DataTable dtChange = null;
            string ErrorMessage = string.Empty;
            // Extracts the changed rows into dtChange; a non-empty ErrorMessage stops the save
            // silently, with no message shown.
            Types.CommonTask.GetChengeOfDataTable(stringGridEX.stringGrid.DataSource as DataTable, ref dtChange, ref ErrorMessage);
            if (!string.IsNullOrEmpty(ErrorMessage))
            {
                return;
            }

            // Mode code example: CheckIssuance sends 1, DocumentHeader 2, RPBank 3 and RecPayOrder
            // 4.
            bool? OkErr = _PaymentWay.SaveChange(FData.SessionId, CreateDataTable(dtChange), (int)FDocStatShow + 1, FVoucherHeaderId, IsAuto);
            // Only true counts as success; both false and null take the error branch.
            if (OkErr == true)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("ذخیره شد");
            }
            else
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("سند مالی تایید گردیده است.\nامکان ثبت وجود ندارد.\nبا اعلام واحد حسابداری امکان تغییر به عدم تایید وجود دارد.", null);
                // When SaveChange produced an error table, it is shown below the grid with its
                // splitter; ChangeAnyValue stays true so the edits remain and can be resent.
                if (_PaymentWay.dtErrors != null)
                {
                    ErrorGrid.DataSource = _PaymentWay.dtErrors.DefaultView;

                    splitterError.Visible = true;
                    ErrorGrid.Visible = true;
                    ErrorGrid.SendToBack();
                }
                return;
            }
            // After success the grid is reloaded from the server, columns and totals are
            // refreshed, and the dirty flag is cleared, which disables cmdSave.
            GetData();
            stringGridEX.stringGrid.ShowColumn(StringGrid.eShowColumnType.None);
            SumRials();
            ChangeAnyValue = false;
        }

        /// <summary>
        /// Builds the two error-grid columns, bound by DataMember to the rownum and errortext
        /// fields of the error table Save displays.
        /// </summary>
        private void CreateErrorGridColumn()
        {
            GridEXColumn gdClm = new GridEXColumn();
            gdClm.Caption = "شماره سطر";
            gdClm.DataMember = "rownum";
            gdClm.Width = 100;
            ErrorGrid.GridMain.RootTable.Columns.Add(gdClm);

            gdClm = new GridEXColumn();
            gdClm.Caption = "متن خطا";
            gdClm.ColumnType = ColumnType.Text;
            gdClm.EditType = EditType.NoEdit;
            gdClm.DataMember = "errortext";
            gdClm.Width = 400;
            ErrorGrid.GridMain.RootTable.Columns.Add(gdClm);
        }

        /// <summary>
        /// Dispatches the toolbar commands; each branch returns after handling its command.
        /// </summary>
        private void uiCommandBar1_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            if (e.Command == cmdSave)
            {
                Save(false);
                return;
            }
            if (e.Command == cmdAutoSave)
            {
                // A result of 1 from the confirmation returns without saving; any other result
                // runs an automatic save.
                if (FData.MiddleLayer.MessageCenter.ShowMessage("آیا از ذخیره خودکار اطمینان دارید؟", new string[] { "بله", "خیر" }) == 1)
                    return;
                Save(true);
                return;
            }
            // The report form is created by type name and shown modeless with the same _PaymentWay
            // instance, so it sees the rows currently loaded here.
            if (e.Command == cmdReport)
            {
                ((Form)CreateClass("LansaRia", "LansaRia.frmPaymentWayPrint", new object[] { FData, _PaymentWay, false })).Show();
                return;
            }
            if (e.Command == cmdPayment)
            {
                // Payment requires the grid to be saved, a current row, a saved PaymentWayId and a
                // chosen RPWayId, checked in that order with a message for each.
                if (_ChangeAnyValue)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("ابتدا تغییرات را ذخیره نمایید");
                    return;
                }
                DataRow dr = stringGridEX.stringGrid.GetCurrentRow();
                if (dr == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("سطری انتخاب نشده است");
                    return;
                }
                if (dr[_PaymentWay.PaymentWayId.GridFieldName] == DBNull.Value || dr[_PaymentWay.PaymentWayId.GridFieldName] == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("سطر جاری ذخیره نشده است");
                    return;
                }
                if (dr[_PaymentWay.RPWayId.GridFieldName] == DBNull.Value || dr[_PaymentWay.RPWayId.GridFieldName] == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("روش دریافت و پرداخت انتخاب نشده است");
                    return;
                }
                TrhRPWay rpWay = new TrhRPWay(FData.MiddleLayer);
                int referVoucherHeaderId;
                int rpWayId = Convert.ToInt32(dr[_PaymentWay.RPWayId.GridFieldName]);
                // The server check must also return a reference voucher header id for this RPWay;
                // otherwise nothing opens, with no message shown here.
                if (!rpWay.CheckHaveReferVoucherHeader(FData.SessionId, rpWayId, out referVoucherHeaderId))
                    return;
                // The payment form is opened modeless with the row's id, tafsili id and
                // description, its amount as Int64 and the reference header id.
                frmPayment frm = new frmPayment(FData, 3,
                    Convert.ToInt32(dr[_PaymentWay.PaymentWayId.GridFieldName]),
                    Convert.ToInt32(dr[_PaymentWay.TafsiliId.GridFieldName]),
                    dr[_PaymentWay.TafDesc.GridFieldName].ToString(),
                    Convert.ToInt64(dr[_PaymentWay.Mab.GridFieldName]),
                    referVoucherHeaderId, "");
                frm.Show();
                return;
            }
            if (e.Command == cmdInsertFromRefer)
            {
                if (FData.MiddleLayer.MessageCenter.ShowMessage("آیا از درج اطلاعات از سند مرجع اطمینان دارید؟", new string[] { "بله", "خیر" }) == 1)
                    return;
                InsertFromRefer();
                return;
            }
            if (e.Command == cmdReadFromExcel)
            {
                // Copies this form's FormId into FData's form info before opening the Excel
                // import, which works directly on this grid.
                FData.GetFormInfo().FormId = FFormInfo.FormId;
                frmReadFromExcel frm = new frmReadFromExcel(FData, stringGridEX, null);
                frm.ShowDialog();
                return;
            }
            if (e.Command == cmdInsertFromStf)
            {
                InsertFromStf();
            }
        }

        /// <summary>
        /// Opens the staff selection modally; rows come back through the OnOkButton handler below.
        /// </summary>
        protected void InsertFromStf()
        {
            var frm = new FrmPaymentWay_StaffSelect(FData, this._RpWayId);
            // The handler is attached before ShowDialog, so it runs while the dialog is still
            // open.
            frm.OnOkButton += new EventHandler(sender_OnOkButton);
            frm.ShowDialog();
        }

        /// <summary>
        /// The selection form passes its result table as the sender; the table is disposed when
        /// this handler finishes.
        /// </summary>
        void sender_OnOkButton(object sender, EventArgs e)
        {
            using (DataTable temp = sender as DataTable)
            {
                // Only columns present in both the grid table and the result are copied; any other
                // grid column keeps its default value.
                var list = (stringGridEX.stringGrid.DataSource as DataTable).Columns.OfType<DataColumn>().Where(a => temp.Columns.Contains(a.ColumnName)).ToList();

                stringGridEX.stringGrid.MoveLast();
                var dr = stringGridEX.stringGrid.GetCurrentRow();
                // After moving to the last row, that row is reused unless both BankFollowNo and
                // ChequeNo are filled. Example: three staff rows and a last row with an empty
                // ChequeNo give an overwritten last row plus two appended rows.
                if (dr == null || (dr["BankFollowNo"].ToStringDBNULL() != "" && dr["ChequeNo"].ToStringDBNULL() != ""))
                {
                    dr = (stringGridEX.stringGrid.DataSource as DataTable).NewRow();
                }

                for (int i = 0; i < temp.Rows.Count; i++)
                {
                    var dr1 = temp.Rows[i];
                    foreach (var item in list)
                    {
                        dr[item.ColumnName] = dr1[item.ColumnName];
                    }

                    // Rows already in the table are not added again; only newly created rows are
                    // appended.
                    if ((stringGridEX.stringGrid.DataSource as DataTable).Rows.IndexOf(dr) < 0)
                        (stringGridEX.stringGrid.DataSource as DataTable).Rows.Add(dr);

                    // A new row is created only when another source row follows, so no blank row
                    // is left at the end.
                    if (i < temp.Rows.Count - 1)
                        dr = (stringGridEX.stringGrid.DataSource as DataTable).NewRow();
                }
                // The form is marked dirty only if at least one row came back; totals are then
                // recomputed.
                ChangeAnyValue = temp.Rows.Count > 0;
                SumRials();
            }
        }

        /// <summary>
        /// Fills grid rows from the reference voucher's rows returned by the server for
        /// FVoucherHeaderId.
        /// </summary>
        protected void InsertFromRefer()
        {
            var dtData = stringGridEX.stringGrid.DataSource as DataTable;

            #region "Checl Data"
            DataRow dr = null;
            DataRow drRef = null;
            // With exactly one grid row, it must have an intReferVoucherID that converts to a
            // non-zero value, and it then serves both as the first row to overwrite and as the
            // template for ids; with zero or several rows neither is used.
            if (dtData.Rows.Count == 1)
            {
                if (dtData.Rows[0]["intReferVoucherID"].ToInt() == 0)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("المان مرجع در جزئیات پرداخت وجود ندارد", false);
                    return;
                }
                dr = dtData.Rows[0];
                drRef = dtData.Rows[0];
            }

            #endregion
            using (SysValue sysValue = new SysValue(FData.MiddleLayer))
            {
                // The stored procedure gets the header id as its only parameter; a null result
                // shows a formatted message and stops.
                DataTable dtRef = sysValue.ExecSp(FData.SessionId, "[dbo].Ptb_spPaymentWayShowRefVoucher", "",
                    new List<string>() { "intVoucherHeaderID" },
                    new List<string>() { FVoucherHeaderId.ToString() }, null);
                if (dtRef == null)
                {
                    FData.MiddleLayer.ShowFormatedMess(106001, true);
                    return;
                }
                foreach (DataRow drRefer in dtRef.Rows)
                {
                    DataRow newDr;
                    // The first result row overwrites the single existing row; every later result
                    // row, and every row when there was no template, becomes a new row.
                    if (dr == null)
                    {
                        newDr = dtData.NewRow();
                    }
                    else
                    {
                        newDr = dr;
                    }
                    // With a template, each row copies its tafsili level ids, PaymentWayId,
                    // RPWayId and AccountId, and takes PaymentWayDesc from the template's
                    // DocumentDesc field, so all filled rows share these values.
                    if (drRef != null)
                    {
                        newDr["TafsiliId"] = drRef["TafsiliId"];
                        newDr["FifthId"] = drRef["FifthId"];
                        newDr["SixthId"] = drRef["SixthId"];
                        newDr["SeventhId"] = drRef["SeventhId"];
                        newDr["PaymentWayId"] = drRef["PaymentWayId"];
                        newDr["RPWayId"] = drRef["RPWayId"];
                        newDr["AccountId"] = drRef["AccountId"];
                        newDr["PaymentWayDesc"] = drRef["DocumentDesc"];
                    }
                    // Price, date, serial and reference id always come from the reference row.
                    // Example: one grid row and three result rows give the row overwritten plus
                    // two new rows.
                    newDr["Price"] = drRefer["price"];
                    newDr["DocumentDate"] = drRefer["DocumentDate"];
                    newDr["Serial"] = drRefer["Serial"];
                    newDr["intReferVoucherID"] = drRefer["intReferVoucherID"];
                    // Only newly created rows are added; clearing dr afterwards makes every later
                    // pass create a fresh row.
                    if (dr == null)
                        dtData.Rows.Add(newDr);
                    dr = null;
                }
            }
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container, which owns the command manager, before the
        /// base form disposes.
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
        /// Designer layout: grid panel over a bottom info panel, five hidden search boxes used only
        /// as grid cell editors, an error grid with splitter hidden at start, cmdSave disabled at
        /// start, and Load wired to frmPaymentWay_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass4 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass5 = new CustomControls.Common.TreeModeOptionClass();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPaymentWay));
            this.menuStringGrid = new CustomControls.MenuStringGrid();
            this.stringGridEX = new CustomControls.StringGridEX();
            this.txtAccountDesc = new CustomControls.CustomEdit();
            this.txtTafDesc = new CustomControls.CustomEdit();
            this.txtFifthDesc = new CustomControls.CustomEdit();
            this.txtSixthDesc = new CustomControls.CustomEdit();
            this.txtSeventhDesc = new CustomControls.CustomEdit();
            this.txtDocPrice = new CustomControls.CustomEdit();
            this.txtSumPrice = new CustomControls.CustomEdit();
            this.txtRemain = new CustomControls.CustomEdit();
            this.uiPanelBottom = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelBottomContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.uiPanelGrid = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelGridContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.SearchBox0 = new CustomControls.SearchBox();
            this.SearchBox1 = new CustomControls.SearchBox();
            this.SearchBox2 = new CustomControls.SearchBox();
            this.SearchBox3 = new CustomControls.SearchBox();
            this.SearchBox4 = new CustomControls.SearchBox();
            this.splitterError = new System.Windows.Forms.Splitter();
            this.ErrorGrid = new CustomControls.CustomGrid();
            this.uiCommandManager = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.uiCommandBar1 = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.cmdSave = new Janus.Windows.UI.CommandBars.UICommand("cmdSave");
            this.cmdAutoSave = new Janus.Windows.UI.CommandBars.UICommand("cmdAutoSave");
            this.cmdPayment = new Janus.Windows.UI.CommandBars.UICommand("cmdPayment");
            this.cmdReport = new Janus.Windows.UI.CommandBars.UICommand("cmdReport");
            this.cmdReadFromExcel = new Janus.Windows.UI.CommandBars.UICommand("cmdReadFromExcel");
            this.cmdInsertFromRefer = new Janus.Windows.UI.CommandBars.UICommand("cmdInsertFromRefer");
            this.cmdInsertFromStf = new Janus.Windows.UI.CommandBars.UICommand("cmdInsertFromStf");
            this.Command1 = new Janus.Windows.UI.CommandBars.UICommand("Command1");
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelBottom)).BeginInit();
            this.uiPanelBottom.SuspendLayout();
            this.uiPanelBottomContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelGrid)).BeginInit();
            this.uiPanelGrid.SuspendLayout();
            this.uiPanelGridContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.DefaultPanelSettings.CaptionFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(74)))), ((int)(((byte)(139)))));
            this.PanelManagerMain.DefaultPanelSettings.CaptionFormatStyle.ForeColor = System.Drawing.Color.White;
            this.PanelManagerMain.DefaultPanelSettings.InnerContainerFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(251)))), ((int)(((byte)(254)))));
            this.PanelManagerMain.DefaultPanelSettings.TabStateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.White;
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.PanelManagerMain.SplitterSize = 2;
            this.uiPanelBottom.Id = new System.Guid("7b3e2c51-9d4a-4f60-8a1b-2c3d4e5f6071");
            this.PanelManagerMain.Panels.Add(this.uiPanelBottom);
            this.uiPanelGrid.Id = new System.Guid("c4a18f27-6e3b-4d52-9b0c-1a2b3c4d5e6f");
            this.PanelManagerMain.Panels.Add(this.uiPanelGrid);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("7b3e2c51-9d4a-4f60-8a1b-2c3d4e5f6071"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(913, 135), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("c4a18f27-6e3b-4d52-9b0c-1a2b3c4d5e6f"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(913, 420), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("7b3e2c51-9d4a-4f60-8a1b-2c3d4e5f6071"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("c4a18f27-6e3b-4d52-9b0c-1a2b3c4d5e6f"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // menuStringGrid
            // 
            this.menuStringGrid.Name = "menuStringGrid";
            this.menuStringGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menuStringGrid.Size = new System.Drawing.Size(222, 298);
            this.menuStringGrid.StringGrid = this.stringGridEX;
            // 
            // stringGridEX
            // 
            this.stringGridEX.AllowChangeData = true;
            this.stringGridEX.AllowNewRecord = true;
            this.stringGridEX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stringGridEX.DoNotAddAnyRow = false;
            this.stringGridEX.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.stringGridEX.FuncMiladyToShamsi = null;
            this.stringGridEX.FuncShamsiToMiladi = null;
            this.stringGridEX.GetDate = null;
            this.stringGridEX.GetTime = null;
            this.stringGridEX.Location = new System.Drawing.Point(0, 0);
            this.stringGridEX.MenuStringGrid = this.menuStringGrid;
            this.stringGridEX.Name = "stringGridEX";
            this.stringGridEX.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stringGridEX.ShowOkButton = false;
            this.stringGridEX.ShowToolBar = true;
            this.stringGridEX.ShowViewButton = false;
            this.stringGridEX.Size = new System.Drawing.Size(911, 418);
            this.stringGridEX.TabIndex = 6;
            this.stringGridEX.VisableSelector = true;
            // 
            // txtAccountDesc
            // 
            this.txtAccountDesc.AllowNegative = false;
            this.txtAccountDesc.AllowNewline = true;
            this.txtAccountDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAccountDesc.CanShowBigTextEdit = true;
            this.txtAccountDesc.CanShowCalculate = false;
            this.txtAccountDesc.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtAccountDesc.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.txtAccountDesc.FloatCount = 4;
            this.txtAccountDesc.Formul = "";
            this.txtAccountDesc.IsCurency = false;
            this.txtAccountDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtAccountDesc.LabelText = "شرح حساب";
            this.txtAccountDesc.LabelVisable = true;
            this.txtAccountDesc.Location = new System.Drawing.Point(636, 8);
            this.txtAccountDesc.Name = "txtAccountDesc";
            this.txtAccountDesc.ReadOnly = true;
            this.txtAccountDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAccountDesc.Size = new System.Drawing.Size(200, 21);
            this.txtAccountDesc.TabIndex = 10;
            this.txtAccountDesc.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtAccountDesc.Value = "";
            this.txtAccountDesc.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtTafDesc
            // 
            this.txtTafDesc.AllowNegative = false;
            this.txtTafDesc.AllowNewline = true;
            this.txtTafDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTafDesc.CanShowBigTextEdit = true;
            this.txtTafDesc.CanShowCalculate = false;
            this.txtTafDesc.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtTafDesc.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.txtTafDesc.FloatCount = 4;
            this.txtTafDesc.Formul = "";
            this.txtTafDesc.IsCurency = false;
            this.txtTafDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtTafDesc.LabelText = "شرح تفصیلی";
            this.txtTafDesc.LabelVisable = true;
            this.txtTafDesc.Location = new System.Drawing.Point(636, 33);
            this.txtTafDesc.Name = "txtTafDesc";
            this.txtTafDesc.ReadOnly = true;
            this.txtTafDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTafDesc.Size = new System.Drawing.Size(200, 21);
            this.txtTafDesc.TabIndex = 11;
            this.txtTafDesc.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtTafDesc.Value = "";
            this.txtTafDesc.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtFifthDesc
            // 
            this.txtFifthDesc.AllowNegative = false;
            this.txtFifthDesc.AllowNewline = true;
            this.txtFifthDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFifthDesc.CanShowBigTextEdit = true;
            this.txtFifthDesc.CanShowCalculate = false;
            this.txtFifthDesc.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtFifthDesc.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.txtFifthDesc.FloatCount = 4;
            this.txtFifthDesc.Formul = "";
            this.txtFifthDesc.IsCurency = false;
            this.txtFifthDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtFifthDesc.LabelText = "سطح پنجم";
            this.txtFifthDesc.LabelVisable = true;
            this.txtFifthDesc.Location = new System.Drawing.Point(636, 57);
            this.txtFifthDesc.Name = "txtFifthDesc";
            this.txtFifthDesc.ReadOnly = true;
            this.txtFifthDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFifthDesc.Size = new System.Drawing.Size(200, 21);
            this.txtFifthDesc.TabIndex = 12;
            this.txtFifthDesc.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtFifthDesc.Value = "";
            this.txtFifthDesc.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtSixthDesc
            // 
            this.txtSixthDesc.AllowNegative = false;
            this.txtSixthDesc.AllowNewline = true;
            this.txtSixthDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSixthDesc.CanShowBigTextEdit = true;
            this.txtSixthDesc.CanShowCalculate = false;
            this.txtSixthDesc.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtSixthDesc.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.txtSixthDesc.FloatCount = 4;
            this.txtSixthDesc.Formul = "";
            this.txtSixthDesc.IsCurency = false;
            this.txtSixthDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtSixthDesc.LabelText = "سطح ششم";
            this.txtSixthDesc.LabelVisable = true;
            this.txtSixthDesc.Location = new System.Drawing.Point(636, 81);
            this.txtSixthDesc.Name = "txtSixthDesc";
            this.txtSixthDesc.ReadOnly = true;
            this.txtSixthDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSixthDesc.Size = new System.Drawing.Size(200, 21);
            this.txtSixthDesc.TabIndex = 13;
            this.txtSixthDesc.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtSixthDesc.Value = "";
            this.txtSixthDesc.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtSeventhDesc
            // 
            this.txtSeventhDesc.AllowNegative = false;
            this.txtSeventhDesc.AllowNewline = true;
            this.txtSeventhDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSeventhDesc.CanShowBigTextEdit = true;
            this.txtSeventhDesc.CanShowCalculate = false;
            this.txtSeventhDesc.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtSeventhDesc.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.txtSeventhDesc.FloatCount = 4;
            this.txtSeventhDesc.Formul = "";
            this.txtSeventhDesc.IsCurency = false;
            this.txtSeventhDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtSeventhDesc.LabelText = "سطح هفتم";
            this.txtSeventhDesc.LabelVisable = true;
            this.txtSeventhDesc.Location = new System.Drawing.Point(636, 105);
            this.txtSeventhDesc.Name = "txtSeventhDesc";
            this.txtSeventhDesc.ReadOnly = true;
            this.txtSeventhDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSeventhDesc.Size = new System.Drawing.Size(200, 21);
            this.txtSeventhDesc.TabIndex = 14;
            this.txtSeventhDesc.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtSeventhDesc.Value = "";
            this.txtSeventhDesc.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtDocPrice
            // 
            this.txtDocPrice.AllowNegative = false;
            this.txtDocPrice.AllowNewline = true;
            this.txtDocPrice.CanShowBigTextEdit = true;
            this.txtDocPrice.CanShowCalculate = false;
            this.txtDocPrice.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtDocPrice.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.txtDocPrice.FloatCount = 4;
            this.txtDocPrice.Formul = "";
            this.txtDocPrice.IsCurency = true;
            this.txtDocPrice.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtDocPrice.LabelText = "مبلغ سند";
            this.txtDocPrice.LabelVisable = true;
            this.txtDocPrice.Location = new System.Drawing.Point(10, 8);
            this.txtDocPrice.Name = "txtDocPrice";
            this.txtDocPrice.ReadOnly = true;
            this.txtDocPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDocPrice.Size = new System.Drawing.Size(90, 21);
            this.txtDocPrice.TabIndex = 16;
            this.txtDocPrice.TextType = CustomControls.CustomEdit.eTextType.Numeric;
            this.txtDocPrice.Value = "";
            this.txtDocPrice.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtSumPrice
            // 
            this.txtSumPrice.AllowNegative = false;
            this.txtSumPrice.AllowNewline = true;
            this.txtSumPrice.CanShowBigTextEdit = true;
            this.txtSumPrice.CanShowCalculate = false;
            this.txtSumPrice.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtSumPrice.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.txtSumPrice.FloatCount = 4;
            this.txtSumPrice.Formul = "";
            this.txtSumPrice.IsCurency = true;
            this.txtSumPrice.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtSumPrice.LabelText = "جمع ردیف ها";
            this.txtSumPrice.LabelVisable = true;
            this.txtSumPrice.Location = new System.Drawing.Point(10, 33);
            this.txtSumPrice.Name = "txtSumPrice";
            this.txtSumPrice.ReadOnly = true;
            this.txtSumPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSumPrice.Size = new System.Drawing.Size(90, 21);
            this.txtSumPrice.TabIndex = 17;
            this.txtSumPrice.TextType = CustomControls.CustomEdit.eTextType.Numeric;
            this.txtSumPrice.Value = "";
            this.txtSumPrice.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtRemain
            // 
            this.txtRemain.AllowNegative = false;
            this.txtRemain.AllowNewline = true;
            this.txtRemain.CanShowBigTextEdit = true;
            this.txtRemain.CanShowCalculate = false;
            this.txtRemain.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtRemain.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.txtRemain.FloatCount = 4;
            this.txtRemain.Formul = "";
            this.txtRemain.IsCurency = true;
            this.txtRemain.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtRemain.LabelText = "مانده";
            this.txtRemain.LabelVisable = true;
            this.txtRemain.Location = new System.Drawing.Point(10, 57);
            this.txtRemain.Name = "txtRemain";
            this.txtRemain.ReadOnly = true;
            this.txtRemain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRemain.Size = new System.Drawing.Size(90, 21);
            this.txtRemain.TabIndex = 18;
            this.txtRemain.TextType = CustomControls.CustomEdit.eTextType.Numeric;
            this.txtRemain.Value = "";
            this.txtRemain.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // uiPanelBottom
            // 
            this.uiPanelBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelBottom.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.ContainerPanel;
            this.uiPanelBottom.InnerContainer = this.uiPanelBottomContainer;
            this.uiPanelBottom.Location = new System.Drawing.Point(0, 448);
            this.uiPanelBottom.Name = "uiPanelBottom";
            this.uiPanelBottom.Size = new System.Drawing.Size(913, 135);
            this.uiPanelBottom.TabIndex = 4;
            this.uiPanelBottom.Text = "اطلاعات";
            // 
            // uiPanelBottomContainer
            // 
            this.uiPanelBottomContainer.Controls.Add(this.txtAccountDesc);
            this.uiPanelBottomContainer.Controls.Add(this.txtRemain);
            this.uiPanelBottomContainer.Controls.Add(this.txtSumPrice);
            this.uiPanelBottomContainer.Controls.Add(this.txtDocPrice);
            this.uiPanelBottomContainer.Controls.Add(this.txtSeventhDesc);
            this.uiPanelBottomContainer.Controls.Add(this.txtSixthDesc);
            this.uiPanelBottomContainer.Controls.Add(this.txtFifthDesc);
            this.uiPanelBottomContainer.Controls.Add(this.txtTafDesc);
            this.uiPanelBottomContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiPanelBottomContainer.Location = new System.Drawing.Point(1, 3);
            this.uiPanelBottomContainer.Name = "uiPanelBottomContainer";
            this.uiPanelBottomContainer.Size = new System.Drawing.Size(911, 131);
            this.uiPanelBottomContainer.TabIndex = 0;
            // 
            // uiPanelGrid
            // 
            this.uiPanelGrid.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelGrid.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.ContainerPanel;
            this.uiPanelGrid.InnerContainer = this.uiPanelGridContainer;
            this.uiPanelGrid.Location = new System.Drawing.Point(0, 28);
            this.uiPanelGrid.Name = "uiPanelGrid";
            this.uiPanelGrid.Size = new System.Drawing.Size(913, 420);
            this.uiPanelGrid.TabIndex = 4;
            this.uiPanelGrid.Text = "جزئیات";
            // 
            // uiPanelGridContainer
            // 
            this.uiPanelGridContainer.Controls.Add(this.SearchBox0);
            this.uiPanelGridContainer.Controls.Add(this.SearchBox1);
            this.uiPanelGridContainer.Controls.Add(this.SearchBox2);
            this.uiPanelGridContainer.Controls.Add(this.SearchBox3);
            this.uiPanelGridContainer.Controls.Add(this.SearchBox4);
            this.uiPanelGridContainer.Controls.Add(this.splitterError);
            this.uiPanelGridContainer.Controls.Add(this.ErrorGrid);
            this.uiPanelGridContainer.Controls.Add(this.stringGridEX);
            this.uiPanelGridContainer.Location = new System.Drawing.Point(1, 1);
            this.uiPanelGridContainer.Name = "uiPanelGridContainer";
            this.uiPanelGridContainer.Size = new System.Drawing.Size(911, 418);
            this.uiPanelGridContainer.TabIndex = 0;
            // 
            // SearchBox0
            // 
            this.SearchBox0.AllowChangeHeight = false;
            this.SearchBox0.AllowOnlineSearch = true;
            this.SearchBox0.BackColor = System.Drawing.Color.Transparent;
            this.SearchBox0.ColorScheme = null;
            this.SearchBox0.Desc1FieldName = null;
            this.SearchBox0.Desc1Value = "";
            this.SearchBox0.Desc1With = 34;
            this.SearchBox0.Desc2FieldName = null;
            this.SearchBox0.Desc2Value = "";
            this.SearchBox0.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchBox0.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchBox0.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.SearchBox0.InfoColumnValue = null;
            this.SearchBox0.KeyFieldName = null;
            this.SearchBox0.KeyValue = null;
            this.SearchBox0.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.SearchBox0.LabelText = "SearchBox0";
            this.SearchBox0.LabelVisable = false;
            this.SearchBox0.Location = new System.Drawing.Point(308, 150);
            this.SearchBox0.MethodGetData = null;
            this.SearchBox0.MultiSelect = false;
            this.SearchBox0.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.SearchBox0.Name = "SearchBox0";
            this.SearchBox0.NewRecordClass = null;
            this.SearchBox0.RasSourceDate = null;
            this.SearchBox0.ReadOnly = false;
            this.SearchBox0.ReOpenDataTable = false;
            this.SearchBox0.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchBox0.SaveGridInfo = null;
            this.SearchBox0.ShowDesc2 = false;
            this.SearchBox0.ShowOpenFormButton = false;
            this.SearchBox0.ShowRasPanel = false;
            this.SearchBox0.Size = new System.Drawing.Size(54, 21);
            this.SearchBox0.SpecifySelectedRow = true;
            this.SearchBox0.TabIndex = 22;
            this.SearchBox0.Tag1 = null;
            this.SearchBox0.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.SearchBox0.TreeModeOption = treeModeOptionClass1;
            this.SearchBox0.Visible = false;
            this.SearchBox0.VisualStyleManager = null;
            // 
            // SearchBox1
            // 
            this.SearchBox1.AllowChangeHeight = false;
            this.SearchBox1.AllowOnlineSearch = true;
            this.SearchBox1.BackColor = System.Drawing.Color.Transparent;
            this.SearchBox1.ColorScheme = null;
            this.SearchBox1.Desc1FieldName = null;
            this.SearchBox1.Desc1Value = "";
            this.SearchBox1.Desc1With = 34;
            this.SearchBox1.Desc2FieldName = null;
            this.SearchBox1.Desc2Value = "";
            this.SearchBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchBox1.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchBox1.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.SearchBox1.InfoColumnValue = null;
            this.SearchBox1.KeyFieldName = null;
            this.SearchBox1.KeyValue = null;
            this.SearchBox1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.SearchBox1.LabelText = "SearchBox1";
            this.SearchBox1.LabelVisable = false;
            this.SearchBox1.Location = new System.Drawing.Point(376, 146);
            this.SearchBox1.MethodGetData = null;
            this.SearchBox1.MultiSelect = false;
            this.SearchBox1.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.SearchBox1.Name = "SearchBox1";
            this.SearchBox1.NewRecordClass = null;
            this.SearchBox1.RasSourceDate = null;
            this.SearchBox1.ReadOnly = false;
            this.SearchBox1.ReOpenDataTable = false;
            this.SearchBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchBox1.SaveGridInfo = null;
            this.SearchBox1.ShowDesc2 = false;
            this.SearchBox1.ShowOpenFormButton = false;
            this.SearchBox1.ShowRasPanel = false;
            this.SearchBox1.Size = new System.Drawing.Size(54, 21);
            this.SearchBox1.SpecifySelectedRow = true;
            this.SearchBox1.TabIndex = 21;
            this.SearchBox1.Tag1 = null;
            this.SearchBox1.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.SearchBox1.TreeModeOption = treeModeOptionClass2;
            this.SearchBox1.Visible = false;
            this.SearchBox1.VisualStyleManager = null;
            // 
            // SearchBox2
            // 
            this.SearchBox2.AllowChangeHeight = false;
            this.SearchBox2.AllowOnlineSearch = true;
            this.SearchBox2.BackColor = System.Drawing.Color.Transparent;
            this.SearchBox2.ColorScheme = null;
            this.SearchBox2.Desc1FieldName = null;
            this.SearchBox2.Desc1Value = "";
            this.SearchBox2.Desc1With = 34;
            this.SearchBox2.Desc2FieldName = null;
            this.SearchBox2.Desc2Value = "";
            this.SearchBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchBox2.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchBox2.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.SearchBox2.InfoColumnValue = null;
            this.SearchBox2.KeyFieldName = null;
            this.SearchBox2.KeyValue = null;
            this.SearchBox2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.SearchBox2.LabelText = "SearchBox2";
            this.SearchBox2.LabelVisable = false;
            this.SearchBox2.Location = new System.Drawing.Point(448, 148);
            this.SearchBox2.MethodGetData = null;
            this.SearchBox2.MultiSelect = false;
            this.SearchBox2.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.SearchBox2.Name = "SearchBox2";
            this.SearchBox2.NewRecordClass = null;
            this.SearchBox2.RasSourceDate = null;
            this.SearchBox2.ReadOnly = false;
            this.SearchBox2.ReOpenDataTable = false;
            this.SearchBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchBox2.SaveGridInfo = null;
            this.SearchBox2.ShowDesc2 = false;
            this.SearchBox2.ShowOpenFormButton = false;
            this.SearchBox2.ShowRasPanel = false;
            this.SearchBox2.Size = new System.Drawing.Size(54, 21);
            this.SearchBox2.SpecifySelectedRow = true;
            this.SearchBox2.TabIndex = 20;
            this.SearchBox2.Tag1 = null;
            this.SearchBox2.TagSaveColumn = null;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.SearchBox2.TreeModeOption = treeModeOptionClass3;
            this.SearchBox2.Visible = false;
            this.SearchBox2.VisualStyleManager = null;
            // 
            // SearchBox3
            // 
            this.SearchBox3.AllowChangeHeight = false;
            this.SearchBox3.AllowOnlineSearch = true;
            this.SearchBox3.BackColor = System.Drawing.Color.Transparent;
            this.SearchBox3.ColorScheme = null;
            this.SearchBox3.Desc1FieldName = null;
            this.SearchBox3.Desc1Value = "";
            this.SearchBox3.Desc1With = 34;
            this.SearchBox3.Desc2FieldName = null;
            this.SearchBox3.Desc2Value = "";
            this.SearchBox3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchBox3.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchBox3.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.SearchBox3.InfoColumnValue = null;
            this.SearchBox3.KeyFieldName = null;
            this.SearchBox3.KeyValue = null;
            this.SearchBox3.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.SearchBox3.LabelText = "SearchBox3";
            this.SearchBox3.LabelVisable = false;
            this.SearchBox3.Location = new System.Drawing.Point(524, 148);
            this.SearchBox3.MethodGetData = null;
            this.SearchBox3.MultiSelect = false;
            this.SearchBox3.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.SearchBox3.Name = "SearchBox3";
            this.SearchBox3.NewRecordClass = null;
            this.SearchBox3.RasSourceDate = null;
            this.SearchBox3.ReadOnly = false;
            this.SearchBox3.ReOpenDataTable = false;
            this.SearchBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchBox3.SaveGridInfo = null;
            this.SearchBox3.ShowDesc2 = false;
            this.SearchBox3.ShowOpenFormButton = false;
            this.SearchBox3.ShowRasPanel = false;
            this.SearchBox3.Size = new System.Drawing.Size(54, 21);
            this.SearchBox3.SpecifySelectedRow = true;
            this.SearchBox3.TabIndex = 19;
            this.SearchBox3.Tag1 = null;
            this.SearchBox3.TagSaveColumn = null;
            treeModeOptionClass4.ChildDataMember = null;
            treeModeOptionClass4.ExpandColumnDataMember = null;
            treeModeOptionClass4.ParentDataMember = null;
            this.SearchBox3.TreeModeOption = treeModeOptionClass4;
            this.SearchBox3.Visible = false;
            this.SearchBox3.VisualStyleManager = null;
            // 
            // SearchBox4
            // 
            this.SearchBox4.AllowChangeHeight = false;
            this.SearchBox4.AllowOnlineSearch = true;
            this.SearchBox4.BackColor = System.Drawing.Color.Transparent;
            this.SearchBox4.ColorScheme = null;
            this.SearchBox4.Desc1FieldName = null;
            this.SearchBox4.Desc1Value = "";
            this.SearchBox4.Desc1With = 34;
            this.SearchBox4.Desc2FieldName = null;
            this.SearchBox4.Desc2Value = "";
            this.SearchBox4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchBox4.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchBox4.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.SearchBox4.InfoColumnValue = null;
            this.SearchBox4.KeyFieldName = null;
            this.SearchBox4.KeyValue = null;
            this.SearchBox4.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.SearchBox4.LabelText = "SearchBox4";
            this.SearchBox4.LabelVisable = false;
            this.SearchBox4.Location = new System.Drawing.Point(598, 158);
            this.SearchBox4.MethodGetData = null;
            this.SearchBox4.MultiSelect = false;
            this.SearchBox4.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.SearchBox4.Name = "SearchBox4";
            this.SearchBox4.NewRecordClass = null;
            this.SearchBox4.RasSourceDate = null;
            this.SearchBox4.ReadOnly = false;
            this.SearchBox4.ReOpenDataTable = false;
            this.SearchBox4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchBox4.SaveGridInfo = null;
            this.SearchBox4.ShowDesc2 = false;
            this.SearchBox4.ShowOpenFormButton = false;
            this.SearchBox4.ShowRasPanel = false;
            this.SearchBox4.Size = new System.Drawing.Size(54, 21);
            this.SearchBox4.SpecifySelectedRow = true;
            this.SearchBox4.TabIndex = 18;
            this.SearchBox4.Tag1 = null;
            this.SearchBox4.TagSaveColumn = null;
            treeModeOptionClass5.ChildDataMember = null;
            treeModeOptionClass5.ExpandColumnDataMember = null;
            treeModeOptionClass5.ParentDataMember = null;
            this.SearchBox4.TreeModeOption = treeModeOptionClass5;
            this.SearchBox4.Visible = false;
            this.SearchBox4.VisualStyleManager = null;
            // 
            // splitterError
            // 
            this.splitterError.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterError.Location = new System.Drawing.Point(0, 343);
            this.splitterError.Name = "splitterError";
            this.splitterError.Size = new System.Drawing.Size(911, 4);
            this.splitterError.TabIndex = 17;
            this.splitterError.TabStop = false;
            this.splitterError.Visible = false;
            // 
            // ErrorGrid
            // 
            this.ErrorGrid.BackColor = System.Drawing.Color.Transparent;
            this.ErrorGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ErrorGrid.CustomCultureInfo = null;
            this.ErrorGrid.DataSource = null;
            this.ErrorGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ErrorGrid.DoFilterWithCurrentRowChange = false;
            this.ErrorGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ErrorGrid.FuncMiladyToShamsi = null;
            this.ErrorGrid.FuncShamsiToMiladi = null;
            this.ErrorGrid.GetDate = null;
            this.ErrorGrid.GetTime = null;
            this.ErrorGrid.GridBackColor = System.Drawing.Color.MintCream;
            this.ErrorGrid.ImageList = null;
            this.ErrorGrid.janusSuperTip = null;
            this.ErrorGrid.KeyFieldName = null;
            this.ErrorGrid.Location = new System.Drawing.Point(0, 347);
            this.ErrorGrid.MustSaveColumn = false;
            this.ErrorGrid.MustSaveSort = true;
            this.ErrorGrid.Name = "ErrorGrid";
            this.ErrorGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.ErrorGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ErrorGrid.ShowAddButton = false;
            this.ErrorGrid.ShowCancelButton = false;
            this.ErrorGrid.ShowChartButton = false;
            this.ErrorGrid.ShowColumnHeader = true;
            this.ErrorGrid.ShowColumnSettingButton = false;
            this.ErrorGrid.ShowConfirmButton = false;
            this.ErrorGrid.ShowFilterButton = true;
            this.ErrorGrid.ShowFilterEditor = false;
            this.ErrorGrid.ShowGroupButton = true;
            this.ErrorGrid.ShowPrintButton = true;
            this.ErrorGrid.ShowRefreshButton = false;
            this.ErrorGrid.ShowSaveButton = false;
            this.ErrorGrid.ShowSearchPanel = true;
            this.ErrorGrid.ShowSelectorButton = true;
            this.ErrorGrid.ShowSumPanel = false;
            this.ErrorGrid.ShowToolBarPanel = false;
            this.ErrorGrid.ShowToolTip = true;
            this.ErrorGrid.ShowTotalRow = false;
            this.ErrorGrid.ShowUsageButton = false;
            this.ErrorGrid.ShowViewButton = true;
            this.ErrorGrid.Size = new System.Drawing.Size(911, 71);
            this.ErrorGrid.TabIndex = 16;
            this.ErrorGrid.TagSaveColumn = "";
            this.ErrorGrid.Visible = false;
            this.ErrorGrid.VisualFilter = null;
            // 
            // uiCommandManager
            // 
            this.uiCommandManager.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandManager.AllowMerge = false;
            this.uiCommandManager.BottomRebar = this.BottomRebar1;
            this.uiCommandManager.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.uiCommandBar1});
            this.uiCommandManager.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.Command1});
            this.uiCommandManager.ContainerControl = this;
            this.uiCommandManager.Id = new System.Guid("e2d95b13-48a7-4c6f-b3e0-5f4a3b2c1d0e");
            this.uiCommandManager.LeftRebar = this.LeftRebar1;
            this.uiCommandManager.LockCommandBars = true;
            this.uiCommandManager.RightRebar = this.RightRebar1;
            this.uiCommandManager.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandManager.TopRebar = this.TopRebar1;
            // 
            // BottomRebar1
            // 
            this.BottomRebar1.CommandManager = this.uiCommandManager;
            this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomRebar1.Location = new System.Drawing.Point(0, 583);
            this.BottomRebar1.Name = "BottomRebar1";
            this.BottomRebar1.Size = new System.Drawing.Size(913, 0);
            // 
            // uiCommandBar1
            // 
            this.uiCommandBar1.CommandManager = this.uiCommandManager;
            this.uiCommandBar1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdSave,
            this.cmdAutoSave,
            this.cmdPayment,
            this.cmdReport,
            this.cmdReadFromExcel,
            this.cmdInsertFromRefer,
            this.cmdInsertFromStf});
            this.uiCommandBar1.Key = "CommandBar1";
            this.uiCommandBar1.Location = new System.Drawing.Point(0, 0);
            this.uiCommandBar1.Name = "uiCommandBar1";
            this.uiCommandBar1.RowIndex = 0;
            this.uiCommandBar1.Size = new System.Drawing.Size(163, 28);
            this.uiCommandBar1.Text = "CommandBar1";
            this.uiCommandBar1.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.uiCommandBar1_CommandClick);
            // 
            // cmdSave
            // 
            this.cmdSave.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            this.cmdSave.Image = ((System.Drawing.Image)(resources.GetObject("cmdSave.Image")));
            this.cmdSave.Key = "cmdSave";
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.ToolTipText = "ذخیره";
            // 
            // cmdAutoSave
            // 
            this.cmdAutoSave.Image = ((System.Drawing.Image)(resources.GetObject("cmdAutoSave.Image")));
            this.cmdAutoSave.Key = "cmdAutoSave";
            this.cmdAutoSave.Name = "cmdAutoSave";
            this.cmdAutoSave.ToolTipText = "ذخیره خودکار";
            // 
            // cmdPayment
            // 
            this.cmdPayment.Image = ((System.Drawing.Image)(resources.GetObject("cmdPayment.Image")));
            this.cmdPayment.Key = "cmdPayment";
            this.cmdPayment.Name = "cmdPayment";
            this.cmdPayment.ToolTipText = "پرداخت";
            // 
            // cmdReport
            // 
            this.cmdReport.Image = ((System.Drawing.Image)(resources.GetObject("cmdReport.Image")));
            this.cmdReport.Key = "cmdReport";
            this.cmdReport.Name = "cmdReport";
            this.cmdReport.ToolTipText = "گزارش";
            // 
            // cmdReadFromExcel
            // 
            this.cmdReadFromExcel.Image = ((System.Drawing.Image)(resources.GetObject("cmdReadFromExcel.Image")));
            this.cmdReadFromExcel.Key = "cmdReadFromExcel";
            this.cmdReadFromExcel.Name = "cmdReadFromExcel";
            this.cmdReadFromExcel.ToolTipText = "خواندن از اکسل";
            // 
            // cmdInsertFromRefer
            // 
            this.cmdInsertFromRefer.Image = ((System.Drawing.Image)(resources.GetObject("cmdInsertFromRefer.Image")));
            this.cmdInsertFromRefer.Key = "cmdInsertFromRefer";
            this.cmdInsertFromRefer.Name = "cmdInsertFromRefer";
            this.cmdInsertFromRefer.ToolTipText = "درج از سند مرجع";
            // 
            // cmdInsertFromStf
            // 
            this.cmdInsertFromStf.Image = ((System.Drawing.Image)(resources.GetObject("cmdInsertFromStf.Image")));
            this.cmdInsertFromStf.Key = "cmdInsertFromStf";
            this.cmdInsertFromStf.Name = "cmdInsertFromStf";
            this.cmdInsertFromStf.ToolTipText = "درج از پرسنل";
            // 
            // Command1
            // 
            this.Command1.Key = "Command1";
            this.Command1.Name = "Command1";
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.CommandManager = this.uiCommandManager;
            this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar1.Location = new System.Drawing.Point(0, 28);
            this.LeftRebar1.Name = "LeftRebar1";
            this.LeftRebar1.Size = new System.Drawing.Size(0, 555);
            // 
            // RightRebar1
            // 
            this.RightRebar1.CommandManager = this.uiCommandManager;
            this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar1.Location = new System.Drawing.Point(913, 28);
            this.RightRebar1.Name = "RightRebar1";
            this.RightRebar1.Size = new System.Drawing.Size(0, 555);
            // 
            // TopRebar1
            // 
            this.TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.uiCommandBar1});
            this.TopRebar1.CommandManager = this.uiCommandManager;
            this.TopRebar1.Controls.Add(this.uiCommandBar1);
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.Size = new System.Drawing.Size(913, 28);
            // 
            // frmPaymentWay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(913, 583);
            this.Controls.Add(this.uiPanelGrid);
            this.Controls.Add(this.uiPanelBottom);
            this.Controls.Add(this.LeftRebar1);
            this.Controls.Add(this.RightRebar1);
            this.Controls.Add(this.TopRebar1);
            this.Controls.Add(this.BottomRebar1);
            this.Name = "frmPaymentWay";
            this.Text = "نحوه پرداخت";
            this.Load += new System.EventHandler(this.frmPaymentWay_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelBottom)).EndInit();
            this.uiPanelBottom.ResumeLayout(false);
            this.uiPanelBottomContainer.ResumeLayout(false);
            this.uiPanelBottomContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelGrid)).EndInit();
            this.uiPanelGrid.ResumeLayout(false);
            this.uiPanelGridContainer.ResumeLayout(false);
            this.uiPanelGridContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private CustomControls.CustomEdit txtAccountDesc;
        private CustomControls.CustomEdit txtTafDesc;
        private CustomControls.CustomEdit txtFifthDesc;
        private CustomControls.CustomEdit txtSixthDesc;
        private CustomControls.CustomEdit txtSeventhDesc;
        private CustomControls.MenuStringGrid menuStringGrid;
        private CustomControls.CustomEdit txtDocPrice;
        private CustomControls.CustomEdit txtSumPrice;
        private CustomControls.CustomEdit txtRemain;
        private Janus.Windows.UI.Dock.UIPanel uiPanelBottom;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelBottomContainer;
        private Janus.Windows.UI.Dock.UIPanel uiPanelGrid;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelGridContainer;
        /// <summary>
        /// Protected, like splitterError, so derived forms can reach the error area that Save
        /// shows.
        /// </summary>
        protected CustomControls.CustomGrid ErrorGrid;
        private CustomControls.StringGridEX stringGridEX;
        protected System.Windows.Forms.Splitter splitterError;
        /// <summary>
        /// SearchBox0 to SearchBox3 serve tafsili levels 3, 2, 1 and 0 respectively, and SearchBox4
        /// serves the RPWay account column.
        /// </summary>
        private CustomControls.SearchBox SearchBox0;
        private CustomControls.SearchBox SearchBox1;
        private CustomControls.SearchBox SearchBox2;
        private CustomControls.SearchBox SearchBox3;
        private CustomControls.SearchBox SearchBox4;
        private Janus.Windows.UI.CommandBars.UICommandManager uiCommandManager;
        private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
        private Janus.Windows.UI.CommandBars.UICommandBar uiCommandBar1;
        /// <summary>
        /// Starts disabled in the designer; only the ChangeAnyValue setter enables it.
        /// </summary>
        private Janus.Windows.UI.CommandBars.UICommand cmdSave;
        private Janus.Windows.UI.CommandBars.UICommand cmdAutoSave;
        private Janus.Windows.UI.CommandBars.UICommand cmdPayment;
        /// <summary>
        /// Registered with the command manager but not placed on uiCommandBar1, and no branch of
        /// the click handler checks for it.
        /// </summary>
        private Janus.Windows.UI.CommandBars.UICommand Command1;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
        private Janus.Windows.UI.CommandBars.UICommand cmdReport;
        private Janus.Windows.UI.CommandBars.UICommand cmdInsertFromRefer;
        private Janus.Windows.UI.CommandBars.UICommand cmdReadFromExcel;
        private Janus.Windows.UI.CommandBars.UICommand cmdInsertFromStf;

        #endregion
    }
}
