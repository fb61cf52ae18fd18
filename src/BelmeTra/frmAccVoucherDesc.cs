/*
 * Builds a form for editing accounting voucher descriptions for several systems (debit, buy,
 * stuff, payroll, stock request and stock output). The data constructor creates one lookup object
 * per search box on the shared middle layer and shows or hides the extra place search boxes by
 * FData.PlaceCount. It then wires the lookup boxes and binds record fields to controls through
 * FOperationClass before loading data. The selected page of systemTab decides which system's
 * descriptions LoadSystemVoucherDesc loads and binds, and which filters PrepareVoucherTypeSearch
 * puts on the voucher-type lookup. LoadSystemVoucherDesc runs at the end of construction and again
 * through FOnOpenMainSp, and each run ends with ResumeBinding.
 */
namespace BelmeTra
{
    using System.ComponentModel;
    using System.Data;
    using System.Runtime.CompilerServices;
    using Janus.Windows.GridEX;
    using Janus.Windows.UI.Tab;
    using System.Collections.Generic;
    using BaseF2;
    using BaseOperationClass;
    using BaseOperationClass.Common;
    using BaseOperationClass.Accounting;
    using BaseOperationClass.Sale;
    using BaseOperationClass.stf;
    using CustomControls;
    using System.Windows.Forms;
    using Janus.Windows.EditControls;
    using Types;
    using static Types.FilterInfo;

