/*
 * Fills the "Refer" dropdown with reference prices for the goods in the current detail row, builds
 * a recipient table from the selected invoices for frmRalbetoProgress, reloads detail fees from
 * the goods list, and recomputes row amounts. The price lookups go through a ServiceGoods instance
 * and GetServiceGoods. Each result's first row is appended to a fixed caption on a menu item found
 * by its Name. RefreshFee writes only the Fee column, so RowMab reflects new fees only after
 * SetMabForRefer runs over the same detail DataTable.
 */
using System;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

using Types;
using BaseOperationClass;
using CustomControls;
using BaseF2;
using DataApp;
using MHMiddle;
using MHMess;

namespace SaleF
{
    public partial class frmBaseSale : frmMasterDetail
    {
        /// <summary>
        /// Each dropdown caption is rebuilt from scratch on every click: a base caption plus the
        /// fetched value, or the bare caption when a query returns nothing. That way a price shown
        /// for an earlier row never lingers on a later one.
        /// </summary>
        private void ToolStrip_Refer_Click(object sender, EventArgs e)
        {
            // May return null when the detail grid has no current row; the guard below handles
            // that case.
            DataRow currRow = DetailGrid.stringGrid.GetCurrentRow();

            // The dropdown items are looked up by Name, and First() throws if one of those names
            // is missing from DropDownItems.
            CustomToolStripMenuItem ToolStrip_Refer = sender as CustomToolStripMenuItem;

            #region CheckRow
            // With no row, or no goods ID in it, only the plain captions are restored and no price
            // query is made.
            if (currRow == null || currRow[_Main.Detail.ServiceGoodsID.GridFieldName] == null || currRow[_Main.Detail.ServiceGoodsID.GridFieldName] == DBNull.Value)
            {
                #region MenuRefers

                #region MenuBuyFee
                // Only the groups enabled in SaleSetting are touched, in this branch and in the
                // lookup path below.
                if (FData.SysSetting.SaleSetting.ShowBuyFeeMenu)
                {
                    (ToolStrip_Refer.DropDownItems.OfType<ToolStripItem>().Where(x => x.Name == "ToolStripMenuItem_Buy").First() as ToolStripMenuItem).Text = Language._("آخرین قیمت خرید");
                    (ToolStrip_Refer.DropDownItems.OfType<ToolStripItem>().Where(x => x.Name == "ToolStripMenuItem_Buy_HaveVat").First() as ToolStripMenuItem).Text =
                        Language._("آخرین قیمت خرید همراه با مالیات");
                    (ToolStrip_Refer.DropDownItems.OfType<ToolStripItem>().Where(x => x.Name == "ToolStripMenuItem_Buy_HaveMabMosrefi").First() as ToolStripMenuItem).Text =
                        Language._("آخرین قیمت خرید همراه با مالیات و عوارض");
                    (ToolStrip_Refer.DropDownItems.OfType<ToolStripItem>().Where(x => x.Name == "ToolStripMenuItem_BuyAverage").First() as ToolStripMenuItem).Text =
                        Language._("میانگین قیمت خرید");
                }
                #endregion

                #region MenuSaleFee
                if (FData.SysSetting.SaleSetting.ShowSaleFeeMenu)
                {
                    (ToolStrip_Refer.DropDownItems.OfType<ToolStripItem>().Where(x => x.Name == "ToolStripMenuItem_Sell").First() as ToolStripMenuItem).Text = Language._("قیمت فروش");
                    (ToolStrip_Refer.DropDownItems.OfType<ToolStripItem>().Where(x => x.Name == "ToolStripMenuItem_Sell_Hav_Vat").First() as ToolStripMenuItem).Text =
                        Language._("قیمت فروش همراه با مالیات");
                    (ToolStrip_Refer.DropDownItems.OfType<ToolStripItem>().Where(x => x.Name == "ToolStripMenuItem_Sell_Hav_Mab_Mosrefi").First() as ToolStripMenuItem).Text =
                        Language._("قیمت فروش همراه با مالیات و عوارض");
                }
                #endregion

                #endregion

                // Returning here skips the session lookup and every middle-layer query.
                return;
            }
            #endregion

            // The session's YearId is passed to every ServiceGoods price query below.
            Types.SessionInformation sessionInfo = FData.MiddleLayer.GetSessionInfo(FData.SessionId);


            // Safe to convert directly: the guard above has already excluded null and DBNull.
            int serviceGoodsId = Convert.ToInt32(currRow[_Main.Detail.ServiceGoodsID.GridFieldName]);

            DataTable dtRefer;

            #region MenuRefers
            // One ServiceGoods instance serves the buy-fee, customer-sale and average-price
            // queries.
            BaseOperationClass.Common.ServiceGoods loServ = new BaseOperationClass.Common.ServiceGoods(FData.MiddleLayer);

            #region MenuBuyFee
            if (FData.SysSetting.SaleSetting.ShowBuyFeeMenu)
            {
                // The list holds only this goods ID, so only row 0 is read, from its Fee and
                // FeeHaveVat columns.
                dtRefer = loServ.GetLast_AverageBuyFee(FData.SessionId, sessionInfo.YearId, new List<int> { serviceGoodsId });

                if (dtRefer != null && dtRefer.Rows.Count > 0)
                {
                    (ToolStrip_Refer.DropDownItems.OfType<ToolStripItem>().Where(x => x.Name == "ToolStripMenuItem_Buy").First() as ToolStripMenuItem).Text = Language._("آخرین قیمت خرید") + dtRefer.Rows[0]["Fee"].ToString();
                    (ToolStrip_Refer.DropDownItems.OfType<ToolStripItem>().Where(x => x.Name == "ToolStripMenuItem_Buy_HaveVat").First() as ToolStripMenuItem).Text =
                        Language._("آخرین قیمت خرید همراه با مالیات") + dtRefer.Rows[0]["FeeHaveVat"].ToString();
                }
                else
                {
                    (ToolStrip_Refer.DropDownItems.OfType<ToolStripItem>().Where(x => x.Name == "ToolStripMenuItem_Buy").First() as ToolStripMenuItem).Text =
                        Language._("آخرین قیمت خرید");
                    (ToolStrip_Refer.DropDownItems.OfType<ToolStripItem>().Where(x => x.Name == "ToolStripMenuItem_Buy_HaveVat").First() as ToolStripMenuItem).Text =
                        Language._("آخرین قیمت خرید همراه با مالیات");

                }
            }
            #endregion

            #region MenuSaleFee
            if (FData.SysSetting.SaleSetting.ShowSaleFeeMenu)
            {
                #region آخرین فروش به فروشنده

                // The customer-specific last sale price is queried only when sbCustomer holds a
                // key; otherwise the plain caption is shown.
                if ((sbCustomer.KeyValue != DBNull.Value && sbCustomer.KeyValue != null))
                {
                    // The result is read from the "Fee_" column, not "Fee".
                    dtRefer = loServ.GetLastCustomerSellPrice(FData.SessionId, sessionInfo.YearId, Convert.ToInt32(sbCustomer.KeyValue), new List<int> { serviceGoodsId });

                    if (dtRefer != null && dtRefer.Rows.Count > 0)
                    {
                        (ToolStrip_Refer.DropDownItems.OfType<ToolStripItem>().Where(x => x.Name == "ToolStripMenuItem_Sell").First() as ToolStripMenuItem).Text = Language._("آخرین فروش به فروشنده") + dtRefer.Rows[0]["Fee_"].ToString();
                    }
                    else
                    {
                        (ToolStrip_Refer.DropDownItems.OfType<ToolStripItem>().Where(x => x.Name == "ToolStripMenuItem_Sell").First() as ToolStripMenuItem).Text =
                            Language._("آخرین فروش به فروشنده");
                    }
                }
                else
                {
                    (ToolStrip_Refer.DropDownItems.OfType<ToolStripItem>().Where(x => x.Name == "ToolStripMenuItem_Sell").First() as ToolStripMenuItem).Text = Language._("آخرین فروش به فروشنده");
                }
                #endregion

                #region قیمت فروش
                // The same ServiceGoodsID filter object serves both GetServiceGoods calls below.
                // They differ only in the sixth argument, false here and true in the second call.
                BaseOperationClass.TBaseOperation.TMethodInfo GoodMethod = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
                GoodMethod.Filters.AddManualFilters("ServiceGoodsID", serviceGoodsId);
                // On a non-empty result, Fee from the first row is appended to the
                // ToolStripMenuItem_Sell caption.
                dtRefer = GetServiceGoods(GoodMethod, false, 0, false, null, false, false, null, "");

                if (dtRefer == null || dtRefer.Rows.Count == 0)
                {
                    (ToolStrip_Refer.DropDownItems.OfType<ToolStripItem>().Where(x => x.Name == "ToolStripMenuItem_Sell").First() as ToolStripMenuItem).Text =
                        Language._("قیمت فروش");
                }
                else
                {
                    (ToolStrip_Refer.DropDownItems.OfType<ToolStripItem>().Where(x => x.Name == "ToolStripMenuItem_Sell").First() as ToolStripMenuItem).Text = Language._("قیمت فروش") +
                        dtRefer.Rows[0]["Fee"].ToString();
                }
                #endregion

                #region قیمت فروش همراه با عوارض و مالیات
                // This call passes true as the sixth argument, and its FeeHaveVat column feeds the
                // ToolStripMenuItem_Sell_Hav_Mab_Mosrefi caption.
                dtRefer = GetServiceGoods(GoodMethod, false, 0, false, null, true, false, null, "");

                if (dtRefer == null || dtRefer.Rows.Count == 0)
                {
                    (ToolStrip_Refer.DropDownItems.OfType<ToolStripItem>().Where(x => x.Name == "ToolStripMenuItem_Sell_Hav_Mab_Mosrefi").First() as ToolStripMenuItem).Text =
                        Language._("قیمت فروش همراه با عوارض و مالیات");
                }
                else
                {
                    (ToolStrip_Refer.DropDownItems.OfType<ToolStripItem>().Where(x => x.Name == "ToolStripMenuItem_Sell_Hav_Mab_Mosrefi").First() as ToolStripMenuItem).Text =
                        Language._("قیمت فروش همراه با عوارض و مالیات") + dtRefer.Rows[0]["FeeHaveVat"].ToString();
                }
                #endregion

            }
            #endregion

            #endregion

            #region میانگین قیمت خرید

            if (FData.SysSetting.SaleSetting.ShowBuyFeeMenu)
            {
                // A separate query supplies the average purchase price and its tax-inclusive
                // variant, from Fee and FeeHaveVat.
                dtRefer = loServ.GetLast_Average_AnalyzePrice(FData.SessionId, sessionInfo.YearId, new List<int> { serviceGoodsId });

                if (dtRefer == null || dtRefer.Rows.Count == 0)
                {
                    (ToolStrip_Refer.DropDownItems.OfType<ToolStripItem>().Where(x => x.Name == "ToolStripMenuItem_BuyAverage").First() as ToolStripMenuItem).Text =
                        Language._("میانگین قیمت خرید");
                    (ToolStrip_Refer.DropDownItems.OfType<ToolStripItem>().Where(x => x.Name == "ToolStripMenuItem_BuyAverage_HaveVat").First() as ToolStripMenuItem).Text =
                        Language._("میانگین قیمت خرید همراه با مالیات");
                    // This is the last block of the handler, so the early return skips nothing
                    // else.
                    return;
                }

                (ToolStrip_Refer.DropDownItems.OfType<ToolStripItem>().Where(x => x.Name == "ToolStripMenuItem_BuyAverage").First() as ToolStripMenuItem).Text =
                    Language._("میانگین قیمت خرید") + dtRefer.Rows[0]["Fee"].ToString();
                (ToolStrip_Refer.DropDownItems.OfType<ToolStripItem>().Where(x => x.Name == "ToolStripMenuItem_BuyAverage_HaveVat").First() as ToolStripMenuItem).Text =
                    Language._("میانگین قیمت خرید همراه با مالیات") + dtRefer.Rows[0]["FeeHaveVat"].ToString();
            }
            #endregion
        }

