using System.Windows.Forms;
using CustomControls;
using Janus.Windows.EditControls;
using Janus.Windows.UI.Tab;
using BaseOperationClass.Accounting;

namespace BelmeTra
{
    /// <summary>
    /// The controls of the voucher descriptions that the form's pieces read, in the plainest form:
    /// the systems' tab above the grid, the tab of their pages below it, and on each page the voucher
    /// type, the debit and credit accounts with their descriptions, their detail levels and types, and
    /// the cost centre, stock and salary element. The other designer piece's controls are declared here.
    /// </summary>
    public partial class frmAccVoucherDesc
    {
        private CustomControls.CustomCheckBox chkAddr1Budget, chkAddr1Organizational, chkAddr1Project, chkAddr1Responsible, chkAddr2Budget, chkAddr2Organizational, chkAddr2Project, chkAddr2Responsible, chkShowApprovedCostBalance, chkShowFixedDesc;
        private CustomControls.CustomComboBox cmbErrLevelFilter;
        private CustomControls.CustomEdit txtBackDesc, txtCommonDesc;
        private CustomControls.CustomRadioButton rbCurrentYear, rbPreviousYear;
        private CustomControls.SearchBox srchASalaryRefRow, srchAccVoucherHeadRefRow, srchAccYearId, srchAddr1City, srchAddr1Code1, srchAddr1Code2, srchAddr1Code3, srchAddr1Country, srchAddr1County, srchAddr1Phone, srchAddr1Province, srchAddr1Region, srchAddr2City, srchAddr2Code1, srchAddr2Code2, srchAddr2Code3, srchAddr2Country, srchAddr2County, srchAddr2Phone, srchAddr2Province, srchAddr2Region, srchBackDesc, srchBudgetId, srchBudgetRowId, srchCommonDesc, srchPaymentTerm, srchSalaryAccYear;
        private Janus.Windows.EditControls.UIButton btnAddress1, btnAddress2;
        private Janus.Windows.EditControls.UIGroupBox gbAddress1, gbAddress2, gbAddresses, gbBackDesc, gbCommonDesc, gbDescriptions;
        private Janus.Windows.UI.Tab.UITab tabFilters, tabViews;
        private Janus.Windows.UI.Tab.UITabPage tpAccounting, tpActivityStructure, tpAdvancedSearch, tpCardex, tpComparedToBudget, tpMoreInfo, tpOtherCurrentCosts, tpPersonnelCosts, tpPlanning, tpReference, tpVoucherStatus, tpWeeklyChart;

        private AccAccount accountListClass;
        private SearchBox buySaleTypeSearchBox, debitTafsiliTypeSearchBox, creditTafsiliTypeSearchBox, formControlSearchBox;
        private CustomCheckBox debitConsumeCenterCheckBox, creditConsumeCenterCheckBox;
        private UIGroupBox commonTypeGroupBox, debitConsumeCenterGroupBox, creditConsumeCenterGroupBox, firstPlaceOuterGroupBox, accountsOuterGroupBox, salaryElementGroupBox, secondPlaceOuterGroupBox;
        private UITabPage supplierTabPage, customerTabPage, h4VnDOq0A4, Wwpn8PSmiJ, NvUn2VDlET, buyMainTabPage, supplierMainTabPage, VlJgfqyZYb, qRQnE4NWwh, payrollMainTabPage;

