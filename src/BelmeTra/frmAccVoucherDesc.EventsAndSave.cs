/*
 * Drives the voucher description form's layout and saving as the user moves between tabs and
 * switches payroll entries between debit and credit. On each tab change the shared lookup boxes
 * are moved onto the selected tab's page and the debit/credit group boxes are shown or hidden. The
 * salary-element radio buttons then decide which side's account boxes are visible, and
 * ProcForRDebit moves the entered values across when the side changes. Lookup handlers install
 * MethodGetData delegates whose filters are fixed at the moment the handler runs. DoInsert and
 * DoUpdate read the same tab and radio state to set IsSalaryElementBed before saving, and both
 * pass the cost-center and stock selections through GetSelectedItem.
 */
using System.Windows.Forms;
using System.Data;


using Janus.Windows.EditControls;
using BaseOperationClass.Common;
using BaseOperationClass.Sale;
using Janus.Windows.UI.Tab;
using CustomControls;
using BaseF2;
using BaseOperationClass;

using System;
using System.Collections.Generic;
using MHMess;
using DataApp;
using Types;
using MHMiddle;
using WelreVel;
using OpenPop.Mime;
using Janus.Windows.GridEX.EditControls;

namespace BelmeTra
{
    public partial class frmAccVoucherDesc : frmBasicSimple
    {
        /// <summary>
        /// Keeps the mainTab tab strip on the same index as the voucher tab strip, so both must
        /// have the same number of tabs. voucherTypeSearchBox and buySaleTypeSearchBox are then moved onto the selected
        /// tab's page, so one instance serves every tab.
        /// </summary>
        private void TabVoucher_SelectedTabChanged(object sender, TabEventArgs e)
        {
            UITab myTab = mainTab;
            myTab.SelectedIndex = systemTab.SelectedIndex;
            // These are the defaults before the branches: the common type group is shown and both
            // consume-center groups are hidden. Each branch below overrides only what differs, and
            // a tab that matches no branch keeps these defaults and leaves both search boxes on
            // their current pages.
            commonTypeGroupBox.Visible = true;
            debitConsumeCenterGroupBox.Visible = creditConsumeCenterGroupBox.Visible = false;
            // The whole-account options apply only to the supplierTabPage and customerTabPage tabs, so on
            // other tabs they are hidden. Their checked state stays as it is.
            debitConsumeCenterCheckBox.Visible = creditConsumeCenterCheckBox.Visible = (systemTab.SelectedTab == supplierTabPage)
                || (systemTab.SelectedTab == customerTabPage);
            // Only the buyTabPage and supplierTabPage tabs show this box. The customerTabPage
            // branch still moves and relabels it, but it stays hidden there because this line
            // leaves it invisible on that tab.
            buySaleTypeSearchBox.Visible = (systemTab.SelectedTab == buyTabPage)
                || (systemTab.SelectedTab == supplierTabPage);
            if (systemTab.SelectedTab == h4VnDOq0A4)
            {
                // h4VnDOq0A4 and Wwpn8PSmiJ are the two tabs that hide commonTypeGroupBox. Neither
                // one moves buySaleTypeSearchBox, so that box stays on whatever page it was last
                // given.
                voucherTypeSearchBox.Parent = NvUn2VDlET;
                commonTypeGroupBox.Visible = false;
                debitConsumeCenterGroupBox.Visible = creditConsumeCenterGroupBox.Visible = false;
            }
            else if (systemTab.SelectedTab == buyTabPage)
            {
                voucherTypeSearchBox.Parent = buyMainTabPage;
                buySaleTypeSearchBox.Parent = buyMainTabPage;
                // LabelText is reset in every branch that moves this box, so its caption follows
                // the page it sits on: buyTabPage gives BuySaleType, supplierTabPage gives
                // SupplierType and customerTabPage gives CustomerType.
                buySaleTypeSearchBox.LabelText = "BuySaleType";
                debitConsumeCenterGroupBox.Visible = creditConsumeCenterGroupBox.Visible = true;
            }
            else if (systemTab.SelectedTab == supplierTabPage)
            {
                voucherTypeSearchBox.Parent = supplierMainTabPage;
                debitConsumeCenterGroupBox.Visible = creditConsumeCenterGroupBox.Visible = true;
                buySaleTypeSearchBox.Parent = supplierMainTabPage;
                buySaleTypeSearchBox.LabelText = "SupplierType";
            }
            else if (systemTab.SelectedTab == customerTabPage)
            {
                voucherTypeSearchBox.Parent = VlJgfqyZYb;
                debitConsumeCenterGroupBox.Visible = creditConsumeCenterGroupBox.Visible = true;
                buySaleTypeSearchBox.Parent = VlJgfqyZYb;
                buySaleTypeSearchBox.LabelText = "CustomerType";
            }
            else if (systemTab.SelectedTab == Wwpn8PSmiJ)
            {
                voucherTypeSearchBox.Parent = qRQnE4NWwh;
                commonTypeGroupBox.Visible = false;
                debitConsumeCenterGroupBox.Visible = creditConsumeCenterGroupBox.Visible = false;
            }
            else if (systemTab.SelectedTab == payrollTabPage)
            {
                // The payroll branch leaves commonTypeGroupBox at its default of shown.
                voucherTypeSearchBox.Parent = payrollMainTabPage;
                debitConsumeCenterGroupBox.Visible = creditConsumeCenterGroupBox.Visible = false;
            }
            // These two radio buttons always end up on the payrollMainTabPage page, whichever tab is
            // chosen.
            salaryElementDebitRadioButton.Parent = payrollMainTabPage;
            salaryElementCreditRadioButton.Parent = payrollMainTabPage;
            // Reapplies the debit/credit visibility after the changes above, leaving the entered
            // values where they are.
            if (salaryElementDebitRadioButton.Checked || salaryElementCreditRadioButton.Checked)
            {
                // Example: with salaryElementDebitRadioButton checked, accountsOuterGroupBox and
                // firstPlaceOuterGroupBox are hidden and salaryElementGroupBox and
                // secondPlaceOuterGroupBox are shown, which is the same layout ProcForRDebit sets
                // for that side. With neither button checked, the groups keep whatever visibility
                // they already had.
                accountsOuterGroupBox.Visible = firstPlaceOuterGroupBox.Visible = salaryElementCreditRadioButton.Checked;
                salaryElementGroupBox.Visible = secondPlaceOuterGroupBox.Visible = salaryElementDebitRadioButton.Checked;
            }
        }
        #region DisplayDetail
        /// <summary>
        /// Points buySaleTypeSearchBox's lookup at the buySaleTypeClass combo data. On the buyTabPage and
        /// supplierTabPage tabs it also adds a manual filter for this form's function name.
        /// </summary>
        private void btnGuarantor_Click(object sender)
        {

            // mi is captured by the MethodGetData delegate below, so the filters added here stay
            // with the search box until this handler runs again and builds a fresh mi.
            BaseOperationClass.TBaseOperation.TMethodInfo mi = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // Both branches add the same manual filter; on any other tab no manual filter is added
            // to mi.
            if (systemTab.SelectedTab == buyTabPage)
            {
                mi.Filters.AddManualFilters(
                Comfdrowssi.FormFunctionName,
                BaseOperationClass.TBaseOperation.PredefinedOperationType.BasicSimple,
                Types.FilterInfo.eOperationType.Is);
            }
            else if (systemTab.SelectedTab == supplierTabPage)
            {
                mi.Filters.AddManualFilters(
                    Comfdrowssi.FormFunctionName,
                    BaseOperationClass.TBaseOperation.PredefinedOperationType.BasicSimple,
                    Types.FilterInfo.eOperationType.Is);
            }

            // MethodGetData maps a search string to a table, but filterStr is not read. Each call
            // runs the inner delegate at once with fixed arguments, and its body uses only the
            // three filter lists, which are passed as null, together with the lists held in mi.
            buySaleTypeSearchBox.MethodGetData = filterStr => new Func<int, int, bool, int, bool, List<FilterInfo>, List<FilterInfo>, List<FilterInfo>, DataTable>(delegate(
                int RecordCount
                , int RecordStart, bool GetTotalRecordCount
                , int SortCol, bool SortAsc
                , List<FilterInfo> DateFilters
                , List<FilterInfo> FieldFilters
                , List<FilterInfo> ManualFilters)
            {
                // Each FilterInfo.GetFilter call pairs the passed list with the matching list from
                // mi's filters, keeping date, field and manual filters apart.
                return buySaleTypeClass.ComboData(
                   mi.MethodInfoHeader
                   , mi.MethodInfoData
                   , FilterInfo.GetFilter(DateFilters, mi.Filters.GetDatFilterInfos())
                   , FilterInfo.GetFilter(FieldFilters, mi.Filters.GetFieldFilterInfos())
                   , FilterInfo.GetFilter(ManualFilters, mi.Filters.GetManualFilterInfos()));
            })(0, 0, true, 0, true, null, null, null);
            // The grid layout, key field and first description field all come from
            // buySaleTypeClass, so a picked row's key and description are read from the columns
            // that class names.
            buySaleTypeSearchBox.SetDataGrid = buySaleTypeClass.SetDataGrid1;


            buySaleTypeSearchBox.KeyFieldName = buySaleTypeClass.KeyFieldName;
            buySaleTypeSearchBox.Desc1FieldName = buySaleTypeClass.BuySaleTypeDesc.GridFieldName;
        }