        /// <summary>
        /// Adds one table row per chosen invoice, plus one row for each dependent of that invoice's
        /// customer who has an owner mobile number. The table is then handed to frmRalbetoProgress
        /// as a modal dialog.
        /// </summary>
        private void ToolStrip_SetForAll_Click(object sender, EventArgs e)
        {
            List<DataRow> selectedRow = GridTop.GetSelectedDataRow();
            // When nothing is multi-selected, the current row alone is used; if there is none
            // either, the handler exits.
            if (selectedRow == null || selectedRow.Count == 0)
            {
                DataRow currRow = GridTop.GetCurrentRow(false);
                if (currRow == null)
                {
                    return;
                }

                selectedRow = new List<DataRow> { currRow };
            }

            using (DataTable dt = new DataTable())
            {
                // Column order matters: each Rows.Add below passes nine positional values that
                // must line up with these nine columns.
                dt.Columns.Add("<PersonName>", typeof(string));
                dt.Columns.Add("<MobileNumber>", typeof(string));
                dt.Columns.Add("<PersonId>", typeof(Int32));

                // This column's name is also the placeholder inside the title template passed to
                // frmRalbetoProgress.
                dt.Columns.Add("<รอรฬมาน>", typeof(string));
                dt.Columns.Add("<VourcherDate>", typeof(string));
                dt.Columns.Add("<FinalMab>", typeof(string));
                dt.Columns.Add("<PersonName1>", typeof(string));
                dt.Columns.Add("<FinalQuantity>", typeof(string));
                dt.Columns.Add("<GoodInfo>", typeof(string));

                // All selected rows come from the same table, so checking the first row's columns
                // covers them all. Without CustomerPersonID, an error message is shown and nothing
                // is sent.
                if (selectedRow.Count > 0 && !selectedRow[0].Table.Columns.Contains("CustomerPersonID"))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("مشتری در این فاکتور ثبت نشده است و امکان ارسال اطلاعات به مشتری نمی باشد.", false);
                    return;
                }

                using (BaseOperationClass.Common.ComPersonDependent PersonDepTemp = new BaseOperationClass.Common.ComPersonDependent(FData.MiddleLayer))
                {

                    foreach (DataRow row in selectedRow)
                    {
                        // This moves the top grid's selection to the row carrying this customer
                        // ID, as a side effect of the loop.
                        GridTop.selectRow("CustomerPersonID", row["CustomerPersonID"]);

                        // txtFinalMab and txtSumQuantity are form-level totals, copied unchanged
                        // into every row. The final null leaves the dependent-ID column empty on
                        // the customer's own row.
                        dt.Rows.Add(row[_Main.CustomerFullName.GridFieldName].ToStringDBNULL(),
                            row["CustomerMobileNumber"].ToStringDBNULL(), row["CustomerPersonID"].ToInt(0),
                            row[_Main.VoucherNumber.GridFieldName].ToStringDBNULL(), row[_Main.VoucherDate.GridFieldName].ToStringDBNULL(),
                            txtFinalMab.Text, row[_Main.CustomerFullName.GridFieldName].ToStringDBNULL(),
                            txtSumQuantity.Text,
                        null
                    );

                        // A fresh TMethodInfo per invoice keeps the PersonID filters of earlier
                        // customers from accumulating.
                        BaseOperationClass.TBaseOperation.TMethodInfo TempMethod = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
                        TempMethod.Filters.AddManualFilters("PersonID", row["CustomerPersonID"].ToInt(0));
                        var dtPersonDependent = (PersonDepTemp as BaseOperationClass.TBaseOperation).MainShowSelect(FData.SessionId, TempMethod);

                        if (dtPersonDependent != null)
                        {
                            // Dependents with a null MobileNumberOwner are skipped. Each remaining
                            // one gets a row with a prefixed DepositOwner name, its own mobile
                            // number, the customer's PersonId and its PersonDependentID in the
                            // last column.
                            foreach (DataRow rowDependant in dtPersonDependent.AsEnumerable().Where(x => x["MobileNumberOwner"] != DBNull.Value))
                            {
                                dt.Rows.Add(
                                    "مدیر محترم " + rowDependant.Field<object>("DepositOwner").ToStringDBNULL(),
                                     rowDependant["MobileNumberOwner"].ToStringDBNULL(), row["CustomerPersonID"].ToInt(0),

                                     row[_Main.VoucherNumber.GridFieldName].ToStringDBNULL(), row[_Main.VoucherDate.GridFieldName].ToStringDBNULL(),
                                    txtFinalMab.Text,
                                    rowDependant.Field<object>("DepositOwner").ToStringDBNULL(),
                                    txtSumQuantity.Text,
                                    rowDependant.Field<object>("PersonDependentID").ToInt(0)
                            );
                            }
                        }
                    }
                }

                frmRalbetoProgress LoForm = new BaseF2.frmRalbetoProgress(FData, FFormInfo.FormId, dt, "شماره فاکتور: <รอรฬมาน>", "ارسال پیامک های روزانه");
                LoForm.ShowDialog();
                // The dialog is disposed after it closes; the table itself is disposed when the
                // using block ends.
                LoForm.Dispose();
            }
        }

