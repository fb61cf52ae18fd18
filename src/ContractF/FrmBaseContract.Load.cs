/*
 * Handles the load, detail-open and pre-save steps of a master-detail contract form built around
 * the _Main operation object. On load it links each _Main field to a control property through
 * AddRealation. When a detail opens, it pushes currency and voucher settings into
 * addSubElementSale, copies header amounts into text boxes and recomputes totals through GetSum.
 * Before each save, SetValues copies changed element rows and the sbMoshaver and sbNazer
 * selections into _Main, then the base save runs.
 */
namespace ContractF
{
    using BaseF2;
    using BaseOperationClass;
    using BaseOperationClass.Contract;
    using CustomControls;
    using DataApp;
    using Janus.Windows.GridEX;
    using Janus.Windows.GridEX.EditControls;
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using Types;

    public partial class FrmBaseContract : frmMasterDetail
    {
        /// <summary>
        /// Clears the three amount boxes first, so they stay empty when IsCalcMab is false or when
        /// an exception occurs. Errors are shown through ShowError under the "GetSum" caption
        /// rather than rethrown, and a null dt ends up there too.
        /// </summary>
        private void GetSum(DataTable dt, bool IsCalcMab)
        {
            this.txtBaseMab.Clear();
            this.txtEzafat.Clear();
            this.txtKosorat.Clear();
            try
            {
                if (IsCalcMab)
                {
                    // Deleted rows are filtered out because reading a field of a deleted DataRow
                    // throws. Summing nullable decimals skips nulls, so rows of 100, null and 50
                    // give 150, and an empty table gives 0.
                    decimal? nullable = (from r in dt.Rows.Cast<DataRow>()
                        where r.RowState != DataRowState.Deleted
                        select new { mab = r.Field<decimal?>("RowMab") }).ToList().Sum(a => a.mab);
                    this.txtEzafat.Text = this.addSubElementSale.AddValue.ToString();
                    this.txtKosorat.Text = this.addSubElementSale.SubValue.ToString();
                    this.txtBaseMab.Text = nullable.ToString();
                    // An empty txtReferMab counts as zero: a base of 150 with a refer amount of 20
                    // gives a total of 170. Only the base and refer amounts enter this total; the
                    // add and sub values are displayed alongside it.
                    this.txtTotalMab.Value = Convert.ToString((Convert.ToDecimal(this.txtBaseMab.Value) + ((this.txtReferMab.Text == "") ? ((decimal) 0) : Convert.ToDecimal(this.txtReferMab.Value))));
                }
            }
            catch (Exception exception)
            {
                FData.MiddleLayer.ShowError(exception.Message, "GetSum");
            }
        }

        /// <summary>
        /// Does nothing until _Main is set. The currency flag and rate go into addSubElementSale
        /// before ShowHideMabColumn and ShowElementForVoucher, so those two calls see the current
        /// currency settings.
        /// </summary>
        private void AfterDetailOpen(object sender, EventArgs e)
        {
            if (this._Main != null)
            {
                this.addSubElementSale.IsCurrency = this.chkIsRialArz.Checked;
                this.addSubElementSale.SetCurrencyRate(this.txtCurrencyRate.Value.ToInt(0));
                this.addSubElementSale.ShowHideMabColumn();
                this.addSubElementSale.ShowElementForVoucher(this._Main.VoucherHeaderId.Value.ToInt(0), this.txtCurrencyRate.Value.ToInt(0));
                this.SetQuantityEnable(this.DetailGrid.stringGrid.GetCurrentRow(null));
                this.txtReferMab.Value = this._Main.ReferMab.Value.ToStringDBNULL();
                this.txtStatementMab1.Value = this._Main.MabStatement1.Value.ToStringDBNULL();
                this.txtStatementMab3.Value = this._Main.MabStatement3.Value.ToStringDBNULL();
                // The current GridTop row supplies AccMode and IsConsumeCenter. With no current
                // row, the account-mode and consume-center steps are skipped, and _AccMode keeps
                // its earlier value.
                DataRow currentRow = this.GridTop.GetCurrentRow(false);
                if (currentRow != null)
                {
                    this._AccMode = currentRow["AccMode"].ToDecimalDBNULL(0M);
                    this.SetAccMode(currentRow["IsConsumeCenter"].ToBoolDBNULL(false));
                    // Only account mode 3 refreshes the Moeen information on every detail row.
                    if (this._AccMode == 3M)
                    {
                        this.SetAllRowMoeenInfo();
                    }
                    this.EnableConsumeCenter(currentRow);
                }
                // Runs last so the totals use the header amounts and element values loaded just
                // above.
                this.GetSum(this.DetailGrid.stringGrid.DataSource as DataTable, true);
            }
        }

