/*
 * Lays out the voucher description form from the selected row and the active tab, and connects the
 * account, element and tafsili search boxes to their data sources. SetEnableFields is the entry
 * point for a row. It sets which group boxes are shown, copies the voucher type id, passes the
 * row's read-only and required flags to _EnableObjects, formats the ten account search boxes, and
 * then calls ShowDetail. ShowDetail looks up the stock or cost center ids stored for the current
 * description and loads them into the picker for the active tab. The tafsili and tafsili type load
 * handlers bind each of eight boxes to its own instance: debit boxes are keyed to
 * firstMoeenSearchBox and credit boxes to secondMoeenSearchBox, and picking a new account in
 * either moeen box clears that side's eight boxes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass.Common;
using Types;

namespace BelmeTra
{
    public partial class frmAccVoucherDesc : frmBasicSimple
    {
        /// <summary>
        /// Sets panel visibility, field enabling and picker contents for one description row,
        /// reading both the row's columns and the bound accVoucherDescClass values.
        /// </summary>
        private void SetEnableFields(System.Data.DataRow dr)
        {
            // A null row returns before anything changes, so the previous visibility,
            // FVoucherTypeId and picker contents stay as they were.
            if (dr == null)
            {
                return;
            }
            // Both pairs are shown first, so tabs other than payrollTabPage, and rows with a null
            // IsSalaryElementBed, always end up with both panels visible.
            firstPlaceOuterGroupBox.Visible
                = accountsOuterGroupBox.Visible
                = true;
            salaryElementGroupBox.Visible
                = secondPlaceOuterGroupBox.Visible
                = true;
            if (systemTab.SelectedTab == payrollTabPage 
                && dr[accVoucherDescClass.IsSalaryElementBed.GridFieldName] != DBNull.Value)
            {
                // On the payrollTabPage tab the flag makes the two pairs exclusive: true shows only
                // salaryElementGroupBox/secondPlaceOuterGroupBox, and false shows only firstPlaceOuterGroupBox/accountsOuterGroupBox.
                firstPlaceOuterGroupBox.Visible
                    = accountsOuterGroupBox.Visible
                    = !Convert.ToBoolean(dr[accVoucherDescClass.IsSalaryElementBed.GridFieldName]);
                salaryElementGroupBox.Visible
                =secondPlaceOuterGroupBox.Visible
                =Convert.ToBoolean(dr[accVoucherDescClass.IsSalaryElementBed.GridFieldName]);
            }
            // FVoucherTypeId is updated only when the bound VoucherTypeId holds a value. An empty
            // type keeps whatever the field held before.
            if (this.accVoucherDescClass.VoucherTypeId.Value != System.DBNull.Value && this.accVoucherDescClass.VoucherTypeId.Value != null)
            {
                this.FVoucherTypeId = Convert.ToInt32(this.accVoucherDescClass.VoucherTypeId.Value);
            }
            // Each flag is read with false passed as the fallback to ToBoolDBNULL. The eight flags
            // go to _EnableObjects in this order: read-only before required for each of the left,
            // stock, object and personnel groups.
            bool isLeftReadOnly = dr["IsLeftReadOnly"].ToBoolDBNULL(false);
            bool isLeftRequired = dr["IsLeftRequired"].ToBoolDBNULL(false);
            bool isLeftStockReadOnly = dr["IsLeftStockReadOnly"].ToBoolDBNULL(false);
            bool isLeftStockRequired = dr["IsLeftStockRequired"].ToBoolDBNULL(false);
            bool isLeftObjectReadOnly = dr["IsLeftObjectReadOnly"].ToBoolDBNULL(false);
            bool isLeftObjectRequired = dr["IsLeftObjectRequired"].ToBoolDBNULL(false);
            bool isLeftObjectPersonnelReadOnly = dr["IsLeftObjectPersonnelReadOnly"].ToBoolDBNULL(false);
            bool isLeftObjectPersonnelRequired = dr["IsLeftObjectPersonnelRequired"].ToBoolDBNULL(false);
            // Tafsili visibility follows account presence. The debit side is shown only when
            // BedAccountId holds a value, and the credit side only when BesAccountId does. For
            // example, a set Bed account and a DBNull Bes account give true and false.
            int hasBedAccount = this.accVoucherDescClass.BedAccountId.Value != DBNull.Value ? 1 : 0;
            int hasBesAccount = this.accVoucherDescClass.BesAccountId.Value != DBNull.Value ? 1 : 0;
            bool bedtafsilisVisible = hasBedAccount != 0;
            bool bestafsilisVisible = hasBesAccount != 0;
            _EnableObjects(isLeftReadOnly, isLeftRequired, isLeftStockReadOnly, isLeftStockRequired, isLeftObjectReadOnly, isLeftObjectRequired, isLeftObjectPersonnelReadOnly, isLeftObjectPersonnelRequired, bedtafsilisVisible, bestafsilisVisible);
            // These display settings go to all ten boxes, the two moeen boxes and the eight
            // tafsili boxes, and are applied again on every call.
            firstMoeenSearchBox.ShowDesc2 = true;
            secondMoeenSearchBox.ShowDesc2 = true;
            debitTafsiliSearchBox.ShowDesc2 = true;
            creditTafsiliSearchBox.ShowDesc2 = true;
            debitFifthSearchBox.ShowDesc2 = true;
            creditFifthSearchBox.ShowDesc2 = true;
            debitSixthSearchBox.ShowDesc2 = true;
            creditSixthSearchBox.ShowDesc2 = true;
            debitSeventhSearchBox.ShowDesc2 = true;
            creditSeventhSearchBox.ShowDesc2 = true;

            firstMoeenSearchBox.Desc1With = 65;
            secondMoeenSearchBox.Desc1With = 65;
            debitTafsiliSearchBox.Desc1With = 65;

            creditTafsiliSearchBox.Desc1With = 65;
            debitFifthSearchBox.Desc1With = 65;
            creditFifthSearchBox.Desc1With = 65;
            debitSixthSearchBox.Desc1With = 65;
            creditSixthSearchBox.Desc1With = 65;
            debitSeventhSearchBox.Desc1With = 65;
            creditSeventhSearchBox.Desc1With = 65;

            // On payrollTabPage the radio selection mirrors the panel flag used above: true checks
            // the debit button and false checks the credit button. A DBNull flag leaves both
            // buttons as they were.
            if (systemTab.SelectedTab == payrollTabPage)
            {
                if (dr[accVoucherDescClass.IsSalaryElementBed.GridFieldName] != DBNull.Value
                && Convert.ToBoolean(dr[accVoucherDescClass.IsSalaryElementBed.GridFieldName]))
                {
                    // The handler is detached from both radio buttons before Checked is set in
                    // code. Otherwise SalaryElementSide_CheckedChanged would fire and act as if the user
                    // had clicked.
                    salaryElementCreditRadioButton.CheckedChanged -= new System.EventHandler(SalaryElementSide_CheckedChanged);
                    salaryElementDebitRadioButton.CheckedChanged -= new System.EventHandler(SalaryElementSide_CheckedChanged);

                    salaryElementDebitRadioButton.Checked = true;

                    salaryElementCreditRadioButton.CheckedChanged += new System.EventHandler(SalaryElementSide_CheckedChanged);
                    salaryElementDebitRadioButton.CheckedChanged += new System.EventHandler(SalaryElementSide_CheckedChanged);


                }
                // This is the opposite case of the block above and uses the same detach, set and
                // reattach order around Checked.
                if (dr[accVoucherDescClass.IsSalaryElementBed.GridFieldName] != DBNull.Value
                    && !Convert.ToBoolean(dr[accVoucherDescClass.IsSalaryElementBed.GridFieldName]))
                {
                    salaryElementCreditRadioButton.CheckedChanged -= new System.EventHandler(SalaryElementSide_CheckedChanged);
                    salaryElementDebitRadioButton.CheckedChanged -= new System.EventHandler(SalaryElementSide_CheckedChanged);

                    salaryElementCreditRadioButton.Checked = true;

                    salaryElementCreditRadioButton.CheckedChanged += new System.EventHandler(SalaryElementSide_CheckedChanged);
                    salaryElementDebitRadioButton.CheckedChanged += new System.EventHandler(SalaryElementSide_CheckedChanged);
                }
            }
            else if (systemTab.SelectedTab == supplierTabPage)
            {
                // On the supplierTabPage tab exactly one of the two stock pickers is shown. buySaleTypeSearchBox
                // is shown only for voucher types 800 and 801, and stockSearchBox for any other type,
                // including an empty type, which ToInt(0) turns into 0.
                buySaleTypeSearchBox.Visible = this.accVoucherDescClass.VoucherTypeId.Value.ToInt(0).ExistIN(800, 801);
                // The stock picker is always the opposite of buySaleTypeSearchBox, so on this tab
                // exactly one of the two is visible.
                stockSearchBox.Visible = !buySaleTypeSearchBox.Visible;
                debitConsumeCenterCheckBox.Enabled = dr["SendStockEnabled"].ToBoolDBNULL(false);
                creditConsumeCenterCheckBox.Enabled = dr["StockIsDefaultEnabled"].ToBoolDBNULL(false);
            }
            else if (systemTab.SelectedTab == customerTabPage)
            {
                // On the customerTabPage tab both pickers are hidden, and enabling comes from the Dec*
                // columns instead of the Send/Stock columns.
                buySaleTypeSearchBox.Visible = false;
                stockSearchBox.Visible = false;
                debitConsumeCenterCheckBox.Enabled = dr["DecStockEnabled"].ToBoolDBNULL(false);
                creditConsumeCenterCheckBox.Enabled = dr["DecStockIsDefaultEnabled"].ToBoolDBNULL(false);
            }
            // ShowDetail runs last, after this tab's visibility has been set, and reloads the
            // stored ids into the pickers.
            ShowDetail();
        }

        /// <summary>
        /// Sets panel visibility and check box enabling from sId and vtId. sId picks the radio and
        /// panel layout, and vtId 2 or 70 copies enabled to both consume center check boxes. For
        /// vtId 1 or 8, the rules at the end override the layout chosen by sId.
        /// </summary>
        private void LeftRightFieldVisible(int sId, int vtId, bool enabled)
        {
            if (sId == 100006)
            {
                // The assignment inside the expression makes salaryElementGroupBox follow the radio button
                // and accountsOuterGroupBox the opposite. For example, Checked true shows salaryElementGroupBox and
                // hides accountsOuterGroupBox.
                accountsOuterGroupBox.Visible = !(salaryElementGroupBox.Visible = salaryElementDebitRadioButton.Checked);
                salaryElementDebitRadioButton.Visible = salaryElementCreditRadioButton.Visible = true;
            }
            else if (sId.ExistIN(100004, 100007))
            {
                salaryElementDebitRadioButton.Visible = salaryElementCreditRadioButton.Visible = false;
                accountsOuterGroupBox.Visible = salaryElementGroupBox.Visible = true;
            }
            // Any vtId other than 2 or 70 leaves the check box enabling unchanged.
            if (vtId == 2)
            {
                debitConsumeCenterCheckBox.Enabled = enabled;
                creditConsumeCenterCheckBox.Enabled = enabled;
            }
            if (vtId == 70)
            {
                debitConsumeCenterCheckBox.Enabled = enabled;
                creditConsumeCenterCheckBox.Enabled = enabled;
            }
            if (!vtId.ExistIN(1, 8))
            {
                return;
            }
            // Both panels visible is the default for vtId 1 or 8, so an sId outside the three
            // lists below keeps both visible.
            accountsOuterGroupBox.Visible = salaryElementGroupBox.Visible = true;
            if (sId.ExistIN(13, 821))
            {
                accountsOuterGroupBox.Visible = salaryElementGroupBox.Visible = false;
            }
            else if (sId.ExistIN(10, 820))
            {
                accountsOuterGroupBox.Visible = true;
                salaryElementGroupBox.Visible = false;
            }
            else if (sId.ExistIN(9, 819))
            {
                salaryElementGroupBox.Visible = true;
                accountsOuterGroupBox.Visible = false;
            }
        }

        /// <summary>
        /// Loads the stock or cost center ids stored for the current description into the picker
        /// that belongs to the active tab.
        /// </summary>
        private void ShowDetail()
        {
            #region Stock

            // The query is filtered on AccId equal to the current AccVoucherDescId. Each returned
            // row supplies one id.
            ComAccVoucherInfo voucherInfo = new BaseOperationClass.Common.ComAccVoucherInfo(FData.MiddleLayer);
            BaseOperationClass.TBaseOperation.TMethodInfo methodInfo = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            methodInfo.Filters.AddManualFilters("AccId", this.accVoucherDescClass.AccVoucherDescId.Value, Types.FilterInfo.eOperationType.Equal);
            DataTable table = voucherInfo.MainShow(FData.SessionId, methodInfo);
            List<int> ids = new List<int>();
            // Both KeyValues are cleared before the result is checked. A null or empty table
            // therefore leaves both pickers empty instead of keeping the ids of the previous row.
            stockSearchBox.KeyValue = null;
            costCenterSearchBox.KeyValue = null;
            if (table == null || table.Rows.Count == 0 || voucherInfo == null)
            {
                return;
            }
            // This is a plain if rather than part of the chain below. When customerTabPage is active,
            // this block is skipped and the next one fills the ids.
            if (systemTab.SelectedTab == supplierTabPage)
            {

                // Ids are added one per row, in table order, and duplicates are kept.
                foreach (System.Data.DataRow row in table.Rows)
                {
                    ids.Add(Convert.ToInt32(row[voucherInfo.StockId.GridFieldName]));
                }
                stockSearchBox.KeyValue = ids.ToArray();
            }
            if (systemTab.SelectedTab == customerTabPage)
            {

                foreach (System.Data.DataRow row in table.Rows)
                {
                    ids.Add(Convert.ToInt32(row[voucherInfo.StockId.GridFieldName]));
                }
                stockSearchBox.KeyValue = ids.ToArray();
            }
            else if (systemTab.SelectedTab == payrollTabPage)
            {
                // On payrollTabPage the ids come from CostCenterID and go to costCenterSearchBox,
                // while stockSearchBox stays cleared. On any other tab neither picker is filled.
                foreach (System.Data.DataRow row in table.Rows)
                {
                    ids.Add(Convert.ToInt32(row[voucherInfo.CostCenterID.GridFieldName]));
                }
                costCenterSearchBox.KeyValue = ids.ToArray();
            }
            #endregion

        }

        /// <summary>
        /// Sets up an accounting element picker: the rows come from LoadAccElements, and
        /// accElementClass defines the grid layout, the key and the shown description. Both element
        /// search boxes use this method when they load.
        /// </summary>
        private void SetAccElementSearchBox(CustomControls.SearchBox searchBox)
        {
            searchBox.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(LoadAccElements);
            searchBox.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(accElementClass.SetDataGrid1);
            searchBox.KeyFieldName = accElementClass.KeyFieldName;
            searchBox.Desc1FieldName = accElementClass.AccElementDesc.GridFieldName;
        }

        /// <summary>
        /// Appends the code of the first selected element to debitDescEdit with no separator, so a
        /// text of A+ and a code of X1 give A+X1. Only Rows[0] is used even when more rows are
        /// selected, and an empty selection leaves the text unchanged.
        /// </summary>
        private void AppendCodeToFirstFormula(object sender, CustomControls.SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
            {
                return;
            }
            debitDescEdit.Text = debitDescEdit.Text + "" + e.SelectRow.Rows[0][accElementClass.AccElementCode.GridFieldName].ToString();
        }

        /// <summary>
        /// Works the same way as the method above but appends to creditDescEdit. It is called from
        /// SecondElementSearch_Selected.
        /// </summary>
        private void AppendCodeToSecondFormula(object sender, CustomControls.SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
            {
                return;
            }
            creditDescEdit.Text = creditDescEdit.Text + "" + e.SelectRow.Rows[0][accElementClass.AccElementCode.GridFieldName].ToString();
        }

        /// <summary>
        /// A new TafsiliPageSource is created on each call and holds moeenId and level as plain
        /// values. The box keeps using those values until this method runs again. filterByLevel
        /// chooses LoadTafsiliItems instead of LoadTafsiliRows.
        /// </summary>
        private void SetTafsiliSearchBox(CustomControls.SearchBox searchBox, BaseOperationClass.Accounting.AccTafsili inputClass, int level, bool filterByLevel, int moeenId)
        {
            if (filterByLevel)
            {
                searchBox.MethodGetData = new TafsiliPageSource { InputClass = inputClass, Owner = this, MoeenId = moeenId, Level = level }.LoadTafsiliItems;
            }
            else
            {
                searchBox.MethodGetData = new TafsiliPageSource { InputClass = inputClass, Owner = this, MoeenId = moeenId, Level = level }.LoadTafsiliRows;
            }

            // The grid layout and key come from inputClass. Desc1 shows the tafsili code and Desc2
            // its description.
            searchBox.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(inputClass.SetDataGrid1);
            searchBox.KeyFieldName = inputClass.KeyFieldName;
            searchBox.Desc1FieldName = inputClass.TafsiliCode.GridFieldName;
            searchBox.Desc2FieldName = inputClass.TafsiliDesc.GridFieldName;
        }

        /// <summary>
        /// Works like SetTafsiliSearchBox but for tafsili types: it uses TafsiliTypePageSource, and
        /// filterByLevel chooses LoadTafsiliTypes over LoadTafsiliTypeRows.
        /// </summary>
        private void SetTafsiliTypeSearchBox(CustomControls.SearchBox searchBox, BaseOperationClass.Accounting.AccTafsiliType inputClass, int level, bool filterByLevel, int moeenId)
        {
            if (filterByLevel)
            {
                searchBox.MethodGetData = new TafsiliTypePageSource { InputClass = inputClass, Owner = this, MoeenId = moeenId, Level = level }.LoadTafsiliTypes;
            }
            else
            {
                searchBox.MethodGetData = new TafsiliTypePageSource { InputClass = inputClass, Owner = this, MoeenId = moeenId, Level = level }.LoadTafsiliTypeRows;
            }
            searchBox.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(inputClass.SetDataGrid1);
            searchBox.KeyFieldName = inputClass.KeyFieldName;
            searchBox.Desc1FieldName = inputClass.TafsiliTypeDesc.GridFieldName;
            searchBox.Desc2FieldName = inputClass.TafsiliTypeDesc.GridFieldName;
        }

        /// <summary>
        /// Sends each of the eight tafsili boxes to SetTafsiliSearchBox with its own tafsili
        /// instance. For example, debitSixthSearchBox with a firstMoeenSearchBox key of 57 uses
        /// tafsili5, level 2, level filtering and moeenId 57. A sender that is not one of the eight
        /// boxes does nothing.
        /// </summary>
        private void OnSearchBoxLoad(object sender)
        {
            if ((sender as CustomControls.SearchBox) == debitTafsiliSearchBox)
            {
                // Boxes filtered by level take the firstMoeenSearchBox account, and the others take
                // secondMoeenSearchBox. Level runs from 0 to 3 for each pair. Convert.ToInt32 of a null
                // KeyValue gives 0.
                SetTafsiliSearchBox(sender as CustomControls.SearchBox, this.tafsili1, 0, true, Convert.ToInt32(firstMoeenSearchBox.KeyValue));
            }
            else if ((sender as CustomControls.SearchBox) == creditTafsiliSearchBox)
            {
                SetTafsiliSearchBox(sender as CustomControls.SearchBox, this.tafsili2, 0, false, Convert.ToInt32(secondMoeenSearchBox.KeyValue));
            }
            else if ((sender as CustomControls.SearchBox) == debitFifthSearchBox)
            {
                SetTafsiliSearchBox(sender as CustomControls.SearchBox, this.tafsili3, 1, true, Convert.ToInt32(firstMoeenSearchBox.KeyValue));
            }
            else if ((sender as CustomControls.SearchBox) == creditFifthSearchBox)
            {
                SetTafsiliSearchBox(sender as CustomControls.SearchBox, this.tafsili4, 1, false, Convert.ToInt32(secondMoeenSearchBox.KeyValue));
            }
            else if ((sender as CustomControls.SearchBox) == debitSixthSearchBox)
            {
                SetTafsiliSearchBox(sender as CustomControls.SearchBox, this.tafsili5, 2, true, Convert.ToInt32(firstMoeenSearchBox.KeyValue));
            }
            else if ((sender as CustomControls.SearchBox) == creditSixthSearchBox)
            {
                SetTafsiliSearchBox(sender as CustomControls.SearchBox, this.tafsili6, 2, false, Convert.ToInt32(secondMoeenSearchBox.KeyValue));
            }
            else if ((sender as CustomControls.SearchBox) == debitSeventhSearchBox)
            {
                SetTafsiliSearchBox(sender as CustomControls.SearchBox, this.tafsili7, 3, true, Convert.ToInt32(firstMoeenSearchBox.KeyValue));
            }
            else if ((sender as CustomControls.SearchBox) == creditSeventhSearchBox)
            {
                SetTafsiliSearchBox(sender as CustomControls.SearchBox, this.tafsili8, 3, false, Convert.ToInt32(secondMoeenSearchBox.KeyValue));
            }

        }

        /// <summary>
        /// Thin handlers that connect the two element boxes to SetAccElementSearchBox when they
        /// load and to the matching append method when a row is selected.
        /// </summary>
        private void FirstElementSearch_Selected(object sender, CustomControls.SearchFormOutputData e)
        {
            AppendCodeToFirstFormula(sender, e);
        }

        private void FirstElementSearch_Load(object sender)
        {
            SetAccElementSearchBox(sender as CustomControls.SearchBox);
        }

        private void SecondElementSearch_Selected(object sender, CustomControls.SearchFormOutputData e)
        {
            AppendCodeToSecondFormula(sender, e);
        }

        private void SecondElementSearch_Load(object sender)
        {
            SetAccElementSearchBox(sender as CustomControls.SearchBox);
        }

        /// <summary>
        /// Runs when a debit account is picked. With no selected row it returns and changes
        /// nothing.
        /// </summary>
        private void FirstMoeen_Selected(object sender, CustomControls.SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
            {
                return;
            }
            // All eight debit tafsili and tafsili type boxes are cleared, so ids chosen under the
            // previous account do not stay attached to the new one.
            debitTafsiliSearchBox.ClearAllField();
            debitTafsiliTypeSearchBox.ClearAllField();
            debitFifthSearchBox.ClearAllField();
            debitFifthTypeSearchBox.ClearAllField();
            debitSixthSearchBox.ClearAllField();
            debitSixthTypeSearchBox.ClearAllField();
            debitSeventhSearchBox.ClearAllField();
            debitSeventhTypeSearchBox.ClearAllField();
            // Arguments five to eight, the object and personnel flags, are fixed at false. The
            // last two show the debit tafsili and hide the credit tafsili, matching the order
            // SetEnableFields uses.
            _EnableObjects(
                e.SelectRow.Rows[0][""].ToBoolDBNULL(false),
                e.SelectRow.Rows[0][""].ToBoolDBNULL(false),
                e.SelectRow.Rows[0][""].ToBoolDBNULL(false),
                e.SelectRow.Rows[0][""].ToBoolDBNULL(false),
                false, false, false, false, true, false);
        }

        /// <summary>
        /// Credit counterpart of FirstMoeen_Selected. It clears the eight credit tafsili and
        /// tafsili type boxes when a row is selected.
        /// </summary>
        private void SecondMoeen_Selected(object sender, CustomControls.SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
            {
                return;
            }
            creditTafsiliSearchBox.ClearAllField();
            creditTafsiliTypeSearchBox.ClearAllField();
            creditFifthSearchBox.ClearAllField();
            creditFifthTypeSearchBox.ClearAllField();
            creditSixthSearchBox.ClearAllField();
            creditSixthTypeSearchBox.ClearAllField();
            creditSeventhSearchBox.ClearAllField();
            creditSeventhTypeSearchBox.ClearAllField();
            // Here the first four flags, for the left and stock groups, are fixed at false
            // instead. The last two arguments hide the debit tafsili and show the credit tafsili.
            _EnableObjects(false, false, false, false,
                e.SelectRow.Rows[0][""].ToBoolDBNULL(false),
                e.SelectRow.Rows[0][""].ToBoolDBNULL(false),
                e.SelectRow.Rows[0][""].ToBoolDBNULL(false),
                e.SelectRow.Rows[0][""].ToBoolDBNULL(false),
                false, true);
        }

        /// <summary>
        /// Mirrors OnSearchBoxLoad for the tafsili type boxes, using tafsiliType1 to tafsiliType8
        /// with the same levels, filtering and moeen source for each position. A sender that is not
        /// one of the eight boxes does nothing.
        /// </summary>
        private void OnTafsiliTypeSearchBoxLoad(object sender)
        {
            if ((sender as CustomControls.SearchBox) == debitTafsiliTypeSearchBox)
            {
                SetTafsiliTypeSearchBox(sender as CustomControls.SearchBox, this.tafsiliType1, 0, true, Convert.ToInt32(firstMoeenSearchBox.KeyValue));
            }
            else if ((sender as CustomControls.SearchBox) == creditTafsiliTypeSearchBox)
            {
                SetTafsiliTypeSearchBox(sender as CustomControls.SearchBox, this.tafsiliType2, 0, false, Convert.ToInt32(secondMoeenSearchBox.KeyValue));
            }
            else if ((sender as CustomControls.SearchBox) == debitFifthTypeSearchBox)
            {
                SetTafsiliTypeSearchBox(sender as CustomControls.SearchBox, this.tafsiliType3, 1, true, Convert.ToInt32(firstMoeenSearchBox.KeyValue));
            }
            else if ((sender as CustomControls.SearchBox) == creditFifthTypeSearchBox)
            {
                SetTafsiliTypeSearchBox(sender as CustomControls.SearchBox, this.tafsiliType4, 1, false, Convert.ToInt32(secondMoeenSearchBox.KeyValue));
            }
            else if ((sender as CustomControls.SearchBox) == debitSixthTypeSearchBox)
            {
                SetTafsiliTypeSearchBox(sender as CustomControls.SearchBox, this.tafsiliType5, 2, true, Convert.ToInt32(firstMoeenSearchBox.KeyValue));
            }
            else if ((sender as CustomControls.SearchBox) == creditSixthTypeSearchBox)
            {
                SetTafsiliTypeSearchBox(sender as CustomControls.SearchBox, this.tafsiliType6, 2, false, Convert.ToInt32(secondMoeenSearchBox.KeyValue));
            }
            else if ((sender as CustomControls.SearchBox) == debitSeventhTypeSearchBox)
            {
                SetTafsiliTypeSearchBox(sender as CustomControls.SearchBox, this.tafsiliType7, 3, true, Convert.ToInt32(firstMoeenSearchBox.KeyValue));
            }
            else if ((sender as CustomControls.SearchBox) == creditSeventhTypeSearchBox)
            {
                SetTafsiliTypeSearchBox(sender as CustomControls.SearchBox, this.tafsiliType8, 3, false, Convert.ToInt32(secondMoeenSearchBox.KeyValue));
            }
        }
    }
}
