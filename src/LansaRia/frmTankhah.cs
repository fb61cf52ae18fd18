/*
 * A two-tab maintenance form for a cash-fund record and the holders assigned to it. The first tab
 * edits the fund through MainOperation. The second tab lists the selected fund's holders in
 * TankhahDarGrid and edits one holder together with a per-currency grid, StringGridEX, whose rows
 * come from TrhTankhahDarCurrency. Switching tabs swaps FOperationClass, and the insert, update,
 * delete and main-grid overrides branch on the selected tab index, so index 0 means the fund and
 * any other index means the holder. Picking a fund in MainGrid reloads its holders, and picking a
 * holder reloads its currency rows; while a field is being edited the other tab is disabled, and
 * DoCancel enables both again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseF2;
using Janus.Windows.Common;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.Tab;
using Types;
using BaseOperationClass;
using BaseOperationClass.Accounting;
using BaseOperationClass.Common;
using BaseOperationClass.Trh;
using CustomControls;
using DataApp;

namespace LansaRia
{
    public class frmTankhah : frmBasicSimple
    {

        /// <summary>
        /// Operation object for the fund record itself; it is also FOperationClass whenever the
        /// first tab is active.
        /// </summary>
        TrhTankhah MainOperation;
        /// <summary>
        /// Used only to supply the rows for M4052's lookup through MoeenShow.
        /// </summary>
        AccAccount AccAccount;
        /// <summary>
        /// Operation object for holder records; it becomes FOperationClass when the second tab is
        /// selected.
        /// </summary>
        TrhTankhahDar TrhTankhahDar;
        /// <summary>
        /// Supplies the person list shown by CmbUser.
        /// </summary>
        PersonCompnay PersonCompnay;
        /// <summary>
        /// Holds the currency rows of one holder; its MainTable is bound as StringGridEX's data
        /// source by ChangeCurrency.
        /// </summary>
        TrhTankhahDarCurrency TrhTankhahDarCurrency;

        /// <summary>
        /// سازنده فرم
        /// </summary>
        public frmTankhah()
        {
            InitializeComponent();
           
        }

        /// <summary>
        /// All five operation objects share FData.MiddleLayer. FOperationClass starts as
        /// MainOperation to match the first tab, which is the one shown initially.
        /// </summary>
        public frmTankhah(TData AData)
            : base(AData)
        {
            InitializeComponent();
            MainOperation = new TrhTankhah(FData.MiddleLayer);
            AccAccount = new AccAccount(FData.MiddleLayer);
            TrhTankhahDar = new TrhTankhahDar(FData.MiddleLayer);
            PersonCompnay = new PersonCompnay(FData.MiddleLayer);
            TrhTankhahDarCurrency = new TrhTankhahDarCurrency(FData.MiddleLayer);
            FOperationClass = MainOperation;
            // AccountId and AccountDesc are both bound to M4052, so the one lookup box fills both
            // the key and the description field of the fund.
            MainOperation.AddRealation(MainOperation.AccountId, M4052, "تنخواه گردان");
            MainOperation.AddRealation(MainOperation.AccountDesc, M4052, "تنخواه گردان");
            // The Filter argument is ignored, so the lookup always loads the full MoeenShow result
            // for this session.
            M4052.MethodGetData = Filter => AccAccount.MoeenShow(FData.SessionId, null, _SerachBoxPlaceInfo);
            M4052.KeyFieldName = AccAccount.KeyFieldName;
            M4052.Desc1FieldName = AccAccount.AccountDesc.GridFieldName;
            MainOperation.AddRealation(MainOperation.MinMojodi, txtMin, "حداقل موجودی");
            MainOperation.AddRealation(MainOperation.MaxMojodi, txtMax, "حداکثر موجودی");
            MainOperation.AddRealation(MainOperation.HasLimit, CheckMahdoodiyat, "محدودیت");
            // PersonId and PersonDesc both bind to CmbUser in the same key-plus-description way as
            // M4052 above.
            TrhTankhahDar.AddRealation(TrhTankhahDar.PersonId, CmbUser, "نام کاربر تنخواه گردان");
            TrhTankhahDar.AddRealation(TrhTankhahDar.PersonDesc, CmbUser, "نام کاربر تنخواه گردان");
            CmbUser.MethodGetData = Filter => PersonCompnay.ShowPersonCompany(FData.SessionId);
            CmbUser.KeyFieldName = PersonCompnay.KeyFieldName;
            CmbUser.Desc1FieldName = PersonCompnay.PersonFullName.GridFieldName;
            TrhTankhahDar.AddRealation(TrhTankhahDar.MaxDate, TxtDate, "تاریخ سقف");
            TrhTankhahDar.AddRealation(TrhTankhahDar.EndDateG, LastDate, "تاریخ پایان");
            TrhTankhahDar.AddRealation(TrhTankhahDar.AllCurrency, OName, "فعال کلیه ارزها");
            // This subscription keeps the cap and InActive cells in step with the HasCurrency
            // checkbox while the user edits the currency grid.
            StringGridEX.stringGrid.ChangedAnyValue += C_ChangedAnyValue;
        }
        
        /// <summary>
        /// رویداد تغییر مقدار سلول
        /// </summary>
        private void C_ChangedAnyValue(object sender, ChangedAnyValueEventArgs e)
        {
            IsChangedFieldValue = true;
            //فعال و غیر فعال کردن سقف تنخواه و غیر فعال
            StringGridEX.stringGrid.CurrentRow.Cells[TrhTankhahDarCurrency.MaximumTankhah.GridFieldName].Enabled = StringGridEX.stringGrid.CurrentRow.Cells[TrhTankhahDarCurrency.InActive.GridFieldName].Enabled = StringGridEX.stringGrid.CurrentRow.Cells[ TrhTankhahDarCurrency.HasCurrency.GridFieldName].Value.ToBoolDBNULL();
            if (!StringGridEX.stringGrid.CurrentRow.Cells[TrhTankhahDarCurrency.HasCurrency.GridFieldName].Value.ToBoolDBNULL())
            {
                // Unchecking a currency also blanks its cap and InActive values. This happens
                // before DoInsert or DoUpdate copies the table, so a currency without HasCurrency
                // is sent with no values.
                StringGridEX.stringGrid.CurrentRow.Cells[TrhTankhahDarCurrency.MaximumTankhah.GridFieldName].Value = StringGridEX.stringGrid.CurrentRow.Cells[TrhTankhahDarCurrency.InActive.GridFieldName].Value = DBNull.Value;
            }
        }

        /// <summary>
        /// ساختار ستونهای روند
        /// </summary>
        protected void CreateCurrencyColumn()
        {

            // Called once from Load. The two id columns are added hidden, so their values stay in
            // the bound table for saving without being shown. The visible columns are description,
            // HasCurrency checkbox, currency-formatted numeric cap and InActive checkbox, with
            // widths 70, 30, 84 and 60.
            ColumnInfo C;
            C = new ColumnInfo(TrhTankhahDarCurrency.TankhahDarCurrencyID.GridFieldName);
            C.Visable = false;
            StringGridEX.stringGrid.ColInfo.Add(C);


            C = new ColumnInfo(TrhTankhahDarCurrency.CurrencyID.GridFieldName);
            C.Visable = false;
            StringGridEX.stringGrid.ColInfo.Add(C);

            C = new ColumnInfo(TrhTankhahDarCurrency.CurrencyDesc.GridFieldName, TrhTankhahDarCurrency.CurrencyDesc.Caption, 70);
            C.ColumnType = ColumnInfo.eColumnType.Text; 
            StringGridEX.stringGrid.ColInfo.Add(C);

            C = new ColumnInfo(TrhTankhahDarCurrency.HasCurrency.GridFieldName, TrhTankhahDarCurrency.HasCurrency.Caption, 30);
            C.ColumnType = ColumnInfo.eColumnType.CheckBox;
            StringGridEX.stringGrid.ColInfo.Add(C);

            C = new ColumnInfo(TrhTankhahDarCurrency.MaximumTankhah.GridFieldName,TrhTankhahDarCurrency.MaximumTankhah.Caption, 84);
            C.ColumnType = ColumnInfo.eColumnType.NumericBox;
            C.IsCurrency = true; 
            StringGridEX.stringGrid.ColInfo.Add(C);

            C = new ColumnInfo(TrhTankhahDarCurrency.InActive.GridFieldName, TrhTankhahDarCurrency.InActive.Caption, 60);
            C.ColumnType = ColumnInfo.eColumnType.CheckBox;
            StringGridEX.stringGrid.ColInfo.Add(C);

            StringGridEX.stringGrid.ShowColumn( StringGrid.eShowColumnType.Normal);

        }

        /// <summary>
        /// تنظیم و نمایش فرم به حالت ایجاد رکورد جدید
        /// </summary>
        protected override bool SetNewMode(bool IsResetBinding)
        {
            // Runs only after the base switch to new mode succeeds and only on the holder tab. The
            // currency grid is reloaded with holder id 0 instead of the last selected holder's id,
            // so that holder's rows are replaced.
            bool Result = base.SetNewMode(IsResetBinding);
            if (Result && TebTatPage.SelectedTab == TabPageUser)
            {
                this.ChangeCurrency(0);
                // Looks for the row whose CurrencyID equals 10000006 and pre-checks its
                // HasCurrency. If no such row exists, nothing is pre-checked.
                var row = this.StringGridEX.stringGrid.GetRows().Select(a => (GridEXRow)a).Where(a => a.Cells[this.TrhTankhahDarCurrency.CurrencyID.GridFieldName].Value.ToInt() == 10000006).FirstOrDefault();

                if (row != null)
                {
                    // Fetches the grid row again from its DataRow and wraps the assignment in
                    // BeginEdit and EndEdit so the value is committed to that row.
                    var linr = this.StringGridEX.stringGrid.GetRow(row.GetDataRow());
                    if (linr != null)
                    {
                        linr.BeginEdit();
                        linr.Cells[this.TrhTankhahDarCurrency.HasCurrency.GridFieldName].Value = true;
                        linr.EndEdit();
                    }
                    
                }
            }
            return Result;
        }

        /// <summary>
        /// رویداد تغییر تب جاری
        /// </summary>
        private void TebTatPage_SelectedTabChanged(object sender, TabEventArgs e)
        {
            // Returning to the fund tab switches back to MainOperation and enters browse mode only
            // when MainGrid has a current row; otherwise the mode is left as it was. Moving to the
            // holder tab opens new mode straight away when the fund has no holders.
            if (e.Page == TabPageInfo)
            {
                FOperationClass = MainOperation;
                if (MainGrid.GetCurrentRow() != null)
                {
                    SetBrowseMode(true);
                    return;
                }
            }
            else
            {
                FOperationClass = TrhTankhahDar;
                if (TankhahDarGrid.GetCurrentRow() == null)
                    SetNewMode(true);
            }
        }

        /// <summary>
        /// رویداد تغییر تنخواه در گرید اصل
        /// </summary>
        private void MainGrid_CurrentRowChanged(DataRow aCurrentRow)
        {
            // A null row arrives when MainGrid has no current row; the holder list is then left
            // untouched.
            if (aCurrentRow == null)
                return;
            ScanGetData(aCurrentRow[MainOperation.TankhahId.GridFieldName]);
        }

        /// <summary>
        /// فیلتر کردن گرید کاربران تنخواه گردان
        /// </summary>
        private void ScanGetData(object aTankhah)
        {
            // Loads only the holders whose TrhTankhahID equals the given fund id.
            TBaseOperation.TMethodInfo MethodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            MethodInfo.Filters.AddManualFilters("TrhTankhahID", aTankhah);
            // The row-change handler is detached while the grid is rebound, so SetDataGrid1 does
            // not fire it for intermediate rows. It is attached again afterwards and called once
            // by hand for whichever row ends up current.
            this.TankhahDarGrid.CurrentRowChanged -= SCMainGrid_CurrentRowChanged;
            if (this.TrhTankhahDar.MainShow(FData.SessionId, MethodInfo, _ShowBaseInfoPlaceInfo) == null)
            {
                FData.ShowMessageError();
                return;
            }
            string StrDefaultFilter = "";
            TrhTankhahDar.SetDataGrid1(this.TankhahDarGrid, _arrInfoColumnValue, ref StrDefaultFilter);
            this.TankhahDarGrid.CurrentRowChanged += SCMainGrid_CurrentRowChanged;
            SCMainGrid_CurrentRowChanged(this.TankhahDarGrid.GetCurrentRow());

            // A fund with no holders puts the holder tab straight into new mode so one can be
            // added.
            if (this.TebTatPage.SelectedTab == TabPageUser && this.TankhahDarGrid.GetCurrentRow() == null)
                SetNewMode(true);
        }

        /// <summary>
        /// رویداد تغییر گرید کاربران
        /// </summary>
        private void SCMainGrid_CurrentRowChanged(DataRow aCurrentRow)
        {

            // With no current holder, the currency grid is reloaded with id 0, and on the holder
            // tab the form moves to new mode.
            if (aCurrentRow == null)
            {
                ChangeCurrency(0);
                if (this.TebTatPage.SelectedTab == TabPageUser)
                    SetNewMode(true);
                return;
            }
            ChangeCurrency(aCurrentRow[TrhTankhahDar.TankhahDarID.GridFieldName]);
            // Must run after ChangeCurrency, because it walks the rows that ChangeCurrency has
            // just bound.
            CurrencyHasCurrency();
            
        }

        /// <summary>
        /// تغییر پشتیبسته ارزها
        /// </summary>
        private void CurrencyHasCurrency()
        {
            // Only disables cells. Rows with HasCurrency set keep their current Enabled state,
            // which the row-changed and cell-changed handlers set for the current row.
            foreach (GridEXRow row in this.StringGridEX.stringGrid.GetRows())
            {
                if (!row.Cells[this.TrhTankhahDarCurrency.HasCurrency.GridFieldName].Value.ToBoolDBNULL())
                {

                    row.Cells[this.TrhTankhahDarCurrency.MaximumTankhah.GridFieldName].Enabled = row.Cells[this.TrhTankhahDarCurrency.InActive.GridFieldName].Enabled = false;
                }
            }
            // Refresh makes the new Enabled states visible in the grid.
            this.StringGridEX.Refresh();
        }

        /// <summary>
        /// تغییر ارزهای پشتیبان
        /// </summary>
        private void ChangeCurrency(object aTrhTanhkahDarID)
        {
            TBaseOperation.TMethodInfo MethodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            MethodInfo.Filters.AddManualFilters(this.TrhTankhahDarCurrency.TrhTankhahDarID.GridFieldName, aTrhTanhkahDarID);
            // The holder id is passed as a string through ToStringDBNULL. A null result counts as
            // failure: a message is shown and the grid keeps its previous data source.
            if (this.TrhTankhahDarCurrency.ShowWithCurrency(FData.SessionId, aTrhTanhkahDarID.ToStringDBNULL(), null,false,true) == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("عدم موفقیت در دسترسی به داده ها", null);
                return;
            }
            // Binds the fresh MainTable, moves to its last row and then calls AddNewRow.
            this.StringGridEX.stringGrid.DataSource = this.TrhTankhahDarCurrency.MainTable;
            this.StringGridEX.stringGrid.MoveLast();
            this.StringGridEX.AddNewRow();
        }

        /// <summary>
        /// رویداد بارگزاری فرم
        /// </summary>
        private void frmTankhah_Load(object sender, EventArgs e)
        {
            // CreateCurrencyColumn reads TrhTankhahDarCurrency, which only the TData constructor
            // creates, so column building is skipped in the designer.
            if (DesignMode == true)
                return;
            this.CreateCurrencyColumn();
            // Overrides the designer values: M4052's ShowDesc2 goes from false to true, and both
            // lookups get Desc1With 80 in place of 275 and 100.
            this.CmbUser.ShowDesc2 = M4052.ShowDesc2 = true;
            this.CmbUser.Desc1With = M4052.Desc1With = 80;
        }

        /// <summary>
        /// متدی برای گرفتن ردیف های انتخاب شده برای حذف
        /// </summary>
        protected override List<DataRow> GetSelectedRowForDelete()
        {
            // Index 0 is the fund tab; any other index deletes from the holder grid.
            if (TebTatPage.SelectedIndex == 0)
                return MainGrid.GetSelectedOrCurrentDataRow();
            else
                return TankhahDarGrid.GetSelectedOrCurrentDataRow();
        }

        /// <summary>
        /// متدی برای ارسال دستور درج به سیستم مرکزی
        /// </summary>
        protected override int DoInsert(long SessionId)
        {
            // The holder insert sends a DataTable.Copy of the currency grid's table, so later
            // edits in the grid do not change what was passed.
            if (TebTatPage.SelectedIndex == 0)
                return MainOperation.MainInsert(SessionId);
            else
                return TrhTankhahDar.MainInsertWithCurrency(SessionId, (StringGridEX.stringGrid.DataSource as DataTable).Copy());
        }

        /// <summary>
        /// متدی برای ارسال دستور ویرایش به سیستم مرکزی
        /// </summary>
        protected override bool DoUpdate(long SessionId)
        {
            if (TebTatPage.SelectedIndex == 0)
                return MainOperation.MainUpdate(SessionId);
            else
                return TrhTankhahDar.MainUpdateWithCurrency(SessionId, (StringGridEX.stringGrid.DataSource as DataTable).Copy());
        }

        protected override bool SaveChange()
        {
            // On the holder tab, the holder's TankhahId is stamped from MainGrid's current fund
            // before the base save runs, which links the new or edited holder to that fund.
            if (TebTatPage.SelectedIndex == 1)
                this.TrhTankhahDar.TankhahId.Value = this.MainGrid.GetCurrentRow()[MainOperation.TankhahId.GridFieldName];
            return base.SaveChange();
        }

        /// <summary>
        /// رویداد تغییر ردیف جاری در اسپرد
        /// </summary>
        private void StringGridEX_RowChanged(object sender, EventArgs e)
        {
            // Fewer than 3 cells means the currency columns are not built yet, so the named cells
            // would not exist. Unlike C_ChangedAnyValue, this only sets Enabled and never clears
            // values.
            if (StringGridEX.stringGrid.CurrentRow.Cells.Count < 3)
                return;
            StringGridEX.stringGrid.CurrentRow.Cells[TrhTankhahDarCurrency.MaximumTankhah.GridFieldName].Enabled = StringGridEX.stringGrid.CurrentRow.Cells[TrhTankhahDarCurrency.InActive.GridFieldName].Enabled = Types.CustomExtensions.ToBoolDBNULL(StringGridEX.stringGrid.CurrentRow.Cells[TrhTankhahDarCurrency.HasCurrency.GridFieldName].Value);
        }

        /// <summary>
        /// گرفتن گرید اصلی
        /// </summary>
        protected override CustomGrid GetMainGrid()
        {
            // Gives the base form MainGrid on the fund tab and TankhahDarGrid otherwise, the same
            // split used by delete, insert and update.
            if (TebTatPage.SelectedIndex == 0)
                return MainGrid;
            else
                return TankhahDarGrid;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Checking NoDate lets EndDateG be left empty; unchecking it sets AllowNull back to
            // false.
            this.TrhTankhahDar.EndDateG.AllowNull = this.NoDate.Checked;
        }

        /// <summary>
        /// The whole tab control is the default parent, while multi-save below uses only the
        /// selected page.
        /// </summary>
        protected override Control GetDefaultParentControl()
        {
            return TebTatPage;
        }

        protected override Control GetMultiSaveParentControl()
        {
            return TebTatPage.SelectedTab;
        }

        protected override Control GetPanelForAssignEventToControls()
        {
            return TebTatPage;
        }

        /// <summary>
        /// فرمان انصراف
        /// </summary>
        protected override bool DoCancel()
        {
            // After a successful cancel on the holder tab, the current fund's holders are reloaded
            // so unsaved holder rows disappear. Both tabs are then re-enabled, because
            // FTextChanged may have disabled one of them.
            bool Result = base.DoCancel();
            if (Result)
            {
                if (TebTatPage.SelectedTab == TabPageUser)
                    MainGrid_CurrentRowChanged(MainGrid.GetCurrentRow());
                EnableAllTabPage();
            }
            return Result;
        }

        private void EnableAllTabPage()
        {
            this.TabPageInfo.Enabled = this.TabPageUser.Enabled = true;
        }

        /// <summary>
        /// فعال و غیر فعال کردن تب ها
        /// </summary>
        protected override void FTextChanged(object sender, EventArgs e)
        {
            // Changes made while the form is in TransferingData are ignored, so loading values
            // into controls does not count as an edit.
            if (FFormStat != frmBasicSimple.TFormStat.TransferingData)
            {
                // The form is dirty only when the change came while a control had been entered. In
                // that case the active tab stays enabled and the other is disabled, which stops
                // the user from switching records in the middle of an edit.
                IsChangedFieldValue = FEnterControl;
                if (IsChangedFieldValue)
                {
                    FTextLeave(sender, e);
                    if (TebTatPage.SelectedTab == TabPageInfo)
                    {
                        TabPageUser.Enabled = false;
                        TabPageInfo.Enabled = true;
                    }
                    else
                    {
                        TabPageUser.Enabled = true;
                        TabPageInfo.Enabled = false;
                    }
                }
                else
                {
                    TabPageInfo.Enabled = true;
                    TabPageUser.Enabled = true;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires every event the form relies on: MainGrid and TankhahDarGrid
        /// current-row changes, the tab change, NoDate's CheckedChanged, StringGridEX's RowChanged,
        /// and Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            this.txtMin = new CustomControls.CustomEdit();
            this.txtMax = new CustomControls.CustomEdit();
            this.M4052 = new CustomControls.SearchBox();
            this.CheckMahdoodiyat = new CustomControls.CustomCheckBox();
            this.TebTatPage = new Janus.Windows.UI.Tab.UITab();
            this.TabPageInfo = new Janus.Windows.UI.Tab.UITabPage();
            this.TabPageUser = new Janus.Windows.UI.Tab.UITabPage();
            this.OName = new CustomControls.CustomCheckBox();
            this.NoDate = new CustomControls.CustomCheckBox();
            this.TxtDate = new CustomControls.CustomMaskEdit();
            this.LastDate = new CustomControls.CustomMaskEdit();
            this.CmbUser = new CustomControls.SearchBox();
            this.StringGridEX = new CustomControls.StringGridEX();
            this.TankhahDarGrid = new CustomControls.CustomGrid();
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
            ((System.ComponentModel.ISupportInitialize)(this.TebTatPage)).BeginInit();
            this.TebTatPage.SuspendLayout();
            this.TabPageInfo.SuspendLayout();
            this.TabPageUser.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Location = new System.Drawing.Point(1, 2);
            this.PanelContBaseBottom.Size = new System.Drawing.Size(908, 272);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.TebTatPage);
            this.pnlBaseControl.Size = new System.Drawing.Size(908, 272);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.TebTatPage, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 284);
            this.pnlBaseBottom.Size = new System.Drawing.Size(910, 275);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(843, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(910, 256);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(910, 256);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(910, 224);
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(910, 256);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-138, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(910, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 603);
            this.sbBaseMain.Size = new System.Drawing.Size(910, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 288);
            this.progressBaseMain.Size = new System.Drawing.Size(18, 16);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(-571, 13);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-596, 13);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(910, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(315, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(428, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(510, 7);
            // 
            // gbBaseCustomFields
            // 
            this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 559);
            this.gbBaseCustomFields.Size = new System.Drawing.Size(910, 44);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("40568ae6-1e97-490f-bf4e-002679f61e03");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("60ed0a3d-8d8a-4262-bbfa-27c971f9cc91");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("40568ae6-1e97-490f-bf4e-002679f61e03"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(910, 275), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("60ed0a3d-8d8a-4262-bbfa-27c971f9cc91"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(910, 256), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("b833105e-b4b0-4b4d-bfc3-28b0b7d42137"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("cbd999fa-09fd-427c-9c9d-52d15735af63"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("5c0ffac3-f3d4-420f-9877-42d0ee595fd9"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // txtMin
            // 
            this.txtMin.AllowNegative = false;
            this.txtMin.AllowNewline = true;
            this.txtMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMin.CanShowBigTextEdit = true;
            this.txtMin.CanShowCalculate = false;
            this.txtMin.DesignMode = CustomControls.Common.eDesignMode.Suggest;
            this.txtMin.FloatCount = 4;
            this.txtMin.Formul = "";
            this.txtMin.IsCurency = false;
            this.txtMin.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtMin.LabelText = "حداقل موجودی";
            this.txtMin.LabelVisable = true;
            this.txtMin.Location = new System.Drawing.Point(689, 3);
            this.txtMin.Name = "txtMin";
            this.txtMin.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMin.Size = new System.Drawing.Size(103, 21);
            this.txtMin.TabIndex = 0;
            this.txtMin.TextType = CustomControls.CustomEdit.eTextType.IntegerWithMinus;
            this.txtMin.Value = "";
            // 
            // txtMax
            // 
            this.txtMax.AllowNegative = false;
            this.txtMax.AllowNewline = true;
            this.txtMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMax.CanShowBigTextEdit = true;
            this.txtMax.CanShowCalculate = false;
            this.txtMax.DesignMode = CustomControls.Common.eDesignMode.Suggest;
            this.txtMax.FloatCount = 4;
            this.txtMax.Formul = "";
            this.txtMax.IsCurency = false;
            this.txtMax.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtMax.LabelText = "حداکثر موجودی";
            this.txtMax.LabelVisable = true;
            this.txtMax.Location = new System.Drawing.Point(496, 33);
            this.txtMax.Name = "txtMax";
            this.txtMax.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMax.Size = new System.Drawing.Size(295, 21);
            this.txtMax.TabIndex = 0;
            this.txtMax.TextType = CustomControls.CustomEdit.eTextType.IntegerWithMinus;
            this.txtMax.Value = "";
            // 
            // M4052
            // 
            this.M4052.AllowChangeHeight = false;
            this.M4052.AllowOnlineSearch = true;
            this.M4052.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.M4052.BackColor = System.Drawing.Color.Transparent;
            this.M4052.ColorScheme = null;
            this.M4052.Desc1FieldName = null;
            this.M4052.Desc1Value = "";
            this.M4052.Desc1With = 275;
            this.M4052.Desc2FieldName = null;
            this.M4052.Desc2Value = "";
            this.M4052.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.M4052.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.M4052.GridShowMode = CustomControls.SearchBox.eGridShowMode.FillTextBox;
            this.M4052.InfoColumnValue = null;
            this.M4052.KeyFieldName = null;
            this.M4052.KeyValue = null;
            this.M4052.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.M4052.LabelText = "تنخواه گردان";
            this.M4052.LabelVisable = true;
            this.M4052.Location = new System.Drawing.Point(496, 58);
            this.M4052.MethodGetData = null;
            this.M4052.MultiSelect = false;
            this.M4052.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Text;
            this.M4052.Name = "M4052";
            this.M4052.NewRecordClass = null;
            this.M4052.ReadOnly = false;
            this.M4052.ReOpenDataTable = false;
            this.M4052.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.M4052.SaveGridInfo = null;
            this.M4052.ShowDesc2 = false;
            this.M4052.ShowOpenFormButton = false;
            this.M4052.Size = new System.Drawing.Size(295, 21);
            this.M4052.SpecifySelectedRow = true;
            this.M4052.TabIndex = 2;
            this.M4052.Tag1 = null;
            this.M4052.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.M4052.TreeModeOption = treeModeOptionClass1;
            this.M4052.VisualStyleManager = null;
            // 
            // CheckMahdoodiyat
            // 
            this.CheckMahdoodiyat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CheckMahdoodiyat.Location = new System.Drawing.Point(496, 2);
            this.CheckMahdoodiyat.Name = "CheckMahdoodiyat";
            this.CheckMahdoodiyat.Size = new System.Drawing.Size(54, 23);
            this.CheckMahdoodiyat.TabIndex = 11;
            this.CheckMahdoodiyat.Text = "محدودیت?";
            // 
            // TebTatPage
            // 
            this.TebTatPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TebTatPage.FirstTabOffset = 3;
            this.TebTatPage.Location = new System.Drawing.Point(0, 0);
            this.TebTatPage.MultiLine = true;
            this.TebTatPage.Name = "TebTatPage";
            this.TebTatPage.Size = new System.Drawing.Size(908, 272);
            this.TebTatPage.TabIndex = 31;
            this.TebTatPage.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.TabPageInfo,
            this.TabPageUser});
            this.TebTatPage.UseCompatibleTextRendering = false;
            this.TebTatPage.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2003;
            this.TebTatPage.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.TebTatPage_SelectedTabChanged);
            // 
            // TabPageInfo
            // 
            this.TabPageInfo.Controls.Add(this.txtMin);
            this.TabPageInfo.Controls.Add(this.CheckMahdoodiyat);
            this.TabPageInfo.Controls.Add(this.M4052);
            this.TabPageInfo.Controls.Add(this.txtMax);
            this.TabPageInfo.Location = new System.Drawing.Point(1, 21);
            this.TabPageInfo.Name = "TabPageInfo";
            this.TabPageInfo.Size = new System.Drawing.Size(898, 250);
            this.TabPageInfo.TabStop = true;
            this.TabPageInfo.Text = "اطلاعات اصلی";
            // 
            // TabPageUser
            // 
            this.TabPageUser.Controls.Add(this.OName);
            this.TabPageUser.Controls.Add(this.NoDate);
            this.TabPageUser.Controls.Add(this.TxtDate);
            this.TabPageUser.Controls.Add(this.LastDate);
            this.TabPageUser.Controls.Add(this.CmbUser);
            this.TabPageUser.Controls.Add(this.StringGridEX);
            this.TabPageUser.Controls.Add(this.TankhahDarGrid);
            this.TabPageUser.Location = new System.Drawing.Point(1, 21);
            this.TabPageUser.Name = "TabPageUser";
            this.TabPageUser.Size = new System.Drawing.Size(906, 250);
            this.TabPageUser.TabStop = true;
            this.TabPageUser.Text = "کاربران تنخواه گردان";
            // 
            // OName
            // 
            this.OName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OName.BackColor = System.Drawing.Color.Transparent;
            this.OName.Location = new System.Drawing.Point(554, 27);
            this.OName.Name = "OName";
            this.OName.Size = new System.Drawing.Size(130, 23);
            this.OName.TabIndex = 48;
            this.OName.Text = "فعال کلیه ارزها ?";
            // 
            // NoDate
            // 
            this.NoDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NoDate.BackColor = System.Drawing.Color.Transparent;
            this.NoDate.Location = new System.Drawing.Point(580, 47);
            this.NoDate.Name = "NoDate";
            this.NoDate.Size = new System.Drawing.Size(104, 23);
            this.NoDate.TabIndex = 49;
            this.NoDate.Text = "عدم تاریخ پایان ?";
            this.NoDate.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // TxtDate
            // 
            this.TxtDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Enumeration;
            this.TxtDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.TxtDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.TxtDate.FuncMiladyToShamsi = null;
            this.TxtDate.FuncShamsiToMiladi = null;
            this.TxtDate.GetDate = null;
            this.TxtDate.GetTime = null;
            this.TxtDate.HourLenght = 2;
            this.TxtDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.TxtDate.LabelText = "تاریخ سقف";
            this.TxtDate.LabelVisable = true;
            this.TxtDate.LinkMaskEdit = null;
            this.TxtDate.Location = new System.Drawing.Point(694, 25);
            this.TxtDate.Mask = "0000/00/00";
            this.TxtDate.Name = "TxtDate";
            this.TxtDate.ShowMonthButton = false;
            this.TxtDate.Size = new System.Drawing.Size(114, 21);
            this.TxtDate.TabIndex = 46;
            this.TxtDate.TextType = CustomControls.CustomMaskEdit.eTextType.Any;
            this.TxtDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // LastDate
            // 
            this.LastDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LastDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Enumeration;
            this.LastDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.LastDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.LastDate.FuncMiladyToShamsi = null;
            this.LastDate.FuncShamsiToMiladi = null;
            this.LastDate.GetDate = null;
            this.LastDate.GetTime = null;
            this.LastDate.HourLenght = 2;
            this.LastDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.LastDate.LabelText = "تاریخ پایان";
            this.LastDate.LabelVisable = true;
            this.LastDate.LinkMaskEdit = null;
            this.LastDate.Location = new System.Drawing.Point(694, 49);
            this.LastDate.Mask = "0000/00/00";
            this.LastDate.Name = "LastDate";
            this.LastDate.ShowMonthButton = false;
            this.LastDate.Size = new System.Drawing.Size(114, 21);
            this.LastDate.TabIndex = 47;
            this.LastDate.TextType = CustomControls.CustomMaskEdit.eTextType.Any;
            this.LastDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // CmbUser
            // 
            this.CmbUser.AllowChangeHeight = false;
            this.CmbUser.AllowOnlineSearch = true;
            this.CmbUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbUser.BackColor = System.Drawing.Color.Transparent;
            this.CmbUser.ColorScheme = null;
            this.CmbUser.Desc1FieldName = null;
            this.CmbUser.Desc1Value = "";
            this.CmbUser.Desc1With = 100;
            this.CmbUser.Desc2FieldName = null;
            this.CmbUser.Desc2Value = "";
            this.CmbUser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CmbUser.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CmbUser.GridShowMode = CustomControls.SearchBox.eGridShowMode.FillTextBox;
            this.CmbUser.InfoColumnValue = null;
            this.CmbUser.KeyFieldName = null;
            this.CmbUser.KeyValue = null;
            this.CmbUser.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.CmbUser.LabelText = "نام کاربر تنخواه گردان";
            this.CmbUser.LabelVisable = true;
            this.CmbUser.Location = new System.Drawing.Point(554, 1);
            this.CmbUser.MethodGetData = null;
            this.CmbUser.MultiSelect = false;
            this.CmbUser.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Text;
            this.CmbUser.Name = "CmbUser";
            this.CmbUser.NewRecordClass = null;
            this.CmbUser.ReadOnly = false;
            this.CmbUser.ReOpenDataTable = true;
            this.CmbUser.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CmbUser.SaveGridInfo = null;
            this.CmbUser.ShowDesc2 = true;
            this.CmbUser.ShowOpenFormButton = false;
            this.CmbUser.Size = new System.Drawing.Size(254, 21);
            this.CmbUser.SpecifySelectedRow = true;
            this.CmbUser.TabIndex = 44;
            this.CmbUser.Tag1 = null;
            this.CmbUser.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.CmbUser.TreeModeOption = treeModeOptionClass2;
            this.CmbUser.VisualStyleManager = null;
            // 
            // StringGridEX
            // 
            this.StringGridEX.AllowChangeData = true;
            this.StringGridEX.AllowNewRecord = false;
            this.StringGridEX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.StringGridEX.DoNotAddAnyRow = false;
            this.StringGridEX.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.StringGridEX.FuncMiladyToShamsi = null;
            this.StringGridEX.FuncShamsiToMiladi = null;
            this.StringGridEX.GetDate = null;
            this.StringGridEX.GetTime = null;
            this.StringGridEX.Location = new System.Drawing.Point(550, 76);
            this.StringGridEX.MenuStringGrid = null;
            this.StringGridEX.Name = "StringGridEX";
            this.StringGridEX.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StringGridEX.ShowOkButton = false;
            this.StringGridEX.ShowToolBar = false;
            this.StringGridEX.ShowViewButton = false;
            this.StringGridEX.Size = new System.Drawing.Size(356, 172);
            this.StringGridEX.TabIndex = 43;
            this.StringGridEX.VisableRowNumber = false;
            this.StringGridEX.VisableSelector = false;
            this.StringGridEX.RowChanged += new System.EventHandler(this.StringGridEX_RowChanged);
            // 
            // TankhahDarGrid
            // 
            this.TankhahDarGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TankhahDarGrid.CustomCultureInfo = null;
            this.TankhahDarGrid.DataSource = null;
            this.TankhahDarGrid.DoFilterWithCurrentRowChange = false;
            this.TankhahDarGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.TankhahDarGrid.FuncMiladyToShamsi = null;
            this.TankhahDarGrid.FuncShamsiToMiladi = null;
            this.TankhahDarGrid.GetDate = null;
            this.TankhahDarGrid.GetTime = null;
            this.TankhahDarGrid.GridBackColor = System.Drawing.SystemColors.Window;
            this.TankhahDarGrid.ImageList = null;
            this.TankhahDarGrid.janusSuperTip = null;
            this.TankhahDarGrid.KeyFieldName = null;
            this.TankhahDarGrid.Location = new System.Drawing.Point(-1, -1);
            this.TankhahDarGrid.MustSaveColumn = false;
            this.TankhahDarGrid.MustSaveSort = true;
            this.TankhahDarGrid.Name = "TankhahDarGrid";
            this.TankhahDarGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.ShowPreviewForm;
            this.TankhahDarGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TankhahDarGrid.ShowAddButton = false;
            this.TankhahDarGrid.ShowCancelButton = false;
            this.TankhahDarGrid.ShowChartButton = false;
            this.TankhahDarGrid.ShowColumnHeader = true;
            this.TankhahDarGrid.ShowColumnSettingButton = true;
            this.TankhahDarGrid.ShowConfirmButton = false;
            this.TankhahDarGrid.ShowFilterButton = true;
            this.TankhahDarGrid.ShowFilterEditor = false;
            this.TankhahDarGrid.ShowGroupButton = true;
            this.TankhahDarGrid.ShowPrintButton = true;
            this.TankhahDarGrid.ShowRefreshButton = false;
            this.TankhahDarGrid.ShowSaveButton = false;
            this.TankhahDarGrid.ShowSearchPanel = true;
            this.TankhahDarGrid.ShowSelectorButton = true;
            this.TankhahDarGrid.ShowSumPanel = false;
            this.TankhahDarGrid.ShowToolTip = true;
            this.TankhahDarGrid.ShowTotalRow = false;
            this.TankhahDarGrid.ShowUsageButton = false;
            this.TankhahDarGrid.ShowViewButton = true;
            this.TankhahDarGrid.Size = new System.Drawing.Size(545, 254);
            this.TankhahDarGrid.TabIndex = 42;
            this.TankhahDarGrid.TagSaveColumn = "";
            this.TankhahDarGrid.VisualFilter = null;
            this.TankhahDarGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.SCMainGrid_CurrentRowChanged);
            // 
            // frmTankhah
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(910, 626);
            this.Name = "frmTankhah";
            this.Load += new System.EventHandler(this.frmTankhah_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.TebTatPage)).EndInit();
            this.TebTatPage.ResumeLayout(false);
            this.TabPageInfo.ResumeLayout(false);
            this.TabPageInfo.PerformLayout();
            this.TabPageUser.ResumeLayout(false);
            this.TabPageUser.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private CustomControls.SearchBox M4052;
        private CustomControls.CustomEdit txtMax;
        private CustomControls.CustomEdit txtMin;
        private CustomControls.CustomCheckBox CheckMahdoodiyat;
        private Janus.Windows.UI.Tab.UITab TebTatPage;
        private Janus.Windows.UI.Tab.UITabPage TabPageInfo;
        private Janus.Windows.UI.Tab.UITabPage TabPageUser;
        /// <summary>
        /// Per-currency edit grid for the current holder; its rows come from
        /// TrhTankhahDarCurrency.MainTable.
        /// </summary>
        private CustomControls.StringGridEX StringGridEX;
        /// <summary>
        /// Lists the holders of the fund selected in MainGrid, and it is filled by ScanGetData.
        /// </summary>
        private CustomControls.CustomGrid TankhahDarGrid;
        private CustomControls.CustomCheckBox OName;
        private CustomControls.CustomCheckBox NoDate;
        private CustomControls.CustomMaskEdit TxtDate;
        private CustomControls.CustomMaskEdit LastDate;
        private CustomControls.SearchBox CmbUser;
    }
}
