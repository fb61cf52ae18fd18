/*
 * Edits opening balances, one tab per kind of party: bank account, cashier, tankhah, customer,
 * disputed bank account and provider. Each tab owns a balance class; a tab change points
 * FOperationClass at that class, reloads its rows (the session year, or a single key) and rebinds
 * the shared controls sbYear, txtFirstPrice and sbRefer to it. sbRefer's lookup source is not
 * fixed: sbRefer_Showing sets it from the open tab each time the search opens. InitForm must run
 * before any load or tab change, because both go through ShowFirstValues, which uses the balance
 * classes InitForm creates. The sign box and the price text are kept in step by two handlers that
 * unhook each other while they write.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseF2;
using DataApp;
using BaseOperationClass.Trh;
using BaseOperationClass;
using System.Data;
using Janus.Windows.GridEX;
using BaseOperationClass.Common;
using CustomControls;
using Janus.Windows.UI.CommandBars;
using Types;
using BaseOperationClass.Sale;
using BaseOperationClass.Buy;

namespace LansaRia
{
    public class frmFirstVoucher : frmBasicSimple
    {

        #region " Field "

        /// <summary>
        /// One balance class per tab. ShowFirstValues makes one of these six the current
        /// FOperationClass, and ChangeRelation binds the shared controls to it.
        /// </summary>
        TrhFirstBankAccount mTrhBank;
        TrhFirstCashier mTrhCashier;
        TrhFirstTankhah mTrhTankhah;
        TrhFirstCustomer mTrhCustomer;
        TrhFirstConflictBankAccount mTrhConflictBank;
        TrhFirstProvider mTrhProvider;
        /// <summary>
        /// Lookup classes from here down only feed search boxes with rows and grid layout for
        /// sbRefer, sbSeller, sbSaleType and sbYear. None of them is ever set as FOperationClass.
        /// </summary>
        private SaleCustomer mSaleCustomer;
        private SaleSellerVisitor mSellerVisitor;
        private ComSaleType mSaleType;
        private BuyProvider mBuyProvider;
        private ComYear mYear;
        private TrhTankhahDarCurrency mTrhTankhahDarCurrency;
        private ComBankAccount mComBankAccount;
        private TrhCashierCurrency mTrhCashierCurrency;
        #endregion

        #region " Contractor "

        /// <summary>
        /// Parameterless constructor for the designer; InitForm is not called, so the balance
        /// classes and search boxes stay unset.
        /// </summary>
        public frmFirstVoucher()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Opens the form on one record; HeaderId goes to the base form.
        /// </summary>
        public frmFirstVoucher(TData AData, int HeaderId)
            : base(AData, HeaderId)
        {
            InitializeComponent();
            // InitForm follows InitializeComponent because it reads sbSeller, sbSaleType, sbYear
            // and tabFirstValue, which exist only once the designer code has run.
            InitForm();
        }
        /// <summary>
        /// Opens the form in list mode with no key id; same construction order as the constructor
        /// above.
        /// </summary>
        public frmFirstVoucher(TData AData)
            : base(AData)
        {
            InitializeComponent();
            InitForm();
        }

        #endregion

        #region " Event "

        /// <summary>
        /// Creates one balance class per tab and wires the seller, sale type and year search boxes.
        /// The bank account class is set as the starting FOperationClass, which matches the first
        /// tab, before any tab change can run.
        /// </summary>
        protected void InitForm()
        {
            // Each balance class gets the form's middle layer and raises FillControl, so the form
            // can reset FEnterControl while rows are pushed into the controls.
            this.mTrhBank = new TrhFirstBankAccount(this.FData.MiddleLayer);
            this.mTrhBank.FillControl += new EventHandler(
mTrhBank_FillControl); this.mTrhCashier = new TrhFirstCashier(this.FData.MiddleLayer);
            this.mTrhCashier.FillControl += new EventHandler(
mTrhCashier_FillControl); this.mTrhTankhah = new TrhFirstTankhah(this.FData.MiddleLayer);
            this.mTrhTankhah.FillControl += new EventHandler(
mTrhTankhah_FillControl); this.mTrhCustomer = new TrhFirstCustomer(this.FData.MiddleLayer);
            this.mTrhCustomer.FillControl += new EventHandler(
mTrhCustomer_FillControl); this.mTrhConflictBank = new TrhFirstConflictBankAccount(this.FData.MiddleLayer);
            this.mTrhConflictBank.FillControl += new EventHandler(
mTrhConflictBank_FillControl); this.mTrhProvider = new TrhFirstProvider(this.FData.MiddleLayer);
            this.mTrhProvider.FillControl += new EventHandler(
mTrhProvider_FillControl); this.mSellerVisitor = new SaleSellerVisitor(this.FData.MiddleLayer);
            // MethodGetData is combined, not assigned, so a handler already on the box is kept and
            // this one is added after it.
            SearchBox searchBox = this.sbSeller;
            searchBox.MethodGetData =
                (SearchBox.OnMethodGetData)global::System.Delegate.Combine
                (searchBox.MethodGetData, 
                (SearchBox.OnMethodGetData)sbSeller_MethodGetData);
            // The box takes its grid layout, key column and description column from the lookup
            // class, so picking a row yields the seller id and shown name.
            this.sbSeller.SetDataGrid = this.mSellerVisitor.SetDataGrid1;
            this.sbSeller.KeyFieldName = this.mSellerVisitor.KeyFieldName;
            this.sbSeller.Desc1FieldName = this.mSellerVisitor.PersonFullName.GridFieldName;
            // Sale type is wired the same way; its box is shown only on the customer tab.
            this.mSaleType = new ComSaleType(this.FData.MiddleLayer);
            SearchBox searchBox2 = this.sbSaleType;
            searchBox2.MethodGetData =
                (SearchBox.OnMethodGetData)global::System.Delegate.Combine
                (searchBox2.MethodGetData, 
                (SearchBox.OnMethodGetData)sbSaleType_MethodGetData);
            this.sbSaleType.SetDataGrid = this.mSaleType.SetDataGrid1;
            this.sbSaleType.KeyFieldName = this.mSaleType.KeyFieldName;
            this.sbSaleType.Desc1FieldName = this.mSaleType.BuySaleTypeDesc.GridFieldName;
            // The year lookup feeds sbYear, which every tab binds to its own YearID and YearDesc.
            this.mYear = new ComYear(this.FData.MiddleLayer);
            // These lookups are created here but are wired to sbRefer only in sbRefer_Showing,
            // because the source depends on the tab open when the search starts.
            this.mTrhTankhahDarCurrency = new TrhTankhahDarCurrency(this.FData.MiddleLayer);
            this.mComBankAccount = new ComBankAccount(this.FData.MiddleLayer);
            this.mTrhCashierCurrency = new TrhCashierCurrency(this.FData.MiddleLayer);
            this.mSaleCustomer = new SaleCustomer(this.FData.MiddleLayer);
            this.mBuyProvider = new BuyProvider(this.FData.MiddleLayer);
            SearchBox searchBox3 = this.sbYear;
            searchBox3.MethodGetData =
                (SearchBox.OnMethodGetData)global::System.Delegate.Combine
                (searchBox3.MethodGetData,
                (SearchBox.OnMethodGetData)sbYear_MethodGetData);
            this.sbYear.SetDataGrid = this.mYear.SetDataGrid1;
            this.sbYear.KeyFieldName = this.mYear.KeyFieldName;
            this.sbYear.Desc1FieldName = this.mYear.YearDesc.GridFieldName;
            this.FOperationClass = this.mTrhBank;
            // The tab handler is attached last, after every class exists, so a tab change cannot
            // reach ShowFirstValues with an unset balance class.
            this.tabFirstValue.SelectedTabChanged += tabFirstValue_SelectedTabChanged;
        }
		
        /// <summary>
        /// Binds the year, year description and first price to their controls for every tab, then
        /// binds sbRefer to the id and name of the tab's own party. The customer tab also binds
        /// sale type and, when the seller setting is on, the seller. ResumeBinding is called only
        /// after every relation is added.
        /// </summary>
        protected void ChangeRelation(TrhFirstValue FirstValue)
        {
            // Each AddRealation links one field of the balance class to a control. The id and
            // description of a search box both go to the same box, id first.
            FirstValue.AddRealation(
                            FirstValue.YearID, this.sbYear, 
                            BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(42672));

            FirstValue.AddRealation(
                            FirstValue.YearDesc, this.sbYear,
                            BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(42692));

            // Price is bound on every tab, so txtFirstPrice always shows the value of the class
            // just loaded.
            FirstValue.AddRealation(
                FirstValue.FirstPrice, this.txtFirstPrice,
                BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(42716));

            // The seller box is shown only on the customer tab and only when sellers take part in
            // vouchers.
            this.sbSeller.Visible =
                this.FData.SysSetting.SaleSetting.IsEffectSellerInVouchers &&
                this.tabFirstValue.SelectedTab == this.tpCustomer;
            // The sign box appears only where a balance may be below zero, on the customer and
            // provider tabs.
            this.chkNegativePrice.Visible = this.tabFirstValue.SelectedTab == this.tpCustomer || this.tabFirstValue.SelectedTab == this.tpProvider;
            // Only the branch for the selected tab runs, so sbRefer is bound to one kind of party
            // at a time. A tab matching no branch gets only year and price.
            if (this.tabFirstValue.SelectedTab == this.tpBankAccount)
            {
                FirstValue.AddRealation(
                                FirstValue.BankAccountID,
                                this.sbRefer,
                                BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(42730));
                FirstValue.AddRealation(
                                FirstValue.BankAccountDesc,
                                this.sbRefer,
                                BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(42750));
            }
            else if (this.tabFirstValue.SelectedTab == this.tpCashier)
            {
                FirstValue.AddRealation(
                                FirstValue.CashierCurrencyID,
                                this.sbRefer,
                                BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(42774));
                FirstValue.AddRealation(
                                FirstValue.CashierFullName,
                                this.sbRefer,
                                BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(42794));
            }
            else if (this.tabFirstValue.SelectedTab == this.tpTankhah)
            {
                FirstValue.AddRealation(
                                FirstValue.TankhahDarCurrencyID,
                                this.sbRefer,
                                BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(42818));
                FirstValue.AddRealation(
                                FirstValue.TankhahFullName,
                                this.sbRefer,
                                BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(42838));
            }
            else if (this.tabFirstValue.SelectedTab == this.tpProvider)
            {
                FirstValue.AddRealation(
                                FirstValue.ProviderId,
                                this.sbRefer,
                                BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(42862));
                FirstValue.AddRealation(
                                FirstValue.ProviderName,
                                this.sbRefer,
                                BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(42882));
            }
            else if (this.tabFirstValue.SelectedTab == this.tpCustomer)
            {
                // The customer branch is the only one that binds more than sbRefer: sale type
                // always, and seller only under the setting checked below.
                FirstValue.AddRealation(
                                FirstValue.CustomerId,
                                this.sbRefer,
                                BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(42906));
                FirstValue.AddRealation(
                                FirstValue.CustomerFullName,
                                this.sbRefer,
                                BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(42926));
                FirstValue.AddRealation(
                    FirstValue.SaleTypeId,
                    this.sbSaleType,
                    BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(42950));
                FirstValue.AddRealation(
                    FirstValue.BuySaleTypeDesc,
                    this.sbSaleType,
                    BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(42970));
                // The same setting decides sbSeller visibility above, so the seller fields are
                // bound only when the box can be seen.
                if (this.FData.SysSetting.SaleSetting.IsEffectSellerInVouchers)
                {
                    FirstValue.AddRealation(
                        FirstValue.SellerId,
                        this.sbSeller,
                        BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(42994));
                    FirstValue.AddRealation(
                        FirstValue.SellerFullName,
                        this.sbSeller,
                        BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(43014));
                    // The seller name column is shown only when the seller setting is on, so it
                    // stays hidden otherwise.
                    this.mTrhCustomer.SellerFullName.Visible = true;
                }
            }
            else if (this.tabFirstValue.SelectedTab == this.tpConflictBankAccount)
            {
                FirstValue.AddRealation(
                                FirstValue.ConflictBankAccountID,
                                this.sbRefer,
                                BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(43038));
                FirstValue.AddRealation(
                                FirstValue.ConflictBankAccountDesc,
                                this.sbRefer,
                                BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(43058));
            }
            FirstValue.ResumeBinding();
        }

        /// <summary>
        /// A closed search with no row leaves the current reference id unchanged.
        /// </summary>
        private void sbRefer_AfterSelect(object sender, SearchFormOutputData e)
        {
            // On a real pick, the chosen key is converted to int and handed to the current balance
            // class, so the record being edited refers to that party.
            if (e.SelectRowCount == 0)
                return;
            (this.FOperationClass as TrhFirstValue).SetReferId(Convert.ToInt32(this.sbRefer.KeyValue));
        }
        
        /// <summary>
        /// Every switch reloads from the middle layer and rebinds; the true or false result of
        /// ShowFirstValues is not used here.
        /// </summary>
        private void tabFirstValue_SelectedTabChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e)
        {
            this.ShowFirstValues();
        }

        /// <summary>
        /// Points FOperationClass at the balance class of the selected tab, loads its rows and
        /// rebinds the edit controls. An empty result goes to new mode and any rows to browse mode.
        /// Returns false only when MainShow returns null.
        /// </summary>
        private bool ShowFirstValues()
        {
            // s is only passed by reference to SetDataGrid1 further down.
            string s = string.Empty;
            // This sets sbSeller by tab alone. ChangeRelation, called later in this method, also
            // applies the seller setting, and its value is the one that stays.
            this.sbSeller.Visible = this.tabFirstValue.SelectedTab == this.tpCustomer;
            // The year box is cleared because each tab binds it to a different balance class;
            // SetNewMode fills it again with the session year.
            this.sbYear.ClearAllField();
            // Pulling forward last year's balances is offered only for petty cash, cashiers and
            // bank accounts.
            this.btnMondehLastYear.Enabled = this.tabFirstValue.SelectedTab == this.tpTankhah || this.tabFirstValue.SelectedTab == this.tpCashier || this.tabFirstValue.SelectedTab == this.tpBankAccount ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False;
            // Settling is enabled only on the customer tab, which fits ShowTasvieh reading its
            // columns through mTrhCustomer.
            this.btnTasvieh.Enabled = this.tabFirstValue.SelectedTab == this.tpCustomer ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False;
            this.sbSaleType.Visible = this.tabFirstValue.SelectedTab == this.tpCustomer;
            // If no branch matches, FOperationClass keeps the class of the previous tab.
            if (this.tabFirstValue.SelectedTab == this.tpBankAccount)
            {
                this.FOperationClass = this.mTrhBank;
            }
            else if (this.tabFirstValue.SelectedTab == this.tpCashier)
            {
                this.FOperationClass = this.mTrhCashier;
            }
            else if (this.tabFirstValue.SelectedTab == this.tpTankhah)
            {
                this.FOperationClass = this.mTrhTankhah;
            }
            else if (this.tabFirstValue.SelectedTab == this.tpCustomer)
            {
                this.FOperationClass = this.mTrhCustomer;
            }
            else if (this.tabFirstValue.SelectedTab == this.tpConflictBankAccount)
            {
                this.FOperationClass = this.mTrhConflictBank;
            }
            else if (this.tabFirstValue.SelectedTab == this.tpProvider)
            {
                this.FOperationClass = this.mTrhProvider;
            }
            
            // A fresh filter set is built for each load, so filters from an earlier tab do not
            // carry over.
            BaseOperationClass.TBaseOperation.TMethodInfo methodInfo =
                new BaseOperationClass.TBaseOperation.TMethodInfo(this.FData.MiddleLayer);
            // A single-record view filters on the given key; otherwise rows are limited to the
            // year of the current session.
            if (this._IsShowOneId)
            {
                methodInfo.Filters.AddManualFilters(
                                   BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(43082),
                                   this._KeyId, Types.FilterInfo.eOperationType.otEqual);
            }
            else
            {
                // Example: a session whose YearId is 5 gets an equality filter on 5, so balances
                // of other years are not listed.
                methodInfo.Filters.AddManualFilters(
                                   BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(43092),
                                   FData.MiddleLayer.GetSessionInfo(this.FData.SessionId).YearId, 
                                   Types.FilterInfo.eOperationType.otEqual);
            }

            // A null result means the load failed. The error is shown and the method returns
            // before the grid and bindings change, though FOperationClass has already been
            // switched.
            if (this.FOperationClass.MainShow(this.FData.SessionId, methodInfo,
                this._ShowVoucherPlaceInfo) == null)
            {
                this.FData.MiddleLayer.MessageCenter.ShowMessageError(
                                  BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(43108));
                return false;
            }
            // The grid is refilled from the class just loaded, using its own column layout.
            this.FOperationClass.SetDataGrid1(this.MainGrid, null, ref s, null);

            // Bindings are rebuilt after the grid is set so the controls follow the class that was
            // just loaded.
            this.ChangeRelation(this.FOperationClass as TrhFirstValue);
            // MainTable is read after MainShow, so it holds the rows just loaded. A null table is
            // handled the same as an empty one.
            DataTable SysConf = (this.FOperationClass as TrhFirstValue).MainTable;
            if (SysConf != null && SysConf.Rows.Count > 0)
                this.SetBrowseMode(true);
            else
                this.SetNewMode();
            return true;
        }

        /// <summary>
        /// Leaving edit for browse clears the changed flag so the shown record does not count as
        /// modified.
        /// </summary>
        protected override bool SetBrowseMode(bool isforce)
        {
            this.IsChangedFieldValue = false;
            return base.SetBrowseMode(isforce);
        }

        /// <summary>
        /// For a new record the year box starts at the session year so the balance is entered for
        /// the open fiscal year.
        /// </summary>
        protected override bool SetNewMode()
        {
            // The base decides whether new mode may start. The year is preset only when it returns
            // true; otherwise sbYear stays as cleared by ShowFirstValues.
            bool IsNew = base.SetNewMode();
            if (IsNew)
            {
                // Key and description come from the same session info, so the box shows the
                // session year id with its matching text.
                this.sbYear.KeyValue = this.FData.MiddleLayer.GetSessionInfo(this.FData.SessionId).YearId.ToString();
                this.sbYear.Desc1Value = this.FData.MiddleLayer.GetSessionInfo(this.FData.SessionId).YearDesc.ToString();
            }
            return IsNew;
        }

        /// <summary>
        /// Load fills the tab selected at that moment, the bank tab unless changed. The result is
        /// not checked.
        /// </summary>
        private void frmFirstVoucher_Load(object sender, EventArgs e)
        {
            this.ShowFirstValues();
        }

        /// <summary>
        /// Override of the base load hook. It returns true when a tab was picked or the list was
        /// loaded.
        /// </summary>
        protected override bool OpenShowSp()
        {
            if (this._IsShowOneId)
            {
                // A plain TrhFirstValue runs this probe, so none of the six tab classes is loaded
                // before the tab is known.
                TrhFirstValue Fv = new TrhFirstValue(this.FData.MiddleLayer);
                BaseOperationClass.TBaseOperation.TMethodInfo methodInfo =
                    new BaseOperationClass.TBaseOperation.TMethodInfo(this.FData.MiddleLayer);
                // The probe filters on _KeyId with an equality test, the same way the
                // single-record branch of ShowFirstValues does.
                methodInfo.Filters.AddManualFilters(
                   BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(43186),
                   this._KeyId, Types.FilterInfo.eOperationType.otEqual);

                // When one id is shown, the record is loaded once only to pick the tab. A positive
                // value in the first column selects the customer tab and in the second the
                // provider tab, checked in that order. Returning true lets the tab change reload
                // the grid through ShowFirstValues.
                if (Fv.MainShow(this.FData.SessionId, methodInfo,
                   this._ShowVoucherPlaceInfo) != null && Fv.MainTable.Rows.Count > 0)
                {
                    if (Fv.MainTable.Rows[0][
                        BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(43196)].ToInt() > 0)
                    {
                        this.tabFirstValue.SelectedTab = this.tpCustomer;
                        return true;
                    }
                    if (Fv.MainTable.Rows[0][
                        BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(43220)].ToInt() > 0)
                    {
                        this.tabFirstValue.SelectedTab = this.tpProvider;
                        return true;
                    }
                }
                // Reached when the row is missing or neither column is positive; no tab is
                // selected and nothing is loaded.
                return false;
            }
            // With no single id the list for the current session year is loaded directly.
            return this.ShowFirstValues();
        }

        /// <summary>
        /// Before the reference search opens, its data source and key and description fields are
        /// set for the selected tab. Bank and disputed bank accounts both read from
        /// mComBankAccount. An unknown tab leaves the box as it was.
        /// </summary>
        private void sbRefer_Showing(object sender)
        {
            // Runs each time before the list opens, so a search started after a tab change reads
            // from the new tab's source.
            if (this.tabFirstValue.SelectedTab == this.tpBankAccount)
            {
                SearchBox s = this.sbRefer;
                // Delegate.Combine adds a handler on every opening without removing the one before
                // it, so MethodGetData holds a growing list of data methods.
                s.MethodGetData =
                    (SearchBox.OnMethodGetData)global::System.Delegate.Combine
                    (s.MethodGetData,
                    (SearchBox.OnMethodGetData)GetBankAccountData);
                // Layout, key and description come from the same class that supplies the rows, so
                // the picked key matches what ChangeRelation bound for this tab.
                this.sbRefer.SetDataGrid = this.mComBankAccount.SetDataGrid1;
                this.sbRefer.KeyFieldName = this.mComBankAccount.KeyFieldName;
                this.sbRefer.Desc1FieldName = this.mComBankAccount.TafsiliDesc.GridFieldName;
            }
            else if (this.tabFirstValue.SelectedTab == this.tpCashier)
            {
                SearchBox s = this.sbRefer;
                s.MethodGetData =
                    (SearchBox.OnMethodGetData)global::System.Delegate.Combine
                    (s.MethodGetData,
                    (SearchBox.OnMethodGetData)GetCashierCurrencyData);
                this.sbRefer.SetDataGrid = this.mTrhCashierCurrency.SetDataGrid1;
                this.sbRefer.KeyFieldName = this.mTrhCashierCurrency.KeyFieldName;
                this.sbRefer.Desc1FieldName = this.mTrhCashierCurrency.FullName.GridFieldName;
            }
            else if (this.tabFirstValue.SelectedTab == this.tpTankhah)
            {
                SearchBox s = this.sbRefer;
                s.MethodGetData =
                    (SearchBox.OnMethodGetData)global::System.Delegate.Combine
                    (s.MethodGetData,
                    (SearchBox.OnMethodGetData)GetTankhahDarCurrencyData);
                this.sbRefer.SetDataGrid = this.mTrhTankhahDarCurrency.SetDataGrid1;
                this.sbRefer.KeyFieldName = this.mTrhTankhahDarCurrency.KeyFieldName;
                this.sbRefer.Desc1FieldName = this.mTrhTankhahDarCurrency.FullName.GridFieldName;
            }
            else if (this.tabFirstValue.SelectedTab == this.tpCustomer)
            {
                SearchBox s = this.sbRefer;
                s.MethodGetData =
                    (SearchBox.OnMethodGetData)global::System.Delegate.Combine
                    (s.MethodGetData,
                    (SearchBox.OnMethodGetData)GetSaleCustomerData);
                this.sbRefer.SetDataGrid = this.mSaleCustomer.SetDataGrid1;
                this.sbRefer.KeyFieldName = this.mSaleCustomer.KeyFieldName;
                this.sbRefer.Desc1FieldName = this.mSaleCustomer.PersonFullName.GridFieldName;
            }
            else if (this.tabFirstValue.SelectedTab == this.tpProvider)
            {
                SearchBox s = this.sbRefer;
                s.MethodGetData =
                    (SearchBox.OnMethodGetData)global::System.Delegate.Combine
                    (s.MethodGetData,
                    (SearchBox.OnMethodGetData)GetBuyProviderData);
                this.sbRefer.SetDataGrid = this.mBuyProvider.SetDataGrid1;
                this.sbRefer.KeyFieldName = this.mBuyProvider.KeyFieldName;
                this.sbRefer.Desc1FieldName = this.mBuyProvider.FullName.GridFieldName;
            }
            else if (this.tabFirstValue.SelectedTab == this.tpConflictBankAccount)
            {
                SearchBox s = this.sbRefer;
                s.MethodGetData =
                    (SearchBox.OnMethodGetData)global::System.Delegate.Combine
                    (s.MethodGetData,
                    (SearchBox.OnMethodGetData)GetConflictBankAccountData);
                // The disputed bank tab reuses the bank account lookup, so both tabs offer the
                // same list of accounts.
                this.sbRefer.SetDataGrid = this.mComBankAccount.SetDataGrid1;
                this.sbRefer.KeyFieldName = this.mComBankAccount.KeyFieldName;
                this.sbRefer.Desc1FieldName = this.mComBankAccount.TafsiliDesc.GridFieldName;
            }
        }

        /// <summary>
        /// Handles the extra commands. Only the last-year command passes the selected tab index, so
        /// that form knows which kind of balance to carry forward.
        /// </summary>
        private void CommandBarBaseSetting_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            if (e.Command == this.btnMondehLastYear)
            {
                // The index follows the TabPages order in InitializeComponent: 0 bank, 1 cashier,
                // 2 tankhah. The command is enabled only on those three tabs, so only 0 to 2
                // arrive here from an enabled command.
                frmMondehLastYear f = new frmMondehLastYear(this.FData, this.tabFirstValue.SelectedIndex);
                // Reading Handle creates the window, so SetParentForm gets a live handle before
                // Show.
                FData.SetParentForm(f.Handle.ToInt32());
                f.Show();
            }
            else if (e.Command == this.btnShowPaymentVoucher)
            {
                // GetCurrentRow(false) can return null when no row is selected, which ends the
                // command quietly.
                DataRow dr = this.MainGrid.GetCurrentRow(false);
                // The payment voucher is opened only when a row is selected and the form is not in
                // normal state.
                if (dr == null || this.FormStat == TFormStat.fsNormal)
                    return;
                // The value of one column of the selected row is passed as an object, without
                // conversion, to the payment voucher form.
                FrmShowPaymentVoucher f = new FrmShowPaymentVoucher(this.FData,
                     FrmShowPaymentVoucher.VoucherMode.FromFirstVoucher,
                     dr[BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(43244)]);
                this.FData.SetParentForm(f.Handle.ToInt32());
                f.Show();
            }
            else if (e.Command == this.btnTasvieh)
            {
                this.ShowTasvieh();
            }
        }

        /// <summary>
        /// Settles a customer's negative opening balance through a payment. It needs a selected
        /// row, edit mode and a price below zero; each failed check shows a message and returns
        /// without opening the payment form.
        /// </summary>
        protected void ShowTasvieh()
        {
            // The row comes from the grid, but the amount is read later from txtFirstPrice, so the
            // check uses what is in the edit box, unsaved typing included.
            DataRow dr = this.MainGrid.GetCurrentRow(false);
            if (dr == null)
            {
                this.FData.MiddleLayer.MessageCenter.ShowMessage(
                  BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(43272));
                return;
            }
            // Only edit mode is accepted; browse and new modes are refused with their own message.
            if (this.FFormStat != TFormStat.fsEdit)
            {
                this.FData.MiddleLayer.MessageCenter.ShowMessage(
                  BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(43318));
                return;
            }
            // The amount is taken from the Value of the box, not its Text. The row supplies the
            // first value id and the customer name passed to the payment form.
            Decimal Price = Convert.ToDecimal(this.txtFirstPrice.Value);
            // Zero counts as nothing to settle, just like a positive amount.
            if (Price >= 0)
            {
                this.FData.MiddleLayer.MessageCenter.ShowMessage(
                  BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(43400));
                return;
            }
            // The payment amount is the absolute value of the balance, e.g. a first price of -1500
            // opens the payment for 1500.
            frmPayment frmp =
               new frmPayment(this.FData, 7,
               dr[this.mTrhCustomer.FirstValueId.GridFieldName].ToInt(),
                dr[
               BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(43502)].ToInt(),
                dr[this.mTrhCustomer.CustomerFullName.GridFieldName].ToString(),
                Math.Abs(Price), 1,
                BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(43546));
            // As with the other commands, the handle is read to register the parent before the
            // payment form is shown non-modally.
            this.FData.SetParentForm(frmp.Handle.ToInt32());
            frmp.Show();
        }

        void txtFirstPrice_TextChanged(object sender, EventArgs e)
        {
            // The handler is detached while the box is set from the text; otherwise setting
            // Checked would run chkNegativePrice_CheckedChanged, which can write the price back
            // and raise TextChanged again.
            this.chkNegativePrice.CheckedChanged -= chkNegativePrice_CheckedChanged;
            decimal Price;
            // A parsed value below zero checks the box; zero, a positive value or text that does
            // not parse clears it. For example, -40 checks it, while 40 or "abc" clears it.
            if (Decimal.TryParse(this.txtFirstPrice.Text, out Price))
                this.chkNegativePrice.Checked = Price < 0 ? true : false;
            else
                this.chkNegativePrice.Checked = false;
            // Must be re-attached on every path, including the failed parse, or the box would stop
            // flipping the sign after the first edit.
            this.chkNegativePrice.CheckedChanged += chkNegativePrice_CheckedChanged;
        }

        /// <summary>
        /// Keeps the sign of txtFirstPrice in line with the box: checked makes a positive amount
        /// negative, unchecked makes a negative amount positive, e.g. 250 becomes -250 and -250
        /// becomes 250. Zero and text that fails to parse are left as they are.
        /// </summary>
        void chkNegativePrice_CheckedChanged(object sender, EventArgs e)
        {
            // The text is parsed again here instead of trusting the box, so the sign change works
            // on the amount as currently typed.
            string StrPrice = this.txtFirstPrice.Text;
            Decimal Price = default(Decimal);
            if (Decimal.TryParse(this.txtFirstPrice.Text, out Price))
            {
                if (this.chkNegativePrice.Checked)
                {
                    // Only an amount of the opposite sign is flipped. Checking over an amount that
                    // is already negative, or clearing over a positive one, writes nothing.
                    if (Price > 0)
                        this.txtFirstPrice.Value = (-Price).ToString();
                }
                else
                {
                    if (Price < 0)
                        this.txtFirstPrice.Value = (-Price).ToString();
                }
            }
        }
        #endregion

        /// <summary>
        /// Each balance class raises FillControl while it fills the controls; FEnterControl is
        /// reset so the filling is not treated as user input.
        /// </summary>
        private void mTrhBank_FillControl(object sender, EventArgs e) { FEnterControl = false; }
        /// <summary>
        /// Same reset for the cashier class; all six handlers do the same thing so that any tab's
        /// fill is treated alike.
        /// </summary>
        private void mTrhCashier_FillControl(object sender, EventArgs e) { FEnterControl = false; }
        private void mTrhTankhah_FillControl(object sender, EventArgs e) { FEnterControl = false; }
        private void mTrhCustomer_FillControl(object sender, EventArgs e) { FEnterControl = false; }
        private void mTrhConflictBank_FillControl(object sender, EventArgs e) { FEnterControl = false; }
        private void mTrhProvider_FillControl(object sender, EventArgs e) { FEnterControl = false; }
        /// <summary>
        /// The search text argument is not used; every lookup returns the full list for the
        /// session.
        /// </summary>
        private DataTable sbSeller_MethodGetData(string a)
        {
            return this.mSellerVisitor.ShowWithSeller(this.FData.SessionId, null, 
                this._SerachBoxPlaceInfo);
        }
        /// <summary>
        /// As with the seller lookup, the typed text is not used and the whole sale type list for
        /// the session is returned.
        /// </summary>
        private DataTable sbSaleType_MethodGetData(string a)
        {
            return mSaleType.MainShowSaleType(FData.SessionId, null, this._SerachBoxPlaceInfo);
        }
        /// <summary>
        /// Unlike the seller and sale type lookups, no search box place info is passed here.
        /// </summary>
        private DataTable sbYear_MethodGetData(string a)
        {
            return this.mYear.MainShowSelect(this.FData.SessionId, null);
        }

        /// <summary>
        /// Bank and disputed bank lookups call the same class with the same arguments, so both
        /// return the same list.
        /// </summary>
        private DataTable GetBankAccountData(string a)
        {
            return this.mComBankAccount.MainShowSelect(this.FData.SessionId, null);
        }

        /// <summary>
        /// Cashier lookup for sbRefer; rows are shown by FullName, as set in sbRefer_Showing.
        /// </summary>
        private DataTable GetCashierCurrencyData(string a)
        {
            return this.mTrhCashierCurrency.MainShowSelect(this.FData.SessionId, null);
        }

        private DataTable GetTankhahDarCurrencyData(string a)
        {
            return this.mTrhTankhahDarCurrency.MainShowSelect(this.FData.SessionId, null);
        }

        /// <summary>
        /// Customer lookup; its key is what SetReferId receives after a pick on the customer tab.
        /// </summary>
        private DataTable GetSaleCustomerData(string a)
        {
            return this.mSaleCustomer.MainShowSelect(this.FData.SessionId, null);
        }

        private DataTable GetBuyProviderData(string a)
        {
            return this.mBuyProvider.MainShowSelect(this.FData.SessionId, null);
        }

        /// <summary>
        /// Identical to GetBankAccountData; it is kept as a separate method so each tab in
        /// sbRefer_Showing has its own handler.
        /// </summary>
        private DataTable GetConflictBankAccountData(string a)
        {
            return this.mComBankAccount.MainShowSelect(this.FData.SessionId, null);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Controls created by InitializeComponent. sbRefer, MainGrid and the command bars used
        /// above come from the base form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Janus.Windows.UI.Tab.UITab tabFirstValue;
        private Janus.Windows.UI.Tab.UITabPage tpBankAccount;
        private Janus.Windows.UI.Tab.UITabPage tpCashier;
        private Janus.Windows.UI.Tab.UITabPage tpTankhah;
        private CustomControls.SearchBox sbYear;
        private CustomControls.CustomEdit txtFirstPrice;
        private Janus.Windows.UI.Tab.UITabPage tpCustomer;
        private Janus.Windows.UI.Tab.UITabPage tpConflictBankAccount;
        private System.Windows.Forms.ImageList imageList1;
        private CustomControls.SearchBox sbSeller;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand1;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand2;
        private Janus.Windows.UI.CommandBars.UICommand btnMondehLastYear;
        private Janus.Windows.UI.CommandBars.UICommand btnTasvieh;
        private CustomControls.SearchBox sbSaleType;
        private Janus.Windows.UI.CommandBars.UICommand btnShowPaymentVoucher;
        private CustomControls.CustomCheckBox chkNegativePrice;
        private Janus.Windows.UI.Tab.UITabPage tpProvider;

        /// <summary>
        /// components holds imageList1, so disposing it frees the image list before the base form
        /// disposes the rest.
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
        /// Adds the extra controls to pnlBaseControl and sets the tab order to bank, cashier,
        /// tankhah, customer, disputed bank, provider. It also hooks the Showing, Selected,
        /// TextChanged, CheckedChanged, CommandClick and Load handlers used above. The customer,
        /// disputed bank and provider tabs start with TabVisible set to false.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFirstVoucher));
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
            this.tabFirstValue = new Janus.Windows.UI.Tab.UITab();
            this.tpBankAccount = new Janus.Windows.UI.Tab.UITabPage();
            this.tpCashier = new Janus.Windows.UI.Tab.UITabPage();
            this.tpTankhah = new Janus.Windows.UI.Tab.UITabPage();
            this.tpCustomer = new Janus.Windows.UI.Tab.UITabPage();
            this.tpConflictBankAccount = new Janus.Windows.UI.Tab.UITabPage();
            this.tpProvider = new Janus.Windows.UI.Tab.UITabPage();
            this.sbYear = new CustomControls.SearchBox();
            this.txtFirstPrice = new CustomControls.CustomEdit();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.sbSeller = new CustomControls.SearchBox();
            this.uiCommand1 = new Janus.Windows.UI.CommandBars.UICommand(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(43524));
            this.uiCommand2 = new Janus.Windows.UI.CommandBars.UICommand(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(43544));
            this.btnMondehLastYear = new Janus.Windows.UI.CommandBars.UICommand(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(43564));
            this.btnTasvieh = new Janus.Windows.UI.CommandBars.UICommand(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(43584));
            this.sbSaleType = new CustomControls.SearchBox();
            this.btnShowPaymentVoucher = new Janus.Windows.UI.CommandBars.UICommand(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(43604));
            this.chkNegativePrice = new CustomControls.CustomCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            this.PanelContBaseBottom.SuspendLayout();
            this.pnlBaseControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).BeginInit();
            this.pnlBaseBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).BeginInit();
            this.pnlJanusBaseGridContainer.SuspendLayout();
            this.pnlBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).BeginInit();
            this.pnlJanusBaseGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).BeginInit();
            this.toolBarBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseVoucherStat)).BeginInit();
            this.gbBaseVoucherStat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseCustomFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFirstValue)).BeginInit();
            this.tabFirstValue.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Location = new System.Drawing.Point(1, 2);
            this.PanelContBaseBottom.Size = new System.Drawing.Size(689, 89);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.chkNegativePrice);
            this.pnlBaseControl.Controls.Add(this.sbSaleType);
            this.pnlBaseControl.Controls.Add(this.sbSeller);
            this.pnlBaseControl.Controls.Add(this.txtFirstPrice);
            this.pnlBaseControl.Controls.Add(this.sbYear);
            this.pnlBaseControl.Size = new System.Drawing.Size(689, 89);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbYear, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtFirstPrice, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbSeller, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbSaleType, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.chkNegativePrice, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 354);
            this.pnlBaseBottom.Size = new System.Drawing.Size(691, 92);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(606, 0);
            this.pictureBox1.Size = new System.Drawing.Size(85, 28);
            // 
            // btnBaseNew
            // 
            this.btnBaseNew.Image = ((System.Drawing.Image)(resources.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(43624))));
            // 
            // btnBaseSave
            // 
            this.btnBaseSave.Image = ((System.Drawing.Image)(resources.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(43660))));
            // 
            // btnBaseCancel
            // 
            this.btnBaseCancel.Image = ((System.Drawing.Image)(resources.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(43698))));
            // 
            // btnBaseDelete
            // 
            this.btnBaseDelete.Image = ((System.Drawing.Image)(resources.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(43740))));
            // 
            // btnBaseRefresh
            // 
            this.btnBaseRefresh.Image = ((System.Drawing.Image)(resources.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(43782))));
            // 
            // btnBaseSelectLog
            // 
            this.btnBaseSelectLog.Image = ((System.Drawing.Image)(resources.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(43826))));
            // 
            // btnBaseShowLog
            // 
            this.btnBaseShowLog.Image = ((System.Drawing.Image)(resources.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(43874))));
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(691, 326);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Controls.Add(this.tabFirstValue);
            this.pnlBaseMain.Size = new System.Drawing.Size(691, 326);
            this.pnlBaseMain.Controls.SetChildIndex(this.gbBaseVoucherStat, 0);
            this.pnlBaseMain.Controls.SetChildIndex(this.tabFirstValue, 0);
            this.pnlBaseMain.Controls.SetChildIndex(this.MainGrid, 0);
            // 
            // MainGrid
            // 
            this.MainGrid.Location = new System.Drawing.Point(0, 54);
            this.MainGrid.Size = new System.Drawing.Size(691, 272);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(691, 326);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-1846, 7);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(691, 28);
            // 
            // btnBasePrint
            // 
            this.btnBasePrint.Image = ((System.Drawing.Image)(resources.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(43918))));
            // 
            // btnBaseDefualtReport
            // 
            this.btnBaseDefualtReport.Image = ((System.Drawing.Image)(resources.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(43958))));
            // 
            // btnBaseCrystalReport
            // 
            this.btnBaseCrystalReport.Image = ((System.Drawing.Image)(resources.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(44014))));
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 490);
            this.sbBaseMain.Size = new System.Drawing.Size(691, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            this.CommandBarBaseSetting.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.CommandBarBaseSetting_CommandClick);
            // 
            // cbOtherInfo
            // 
            this.cbOtherInfo.Image = ((System.Drawing.Image)(resources.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(44070))));
            // 
            // cmdOtherInfo
            // 
            this.cmdOtherInfo.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.btnMondehLastYear,
            this.btnTasvieh,
            this.btnShowPaymentVoucher});
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 358);
            this.progressBaseMain.Size = new System.Drawing.Size(84, 11);
            // 
            // sbRefer
            // 
            this.sbRefer.Desc1With = 330;
            this.sbRefer.Location = new System.Drawing.Point(236, 32);
            this.sbRefer.Size = new System.Drawing.Size(350, 21);
            this.sbRefer.Visible = true;
            this.sbRefer.Showing += new CustomControls.SearchBox.OnShowing(this.sbRefer_Showing);
            this.sbRefer.Selected += new CustomControls.SearchBox.OnSelected(this.sbRefer_AfterSelect);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-383, 7);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(691, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(-2048, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(-1935, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(-1853, 7);
            // 
            // gbBaseCustomFields
            // 
            this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 446);
            this.gbBaseCustomFields.Size = new System.Drawing.Size(691, 44);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(44108));
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(44184));
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(44260)), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(691, 92), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(44336)), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(691, 326), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(44412)), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(44488)), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(44564)), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // tabFirstValue
            // 
            this.tabFirstValue.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabFirstValue.FirstTabOffset = 3;
            this.tabFirstValue.Location = new System.Drawing.Point(0, 32);
            this.tabFirstValue.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(44640);
            this.tabFirstValue.Size = new System.Drawing.Size(691, 22);
            this.tabFirstValue.TabIndex = 11;
            this.tabFirstValue.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.tpBankAccount,
            this.tpCashier,
            this.tpTankhah,
            this.tpCustomer,
            this.tpConflictBankAccount,
            this.tpProvider});
            // 
            // tpBankAccount
            // 
            this.tpBankAccount.Location = new System.Drawing.Point(1, 21);
            this.tpBankAccount.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(44662);
            this.tpBankAccount.Size = new System.Drawing.Size(687, 0);
            this.tpBankAccount.TabStop = true;
            this.tpBankAccount.Text = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(44694);
            // 
            // tpCashier
            // 
            this.tpCashier.Location = new System.Drawing.Point(1, 21);
            this.tpCashier.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(44718);
            this.tpCashier.Size = new System.Drawing.Size(639, 0);
            this.tpCashier.TabStop = true;
            this.tpCashier.Text = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(44742);
            // 
            // tpTankhah
            // 
            this.tpTankhah.Location = new System.Drawing.Point(1, 21);
            this.tpTankhah.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(44756);
            this.tpTankhah.Size = new System.Drawing.Size(655, 0);
            this.tpTankhah.TabStop = true;
            this.tpTankhah.Text = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(44786);
            // 
            // tpCustomer
            // 
            this.tpCustomer.Location = new System.Drawing.Point(1, 21);
            this.tpCustomer.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(44802);
            this.tpCustomer.Size = new System.Drawing.Size(639, 12);
            this.tpCustomer.TabStop = true;
            this.tpCustomer.TabVisible = false;
            this.tpCustomer.Text = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(44828);
            // 
            // tpConflictBankAccount
            // 
            this.tpConflictBankAccount.Location = new System.Drawing.Point(1, 21);
            this.tpConflictBankAccount.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(44864);
            this.tpConflictBankAccount.Size = new System.Drawing.Size(655, 5);
            this.tpConflictBankAccount.TabStop = true;
            this.tpConflictBankAccount.TabVisible = false;
            this.tpConflictBankAccount.Text = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(44894);
            // 
            // tpProvider
            // 
            this.tpProvider.Location = new System.Drawing.Point(1, 21);
            this.tpProvider.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(44940);
            this.tpProvider.Size = new System.Drawing.Size(639, 12);
            this.tpProvider.TabStop = true;
            this.tpProvider.TabVisible = false;
            this.tpProvider.Text = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(44966);
            // 
            // sbYear
            // 
            this.sbYear.AllowChangeHeight = false;
            this.sbYear.AllowOnlineSearch = true;
            this.sbYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbYear.BackColor = System.Drawing.Color.Transparent;
            this.sbYear.ColorScheme = null;
            this.sbYear.Desc1FieldName = null;
            this.sbYear.Desc1Value = "";
            this.sbYear.Desc1With = 330;
            this.sbYear.Desc2FieldName = null;
            this.sbYear.Desc2Value = "";
            this.sbYear.Font = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(45012), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbYear.GridFont = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(45028), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbYear.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbYear.InfoColumnValue = null;
            this.sbYear.KeyFieldName = null;
            this.sbYear.KeyValue = null;
            this.sbYear.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbYear.LabelText = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(45044);
            this.sbYear.LabelVisable = true;
            this.sbYear.Location = new System.Drawing.Point(236, 7);
            this.sbYear.MethodGetData = null;
            this.sbYear.MultiSelect = false;
            this.sbYear.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Count;
            this.sbYear.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(45070);
            this.sbYear.NewRecordClass = null;
            this.sbYear.RasSourceDate = null;
            this.sbYear.ReadOnly = false;
            this.sbYear.ReOpenDataTable = false;
            this.sbYear.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbYear.SaveGridInfo = null;
            this.sbYear.ShowDesc2 = false;
            this.sbYear.ShowOpenFormButton = false;
            this.sbYear.ShowRasPanel = false;
            this.sbYear.Size = new System.Drawing.Size(350, 21);
            this.sbYear.SpecifySelectedRow = true;
            this.sbYear.TabIndex = 14;
            this.sbYear.Tag1 = null;
            this.sbYear.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbYear.TreeModeOption = treeModeOptionClass1;
            this.sbYear.VisualStyleManager = null;
            // 
            // txtFirstPrice
            // 
            this.txtFirstPrice.AllowNegative = true;
            this.txtFirstPrice.AllowNewline = true;
            this.txtFirstPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFirstPrice.CanShowBigTextEdit = true;
            this.txtFirstPrice.CanShowCalculate = false;
            this.txtFirstPrice.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtFirstPrice.FloatCount = 4;
            this.txtFirstPrice.Formul = "";
            this.txtFirstPrice.IsCurency = true;
            this.txtFirstPrice.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtFirstPrice.LabelText = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(45086);
            this.txtFirstPrice.LabelVisable = true;
            this.txtFirstPrice.Location = new System.Drawing.Point(482, 56);
            this.txtFirstPrice.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(45096);
            this.txtFirstPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFirstPrice.Size = new System.Drawing.Size(104, 21);
            this.txtFirstPrice.TabIndex = 18;
            this.txtFirstPrice.TextType = CustomControls.CustomEdit.eTextType.Float;
            this.txtFirstPrice.Value = "";
            this.txtFirstPrice.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.txtFirstPrice.TextChanged += new System.EventHandler(this.txtFirstPrice_TextChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(45126))));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(45174));
            // 
            // sbSeller
            // 
            this.sbSeller.AllowChangeHeight = false;
            this.sbSeller.AllowOnlineSearch = true;
            this.sbSeller.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSeller.BackColor = System.Drawing.Color.Transparent;
            this.sbSeller.ColorScheme = null;
            this.sbSeller.Desc1FieldName = null;
            this.sbSeller.Desc1Value = "";
            this.sbSeller.Desc1With = 39;
            this.sbSeller.Desc2FieldName = null;
            this.sbSeller.Desc2Value = "";
            this.sbSeller.Font = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(45208), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSeller.GridFont = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(45224), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSeller.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbSeller.InfoColumnValue = null;
            this.sbSeller.KeyFieldName = null;
            this.sbSeller.KeyValue = null;
            this.sbSeller.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbSeller.LabelText = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(45240);
            this.sbSeller.LabelVisable = true;
            this.sbSeller.Location = new System.Drawing.Point(68, 7);
            this.sbSeller.MethodGetData = null;
            this.sbSeller.MultiSelect = false;
            this.sbSeller.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Count;
            this.sbSeller.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(45258);
            this.sbSeller.NewRecordClass = null;
            this.sbSeller.RasSourceDate = null;
            this.sbSeller.ReadOnly = false;
            this.sbSeller.ReOpenDataTable = false;
            this.sbSeller.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbSeller.SaveGridInfo = null;
            this.sbSeller.ShowDesc2 = false;
            this.sbSeller.ShowOpenFormButton = false;
            this.sbSeller.ShowRasPanel = false;
            this.sbSeller.Size = new System.Drawing.Size(59, 21);
            this.sbSeller.SpecifySelectedRow = true;
            this.sbSeller.TabIndex = 31;
            this.sbSeller.Tag1 = null;
            this.sbSeller.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.sbSeller.TreeModeOption = treeModeOptionClass2;
            this.sbSeller.Visible = false;
            this.sbSeller.VisualStyleManager = null;
            // 
            // uiCommand1
            // 
            this.uiCommand1.Key = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(45278);
            this.uiCommand1.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(45298);
            // 
            // uiCommand2
            // 
            this.uiCommand2.Key = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(45320);
            this.uiCommand2.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(45340);
            // 
            // btnMondehLastYear
            // 
            this.btnMondehLastYear.Image = ((System.Drawing.Image)(resources.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(45362))));
            this.btnMondehLastYear.Key = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(45404);
            this.btnMondehLastYear.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(45424);
            this.btnMondehLastYear.Text = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(45454);
            // 
            // btnTasvieh
            // 
            this.btnTasvieh.Image = ((System.Drawing.Image)(resources.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(45488))));
            this.btnTasvieh.Key = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(45524);
            this.btnTasvieh.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(45544);
            this.btnTasvieh.Text = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(45568);
            // 
            // sbSaleType
            // 
            this.sbSaleType.AllowChangeHeight = false;
            this.sbSaleType.AllowOnlineSearch = true;
            this.sbSaleType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSaleType.BackColor = System.Drawing.Color.Transparent;
            this.sbSaleType.ColorScheme = null;
            this.sbSaleType.Desc1FieldName = null;
            this.sbSaleType.Desc1Value = "";
            this.sbSaleType.Desc1With = 37;
            this.sbSaleType.Desc2FieldName = null;
            this.sbSaleType.Desc2Value = "";
            this.sbSaleType.Font = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(45596), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSaleType.GridFont = new System.Drawing.Font(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(45612), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSaleType.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbSaleType.InfoColumnValue = null;
            this.sbSaleType.KeyFieldName = null;
            this.sbSaleType.KeyValue = null;
            this.sbSaleType.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbSaleType.LabelText = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(45628);
            this.sbSaleType.LabelVisable = true;
            this.sbSaleType.Location = new System.Drawing.Point(70, 34);
            this.sbSaleType.MethodGetData = null;
            this.sbSaleType.MultiSelect = false;
            this.sbSaleType.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Count;
            this.sbSaleType.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(45638);
            this.sbSaleType.NewRecordClass = null;
            this.sbSaleType.RasSourceDate = null;
            this.sbSaleType.ReadOnly = false;
            this.sbSaleType.ReOpenDataTable = false;
            this.sbSaleType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbSaleType.SaveGridInfo = null;
            this.sbSaleType.ShowDesc2 = false;
            this.sbSaleType.ShowOpenFormButton = false;
            this.sbSaleType.ShowRasPanel = false;
            this.sbSaleType.Size = new System.Drawing.Size(57, 21);
            this.sbSaleType.SpecifySelectedRow = true;
            this.sbSaleType.TabIndex = 32;
            this.sbSaleType.Tag1 = null;
            this.sbSaleType.TagSaveColumn = null;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.sbSaleType.TreeModeOption = treeModeOptionClass3;
            this.sbSaleType.VisualStyleManager = null;
            // 
            // btnShowPaymentVoucher
            // 
            this.btnShowPaymentVoucher.Image = ((System.Drawing.Image)(resources.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(45662))));
            this.btnShowPaymentVoucher.Key = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(45704);
            this.btnShowPaymentVoucher.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(45724);
            this.btnShowPaymentVoucher.Text = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(45754);
            // 
            // chkNegativePrice
            // 
            this.chkNegativePrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkNegativePrice.Location = new System.Drawing.Point(236, 59);
            this.chkNegativePrice.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(45806);
            this.chkNegativePrice.Size = new System.Drawing.Size(74, 23);
            this.chkNegativePrice.TabIndex = 33;
            this.chkNegativePrice.Text = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(45852);
            this.chkNegativePrice.Visible = false;
            this.chkNegativePrice.CheckedChanged += new System.EventHandler(this.chkNegativePrice_CheckedChanged);
            // 
            // frmFirstVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(691, 513);
            this.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(45878);
            this.Text = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(45912);
            this.Load += new System.EventHandler(this.frmFirstVoucher_Load);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.gbBaseCustomFields, 0);
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
            this.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
            this.Controls.SetChildIndex(this.progressBaseMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            this.PanelContBaseBottom.ResumeLayout(false);
            this.pnlBaseControl.ResumeLayout(false);
            this.pnlBaseControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).EndInit();
            this.pnlBaseBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).EndInit();
            this.pnlJanusBaseGridContainer.ResumeLayout(false);
            this.pnlBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).EndInit();
            this.pnlJanusBaseGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).EndInit();
            this.toolBarBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseVoucherStat)).EndInit();
            this.gbBaseVoucherStat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseCustomFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFirstValue)).EndInit();
            this.tabFirstValue.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