        private void DisplayDetail_Click(object sender, EventArgs e)
        {
            // Nothing opens until a description record is loaded, because AccVoucherDescId below
            // is read from it.
            if (accVoucherDescClass == null || accVoucherDescClass.MainTable == null)
                return;
            // Tag 0 gives false and any other number gives true. Convert.ToInt32 turns a null Tag
            // into 0, so an untagged button also gives false.
            bool showInAccVoucherDescForm = Convert.ToInt32(((Control)sender as UIButton).Tag) == 0 ? false : true;
            Belmetra.frmAccVoucherGroup FrmAccVoucherGroup = new Belmetra.frmAccVoucherGroup(FData, Convert.ToInt32(accVoucherDescClass.AccVoucherDescId.Value), showInAccVoucherDescForm);
            // Reading Handle forces the new form's window to be created, so the handle exists
            // before FData registers it as the parent form. Show then opens the form modelessly,
            // leaving this form usable.
            FData.SetParentForm((int)FrmAccVoucherGroup.Handle);
            FrmAccVoucherGroup.Show();
        }
        #endregion DisplayDetail
        private void SalaryElementSide_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for the button losing its check as well as for the one gaining
            // it. Acting only when the sender is checked makes each side switch run ProcForRDebit
            // once.
            if ((sender as CustomRadioButton).Checked)
                ProcForRDebit();
        }
        /// <summary>
        /// Moves every entered account value to the side used by the newly checked radio button and
        /// swaps which group boxes are visible; with neither button checked it does nothing.
        /// </summary>
        private void ProcForRDebit()
        {
            // When salaryElementDebitRadioButton is checked, every value on the secondMoeenSearchBox side is copied into the
            // matching firstMoeenSearchBox side field before the source is cleared. Reading the source
            // after ClearAllField would copy empty values.
            if (salaryElementDebitRadioButton.Checked)
            {
                firstMoeenSearchBox.KeyValue = secondMoeenSearchBox.KeyValue;
                firstMoeenSearchBox.Desc1Value = secondMoeenSearchBox.Desc1Value;
                firstMoeenSearchBox.Desc2Value = secondMoeenSearchBox.Desc2Value;
                secondMoeenSearchBox.ClearAllField();

                debitTafsiliSearchBox.KeyValue = creditTafsiliSearchBox.KeyValue;
                debitTafsiliSearchBox.Desc1Value = creditTafsiliSearchBox.Desc1Value;
                debitTafsiliSearchBox.Desc2Value = creditTafsiliSearchBox.Desc2Value;
                creditTafsiliSearchBox.ClearAllField();

                debitFifthSearchBox.KeyValue = creditFifthSearchBox.KeyValue;
                debitFifthSearchBox.Desc1Value = creditFifthSearchBox.Desc1Value;
                debitFifthSearchBox.Desc2Value = creditFifthSearchBox.Desc2Value;
                creditFifthSearchBox.ClearAllField();

                debitSixthSearchBox.KeyValue = creditSixthSearchBox.KeyValue;
                debitSixthSearchBox.Desc1Value = creditSixthSearchBox.Desc1Value;
                debitSixthSearchBox.Desc2Value = creditSixthSearchBox.Desc2Value;
                creditSixthSearchBox.ClearAllField();

                debitSeventhSearchBox.KeyValue = creditSeventhSearchBox.KeyValue;
                debitSeventhSearchBox.Desc1Value = creditSeventhSearchBox.Desc1Value;
                debitSeventhSearchBox.Desc2Value = creditSeventhSearchBox.Desc2Value;
                creditSeventhSearchBox.ClearAllField();

                debitTafsiliTypeSearchBox.KeyValue = creditTafsiliTypeSearchBox.KeyValue;
                debitTafsiliTypeSearchBox.Desc1Value = creditTafsiliTypeSearchBox.Desc1Value;
                debitTafsiliTypeSearchBox.Desc2Value = creditTafsiliTypeSearchBox.Desc2Value;
                creditTafsiliTypeSearchBox.ClearAllField();

                debitFifthTypeSearchBox.KeyValue = creditFifthTypeSearchBox.KeyValue;
                debitFifthTypeSearchBox.Desc1Value = creditFifthTypeSearchBox.Desc1Value;
                debitFifthTypeSearchBox.Desc2Value = creditFifthTypeSearchBox.Desc2Value;
                creditFifthTypeSearchBox.ClearAllField();

                debitSixthTypeSearchBox.KeyValue = creditSixthTypeSearchBox.KeyValue;
                debitSixthTypeSearchBox.Desc1Value = creditSixthTypeSearchBox.Desc1Value;
                debitSixthTypeSearchBox.Desc2Value = creditSixthTypeSearchBox.Desc2Value;
                creditSixthTypeSearchBox.ClearAllField();

                debitSeventhTypeSearchBox.KeyValue = creditSeventhTypeSearchBox.KeyValue;
                debitSeventhTypeSearchBox.Desc1Value = creditSeventhTypeSearchBox.Desc1Value;
                debitSeventhTypeSearchBox.Desc2Value = creditSeventhTypeSearchBox.Desc2Value;
                creditSeventhTypeSearchBox.ClearAllField();

                // The four checkboxes are copied across, but unlike the search boxes the source
                // side keeps its checked state.
                debitTafsiliCheckBox.Checked = creditTafsiliCheckBox.Checked;
                debitFifthCheckBox.Checked = creditFifthCheckBox.Checked;
                debitSixthCheckBox.Checked = creditSixthCheckBox.Checked;
                debitSeventhCheckBox.Checked = creditSeventhCheckBox.Checked;
                // These four visibility settings match what TabVoucher_SelectedTabChanged
                // reapplies for a checked debit button, so the two places must change together.
                accountsOuterGroupBox.Visible = false;
                firstPlaceOuterGroupBox.Visible = false;

                salaryElementGroupBox.Visible = true;
                secondPlaceOuterGroupBox.Visible = true;
            }
            else if (salaryElementCreditRadioButton.Checked)
            {
                // This mirrors the debit branch: every debit-side value moves to the matching
                // credit-side box, copied first and then cleared, in the same order.
                secondMoeenSearchBox.KeyValue = firstMoeenSearchBox.KeyValue;
                secondMoeenSearchBox.Desc1Value = firstMoeenSearchBox.Desc1Value;
                secondMoeenSearchBox.Desc2Value = firstMoeenSearchBox.Desc2Value;
                firstMoeenSearchBox.ClearAllField();

                creditTafsiliSearchBox.KeyValue = debitTafsiliSearchBox.KeyValue;
                creditTafsiliSearchBox.Desc1Value = debitTafsiliSearchBox.Desc1Value;
                creditTafsiliSearchBox.Desc2Value = debitTafsiliSearchBox.Desc2Value;
                debitTafsiliSearchBox.ClearAllField();

                creditFifthSearchBox.KeyValue = debitFifthSearchBox.KeyValue;
                creditFifthSearchBox.Desc1Value = debitFifthSearchBox.Desc1Value;
                creditFifthSearchBox.Desc2Value = debitFifthSearchBox.Desc2Value;
                debitFifthSearchBox.ClearAllField();

                creditSixthSearchBox.KeyValue = debitSixthSearchBox.KeyValue;
                creditSixthSearchBox.Desc1Value = debitSixthSearchBox.Desc1Value;
                creditSixthSearchBox.Desc2Value = debitSixthSearchBox.Desc2Value;
                debitSixthSearchBox.ClearAllField();

                creditSeventhSearchBox.KeyValue = debitSeventhSearchBox.KeyValue;
                creditSeventhSearchBox.Desc1Value = debitSeventhSearchBox.Desc1Value;
                creditSeventhSearchBox.Desc2Value = debitSeventhSearchBox.Desc2Value;
                debitSeventhSearchBox.ClearAllField();

                creditTafsiliTypeSearchBox.KeyValue = debitTafsiliTypeSearchBox.KeyValue;
                creditTafsiliTypeSearchBox.Desc1Value = debitTafsiliTypeSearchBox.Desc1Value;
                creditTafsiliTypeSearchBox.Desc2Value = debitTafsiliTypeSearchBox.Desc2Value;
                debitTafsiliTypeSearchBox.ClearAllField();

                creditFifthTypeSearchBox.KeyValue = debitFifthTypeSearchBox.KeyValue;
                creditFifthTypeSearchBox.Desc1Value = debitFifthTypeSearchBox.Desc1Value;
                creditFifthTypeSearchBox.Desc2Value = debitFifthTypeSearchBox.Desc2Value;
                debitFifthTypeSearchBox.ClearAllField();

                creditSixthTypeSearchBox.KeyValue = debitSixthTypeSearchBox.KeyValue;
                creditSixthTypeSearchBox.Desc1Value = debitSixthTypeSearchBox.Desc1Value;
                creditSixthTypeSearchBox.Desc2Value = debitSixthTypeSearchBox.Desc2Value;
                debitSixthTypeSearchBox.ClearAllField();

                creditSeventhTypeSearchBox.KeyValue = debitSeventhTypeSearchBox.KeyValue;
                creditSeventhTypeSearchBox.Desc1Value = debitSeventhTypeSearchBox.Desc1Value;
                creditSeventhTypeSearchBox.Desc2Value = debitSeventhTypeSearchBox.Desc2Value;
                debitSeventhTypeSearchBox.ClearAllField();

                creditTafsiliCheckBox.Checked = debitTafsiliCheckBox.Checked;
                creditFifthCheckBox.Checked = debitFifthCheckBox.Checked;
                creditSixthCheckBox.Checked = debitSixthCheckBox.Checked;
                creditSeventhCheckBox.Checked = debitSeventhCheckBox.Checked;
                // This is the opposite layout to the debit branch and matches what
                // TabVoucher_SelectedTabChanged reapplies for a checked credit button.
                accountsOuterGroupBox.Visible = true;
                firstPlaceOuterGroupBox.Visible = true;

                salaryElementGroupBox.Visible = false;
                secondPlaceOuterGroupBox.Visible = false;
            }
        }
        /// <summary>
        /// Builds the filter list for the form-control search from the value chosen in voucherTypeSearchBox.
        /// For example, 40000 gives ids 1 to 5, and 40005 gives ids 3, 5 and 10.
        /// </summary>
        private void FormControl_BeforeSearch(object sender)
        {
            // Example: a key of 40002 yields the list [6]. A key outside 40000 to 40005 matches no
            // case and leaves the list empty.
            List<object> ids = new List<object>();
            if (voucherTypeSearchBox.KeyValue == DBNull.Value || voucherTypeSearchBox.KeyValue == null)
            {
                // With no voucher type chosen, the filter gets the single id -1 rather than an
                // empty list.
                ids.Add(-1);
            }
            else
            {
                switch (Convert.ToInt32(voucherTypeSearchBox.KeyValue))
                {
                    case 40000:
                        ids.Add(1);
                        ids.Add(2);
                        ids.Add(3);
                        ids.Add(4);
                        ids.Add(5);
                        break;
                    case 40001:
                        ids.Add(8);
                        break;
                    case 40002:
                        ids.Add(6);
                        break;
                    case 40003:
                        ids.Add(7);
                        break;
                    case 40004:
                        ids.Add(3);
                        break;
                    case 40005:
                        ids.Add(3);
                        ids.Add(5);
                        ids.Add(10);
                        break;
                }
            }
            // A new mi is built on every search, so the previous filter is replaced rather than
            // added to. The ids list becomes the values of one manual filter on FilterField,
            // compared with Is.
            BaseOperationClass.TBaseOperation.TMethodInfo mi = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            mi.Filters.AddManualFilters("FilterField", ids, Types.FilterInfo.eOperationType.Is);
            // As in btnGuarantor_Click, filterStr is not read and the inner delegate runs at once
            // with fixed arguments. GetFormControlData receives mi together with those zero and
            // null values.
            formControlSearchBox.MethodGetData = filterStr => new Func<int, int, bool, int, bool, List<FilterInfo>, List<FilterInfo>, List<FilterInfo>, DataTable>(delegate(
                int RecordCount
                , int RecordStart, bool GetTotalRecordCount
                , int SortCol, bool SortAsc
                , List<FilterInfo> DateFilters
                , List<FilterInfo> FieldFilters
                , List<FilterInfo> ManualFilters)
            {
                return GetFormControlData(mi
                    , RecordCount, RecordStart, GetTotalRecordCount
                    , SortCol, SortAsc
                    , DateFilters, FieldFilters, ManualFilters);
            })(0, 0, true, 0, true, null, null, null);
        }
        #region DataBase
        /// <summary>
        /// IsSalaryElementBed is true or false only on the payrollTabPage tab, following salaryElementDebitRadioButton. On
        /// every other tab it is stored as DBNull.
        /// </summary>
        protected override int DoInsert(long SessionId)
        {
            // IsSalaryElementBed is set before MainInsert is called, so the insert runs with the
            // value for the current tab and radio state.
            if ((systemTab.SelectedTab == payrollTabPage)
                && (salaryElementDebitRadioButton.Checked == true))
            {
                accVoucherDescClass.IsSalaryElementBed.Value = true;
            }
            else if ((systemTab.SelectedTab == payrollTabPage)
                && (salaryElementDebitRadioButton.Checked == false))
            {
                accVoucherDescClass.IsSalaryElementBed.Value = false;
            }
            else
            {
                accVoucherDescClass.IsSalaryElementBed.Value = DBNull.Value;
            }
            // C# evaluates the arguments left to right, so cost centers tagged 1 are gathered
            // before stock items tagged 3. The session id passed is FData.SessionId.
            int rv = accVoucherDescClass.MainInsert(FData.SessionId, GetSelectedItem(costCenterSearchBox, 1)
                , GetSelectedItem(stockSearchBox, 3));

            // A return of 0 is treated as failure: an error message is shown, and 0 is still
            // returned to the caller.
            if (rv == 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("ثبت اطلاعات با خطا مواجه شد." +
                    "\\n" + "لطفا با پشتیبانی نرم افزار تماس حاصل فرمایید.", null);
            }
            return rv;
        }
        /// <summary>
        /// Appends one row per selected key to FData.SelectedIds, tagging each row with the given
        /// id in ServiceItemId1. The caller passes 1 or 3 to tell the two search boxes apart; each
        /// call fills a table of its own.
        /// </summary>
        public DataTable GetSelectedItem(SearchBox sb, int id)
        {
            DataTable Selected = FData.SelectedIds;
            // With no selection the table comes back untouched, so no rows are added for that box.
            if (sb.KeyValue == null || sb.KeyValue == DBNull.Value) return Selected;

            // A multi-select key arrives as object[], and any other non-null key is read as int[].
            if (sb.KeyValue is object[])
            {
                // Example: a KeyValue of {12, 15} with id 3 adds the rows (id 12, ServiceItemId1
                // 3) and (id 15, ServiceItemId1 3).
                foreach (var item in sb.KeyValue as object[])
                {
                    DataRow row = Selected.NewRow();
                    row["id"] = item;
                    row["ServiceItemId1"] = id;
                    Selected.Rows.Add(row);
                }
            }
            else
            {
                foreach (var item in sb.KeyValue as int[])
                {
                    DataRow row = Selected.NewRow();
                    row["id"] = item;
                    row["ServiceItemId1"] = id;
                    Selected.Rows.Add(row);
                }
            }
            // The returned table is the one obtained from FData.SelectedIds, now holding the
            // appended rows.
            return Selected;
        }
        /// <summary>
        /// Sets IsSalaryElementBed exactly as DoInsert does, then returns MainUpdate's result.
        /// Unlike DoInsert, it shows no message when that result is false.
        /// </summary>
        protected override bool DoUpdate(long SessionId)
        {
            if ((systemTab.SelectedTab == payrollTabPage)
                && (salaryElementDebitRadioButton.Checked == true))
            {
                accVoucherDescClass.IsSalaryElementBed.Value = true;
            }
            else if ((systemTab.SelectedTab == payrollTabPage)
                && (salaryElementDebitRadioButton.Checked == false))
            {
                accVoucherDescClass.IsSalaryElementBed.Value = false;
            }
            else
            {
                accVoucherDescClass.IsSalaryElementBed.Value = DBNull.Value;
            }
            // The cost-center selection is gathered before the stock selection, with tags 1 and 3
            // as in DoInsert.
            return accVoucherDescClass.MainUpdate(FData.SessionId
                , GetSelectedItem(costCenterSearchBox, 1)
                , GetSelectedItem(stockSearchBox, 3));
        }