        /// <summary>
        /// Skipped in the designer. Initialize receives the session id before any relation is
        /// registered. Each AddRealation pairs a _Main field with a control and the name of the
        /// control property that holds it. Search boxes such as sbPerson carry two fields, one in
        /// KeyValue and one in Desc1Value.
        /// </summary>
        private void FrmBaseContract_Load(object sender, EventArgs e)
        {
            if (!base.DesignMode)
            {
                ((TBaseMasterDetailOperation) this._Main).Initialize(FData.SessionId);
                this._operationclass = this._Main;
                this._operationclass.AddRealation(this._Main.VoucherTypeId, this.sbVoucherType, "KeyValue");
                this._operationclass.AddRealation(this._Main.VoucherTypeDesc, this.sbVoucherType, "Desc1Value");
                this._operationclass.AddRealation(this._Main.VoucherNumber, this.txtVoucherNumber, "Text");
                this._operationclass.AddRealation(this._Main.VoucherDate, this.dpVoucherDate, "Text");
                this._operationclass.AddRealation(this._Main.ReferNumber, this.txtReferNumber, "Text");
                this._operationclass.AddRealation(this._Main.PersonId, this.sbPerson, "KeyValue");
                this._operationclass.AddRealation(this._Main.ContractPersonName, this.sbPerson, "Desc1Value");
                this._operationclass.AddRealation(this._Main.StartDate, this.txtStartDate, "Text");
                this._operationclass.AddRealation(this._Main.EndDate, this.txtEndDate, "Text");
                this._operationclass.AddRealation(this._Main.GarantyStartDate, this.txtGarantyStartDate, "Text");
                this._operationclass.AddRealation(this._Main.GarantyEndDate, this.txtGarantyEndDate, "Text");
                this._operationclass.AddRealation(this._Main.DayDelayAllow, this.txtDayDelayAllow, "Value");
                this._operationclass.AddRealation(this._Main.MonthDelayAllow, this.txtMonthDelayAllow, "Value");
                this._operationclass.AddRealation(this._Main.DayDelayNotAllow, this.txtDayDelayNotAllow, "Value");
                this._operationclass.AddRealation(this._Main.MonthDelayNotAllow, this.txtMonthDelayNotAllow, "Value");
                this._operationclass.AddRealation(this._Main.CurrencyId, this.sbCurrency, "KeyValue");
                this._operationclass.AddRealation(this._Main.CurrencyDesc, this.sbCurrency, "Desc1Value");
                this._operationclass.AddRealation(this._Main.CurrencyRate, this.txtCurrencyRate, "Value");
                this._operationclass.AddRealation(this._Main.IsResetStartDate, this.chkIsResetStartDate, "Checked");
                this._operationclass.AddRealation(this._Main.IsClose, this.chkIsClose, "Checked");
                this._operationclass.AddRealation(this._Main.IsRialArz, this.chkIsRialArz, "Checked");
                this._operationclass.AddRealation(this._Main.DayContract, this.txtDayContract, "Value");
                this._operationclass.AddRealation(this._Main.MonthContract, this.txtMonthContract, "Value");
                this._operationclass.AddRealation(this._Main.YearContract, this.txtYearContract, "Value");
                this._operationclass.AddRealation(this._Main.DayGaranty, this.txtDayGaranty, "Value");
                this._operationclass.AddRealation(this._Main.MonthGaranty, this.txtMonthGaranty, "Value");
                this._operationclass.AddRealation(this._Main.YearGaranty, this.txtYearGaranty, "Value");
                // sbMoshaver and sbNazer bind only their descriptions here; their keys are read as
                // arrays in SetValues.
                this._operationclass.AddRealation(this._Main.MoshaverDesc, this.sbMoshaver, "Desc1Value");
                this._operationclass.AddRealation(this._Main.NazerDesc, this.sbNazer, "Desc1Value");
                this._operationclass.AddRealation(this._Main.ANazerId, this.sbANazer, "KeyValue");
                this._operationclass.AddRealation(this._Main.ANazerDesc, this.sbANazer, "Desc1Value");
                this._operationclass.AddRealation(this._Main.ContractTypeId, this.sbContractType, "KeyValue");
                this._operationclass.AddRealation(this._Main.ContractTypeDesc, this.sbContractType, "Desc1Value");
                this._operationclass.AddRealation(this._Main.PeimankarId, this.sbPeimankar, "KeyValue");
                this._operationclass.AddRealation(this._Main.PeimankarDesc, this.sbPeimankar, "Desc1Value");
                this._operationclass.AddRealation(this._Main.KarfarmaId, this.sbKarfarmaMain, "KeyValue");
                this._operationclass.AddRealation(this._Main.KarfarmaDesc, this.sbKarfarmaMain, "Desc1Value");
                this._operationclass.AddRealation(this._Main.DataDay, this.txtDataDay, "Text");
                this._operationclass.AddRealation(this._Main.GarantyDay, this.txtGarantyDay, "Text");
                this.txtDataDay.LabelText = "روز";
                // Copies the label just set on txtDataDay so both day boxes show the same text.
                this.txtGarantyDay.LabelText = this.txtDataDay.LabelText;
                this._operationclass.AddRealation(this._Main.ContractPlace, this.sbContractPlace, "Desc1Value");
                this._operationclass.AddRealation(this._Main.ContractSubject, this.txtContractSubject, "Text");
                this._operationclass.AddRealation(this._Main.ContractDesc, this.txtContractDesc, "Text");
                this._operationclass.AddRealation(this._Main.RepresentativeName, this.txtRepresentativeName, "Text");
                // When the form is opened for a single id, binding resumes at once and the form
                // starts in browse mode.
                if (this._IsShowOneId)
                {
                    this._operationclass.ResumeBinding();
                    this.SetBrowseMode(true);
                }
            }
        }

