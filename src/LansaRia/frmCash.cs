/*
 * Maintains cash boxes on the first tab and, on the second tab, the cashiers of the selected cash
 * box, each with its own per-currency settings. The base form's hooks for insert, update, delete,
 * cancel and the main grid check the selected tab index and send the work to either the cash
 * object or the cashier object. FOperationClass is switched to match in OnSelectedTabChanged.
 * Moving through the main grid reloads the cashier grid for that cash id, and moving through the
 * cashier grid reloads the currency grid for that cashier id. In the currency grid, the
 * HasCurrency checkbox turns the other three checkboxes in its row on or off. While a record has
 * unsaved changes, the other tab is disabled until a save or cancel re-enables both.
 */
namespace LansaRia
{
    using BaseF2;
    using BaseOperationClass.Accounting;
    using BaseOperationClass.Trh;
    using Janus.Data;
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX;
    using Janus.Windows.GridEX.EditControls;
    using Janus.Windows.UI.Tab;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using BaseOperationClass.Common;
    using Types;
    using CustomControls;
    using TMethodInfo = BaseOperationClass.TBaseOperation.TMethodInfo;
    using Common = CustomControls.Common;

    public class frmCash : frmBasicSimple
    {
        /// <summary>
        /// Cash-box business object: it is bound to the controls on tpCash and is the operation
        /// class while tab 0 is shown.
        /// </summary>
        private TrhCash cash;
        private AccAccount accAccount;
        /// <summary>
        /// Cashier business object: it is bound to the controls on tpCashiers, and SaveChange fills
        /// its CashId from the main grid's current row.
        /// </summary>
        private BaseOperationClass.Trh.TrhCashier cashier;
        private PersonCompnay personCompany;
        /// <summary>
        /// Supplies the currency rows: its MainTable becomes sgCurrency's data source, and its
        /// GridFieldName values name every currency grid column used below.
        /// </summary>
        private TrhCashierCurrency cashierCurrency;
        private IContainer components;
        private SearchBox sbAccount2;
        private SearchBox sbDetail4;
        private SearchBox sbAccount1;
        private SearchBox sbAccount3;
        private SearchBox sbDetail3;
        private SearchBox sbDetail1;
        private SearchBox sbDetail2;
        private CustomEdit edtPersianTitle;
        private CustomEdit edtUserName;
        private UIRadioButton rbCashSale;
        private UIRadioButton rbCashPurchase;
        private CustomCheckBox chkMainCash;
        private SearchBox sbAccount4;
        private SearchBox sbDetail5;
        private SearchBox sbAccount5;
        private CustomRadioButton rbCashPayment;
        private CustomRadioButton rbCashReceive;
        private UITab tabMain;
        private UITabPage tpCash;
        private UITabPage tpCashiers;
        private StringGridEX sgCurrency;
        private CustomGrid grdCashier;
        private CustomCheckBox chkPersonal;
        private CustomMaskEdit meEndDate;
        private CustomMaskEdit meStartDate;
        private SearchBox sbWorkUnit;

        /// <summary>
        /// InitializeComponent must run first so the controls exist before AddRealation binds
        /// fields to them; FOperationClass starts as cash to match tab 0.
        /// </summary>
        public frmCash(DataApp.TData AData)
            : base(AData)
        {
            this.InitializeComponent();
            this.cash = new TrhCash(this.FData.MiddleLayer);
            this.accAccount = new AccAccount(this.FData.MiddleLayer);
            this.cashier = new TrhCashier(this.FData.MiddleLayer);
            this.personCompany = new PersonCompnay(this.FData.MiddleLayer);
            this.cashierCurrency = new TrhCashierCurrency(this.FData.MiddleLayer);
            this.FOperationClass = this.cash;
            this.cash.AddRealation(this.cash.PersianTitle, this.edtPersianTitle, this.edtPersianTitle.LabelText);
            this.cash.AddRealation(this.cash.UserName, this.edtUserName, this.edtUserName.LabelText);
            this.cash.AddRealation(this.cash.IsMainCash, this.chkMainCash, this.chkMainCash.Text);
            this.cash.AddRealation(this.cash.IsCashSale, this.rbCashSale, this.rbCashSale.Text);
            this.cash.AddRealation(this.cash.IsCashPurchase, this.rbCashPurchase, this.rbCashPurchase.Text);
            this.cash.AddRealation(this.cash.IsCashReceive, this.rbCashReceive, this.rbCashReceive.Text);
            this.cash.AddRealation(this.cash.IsCashPayment, this.rbCashPayment, this.rbCashPayment.Text);
            // The three arrays are paired by index: box i gets AccountId(i+1) and
            // AccountDesc(i+1), both bound to the same box, and its label ends in i+1 (index 0
            // gives 1).
            SearchBox[] accounts = { this.sbAccount1, this.sbAccount2, this.sbAccount3, this.sbAccount4, this.sbAccount5 };
            BaseOperationClass.TBaseOperation.FieldInfo[] accountFields = { this.cash.AccountId1, this.cash.AccountId2, this.cash.AccountId3, this.cash.AccountId4, this.cash.AccountId5 };
            BaseOperationClass.TBaseOperation.FieldInfo[] accountDescs = { this.cash.AccountDesc1, this.cash.AccountDesc2, this.cash.AccountDesc3, this.cash.AccountDesc4, this.cash.AccountDesc5 };
            for (int i = 0; i < accounts.Length; i++)
            {
                this.cash.AddRealation(accountFields[i], accounts[i], "حساب " + (i + 1));
                this.cash.AddRealation(accountDescs[i], accounts[i], "حساب " + (i + 1));
                // Every account box fills its lookup list from the same MoeenShow call; the lambda
                // does not pass its Filter argument on.
                accounts[i].MethodGetData = Filter => this.accAccount.MoeenShow(this.FData.SessionId, null, this._SerachBoxPlaceInfo);
                accounts[i].KeyFieldName = this.accAccount.KeyFieldName;
                accounts[i].Desc1FieldName = this.accAccount.AccountDesc.GridFieldName;
            }
            // The cashier's person id and person description are both bound to sbWorkUnit, whose
            // lookup lists person/company rows.
            this.cashier.AddRealation(this.cashier.PersonId, this.sbWorkUnit, "صندوقدار");
            this.cashier.AddRealation(this.cashier.PersonDesc, this.sbWorkUnit, "صندوقدار");
            this.sbWorkUnit.MethodGetData = Filter => this.personCompany.ShowPersonCompany(this.FData.SessionId);
            this.sbWorkUnit.KeyFieldName = this.personCompany.KeyFieldName;
            this.sbWorkUnit.Desc1FieldName = this.personCompany.PersonFullName.GridFieldName;
            this.cashier.AddRealation(this.cashier.StartDate, this.meStartDate, this.meStartDate.LabelText);
            this.cashier.AddRealation(this.cashier.EndDate, this.meEndDate, this.meEndDate.LabelText);
            this.cashier.AddRealation(this.cashier.IsPersonal, this.chkPersonal, this.chkPersonal.Text);
            // Every value edit in the currency grid goes through OnCurrencyValueChanged, which
            // keeps the checkbox gating in step.
            this.sgCurrency.stringGrid.ChangedAnyValue += this.OnCurrencyValueChanged;
        }

        /// <summary>
        /// Marks the form as changed and re-applies the gating on the current row. IsCash,
        /// IsDocument and InActive are enabled only while HasCurrency is true, and
        /// ToBoolDBNULL(false) treats DBNull as false.
        /// </summary>
        private void OnCurrencyValueChanged(object sender, CustomControls.ChangedAnyValueEventArgs e)
        {
            base.IsChangedFieldValue = true;
            this.sgCurrency.stringGrid.CurrentRow.Cells[this.cashierCurrency.IsCash.GridFieldName].Enabled = this.sgCurrency.stringGrid.CurrentRow.Cells[this.cashierCurrency.IsDocument.GridFieldName].Enabled = this.sgCurrency.stringGrid.CurrentRow.Cells[this.cashierCurrency.InActive.GridFieldName].Enabled = this.sgCurrency.stringGrid.CurrentRow.Cells[this.cashierCurrency.HasCurrency.GridFieldName].Value.ToBoolDBNULL(false);
            // Unticking HasCurrency also clears the three dependent cells to DBNull, so a row
            // saved without the currency carries no leftover flags.
            if (!this.sgCurrency.stringGrid.CurrentRow.Cells[this.cashierCurrency.HasCurrency.GridFieldName].Value.ToBoolDBNULL(false))
            {
                this.sgCurrency.stringGrid.CurrentRow.Cells[this.cashierCurrency.IsCash.GridFieldName].Value = this.sgCurrency.stringGrid.CurrentRow.Cells[this.cashierCurrency.IsDocument.GridFieldName].Value = this.sgCurrency.stringGrid.CurrentRow.Cells[this.cashierCurrency.InActive.GridFieldName].Value = System.DBNull.Value;
            }
        }

