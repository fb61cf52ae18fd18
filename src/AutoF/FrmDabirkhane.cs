/*
 * Edits AutoDabirkhane records on top of the frmBasicSimple base form. The constructor binds each
 * AutoDabirkhane field to an input control with AddRealation and hands that object to the base
 * class as FOperationClass. Three checkboxes are folded into a type code from 1 to 7 by
 * GetIndicatorTypeCode, and DoInsert and DoUpdate store that code in IndicatorTypeCode before
 * calling the base save. The key picked in ucnBaseBeginNum decides which begin-number fields
 * ShowIndicatorFields shows and how SetIndicatorBegins copies values between them before a save.
 * MainGrid_CurrentRowChanged refills the checkboxes and the field layout from the selected grid
 * row.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Types;
using Janus.Windows.UI.CommandBars;
using CustomControls.Common;
using DataApp;
using BaseF2;
using BaseOperationClass.Auto;
using BaseOperationClass.Common;

namespace AutoF
{
    public partial class FrmDabirkhane : frmBasicSimple
    {
        /// <summary>
        /// Record operation object the form edits; the constructor also installs it as
        /// FOperationClass, so both names refer to one instance.
        /// </summary>
        private AutoDabirkhane dabirkhaneOperation;
        /// <summary>
        /// Built from the same FData.MiddleLayer as dabirkhaneOperation.
        /// </summary>
        private AutoDabirkhaneUser dabirkhaneUserOperation;

        #region Constructor

        public FrmDabirkhane(DataApp.TData AData)
            : base(AData)
        {
            // Must run first, because every AddRealation call below needs the controls it creates.
            InitializeComponent();

            this.dabirkhaneUserOperation = new AutoDabirkhaneUser(FData.MiddleLayer);
            this.dabirkhaneOperation = new AutoDabirkhane(FData.MiddleLayer);
            // Must be assigned before the AddRealation calls, which are made through
            // FOperationClass.
            this.FOperationClass = this.dabirkhaneOperation;

            // Each call pairs one record field with one control and a string from dEKv411xvr.
            this.FOperationClass.AddRealation(this.dabirkhaneOperation.DabirkhaneCode, this.ebBaseCode, CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(16140));
            this.FOperationClass.AddRealation(this.dabirkhaneOperation.DabirkhaneTel, this.ebDabirkhaneTel, CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(16152));
            this.FOperationClass.AddRealation(this.dabirkhaneOperation.DabirkhaneFax, this.ebDabirkhaneFax, CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(16164));
            this.FOperationClass.AddRealation(this.dabirkhaneOperation.DabirkhaneDesc, this.ebDabirkhaneOptionalCode, CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(16176));
            // BeginNumDesc and BeginNumType are both bound to ucnBaseBeginNum, each with its own
            // string.
            this.FOperationClass.AddRealation(this.dabirkhaneOperation.BeginNumDesc, this.ucnBaseBeginNum, CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(16188));
            this.FOperationClass.AddRealation(this.dabirkhaneOperation.BeginNumType, this.ucnBaseBeginNum, CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(16212));
            this.FOperationClass.AddRealation(this.dabirkhaneOperation.DabirkhaneConst, this.ebDabirkhaneConst, CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(16232));
            this.FOperationClass.AddRealation(this.dabirkhaneOperation.DabirkhaneConst_Import, this.ebDabirkhaneConst_Import, CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(16244));
            this.FOperationClass.AddRealation(this.dabirkhaneOperation.DabirkhaneConst_Inter, this.ebDabirkhaneConst_Inter, CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(16256));
            this.FOperationClass.AddRealation(this.dabirkhaneOperation.DabirkhaneConst_Pre, this.ebDabirkhaneConst_Pre, CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(16268));
            this.FOperationClass.AddRealation(this.dabirkhaneOperation.ImportIndicatorBegin, this.ebImportIndicatorBegin, CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(16280));
            this.FOperationClass.AddRealation(this.dabirkhaneOperation.ExportIndicatorBegin, this.ebExportIndicatorBegin, CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(16292));
            this.FOperationClass.AddRealation(this.dabirkhaneOperation.InnerIndicatorBegin, this.ebInnerIndicatorBegin, CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(16304));
            this.FOperationClass.AddRealation(this.dabirkhaneOperation.DabirkhaneShortName, this.ebDabirkhaneShortName, CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(16316));
            // Only chbLeftToRight is bound. chbRightToLeft is kept as its inverse by the click and
            // check-state handlers.
            this.FOperationClass.AddRealation(this.dabirkhaneOperation.ConstLeftToRight, this.chbLeftToRight, CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(16328));

            // The closure below captures ci, so this one CommonInfo object serves every lookup
            // that ucnBaseBeginNum runs.
            var ci = new BaseOperationClass.Common.CommonInfo(FData.MiddleLayer, BaseOperationClass.Common.CommonInfo.TCommonType.frmDabirkhaneBeginNum);

            // filterStr is ignored. FData.SessionId is read each time the search box asks for
            // data, not once when the form is built.
            this.ucnBaseBeginNum.MethodGetData += delegate(string filterStr)
            {
                return ci.MainShow(this.FData.SessionId);
            };
            this.ucnBaseBeginNum.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(ci.SetDataGrid1);
            this.ucnBaseBeginNum.KeyFieldName = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(16346);
            // Results display the description column named by ci.CommonDesc and are keyed by the
            // field name set on the line above.
            this.ucnBaseBeginNum.Desc1FieldName = ci.CommonDesc.GridFieldName;     
        }

        #endregion

        #region PrivateFunction

        /// <summary>
        /// Maps the three checkboxes to a code: export only 1, import only 2, inner only 3,
        /// export+import 4, export+inner 5, import+inner 6, all three 7. For example, export and
        /// inner checked matches the third test and returns 5.
        /// </summary>
        private int GetIndicatorTypeCode()
        {
            if ((this.chbExport.Checked == true) && (this.chbImport.Checked == false) && (this.chbInnerSend.Checked == false))
            {
                return 1;
            }
            else if ((this.chbExport.Checked == true) && (this.chbImport.Checked == true) && (this.chbInnerSend.Checked == true))
            {
                return 7;
            }
            else if ((this.chbExport.Checked == true) && (this.chbImport.Checked == false) && (this.chbInnerSend.Checked == true))
            {
                return 5;
            }
            else if ((this.chbExport.Checked == true) && (this.chbImport.Checked == true) && (this.chbInnerSend.Checked == false))
            {
                return 4;
            }
            else if ((this.chbExport.Checked == false) && (this.chbImport.Checked == true) && (this.chbInnerSend.Checked == true))
            {
                return 6;
            }
            else if ((this.chbExport.Checked == false) && (this.chbImport.Checked == true) && (this.chbInnerSend.Checked == false))
            {
                return 2;
            }
            else if ((this.chbExport.Checked == false) && (this.chbImport.Checked == false) && (this.chbInnerSend.Checked == true))
            {
                return 3;
            }
            // Reached only when no box is checked. Callers treat -1 as a validation failure.
            return -1;
        }

        private void chbLeftToRight_Click(object sender, EventArgs e)
        {
            // Keeps the two direction boxes opposite, so exactly one is checked after a click.
            this.chbRightToLeft.Checked = !this.chbLeftToRight.Checked;
        }

        private void chbLeftToRight_CheckStateChanged(object sender, EventArgs e)
        {
            // Also runs when the bound chbLeftToRight is set from code rather than clicked, so
            // chbRightToLeft follows loaded values as well.
            this.chbRightToLeft.Checked = !this.chbLeftToRight.Checked;
        }

        protected override bool DoUpdate(long SessionId)
        {
            // The code is computed before the confirmation prompt but checked only after it.
            int indicatorTypeCode = this.GetIndicatorTypeCode();
            // The grid's current row holds the stored values that the edited controls are compared
            // against.
            DataRow drv = MainGrid.GetCurrentRow(false);

            bool beginNumChanged = false;
            bool indicatorChanged = false;

            // Runs before the comparison, so the copied begin values, not the raw typed ones, are
            // what get tested for a change.
            this.SetIndicatorBegins();

            if (this.ebExportIndicatorBegin.Text != CustomExtensions.ToStringDBNULL(drv[this.dabirkhaneOperation.ExportIndicatorBegin.GridFieldName]) ||
                this.ebImportIndicatorBegin.Text != CustomExtensions.ToStringDBNULL(drv[this.dabirkhaneOperation.ImportIndicatorBegin.GridFieldName]) ||
                this.ebInnerIndicatorBegin.Text != CustomExtensions.ToStringDBNULL(drv[this.dabirkhaneOperation.InnerIndicatorBegin.GridFieldName]))
            {
                indicatorChanged = true;
            }

            if (CustomExtensions.ToStringDBNULL(this.ucnBaseBeginNum.KeyValue) != CustomExtensions.ToStringDBNULL(drv[this.dabirkhaneOperation.BeginNumType.GridFieldName]))
            {
                beginNumChanged = true;
            }

            // When the begin-number key or any begin value differs from the stored row, the user
            // must confirm before saving.
            if (beginNumChanged || indicatorChanged)
            {
                string caption = "";
                if (beginNumChanged == true)
                {
                    caption = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(16370);
                }

                if (indicatorChanged == true)
                {
                    // The separator string is added only when the begin-number part is already
                    // present. If both changed, the caption is the first part, the separator, then
                    // the second part.
                    caption = caption + (caption == "" ? "" : CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(16410)) + CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(16422);
                }

                if (this.FData.MiddleLayer.MessageCenter.ShowMessage_YesNo(string.Format(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(16472), caption)) == false)
                {
                    // Declining returns true without calling base.DoUpdate and without the
                    // type-code check below.
                    return true;
                }
            }
            if (indicatorTypeCode == -1)
            {
                this.FData.MiddleLayer.MessageCenter.ShowError(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(16630), DateTime.Now, 0, "", false);
                // With no type checkbox ticked the update is refused and nothing is saved.
                return false;
            }
            this.dabirkhaneOperation.IndicatorTypeCode.Value = indicatorTypeCode;
            return base.DoUpdate(SessionId);
        }

        protected override int DoInsert(long SessionId)
        {
            // Unlike DoUpdate, an insert has no stored row to compare with, so there is no
            // confirmation step.
            int indicatorTypeCode = this.GetIndicatorTypeCode();
            if (indicatorTypeCode == -1)
            {
                this.FData.MiddleLayer.MessageCenter.ShowError(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(16720), DateTime.Now, 0, "", false);
                // Returns 0 so base.DoInsert is never reached.
                return 0;
            }
            this.dabirkhaneOperation.IndicatorTypeCode.Value = indicatorTypeCode;
            // Copies begin values between the three fields according to the chosen begin-number
            // key, after the type code is set and before the base insert reads the controls.
            this.SetIndicatorBegins();
            return base.DoInsert(SessionId);
        }

        private void chbRightToLeft_Click(object sender, EventArgs e)
        {
            // Mirror of chbLeftToRight_Click, so clicking either box flips both.
            this.chbLeftToRight.Checked = !this.chbRightToLeft.Checked;
        }

        private void MainGrid_CurrentRowChanged(DataRow row)
        {
            // Import and inner are reset before the null check. chbExport is not, so on a null row
            // it keeps its previous state.
            this.chbInnerSend.Checked = this.chbImport.Checked = false;
            if (row != null)
            {
                string indicatorType = row[CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(16810)].ToString();
                row[CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(16848)].ToString();
                // Each type checkbox is ticked when the row's type string equals any one of four
                // strings from dEKv411xvr.
                this.chbExport.Checked = (indicatorType == CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(16876) || indicatorType == CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(16882) || indicatorType == CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(16888) || indicatorType == CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(16894));
                this.chbImport.Checked = (indicatorType == CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(16900) || indicatorType == CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(16906) || indicatorType == CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(16912) || indicatorType == CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(16918));
                this.chbInnerSend.Checked = (indicatorType == CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(16924) || indicatorType == CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(16930) || indicatorType == CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(16936) || indicatorType == CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(16942));
                // The export begin text is reloaded from the row only when this column equals one
                // particular string.
                if (row[CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(16948)].ToString() == CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(16976))
                {
                    this.ebExportIndicatorBegin.Text = CustomExtensions.ToStringDBNULL(row[CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(16982)]);
                }
                ShowIndicatorFields(row[CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(17024)].ToString());
            }
        }

        /// <summary>
        /// Copies begin values by the selected key, and the order of steps matters. In the third
        /// case inner first takes the old export text, then export takes the import text. In the
        /// last case all three end up with the import text. Any other key leaves the fields
        /// unchanged.
        /// </summary>
        private void SetIndicatorBegins()
        {
            string beginNumType = CustomExtensions.ToStringDBNULL(this.ucnBaseBeginNum.KeyValue);
            if (beginNumType == CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(17052))
            {
                this.ebInnerIndicatorBegin.Text = this.ebExportIndicatorBegin.Text;
            }
            else if (beginNumType == CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(17058))
            {
                this.ebInnerIndicatorBegin.Text = this.ebImportIndicatorBegin.Text;
            }
            else if (beginNumType == CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(17064))
            {
                this.ebInnerIndicatorBegin.Text = this.ebExportIndicatorBegin.Text;
                this.ebExportIndicatorBegin.Text = this.ebImportIndicatorBegin.Text;
            }
            else if (beginNumType == CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(17070))
            {
                this.ebInnerIndicatorBegin.Text = this.ebExportIndicatorBegin.Text = this.ebImportIndicatorBegin.Text;
            }
        }

        /// <summary>
        /// Starts from a fixed baseline: only the import field and its label are visible. Each
        /// matching key then shows more fields and relabels them. A key that matches no case keeps
        /// the baseline and leaves the label texts as they were.
        /// </summary>
        private void ShowIndicatorFields(string beginNumType)
        {
            this.ebImportIndicatorBegin.Visible = lbImportIndikator.Visible = true;
            this.ebInnerIndicatorBegin.Visible = this.ebExportIndicatorBegin.Visible = this.lbExportIndikator.Visible = this.lbInnerIndikator.Visible = false;
            if (beginNumType == CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(17076))
            {
                this.ebExportIndicatorBegin.Visible = this.lbExportIndikator.Visible = true;
                lbImportIndikator.Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(17082);
                lbExportIndikator.Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(17116);
            }
            else if (beginNumType == CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(17166))
            {
                this.ebExportIndicatorBegin.Visible = this.lbExportIndikator.Visible = true;
                lbImportIndikator.Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(17172);
                lbExportIndikator.Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(17222);
            }
            else if (beginNumType == CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(17256))
            {
                this.ebExportIndicatorBegin.Visible = this.lbExportIndikator.Visible = true;
                lbImportIndikator.Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(17262);
                lbExportIndikator.Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(17312);
            }
            else if (beginNumType == CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(17346))
            {
                // This case keeps the single import field and only changes its label.
                lbImportIndikator.Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(17352);
            }
            else if (beginNumType == CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(17398))
            {
                // The only case that shows all three begin fields.
                this.ebExportIndicatorBegin.Visible = this.lbExportIndikator.Visible = this.ebInnerIndicatorBegin.Visible = this.lbInnerIndikator.Visible = true;
                lbImportIndikator.Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(17404);
                lbExportIndikator.Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(17438);
                lbInnerIndikator.Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(17472);
            }
        }

        private void ucnBaseBeginNum_Selected(object sender, CustomControls.SearchFormOutputData e)
        {
            // An empty selection changes nothing.
            if (e.SelectRow.Rows.Count > 0)
            {
                // All three begin fields get the same string from dEKv411xvr before the layout for
                // the new key is applied.
                this.ebExportIndicatorBegin.Text = this.ebInnerIndicatorBegin.Text = this.ebImportIndicatorBegin.Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(17506);
                // Only the first selected row drives the layout.
                this.ShowIndicatorFields(e.SelectRow.Rows[0][CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(17512)].ToString());
            }
        }

        private void CommandBarBase_CommandClick(object sender, CommandEventArgs e)
        {
            if (e.Command == this.btnBaseNew)
            {
                // Starting a new record hides every begin field and label until a begin-number key
                // is picked.
                this.ebExportIndicatorBegin.Visible = this.lbExportIndikator.Visible = this.ebInnerIndicatorBegin.Visible = this.lbInnerIndikator.Visible = this.ebImportIndicatorBegin.Visible = lbImportIndikator.Visible = false;
                // With all three boxes cleared, GetIndicatorTypeCode returns -1 until the user
                // ticks at least one, so DoInsert refuses the record.
                this.chbInnerSend.Checked = chbExport.Checked = chbImport.Checked = false;
            }
        }
        #endregion

        /// <summary>
        /// Receives clicks from BarDom, which holds NoticeDom. The body takes no action.
        /// </summary>
        private void BarDom_CommandClick(object sender, CommandEventArgs e)
        {
        }
    }
}