        private void CreateControls()
        {
            components = new System.ComponentModel.Container();
            accountListClass = new AccAccount(FData == null ? null : FData.MiddleLayer);
            systemTab = new UITab { Name = "systemTab", Dock = DockStyle.Top, Height = 24 };
            debitTabPage = Page("debitTabPage", 3);
            stuffTabPage = Page("stuffTabPage", 2);
            buyTabPage = Page("BIwnbymboa", 1);
            stockOutputTabPage = Page("stockOutputTabPage", 6);
            stockRequestTabPage = Page("stockRequestTabPage", 4);
            otherTabPage = Page("otherTabPage", 0);
            payrollTabPage = Page("FIjnIMQbvv", 5);
            supplierTabPage = Page("UECnFaddg8", 2);
            customerTabPage = Page("hoFg2GbWHV", 7);
            h4VnDOq0A4 = Page("h4VnDOq0A4", 0);
            Wwpn8PSmiJ = Page("Wwpn8PSmiJ", 0);
            systemTab.TabPages.AddRange(new UITabPage[] { debitTabPage, stuffTabPage, buyTabPage, stockOutputTabPage, stockRequestTabPage, otherTabPage, payrollTabPage, supplierTabPage, customerTabPage, h4VnDOq0A4, Wwpn8PSmiJ });
            mainTab = new UITab { Name = "mainTab" };
            mainTabPage1 = Page("mainTabPage1", 0);
            mainTabPage2 = Page("mainTabPage2", 0);
            mainTabPage3 = Page("mainTabPage3", 0);
            mainTabPage4 = Page("mainTabPage4", 0);
            mainTabPage5 = Page("mainTabPage5", 0);
            NvUn2VDlET = Page("NvUn2VDlET", 0);
            buyMainTabPage = Page("AmHn0OG2qR", 0);
            supplierMainTabPage = Page("mW6nAuPF5s", 0);
            VlJgfqyZYb = Page("VlJgfqyZYb", 0);
            qRQnE4NWwh = Page("qRQnE4NWwh", 0);
            payrollMainTabPage = Page("aRDnqPjbdS", 0);
            mainTab.TabPages.AddRange(new UITabPage[] { mainTabPage1, mainTabPage2, mainTabPage3, mainTabPage4, mainTabPage5, NvUn2VDlET, buyMainTabPage, supplierMainTabPage, VlJgfqyZYb, qRQnE4NWwh, payrollMainTabPage });
            voucherTypeSearchBox = Box("voucherTypeSearchBox");
            buySaleTypeSearchBox = Box("buySaleTypeSearchBox");
            commonTypeComboBox = new CustomComboBox { Name = "commonTypeComboBox" };
            auxiliarySearchBox = Box("auxiliarySearchBox");
            salaryElementSearchBox = Box("salaryElementSearchBox");
            costCenterSearchBox = Box("costCenterSearchBox");
            extraSearchBox = Box("extraSearchBox");
            stockSearchBox = Box("stockSearchBox");
            additionalSearchBox = Box("additionalSearchBox");
            formControlSearchBox = Box("kojnU2KYEH");
            salaryElementDebitRadioButton = new CustomRadioButton { Name = "xwRnZQjAqF" };
            salaryElementCreditRadioButton = new CustomRadioButton { Name = "CNcndnmFG7", Checked = true };
            salaryElementDebitRadioButton.CheckedChanged += SalaryElementSide_CheckedChanged;
            salaryElementCreditRadioButton.CheckedChanged += SalaryElementSide_CheckedChanged;
            debitConsumeCenterCheckBox = Check("debitConsumeCenterCheckBox");
            creditConsumeCenterCheckBox = Check("creditConsumeCenterCheckBox");
            debitConsumeCenterCheckBox.CheckedChanged += cb_EntireTafsil_CheckedChanged;
            creditConsumeCenterCheckBox.CheckedChanged += cb_EntireTafsilSecond_CheckedChanged;
            firstMoeenSearchBox = Box("firstMoeenSearchBox");
            debitDescEdit = new CustomEdit { Name = "debitDescEdit" };
            secondMoeenSearchBox = Box("secondMoeenSearchBox");
            creditDescEdit = new CustomEdit { Name = "creditDescEdit" };
            debitGroupBox = Group("debitGroupBox", firstMoeenSearchBox, debitDescEdit);
            creditGroupBox = Group("creditGroupBox", secondMoeenSearchBox, creditDescEdit);
            accountsGroupBox = Group("accountsGroupBox", debitGroupBox, creditGroupBox);
            debitTafsiliSearchBox = Box("debitTafsiliSearchBox");
            debitTafsiliTypeSearchBox = Box("debitTafsiliTypeSearchBox");
            debitFifthSearchBox = Box("debitFifthSearchBox");
            debitFifthTypeSearchBox = Box("debitFifthTypeSearchBox");
            debitSixthSearchBox = Box("debitSixthSearchBox");
            debitSixthTypeSearchBox = Box("debitSixthTypeSearchBox");
            debitSeventhSearchBox = Box("debitSeventhSearchBox");
            debitSeventhTypeSearchBox = Box("debitSeventhTypeSearchBox");
            firstPlaceBottomSearchBox = Box("firstPlaceBottomSearchBox");
            firstPlaceOtherSearchBox = Box("firstPlaceOtherSearchBox");
            debitTafsiliCheckBox = Check("RD5gWce5MW");
            debitFifthCheckBox = Check("HKJg1qCxt8");
            debitSixthCheckBox = Check("Ot4gjNB0tH");
            debitSeventhCheckBox = Check("A6pgNWoHlV");
            firstPlaceGroupBox = Group("firstPlaceGroupBox", debitTafsiliCheckBox, debitTafsiliSearchBox, debitTafsiliTypeSearchBox, debitFifthCheckBox, debitFifthSearchBox, debitFifthTypeSearchBox, debitSixthCheckBox, debitSixthSearchBox, debitSixthTypeSearchBox, debitSeventhCheckBox, debitSeventhSearchBox, debitSeventhTypeSearchBox, firstPlaceBottomSearchBox, firstPlaceOtherSearchBox);
            creditTafsiliSearchBox = Box("creditTafsiliSearchBox");
            creditTafsiliTypeSearchBox = Box("creditTafsiliTypeSearchBox");
            creditFifthSearchBox = Box("creditFifthSearchBox");
            creditFifthTypeSearchBox = Box("creditFifthTypeSearchBox");
            creditSixthSearchBox = Box("creditSixthSearchBox");
            creditSixthTypeSearchBox = Box("creditSixthTypeSearchBox");
            creditSeventhSearchBox = Box("creditSeventhSearchBox");
            creditSeventhTypeSearchBox = Box("creditSeventhTypeSearchBox");
            secondPlaceBottomSearchBox = Box("secondPlaceBottomSearchBox");
            secondPlaceOtherSearchBox = Box("secondPlaceOtherSearchBox");
            creditTafsiliCheckBox = Check("wjSnuDA9AM");
            creditFifthCheckBox = Check("SyxnhkECaR");
            creditSixthCheckBox = Check("c1Wnt9oh2J");
            creditSeventhCheckBox = Check("mfEnCDxqTL");
            secondPlaceGroupBox = Group("secondPlaceGroupBox", creditTafsiliCheckBox, creditTafsiliSearchBox, creditTafsiliTypeSearchBox, creditFifthCheckBox, creditFifthSearchBox, creditFifthTypeSearchBox, creditSixthCheckBox, creditSixthSearchBox, creditSixthTypeSearchBox, creditSeventhCheckBox, creditSeventhSearchBox, creditSeventhTypeSearchBox, secondPlaceBottomSearchBox, secondPlaceOtherSearchBox);
            actionButton1 = new UIButton { Name = "actionButton1" };
            actionButton2 = new UIButton { Name = "actionButton2" };
            optionCheckBox1 = Check("optionCheckBox1");
            optionCheckBox2 = Check("optionCheckBox2");
            optionsGroupBox = Group("optionsGroupBox", optionCheckBox1, optionCheckBox2, actionButton1, actionButton2);
            commonTypeGroupBox = Group("SxIn9lPL2p", commonTypeComboBox, auxiliarySearchBox);
            debitConsumeCenterGroupBox = Group("WOQgpSv39V", debitConsumeCenterCheckBox);
            creditConsumeCenterGroupBox = Group("aGVgxs4www", creditConsumeCenterCheckBox);
            accountsOuterGroupBox = Group("g02n73L70n", accountsGroupBox);
            firstPlaceOuterGroupBox = Group("Eb1noqLaxU", firstPlaceGroupBox);
            salaryElementGroupBox = Group("LZlgSo0rVC", salaryElementSearchBox);
            secondPlaceOuterGroupBox = Group("FDwnv0Q64Q", secondPlaceGroupBox);
            mainTabPage1.Controls.AddRange(new Control[] { secondPlaceOuterGroupBox, salaryElementGroupBox, firstPlaceOuterGroupBox, accountsOuterGroupBox, creditConsumeCenterGroupBox, debitConsumeCenterGroupBox, commonTypeGroupBox, optionsGroupBox, voucherTypeSearchBox, buySaleTypeSearchBox, costCenterSearchBox, stockSearchBox, extraSearchBox, additionalSearchBox, formControlSearchBox, salaryElementDebitRadioButton, salaryElementCreditRadioButton });
            Stack(mainTabPage1);
            mainTab.Dock = DockStyle.Fill;
            pnlBaseControl.Controls.Add(mainTab);
            pnlBaseMain.Controls.Add(systemTab);
        }