    public partial class frmAccVoucherDesc : BaseF2.frmBasicSimple
    {
        /// <summary>
        /// Main operation class of the form. It becomes FOperationClass and owns MainTable, which
        /// fills MainGrid and is returned by LoadSystemVoucherDesc.
        /// </summary>
        private ComAccVoucherDesc accVoucherDescClass;
        private ComVoucherType voucherTypeClass;
        /// <summary>
        /// Replaced by a new instance on every PrepareVoucherTypeSearch call, so it only ever holds
        /// the filters for the tab selected at that moment.
        /// </summary>
        private TBaseOperation.TMethodInfo voucherTypeMethodInfo;
        private ComAccElement accElementClass;
        private ComBuySaleType buySaleTypeClass;
        private AccAccount firstMoeenAccount;
        private AccAccount secondMoeenAccount;
        /// <summary>
        /// Eight AccTafsili and eight AccTafsiliType objects, one per field. Each is created in the
        /// data constructor on the same middle layer.
        /// </summary>
        private AccTafsili tafsili1;
        private AccTafsili tafsili2;
        private AccTafsili tafsili3;
        private AccTafsili tafsili4;
        private AccTafsili tafsili5;
        private AccTafsili tafsili6;
        private AccTafsili tafsili7;
        private AccTafsili tafsili8;
        private AccTafsiliType tafsiliType1;
        private AccTafsiliType tafsiliType2;
        private AccTafsiliType tafsiliType3;
        private AccTafsiliType tafsiliType4;
        private AccTafsiliType tafsiliType5;
        private AccTafsiliType tafsiliType6;
        private AccTafsiliType tafsiliType7;
        private AccTafsiliType tafsiliType8;
        private StfSalaryElement salaryElement;
        private ComCostCenter costCenter;
        private ComStock stock;
        protected int FVoucherTypeId;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public frmAccVoucherDesc()
        {
            this.CreateControls();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public frmAccVoucherDesc(DataApp.TData AData) : base(AData)
        {
            this.CreateControls();
            // Each lookup gets its own instance on the same middle layer, so separate search boxes
            // do not share state. For example, firstMoeenAccount and secondMoeenAccount are separate objects.
            this.accVoucherDescClass = new ComAccVoucherDesc(this.FData.MiddleLayer);
            this.voucherTypeClass = new ComVoucherType(this.FData.MiddleLayer);
            this.accElementClass = new ComAccElement(this.FData.MiddleLayer);
            this.buySaleTypeClass = new ComBuySaleType(this.FData.MiddleLayer);
            this.firstMoeenAccount = new AccAccount(this.FData.MiddleLayer);
            this.secondMoeenAccount = new AccAccount(this.FData.MiddleLayer);
            this.tafsili1 = new AccTafsili(this.FData.MiddleLayer);
            this.tafsili2 = new AccTafsili(this.FData.MiddleLayer);
            this.tafsili3 = new AccTafsili(this.FData.MiddleLayer);
            this.tafsili4 = new AccTafsili(this.FData.MiddleLayer);
            this.tafsili5 = new AccTafsili(this.FData.MiddleLayer);
            this.tafsili6 = new AccTafsili(this.FData.MiddleLayer);
            this.tafsili7 = new AccTafsili(this.FData.MiddleLayer);
            this.tafsili8 = new AccTafsili(this.FData.MiddleLayer);
            this.tafsiliType1 = new AccTafsiliType(this.FData.MiddleLayer);
            this.tafsiliType2 = new AccTafsiliType(this.FData.MiddleLayer);
            this.tafsiliType3 = new AccTafsiliType(this.FData.MiddleLayer);
            this.tafsiliType4 = new AccTafsiliType(this.FData.MiddleLayer);
            this.tafsiliType5 = new AccTafsiliType(this.FData.MiddleLayer);
            this.tafsiliType6 = new AccTafsiliType(this.FData.MiddleLayer);
            this.tafsiliType8 = new AccTafsiliType(this.FData.MiddleLayer);
            this.tafsiliType7 = new AccTafsiliType(this.FData.MiddleLayer);
            this.salaryElement = new StfSalaryElement(this.FData.MiddleLayer);
            this.costCenter = new ComCostCenter(this.FData.MiddleLayer);
            this.stock = new ComStock(this.FData.MiddleLayer);
            // Each further place level needs a higher PlaceCount. For example, PlaceCount 5 shows
            // the fifth boxes and their type boxes but hides the sixth and seventh, and PlaceCount
            // 7 shows all of them.
            this.creditFifthSearchBox.Visible = this.FData.PlaceCount > 4;
            this.debitFifthSearchBox.Visible = this.FData.PlaceCount > 4;
            this.creditFifthTypeSearchBox.Visible = this.FData.PlaceCount > 4;
            this.debitFifthTypeSearchBox.Visible = this.FData.PlaceCount > 4;
            this.creditSixthSearchBox.Visible = this.FData.PlaceCount > 5;
            this.debitSixthSearchBox.Visible = this.FData.PlaceCount > 5;
            this.creditSixthTypeSearchBox.Visible = this.FData.PlaceCount > 5;
            this.debitSixthTypeSearchBox.Visible = this.FData.PlaceCount > 5;
            this.creditSeventhSearchBox.Visible = this.FData.PlaceCount > 6;
            this.debitSeventhSearchBox.Visible = this.FData.PlaceCount > 6;
            this.creditSeventhTypeSearchBox.Visible = this.FData.PlaceCount > 6;
            this.debitSeventhTypeSearchBox.Visible = this.FData.PlaceCount > 6;
            // Only PlaceCount 4 and 5 move the bottom boxes; any other count keeps the designer
            // positions. With 4, each bottom box sits 2 pixels below its side's tafsili box, since
            // the fifth row is hidden.
            if (this.FData.PlaceCount == 4)
            {
                this.secondPlaceBottomSearchBox.Top = this.creditTafsiliSearchBox.Top + this.creditTafsiliSearchBox.Height + 2;
                this.firstPlaceBottomSearchBox.Top = this.debitTafsiliSearchBox.Top + this.debitTafsiliSearchBox.Height + 2;
            }
            else if (this.FData.PlaceCount == 5)
            {
                // With PlaceCount 5 the fifth row is visible, so the bottom boxes and the fifth
                // type boxes are placed 2 pixels below the fifth search boxes. For example, Top
                // 100 and Height 20 give Top 122.
                this.secondPlaceBottomSearchBox.Top = this.creditFifthSearchBox.Top + this.creditFifthSearchBox.Height + 2;
                this.firstPlaceBottomSearchBox.Top = this.debitFifthSearchBox.Top + this.debitFifthSearchBox.Height + 2;
                this.creditFifthTypeSearchBox.Top = this.creditFifthSearchBox.Top + this.creditFifthSearchBox.Height + 2;
                this.debitFifthTypeSearchBox.Top = this.debitFifthSearchBox.Top + this.debitFifthSearchBox.Height + 2;
            }
            // Cost center and stock boxes get their data from LoadCostCenters and LoadStocks. They
            // show the key and description columns named by the lookup objects' grid field names.
            this.costCenterSearchBox.MethodGetData = new SearchBox.OnMethodGetData(this.LoadCostCenters);
            this.costCenterSearchBox.SetDataGrid = new SearchBox.OnSetDataGrid(this.costCenter.SetDataGrid1);
            this.costCenterSearchBox.KeyFieldName = this.costCenter.ID.GridFieldName;
            this.costCenterSearchBox.Desc1FieldName = this.costCenter.CostCenterDesc.GridFieldName;
            this.stockSearchBox.MethodGetData = new SearchBox.OnMethodGetData(this.LoadStocks);
            this.stockSearchBox.SetDataGrid = new SearchBox.OnSetDataGrid(this.stock.SetDataGrid1);
            this.stockSearchBox.KeyFieldName = this.stock.StockID.GridFieldName;
            this.stockSearchBox.Desc1FieldName = this.stock.StockDesc.GridFieldName;
            // The salary element box gets its grid setup and field names here, but no
            // MethodGetData delegate.
            this.salaryElementSearchBox.SetDataGrid = new SearchBox.OnSetDataGrid(this.salaryElement.SetDataGrid1);
            this.salaryElementSearchBox.KeyFieldName = this.salaryElement.Salelem_pkid.GridFieldName;
            this.salaryElementSearchBox.Desc1FieldName = this.salaryElement.SalaryElementDesc.GridFieldName;
            // FOperationClass must point at accVoucherDescClass before any AddRealation call, because
            // those bindings are registered on it.
            this.FOperationClass = this.accVoucherDescClass;
            // These two bindings are made once, in the constructor. The bindings in
            // LoadSystemVoucherDesc are added again on each call.
            this.FOperationClass.AddRealation(this.accVoucherDescClass.CostCenterDesc, this.costCenterSearchBox, HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(50442));
            this.FOperationClass.AddRealation(this.accVoucherDescClass.StockDesc, this.stockSearchBox, HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(50466));
            // Tab headers are hidden, so pages of mainTab can only be changed from code.
            this.mainTab.ShowTabs = false;
            this.systemTab.SelectedTabChanged += new TabEventHandler(this.TabVoucher_SelectedTabChanged);
            // The same load routine serves as the open callback, so reopening the main data
            // reloads the current system tab.
            this.FOnOpenMainSp += new TOnOpenMainSp(this.LoadSystemVoucherDesc);
            // The options group stays hidden from construction on.
            this.optionsGroupBox.Visible = false;
            // Initial load for whichever systemTab page is selected when the form is built. It
            // also performs the first ResumeBinding.
            this.LoadSystemVoucherDesc();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrepareVoucherTypeSearch(object sender)
        {
            // A new instance drops the filters of any earlier call. Without it, filters from a
            // previously selected tab would add up on the same object.
            this.voucherTypeMethodInfo = new TBaseOperation.TMethodInfo(this.FData.MiddleLayer);
            if (this.systemTab.SelectedTab == this.debitTabPage)
            {
                // Debit tab keeps only voucher types whose filtered field equals the single value
                // 3.
                this.voucherTypeMethodInfo.Filters.AddManualFilters(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(50490), 3, eOperationType.eoEqual);
            }
            else if (this.systemTab.SelectedTab == this.buyTabPage)
            {
                // Buy tab passes its single comparison value wrapped in a list, unlike the debit
                // branch.
                this.voucherTypeMethodInfo.Filters.AddManualFilters(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(50510), new List<object> { 1 }, eOperationType.eoEqual);
            }
            else if (this.systemTab.SelectedTab == this.stuffTabPage)
            {
                // Stuff tab adds three filters at once: an equality against a two-value list, an
                // eoIn list of three values, and a lower bound of zero.
                this.voucherTypeMethodInfo.Filters.AddManualFilters(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(50530), new List<object> { 2, 8 }, eOperationType.eoEqual);
                this.voucherTypeMethodInfo.Filters.AddManualFilters(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(50550), new List<object> { 0x322, 0x323, 0x1389 }, eOperationType.eoIn);
                this.voucherTypeMethodInfo.Filters.AddManualFilters(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(50580), 0, eOperationType.eoLargerEqual);
            }
            else if (this.systemTab.SelectedTab == this.payrollTabPage)
            {
                // Payroll tab uses eoBetween with the two listed values as the range ends.
                this.voucherTypeMethodInfo.Filters.AddManualFilters(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(50608), new List<object> { 0x81654, 0x81658 }, eOperationType.eoBetween);
            }
            else if (this.systemTab.SelectedTab == this.stockRequestTabPage)
            {
                this.voucherTypeMethodInfo.Filters.AddManualFilters(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(50638), 4, eOperationType.eoEqual); //4 ==> Stock requist
            }
            else if (this.systemTab.SelectedTab == this.stockOutputTabPage)
            {
                this.voucherTypeMethodInfo.Filters.AddManualFilters(HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(50658), 6, eOperationType.eoEqual);
            }
            // The box wiring runs for every tab. A tab not matched above, such as otherTabPage,
            // still gets a working box but no filters.
            this.voucherTypeSearchBox.MethodGetData = new SearchBox.OnMethodGetData(this.LoadVoucherTypes);
            this.voucherTypeSearchBox.SetDataGrid = new SearchBox.OnSetDataGrid(this.voucherTypeClass.SetDataGrid1);
            this.voucherTypeSearchBox.KeyFieldName = this.voucherTypeClass.KeyFieldName;
            this.voucherTypeSearchBox.Desc1FieldName = this.voucherTypeClass.VoucherTypeDesc.GridFieldName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable LoadSystemVoucherDesc()
        {
            // Passed by reference to SetDataGrid1, which may write to it.
            string SQLStringByUser = string.Empty;

            if (this.systemTab.SelectedTab == this.debitTabPage)
            {
                // Debit and stock output are loaded here rather than through ShowSystemVoucherDesc, and they
                // also bind the debit and credit description edits.
                this.accVoucherDescClass.ShowForSystem(this.FData.SessionId, null, ComAccVoucherDesc.TSystemVoucherDesc._Debit, this._ShowVoucherPlaceInfo);
                // The grid is configured only when ShowForSystem left a table. Otherwise MainGrid
                // keeps its previous setup.
                if (this.accVoucherDescClass.MainTable != null)
                {
                    this.accVoucherDescClass.SetDataGrid1(this.MainGrid, null, ref SQLStringByUser, null);
                }

                // The debit tab binds three fields, including CommonType to the combo box. Stock
                // output below binds only the two description edits.
                this.FOperationClass.AddRealation(this.accVoucherDescClass.BedDesc, this.debitDescEdit, HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(50678));
                this.FOperationClass.AddRealation(this.accVoucherDescClass.BesDesc, this.creditDescEdit, HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(50690));
                this.FOperationClass.AddRealation(this.accVoucherDescClass.CommonType, this.commonTypeComboBox, HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(50702));
                // The combo label is set only on the debit and buy tabs. Other tabs keep whatever
                // label was set last.
                this.commonTypeComboBox.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(50732);
            }
            else if (this.systemTab.SelectedTab == this.stockOutputTabPage)
            {
                this.accVoucherDescClass.ShowForSystem(this.FData.SessionId, null, ComAccVoucherDesc.TSystemVoucherDesc._StockOutPut, this._ShowVoucherPlaceInfo);
                if (this.accVoucherDescClass.MainTable != null)
                {
                    this.accVoucherDescClass.SetDataGrid1(this.MainGrid, null, ref SQLStringByUser, null);
                }

                this.FOperationClass.AddRealation(this.accVoucherDescClass.BedDesc, this.debitDescEdit, HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(50754));
                this.FOperationClass.AddRealation(this.accVoucherDescClass.BesDesc, this.creditDescEdit, HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(50766));
            }
            else if (this.systemTab.SelectedTab == this.buyTabPage)
            {
                // Label is set before ShowSystemVoucherDesc runs, so it is already in place when
                // that call loads the buy data.
                this.commonTypeComboBox.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(50778);
                this.ShowSystemVoucherDesc(ComAccVoucherDesc.TSystemVoucherDesc._Buy);
            }
            else if (this.systemTab.SelectedTab == this.stuffTabPage)
            {
                this.ShowSystemVoucherDesc(ComAccVoucherDesc.TSystemVoucherDesc._Stuff);
            }
            else if (this.systemTab.SelectedTab == this.payrollTabPage)
            {
                this.ShowSystemVoucherDesc(ComAccVoucherDesc.TSystemVoucherDesc._Payroll);
            }
            else if (this.systemTab.SelectedTab == this.stockRequestTabPage)
            {
                this.ShowSystemVoucherDesc(ComAccVoucherDesc.TSystemVoucherDesc._StockRequest);
            }

            // Voucher type and salary element bindings are added for every tab, including one
            // matched by no branch above.
            this.FOperationClass.AddRealation(this.accVoucherDescClass.VoucherTypeId, this.voucherTypeSearchBox, HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(50798));
            this.FOperationClass.AddRealation(this.accVoucherDescClass.VoucherTypeDesc, this.voucherTypeSearchBox, HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(50818));
            this.FOperationClass.AddRealation(this.accVoucherDescClass.SalaryElementId, this.salaryElementSearchBox, HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(50842));
            this.FOperationClass.AddRealation(this.accVoucherDescClass.SalaryElementDesc, this.salaryElementSearchBox, HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(50862));
            this.voucherTypeSearchBox.LabelText = HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(50886);
            this.voucherTypeSearchBox.LabelVisable = true;
            this.commonTypeComboBox.LabelVisable = true;
            // Called only after all AddRealation calls of this pass, so the new bindings take
            // effect together.
            this.FOperationClass.ResumeBinding();
            // May be null when the load produced no table, as the null checks in the debit and
            // stock output branches allow.
            return this.accVoucherDescClass.MainTable;
        }

        private CustomControls.SearchBox voucherTypeSearchBox;
        private CustomControls.CustomComboBox commonTypeComboBox;
        private CustomControls.SearchBox auxiliarySearchBox;
        private IContainer components = null;
        /// <summary>
        /// Its tab headers are hidden in the constructor.
        /// </summary>
        private UITab mainTab;
        private UITabPage mainTabPage1;
        private UITabPage mainTabPage2;
        private UITabPage mainTabPage3;
        private UITabPage mainTabPage4;
        private UITabPage mainTabPage5;
        /// <summary>
        /// Its selected page drives both LoadSystemVoucherDesc and PrepareVoucherTypeSearch, and
        /// TabVoucher_SelectedTabChanged is attached to its page change.
        /// </summary>
        private UITab systemTab;
        private UITabPage debitTabPage;
        private UITabPage stuffTabPage;
        private UITabPage buyTabPage;
        private UITabPage stockOutputTabPage;
        private UITabPage stockRequestTabPage;
        private SearchBox salaryElementSearchBox;
        private CustomRadioButton salaryElementDebitRadioButton;
        private CustomRadioButton salaryElementCreditRadioButton;
        private UIGroupBox accountsGroupBox;
        private UIGroupBox creditGroupBox;
        private SearchBox secondMoeenSearchBox;
        private CustomEdit creditDescEdit;
        private UIGroupBox debitGroupBox;
        private SearchBox firstMoeenSearchBox;
        private CustomEdit debitDescEdit;
        private UIGroupBox optionsGroupBox;
        /// <summary>
        /// The constructor places firstPlaceBottomSearchBox under the debit tafsili or fifth search
        /// box, depending on PlaceCount.
        /// </summary>
        private UIGroupBox firstPlaceGroupBox;
        private CustomCheckBox debitTafsiliCheckBox;
        private CustomCheckBox debitFifthCheckBox;
        private CustomCheckBox debitSixthCheckBox;
        private CustomCheckBox debitSeventhCheckBox;
        private SearchBox debitSeventhTypeSearchBox;
        private SearchBox debitSixthTypeSearchBox;
        private SearchBox debitFifthTypeSearchBox;
        private SearchBox firstPlaceBottomSearchBox;
        private SearchBox debitSeventhSearchBox;
        private SearchBox debitSixthSearchBox;
        private SearchBox debitFifthSearchBox;
        private SearchBox debitTafsiliSearchBox;
        private SearchBox firstPlaceOtherSearchBox;
        /// <summary>
        /// The constructor places secondPlaceBottomSearchBox under the credit tafsili or fifth
        /// search box, depending on PlaceCount.
        /// </summary>
        private UIGroupBox secondPlaceGroupBox;
        private CustomCheckBox creditTafsiliCheckBox;
        private CustomCheckBox creditFifthCheckBox;
        private CustomCheckBox creditSixthCheckBox;
        private CustomCheckBox creditSeventhCheckBox;
        private SearchBox creditSeventhTypeSearchBox;
        private SearchBox creditSixthTypeSearchBox;
        private SearchBox creditFifthTypeSearchBox;
        private SearchBox secondPlaceBottomSearchBox;
        private SearchBox creditSeventhSearchBox;
        private SearchBox creditSixthSearchBox;
        private SearchBox creditFifthSearchBox;
        private SearchBox creditTafsiliSearchBox;
        private SearchBox secondPlaceOtherSearchBox;
        private SearchBox costCenterSearchBox;
        private SearchBox extraSearchBox;
        private SearchBox stockSearchBox;
        private UIButton actionButton1;
        private UIButton actionButton2;
        private CustomCheckBox optionCheckBox1;
        private CustomCheckBox optionCheckBox2;
        private SearchBox additionalSearchBox;
        /// <summary>
        /// Neither PrepareVoucherTypeSearch nor LoadSystemVoucherDesc has a branch for
        /// otherTabPage, so it gets only their shared tail steps.
        /// </summary>
        private UITabPage otherTabPage;
        private UITabPage payrollTabPage;
    }
}