        /// <summary>
        /// Builds the currency grid's columns once, from OnFormLoad. The two id columns are hidden,
        /// so they stay in the data for saving without being shown. The description is read-only,
        /// and the four flag columns are null-capable checkboxes.
        /// </summary>
        protected void CreateCurrencyColumn()
        {
            this.sgCurrency.stringGrid.ColInfo.Add(new ColumnInfo(this.cashierCurrency.CashierCurrencyID.GridFieldName)
            {
                Visable = false
            });
            this.sgCurrency.stringGrid.ColInfo.Add(new ColumnInfo(this.cashierCurrency.CurrencyID.GridFieldName)
            {
                Visable = false
            });
            this.sgCurrency.stringGrid.ColInfo.Add(new ColumnInfo(this.cashierCurrency.CurrencyDesc.GridFieldName, this.cashierCurrency.CurrencyDesc.Caption, 70)
            {
                ColumnType = ColumnInfo.eColumnType.Textbox,
                ReadOnly = true
            });
            this.sgCurrency.stringGrid.ColInfo.Add(new ColumnInfo(this.cashierCurrency.HasCurrency.GridFieldName, this.cashierCurrency.HasCurrency.Caption, 30)
            {
                ColumnType = ColumnInfo.eColumnType.CheckboxNullEnable
            });
            this.sgCurrency.stringGrid.ColInfo.Add(new ColumnInfo(this.cashierCurrency.IsCash.GridFieldName, this.cashierCurrency.IsCash.Caption, 84)
            {
                ColumnType = ColumnInfo.eColumnType.CheckboxNullEnable
            });
            this.sgCurrency.stringGrid.ColInfo.Add(new ColumnInfo(this.cashierCurrency.IsDocument.GridFieldName, this.cashierCurrency.IsDocument.Caption, 108)
            {
                ColumnType = ColumnInfo.eColumnType.CheckboxNullEnable
            });
            this.sgCurrency.stringGrid.ColInfo.Add(new ColumnInfo(this.cashierCurrency.InActive.GridFieldName, this.cashierCurrency.InActive.Caption, 53)
            {
                ColumnType = ColumnInfo.eColumnType.CheckboxNullEnable
            });
            // Runs after every ColInfo entry has been added, so that all seven columns are
            // displayed together.
            this.sgCurrency.stringGrid.ShowColumn(StringGrid.eShowColumnType.NormalCurrencyShow);
        }

        private void OnMainCashCheckedChanged(object sender, EventArgs e)
        {
        }

        private void OnReceiveCheckedChanged(object sender, EventArgs e)
        {
            base.FTextChanged(sender, e);
        }

        private void OnPaymentCheckedChanged(object sender, EventArgs e)
        {
            base.FTextChanged(sender, e);
        }

        /// <summary>
        /// After the base prepares a new record, the cashier tab also gets a fresh currency list,
        /// and one row in it is pre-ticked.
        /// </summary>
        protected override bool SetNewMode(bool IsResetBinding)
        {
            bool flag = base.SetNewMode(IsResetBinding);
            // Payment is checked after base.SetNewMode has emptied the record, so a new cash box
            // starts with payment selected.
            rbCashPayment.Checked = true;
            // Only when the base succeeded and the cashier tab is shown. Loading with cashier id 0
            // gives the currency list of a cashier that has no saved settings yet.
            if (flag && (this.tabMain.SelectedTab == this.tpCashiers))
            {
                this.LoadCashierCurrencies(0);
                // Picks the first row that IsBaseCurrencyRow accepts; if none matches, nothing is
                // ticked.
                GridEXRow row = this.sgCurrency.stringGrid.GetRows().Where<GridEXRow>(IsBaseCurrencyRow).FirstOrDefault<GridEXRow>();
                if (row != null)
                {
                    // The grid row is fetched again through its DataRow, and the HasCurrency value
                    // is set inside BeginEdit/EndEdit.
                    GridEXRow row2 = this.sgCurrency.stringGrid.GetRow(CustomControls.CustomExtensions.GetDataRow(row));
                    if (row2 != null)
                    {
                        row2.BeginEdit();
                        row2.Cells[this.cashierCurrency.HasCurrency.GridFieldName].Value = true;
                        row2.EndEdit();
                    }
                }
            }
            return flag;
        }

        /// <summary>
        /// Switches the object that the base form saves to the one for the new tab. Returning to
        /// the cash tab with a current row shows it in browse mode. Opening the cashier tab when
        /// the cash box has no cashier row starts a new cashier.
        /// </summary>
        private void OnSelectedTabChanged(object sender, TabEventArgs e)
        {
            if (e.Page == this.tpCash)
            {
                this.FOperationClass = this.cash;
                if (this.MainGrid.GetCurrentRow(false) != null)
                {
                    this.SetBrowseMode(true);
                }
            }
            else
            {
                this.FOperationClass = this.cashier;
                if (this.grdCashier.GetCurrentRow(false) == null)
                {
                    this.SetNewMode(true);
                }
            }
        }

        /// <summary>
        /// Raised by the main grid (wired in InitializeComponent); a null row leaves the cashier
        /// grid as it was.
        /// </summary>
        private void OnCashRowChanged(DataRow row)
        {
            if (row == null)
            {
                return;
            }
            this.LoadCashiers(row[this.cash.CashId.GridFieldName]);
        }

        /// <summary>
        /// Lists the cashiers whose CashId equals the given value, then syncs the currency grid to
        /// the resulting current cashier.
        /// </summary>
        private void LoadCashiers(object cashId)
        {
            TMethodInfo methodInfo = new TMethodInfo(this.FData.MiddleLayer);
            methodInfo.Filters.AddManualFilters("CashId", cashId, FilterInfo.eOperationType.OtherEqual);
            // The row-changed handler is detached while SetDataGrid1 rebinds the grid, so the
            // rebind cannot start currency loads part-way. After that, it is reattached and called
            // once by hand for the final current row.
            this.grdCashier.CurrentRowChanged -= new CustomGrid.OnCurrentRowChanged(this.OnCashierRowChanged);
            if (this.cashier.MainShow(this.FData.SessionId, methodInfo, this._ShowBaseInfoPlaceInfo) == null)
            {
                this.FData.ShowMessageError();
            }
            else
            {
                string caption = "";
                this.cashier.SetDataGrid1(this.grdCashier, this._arrInfoColumnValue, ref caption, null);
                this.grdCashier.CurrentRowChanged += new CustomGrid.OnCurrentRowChanged(this.OnCashierRowChanged);
                this.OnCashierRowChanged(this.grdCashier.GetCurrentRow(false));
                // An empty cashier list while the cashier tab is shown puts the form straight into
                // new-record mode.
                if ((this.tabMain.SelectedTab == this.tpCashiers) && (this.grdCashier.GetCurrentRow(false) == null))
                {
                    this.SetNewMode(true);
                }
            }
        }

        /// <summary>
        /// With no cashier row, the currency grid shows the list for id 0, and the cashier tab
        /// switches to new mode. Otherwise it loads that cashier's currencies and disables the
        /// flags that HasCurrency does not allow.
        /// </summary>
        private void OnCashierRowChanged(DataRow row)
        {
            if (row == null)
            {
                this.LoadCashierCurrencies(0);
                if (this.tabMain.SelectedTab == this.tpCashiers)
                {
                    this.SetNewMode(true);
                }
            }
            else
            {
                this.LoadCashierCurrencies(row[this.cashier.CashierID.GridFieldName]);
                this.DisableCurrencyCells();
            }
        }

        /// <summary>
        /// Only disables cells; it never enables any. Every row whose HasCurrency is false or
        /// DBNull loses edit access to IsCash, IsDocument and InActive, and Refresh repaints the
        /// grid with the new states.
        /// </summary>
        private void DisableCurrencyCells()
        {
            foreach (GridEXRow row in this.sgCurrency.stringGrid.GetRows())
            {
                if (!row.Cells[this.cashierCurrency.HasCurrency.GridFieldName].Value.ToBoolDBNULL(false))
                {
                    row.Cells[this.cashierCurrency.IsCash.GridFieldName].Enabled = row.Cells[this.cashierCurrency.IsDocument.GridFieldName].Enabled = row.Cells[this.cashierCurrency.InActive.GridFieldName].Enabled = false;
                }
            }
            this.sgCurrency.Refresh();
        }

        /// <summary>
        /// Fetches the currency rows for the cashier id as a string (0 becomes "0"). On failure it
        /// shows an error and leaves the grid's data source unchanged.
        /// </summary>
        private void LoadCashierCurrencies(object cashierId)
        {
            new TMethodInfo(this.FData.MiddleLayer).Filters.AddManualFilters("CashierID", cashierId, FilterInfo.eOperationType.OtherEqual);
            if (this.cashierCurrency.ShowWithCurrency_Form(this.FData.SessionId, cashierId.ToString(), null, false, true) == null)
            {
                this.FData.MiddleLayer.MessageCenter.ShowMessageError("اشکال در خواندن اطلاعات", null);
            }
            else
            {
                // Binds the business object's own MainTable, then moves to the last row and
                // appends a blank row after it.
                this.sgCurrency.stringGrid.DataSource = this.cashierCurrency.MainTable;
                this.sgCurrency.stringGrid.MoveLast();
                this.sgCurrency.AddNewRow();
            }
        }