        #endregion
        private void SearchForm_Return(object sender, CustomControls.SearchFormOutputData e)
        {
            // Both search events go through FTextChanged with null event args, so a value returned
            // from a search form is handled the same way as one from Search_ControlChanged.
            FTextChanged(sender, null);
        }
        protected override bool SetNewMode(bool IsResetBinding)
        {
            bool rv = base.SetNewMode(IsResetBinding);
            // The whole-account checkboxes are cleared only when the base class actually switched
            // to new mode; if it returned false, the form keeps its current state.
            if (rv)
            {
                debitConsumeCenterCheckBox.Checked = false;
                creditConsumeCenterCheckBox.Checked = false;
            }
            return rv;
        }
        private void Search_ControlChanged(object sender, CustomControls.SearchFormOutputData e)
        {
            FTextChanged(sender, null);
        }
        /// <summary>
        /// این متد به منظور اختیاری شدن تمامی حسابها وقتی که سند گردش مالی به عنوان مبنا انتخاب میشود .
        /// </summary>
        private void cb_EntireTafsil_CheckedChanged(object sender, EventArgs e)
        {
            // Reads debitConsumeCenterCheckBox whatever the sender is. When it is checked, all
            // nine debit-side search boxes are disabled, and when unchecked they are enabled
            // again; values already in them are left as they are.
            firstMoeenSearchBox.Enabled = !debitConsumeCenterCheckBox.Checked;
            debitTafsiliSearchBox.Enabled = !debitConsumeCenterCheckBox.Checked;
            debitFifthSearchBox.Enabled = !debitConsumeCenterCheckBox.Checked;
            debitSixthSearchBox.Enabled = !debitConsumeCenterCheckBox.Checked;
            debitSeventhSearchBox.Enabled = !debitConsumeCenterCheckBox.Checked;
            debitTafsiliTypeSearchBox.Enabled = !debitConsumeCenterCheckBox.Checked;
            debitFifthTypeSearchBox.Enabled = !debitConsumeCenterCheckBox.Checked;
            debitSixthTypeSearchBox.Enabled = !debitConsumeCenterCheckBox.Checked;
            debitSeventhTypeSearchBox.Enabled = !debitConsumeCenterCheckBox.Checked;
        }
        /// <summary>
        /// این متد به منظور اختیاری شدن تمامی حسابها وقتی که سند گردش مالی به عنوان مبنا انتخاب میشود .
        /// </summary>
        private void cb_EntireTafsilSecond_CheckedChanged(object sender, EventArgs e)
        {
            // The same rule applies to the credit side, driven by creditConsumeCenterCheckBox.
            secondMoeenSearchBox.Enabled = !creditConsumeCenterCheckBox.Checked;
            creditTafsiliSearchBox.Enabled = !creditConsumeCenterCheckBox.Checked;
            creditFifthSearchBox.Enabled = !creditConsumeCenterCheckBox.Checked;
            creditSixthSearchBox.Enabled = !creditConsumeCenterCheckBox.Checked;
            creditSeventhSearchBox.Enabled = !creditConsumeCenterCheckBox.Checked;
            creditTafsiliTypeSearchBox.Enabled = !creditConsumeCenterCheckBox.Checked;
            creditFifthTypeSearchBox.Enabled = !creditConsumeCenterCheckBox.Checked;
            creditSixthTypeSearchBox.Enabled = !creditConsumeCenterCheckBox.Checked;
            creditSeventhTypeSearchBox.Enabled = !creditConsumeCenterCheckBox.Checked;
        }
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, and before the base class tears
            // down the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose runs on both paths, whether or not disposing is true.
            base.Dispose(disposing);
        }
    }
}