        /// <summary>
        /// SetValues must run before the base save so that _Main holds the element rows and id
        /// lists when it is saved.
        /// </summary>
        protected override bool SaveChange(bool IsTempSave)
        {
            this.SetValues();
            return base.SaveChange(IsTempSave);
        }

        private void SetValues()
        {
            // Clearing first means only the changes present at this save are sent, and repeated
            // saves do not pile up rows.
            this._Main.ManualHeaderElementTable.Clear();
            foreach (DataRow row in this.addSubElementSale.GetChangeRows().Rows)
            {
                // Rows.Add with an object array fills columns by position, so this order
                // (AddElementId, Mab, PercentValue, rowstat) must match the column order of
                // ManualHeaderElementTable.
                this._Main.ManualHeaderElementTable.Rows.Add(new object[] { row["AddElementId"], row["Mab"], row["PercentValue"], row["rowstat"] });
            }
            this._Main._lstMoshaverIds = null;
            this._Main._lstNazerIds = null;
            // KeyValue is expected to be an object[] of the selected ids. When nothing is
            // selected, the list holds a single 0 instead of being empty.
            if (this.sbMoshaver.KeyValue != null)
            {
                this._Main._lstMoshaverIds = (this.sbMoshaver.KeyValue as object[]).ToList<object>();
            }
            else
            {
                this._Main._lstMoshaverIds = new object[] { 0 }.ToList<object>();
            }
            // Same rule as for sbMoshaver: the selected keys become the list, and no selection
            // gives a single 0.
            if (this.sbNazer.KeyValue != null)
            {
                this._Main._lstNazerIds = (this.sbNazer.KeyValue as object[]).ToList<object>();
            }
            else
            {
                this._Main._lstNazerIds = new object[] { 0 }.ToList<object>();
            }
        }
    }
}
