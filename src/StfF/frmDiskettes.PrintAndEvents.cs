/*
 * Prints and handles events for the diskettes form. The print shortcut and the print button both
 * run PrintReport, which opens a report dialog and answers its Crystal parameter requests from the
 * tax-centre search box, a tax setting row and the history grid. Other handlers reload the bank,
 * insurance or tax data when a combo value, selection, refresh or search changes. The row-load
 * handler paints error rows red on the detail tab.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.stf;
using CustomControls;
using Janus.Windows.GridEX;
using Types;

namespace StfF
{
    public partial class frmDiskettes : frmBase
    {
        protected override void OnPrintshortcut(object Sender)
        {
            PrintReport();
        }

        private void PrintReport()
        {
            // The id is set before FrmPrintReport is built, so the dialog gets FData with this id
            // already in place.
            FData.GetFormInfo().FormId = 464;
            var prnfrm = new FrmPrintReport(FData, "", MainTabs.SelectedTab.Name.ToString(), 0, null);
            prnfrm.GetFormDataTable += PrnfrmOnGetFormDataTable;

            DataRow taxdr = null;
            DataTable taxdt = null;
            var tsh = new StfTaxSetting(FData.MiddleLayer);

            // Outside the tax tab, taxdr and taxdt stay null. TaxAmount and Conative then fall
            // back to 0, and sql_tax_datasource gets null.
            if (MainTabs.SelectedTab == tabTax)
            {
                taxdr = GetTaxSetting(TaxCenterSearch.KeyValue.ToInt(0));
                taxdt = (HistoryGrid.stringGrid.DataSource as DataTable);
            }

            // The handler answers each parameter by title. It returns DataSourceValue when one was
            // set, otherwise DefaultValue. Titles not listed return whatever a fresh
            // CrystalParamField holds.
            prnfrm.GetCrystalParamVal += (c, m, p) =>
            { var flds = new CrystalParamField { Title = p };
                switch (flds.Title)
                {
                    case "RefID":
                    case "RefIDTax":

                        // Leading zeros are stripped from the search text, and each match in the
                        // value gets a "*" in front. For example, with the text "0012", every "12"
                        // becomes "*12" before Convert.ToInt32 parses the result.
                        flds.DefaultValue = Convert.ToInt32(flds.DefaultValue.ToString()
                            .Replace(TaxCenterSearch.Text.TrimStart('0'), ("*" + TaxCenterSearch.Text.TrimStart('0'))));
                        break;
                    case "TaxAmount":
                        flds.DefaultValue =
                            (taxdr != null && taxdr.IsNull("SFees") == false
                                ? taxdr["SFees"]
                                : 0);
                        break;
                    case "Conative":
                        flds.DefaultValue =
                            (taxdr != null && taxdr.IsNull("SConative") == false
                                ? taxdr["SConative"]
                                : 0);
                        break;
                    case "sql_tax_datasource":
                        flds.DataSourceValue = taxdt;
                        break;
                    case "sql_tax_object":
                        // Takes the first StfTax row whose ProformaNo links, through
                        // StfDisketteBarcode, to the barcode typed as the search key. The row
                        // comes back through the out parameter and becomes the report's data
                        // source.
                        tsh.GetSingle(
                          String.Format(
                              "Select top(1) A.* from StfTax A inner join StfDisketteBarcode B on A.ProformaNo = B.StfNo where B.BarcodeCode = {0}",
                              Convert.ToInt32(TaxCenterSearch.KeyValue)), out DataRow tbx);
                        flds.DataSourceValue = tbx;
                        break;
                }
            return flds.DataSourceValue ?? flds.DefaultValue; };

            prnfrm.ShowDialog();
        }

        private void OnPrintButtonClick(object sender, CrystalButtonClickEventArgs e)
        {
            PrintReport();
        }

        private void OnPlaceholderEvent(object sender, EventArgs e)
        {
        }

        private void cmbSearchOrgTypeBARCODE_ValueChanged(object sender, System.EventArgs e)
        {
            // The search box is enabled only when the combo's value, read as an int with 0 as
            // fallback, is 2. The bank report reloads either way.
            SrcBxMarkazeHazineeArsal.Enabled = ((Janus.Windows.EditControls.UIComboBox)typeCombo).SelectedItem.Value.ToInt(0).ExistIN(2);

            LoadBankReport();
        }

        #region For Tax
        private void OnRefreshClick(object sender, EventArgs e)
        {
            LoadTaxDisket();
        }

       
        private void OnRowLoad(object sender, RowLoadEventArgs e)
        {            
            // Only rows on the detail tab whose index is listed in ErrorRowIndexes get the red
            // style. Other rows keep their style.
            if (e.Row.DataRow != null && MainTabs.SelectedTab == DetailTabPage &&
                ErrorRowIndexes.Where(a => a == e.Row.RowIndex)
                   .AsEnumerable()
                   .Count() > 0)
            {
                e.Row.RowStyle = _formatstyleRed;
            }
        }

        private void OnRowLoaded(object sender, RowLoadEventArgs e)
        {
        }
        #endregion

        private void OnSelectionChanged(object sender, EventArgs e)
        {
            LoadBankReport();
        }

        private void OnSearchRequested(object sender, EventArgs e)
        {
            LoadInsuranceReport();
        }

        private void OnSearchResultSelected2(object sender, SearchFormOutputData e)
        {
            // Reloads only when the search returned a selected row.
            if (e.SelectAnyRow)
            {
                LoadInsuranceReport();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal, but the base class is always
            // called.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
