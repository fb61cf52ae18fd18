/*
 * Keeps contract detail lines consistent as cells are edited and reacts to header field events.
 * stringGrid_ChangedAnyValue links Quantity, SecQuantity, RowMab and Fee. It then calls GetRowMab,
 * which writes the row amount, and GetSum, which rebuilds totals. SetQuantityEnable and
 * DetailGrid_DarwCustomCellStyle both read the row's SecUnitType to decide which of SecQuantity
 * and RemainQuantity is editable or drawn grey. _AccMode, set when a voucher type is selected,
 * gates the consume-center and ledger-level handling in DetailGrid_SelectedBox and in the cell
 * styling. Other handlers derive end dates from day counts, fill multi-select boxes from
 * comma-separated ids and open the goods-exit window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CustomControls;
using BaseF2;
using System.Data.SqlClient;
using BaseOperationClass;
using BaseOperationClass.Common;
using BaseOperationClass.System;
using System.Linq;
using Types;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Dock;

namespace ContractF
{
    public partial class FrmBaseContract : frmMasterDetail
    {
        /// <summary>
        /// Runs after any detail cell change. When the event carries no column, Fee is assumed, so
        /// a row-level change still recomputes the amount and totals. Rows with no SecUnitType stop
        /// before any recomputation.
        /// </summary>
        private void stringGrid_ChangedAnyValue(object sender, CustomControls.ChangedAnyValueEventArgs e)
        {
            try
            {
                if (e.Column == null)
                {
                    e.Column = DetailGrid.stringGrid.RootTable.Columns["Fee"];
                }

                if (DetailGrid.stringGrid.CurrentRow.Cells["SecUnitType"].Value == DBNull.Value)
                    return;
                
                // The body is skipped only when the change is both a delete and made from the
                // menu. Every other change, including a menu change that is not a delete, goes
                // through.
                if (!e.IsDelete || !e.IsChangeWithMenu)
                {
                    // Editing Quantity on a row whose SecUnitType is not 108001 and that has a
                    // ChangeValue derives SecQuantity as Quantity × ChangeValue, rounded to 5
                    // places. For example, Quantity 3 with ChangeValue 2.5 gives 7.5.
                    // RetSecQuantity is then set to the same value.
                    if (e.Column == DetailGrid.stringGrid.RootTable.Columns["Quantity"] && DetailGrid.stringGrid.CurrentRow.Cells["Quantity"].Value != DBNull.Value && Convert.ToInt32(DetailGrid.stringGrid.CurrentRow.Cells["SecUnitType"].Value) != 108001 && DetailGrid.stringGrid.CurrentRow.Cells["ChangeValue"].Value != DBNull.Value)
                    {
                        DetailGrid.stringGrid.CurrentRow.Cells["SecQuantity"].Value = Math.Round(Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells["Quantity"].Value) * Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells["ChangeValue"].Value), 5);
                        DetailGrid.stringGrid.CurrentRow.Cells["RetSecQuantity"].Value = DetailGrid.stringGrid.CurrentRow.Cells["SecQuantity"].Value;
                    }

                    // The reverse direction runs only when PrimarySeconaryUnit_Related is on:
                    // SecQuantity 7.5 divided by ChangeValue 2.5 gives Quantity 3. GetRowMab is
                    // then called for Quantity, because SecQuantity itself is not a column
                    // GetRowMab reacts to.
                    if (e.Column == DetailGrid.stringGrid.RootTable.Columns["SecQuantity"] && DetailGrid.stringGrid.CurrentRow.Cells["SecQuantity"].Value != DBNull.Value && Convert.ToInt32(DetailGrid.stringGrid.CurrentRow.Cells["SecUnitType"].Value) != 108001 && FData.SysSetting.InvSetting.PrimarySeconaryUnit_Related)
                    {
                        DetailGrid.stringGrid.CurrentRow.Cells["Quantity"].Value = Math.Round(Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells["SecQuantity"].Value) / Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells["ChangeValue"].Value), 5);
                        GetRowMab("Quantity", DetailGrid.stringGrid.GetCurrentRow(null));
                    }

                    // For Fee, Quantity or RemainQuantity edits this writes a new RowMab into the
                    // row; for any other column GetRowMab changes nothing.
                    GetRowMab(e.Column.DataMember, DetailGrid.stringGrid.GetCurrentRow(null));
                    // Editing RowMab back-solves the unit Fee as RowMab / Quantity, e.g. 1500 / 3
                    // = 500; the quotient is stored unrounded.
                    if (e.Column == DetailGrid.stringGrid.RootTable.Columns["RowMab"] && DetailGrid.stringGrid.CurrentRow.Cells["Quantity"].Value != DBNull.Value && DetailGrid.stringGrid.CurrentRow.Cells["RowMab"].Value != DBNull.Value)
                    {
                        DetailGrid.stringGrid.CurrentRow.Cells["Fee"].Value = Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells["RowMab"].Value) / Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells["Quantity"].Value);
                    }

                    if (e.Column == DetailGrid.stringGrid.RootTable.Columns["Quantity"] || e.Column == DetailGrid.stringGrid.RootTable.Columns["RowMab"] || e.Column == DetailGrid.stringGrid.RootTable.Columns["Fee"] || e.Column == DetailGrid.stringGrid.RootTable.Columns["SecQuantity"] || e.Column == DetailGrid.stringGrid.RootTable.Columns["RemainQuantity"])
                    {
                        // Totals are rebuilt only after edits that can change a line amount:
                        // Quantity, SecQuantity, RemainQuantity, RowMab or Fee.
                        GetSum(DetailGrid.stringGrid.DataSource as DataTable, true);
                    }

                }

            }
            catch (Exception ex)
            {
                // Any exception in the recalculation chain is shown as a message instead of
                // leaving the grid event.
                FData.MiddleLayer.ShowError(ex.Message);
            }

        }

        /// <summary>
        /// Computes a line amount from Quantity and Fee and, for SecUnitType 108004, also
        /// RemainQuantity. As a side effect it stores the amount in the row's RowMab column. A null
        /// row returns 0. It returns null and leaves RowMab untouched when the column is not Fee,
        /// Quantity or RemainQuantity, when Fee is DBNull, or when both quantities are DBNull.
        /// </summary>
        protected decimal? GetRowMab(string Column, DataRow dr)
        {
            if (dr == null)
                return 0;
            decimal? res = null;

            if (Column == "Fee" || Column == "Quantity" || Column == "RemainQuantity")
            {
                if (dr["Quantity"] != DBNull.Value || dr["RemainQuantity"] != DBNull.Value)
                {
                    if (dr["Fee"] != DBNull.Value)
                    {
                        // من این اعمال را در حالتی که باقیمانده قبض یا محصولی که تعداد و باقیمانده هر دو دارد را اعمال کردم - مشکلی برای حالتهای پیشین ایجاد نمی کند
                        if (Convert.ToInt32(dr["SecUnitType"]) != 108004)
                            res = Convert.ToDecimal(dr["Quantity"]) * Convert.ToDecimal(dr["Fee"]);
                        else
                        {
                            // With SecUnitType 108004 and a RemainQuantity, the remainder is
                            // priced per secondary unit and added: Quantity×Fee +
                            // Fee/ChangeValue×RemainQuantity. For example, Quantity 2, Fee 1000,
                            // ChangeValue 10 and RemainQuantity 5 give 2000 + 100×5 = 2500. An
                            // empty Quantity contributes 0.
                            if (dr["RemainQuantity"] == DBNull.Value)
                                res = Convert.ToDecimal(dr["Quantity"]) * Convert.ToDecimal(dr["Fee"]);
                            else
                                res = (dr["Quantity"] == null || dr["Quantity"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["Quantity"]) * Convert.ToDecimal(dr["Fee"])) +
                                    (Convert.ToDecimal(dr["Fee"]) / Convert.ToDecimal(dr["ChangeValue"]) * Convert.ToDecimal(dr["RemainQuantity"]));
                        }

                        // While the currency box is hidden the amount is rounded to a whole
                        // number, so 2499.6 becomes 2500; while it is visible the unrounded value
                        // is stored.
                        if (!sbCurrency.Visible)
                            dr["RowMab"] = Math.Round(CustomExtensions.ToDecimalDBNULL(res), 0);
                        else
                            dr["RowMab"] = CustomExtensions.ToDecimalDBNULL(res);
                    }

                }
            }

            return res;
        }

        /// <summary>
        /// Prepares the form for a new contract only after the base class accepts the switch; if it
        /// refuses, false is returned and nothing here runs. Header amount boxes are reset to 0,
        /// the RemainQuantity, SecUnitDesc and SecQuantity columns are hidden, and auto numbering
        /// is set up for the session. When _HasDefaultDetail is set, AfterDetailOpen runs with null
        /// arguments.
        /// </summary>
        protected override bool SetNewMode(bool CanChangeTabOnEmpty)
        {
            if (!base.SetNewMode(CanChangeTabOnEmpty))
            {
                return false;
            }
            txtBaseMab.Text = "0";
            txtReferMab.Text = "0";
            txtTotalMab.Text = "0";
            txtStatementMab1.Text = "0";
            txtStatementMab3.Text = "0";
            addSubElementSale.ShowElementForVoucher(-1, 1);

            DetailGrid.stringGrid[_Main.Detail.RemainQuantity.GridFieldName].Visable = false;
            DetailGrid.stringGrid[_Main.Detail.SecUnitDesc.GridFieldName].Visable = false;
            DetailGrid.stringGrid[_Main.Detail.SecQuantity.GridFieldName].Visable = false;
            _Main.SetAutoNumberField(FData.SessionId, true, false);

            if (_HasDefaultDetail)
                AfterDetailOpen(null, null);
            return true;
        }



        /// <summary>
        /// Sets which secondary-quantity cell can be typed into, based on the row's SecUnitType.
        /// 108003 unlocks SecQuantity and 108004 unlocks RemainQuantity. Any other value, including
        /// a missing one read as 0, locks both. SecUnitDesc is made read-only in every case. A null
        /// row throws inside the try and is reported through ShowError.
        /// </summary>
        protected void SetQuantityEnable(DataRow dr)
        {
            try
            {
                DetailGrid.stringGrid[_Main.Detail.SecUnitDesc.GridFieldName].ColumnType = ColumnInfo.eColumnType.ReadOnly;
                switch (CustomExtensions.ToInt(dr[_Main.Detail.SecUnitType.GridFieldName], 0))
                {
                    case 108003:
                        DetailGrid.stringGrid[_Main.Detail.SecQuantity.GridFieldName].ReadOnly = false;
                        DetailGrid.stringGrid[_Main.Detail.RemainQuantity.GridFieldName].ReadOnly = true;
                        break;
                    case 108004:
                        DetailGrid.stringGrid[_Main.Detail.SecQuantity.GridFieldName].ReadOnly = true;
                        DetailGrid.stringGrid[_Main.Detail.RemainQuantity.GridFieldName].ReadOnly = false;
                        break;
                    default:
                        DetailGrid.stringGrid[_Main.Detail.SecQuantity.GridFieldName].ReadOnly = true;
                        DetailGrid.stringGrid[_Main.Detail.RemainQuantity.GridFieldName].ReadOnly = true;
                        break;
                }
            }
            catch (Exception ex)
            {
                FData.MiddleLayer.ShowError(ex.Message, "SetQuantityEnable");
            }
        }

        /// <summary>
        /// After a goods/service or refer-detail pick, the cell locks are reset for the picked
        /// item's unit type and the handler returns. In account mode 3, a consume-center pick
        /// refreshes the ledger-level columns for the current row and then calls
        /// SetAllRowMoeenInfo.
        /// </summary>
        private void DetailGrid_SelectedBox(object sender, CustomControls.SelectedBoxEventArgs e)
        {
            if (e.Type == SelectedBoxEventArgs.eType.Selected && (e.SearchBox == sbServiceGood || e.SearchBox == sbReferDet))
            {
                //----- setting the unit type in grid
                SetQuantityEnable(DetailGrid.stringGrid.GetCurrentRow());
                return;
            }

            if (_AccMode == 3 && e.SearchBox == sbConsumeCenter)
            {
                SetCurrentRowMoeenInfo((DetailGrid.stringGrid.GetCurrentRow()));
                SetAllRowMoeenInfo();
            }

        }

        /// <summary>
        /// Both auto numbering and refer lookups use the selected voucher type key, or 0 when none
        /// is selected.
        /// </summary>
        protected override int? GetVoucherTypeIdForAutoVoucherNumber()
        {
            return CustomExtensions.ToInt(sbVoucherType.KeyValue, 0);
        }

        protected override int? GetVoucherIdentityForNumbering()
        {
            // The numbering identity is 53001 for an FrmContractBuy instance and 53002 for any
            // other form built on this base.
            return this is FrmContractBuy ? 53001 : 53002;
        }


        /// <summary>
        /// The currency box and rate box follow the checkbox, and addSubElementSale is told the
        /// same state. Unchecking also clears both boxes, so no earlier currency or rate remains on
        /// the voucher.
        /// </summary>
        private void chkIsRialArz_CheckedChanged(object sender, EventArgs e)
        {
            sbCurrency.Enabled = chkIsRialArz.Checked;
            txtCurrencyRate.Enabled = sbCurrency.Enabled;
            addSubElementSale.IsCurrency = chkIsRialArz.Checked;
            if (!sbCurrency.Enabled)
            {
                sbCurrency.ClearAllField();
                txtCurrencyRate.Clear();
            }
        }

        private void txtCurrencyRate_TextChanged(object sender, EventArgs e)
        {
            // The rate passes through ToInt with a fallback of 0, so an unreadable or empty rate
            // reaches addSubElementSale as 0.
            addSubElementSale.SetCurrencyRate(CustomExtensions.ToInt(txtCurrencyRate.Value, 0));
        }

        protected override int GetVoucherTypeIdForRefer()
        {
            return CustomExtensions.ToInt(sbVoucherType.KeyValue, 0);
        }

        /// <summary>
        /// Recomputes the end date as the start date plus the entered number of days, using
        /// AddToShamsiDate. If either box is empty nothing changes, and an empty result clears the
        /// end date. ErrorMsg is filled by the call but not displayed.
        /// </summary>
        private void txtDataDay_TextChanged(object sender, EventArgs e)
        {
            if (txtDataDay.Text != "" && txtStartDate.Text != "")
            {

                using (SysValue sysValue = new SysValue(FData.MiddleLayer))
                {
                    string ErrorMsg = "";
                    string res = sysValue.AddToShamsiDate(FData.SessionId, txtStartDate.Text, CustomExtensions.ToInt(txtDataDay.Text, 0), ref ErrorMsg);

                    if (res != "")
                    {
                        txtEndDate.Text = res;

                    }
                    else
                        txtEndDate.Text = "";
                }
            }
        }

        /// <summary>
        /// Applies the same calculation to the guarantee period: the guarantee start date plus the
        /// guarantee days gives the guarantee end date, cleared when the result is empty.
        /// </summary>
        private void txtGarantyDay_TextChanged(object sender, EventArgs e)
        {
            if (txtGarantyDay.Text != "" && txtGarantyStartDate.Text != "")
            {
                using (SysValue sysValue = new SysValue(FData.MiddleLayer))
                {
                    string ErrorMsg = "";
                    string res = sysValue.AddToShamsiDate(FData.SessionId, txtGarantyStartDate.Text, CustomExtensions.ToInt(txtGarantyDay.Text, 0), ref ErrorMsg);

                    if (res != "")
                    {
                        txtGarantyEndDate.Text = res;

                    }
                    else
                        txtGarantyEndDate.Text = "";
                }
            }
        }

        /// <summary>
        /// Before the box opens, its list is filled from the ContractPlace values of
        /// CntContractHeader, keyed by VoucherHeaderId. The box is passed by ref so the call can
        /// replace it.
        /// </summary>
        private void sbContractPlace_Showing(object sender)
        {
            _ContractPlace.GetOneFieldNameTable(FData.SessionId, "CntContractHeader", "VoucherHeaderId", "ContractPlace", MessageHandler.GetMessage("ContractPlace"), ref sbContractPlace);
        }

        /// <summary>
        /// An unsaved new contract has no header id yet, so the user is asked to save first.
        /// Otherwise the selected top-grid row's VoucherHeaderId is passed, with 53 and the session
        /// data, to a goods-exit window created by name from BelmeTra.Dll. A missing row does
        /// nothing.
        /// </summary>
        protected void ShowGoodsExitInfo()
        {
            if (_formStat == eFormStat.fsNew)
            {
                FData.MiddleLayer.ShowFormatedMess_SaveBeforeOp();
                return;
            }
            DataRow DR = GridTop.GetCurrentRow(false);
            if (DR == null)
                return;
            int voucherHeaderId = CustomExtensions.ToInt(DR[_Main.VoucherHeaderId.GridFieldName], 0);
            Form FfrmGoodExit = (Form)CreateClass("BelmeTra.Dll", "BelmeTra.frmGoodsExitInfo", new object[] { FData, 53, voucherHeaderId, false, null, null });
            // The window's handle is registered as the parent form before it is shown modeless
            // with Show.
            FData.SetParentForm((int)FfrmGoodExit.Handle);
            FfrmGoodExit.Show();
        }

        private void cbOtherInfo_CommandClick(object sender, CommandEventArgs e)
        {
            if (e.Command == cmdShowGoodsExitInfo)
            {
                ShowGoodsExitInfo();

            }
        }

        /// <summary>
        /// MoshaverIds and NazerIds hold comma-separated id lists. Each list is split into an
        /// object array of strings for its multi-select box, so 4,9 becomes two entries, 4 and 9.
        /// An empty or DBNull value clears the box.
        /// </summary>
        private void GridTop_CurrentRowChanged(DataRow DR)
        {
            if (DR == null) return;
            if (CustomExtensions.ToStringDBNULL(DR[_Main.MoshaverIds.GridFieldName]) != "")
                sbMoshaver.KeyValue = (CustomExtensions.ToStringDBNULL(DR[_Main.MoshaverIds.GridFieldName]).Split(',').Select(id => (object)id)).ToArray();
            else
                sbMoshaver.KeyValue = null;

            if (CustomExtensions.ToStringDBNULL(DR[_Main.NazerIds.GridFieldName]) != "")
                sbNazer.KeyValue = (CustomExtensions.ToStringDBNULL(DR[_Main.NazerIds.GridFieldName]).Split(',').Select(id => (object)id)).ToArray();
            else
                sbNazer.KeyValue = null;
        }

        /// <summary>
        /// sbVoucherType is added to the base list of controls that refer filling skips, so the
        /// voucher type chosen on this form stays as it is.
        /// </summary>
        protected override List<Control> GetControlNameForNotReferFill(int RefSystemId, int RefVoucherTypeId)
        {
           var controls = base.GetControlNameForNotReferFill(RefSystemId, RefVoucherTypeId);
            controls.Add(sbVoucherType);
            return controls;
        }


        /// <summary>
        /// Shows the ConsumeCenterDesc column only when the row's IsConsumeCenter flag is true; a
        /// null row or a DBNull flag hides it. The column is wired to sbConsumeCenter as a search
        /// box whether it is shown or hidden.
        /// </summary>
        protected void EnableConsumeCenter(DataRow dr)
        {
            bool pbl = dr != null && CustomExtensions.ToBoolDBNULL(dr["IsConsumeCenter"], false);
            DetailGrid.stringGrid[_Main.Detail.ConsumeCenterDesc.GridFieldName].Visable = pbl;
            DetailGrid.stringGrid[_Main.Detail.ConsumeCenterDesc.GridFieldName].ColumnType = CustomControls.ColumnInfo.eColumnType.SearchBox;
            DetailGrid.stringGrid[_Main.Detail.ConsumeCenterDesc.GridFieldName].SearchBox = sbConsumeCenter;
        }

        /// <summary>
        /// Selecting a voucher type copies its AccMode into _AccMode, which later gates the
        /// consume-center and ledger-level handling. It then applies the type's IsConsumeCenter
        /// flag to both SetAccMode and the column visibility. An empty selection changes nothing.
        /// </summary>
        private void sbVoucherType_Selected(object sender, CustomControls.SearchFormOutputData e)
        {
            if (e.SelectAnyRow)
            {
                _AccMode = CustomExtensions.ToDecimalDBNULL(e.SelectRow.Rows[0]["AccMode"]);
                SetAccMode(CustomExtensions.ToBoolDBNULL(e.SelectRow.Rows[0]["IsConsumeCenter"], false));
                EnableConsumeCenter(e.SelectRow.Rows[0]);
            }
        }
        /// <summary>
        /// Copies the chosen cost center into the row's WorkStation id and description only when
        /// its FatherRelated value is set; otherwise both cells are cleared. An empty selection
        /// leaves the row as it is.
        /// </summary>
        protected void sbCostCenter_Selecting(object sender, SelectingEventArgs e)
        {
            if (e.SelectRows.Count == 0)
                return;
            if (e.SelectRows[0][_CostCenter.FatherRelated.GridFieldName] == null || e.SelectRows[0][_CostCenter.FatherRelated.GridFieldName] == DBNull.Value)
            {
                DetailGrid.stringGrid[_Main.Detail.WorkStationId.GridFieldName].Value = DBNull.Value;
                DetailGrid.stringGrid[_Main.Detail.WorkStationDesc.GridFieldName].Value = DBNull.Value;
                return;
            }
            DetailGrid.stringGrid[_Main.Detail.WorkStationId.GridFieldName].Value = e.SelectRows[0][_CostCenter.CostCenterID.GridFieldName];
            DetailGrid.stringGrid[_Main.Detail.WorkStationDesc.GridFieldName].Value = e.SelectRows[0][_CostCenter.CostCenterDesc.GridFieldName];
        }

        /// <summary>
        /// Follows the same rule for projects: a project without a FatherRelated value clears
        /// ProjectCenterId and ProjectCenterDesc instead of filling them.
        /// </summary>
        protected void sbProject_Selecting(object sender, SelectingEventArgs e)
        {
            if (e.SelectRows.Count == 0)
                return;
            if (e.SelectRows[0][_Project.FatherRelated.GridFieldName] == null || e.SelectRows[0][_Project.FatherRelated.GridFieldName] == DBNull.Value)
            {
                DetailGrid.stringGrid[_Main.Detail.ProjectCenterId.GridFieldName].Value = DBNull.Value;
                DetailGrid.stringGrid[_Main.Detail.ProjectCenterDesc.GridFieldName].Value = DBNull.Value;
                return;
            }
            DetailGrid.stringGrid[_Main.Detail.ProjectCenterId.GridFieldName].Value = e.SelectRows[0][_Project.ProjectId.GridFieldName];
            DetailGrid.stringGrid[_Main.Detail.ProjectCenterDesc.GridFieldName].Value = e.SelectRows[0][_Project.ProjectDesc.GridFieldName];
        }


        /// <summary>
        /// Greys SecQuantity when the unit type is missing, 108001 or 108004, and greys
        /// RemainQuantity unless the type is 108004. SecUnitDesc, the goods description, the unit
        /// and any OtherInfo column are always greyed.
        /// </summary>
        protected void DetailGrid_DarwCustomCellStyle(object sender, DarwCustomCellStyleEventArgs e)
        {
            if (e.ColumnGridFieldName == _Main.Detail.SecUnitDesc.GridFieldName)
                e.SetBackColorToGray = true;
            else if (e.ColumnGridFieldName == _Main.Detail.SecQuantity.GridFieldName)
                e.SetBackColorToGray = e.Row[_Main.Detail.SecUnitType.GridFieldName] == DBNull.Value || e.Row[_Main.Detail.SecUnitType.GridFieldName] == null || Convert.ToInt32(e.Row[_Main.Detail.SecUnitType.GridFieldName]) == 108001 || Convert.ToInt32(e.Row[_Main.Detail.SecUnitType.GridFieldName]) == 108004;
            else if (e.ColumnGridFieldName == _Main.Detail.RemainQuantity.GridFieldName)
                e.SetBackColorToGray = e.Row[_Main.Detail.SecUnitType.GridFieldName] == DBNull.Value || e.Row[_Main.Detail.SecUnitType.GridFieldName] == null || Convert.ToInt32(e.Row[_Main.Detail.SecUnitType.GridFieldName]) != 108004;
            else if (e.ColumnGridFieldName == _Main.Detail.ServiceGoodsDesc.GridFieldName || e.ColumnGridFieldName == _Main.Detail.UnitDesc.GridFieldName)
                e.SetBackColorToGray = true;
            else if (e.ColumnGridFieldName.Contains("OtherInfo"))
                e.SetBackColorToGray = true;
            // In account mode 3, each ledger-level description is greyed when the row's matching
            // Has flag is false or DBNull. This check runs after the others and sets the colour
            // only for those four columns.
            if (_AccMode == 3)
            {
                if (e.ColumnGridFieldName == _Main.Detail.DetTafsiliDesc.GridFieldName)
                    e.SetBackColorToGray = !CustomExtensions.ToBoolDBNULL(e.Row[_Main.Detail.HasTafsili.GridFieldName], false);
                else if (e.ColumnGridFieldName == _Main.Detail.FifthDesc.GridFieldName)
                    e.SetBackColorToGray = !CustomExtensions.ToBoolDBNULL(e.Row[_Main.Detail.HasFifth.GridFieldName], false);
                else if (e.ColumnGridFieldName == _Main.Detail.SixthDesc.GridFieldName)
                    e.SetBackColorToGray = !CustomExtensions.ToBoolDBNULL(e.Row[_Main.Detail.HasSixth.GridFieldName], false);
                else if (e.ColumnGridFieldName == _Main.Detail.SeventhDesc.GridFieldName)
                    e.SetBackColorToGray = !CustomExtensions.ToBoolDBNULL(e.Row[_Main.Detail.HasSeventh.GridFieldName], false);
            }

        }


        /// <summary>
        /// Handles four levels: Tafsili, Fifth, Sixth and Seventh. When a level's Has flag is true,
        /// its description column becomes a search box and a description of - is emptied. Otherwise
        /// SetLevelClear is called with the level's id and description fields. A null row or a
        /// DBNull HasTafsili skips all four levels.
        /// </summary>
        private void SetCurrentRowMoeenInfo(DataRow dr)
        {
            if (dr == null || dr[_Main.Detail.HasTafsili.GridFieldName] == DBNull.Value || dr[_Main.Detail.HasTafsili.GridFieldName] == null)
                return;

            if (CustomExtensions.ToBoolDBNULL(dr[_Main.Detail.HasTafsili.GridFieldName], false))
            {
                DetailGrid.stringGrid[_Main.Detail.DetTafsiliDesc.GridFieldName].ColumnType = CustomControls.ColumnInfo.eColumnType.SearchBox;
                if (Convert.ToString(dr[_Main.Detail.DetTafsiliDesc.GridFieldName]) == "-")
                {
                    dr[_Main.Detail.DetTafsiliDesc.GridFieldName] = "";
                }
            }
            else
                SetLevelClear(_Main.Detail.TafsiliId.GridFieldName, _Main.Detail.DetTafsiliDesc.GridFieldName, _Main.Detail.DetTafsiliDesc.GridFieldName);
            if (CustomExtensions.ToBoolDBNULL(dr[_Main.Detail.HasFifth.GridFieldName], false))
            {
                DetailGrid.stringGrid[_Main.Detail.FifthDesc.GridFieldName].ColumnType = CustomControls.ColumnInfo.eColumnType.SearchBox;
                if (Convert.ToString(dr[_Main.Detail.FifthDesc.GridFieldName]) == "-")
                {
                    dr[_Main.Detail.FifthDesc.GridFieldName] = "";
                }
            }
            else
                SetLevelClear(_Main.Detail.FifthId.GridFieldName, _Main.Detail.FifthDesc.GridFieldName, _Main.Detail.FifthDesc.GridFieldName);
            if (CustomExtensions.ToBoolDBNULL(dr[_Main.Detail.HasSixth.GridFieldName], false))
            {
                DetailGrid.stringGrid[_Main.Detail.SixthDesc.GridFieldName].ColumnType = CustomControls.ColumnInfo.eColumnType.SearchBox;
                if (Convert.ToString(dr[_Main.Detail.SixthDesc.GridFieldName]) == "-")
                {
                    dr[_Main.Detail.SixthDesc.GridFieldName] = "";
                }
            }
            else
                SetLevelClear(_Main.Detail.SixthId.GridFieldName, _Main.Detail.SixthDesc.GridFieldName, _Main.Detail.SixthDesc.GridFieldName);
            if (CustomExtensions.ToBoolDBNULL(dr[_Main.Detail.HasSeventh.GridFieldName], false))
            {
                DetailGrid.stringGrid[_Main.Detail.SeventhDesc.GridFieldName].ColumnType = CustomControls.ColumnInfo.eColumnType.SearchBox;
                if (Convert.ToString(dr[_Main.Detail.SeventhDesc.GridFieldName]) == "-")
                {
                    dr[_Main.Detail.SeventhDesc.GridFieldName] = "";
                }
            }
            else
                SetLevelClear(_Main.Detail.SeventhId.GridFieldName, _Main.Detail.SeventhDesc.GridFieldName, _Main.Detail.SeventhDesc.GridFieldName);
        }
    }
}