        /// <summary>The other designer piece's lookups (InitializeComponent, which builds them, is not called): a choice counts as an edit; their lists are not set when they show.</summary>
        private void srchAccYearId_Selected(object sender, SearchFormOutputData e)
        {
            FTextChanged(sender, null);
        }

        private void srchAccVoucherHeadRefRow_Selected(object sender, SearchFormOutputData e)
        {
            FTextChanged(sender, null);
        }

        private void srchASalaryRefRow_Selected(object sender, SearchFormOutputData e)
        {
            FTextChanged(sender, null);
        }

        private void srchAddr1Region_Selected(object sender, SearchFormOutputData e)
        {
            FTextChanged(sender, null);
        }

        private void srchAddr2Region_Selected(object sender, SearchFormOutputData e)
        {
            FTextChanged(sender, null);
        }

        private void srchCommonDesc_Selected(object sender, SearchFormOutputData e)
        {
            FTextChanged(sender, null);
        }

        private void srchBackDesc_Selected(object sender, SearchFormOutputData e)
        {
            FTextChanged(sender, null);
        }

        private void srchAccYearId_Showing(object sender)
        {
        }

        private void srchBudgetRowId_Showing(object sender)
        {
        }

        private void srchSalaryAccYear_Showing(object sender)
        {
        }

