/*
 * Edits accounting sub-elements in a base grid form. Choosing an account looks up its row in
 * dtAccount, and that row's flags enable four picker pairs at levels 0 to 3. In each pair a
 * checkbox switches between a plain account picker and a search picker. Pickers load data lazily:
 * their Showing handlers install a MethodGetData closure that reads the currently chosen account
 * when the list opens. Grid row changes refill the controls, and insert and update copy the module
 * and calculation-type choices into objMainData before the base class saves.
 */
using BaseF2;
using BaseOperationClass.Accounting;
using Types;
using BaseOperationClass;
using CustomControls;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseOperationClass.Common;
using BaseOperationClass.Sale;

namespace BelmeTra
{
    public partial class frmAddSubElement : frmBasicSimple
    {
        public frmAddSubElement()
        {
            InitializeComponent();
        }

        #region Event
        /// <summary>
        /// Switches level 0 between SSAccCustomer and SearchAutoLoad, clearing whichever side is
        /// turned off so no stale selection survives.
        /// </summary>
        private void cbIsAutomatic_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbIsAutomatic.Checked)
            {
                SearchAutoLoad.ClearAllField();
                SSAccCustomer.Enabled = true;
                SearchAutoLoad.Enabled = false;
            }
            else
            {
                SSAccCustomer.ClearAllField();
                SSAccCustomer.Enabled = false;
                SearchAutoLoad.Enabled = true;
            }
        }

        /// <summary>
        /// Same switch for level 1, between SSAccDefements and SearchCust.
        /// </summary>
        private void CbIsCustomer_CheckedChanged(object sender, EventArgs e)
        {
            if (!CbIsCustomer.Checked)
            {
                SearchCust.ClearAllField();
                SSAccDefements.Enabled = true;
                SearchCust.Enabled = false;
            }
            else
            {
                SSAccDefements.ClearAllField();
                SSAccDefements.Enabled = false;
                SearchCust.Enabled = true;
            }
        }

        /// <summary>
        /// Same switch for level 2, between SSAccCredit and SearchDef.
        /// </summary>
        private void CbIsDefferents_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbIsDefferents.Checked)
            {
                SearchDef.ClearAllField();
                SSAccCredit.Enabled = true;
                SearchDef.Enabled = false;
            }
            else
            {
                SSAccCredit.ClearAllField();
                SSAccCredit.Enabled = false;
                SearchDef.Enabled = true;
            }

        }

        /// <summary>
        /// Same switch for level 3, between SSAccOwe and SearchOwe.
        /// </summary>
        private void CbIsOwes_CheckedChanged(object sender, EventArgs e)
        {
            if (!cbIsOwes.Checked)
            {
                SearchOwe.ClearAllField();
                SSAccOwe.Enabled = true;
                SearchOwe.Enabled = false;
            }
            else
            {
                SSAccOwe.ClearAllField();
                SSAccOwe.Enabled = false;
                SearchOwe.Enabled = true;
            }
        }

        private void SSAccCustomer_MethodGetData(object Sender)
        {
            // The account key is read when the closure runs, so the list follows the account
            // chosen at that moment. A key whose text is not an integer makes int.Parse throw.
            SSAccCustomer.MethodGetData = ((stringValue) => { return objAccCust.GetAccountTafsiliWithAccountIdLevel(int.Parse(AdviceVoucherSSEname.KeyValue.ToString()), FData.SessionId, 0); });
        }

        private void SSAccCredit_MethodGetData(object Sender)
        {
            // Level 2 here, while SSAccDefements uses level 1.
            SSAccCredit.MethodGetData = ((stringValue) => { return objAccOwe.GetAccountTafsiliWithAccountIdLevel(int.Parse(AdviceVoucherSSEname.KeyValue.ToString()), FData.SessionId, 2); });
        }

        private void SSAccDefements_MethodGetData(object Sender)
        {
            SSAccDefements.MethodGetData = ((stringValue) => { return objAccDef.GetAccountTafsiliWithAccountIdLevel(int.Parse(AdviceVoucherSSEname.KeyValue.ToString()), FData.SessionId, 1); });
        }

        private void SSAccOwe_MethodGetData(object Sender)
        {
            // Level 3, the last of the four plain pickers.
            SSAccOwe.MethodGetData = ((stringValue) => { return objAccTemp.GetAccountTafsiliWithAccountIdLevel(int.Parse(AdviceVoucherSSEname.KeyValue.ToString()), FData.SessionId, 3); });
        }

        private void SEreadElement_Selected(object Sender, SearchFormOutputData TData)
        {
            // An empty selection leaves the text untouched; otherwise only the first selected row
            // is used.
            if (TData.SelectRowCount == 0) return;

            // Inserts the code at the caret rather than replacing the text. For example, "A+B"
            // with the caret at 2 and code X becomes "A+XB".
            txtOpenReadCode.Text = txtOpenReadCode.Text.Insert(txtOpenReadCode.SelectionStart, TData.SelectRow.Rows[0][objAccElement.AccElementCode.GridFieldName].ToString());
        }

        private void AdviceVoucherSSEname_Selected(object Sender, SearchFormOutputData TData)
        {
            if (TData.SelectRowCount == 0) return;

            DataRow row = null;
            row = MainGrid.GetCurrentRow(false);
            // Gives an empty array when the chosen account is not in dtAccount; every flag check
            // below then evaluates to disabled.
            DataRow[] result = dtAccount.Select(objMainData.AccountID.GridFieldName + " = " + TData.SelectRow.Rows[0][objAccAccountCred.AccountID.GridFieldName]);
            visitControlsByState(row, result);
            // Unchecking all four fires their handlers, which clear the search pickers and enable
            // the plain ones. The enabled flags of the plain pickers are therefore set again from
            // the account settings afterwards.
            cbIsAutomatic.Checked = false;
            CbIsCustomer.Checked = false;
            cbIsDefferents.Checked = false;
            cbIsOwes.Checked = false;
            // CheckedChanged fires only when a value actually changes, so the search pickers are
            // disabled explicitly even if the boxes were already unchecked.
            SearchAutoLoad.Enabled = false;
            SearchCust.Enabled = false;
            SearchDef.Enabled = false;
            SearchOwe.Enabled = false;
            // Plain pickers are gated by IsInfo1, IsInfo3, IsInfo4 and IsSecondPerson for levels 0
            // to 3.
            SSAccCustomer.Enabled = result.Length > 0 && Convert.ToInt32(result[0]["IsInfo1"]) != 0;
            SSAccDefements.Enabled = result.Length > 0 && Convert.ToInt32(result[0]["IsInfo3"]) != 0;
            SSAccCredit.Enabled = result.Length > 0 && Convert.ToInt32(result[0]["IsInfo4"]) != 0;
            SSAccOwe.Enabled = result.Length > 0 && Convert.ToInt32(result[0]["IsSecondPerson"]) != 0;
        }

        private void visitControlsByState(DataRow row, DataRow[] result)
        {
            // A null or empty result disables every checkbox and type combo. Otherwise
            // IsFifthReal, IsSixthReal, IsSeventhReal and IsAuto each gate one level.
            cbIsAutomatic.Enabled = cbTafsiliTypeAuto.Enabled = ((result == null || System.Linq.Enumerable.Count(result) == 0) || Convert.ToInt32(result[0]["IsFifthReal"]) == 0) ? false : true;
            CbIsCustomer.Enabled = cbTafsiliTypeCust.Enabled = ((result == null || System.Linq.Enumerable.Count(result) == 0) || Convert.ToInt32(result[0]["IsSixthReal"]) == 0) ? false : true;
            cbIsDefferents.Enabled = cbTafsiliTypeDef.Enabled = ((result == null || System.Linq.Enumerable.Count(result) == 0) || Convert.ToInt32(result[0]["IsSeventhReal"]) == 0) ? false : true;
            cbIsOwes.Enabled = ((result == null || System.Linq.Enumerable.Count(result) == 0) || Convert.ToInt32(result[0]["IsAuto"]) == 0) ? false : true;

            // For example, a row with a TafsiliID and an account whose AllowChangeTafsili is 1
            // enables SearchAutoLoad, checks the box and disables SSAccCustomer. If TafsiliID is
            // DBNull, the search side is off and SSAccCustomer follows IsInfo1.
            SearchAutoLoad.Enabled = (((row == null || row[objMainData.TafsiliID.GridFieldName] == DBNull.Value) || (result == null || System.Linq.Enumerable.Count(result) == 0) || Convert.ToInt32(result[0]["AllowChangeTafsili"]) == 0) ? false : true);
            // Assigning Checked runs the toggle handler when the value changes, which clears one
            // side; the next line then sets the plain picker's enabled state again.
            cbIsAutomatic.Checked = SearchAutoLoad.Enabled;
            SSAccCustomer.Enabled = (cbIsAutomatic.Checked ? false : (result == null || System.Linq.Enumerable.Count(result) == 0) || Convert.ToInt32(result[0]["IsInfo1"]) == 0 ? false : true);

            // Without a grid row, levels 1 to 3 keep whatever state they already had.
            if (row == null) return;

            // Level 1 depends on the row's FifthID and IsInfo2, level 2 on SixthID and IsInfo9,
            // and level 3 on SeventhID and IsInfo5.
            SearchCust.Enabled = ((row[objMainData.FifthID.GridFieldName] == DBNull.Value) || (result == null || System.Linq.Enumerable.Count(result) == 0) || Convert.ToInt32(result[0]["IsInfo2"]) == 0 ? false : true);
            CbIsCustomer.Checked = SearchCust.Enabled;
            SSAccDefements.Enabled = (CbIsCustomer.Checked ? false : (result == null || System.Linq.Enumerable.Count(result) == 0) || Convert.ToInt32(result[0]["IsInfo3"]) == 0 ? false : true);

            SearchDef.Enabled = ((row[objMainData.SixthID.GridFieldName] == DBNull.Value) || (result == null || System.Linq.Enumerable.Count(result) == 0) || Convert.ToInt32(result[0]["IsInfo9"]) == 0 ? false : true);
            cbIsDefferents.Checked = SearchDef.Enabled;
            SSAccCredit.Enabled = (cbIsDefferents.Checked ? false : (result == null || System.Linq.Enumerable.Count(result) == 0) || Convert.ToInt32(result[0]["IsInfo4"]) == 0 ? false : true);

            SearchOwe.Enabled = ((row[objMainData.SeventhID.GridFieldName] == DBNull.Value) || (result == null || System.Linq.Enumerable.Count(result) == 0) || Convert.ToInt32(result[0]["IsInfo5"]) == 0 ? false : true);
            cbIsOwes.Checked = SearchOwe.Enabled;
            SSAccOwe.Enabled = (cbIsOwes.Checked ? false : (result == null || System.Linq.Enumerable.Count(result) == 0) || Convert.ToInt32(result[0]["IsSecondPerson"]) == 0 ? false : true);
        }

        private void SetLevelInputClass(SearchBox searchBox, AccTafsili inputClass, int level)
        {
            // Convert.ToInt32 turns a null key into 0 instead of throwing, unlike the int.Parse
            // closures above.
            searchBox.MethodGetData = ((stringValue) => { return inputClass.ShowMoeenTafsili(FData.SessionId, Convert.ToInt32(AdviceVoucherSSEname.KeyValue), level, null, _SerachBoxPlaceInfo); });
        }

        private void SSAccCustomer_Showing(object Sender)
        {
            // One Showing handler serves all four search pickers; the sender chooses the level and
            // lookup object. While a level's box is unchecked, the picker's MethodGetData is left
            // as it was.
            if (Sender as SearchBox == SearchAutoLoad)
            {
                if (!cbIsAutomatic.Checked) return;
                SetLevelInputClass(Sender as SearchBox, objTafCust, 0);
            }
            else if (Sender as SearchBox == SearchCust)
            {
                if (!CbIsCustomer.Checked) return;
                SetLevelInputClass(Sender as SearchBox, objTafDef, 1);
            }
            else if (Sender as SearchBox == SearchDef)
            {
                if (!cbIsDefferents.Checked) return;
                SetLevelInputClass(Sender as SearchBox, objTafOwe, 2);
            }
            else if (Sender as SearchBox == SearchOwe)
            {
                if (!cbIsOwes.Checked) return;
                SetLevelInputClass(Sender as SearchBox, objTafTemp, 3);
            }

        }

        private void FillControlsByRow(DataRow row)
        {
            if (row == null) return;

            // Account state is applied only when the main object's RelatedAccountID has a value;
            // the row's own column supplies the id to search for.
            if (objMainData.RelatedAccountID.Value != DBNull.Value)
                visitControlsByState(row, dtAccount.Select(objMainData.AccountID.GridFieldName + " = " + row[objMainData.RelatedAccountID.GridFieldName].ToString()));

            // The int cast runs only when AccountID is present, thanks to the short-circuit. It
            // throws if AddSubType is DBNull or not an int.
            cbAutoLoad.Checked = row[objMainData.AccountID.GridFieldName] != DBNull.Value && !((int)row[objMainData.AddSubType.GridFieldName] == 1);
            // Called directly because assigning an unchanged Checked value raises no event.
            visitAutoloadControls(cbAutoLoad.Checked);
            // Null flags count as false, so a row with neither flag set selects rbElementCancel.
            rbAdd.Checked = row[objMainData.IsValueAdded.GridFieldName].ToBoolDBNULL(false);
            rbAvarezCalculation.Checked = row[objMainData.IsAvarez.GridFieldName].ToBoolDBNULL(false);
            rbElementCancel.Checked = !row[objMainData.IsAvarez.GridFieldName].ToBoolDBNULL(false) && !row[objMainData.IsValueAdded.GridFieldName].ToBoolDBNULL(false);
            // A null SystemID becomes 0, which hides the box.
            cbIsSelect.Visible = row[objMainData.SystemID.GridFieldName].ToInt(0) == 8;
        }

        private void MainGrid_CurrentRowChanged(DataRow row)
        {
            FillControlsByRow(row);
        }

        #endregion

        private void Form_New(object sender, EventArgs e)
        {
            DataRow row = null;
            row = MainGrid.GetCurrentRow(false);
            if (row != null && objMainData.RelatedAccountID.Value != DBNull.Value)
            {
                // Applies account state for the row current at load, since no row change has fired
                // yet.
                visitControlsByState(row, dtAccount.Select(objMainData.AccountID.GridFieldName + " = " + row[objMainData.RelatedAccountID.GridFieldName].ToString()));
            }
            Width = 735;
        }

        private void ssAutoModuleElement_Showing(object Sender)
        {
        }

        private void visitAutoloadControls(bool boolSearchCust)
        {
            // Index 1 of cmbAutoAccountType disables the picker whatever the checkbox says;
            // otherwise the picker follows the checkbox.
            ssAutoModuleElement.Enabled = (cmbAutoAccountType.SelectedIndex == 1) ? false : boolSearchCust;
        }

        private void cbAutoLoad_CheckedChanged(object sender, EventArgs e)
        {
            // Cleared only when unchecking, so a checked state keeps the existing choice.
            if (!cbAutoLoad.Checked)
                ssAutoModuleElement.ClearAllField();
            visitAutoloadControls(cbAutoLoad.Checked);
        }

        private void cmbAutoAccountType_SelectedIndexChanged(object sender, EventArgs e)
        {
            visitAutoloadControls(cbAutoLoad.Checked);
        }

        protected override bool SetNewMode()
        {
            // Selects each combo's first item, which has the value 0 for the first two combos and
            // 1 for cbCostConversion.
            cmbAutoAccountType.SelectedIndex = 0;
            cmbBusinessType.SelectedIndex = 0;
            cbCostConversion.SelectedIndex = 0;
            rbOnlyAmount.Checked = true;
            rbElementCancel.Checked = true;
            return base.SetNewMode();
        }

        protected override int DoInsert(long SessionId)
        {
            // The radio choice is stored as two flags, so element cancel is saved as both flags
            // false. EshantionMode is always 0 on insert and update.
            objMainData.SystemID.Value = cmbModulCode.SelectedValue;
            objMainData.IsValueAdded.Value = rbAdd.Checked;
            objMainData.IsAvarez.Value = rbAvarezCalculation.Checked;
            objMainData.EshantionMode.Value = 0;
            return base.DoInsert(SessionId);
        }

        protected override bool DoUpdate(long SessionId)
        {
            objMainData.SystemID.Value = cmbModulCode.SelectedValue;
            objMainData.IsValueAdded.Value = rbAdd.Checked;
            objMainData.IsAvarez.Value = rbAvarezCalculation.Checked;
            objMainData.EshantionMode.Value = 0;
            return base.DoUpdate(SessionId);
        }

        private void cmbModulCode_SelectedValueChanged(object sender, EventArgs e)
        {
            BaseOperationClass.TBaseOperation.TMethodInfo objFilter = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // Reloads the main list showing only records of the chosen module.
            objFilter.Filters.AddManualFilters("ModuleID", cmbModulCode.SelectedValue, FilterInfo.eOperationType.OT_Equals);

            // A null module value converts to 0. cbCommitSecondID is enabled only for module 8.
            CbIsTolerated.Enabled = Convert.ToInt32(cmbModulCode.SelectedValue).ExistIN(2, 8);
            cbCommitSecondID.Enabled = (Convert.ToInt32(cmbModulCode.SelectedValue) == 8);
            objMainData.MainShow(FData.SessionId, objFilter, _ShowBaseInfoPlaceInfo);
        }

        DataTable ShowModuleComboBoxData()
        {
            BaseOperationClass.TBaseOperation.TMethodInfo objFilter = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // Filters on the "MoudleType" field with the current module and returns the resulting
            // table.
            objFilter.Filters.AddManualFilters("MoudleType", cmbModulCode.SelectedValue, FilterInfo.eOperationType.OT_Equals);
            return objMainData.MainShow(FData.SessionId, objFilter, _ShowBaseInfoPlaceInfo);
        }

        private void EvalWhenControlCheckedChanged(object sender, EventArgs e)
        {
            // Passes radio changes to the base text-change handling, so they are treated like
            // edits to a text field.
            base.FTextChanged(sender, e);
        }

        private void EnglishLanguage(Object sender, EventArgs e)
        {
            // Wired to ebAutoLoadName: it switches input to English on enter, and PersianLanguage
            // switches it back on leave.
            CommonTask.SetLanguageToEnglish();
        }

        private void PersianLanguage(Object sender, EventArgs e)
        {
            CommonTask.SetLanguageToPersian();
        }
    }
}