        /// <summary>
        /// Asks the user before replacing each detail row's Fee with the current sale price from
        /// the goods list.
        /// </summary>
        protected void RefreshFee()
        {
            // Does nothing in default-setting mode, or when the sale settings disable fee-change
            // prompts.
            if (_IsSetDefaultMode || FData.SysSetting.SaleSetting.DoNotShowFeeChange)
            {
                return;
            }

            DataTable currDt = DetailGrid.stringGrid.DataSource as DataTable;
            // Exits when the grid has no rows, or when every row is Deleted or Detached.
            if (currDt == null || currDt.Rows.Count == 0 ||
                currDt.AsEnumerable().Where(x => x.RowState != DataRowState.Deleted && x.RowState != DataRowState.Detached).Count() <= 0)
            {
                return;
            }

            if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا می خواهید قیمت ها را بروز کنید؟"))
            {
                // Declining the prompt still zeros every Fee when IsFeeZero is set; otherwise the
                // fees are left as they are.
                if (FData.SysSetting.SaleSetting.IsFeeZero)
                {
                    foreach (DataRow row in currDt.Rows)
                    {
                        row[_Main.Detail.Fee.GridFieldName] = 0;
                    }
                }
                return;
            }

            List<Int32> lsServGoodsId = new List<Int32>();
            foreach (DataRow row in (DetailGrid.stringGrid.DataSource as DataTable).Rows)
            {
                // A null goods ID becomes 0 through ToInt(0), so the list always has one entry per
                // row.
                lsServGoodsId.Add(row[_Main.Detail.ServiceGoodsID.GridFieldName].ToInt(0));
            }
            // The ID list restricts GetServiceGoods to these goods; no method filter object is
            // passed here.
            using (DataTable dtServ = GetServiceGoods(null, false, 0, false, null, false, false, lsServGoodsId, ""))
            {

                // Only a null result aborts. An empty table falls through, and every row then gets
                // Fee 0 from the no-match branch.
                if (dtServ == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("ابتدا گزینه <<قیمت فروش>> را برای کالا بروز کنید.");
                    return;
                }
                foreach (DataRow row in (DetailGrid.stringGrid.DataSource as DataTable).Rows)
                {
                    // Matches on GoodInventoryID. For example, a row with ServiceGoodsID 15 yields
                    // the filter "GoodInventoryID = 15", and the first match's Fee is used.
                    DataRow[] TempRows = dtServ.Select("GoodInventoryID = " + row["ServiceGoodsID"].ToInt(0));
                    if (TempRows == null || TempRows.Length == 0)
                    {
                        row[_Main.Detail.Fee.GridFieldName] = 0;
                    }
                    else
                    {
                        row[_Main.Detail.Fee.GridFieldName] = TempRows[0]["Fee"];
                    }
                }

            }
        }

        /// <summary>
        /// Sets RowMab to Fee times Quantity on every live row. For example, Fee 2.5 and Quantity 4
        /// give RowMab 10. Rows where either value is DBNull keep their previous RowMab.
        /// </summary>
        protected void SetMabForRefer()
        {
            foreach (DataRow row in (DetailGrid.stringGrid.DataSource as DataTable).AsEnumerable().
                Where(x => x.RowState != DataRowState.Deleted && x.RowState != DataRowState.Detached))
            {
                if (row[_Main.Detail.Fee.GridFieldName] != DBNull.Value &&
                    row[_Main.Detail.Quantity.GridFieldName] != DBNull.Value)
                {
                    // Both operands are converted to decimal, so the product keeps decimal
                    // precision whatever numeric type the columns hold.
                    row[_Main.Detail.RowMab.GridFieldName] = Convert.ToDecimal(row[_Main.Detail.Fee.GridFieldName])
                        * Convert.ToDecimal(row[_Main.Detail.Quantity.GridFieldName]);
                }
            }
        }
    }
}