        private void srchAddressCode_Showing(object sender)
        {
        }

        private void srchAddressLocation_Showing(object sender)
        {
        }

        private void srchCommonDesc_Showing(object sender)
        {
        }

        private void srchBackDesc_Showing(object sender)
        {
        }

        private void rbYear_CheckedChanged(object sender, System.EventArgs e)
        {
            FTextChanged(sender, e);
        }

        private void chkShowFixedDesc_CheckedChanged(object sender, System.EventArgs e)
        {
            FTextChanged(sender, e);
        }

        private void chkShowApprovedCostBalance_CheckedChanged(object sender, System.EventArgs e)
        {
            FTextChanged(sender, e);
        }

        private void btnAddress_Click(object sender, System.EventArgs e)
        {
            FTextChanged(sender, e);
        }

        /// <summary>The form controls' lookup: the accounting elements that the method info's filters choose.</summary>
        private System.Data.DataTable GetFormControlData(BaseOperationClass.TBaseOperation.TMethodInfo mi, int RecordCount, int RecordStart, bool GetTotalRecordCount, int SortCol, bool SortAsc, System.Collections.Generic.List<Types.FilterInfo> DateFilters, System.Collections.Generic.List<Types.FilterInfo> FieldFilters, System.Collections.Generic.List<Types.FilterInfo> ManualFilters)
        {
            return accElementClass.MainShow(FData.SessionId, mi);
        }

        private static UITabPage Page(string name, int tag)
        {
            return new UITabPage { Name = name, Text = name, Tag = tag, AutoScroll = true };
        }

        private static SearchBox Box(string name)
        {
            return new SearchBox { Name = name, Width = 300, Height = 22 };
        }

        private static CustomCheckBox Check(string name)
        {
            return new CustomCheckBox { Name = name };
        }

        private static UIGroupBox Group(string name, params Control[] controls)
        {
            UIGroupBox group = new UIGroupBox { Name = name, Width = 320 };
            group.Controls.AddRange(controls);
            Stack(group);
            return group;
        }

        /// <summary>Puts the container's controls in one column, each below the one before.</summary>
        private static void Stack(Control container)
        {
            int top = 16;
            foreach (Control control in container.Controls)
            {
                control.Location = new System.Drawing.Point(4, top);
                top += control.Height + 2;
            }
            if (container is UIGroupBox)
            {
                container.Height = top + 4;
            }
        }
    }

    /// <summary>The field of a kind's lookup that names the form it serves.</summary>
    internal static class Comfdrowssi
    {
        public const string FormFunctionName = "FormFunctionName";
    }
}