        /// <summary>
        /// Skipped in the designer. At run time it creates the currency columns and widens the
        /// search boxes.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            if (base.DesignMode)
            {
                return;
            }
            this.CreateCurrencyColumn();
            // All eleven search boxes show a second description, and their first-description width
            // of 80 replaces the widths set in InitializeComponent (for example 295 on the account
            // boxes).
            this.sbWorkUnit.ShowDesc2 = this.sbAccount1.ShowDesc2 = this.sbAccount3.ShowDesc2 = this.sbAccount5.ShowDesc2 = this.sbDetail2.ShowDesc2 = this.sbDetail3.ShowDesc2 = this.sbAccount4.ShowDesc2 = this.sbDetail4.ShowDesc2 = this.sbDetail5.ShowDesc2 = this.sbAccount2.ShowDesc2 = this.sbDetail1.ShowDesc2 = true;
            this.sbWorkUnit.Desc1With = this.sbAccount1.Desc1With = this.sbAccount3.Desc1With = this.sbAccount5.Desc1With = this.sbDetail2.Desc1With = this.sbDetail3.Desc1With = this.sbAccount4.Desc1With = this.sbDetail4.Desc1With = this.sbDetail5.Desc1With = this.sbAccount2.Desc1With = this.sbDetail1.Desc1With = 80;
        }

        /// <summary>
        /// Tab index 0 deletes from the cash grid; any other index deletes from the cashier grid.
        /// </summary>
        protected override System.Collections.Generic.List<System.Data.DataRow> GetSelectedRowForDelete()
        {
            if (this.tabMain.SelectedIndex == 0)
            {
                return this.MainGrid.GetSelectedOrCurrentDataRow();
            }
            return this.grdCashier.GetSelectedOrCurrentDataRow();
        }

        /// <summary>
        /// On the cashier tab, the insert passes a DataTable.Copy of the currency grid's table, so
        /// the cashier and its currency rows go to MainInsertWithCurrency together.
        /// </summary>
        protected override int DoInsert(long SessionId)
        {
            if (this.tabMain.SelectedIndex == 0)
            {
                return this.cash.MainInsert(SessionId);
            }
            return this.cashier.MainInsertWithCurrency(SessionId, (this.sgCurrency.stringGrid.DataSource as DataTable).Copy());
        }

        /// <summary>
        /// Mirrors DoInsert: tab 0 updates the cash box, and any other tab updates the cashier
        /// together with a copy of its currency table.
        /// </summary>
        protected override bool DoUpdate(long SessionId)
        {
            if (this.tabMain.SelectedIndex == 0)
            {
                return this.cash.MainUpdate(SessionId);
            }
            return this.cashier.MainUpdateWithCurrency(SessionId, (this.sgCurrency.stringGrid.DataSource as DataTable).Copy());
        }

        /// <summary>
        /// On tab 1, the cashier is tied to the cash row selected in the main grid before the base
        /// save runs. If no row is selected, it shows an error and returns false without saving.
        /// </summary>
        protected override bool SaveChange()
        {
            if (this.tabMain.SelectedIndex == 1)
            {
                DataRow cashRow = this.MainGrid.GetCurrentRow(false);
                if (cashRow == null)
                {
                    this.FData.MiddleLayer.MessageCenter.ShowMessageError("صندوق انتخاب نشده است", null);
                    return false;
                }
                this.cashier.CashId.Value = cashRow[this.cash.CashId.GridFieldName];
            }
            bool flag = base.SaveChange();
            if (flag)
            {
                if (this.tabMain.SelectedIndex == 1)
                {
                    // The saved cashier's currencies are read again, so its currency rows carry
                    // their keys before the next edit.
                    this.OnCashierRowChanged(this.grdCashier.GetCurrentRow(false));
                }
                // Once a save succeeds, both tabs are enabled again; FTextChanged had locked one
                // of them.
                this.EnableAllTabs();
            }
            return flag;
        }

        /// <summary>
        /// Runs when the current currency row moves and applies the same enable rule as
        /// OnCurrencyValueChanged, but does not clear any values. Rows with fewer than three cells
        /// are skipped.
        /// </summary>
        private void OnCurrencyRowChanged(object sender, EventArgs e)
        {
            if (this.sgCurrency.stringGrid.CurrentRow.Cells.Count >= 3)
            {
                this.sgCurrency.stringGrid.CurrentRow.Cells[this.cashierCurrency.IsCash.GridFieldName].Enabled = this.sgCurrency.stringGrid.CurrentRow.Cells[this.cashierCurrency.IsDocument.GridFieldName].Enabled = this.sgCurrency.stringGrid.CurrentRow.Cells[this.cashierCurrency.InActive.GridFieldName].Enabled = this.sgCurrency.stringGrid.CurrentRow.Cells[this.cashierCurrency.HasCurrency.GridFieldName].Value.ToBoolDBNULL(false);
            }
        }

        /// <summary>
        /// The base form's grid follows the tab: index 0 uses MainGrid, and any other index uses
        /// grdCashier.
        /// </summary>
        protected override CustomGrid GetMainGrid()
        {
            if (this.tabMain.SelectedIndex != 0)
            {
                return this.grdCashier;
            }
            return this.MainGrid;
        }

        /// <summary>
        /// The whole tab control is returned, so controls on both pages count as the form's default
        /// controls.
        /// </summary>
        protected override Control GetDefaultParentControl()
        {
            return this.tabMain;
        }

        /// <summary>
        /// Multi-save looks only at the controls on the page that is shown.
        /// </summary>
        protected override Control GetMultiSaveParentControl()
        {
            return this.tabMain.SelectedTab;
        }

        /// <summary>
        /// The base form attaches its change events to controls on both tab pages.
        /// </summary>
        protected override Control GetPanelForAssignEventToControls()
        {
            return this.tabMain;
        }

        /// <summary>
        /// After a successful cancel on the cashier tab, the cashier list is reloaded for the
        /// current cash row, which in turn reloads the currency grid. Both tabs are then enabled
        /// again.
        /// </summary>
        protected override bool DoCancel()
        {
            bool flag = base.DoCancel();
            if (flag)
            {
                if (this.tabMain.SelectedTab == this.tpCashiers)
                {
                    this.OnCashRowChanged(this.MainGrid.GetCurrentRow(false));
                }
                this.EnableAllTabs();
            }
            return flag;
        }

        private void EnableAllTabs()
        {
            this.tpCash.Enabled = this.tpCashiers.Enabled = true;
        }

