/*
 * Runs a Windows Forms editor for commission records. Its code, description, recruitment date,
 * staff and cost center fields are bound to controls, and a main grid lists the records, with
 * detail grids for properties, premiums and last paid information. When the main grid's current
 * row changes, MainGrid_CurrentRowChanged reloads the detail grids and enables or disables
 * searchStaff and searchPost from two property rows. DoInsert and DoUpdate both save through
 * SaveCommission, which chooses an insert, an update or a premium-only group insert from
 * IsChangedFieldValue, FFormStat and isChangedPremium. ReloadMainGrid detaches the row-changed
 * handler while it refills the grid, then calls the handler once itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;


using Types;

using Janus.Windows.GridEX;

using BaseF2;

using CustomControls;
using BaseOperationClass.stf;


namespace StfF
{
    public partial class frmCommission : frmBasicSimple
    {
        /// <summary>
        /// commission is the form's main operation object. lastPremium fills gridInfo and lastInfo
        /// fills gridInfo2. commissionLoan is not created in the constructor, so its block in
        /// MainGrid_CurrentRowChanged is skipped while it is null.
        /// </summary>
        private StfCommission commission, lastPremium, lastInfo, commissionLoan;
        private StfCommissionProperty commissionProperty;
        private StfCommissionPremium commissionPremium;
        private StfPremium premium;
        /// <summary>
        /// _ShowMode makes DoInsert, DoUpdate and DoDelete report failure, and keeps searchStaff
        /// and searchPost disabled. isChangedPremium decides whether the premium table is sent on
        /// save, and is reset after a successful insert or premium-only save.
        /// </summary>
        private bool _ShowMode, isChangedPremium;
        /// <summary>
        /// _CommissionMode is 0 when radioDefaultMode is checked, 1 when radioCommissionMode is
        /// checked, and 2 otherwise. It is passed to MainShow together with _StaffMode.
        /// </summary>
        private int _CommissionMode, _StaffMode;

        public frmCommission(DataApp.TData AData)
            : base(AData)
        {
            InitializeComponent();
            // Every operation object is built on the same FData.MiddleLayer. The AddRealation
            // calls pair each commission field with its control, and ResumeBinding runs only after
            // all of them are added.
            commission = new StfCommission(FData.MiddleLayer);
            lastPremium = new StfCommission(FData.MiddleLayer);
            lastInfo = new StfCommission(FData.MiddleLayer);
            commissionProperty = new StfCommissionProperty(FData.MiddleLayer);
            commissionPremium = new StfCommissionPremium(FData.MiddleLayer);
            premium = new StfPremium(FData.MiddleLayer);
            FOperationClass = commission;
            commission.AddRealation(commission.CommissionCode, editCode);
            commission.AddRealation(commission.CommissionDesc, editDescription);
            commission.AddRealation(commission.RecruitmentDate, maskRecruitmentDate);
            commission.AddRealation(commission.StaffID, searchPremiumType);
            commission.AddRealation(commission.CostCenterId, searchCostCenter);
            commission.ResumeBinding();
        }

        /// <summary>
        /// دسته حقوق و دستمزد تغيير کرد
        /// </summary>
        private void OnGridValueChanged(object sender, ChangedAnyValueEventArgs e)
        {
            // تغيير فيلد
            IsChangedFieldValue = true;
            /*
             * اختيار براي واريز و عدم واريز
             * */
            if (e.Column != null && e.Column.Index == 6)
            {
                // Only a change in column 6 enables save and reaches the checks below. For a row
                // whose SalaryElementPropertyId is 10001005, a new value of "1" disables and
                // clears searchStaff. For 10001006 the same happens to searchPost. Any other value
                // re-enables the control unless the form is in show mode.
                btnBaseSave.Enabled = Janus.Windows.UI.InheritableBoolean.True;

                // The DBNull test comes first so that Convert.ToInt32 is never given DBNull, which
                // would throw.
                if (this.commissionGrid.stringGrid.CurrentRow.Cells[commissionProperty.SalaryElementPropertyId.GridFieldName].Value != DBNull.Value &&
                    Convert.ToInt32(this.commissionGrid.stringGrid.CurrentRow.Cells[commissionProperty.SalaryElementPropertyId.GridFieldName].Value) == 10001005)
                {
                    if (e.NewValue.ToString() == "1")
                    {
                        this.searchStaff.Enabled = false;
                        this.searchStaff.KeyValue = null;
                    }
                    else
                    {
                        this.searchStaff.Enabled = !this._ShowMode;
                    }
                }

                if (this.commissionGrid.stringGrid.CurrentRow.Cells[commissionProperty.SalaryElementPropertyId.GridFieldName].Value != DBNull.Value &&
                    Convert.ToInt32(this.commissionGrid.stringGrid.CurrentRow.Cells[commissionProperty.SalaryElementPropertyId.GridFieldName].Value) == 10001006)
                {
                    if (e.NewValue.ToString() == "1")
                    {
                        this.searchPost.Enabled = false;
                        this.searchPost.KeyValue = null;
                    }
                    else
                    {
                        this.searchPost.Enabled = !this._ShowMode;
                    }
                }
            }
        }

        private void OnSearchRowSelected(object Sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount > 0)
            {
                // Only the first selected row is used. The unit columns are named through
                // StringLookup, the project columns by literal names.
                searchUnit.KeyValue = e.SelectRow.Rows[0][StringLookup.Lookup.GetString(120688)];
                searchUnit.Desc1Value = e.SelectRow.Rows[0][StringLookup.Lookup.GetString(120702)].ToString();
                searchUnit.Desc2Value = e.SelectRow.Rows[0][StringLookup.Lookup.GetString(120720)].ToString();

                searchProject.KeyValue = e.SelectRow.Rows[0]["BenefitRuleId"];
                searchProject.Desc1Value = e.SelectRow.Rows[0]["BenefitRuleDesc"].ToString();
                searchProject.Desc2Value = e.SelectRow.Rows[0]["LoanTypeDesc"].ToString();                

                // editCode is overwritten only when ReplacementStaffId converts to a positive
                // number; 0 is the fallback, so an empty value leaves the code alone.
                if (e.SelectRow.Rows[0]["ReplacementStaffId"].ToInt(0) > 0)
                    this.editCode.Text = e.SelectRow.Rows[0]["ReplacementPersonelNo"].ToString();

            }
        }

        private void OnCommissionModeChecked(object sender, EventArgs e)
        {
            // The guard makes the grid reload only for the radio being turned on, not for one
            // being turned off.
            if (this.radioCommissionMode.Checked)
            {
                this._CommissionMode = 1;
                this.ReloadMainGrid();                
            }
        }

        private void OnDefaultModeChecked(object sender, EventArgs e)
        {
            if (this.radioDefaultMode.Checked)
            {
                this._CommissionMode = 0;
                this.ReloadMainGrid();
            }
        }

        /// <summary>
        /// تابع بروزرساني گريد اصلي
        /// </summary>
        private void ReloadMainGrid()
        {
            string Error = "";

            // The mode is recomputed from the radios whoever calls, so when neither radio is
            // checked it becomes 2.
            this._CommissionMode =  (this.radioDefaultMode.Checked == true) ? 0 : 
                                    ((this.radioCommissionMode.Checked == true) ? 1 : 2);

            // The handler is detached so that rows changing during MainShow and SetDataGrid1 do
            // not reload the detail grids on every step. Error is filled by reference but not
            // checked afterwards.
            this.MainGrid.CurrentRowChanged -= new CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);

            this.commission.MainShow(FData.SessionId, null, this._CommissionMode, this._StaffMode, "", null, this._ShowVoucherPlaceInfo);
            this.commission.SetDataGrid1(this.MainGrid, this._arrInfoColumnValue, ref Error, null);

            // After reattaching, the handler is called once by hand with the new current row, so
            // the detail grids match the refreshed columns.
            this.MainGrid.CurrentRowChanged += new CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);

            /*
             * در اين حالت پس از بروزسانی کالمن ها دوباره مقدار دهی های مربوطه صورت بگيرد
             * */
            this.MainGrid_CurrentRowChanged(this.MainGrid.GetCurrentRow(false));
        }        

        /// <summary>
        /// بارگذاري جدول بر اساس جستجو
        /// </summary>
        private void OnCommissionSearchSelected2(object Sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount > 0)
            {
                // The description is taken from searchCounterparty's Desc1Value, not from the
                // selected row e.
                this.txtCommissionDesc.Text = this.searchCounterparty.Desc1Value;
            }
        }

        /// <summary>
        /// شرايط نمايش فرم ها
        /// </summary>
        private void OnDetailTabChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e)
        {
            // On the BaseKind tab, for a record that is not new, editNote becomes the sum of
            // editApprovedTotal, editRemark and editPendingTotal, with empty text counted as 0.
            // For example "100", "" and "25.5" give "125.5". Non-numeric text makes
            // Convert.ToDecimal throw.
            if (e.Page.Name == "BaseKind" && FFormStat != TFormStat.fsNew)
            {
                // IsChangedFieldValue is saved and restored so that writing editNote from code
                // does not mark the record as changed.
                var IsMustChanged = IsChangedFieldValue;

                this.editNote.Text = (Convert.ToDecimal(this.editApprovedTotal.Text == "" ? "0" : this.editApprovedTotal.Text) +
                                        Convert.ToDecimal(this.editRemark.Text == "" ? "0" : this.editRemark.Text) +
                                        Convert.ToDecimal(this.editPendingTotal.Text == "" ? "0" : this.editPendingTotal.Text)).ToString();

                IsChangedFieldValue = IsMustChanged;
            }

            /*
             * بارگذاری درصد حق سرپرستی و حق الزحمه اخرین حقوق پرداخت شده شخص
             * */
            if (this.tabs.SelectedIndex == 2)
            {
                string Error = "";

                // On the third tab a new record queries with ids of 0. An existing record uses the
                // bound CommissionID and StaffID.
                this.lastPremium.ShowCommission_LastPremium(this.FData.SessionId,
                                                        this.FFormStat != TFormStat.fsNew ? commission.CommissionID.Value.ToInt(0) : 0,
                                                        this.FFormStat != TFormStat.fsNew ? commission.StaffID.Value.ToInt(0) : 0);
                this.lastPremium.SetDataGrid1(this.gridInfo, this._arrInfoColumnValue, ref Error);


                this.lastInfo.ShowCommission_LastInfo(this.FData.SessionId,
                                                        this.FFormStat != TFormStat.fsNew ? commission.CommissionID.Value.ToInt(0) : 0,
                                                        this.FFormStat != TFormStat.fsNew ? commission.StaffID.Value.ToInt(0) : 0);
                this.lastInfo.SetDataGrid1(this.gridInfo2, this._arrInfoColumnValue, ref Error);
            }
        }

        /// <summary>
        /// حق بيمه جمعي
        /// </summary>
        private void OnPremiumSearchSelected(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount > 0)
            {
                // IsDaily on the premium grid's current row becomes true only when the selected
                // row's IsDaily is non-empty and converts to true. DBNull gives an empty string,
                // so Convert.ToBoolean is never called on it.
                this.gridPremium.stringGrid.CurrentRow.Cells[this.commissionPremium.IsDaily.GridFieldName].Value = (e.SelectRow.Rows[0][this.commissionPremium.IsDaily.GridFieldName].ToString() == "" ||
                                                                                                Convert.ToBoolean(e.SelectRow.Rows[0][this.commissionPremium.IsDaily.GridFieldName]) == false ? 0 : 1) == 1;
                 
                /*
                * بروز رسانی مبالغ حقوق و دستمزد و مزایا
                * */
                BaseOperationClass.TBaseOperation premiumOperation = new BaseOperationClass.stf.StfCommissionPremium(FData.MiddleLayer);
                premiumOperation.MainShow(FData.SessionId, null, _ShowBaseInfoPlaceInfo);

                // Totals are recalculated after the IsDaily cell changes.
                this.CalculateTotals();
            }
        }

        /// <summary>
        /// ذخيره سازي اطلاعات 
        /// در صورت  عدم ذخيره در و پايگاه داده بر اساس وضعيتي که پس از ذخيره در درييافت ساختار نهايي را بازگردانيده
        /// در صفحه نمايش داده مي شود
        /// در صورت ذخيره در پايگاه داده اطلاعات برروي صفحه اصلاح و ذخيره مي شود
        /// </summary>
        protected override bool DoUpdate(long SessionId)
        {
            // Update succeeds only outside show mode and when SaveCommission returns a non-zero
            // value; only then is the second tab enabled.
            if (this._ShowMode == true) return false;

            if (this.SaveCommission(null) == 0)
                return false;

            this.tabs.TabPages[1].Enabled = true;
            return true;
        }

        /// <summary>
        /// ذخيره سازي اطلاعات 
        /// در صورت  عدم ذخيره در و پايگاه داده بر اساس وضعيتي که پس از ذخيره در درييافت ساختار نهايي را بازگردانيده
        /// در صفحه نمايش داده مي شود
        /// در صورت ذخيره در پايگاه داده اطلاعات برروي صفحه درج و ذخيره مي شود
        /// </summary>
        protected override int DoInsert(long SessionId)
        {
            if (this._ShowMode == true) return 0;

            List<object> ListStaff = new List<object>();

            // Without a multi-selection, the single KeyValue of searchPremiumType is sent, even if
            // it is null. Otherwise the StaffId of each selected row is sent.
            if (this.searchPremiumType.GetSelectRows() == null)
            {
                ListStaff.Add(this.searchPremiumType.KeyValue);
            }
            else
            {
                foreach (DataRow Row in this.searchPremiumType.GetSelectRows().Rows)
                {
                    ListStaff.Add(Row["StaffId"]);
                }
            }

            return this.SaveCommission(ListStaff);
        }

        /// <summary>
        /// حذف اطلاعات جاري
        /// </summary>
        protected override bool DoDelete(long SessionId, bool IsTemp)
        {
            if (this._ShowMode == true) return false;

            var CurrentRow = this.MainGrid.GetCurrentRow(false);

            // MainDelete receives two ints: the current row's CommissionID, or 0 when there is no
            // row, and commissionTypeBox.Tag as a short. A null Tag converts to 0.
            return this.commission.MainDelete(SessionId, new int[2] {
                (CurrentRow != null) ?  Convert.ToInt32(CurrentRow[commission.CommissionID.GridFieldName]) : 0,
                Convert.ToInt16(this.commissionTypeBox.Tag)});
        }


        /// <summary>
        /// کنترل اطلاعات ورودي- در صورت  هدم رعايت
        /// امکان ذخيره سازي وجود ندارد
        /// نحوه اجراء
        /// - بررسي کليد اصلي بايد مقدار داشته باشد
        /// - مقدار دريافت شده پيغام مربوطه از مديرت علمکرد بيمه کارگاه ثبت بازگردانده مي شود
        /// </summary>
        private int SaveCommission(List<object> ListStafId)
        {

            // An empty maskSecondDate blocks every kind of save. SaveCommission returns 0 on
            // failure, MainInsert's result for a new record, and 1 for an update, a premium-only
            // save, or when nothing changed.
            if (this.maskSecondDate.Text == "")
            {
                FData.MiddleLayer.MessageCenter.ShowError(
                    "تهیه فیش حقوقی بر اساس پرسنل انتخاب شده بدون انتخاب ماه انجام نمی شود!", DateTime.Now, 0,
                    StringLookup.Lookup.GetString(121016), false);
                return 0;
            }

            if (this.tabs.SelectedTab == this.tabPageOther)
            {
                try
                {
                    // Exceptions from Focus are swallowed so that saving goes on.
                    this.editRemark.Focus();
                }
                catch
                {
                }
            }

            // The current main row is read before MoveCurrentPropertyRow runs. The update further
            // down uses this captured row.
            DataRow CurrentRow = this.MainGrid.GetCurrentRow(false);
            this.MoveCurrentPropertyRow();

            int Result = 0;

            // Changed fields lead to an insert when the form is new and an update when it is in
            // edit. Any other form state returns 0. Unchanged fields save only the premiums, and
            // only if they changed.
            if (this.IsChangedFieldValue == true)
            {
                if (this.FFormStat == TFormStat.fsNew)
                {
                    //اجرای مرجع قانونی فيش حقوق و دستمزد
                    this.commission.VoucherStatId.Value = 1;

                    // Both export tables are built and disposed with using, but the premium table
                    // is passed only when isChangedPremium is true. A Result of 0 or less leaves
                    // these blocks and reaches the edit check below.
                    using (DataTable SelectStaff = BuildPremiumExportTable())
                    {
                        using (DataTable DtOut = BuildPropertyExportTable())
                        {
                            Result = this.commission.MainInsert(this.FData.SessionId,
                                                                (this.isChangedPremium == true ? SelectStaff : null),
                                                                DtOut,
                                                                this.isChangedPremium == true, ListStafId,
                                                                Convert.ToInt16(this.commissionTypeBox.Tag));

                            if (Result > 0)
                            {
                                this.SetBrowseMode(true);
                                this.isChangedPremium = false;

                                this.tabs.TabPages[1].Enabled = true;

                                return Result;
                            }
                        }
                    }

                }

                if (this.FFormStat == TFormStat.fsEdit)
                {
                    // In edit mode the premium table is built only when premiums changed. The
                    // property table is always built and sent.
                    DataTable SelectStaff = (this.isChangedPremium == true ? BuildPremiumExportTable() : null);

                    DataTable DtOut = BuildPropertyExportTable();

                    // MainUpdate gets the captured row's CommissionID, or 0 when there was no row,
                    // followed by the type tag as the second item.
                    if (this.commission.MainUpdate(this.FData.SessionId,
                                                    SelectStaff,
                                                    DtOut,
                                                    this.isChangedPremium == true, new List<int>(){

                                                   (CurrentRow != null) ? Convert.ToInt32(CurrentRow[commission.CommissionID.GridFieldName]) : 0,
                                                    Convert.ToInt16(this.commissionTypeBox.Tag)}) == true)
                    {
                        /*
                         * بارگذاری مجدد اطلاعات حقوق و دستمزد
                         * */
                        this.commissionProperty.GetCommissionProperty(this.FData.SessionId, Convert.ToInt32(this.commission.CommissionID.Value), this._ShowBaseInfoPlaceInfo);
                        // After an update, the property grid and then the premium grid are
                        // refilled from the stored data, as LoadCommissionProperties and
                        // ReloadPremiumGrid do.
                        this.commissionGrid.stringGrid.DataSource = this.commissionProperty.MainTable;
                        /*
                        * بارگذاری مجدد اطلاعات سایر مزایا
                        * */
                        this.ReloadPremiumGrid();                        

                        this.SetBrowseMode(true);
                        this.tabs.TabPages[1].Enabled = true;

                        return 1;
                    }
                    return 0;
                }

                return 0;
            }
            else
            {
                if (this.isChangedPremium == true)
                {
                    // The premium-only save takes CommissionID from the main grid's current row at
                    // this moment, not from the row captured above.
                    if (this.commissionPremium.MainInsertGroup(null, this.FData.SessionId,
                        Convert.ToInt32(this.MainGrid.GetCurrentRow(false)[this.commission.CommissionID.GridFieldName]),
                                                        BuildPremiumExportTable()))
                    {
                        this.SetBrowseMode(true);
                        this.isChangedPremium = false;

                        this.ReloadPremiumGrid();
                        this.tabs.TabPages[1].Enabled = true;
                        return 1;
                    }
                    return 0;
                }

                // Nothing changed counts as success, so DoUpdate returns true without calling the
                // operation object.
                return 1;
            }
        }


        /// <summary>
        /// ایجاد فیلتر های حق بیمه
        /// </summary>
        private void InitPremiumSearch(object sender)
        {
            List<object> IdList;
            DataTable DTInputData;

            int i, j;

            IdList = new List<object>();

            // Every PremiumId already present in the premium grid is collected, and empty cells
            // are skipped.
            foreach (GridEXRow Row in this.gridPremium.stringGrid.GetRows())
            {
                if (Row.Cells[this.commissionPremium.PremiumId.GridFieldName].Value.ToString() != "")
                {
                    IdList.Add(Row.Cells[this.commissionPremium.PremiumId.GridFieldName].Value);
                }
            }

            DTInputData = this.premium.MainShow(this.FData.SessionId, 0, 0, null, this._ShowBaseInfoPlaceInfo);

            // Each premium already used is removed from the full list, so the search offers only
            // the rest. For example, grid ids 3 and 7 against a list of 1, 3, 5 and 7 leave 1 and
            // 5. The break after RemoveAt removes one match per id and keeps j valid.
            for (i = 0; i < IdList.Count; i++)
            {
                for (j = 0; j < DTInputData.Rows.Count; j++)
                {
                    if (DTInputData.Rows[j][this.commissionPremium.PremiumId.GridFieldName].ToString() == IdList[i].ToString())
                    {
                        DTInputData.Rows.RemoveAt(j);
                        break;
                    }
                }

            }

            // The delegate returns the table filtered at this call. It changes again only when
            // InitPremiumSearch runs again.
            this.searchPremium.MethodGetData = delegate { return DTInputData; };
            this.searchPremium.SetDataGrid = this.premium.SetDataGrid1;
            this.searchPremium.KeyFieldName = this.premium.KeyFieldName;
            this.searchPremium.Desc1FieldName = this.premium.PremiumDesc.GridFieldName;

        }

        /// <summary>
        /// نمايش اطلاعات در صورت تغيير رديف
        /// </summary>
        private void MainGrid_CurrentRowChanged(DataRow r)
        {
            string Error = "";

            // The last-premium grids are refreshed only on the third tab. Their ids come from the
            // commission's bound fields, not from r.
            if (this.tabs.SelectedIndex == 2)
            {
                this.lastPremium.ShowCommission_LastPremium(this.FData.SessionId,
                                                        this.commission.CommissionID.Value.ToInt(0),
                                                        this.commission.StaffID.Value.ToInt(0));
                this.lastPremium.SetDataGrid1(this.gridInfo, this._arrInfoColumnValue, ref Error);


                this.lastInfo.ShowCommission_LastInfo(this.FData.SessionId,
                                                        this.commission.CommissionID.Value.ToInt(0),
                                                        this.commission.StaffID.Value.ToInt(0));
                this.lastInfo.SetDataGrid1(this.gridInfo2, this._arrInfoColumnValue, ref Error);
            }


            /*
             * بارگذاری اطلاعات وام استراحت لمحه ای
             * */
            if (this.commissionLoan != null)
            {
                // Skipped while commissionLoan is null.
                this.commissionLoan.ShowCommissionInfo(this.FData.SessionId, this.commission.CommissionID.Value.ToInt(0));
                this.commissionLoan.SetDataGrid1(this.gridOtherView, null, ref Error);
            }


            /*
             * بارگذاری اطلاعات حقوق و دستمزد
             * به محض تغییر رکورد در گرید
             * */
            if (this.commissionPremium != null)
            {
                // The premium grid is reloaded before the property grid. The loop below reads the
                // property table that LoadCommissionProperties has just filled.
                this.ReloadPremiumGrid();
                this.LoadCommissionProperties(Convert.ToInt32(this.commission.CommissionID.Value));


                bool IsBon = false;
                bool IsFee = false;

                foreach (DataRow Row in this.commissionProperty.MainTable.Rows)
                {
                    // This applies the same 10001005 and 10001006 rules as OnGridValueChanged when
                    // a record is loaded. Only a stored Value of "1" counts as set.
                    if (Convert.ToInt32(Row[this.commissionProperty.SalaryElementPropertyId.GridFieldName]) == 10001005)
                    {
                        // DBNull gives an empty string, so it never counts as set.
                        if (Row[this.commissionProperty.Value.GridFieldName].ToString() == "1")
                        {
                            IsBon = true;
                        }
                    }

                    if (Convert.ToInt32(Row[this.commissionProperty.SalaryElementPropertyId.GridFieldName]) == 10001006)
                    {
                        if (Row[this.commissionProperty.Value.GridFieldName].ToString() == "1")
                        {
                            IsFee = true;
                        }
                    }
                }

                // Unlike OnGridValueChanged, disabling here leaves the search control's KeyValue
                // as it is.
                if (IsBon == true)
                {
                    this.searchStaff.Enabled = false;
                }
                else
                {
                    this.searchStaff.Enabled = !this._ShowMode;
                }


                if (IsFee == true)
                {
                    this.searchPost.Enabled = false;
                }
                else
                {
                    this.searchPost.Enabled = !this._ShowMode;
                }

            }

            /*
             * بارگذاری ویرایش ایجاد درخواست حقوق و دستمزد
             * */
            if (this.FFormStat != TFormStat.fsNew)
            {
                // These fields are set only when the record is not new. A null r leaves Tag
                // unchanged but clears the staff key and editRemark.
                if (r != null)
                    this.commissionTypeBox.Tag = r[this.commission.StaffElementId.GridFieldName];

                this.searchPremiumType.KeyValue = r == null ? null : Convert.ToString(r[this.commission.StaffID.GridFieldName]);

                this.editRemark.Text = r == null ? "" : Convert.ToString(r[this.commission.SumPremium.GridFieldName]);
            }
        }

        /// <summary>
        /// بارگذاری گرید حقوق و مزایای شخص مورد نظر
        /// </summary>
        /// <param name="CommissionID">کد حقوق و دستمزد</param>
        private void LoadCommissionProperties(int CommissionID)
        {
            // These are the same two steps SaveCommission uses after an update: fetch the
            // properties, then bind MainTable to the grid.
            this.commissionProperty.GetCommissionProperty(this.FData.SessionId, CommissionID, this._ShowBaseInfoPlaceInfo);
            this.commissionGrid.stringGrid.DataSource = this.commissionProperty.MainTable;

        }

        /// <summary>
        /// تابع تنظیمات گرید افزودن فیلترها
        /// </summary>
        private void ConfigurePremiumGrid()
        {
            //ستونهاي اضافی که در نحوه محاسبه مشخص کننده ي جدول مقدار گيري و جدول به جدول شدن ميريزد

            //ستون کد مزیت حقوق و دستمزد
            ColumnInfo Obj2 = new ColumnInfo(this.commissionPremium.CommissionPremiumId.FieldName,
                                            this.commissionPremium.CommissionPremiumId.Caption,
                                            this.commissionPremium.CommissionPremiumId.Width);
            // The id column is hidden and numeric. It keeps the record key on each premium grid
            // row.
            Obj2.Visable = false;
            Obj2.ShowField = this.commissionPremium.CommissionPremiumId.GridFieldName;
            Obj2.ColumnType = ColumnInfo.eColumnType.NumericBox;
            this.gridPremium.stringGrid.ColInfo.Add(Obj2);

            //کد حق الزحمه
            Obj2 = new ColumnInfo(this.commissionPremium.PremiumId.FieldName,
                                    this.commissionPremium.PremiumId.Caption,
                                    this.commissionPremium.PremiumId.Width);
            Obj2.Visable = false;
            // ShowField is taken from premium.PremiumID, while the column itself comes from
            // commissionPremium.PremiumId.
            Obj2.ShowField = this.premium.PremiumID.GridFieldName;
            Obj2.ColumnType = ColumnInfo.eColumnType.NumericBox;
            this.gridPremium.stringGrid.ColInfo.Add(Obj2);


            //عنوان حق الزحمه
            Obj2 = new ColumnInfo(this.commissionPremium.PremiumDesc.GridFieldName,
                                    this.commissionPremium.PremiumDesc.Caption,
                                    250);
            // The description column opens searchPremium, whose filtered data InitPremiumSearch
            // prepares. PremiumId is listed as its related column.
            Obj2.ColumnType = ColumnInfo.eColumnType.SearchBox;
            Obj2.SearchBox = searchPremium;
            Obj2.RelatedColumn.AddRange(new string[] { this.commissionPremium.PremiumId.GridFieldName });
            this.gridPremium.stringGrid.ColInfo.Add(Obj2);

            //ستون مبلغ حق الزحمه
            Obj2 = new ColumnInfo(this.commissionPremium.PremiumAmount.FieldName,
                    "مبلغ",
                    100);
            Obj2.ColumnType = ColumnInfo.eColumnType.NumericBox;
            // The amount column is numeric and shown as currency.
            Obj2.IsCurrency = true;

            this.gridPremium.stringGrid.ColInfo.Add(Obj2);


            // The hidden yes/no IsDaily column is the cell that OnPremiumSearchSelected writes.
            Obj2 = new ColumnInfo(this.commissionPremium.IsDaily.GridFieldName,"", 10);
            Obj2.Visable = false;
            Obj2.ColumnType = ColumnInfo.eColumnType.YesNoBox;
            this.gridPremium.stringGrid.ColInfo.Add(Obj2);

            //نمایش ستون ها
            this.gridPremium.stringGrid.ShowColumn(StringGrid.eShowColumnType.HaveAll);
        }

        /// <summary>
        /// تابع بارگذاری گرید حق بیمه جمعی
        /// </summary>
        private void ReloadPremiumGrid()
        {
            BaseOperationClass.TBaseOperation.TMethodInfo InPut = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);


            // Only premiums whose CommissionId equals the current commission's id are loaded.
            InPut.Filters.AddManualFilters("CommissionId",commission.CommissionID.Value, Types.FilterInfo.eOperationType.Equal);


            this.commissionPremium.MainShow(this.FData.SessionId, 0, 0, 0, "", InPut);

            this.gridPremium.stringGrid.DataSource = this.commissionPremium.MainTable;

            // An empty result gets one blank row so that entry can start at once.
            if (this.commissionPremium.MainTable.Rows.Count == 0)
            {
                this.gridPremium.AddNewRow();
            }
            
            /*
            * بروز رسانی مبالغ حقوق و دستمزد و مزایا
            * */
            this.CalculateTotals();
        }

        /// <summary>The deposit choices of a property row: 0 no deposit, 1 deposit.</summary>
        private string[] GetDepositItems()
        {
            // The combo in ConfigurePropertyGrid uses these values. "1" is the value that the
            // enabling rules for searchStaff and searchPost test.
            return new[] { "0", "1" };
        }

        /// <summary>
        /// تابع تنظيمات گريد GROUP حقوق و دستمزد
        /// </summary>
        private void ConfigurePropertyGrid()
        {
            //ستونهاي اضافی که در نحوه محاسبه مشخص کننده ي جدول مقدار گيري و جدول به جدول شدن ميريزد

            //ستون کد مزیت حقوق و دستمزد
            ColumnInfo Obj2 = new ColumnInfo(this.commissionProperty.SalaryElementPropertyId.FieldName,
                                            this.commissionProperty.SalaryElementPropertyId.Caption,
                                            this.commissionProperty.SalaryElementPropertyId.Width);
            // The SalaryElementPropertyId column is hidden and read-only. OnGridValueChanged and
            // MainGrid_CurrentRowChanged read it for the 10001005 and 10001006 checks.
            Obj2.ReadOnly = true;
            Obj2.Visable = false;
            Obj2.ColumnType = ColumnInfo.eColumnType.NumericBox;
            this.commissionGrid.stringGrid.ColInfo.Add(Obj2);

            //عنوان مزیت حقوق و دستمزد
            Obj2 = new ColumnInfo(this.commissionProperty.PropertyDesc.FieldName,
                                    this.commissionProperty.PropertyDesc.Caption,
                                    this.commissionProperty.PropertyDesc.Width);
            Obj2.ReadOnly = true;
            Obj2.ColumnType = ColumnInfo.eColumnType.TextBox;
            this.commissionGrid.stringGrid.ColInfo.Add(Obj2);

            //ستون مقدار
            Obj2 = new ColumnInfo(this.commissionProperty.Value.GridFieldName, "مقدار", 40);
            Obj2.ColumnType = ColumnInfo.eColumnType.TextBox;
            Obj2.Visable = false;
            this.commissionGrid.stringGrid.ColInfo.Add(Obj2);

            //نوع فیلد
            Obj2 = new ColumnInfo(this.commissionProperty.PropertyDataType.GridFieldName, "نوع فیلد", 40);
            Obj2.ColumnType = ColumnInfo.eColumnType.TextBox;
            Obj2.Visable = false;
            this.commissionGrid.stringGrid.ColInfo.Add(Obj2);

            //ستون عنوان
            Obj2 = new ColumnInfo(this.commissionProperty.ValueDesc.FieldName, "واريز", 40);

            /*
             * مشخص کردن کمبو باکس برای واریز شود
             * */
            Obj2.ColumnType = ColumnInfo.eColumnType.ComboBox;
            // The deposit combo shows Value, keys on ValueId and saves the data key. It lists the
            // Value column as related.
            Obj2.ComboBox.SetDataSource<string[]>(this.GetDepositItems);
            Obj2.ComboBox.DisplayMember = "Value";
            Obj2.ComboBox.ValueMember = "ValueId";
            Obj2.ComboBox.SaveItem = CustomControls.ColumnInfo.ComboBoxClass.eSaveItem.DataKey;
            Obj2.RelatedColumn.Add("Value");
            this.commissionGrid.stringGrid.ColInfo.Add(Obj2);
            

            //نمایش ستون ها
            this.commissionGrid.stringGrid.ShowColumn(StringGrid.eShowColumnType.All);
        }
    }
}
