/*
 * Serves the commission form's premium and property grids, its search-box selections and its new,
 * copy and cancel overrides. Choosing a commission in the search looks up the first matching
 * record, copies its fields into the search boxes, loads its properties and marks each property
 * row as added. Regenerating premiums rebuilds the premium table from a fresh query and, when
 * editing an existing commission, saves at once and returns to browse mode. The two export
 * builders work on copies of the grid tables, so the bound grids keep their columns. Each override
 * runs the base logic first and adjusts this form only when that succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.stf;
using CustomControls;
using Janus.Windows.GridEX;
using Janus.Windows.UI;
using Types;

namespace StfF
{
    public partial class frmCommission : frmBasicSimple
    {

        /// <summary>
        /// Shifts the property grid's current row by one. It moves down when at least two rows lie
        /// below it, and otherwise moves up if it is past row 1. With RowCount 5 and Row 2, 2 &lt;
        /// 3, so Row becomes 3. At Row 3 it moves back to 2.
        /// </summary>
        private void MoveCurrentPropertyRow()
        {
            bool tempRowsAdded = false;
            // A grid with a single row has no room to move, so two blank rows are added first.
            // RowCount goes from 1 to 3, and Row 0 < 1 then moves to Row 1.
            if (this.commissionGrid.stringGrid.RowCount == 1)
            {
                this.commissionGrid.AddNewRow();
                this.commissionGrid.AddNewRow();
                tempRowsAdded = true;
            }

            // The position changes only when the bound table holds rows. With an empty DataTable
            // the current row stays where it was.
            if (((DataTable)this.commissionGrid.stringGrid.DataSource).Rows.Count > 0)
            {
                if (this.commissionGrid.stringGrid.Row < this.commissionGrid.stringGrid.RowCount - 2)
                    this.commissionGrid.stringGrid.Row++;
                else
                    if (this.commissionGrid.stringGrid.Row > 1)
                        this.commissionGrid.stringGrid.Row--;
            }

            // When the two temporary rows were added above, they are deleted again. The grid keeps
            // the row count it had on entry.
            if (tempRowsAdded && this.commissionGrid.stringGrid.RowCount == 3)
            {
                this.commissionGrid.DeleteRows();
                this.commissionGrid.DeleteRows();
            }
        }

        /// <summary>
        /// Returns a copy of the premium grid's table without its internal columns. Columns are
        /// removed from the copy, so the grid's own source is not changed. Removal happens only
        /// when the copy has more than three columns. Each column is removed only if IndexOf finds
        /// it, so absent columns are skipped.
        /// </summary>
        private DataTable BuildPremiumExportTable()
        {
            DataTable dt = ((DataTable)this.gridPremium.stringGrid.DataSource).Copy();

            if (dt.Columns.Count > 3)
            {
                // The index is looked up again right before each removal because removing a column
                // shifts the positions of the columns after it.
                if (dt.Columns.IndexOf("RowState") >= 0) dt.Columns.RemoveAt(dt.Columns.IndexOf("RowState"));
                if (dt.Columns.IndexOf("IsSelected") >= 0) dt.Columns.RemoveAt(dt.Columns.IndexOf("IsSelected"));
                if (dt.Columns.IndexOf("CostCenterId") >= 0) dt.Columns.RemoveAt(dt.Columns.IndexOf("CostCenterId"));
                if (dt.Columns.IndexOf("CostCenterCode") >= 0) dt.Columns.RemoveAt(dt.Columns.IndexOf("CostCenterCode"));
                if (dt.Columns.IndexOf("CostCenterDesc") >= 0) dt.Columns.RemoveAt(dt.Columns.IndexOf("CostCenterDesc"));
            }

            return dt;
        }

        /// <summary>
        /// Sums ItemValue over the premium grid rows into two totals. Rows whose CreditOrDebit is
        /// "bs", in any letter case, add their value to the approved total, and all other rows add
        /// 30 times their value to the pending total. The loop stops at the first row with an empty
        /// TafsiliCode or CostCenterCode, so rows after it are not counted. Example: rows (bs,
        /// 100), (other, 5), (blank code) give 100 and 150.
        /// </summary>
        private void CalculateTotals()
        {
            decimal Dynamic1 = 0;
            decimal Dynamic2 = 0;

            foreach (GridEXRow GridRow in this.gridPremium.stringGrid.GetRows())
            {
                if (GridRow.GetDataRow()["TafsiliCode"].ToString() == "" || GridRow.GetDataRow()["CostCenterCode"].ToString() == "")
                    break;

                if (GridRow.GetDataRow()["CreditOrDebit"].ToString().ToLower() == "bs")
                    Dynamic1 += Convert.ToInt32(GridRow.GetDataRow()["ItemValue"]);
                else
                    Dynamic2 += Convert.ToInt32(GridRow.GetDataRow()["ItemValue"]) * 30;
            }

            this.editApprovedTotal.Text = Dynamic1.ToString();
            this.editPendingTotal.Text = Dynamic2.ToString();

        }

        /// <summary>
        /// Runs the base new-mode setup and adjusts this form only if it succeeds. When
        /// IsResetBinding is set, the property table is fetched again with id 0 and rebound to the
        /// property grid. The premium grid is reloaded, the first tab is selected, and the staff
        /// and post searches are disabled in show mode. The cancel button is enabled whether or not
        /// the base call succeeded.
        /// </summary>
        protected override bool SetNewMode(bool IsResetBinding)
        {
            var res = base.SetNewMode(IsResetBinding);
            if (res)
            {
                if (IsResetBinding)
                {
                    commissionProperty.GetCommissionProperty(FData.SessionId, 0, _ShowBaseInfoPlaceInfo);
                    commissionGrid.stringGrid.DataSource = commissionProperty.MainTable;
                }

                ReloadPremiumGrid();
                tabs.SelectedIndex = 0;

                searchStaff.Enabled = !_ShowMode;
                searchPost.Enabled = !_ShowMode;
            }

            this.btnBaseCancel.Enabled = Janus.Windows.UI.InheritableBoolean.True;
            return res;
        }

        /// <summary>
        /// After a successful base copy, each property row with a non-empty AuthorityTypeCode is
        /// flagged Modified, so the copied values count as changes on save. Rows with an empty code
        /// keep their current row state.
        /// </summary>
        protected override bool DoCopy()
        {
            if (base.DoCopy())
            {
                foreach (DataRow row in ((DataTable)this.commissionGrid.stringGrid.DataSource).Rows)
                    if (row["AuthorityTypeCode"].ToStringDBNULL() != "")
                        row.SetModified();

                return true;
            }

            return false;
        }

        /// <summary>
        /// After the user answers yes, clears the premium table and queries premiums for the staff
        /// of the main grid's current row. The commission id is sent only outside new mode and is 0
        /// otherwise. If the query returns null, the method returns with the premium table already
        /// empty.
        /// </summary>
        private void OnGeneratePremiumClick(object sender, System.EventArgs e)
        {

            if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("باز تولید عوامل بر اساس دسترسی سایت قراردادی ؟"))
            {
                commissionPremium.MainTable.Clear();
                var parameters = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);

                parameters.Filters.AddManualFilters("CommissionId", this.commission.CommissionID.Value,
                    Types.FilterInfo.eOperationType.Equal);

                StfCommissionPremium oStfCommissionPremium = new StfCommissionPremium(FData.MiddleLayer);

                var mRow = MainGrid.GetCurrentGridRow();
                DataTable Premiums = oStfCommissionPremium.MainShow(
                    FData.SessionId,
                    1,
                    Convert.ToInt32(mRow.Cells[commission.StaffID.GridFieldName].Value),
                    FFormStat != TFormStat.fsNew ? (int)mRow.Cells[commission.CommissionID.GridFieldName].Value : 0,
                    mRow.Cells[commission.CommissionEffectDate.GridFieldName].Value.ToString(),
                    null);

                if (Premiums == null)
                    return;

                // Every returned row is marked Added so that it carries the added state.
                var premiumrow = from x in oStfCommissionPremium.MainTable.Rows.Cast<DataRow>() select x;
                foreach (DataRow mDataRow in premiumrow)
                    mDataRow.SetAdded();

                var query = from s1 in oStfCommissionPremium.MainTable.Rows.Cast<DataRow>()
                            select s1;

                // Only rows with an amount above 0 (DBNull counts as 0) and a non-null description
                // are copied into the form's premium table. For example, a row with amount 0 is
                // skipped. CommissionId is set only when an existing commission is being edited.
                foreach (var q in query)
                {
                    if (Convert.ToInt32(q[commissionPremium.PremiumAmount.GridFieldName] == DBNull.Value ? 0 : q[oStfCommissionPremium.PremiumAmount.GridFieldName]) > 0)
                        if (q[oStfCommissionPremium.PremiumDesc.GridFieldName] != null)
                        {
                            var premRow = commissionPremium.MainTable.NewRow();
                            premRow[commissionPremium.PremiumAmount.GridFieldName] = q[commissionPremium.PremiumAmount.GridFieldName];
                            premRow[commissionPremium.PremiumId.GridFieldName] = q[commissionPremium.PremiumId.GridFieldName];
                            premRow[commissionPremium.PremiumDesc.GridFieldName] = q[commissionPremium.PremiumDesc.GridFieldName];
                            if (FFormStat != TFormStat.fsNew)
                                premRow[commissionPremium.CommissionId.GridFieldName] = commission.CommissionID.Value;
                            commissionPremium.MainTable.Rows.Add(premRow);
                        }
                }

                // Flags the premium set as changed for the form's save logic.
                isChangedPremium = true;

                // An existing commission is saved immediately with its staff id. A result of 0
                // shows an error message, and browse mode is set in either case.
                if (FFormStat != TFormStat.fsNew)
                {
                    if (SaveCommission(new List<object> { this.commission.StaffID.Value }) == 0)
                        FData.MiddleLayer.MessageCenter.ShowMessageError("در بازیابی عوامل خطایی روی داده است", null);

                    this.SetBrowseMode(true);
                }
            }
        }

        /// <summary>
        /// Detaches FTextChanged from the two total boxes and the remark box, so later text changes
        /// in them no longer run that handler. It then configures both grids and sets each search
        /// box to show its second description, with a first-description width of 60.
        /// </summary>
        private void frmCommission_Load(object sender, System.EventArgs e)
        {
            this.editApprovedTotal.TextChanged -= new System.EventHandler(this.FTextChanged);
            this.editPendingTotal.TextChanged -= new System.EventHandler(this.FTextChanged);
            this.editRemark.TextChanged -= new System.EventHandler(this.FTextChanged);

            this.ConfigurePremiumGrid();
            this.ConfigurePropertyGrid();

            this.editNote.AutoSize = false;
            this.ShowAttachButton = true;
            this.searchCostCenter.ShowDesc2 = this.searchStaff.ShowDesc2 = this.searchCompany.ShowDesc2 = this.searchProject.ShowDesc2 = this.searchPost.ShowDesc2 = this.searchPersonnel.ShowDesc2 = this.searchUnit.ShowDesc2 = this.searchBudgetItem.ShowDesc2 = this.searchPlace.ShowDesc2 = this.searchPremiumType.ShowDesc2 = true;
            this.searchCostCenter.Desc1With = this.searchStaff.Desc1With = this.searchCompany.Desc1With = this.searchProject.Desc1With = this.searchPost.Desc1With = this.searchPersonnel.Desc1With = this.searchUnit.Desc1With = this.searchBudgetItem.Desc1With = this.searchPlace.Desc1With = this.searchPremiumType.Desc1With = 60;
        }

        /// <summary>
        /// Returns a copy of the property grid's table for export. For each selected row, Amount is
        /// copied into IsDefault before any column is removed. Internal columns are dropped only
        /// when the copy has more than two columns, and the bound table stays unchanged.
        /// </summary>
        private DataTable BuildPropertyExportTable()
        {
            DataTable dt = ((DataTable)this.commissionGrid.stringGrid.DataSource).Copy();

            foreach (DataRow row in dt.AsEnumerable().Where(x => x["IsSelected"].ToBoolDBNULL() == true))
                row["IsDefault"] = row["Amount"];

            if (dt.Columns.Count > 2)
            {
                if (dt.Columns.IndexOf(((BaseOperationClass.TBaseOperation.FieldInfo)commissionProperty.CommissionPropValueId).GridFieldName) > -1) dt.Columns.RemoveAt(dt.Columns.IndexOf(((BaseOperationClass.TBaseOperation.FieldInfo)commissionProperty.CommissionPropValueId).GridFieldName));
                if (dt.Columns.IndexOf(((BaseOperationClass.TBaseOperation.FieldInfo)commissionProperty.PropertyDesc).GridFieldName) > -1) dt.Columns.RemoveAt(dt.Columns.IndexOf(((BaseOperationClass.TBaseOperation.FieldInfo)commissionProperty.PropertyDesc).GridFieldName));
                if (dt.Columns.IndexOf(((BaseOperationClass.TBaseOperation.FieldInfo)commissionProperty.ValueDesc).GridFieldName) > -1) dt.Columns.RemoveAt(dt.Columns.IndexOf(((BaseOperationClass.TBaseOperation.FieldInfo)commissionProperty.ValueDesc).GridFieldName));
                if (dt.Columns.IndexOf(((BaseOperationClass.TBaseOperation.FieldInfo)commissionProperty.PropertyType).GridFieldName) > -1) dt.Columns.RemoveAt(dt.Columns.IndexOf(((BaseOperationClass.TBaseOperation.FieldInfo)commissionProperty.PropertyType).GridFieldName));
                if (dt.Columns.IndexOf(((BaseOperationClass.TBaseOperation.FieldInfo)commissionProperty.PropertyDataType).GridFieldName) > -1) dt.Columns.RemoveAt(dt.Columns.IndexOf(((BaseOperationClass.TBaseOperation.FieldInfo)commissionProperty.PropertyDataType).GridFieldName));
                if (dt.Columns.IndexOf(((BaseOperationClass.TBaseOperation.FieldInfo)commissionProperty.PlaceId).GridFieldName) > -1) dt.Columns.RemoveAt(dt.Columns.IndexOf(((BaseOperationClass.TBaseOperation.FieldInfo)commissionProperty.PlaceId).GridFieldName));
                // IsSelected is removed last, after the loop above has used it to pick rows.
                if (dt.Columns.IndexOf("IsSelected") > 0) dt.Columns.RemoveAt(dt.Columns.IndexOf("IsSelected"));
            }

            return dt;
        }

        /// <summary>
        /// Looks up the commission by the CommissionCode of the first selected search row. A null
        /// result shows an error but does not stop the method. The method returns only when the
        /// table has no rows.
        /// </summary>
        private void OnCommissionSearchSelected(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
                return;

            BaseOperationClass.stf.StfCommission DinamicBaseOperation = new BaseOperationClass.stf.StfCommission(FData.MiddleLayer);
            var parameters = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            parameters.Filters.AddManualFilters("CommissionCode", e.SelectRow.Rows[0]["CommissionCode"],
                Types.FilterInfo.eOperationType.Equal);
            var _Pike = DinamicBaseOperation.MainShow(FData.SessionId, parameters, 1, 0, "", default(int?), _ShowVoucherPlaceInfo);
            if (_Pike == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("پارامترهای عوامل حقوق و دستمزد تعریف نشده است", null);
            }

            if (DinamicBaseOperation.MainTable.Rows.Count == 0)
                return;


            // Each search box below takes its key, code and description from the first returned
            // row. The description and code text boxes are filled the same way.
            this.maskRecruitmentDate.Text = DinamicBaseOperation.MainTable.Rows[0][DinamicBaseOperation.RecruitmentDate.GridFieldName].ToStringDBNULL();

            this.searchPlace.KeyValue = DinamicBaseOperation.MainTable.Rows[0]["StaffID"];
            this.searchPlace.Desc1Value = DinamicBaseOperation.MainTable.Rows[0]["StaffCode"].ToString();
            this.searchPlace.Desc2Value = DinamicBaseOperation.MainTable.Rows[0]["StaffName"].ToString();

            this.searchBudgetItem.KeyValue = DinamicBaseOperation.MainTable.Rows[0]["AuthorityTypeID"];
            this.searchBudgetItem.Desc1Value = DinamicBaseOperation.MainTable.Rows[0]["AuthorityTypeCode"].ToString();
            this.searchBudgetItem.Desc2Value = DinamicBaseOperation.MainTable.Rows[0]["AuthorityTypeDesc"].ToString();

            this.searchUnit.KeyValue = DinamicBaseOperation.MainTable.Rows[0]["OfficeJobID"];
            this.searchUnit.Desc1Value = DinamicBaseOperation.MainTable.Rows[0]["OfficeJobCode"].ToString();
            this.searchUnit.Desc2Value = DinamicBaseOperation.MainTable.Rows[0]["OfficeJobDesc"].ToString();

            this.searchProject.KeyValue = DinamicBaseOperation.MainTable.Rows[0]["JobID"];
            this.searchProject.Desc1Value = DinamicBaseOperation.MainTable.Rows[0]["JobCode"].ToString();
            this.searchProject.Desc2Value = DinamicBaseOperation.MainTable.Rows[0]["JobDesc"].ToString();

            this.searchCostCenter.KeyValue = DinamicBaseOperation.MainTable.Rows[0][this.commission.CostCenterId.GridFieldName];
            this.searchCostCenter.Desc1Value = DinamicBaseOperation.MainTable.Rows[0][this.commission.CostCenterCode.GridFieldName].ToString();
            this.searchCostCenter.Desc2Value = DinamicBaseOperation.MainTable.Rows[0][this.commission.CostCenterDesc.GridFieldName].ToString();

            this.searchPersonnel.KeyValue = DinamicBaseOperation.MainTable.Rows[0]["PvrgrpId"];
            this.searchPersonnel.Desc1Value = DinamicBaseOperation.MainTable.Rows[0]["PvrgrpCode"].ToString();
            this.searchPersonnel.Desc2Value = DinamicBaseOperation.MainTable.Rows[0]["PvrgrpTitle"].ToString();

            this.searchStaff.KeyValue = DinamicBaseOperation.MainTable.Rows[0]["OstanID"];
            this.searchStaff.Desc1Value = DinamicBaseOperation.MainTable.Rows[0]["OstanCode"].ToString();
            this.searchStaff.Desc2Value = DinamicBaseOperation.MainTable.Rows[0]["OstanTitle"].ToString();

            this.searchPost.KeyValue = DinamicBaseOperation.MainTable.Rows[0]["CityId"];
            this.searchPost.Desc1Value = DinamicBaseOperation.MainTable.Rows[0]["CityCode"].ToString();
            this.searchPost.Desc2Value = DinamicBaseOperation.MainTable.Rows[0]["CityTitle"].ToString();

            this.searchCompany.KeyValue = DinamicBaseOperation.MainTable.Rows[0]["UnitID"];
            this.searchCompany.Desc1Value = DinamicBaseOperation.MainTable.Rows[0]["UnitCode"].ToString();
            this.searchCompany.Desc2Value = DinamicBaseOperation.MainTable.Rows[0]["UnitTitle"].ToString();

            this.editDescription.Text = DinamicBaseOperation.MainTable.Rows[0]["CommissionDesc"].ToString();
            this.editCode.Text = DinamicBaseOperation.MainTable.Rows[0]["CommissionCode"].ToString();

            // Loads the properties of the found commission by its CommissionID. Each loaded row is
            // then marked Added, so it is saved as new data for the commission on this form.
            LoadCommissionProperties(DinamicBaseOperation.MainTable.Rows[0][DinamicBaseOperation.CommissionID.GridFieldName].ToInt(0));

            foreach (DataRow row in commissionProperty.MainTable.Rows)
            {
                row.SetAdded();
            }
        }

        private void OnSearchSelectionIgnored(object sender, SearchFormOutputData e)
        {
        }

        private void HandleTafsiliSelection(int? TafsiliTypeId, int? FieldId)
        {
        }

        /// <summary>
        /// After a successful base cancel, re-enables the second tab page and returns the form to
        /// browse mode.
        /// </summary>
        protected override bool DoCancel()
        {
            if (base.DoCancel())
            {
                tabs.TabPages[1].Enabled = true;
                this.SetBrowseMode(true);
                return true;
            }

            return false;
        }

        private void OnSearchRowCounted(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
                return;
        }

        /// <summary>
        /// Premium type multi-select is turned on only when the form is in new mode.
        /// </summary>
        private void UpdateMultiSelect(object sender)
        {
            if (FFormStat == TFormStat.fsNew)
            {
                searchPremiumType.MultiSelect = true;
            }
            else
            {
                searchPremiumType.MultiSelect = false;
            }
        }

        /// <summary>
        /// Deletes the selected premium rows and sets both change flags, so the deletion counts as
        /// an unsaved change.
        /// </summary>
        private void OnPremiumDeleteClick(object sender, System.EventArgs e)
        {
            gridPremium.stringGrid.SelectDelete();
            IsChangedFieldValue = true;
            isChangedPremium = true;
        }

        private void OnPremiumAddClick(object sender, System.EventArgs e)
        {
            gridPremium.AddNewRow();
        }

        /// <summary>
        /// The main tab page is returned as the parent control for defaults, multi-save and event
        /// assignment, so those three overrides share one container.
        /// </summary>
        protected override System.Windows.Forms.Control GetDefaultParentControl()
        {
            return this.tabPageMain;
        }

        protected override System.Windows.Forms.Control GetMultiSaveParentControl()
        {
            return this.tabPageMain;
        }

        protected override System.Windows.Forms.Control GetPanelForAssignEventToControls()
        {
            return tabPageMain;
        }

        /// <summary>
        /// Each staff-mode handler acts only when its own button is checked, so a call while the
        /// button is unchecked does nothing. Buttons 0, 1 and 2 set _StaffMode to the matching
        /// number and reload the main grid.
        /// </summary>
        private void OnRadioStaffMode0Changed(object sender, System.EventArgs e)
        {
            if (radioStaffMode0.Checked)
            {
                _StaffMode = 0;
                ReloadMainGrid();
            }
        }

        private void OnRadioStaffMode1Changed(object sender, System.EventArgs e)
        {
            if (radioStaffMode1.Checked)
            {
                _StaffMode = 1;
                ReloadMainGrid();
            }
        }

        private void OnRadioStaffMode2Changed(object sender, System.EventArgs e)
        {
            if (radioStaffMode2.Checked)
            {
                _StaffMode = 2;
                ReloadMainGrid();
            }
        }

        /// <summary>
        /// Stores the second column of the first selected row in the commission type box's Tag. An
        /// empty selection leaves the Tag unchanged.
        /// </summary>
        private void OnOwnerSearchSelected(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
                return;

            commissionTypeBox.Tag = e.SelectRow.Rows[0][1];
        }
    }
}