        /// <summary>
        /// Only acts outside the normal state. The changed flag follows FEnterControl. While a
        /// change is pending, only the tab being edited stays enabled, so the user cannot switch
        /// records half-way. With no pending change, both tabs are enabled.
        /// </summary>
        protected override void FTextChanged(object sender, EventArgs e)
        {
            if (this.FFormStat != frmBasicSimple.TFormStat.normal)
            {
                base.IsChangedFieldValue = this.FEnterControl;
                if (base.IsChangedFieldValue)
                {
                    this.FTextLeave(sender, e);
                    if (this.tabMain.SelectedTab == this.tpCash)
                    {
                        this.tpCashiers.Enabled = false;
                        this.tpCash.Enabled = true;
                    }
                    else
                    {
                        this.tpCashiers.Enabled = true;
                        this.tpCash.Enabled = false;
                    }
                }
                else
                {
                    this.tpCash.Enabled = true;
                    this.tpCashiers.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, then lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out both tab pages. It also wires the grid, tab, checkbox, radio and Load handlers
        /// that the methods above depend on, including the grdCashier handler that LoadCashiers
        /// detaches and reattaches.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            Common.TreeModeOptionClass treeModeOptionClass1 = new Common.TreeModeOptionClass();
            Common.TreeModeOptionClass treeModeOptionClass2 = new Common.TreeModeOptionClass();
            Common.TreeModeOptionClass treeModeOptionClass3 = new Common.TreeModeOptionClass();
            Common.TreeModeOptionClass treeModeOptionClass4 = new Common.TreeModeOptionClass();
            Common.TreeModeOptionClass treeModeOptionClass5 = new Common.TreeModeOptionClass();
            Common.TreeModeOptionClass treeModeOptionClass6 = new Common.TreeModeOptionClass();
            Common.TreeModeOptionClass treeModeOptionClass7 = new Common.TreeModeOptionClass();
            Common.TreeModeOptionClass treeModeOptionClass8 = new Common.TreeModeOptionClass();
            Common.TreeModeOptionClass treeModeOptionClass9 = new Common.TreeModeOptionClass();
            Common.TreeModeOptionClass treeModeOptionClass10 = new Common.TreeModeOptionClass();
            Common.TreeModeOptionClass treeModeOptionClass11 = new Common.TreeModeOptionClass();
            this.sbAccount2 = new SearchBox();
            this.sbDetail4 = new SearchBox();
            this.sbAccount1 = new SearchBox();
            this.sbAccount3 = new SearchBox();
            this.sbDetail2 = new SearchBox();
            this.sbDetail1 = new SearchBox();
            this.sbDetail3 = new SearchBox();
            this.edtPersianTitle = new CustomEdit();
            this.edtUserName = new CustomEdit();
            this.rbCashSale = new UIRadioButton();
            this.rbCashPurchase = new UIRadioButton();
            this.chkMainCash = new CustomCheckBox();
            this.sbAccount4 = new SearchBox();
            this.sbDetail5 = new SearchBox();
            this.sbAccount5 = new SearchBox();
            this.rbCashReceive = new CustomRadioButton();
            this.rbCashPayment = new CustomRadioButton();
            this.tabMain = new UITab();
            this.tpCash = new UITabPage();
            this.tpCashiers = new UITabPage();
            this.sgCurrency = new StringGridEX();
            this.grdCashier = new CustomGrid();
            this.chkPersonal = new CustomCheckBox();
            this.meEndDate = new CustomMaskEdit();
            this.meStartDate = new CustomMaskEdit();
            this.sbWorkUnit = new SearchBox();
            ((ISupportInitialize) this.BottomRebar1).BeginInit();
            ((ISupportInitialize) this.LeftRebar1).BeginInit();
            ((ISupportInitialize) this.RightRebar1).BeginInit();
            this.PanelContBaseBottom.SuspendLayout();
            this.pnlBaseControl.SuspendLayout();
            ((ISupportInitialize) this.pnlBaseBottom).BeginInit();
            this.pnlBaseBottom.SuspendLayout();
            ((ISupportInitialize) this.CommandManagerBaseMain).BeginInit();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            ((ISupportInitialize) this.CommandBarBase).BeginInit();
            ((ISupportInitialize) this.CommandBarFromSetting).BeginInit();
            this.pnlJanusBaseGridContainer.SuspendLayout();
            this.pnlBaseMain.SuspendLayout();
            ((ISupportInitialize) this.pnlJanusBaseGrid).BeginInit();
            this.pnlJanusBaseGrid.SuspendLayout();
            ((ISupportInitialize) this.toolBarBaseMain).BeginInit();
            this.toolBarBaseMain.SuspendLayout();
            ((ISupportInitialize) this.CommandBarBaseSetting).BeginInit();
            ((ISupportInitialize) this.gbBaseVoucherStat).BeginInit();
            this.gbBaseVoucherStat.SuspendLayout();
            ((ISupportInitialize) this.gbBaseCustomFields).BeginInit();
            ((ISupportInitialize) this.PanelManagerMain).BeginInit();
            ((ISupportInitialize) this.tabMain).BeginInit();
            this.tabMain.SuspendLayout();
            this.tpCash.SuspendLayout();
            this.tpCashiers.SuspendLayout();
            base.SuspendLayout();
            this.PanelContBaseBottom.Location = new System.Drawing.Point(1, 2);
            this.PanelContBaseBottom.Size = new System.Drawing.Size(955, 271);
            this.pnlBaseControl.Controls.Add(this.tabMain);
            this.pnlBaseControl.Size = new System.Drawing.Size(955, 271);
            this.pnlBaseControl.Controls.SetChildIndex(this.tabMain, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 370);
            this.pnlBaseBottom.Size = new System.Drawing.Size(957, 274);
            this.pictureBox1.Location = new System.Drawing.Point(890, 0);
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(957, 342);
            this.pnlBaseMain.Size = new System.Drawing.Size(957, 342);
            this.MainGrid.Size = new System.Drawing.Size(957, 310);
            this.MainGrid.CurrentRowChanged += new CustomGrid.OnCurrentRowChanged(this.OnCashRowChanged);
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(957, 342);
            this.lblVoucherStatus.Location = new System.Drawing.Point(-6025, 7);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            this.toolBarBaseMain.Size = new System.Drawing.Size(957, 28);
            this.sbBaseMain.Location = new System.Drawing.Point(0, 688);
            this.sbBaseMain.Size = new System.Drawing.Size(957, 23);
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            this.progressBaseMain.Location = new System.Drawing.Point(8, 374);
            this.progressBaseMain.Size = new System.Drawing.Size(10, 10);
            this.sbRefer.Location = new System.Drawing.Point(-6065, 13);
            this.sbReferDet.Location = new System.Drawing.Point(-6090, 13);
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(957, 32);
            this.rbDeleted.Location = new System.Drawing.Point(-5951, 7);
            this.rbNormal.Location = new System.Drawing.Point(-5838, 7);
            this.rbAllVoucher.Location = new System.Drawing.Point(-5756, 7);
            this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 644);
            this.gbBaseCustomFields.Size = new System.Drawing.Size(957, 44);
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new Guid("00000000-0000-0000-0000-000000000001");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new Guid("00000000-0000-0000-0000-000000000002");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new Guid("00000000-0000-0000-0000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(957, 274), true);
            this.PanelManagerMain.AddDockPanelInfo(new Guid("00000000-0000-0000-0000-000000000002"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(957, 342), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new Guid("00000000-0000-0000-0000-000000000001"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new Guid("00000000-0000-0000-0000-000000000002"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new Guid("00000000-0000-0000-0000-000000000003"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            this.sbAccount2.AllowChangeHeight = false;
            this.sbAccount2.AllowOnlineSearch = true;
            this.sbAccount2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sbAccount2.BackColor = System.Drawing.Color.Transparent;
            this.sbAccount2.ColorScheme = null;
            this.sbAccount2.Desc1FieldName = "";
            this.sbAccount2.Desc1Value = "";
            this.sbAccount2.Desc1With = 295;
            this.sbAccount2.Desc2FieldName = "";
            this.sbAccount2.Desc2Value = "";
            this.sbAccount2.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.sbAccount2.GridFont = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.sbAccount2.GridShowMode = SearchBox.eGridShowMode.NormalPanel;
            this.sbAccount2.InfoColumnValue = null;
            this.sbAccount2.KeyFieldName = "";
            this.sbAccount2.KeyValue = 0;
            this.sbAccount2.LabelPosition = Common.eLabelPosition.Left;
            this.sbAccount2.LabelText = "";
            this.sbAccount2.LabelVisable = true;
            this.sbAccount2.Location = new System.Drawing.Point(451, 95);
            this.sbAccount2.MethodGetData = null;
            this.sbAccount2.MultiSelect = false;
            this.sbAccount2.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.None;
            this.sbAccount2.Name = "sbAccount2";
            this.sbAccount2.NewRecordClass = null;
            this.sbAccount2.ReadOnly = false;
            this.sbAccount2.ReOpenDataTable = false;
            this.sbAccount2.RightToLeft = RightToLeft.Yes;
            this.sbAccount2.SaveGridInfo = null;
            this.sbAccount2.ShowDesc2 = false;
            this.sbAccount2.ShowOpenFormButton = true;
            this.sbAccount2.Size = new System.Drawing.Size(315, 21);
            this.sbAccount2.SpecifySelectedRow = true;
            this.sbAccount2.TabIndex = 3;
            this.sbAccount2.Tag1 = null;
            this.sbAccount2.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbAccount2.TreeModeOption = treeModeOptionClass1;
            this.sbAccount2.VisualStyleManager = null;
            this.sbDetail4.AllowChangeHeight = false;
            this.sbDetail4.AllowOnlineSearch = true;
            this.sbDetail4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sbDetail4.BackColor = System.Drawing.Color.Transparent;
            this.sbDetail4.ColorScheme = null;
            this.sbDetail4.Desc1FieldName = "";
            this.sbDetail4.Desc1Value = "";
            this.sbDetail4.Desc1With = 37;
            this.sbDetail4.Desc2FieldName = "";
            this.sbDetail4.Desc2Value = "";
            this.sbDetail4.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.sbDetail4.GridFont = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.sbDetail4.GridShowMode = SearchBox.eGridShowMode.NormalPanel;
            this.sbDetail4.InfoColumnValue = null;
            this.sbDetail4.KeyFieldName = "";
            this.sbDetail4.KeyValue = 0;
            this.sbDetail4.LabelPosition = Common.eLabelPosition.Left;
            this.sbDetail4.LabelText = "";
            this.sbDetail4.LabelVisable = true;
            this.sbDetail4.Location = new System.Drawing.Point(164, 47);
            this.sbDetail4.MethodGetData = null;
            this.sbDetail4.MultiSelect = false;
            this.sbDetail4.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.None;
            this.sbDetail4.Name = "sbDetail4";
            this.sbDetail4.NewRecordClass = null;
            this.sbDetail4.ReadOnly = false;
            this.sbDetail4.ReOpenDataTable = false;
            this.sbDetail4.RightToLeft = RightToLeft.Yes;
            this.sbDetail4.SaveGridInfo = null;
            this.sbDetail4.ShowDesc2 = false;
            this.sbDetail4.ShowOpenFormButton = true;
            this.sbDetail4.Size = new System.Drawing.Size(57, 21);
            this.sbDetail4.SpecifySelectedRow = true;
            this.sbDetail4.TabIndex = 8;
            this.sbDetail4.Tag1 = null;
            this.sbDetail4.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.sbDetail4.TreeModeOption = treeModeOptionClass2;
            this.sbDetail4.Visible = false;
            this.sbDetail4.VisualStyleManager = null;
            this.sbAccount1.AllowChangeHeight = false;
            this.sbAccount1.AllowOnlineSearch = true;
            this.sbAccount1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sbAccount1.BackColor = System.Drawing.Color.Transparent;
            this.sbAccount1.ColorScheme = null;
            this.sbAccount1.Desc1FieldName = "";
            this.sbAccount1.Desc1Value = "";
            this.sbAccount1.Desc1With = 295;
            this.sbAccount1.Desc2FieldName = "";
            this.sbAccount1.Desc2Value = "";
            this.sbAccount1.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.sbAccount1.GridFont = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.sbAccount1.GridShowMode = SearchBox.eGridShowMode.NormalPanel;
            this.sbAccount1.InfoColumnValue = null;
            this.sbAccount1.KeyFieldName = "";
            this.sbAccount1.KeyValue = 0;
            this.sbAccount1.LabelPosition = Common.eLabelPosition.Left;
            this.sbAccount1.LabelText = "";
            this.sbAccount1.LabelVisable = true;
            this.sbAccount1.Location = new System.Drawing.Point(451, 47);
            this.sbAccount1.MethodGetData = null;
            this.sbAccount1.MultiSelect = false;
            this.sbAccount1.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.None;
            this.sbAccount1.Name = "sbAccount1";
            this.sbAccount1.NewRecordClass = null;
            this.sbAccount1.ReadOnly = false;
            this.sbAccount1.ReOpenDataTable = false;
            this.sbAccount1.RightToLeft = RightToLeft.Yes;
            this.sbAccount1.SaveGridInfo = null;
            this.sbAccount1.ShowDesc2 = false;
            this.sbAccount1.ShowOpenFormButton = true;
            this.sbAccount1.Size = new System.Drawing.Size(315, 21);
            this.sbAccount1.SpecifySelectedRow = true;
            this.sbAccount1.TabIndex = 2;
            this.sbAccount1.Tag1 = null;
            this.sbAccount1.TagSaveColumn = null;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.sbAccount1.TreeModeOption = treeModeOptionClass3;
            this.sbAccount1.VisualStyleManager = null;
            this.sbAccount3.AllowChangeHeight = false;
            this.sbAccount3.AllowOnlineSearch = true;
            this.sbAccount3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sbAccount3.BackColor = System.Drawing.Color.Transparent;
            this.sbAccount3.ColorScheme = null;
            this.sbAccount3.Desc1FieldName = "";
            this.sbAccount3.Desc1Value = "";
            this.sbAccount3.Desc1With = 295;
            this.sbAccount3.Desc2FieldName = "";
            this.sbAccount3.Desc2Value = "";
            this.sbAccount3.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.sbAccount3.GridFont = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.sbAccount3.GridShowMode = SearchBox.eGridShowMode.NormalPanel;
            this.sbAccount3.InfoColumnValue = null;
            this.sbAccount3.KeyFieldName = "";
            this.sbAccount3.KeyValue = 0;
            this.sbAccount3.LabelPosition = Common.eLabelPosition.Left;
            this.sbAccount3.LabelText = "";
            this.sbAccount3.LabelVisable = true;
            this.sbAccount3.Location = new System.Drawing.Point(451, 119);
            this.sbAccount3.MethodGetData = null;
            this.sbAccount3.MultiSelect = false;
            this.sbAccount3.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.None;
            this.sbAccount3.Name = "sbAccount3";
            this.sbAccount3.NewRecordClass = null;
            this.sbAccount3.ReadOnly = false;
            this.sbAccount3.ReOpenDataTable = false;
            this.sbAccount3.RightToLeft = RightToLeft.Yes;
            this.sbAccount3.SaveGridInfo = null;
            this.sbAccount3.ShowDesc2 = false;
            this.sbAccount3.ShowOpenFormButton = true;
            this.sbAccount3.Size = new System.Drawing.Size(315, 21);
            this.sbAccount3.SpecifySelectedRow = true;
            this.sbAccount3.TabIndex = 7;
            this.sbAccount3.Tag1 = null;
            this.sbAccount3.TagSaveColumn = null;
            treeModeOptionClass4.ChildDataMember = null;
            treeModeOptionClass4.ExpandColumnDataMember = null;
            treeModeOptionClass4.ParentDataMember = null;
            this.sbAccount3.TreeModeOption = treeModeOptionClass4;
            this.sbAccount3.VisualStyleManager = null;
            this.sbDetail2.AllowChangeHeight = false;
            this.sbDetail2.AllowOnlineSearch = true;
            this.sbDetail2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sbDetail2.BackColor = System.Drawing.Color.Transparent;
            this.sbDetail2.ColorScheme = null;
            this.sbDetail2.Desc1FieldName = "";
            this.sbDetail2.Desc1Value = "";
            this.sbDetail2.Desc1With = 66;
            this.sbDetail2.Desc2FieldName = "";
            this.sbDetail2.Desc2Value = "";
            this.sbDetail2.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.sbDetail2.GridFont = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.sbDetail2.GridShowMode = SearchBox.eGridShowMode.NormalPanel;
            this.sbDetail2.InfoColumnValue = null;
            this.sbDetail2.KeyFieldName = "";
            this.sbDetail2.KeyValue = 0;
            this.sbDetail2.LabelPosition = Common.eLabelPosition.Left;
            this.sbDetail2.LabelText = "";
            this.sbDetail2.LabelVisable = true;
            this.sbDetail2.Location = new System.Drawing.Point(28, 47);
            this.sbDetail2.MethodGetData = null;
            this.sbDetail2.MultiSelect = false;
            this.sbDetail2.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.None;
            this.sbDetail2.Name = "sbDetail2";
            this.sbDetail2.NewRecordClass = null;
            this.sbDetail2.ReadOnly = false;
            this.sbDetail2.ReOpenDataTable = false;
            this.sbDetail2.RightToLeft = RightToLeft.Yes;
            this.sbDetail2.SaveGridInfo = null;
            this.sbDetail2.ShowDesc2 = false;
            this.sbDetail2.ShowOpenFormButton = true;
            this.sbDetail2.Size = new System.Drawing.Size(86, 21);
            this.sbDetail2.SpecifySelectedRow = true;
            this.sbDetail2.TabIndex = 5;
            this.sbDetail2.Tag1 = null;
            this.sbDetail2.TagSaveColumn = null;
            treeModeOptionClass5.ChildDataMember = null;
            treeModeOptionClass5.ExpandColumnDataMember = null;
            treeModeOptionClass5.ParentDataMember = null;
            this.sbDetail2.TreeModeOption = treeModeOptionClass5;
            this.sbDetail2.Visible = false;
            this.sbDetail2.VisualStyleManager = null;
            this.sbDetail1.AllowChangeHeight = false;
            this.sbDetail1.AllowOnlineSearch = true;
            this.sbDetail1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sbDetail1.BackColor = System.Drawing.Color.Transparent;
            this.sbDetail1.ColorScheme = null;
            this.sbDetail1.Desc1FieldName = "";
            this.sbDetail1.Desc1Value = "";
            this.sbDetail1.Desc1With = 44;
            this.sbDetail1.Desc2FieldName = "";
            this.sbDetail1.Desc2Value = "";
            this.sbDetail1.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.sbDetail1.GridFont = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.sbDetail1.GridShowMode = SearchBox.eGridShowMode.NormalPanel;
            this.sbDetail1.InfoColumnValue = null;
            this.sbDetail1.KeyFieldName = "";
            this.sbDetail1.KeyValue = 0;
            this.sbDetail1.LabelPosition = Common.eLabelPosition.Left;
            this.sbDetail1.LabelText = "";
            this.sbDetail1.LabelVisable = true;
            this.sbDetail1.Location = new System.Drawing.Point(28, 23);
            this.sbDetail1.MethodGetData = null;
            this.sbDetail1.MultiSelect = false;
            this.sbDetail1.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.None;
            this.sbDetail1.Name = "sbDetail1";
            this.sbDetail1.NewRecordClass = null;
            this.sbDetail1.ReadOnly = false;
            this.sbDetail1.ReOpenDataTable = false;
            this.sbDetail1.RightToLeft = RightToLeft.Yes;
            this.sbDetail1.SaveGridInfo = null;
            this.sbDetail1.ShowDesc2 = false;
            this.sbDetail1.ShowOpenFormButton = true;
            this.sbDetail1.Size = new System.Drawing.Size(64, 21);
            this.sbDetail1.SpecifySelectedRow = true;
            this.sbDetail1.TabIndex = 4;
            this.sbDetail1.Tag1 = null;
            this.sbDetail1.TagSaveColumn = null;
            treeModeOptionClass6.ChildDataMember = null;
            treeModeOptionClass6.ExpandColumnDataMember = null;
            treeModeOptionClass6.ParentDataMember = null;
            this.sbDetail1.TreeModeOption = treeModeOptionClass6;
            this.sbDetail1.Visible = false;
            this.sbDetail1.VisualStyleManager = null;
            this.sbDetail3.AllowChangeHeight = false;
            this.sbDetail3.AllowOnlineSearch = true;
            this.sbDetail3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sbDetail3.BackColor = System.Drawing.Color.Transparent;
            this.sbDetail3.ColorScheme = null;
            this.sbDetail3.Desc1FieldName = "";
            this.sbDetail3.Desc1Value = "";
            this.sbDetail3.Desc1With = 59;
            this.sbDetail3.Desc2FieldName = "";
            this.sbDetail3.Desc2Value = "";
            this.sbDetail3.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.sbDetail3.GridFont = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.sbDetail3.GridShowMode = SearchBox.eGridShowMode.NormalPanel;
            this.sbDetail3.InfoColumnValue = null;
            this.sbDetail3.KeyFieldName = "";
            this.sbDetail3.KeyValue = 0;
            this.sbDetail3.LabelPosition = Common.eLabelPosition.Left;
            this.sbDetail3.LabelText = "";
            this.sbDetail3.LabelVisable = true;
            this.sbDetail3.Location = new System.Drawing.Point(28, 71);
            this.sbDetail3.MethodGetData = null;
            this.sbDetail3.MultiSelect = false;
            this.sbDetail3.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.None;
            this.sbDetail3.Name = "sbDetail3";
            this.sbDetail3.NewRecordClass = null;
            this.sbDetail3.ReadOnly = false;
            this.sbDetail3.ReOpenDataTable = false;
            this.sbDetail3.RightToLeft = RightToLeft.Yes;
            this.sbDetail3.SaveGridInfo = null;
            this.sbDetail3.ShowDesc2 = false;
            this.sbDetail3.ShowOpenFormButton = true;
            this.sbDetail3.Size = new System.Drawing.Size(79, 21);
            this.sbDetail3.SpecifySelectedRow = true;
            this.sbDetail3.TabIndex = 6;
            this.sbDetail3.Tag1 = null;
            this.sbDetail3.TagSaveColumn = null;
            treeModeOptionClass7.ChildDataMember = null;
            treeModeOptionClass7.ExpandColumnDataMember = null;
            treeModeOptionClass7.ParentDataMember = null;
            this.sbDetail3.TreeModeOption = treeModeOptionClass7;
            this.sbDetail3.Visible = false;
            this.sbDetail3.VisualStyleManager = null;
            this.edtPersianTitle.AllowNegative = false;
            this.edtPersianTitle.AllowNewline = true;
            this.edtPersianTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.edtPersianTitle.CanShowBigTextEdit = true;
            this.edtPersianTitle.CanShowCalculate = false;
            this.edtPersianTitle.DesignMode = Common.eDesignMode.None;
            this.edtPersianTitle.FloatCount = 4;
            this.edtPersianTitle.Formul = "";
            this.edtPersianTitle.IsCurency = false;
            this.edtPersianTitle.LabelPosition = Common.eLabelPosition.Left;
            this.edtPersianTitle.LabelText = "عنوان فارسی";
            this.edtPersianTitle.LabelVisable = true;
            this.edtPersianTitle.Location = new System.Drawing.Point(0x286, 1);
            this.edtPersianTitle.Name = "edtPersianTitle";
            this.edtPersianTitle.RightToLeft = RightToLeft.Yes;
            this.edtPersianTitle.Size = new System.Drawing.Size(120, 0x15);
            this.edtPersianTitle.TabIndex = 0;
            this.edtPersianTitle.TextType = CustomEdit.eTextType.Text;
            this.edtPersianTitle.Value = "";
            this.edtUserName.AllowNegative = false;
            this.edtUserName.AllowNewline = true;
            this.edtUserName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.edtUserName.CanShowBigTextEdit = true;
            this.edtUserName.CanShowCalculate = false;
            this.edtUserName.DesignMode = Common.eDesignMode.None;
            this.edtUserName.FloatCount = 4;
            this.edtUserName.Formul = "";
            this.edtUserName.IsCurency = false;
            this.edtUserName.LabelPosition = Common.eLabelPosition.Left;
            this.edtUserName.LabelText = "نام کاربری";
            this.edtUserName.LabelVisable = true;
            this.edtUserName.Location = new System.Drawing.Point(0x1c3, 0x18);
            this.edtUserName.Name = "edtUserName";
            this.edtUserName.RightToLeft = RightToLeft.Yes;
            this.edtUserName.Size = new System.Drawing.Size(0x13b, 0x15);
            this.edtUserName.TabIndex = 1;
            this.edtUserName.TextType = CustomEdit.eTextType.Text;
            this.edtUserName.Value = "";
            this.rbCashSale.Location = new System.Drawing.Point(0x18, 0x37);
            this.rbCashSale.Name = "rbCashSale";
            this.rbCashSale.Size = new System.Drawing.Size(0x68, 0x17);
            this.rbCashSale.TabIndex = 12;
            this.rbCashSale.Text = "فروش نقدی";
            this.rbCashSale.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.rbCashPurchase.Location = new System.Drawing.Point(0x18, 0x1a);
            this.rbCashPurchase.Name = "rbCashPurchase";
            this.rbCashPurchase.Size = new System.Drawing.Size(0x68, 0x17);
            this.rbCashPurchase.TabIndex = 11;
            this.rbCashPurchase.Text = "خرید نقدی";
            this.rbCashPurchase.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.chkMainCash.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkMainCash.BackColor = System.Drawing.Color.Transparent;
            this.chkMainCash.Location = new System.Drawing.Point(0x129, 0x47);
            this.chkMainCash.Name = "chkMainCash";
            this.chkMainCash.Size = new System.Drawing.Size(0x68, 0x17);
            this.chkMainCash.TabIndex = 13;
            this.chkMainCash.Text = "صندوق اصلی";
            this.chkMainCash.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.chkMainCash.CheckedChanged += new EventHandler(this.OnMainCashCheckedChanged);
            this.sbAccount4.AllowChangeHeight = false;
            this.sbAccount4.AllowOnlineSearch = true;
            this.sbAccount4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sbAccount4.BackColor = System.Drawing.Color.Transparent;
            this.sbAccount4.ColorScheme = null;
            this.sbAccount4.Desc1FieldName = "";
            this.sbAccount4.Desc1Value = "";
            this.sbAccount4.Desc1With = 295;
            this.sbAccount4.Desc2FieldName = "";
            this.sbAccount4.Desc2Value = "";
            this.sbAccount4.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.sbAccount4.GridFont = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.sbAccount4.GridShowMode = SearchBox.eGridShowMode.NormalPanel;
            this.sbAccount4.InfoColumnValue = null;
            this.sbAccount4.KeyFieldName = "";
            this.sbAccount4.KeyValue = 0;
            this.sbAccount4.LabelPosition = Common.eLabelPosition.Left;
            this.sbAccount4.LabelText = "";
            this.sbAccount4.LabelVisable = true;
            this.sbAccount4.Location = new System.Drawing.Point(451, 142);
            this.sbAccount4.MethodGetData = null;
            this.sbAccount4.MultiSelect = false;
            this.sbAccount4.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.None;
            this.sbAccount4.Name = "sbAccount4";
            this.sbAccount4.NewRecordClass = null;
            this.sbAccount4.ReadOnly = false;
            this.sbAccount4.ReOpenDataTable = false;
            this.sbAccount4.RightToLeft = RightToLeft.Yes;
            this.sbAccount4.SaveGridInfo = null;
            this.sbAccount4.ShowDesc2 = false;
            this.sbAccount4.ShowOpenFormButton = true;
            this.sbAccount4.Size = new System.Drawing.Size(315, 21);
            this.sbAccount4.SpecifySelectedRow = true;
            this.sbAccount4.TabIndex = 9;
            this.sbAccount4.Tag1 = null;
            this.sbAccount4.TagSaveColumn = null;
            treeModeOptionClass8.ChildDataMember = null;
            treeModeOptionClass8.ExpandColumnDataMember = null;
            treeModeOptionClass8.ParentDataMember = null;
            this.sbAccount4.TreeModeOption = treeModeOptionClass8;
            this.sbAccount4.VisualStyleManager = null;
            this.sbDetail5.AllowChangeHeight = false;
            this.sbDetail5.AllowOnlineSearch = true;
            this.sbDetail5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sbDetail5.BackColor = System.Drawing.Color.Transparent;
            this.sbDetail5.ColorScheme = null;
            this.sbDetail5.Desc1FieldName = "";
            this.sbDetail5.Desc1Value = "";
            this.sbDetail5.Desc1With = 42;
            this.sbDetail5.Desc2FieldName = "";
            this.sbDetail5.Desc2Value = "";
            this.sbDetail5.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.sbDetail5.GridFont = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.sbDetail5.GridShowMode = SearchBox.eGridShowMode.NormalPanel;
            this.sbDetail5.InfoColumnValue = null;
            this.sbDetail5.KeyFieldName = "";
            this.sbDetail5.KeyValue = 0;
            this.sbDetail5.LabelPosition = Common.eLabelPosition.Left;
            this.sbDetail5.LabelText = "";
            this.sbDetail5.LabelVisable = true;
            this.sbDetail5.Location = new System.Drawing.Point(159, 23);
            this.sbDetail5.MethodGetData = null;
            this.sbDetail5.MultiSelect = false;
            this.sbDetail5.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.None;
            this.sbDetail5.Name = "sbDetail5";
            this.sbDetail5.NewRecordClass = null;
            this.sbDetail5.ReadOnly = false;
            this.sbDetail5.ReOpenDataTable = false;
            this.sbDetail5.RightToLeft = RightToLeft.Yes;
            this.sbDetail5.SaveGridInfo = null;
            this.sbDetail5.ShowDesc2 = false;
            this.sbDetail5.ShowOpenFormButton = true;
            this.sbDetail5.Size = new System.Drawing.Size(62, 21);
            this.sbDetail5.SpecifySelectedRow = true;
            this.sbDetail5.TabIndex = 10;
            this.sbDetail5.Tag1 = null;
            this.sbDetail5.TagSaveColumn = null;
            treeModeOptionClass9.ChildDataMember = null;
            treeModeOptionClass9.ExpandColumnDataMember = null;
            treeModeOptionClass9.ParentDataMember = null;
            this.sbDetail5.TreeModeOption = treeModeOptionClass9;
            this.sbDetail5.Visible = false;
            this.sbDetail5.VisualStyleManager = null;
            this.sbAccount5.AllowChangeHeight = false;
            this.sbAccount5.AllowOnlineSearch = true;
            this.sbAccount5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sbAccount5.BackColor = System.Drawing.Color.Transparent;
            this.sbAccount5.ColorScheme = null;
            this.sbAccount5.Desc1FieldName = "";
            this.sbAccount5.Desc1Value = "";
            this.sbAccount5.Desc1With = 295;
            this.sbAccount5.Desc2FieldName = "";
            this.sbAccount5.Desc2Value = "";
            this.sbAccount5.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.sbAccount5.GridFont = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.sbAccount5.GridShowMode = SearchBox.eGridShowMode.NormalPanel;
            this.sbAccount5.InfoColumnValue = null;
            this.sbAccount5.KeyFieldName = "";
            this.sbAccount5.KeyValue = 0;
            this.sbAccount5.LabelPosition = Common.eLabelPosition.Left;
            this.sbAccount5.LabelText = "";
            this.sbAccount5.LabelVisable = true;
            this.sbAccount5.Location = new System.Drawing.Point(451, 71);
            this.sbAccount5.MethodGetData = null;
            this.sbAccount5.MultiSelect = false;
            this.sbAccount5.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.None;
            this.sbAccount5.Name = "sbAccount5";
            this.sbAccount5.NewRecordClass = null;
            this.sbAccount5.ReadOnly = false;
            this.sbAccount5.ReOpenDataTable = false;
            this.sbAccount5.RightToLeft = RightToLeft.Yes;
            this.sbAccount5.SaveGridInfo = null;
            this.sbAccount5.ShowDesc2 = false;
            this.sbAccount5.ShowOpenFormButton = true;
            this.sbAccount5.Size = new System.Drawing.Size(315, 21);
            this.sbAccount5.SpecifySelectedRow = true;
            this.sbAccount5.TabIndex = 31;
            this.sbAccount5.Tag1 = null;
            this.sbAccount5.TagSaveColumn = null;
            treeModeOptionClass10.ChildDataMember = null;
            treeModeOptionClass10.ExpandColumnDataMember = null;
            treeModeOptionClass10.ParentDataMember = null;
            this.sbAccount5.TreeModeOption = treeModeOptionClass10;
            this.sbAccount5.VisualStyleManager = null;
            this.rbCashReceive.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.rbCashReceive.BackColor = System.Drawing.Color.Transparent;
            this.rbCashReceive.Location = new System.Drawing.Point(0x129, 0x18);
            this.rbCashReceive.Name = "rbCashReceive";
            this.rbCashReceive.Size = new System.Drawing.Size(0x68, 20);
            this.rbCashReceive.TabIndex = 0x20;
            this.rbCashReceive.Text = "دریافت صندوق";
            this.rbCashReceive.Visible = true;
            this.rbCashReceive.CheckedChanged += new EventHandler(this.OnReceiveCheckedChanged);
            this.rbCashPayment.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.rbCashPayment.BackColor = System.Drawing.Color.Transparent;
            this.rbCashPayment.Location = new System.Drawing.Point(0x129, 0x2f);
            this.rbCashPayment.Name = "rbCashPayment";
            this.rbCashPayment.Size = new System.Drawing.Size(0x68, 20);
            this.rbCashPayment.TabIndex = 0x21;
            this.rbCashPayment.Text = "پرداخت صندوق";
            this.rbCashPayment.Visible = true;
            this.rbCashPayment.CheckedChanged += new EventHandler(this.OnPaymentCheckedChanged);
            this.tabMain.Dock = DockStyle.Fill;
            this.tabMain.FirstTabOffset = 3;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.MultiLine = true;
            this.tabMain.Name = "tabMain";
            this.tabMain.Size = new System.Drawing.Size(0x3bb, 0x10f);
            this.tabMain.TabIndex = 0x22;
            this.tabMain.TabPages.AddRange(new UITabPage[] { this.tpCash, this.tpCashiers });
            this.tabMain.UseCompatibleTextRendering = false;
            this.tabMain.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2007;
            this.tabMain.SelectedTabChanged += new TabEventHandler(this.OnSelectedTabChanged);
            this.tpCash.Controls.Add(this.rbCashReceive);
            this.tpCash.Controls.Add(this.sbAccount3);
            this.tpCash.Controls.Add(this.sbAccount1);
            this.tpCash.Controls.Add(this.sbDetail2);
            this.tpCash.Controls.Add(this.sbDetail4);
            this.tpCash.Controls.Add(this.sbDetail1);
            this.tpCash.Controls.Add(this.sbAccount2);
            this.tpCash.Controls.Add(this.sbDetail3);
            this.tpCash.Controls.Add(this.edtPersianTitle);
            this.tpCash.Controls.Add(this.rbCashPayment);
            this.tpCash.Controls.Add(this.edtUserName);
            this.tpCash.Controls.Add(this.sbAccount5);
            this.tpCash.Controls.Add(this.chkMainCash);
            this.tpCash.Controls.Add(this.sbDetail5);
            this.tpCash.Controls.Add(this.sbAccount4);
            this.tpCash.Location = new System.Drawing.Point(1, 0x15);
            this.tpCash.Name = "tpCash";
            this.tpCash.Size = new System.Drawing.Size(0x3b9, 0xf9);
            this.tpCash.TabStop = true;
            this.tpCash.Text = "اطلاعات صندوق";
            this.tpCashiers.Controls.Add(this.sgCurrency);
            this.tpCashiers.Controls.Add(this.grdCashier);
            this.tpCashiers.Controls.Add(this.chkPersonal);
            this.tpCashiers.Controls.Add(this.meEndDate);
            this.tpCashiers.Controls.Add(this.meStartDate);
            this.tpCashiers.Controls.Add(this.sbWorkUnit);
            this.tpCashiers.Location = new System.Drawing.Point(1, 0x15);
            this.tpCashiers.Name = "tpCashiers";
            this.tpCashiers.Size = new System.Drawing.Size(0x3b9, 0x10d);
            this.tpCashiers.TabStop = true;
            this.tpCashiers.Text = "صندوقداران";
            this.sgCurrency.AllowChangeData = true;
            this.sgCurrency.AllowNewRecord = false;
            this.sgCurrency.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.sgCurrency.DoNotAddAnyRow = false;
            this.sgCurrency.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.sgCurrency.FuncMiladyToShamsi = null;
            this.sgCurrency.FuncShamsiToMiladi = null;
            this.sgCurrency.GetDate = null;
            this.sgCurrency.GetTime = null;
            this.sgCurrency.Location = new System.Drawing.Point(0x25b, 0x4a);
            this.sgCurrency.MenuStringGrid = null;
            this.sgCurrency.Name = "sgCurrency";
            this.sgCurrency.RightToLeft = RightToLeft.Yes;
            this.sgCurrency.ShowOkButton = false;
            this.sgCurrency.ShowToolBar = false;
            this.sgCurrency.ShowViewButton = false;
            this.sgCurrency.Size = new System.Drawing.Size(0x15f, 0xbf);
            this.sgCurrency.TabIndex = 0x29;
            this.sgCurrency.VisableRowNumber = false;
            this.sgCurrency.VisableSelector = false;
            this.sgCurrency.RowChanged += new EventHandler(this.OnCurrencyRowChanged);
            this.grdCashier.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grdCashier.CustomCultureInfo = null;
            this.grdCashier.DataSource = null;
            this.grdCashier.DoFilterWithCurrentRowChange = false;
            this.grdCashier.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.grdCashier.FuncMiladyToShamsi = null;
            this.grdCashier.FuncShamsiToMiladi = null;
            this.grdCashier.GetDate = null;
            this.grdCashier.GetTime = null;
            this.grdCashier.GridBackColor = SystemColors.Window;
            this.grdCashier.ImageList = null;
            this.grdCashier.janusSuperTip = null;
            this.grdCashier.KeyFieldName = null;
            this.grdCashier.Location = new System.Drawing.Point(-1, 0);
            this.grdCashier.MustSaveColumn = false;
            this.grdCashier.MustSaveSort = true;
            this.grdCashier.Name = "grdCashier";
            this.grdCashier.PrintButtonMode = CustomGrid.ePrintButtonMode.Always;
            this.grdCashier.RightToLeft = RightToLeft.Yes;
            this.grdCashier.ShowAddButton = false;
            this.grdCashier.ShowCancelButton = false;
            this.grdCashier.ShowChartButton = false;
            this.grdCashier.ShowColumnHeader = true;
            this.grdCashier.ShowColumnSettingButton = true;
            this.grdCashier.ShowConfirmButton = false;
            this.grdCashier.ShowFilterButton = true;
            this.grdCashier.ShowFilterEditor = false;
            this.grdCashier.ShowGroupButton = true;
            this.grdCashier.ShowPrintButton = true;
            this.grdCashier.ShowRefreshButton = false;
            this.grdCashier.ShowSaveButton = false;
            this.grdCashier.ShowSearchPanel = true;
            this.grdCashier.ShowSelectorButton = true;
            this.grdCashier.ShowSumPanel = false;
            this.grdCashier.ShowToolTip = true;
            this.grdCashier.ShowTotalRow = false;
            this.grdCashier.ShowUsageButton = false;
            this.grdCashier.ShowViewButton = true;
            this.grdCashier.Size = new System.Drawing.Size(0x256, 270);
            this.grdCashier.TabIndex = 40;
            this.grdCashier.TagSaveColumn = "";
            this.grdCashier.VisualFilter = null;
            this.grdCashier.CurrentRowChanged += new CustomGrid.OnCurrentRowChanged(this.OnCashierRowChanged);
            this.chkPersonal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkPersonal.BackColor = System.Drawing.Color.Transparent;
            this.chkPersonal.Location = new System.Drawing.Point(0x25b, 0x18);
            this.chkPersonal.Name = "chkPersonal";
            this.chkPersonal.Size = new System.Drawing.Size(0x3e, 0x12);
            this.chkPersonal.TabIndex = 0x27;
            this.chkPersonal.Text = "فردی";
            this.meEndDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.meEndDate.BehaviorMonthButton = CustomMaskEdit.eBehaviorMonthButton.CurentMonth;
            this.meEndDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.meEndDate.CalendarType = Common.eCalendarType.Persian;
            this.meEndDate.FuncMiladyToShamsi = null;
            this.meEndDate.FuncShamsiToMiladi = null;
            this.meEndDate.GetDate = null;
            this.meEndDate.GetTime = null;
            this.meEndDate.HourLenght = 2;
            this.meEndDate.LabelPosition = Common.eLabelPosition.Left;
            this.meEndDate.LabelText = "تاریخ پایان:";
            this.meEndDate.LabelVisable = true;
            this.meEndDate.LinkMaskEdit = null;
            this.meEndDate.Location = new System.Drawing.Point(0x31a, 0x2f);
            this.meEndDate.Mask = "0000/00/00";
            this.meEndDate.Name = "meEndDate";
            this.meEndDate.ShowMonthButton = false;
            this.meEndDate.Size = new System.Drawing.Size(0x51, 0x15);
            this.meEndDate.TabIndex = 0x25;
            this.meEndDate.TextType = CustomMaskEdit.eTextType.Date;
            this.meEndDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.meStartDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.meStartDate.BehaviorMonthButton = CustomMaskEdit.eBehaviorMonthButton.CurentMonth;
            this.meStartDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.meStartDate.CalendarType = Common.eCalendarType.Persian;
            this.meStartDate.FuncMiladyToShamsi = null;
            this.meStartDate.FuncShamsiToMiladi = null;
            this.meStartDate.GetDate = null;
            this.meStartDate.GetTime = null;
            this.meStartDate.HourLenght = 2;
            this.meStartDate.LabelPosition = Common.eLabelPosition.Left;
            this.meStartDate.LabelText = "تاریخ شروع";
            this.meStartDate.LabelVisable = true;
            this.meStartDate.LinkMaskEdit = null;
            this.meStartDate.Location = new System.Drawing.Point(0x31a, 0x18);
            this.meStartDate.Mask = "0000/00/00";
            this.meStartDate.Name = "meStartDate";
            this.meStartDate.ShowMonthButton = false;
            this.meStartDate.Size = new System.Drawing.Size(0x51, 0x15);
            this.meStartDate.TabIndex = 0x26;
            this.meStartDate.TextType = CustomMaskEdit.eTextType.Date;
            this.meStartDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.sbWorkUnit.AllowChangeHeight = false;
            this.sbWorkUnit.AllowOnlineSearch = true;
            this.sbWorkUnit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sbWorkUnit.BackColor = System.Drawing.Color.Transparent;
            this.sbWorkUnit.ColorScheme = null;
            this.sbWorkUnit.Desc1FieldName = null;
            this.sbWorkUnit.Desc1Value = "";
            this.sbWorkUnit.Desc1With = 0xfc;
            this.sbWorkUnit.Desc2FieldName = null;
            this.sbWorkUnit.Desc2Value = "";
            this.sbWorkUnit.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.sbWorkUnit.GridFont = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.sbWorkUnit.GridShowMode = SearchBox.eGridShowMode.NormalPanel;
            this.sbWorkUnit.InfoColumnValue = null;
            this.sbWorkUnit.KeyFieldName = null;
            this.sbWorkUnit.KeyValue = null;
            this.sbWorkUnit.LabelPosition = Common.eLabelPosition.Left;
            this.sbWorkUnit.LabelText = "واحد کاری";
            this.sbWorkUnit.LabelVisable = true;
            this.sbWorkUnit.Location = new System.Drawing.Point(0x25b, 1);
            this.sbWorkUnit.MethodGetData = null;
            this.sbWorkUnit.MultiSelect = false;
            this.sbWorkUnit.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.None;
            this.sbWorkUnit.Name = "sbWorkUnit";
            this.sbWorkUnit.NewRecordClass = null;
            this.sbWorkUnit.ReadOnly = false;
            this.sbWorkUnit.ReOpenDataTable = false;
            this.sbWorkUnit.RightToLeft = RightToLeft.Yes;
            this.sbWorkUnit.SaveGridInfo = null;
            this.sbWorkUnit.ShowDesc2 = false;
            this.sbWorkUnit.ShowOpenFormButton = false;
            this.sbWorkUnit.Size = new System.Drawing.Size(0x110, 0x15);
            this.sbWorkUnit.SpecifySelectedRow = true;
            this.sbWorkUnit.TabIndex = 0x24;
            this.sbWorkUnit.Tag1 = null;
            this.sbWorkUnit.TagSaveColumn = null;
            treeModeOptionClass11.ChildDataMember = null;
            treeModeOptionClass11.ExpandColumnDataMember = null;
            treeModeOptionClass11.ParentDataMember = null;
            this.sbWorkUnit.TreeModeOption = treeModeOptionClass11;
            this.sbWorkUnit.VisualStyleManager = null;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x3bd, 0x2c7);
            base.Name = "frmCash";
            this.Text = "صندوق";
            base.Load += new EventHandler(this.OnFormLoad);
            base.Controls.SetChildIndex(this.sbBaseMain, 0);
            base.Controls.SetChildIndex(this.gbBaseCustomFields, 0);
            base.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            base.Controls.SetChildIndex(this.pnlBaseBottom, 0);
            base.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
            base.Controls.SetChildIndex(this.progressBaseMain, 0);
            ((ISupportInitialize) this.BottomRebar1).EndInit();
            ((ISupportInitialize) this.LeftRebar1).EndInit();
            ((ISupportInitialize) this.RightRebar1).EndInit();
            this.PanelContBaseBottom.ResumeLayout(false);
            this.pnlBaseControl.ResumeLayout(false);
            this.pnlBaseControl.PerformLayout();
            ((ISupportInitialize) this.pnlBaseBottom).EndInit();
            this.pnlBaseBottom.ResumeLayout(false);
            ((ISupportInitialize) this.CommandManagerBaseMain).EndInit();
            ((ISupportInitialize) this.pictureBox1).EndInit();
            ((ISupportInitialize) this.CommandBarBase).EndInit();
            ((ISupportInitialize) this.CommandBarFromSetting).EndInit();
            this.pnlJanusBaseGridContainer.ResumeLayout(false);
            this.pnlBaseMain.ResumeLayout(false);
            ((ISupportInitialize) this.pnlJanusBaseGrid).EndInit();
            this.pnlJanusBaseGrid.ResumeLayout(false);
            ((ISupportInitialize) this.toolBarBaseMain).EndInit();
            this.toolBarBaseMain.ResumeLayout(false);
            ((ISupportInitialize) this.CommandBarBaseSetting).EndInit();
            ((ISupportInitialize) this.gbBaseVoucherStat).EndInit();
            this.gbBaseVoucherStat.ResumeLayout(false);
            ((ISupportInitialize) this.gbBaseCustomFields).EndInit();
            ((ISupportInitialize) this.PanelManagerMain).EndInit();
            ((ISupportInitialize) this.tabMain).EndInit();
            this.tabMain.ResumeLayout(false);
            this.tpCash.ResumeLayout(false);
            this.tpCash.PerformLayout();
            this.tpCashiers.ResumeLayout(false);
            this.tpCashiers.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Tests whether the row's CurrencyID equals one fixed id. ToInt(0) turns an empty or
        /// unreadable cell into 0, and 0 never matches.
        /// </summary>
        private bool IsBaseCurrencyRow(GridEXRow row)
        {
            return (row.Cells[this.cashierCurrency.CurrencyID.GridFieldName].Value.ToInt(0) == 0x989686);
        }
    }
}
