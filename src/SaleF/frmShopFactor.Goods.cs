/*
 * Fills the detail grid's context submenu with price hints for the goods in the selected row, and
 * builds the filter data and queries used to look up goods for this sales form. The click handler
 * reads the goods id from the current row and runs buy-fee queries, customer sell-price queries
 * and sale-fee queries. For each named submenu item it shows either the plain label or the label
 * followed by "[" and a value from the first returned row. GetServiceGoods builds a custom-field
 * table through GetDataForSelectGoods and passes it to either the voucher selection or the
 * related-goods selection. The remaining handlers forward to the "MtbtnData" grid menu item or set
 * the fiscal year on the operation object through reflection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using Telerik.WinControls.UI;
using BaseOperationClass;
using BaseOperationClass.Sale;
using BaseOperationClass.SaleVoucher;
using BaseOperationClass.Common;
using CustomControls;
using DataApp;
using BaseF2;
using Types;

namespace SaleF
{
    public partial class frmShopFactor : BaseF2.frmBase
    {
        /// <summary>
        /// Each submenu item is found by Name with First(), so an item missing from the dropdown
        /// throws InvalidOperationException. Only the groups whose ShowBuyFeeMenu or
        /// ShowSaleFeeMenu setting is on are updated, and the other items keep their earlier text.
        /// </summary>
        private void menuItem14_Click(object sender, EventArgs e)
        {
            DataRow row = DetailsGrid.stringGrid.GetCurrentRow();

            CustomToolStripMenuItem menu = sender as CustomToolStripMenuItem;

            // With no current row or no goods id, the enabled groups are reset to their plain
            // labels and no query runs, so hints from an earlier row are cleared.
            if (row == null || row[_Main.Detail.ServiceGoodsID.GridFieldName] == null || row[_Main.Detail.ServiceGoodsID.GridFieldName] == DBNull.Value)
            {
                if (FData.SysSetting.SaleSetting.ShowBuyFeeMenu)
                {
                    ((ToolStripMenuItem)(((ToolStripDropDownItem)menu).DropDownItems.OfType<ToolStripItem>().Where(q => q.Name == "TT").First())).Text = "میانگین قیمت کل محصول";
                    ((ToolStripMenuItem)(((ToolStripDropDownItem)menu).DropDownItems.OfType<ToolStripItem>().Where(q => q.Name == "LA").First())).Text = "آخرین قیمت کل محصول";
                    ((ToolStripMenuItem)(((ToolStripDropDownItem)menu).DropDownItems.OfType<ToolStripItem>().Where(q => q.Name == "LC").First())).Text = "آخرین میانگین قیمت محصول";
                    ((ToolStripMenuItem)(((ToolStripDropDownItem)menu).DropDownItems.OfType<ToolStripItem>().Where(q => q.Name == "AC").First())).Text = "میانگین قیمت کمترین واحد محصول";
                }

                if (FData.SysSetting.SaleSetting.ShowSaleFeeMenu)
                {
                    ((ToolStripMenuItem)(((ToolStripDropDownItem)menu).DropDownItems.OfType<ToolStripItem>().Where(q => q.Name == "YL").First())).Text = "آخرین قیمت فروش کل به مشتری";
                    ((ToolStripMenuItem)(((ToolStripDropDownItem)menu).DropDownItems.OfType<ToolStripItem>().Where(q => q.Name == "YE").First())).Text = "آخرین میانگین قیمت فروش کل به مشتری";
                    ((ToolStripMenuItem)(((ToolStripDropDownItem)menu).DropDownItems.OfType<ToolStripItem>().Where(q => q.Name == "YG").First())).Text = "آخرین میانگین قیمت فروش کمترین واحد به مشتری";
                }

                return;
            }
            // The session's YearId scopes the buy-fee, customer-price and analyze-price queries
            // below.
            SessionInformation loginfo = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            int goodid = Convert.ToInt32(row[_Main.Detail.ServiceGoodsID.GridFieldName]);
            

            DataTable dt;
            ServiceGoods sg = new ServiceGoods(FData.MiddleLayer);

            if (FData.SysSetting.SaleSetting.ShowBuyFeeMenu)
            {
                 // The query is given a one-element list holding only this goods id, so only row 0
                 // is read. TT and LA take their two columns from that row, and a null or empty
                 // result resets both labels.
                 dt = sg.GetLast_AverageBuyFee(FData.SessionId, loginfo.YearId, new List<int>() { goodid });
                if (dt != null && dt.Rows.Count > 0)
                {
                    ((ToolStripMenuItem)(((ToolStripDropDownItem)menu).DropDownItems.OfType<ToolStripItem>().Where(q => q.Name == "TT").First())).Text = "میانگین قیمت کل محصول" + "[" + dt.Rows[0]["dkh_AverageBuyFeeDiscount_Customer_ForMiddle"].ToString();
                    ((ToolStripMenuItem)(((ToolStripDropDownItem)menu).DropDownItems.OfType<ToolStripItem>().Where(q => q.Name == "LA").First())).Text = "آخرین قیمت کل محصول" + "[" + dt.Rows[0]["dkh_BuyFeeDiscount_Customer_ForMiddle"].ToString();

                }
                else
                {
                    ((ToolStripMenuItem)(((ToolStripDropDownItem)menu).DropDownItems.OfType<ToolStripItem>().Where(q => q.Name == "TT").First())).Text = "میانگین قیمت کل محصول";
                    ((ToolStripMenuItem)(((ToolStripDropDownItem)menu).DropDownItems.OfType<ToolStripItem>().Where(q => q.Name == "LA").First())).Text = "آخرین قیمت کل محصول";
                }

            }



            if(FData.SysSetting.SaleSetting.ShowSaleFeeMenu)
            {

                // The customer sell price needs a customer in SBCode. With no customer, YL shows
                // the plain label, but YE and YG below are still queried.
                if (SBCode.KeyValue != null && SBCode.KeyValue != DBNull.Value)
                {
                    
                    dt = sg.GetLastCustomerSellPrice(FData.SessionId, loginfo.YearId, Convert.ToInt32(SBCode.KeyValue), new List<int>() { goodid });

                    if (dt != null && dt.Rows.Count > 0)
                    {
                        ((ToolStripMenuItem)(((ToolStripDropDownItem)menu).DropDownItems.OfType<ToolStripItem>().Where(q => q.Name == "YL").First())).Text = "آخرین قیمت فروش کل به مشتری" + "[" + dt.Rows[0]["dkh_CustomerSalesPriceDiscount_ForMiddle"].ToString();

                    }
                    else
                    {
                        ((ToolStripMenuItem)(((ToolStripDropDownItem)menu).DropDownItems.OfType<ToolStripItem>().Where(q => q.Name == "YL").First())).Text = "آخرین قیمت فروش کل به مشتری";
                    }

                }
                else
                {
                    ((ToolStripMenuItem)(((ToolStripDropDownItem)menu).DropDownItems.OfType<ToolStripItem>().Where(q => q.Name == "YL").First())).Text = "آخرین قیمت فروش کل به مشتری";
                }

                


                // The filter is coa_PK equal to the goods id. The same method info is reused for
                // both GetServiceGoods calls, which differ only in IsConsume: false fills YE and
                // true fills YG, each from a different column.
                TBaseOperation.TMethodInfo mi = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                mi.Filters.AddManualFilters("coa_PK", goodid, Types.FilterInfo.eOperationType.Equal);

                // Passing false for IsRelatedGoods sends the call to SelectForVouchers. The
                // goods-id list is null and the barcode is empty, so the coa_PK filter alone picks
                // the goods.
                dt = GetServiceGoods(mi, false, 0, false, null, false, false,null,"");

                if (dt == null || dt.Rows.Count == 0)
                {
                    ((ToolStripMenuItem)(((ToolStripDropDownItem)menu).DropDownItems.OfType<ToolStripItem>().Where(q => q.Name == "YE").First())).Text = "آخرین میانگین قیمت فروش کل به مشتری";
                }
                else
                {
                    ((ToolStripMenuItem)(((ToolStripDropDownItem)menu).DropDownItems.OfType<ToolStripItem>().Where(q => q.Name == "YE").First())).Text = "آخرین میانگین قیمت فروش کل به مشتری" + "[" + dt.Rows[0]["dkh_SaleFeeDiscount_Customer_ForMiddle"].ToString();
                }

                dt = GetServiceGoods(mi, false, 0, false, null, true, false,null,"");

                if (dt == null || dt.Rows.Count == 0)
                {
                    ((ToolStripMenuItem)(((ToolStripDropDownItem)menu).DropDownItems.OfType<ToolStripItem>().Where(q => q.Name == "YG").First())).Text = "آخرین میانگین قیمت فروش کمترین واحد به مشتری";
                }
                else
                {
                    ((ToolStripMenuItem)(((ToolStripDropDownItem)menu).DropDownItems.OfType<ToolStripItem>().Where(q => q.Name == "YG").First())).Text = "آخرین میانگین قیمت فروش کمترین واحد به مشتری"+"["+dt.Rows[0]["dkh_SaleFeeDiscount_AfterConsume_Customer_ForMiddle"].ToString();
                }

            }






            // This second buy-fee block runs after the sale-fee block and fills AC and LC from one
            // analyze-price result. An empty result resets both labels.
            if(FData.SysSetting.SaleSetting.ShowBuyFeeMenu)
            {

                dt = sg.GetLast_Average_AnalyzePrice(FData.SessionId, loginfo.YearId, new List<int>() { goodid });

                if (dt == null || dt.Rows.Count == 0)
                {
                    ((ToolStripMenuItem)(((ToolStripDropDownItem)menu).DropDownItems.OfType<ToolStripItem>().Where(q => q.Name == "AC").First())).Text = "میانگین قیمت کمترین واحد محصول";
                    ((ToolStripMenuItem)(((ToolStripDropDownItem)menu).DropDownItems.OfType<ToolStripItem>().Where(q => q.Name == "LC").First())).Text = "آخرین میانگین قیمت محصول";
                }
                else
                {
                    ((ToolStripMenuItem)(((ToolStripDropDownItem)menu).DropDownItems.OfType<ToolStripItem>().Where(q => q.Name == "AC").First())).Text = "میانگین قیمت کمترین واحد محصول" + "[" + dt.Rows[0]["Gd_SellNotVat_Average_ByDayMonth"].ToString();
                    ((ToolStripMenuItem)(((ToolStripDropDownItem)menu).DropDownItems.OfType<ToolStripItem>().Where(q => q.Name == "LC").First())).Text = "آخرین میانگین قیمت محصول" + "[" + dt.Rows[0]["Gd_SellNotVat_ForMiddle"].ToString();

                }

            }
                
        }


        /// <summary>
        /// Builds the custom-field table first, then calls one of two selections depending on
        /// IsRelatedGoods. The stock count is requested only when both the MojoodiInSelectGood
        /// setting and IsGoodsCount are true, because the bools are combined with &amp;.
        /// </summary>
        protected System.Data.DataTable GetServiceGoods(TBaseOperation.TMethodInfo mi, bool IsRelatedGoods, int ServiceGoodsFatherId, bool IsActiveProperySelected, DataRow DR, bool IsConsume, bool IsGoodsCount , List<int> GoodsId , string BarCode)
        {
            DataRow dr = DetailsGrid.stringGrid.GetCurrentRow();

            // The using block disposes the custom-field table when the method returns, after the
            // selection call has already received it.
            using (DataTable dt = GetDataForSelectGoods())
            {
                if (!IsRelatedGoods)
                {
                    // The customer id is taken from SBCode.KeyValue through ToInt(0), and the
                    // stock comes from sbStock.
                    return _ServiceGoods.SelectForVouchers(FData.SessionId, mi,dt, txtFactorDate.Text, Convert.ToInt32(sbStock.KeyValue), true, FData.SysSetting.InvSetting.MojoodiInSelectGood & IsGoodsCount, 1, null, _SerachBoxPlaceInfo, IsConsume, true, GoodsId, BarCode, ((object)SBCode.KeyValue).ToInt(0));
                }
                else
                {
                    // When _IsSelectStockFromDetail is set, the stock id is read from the StockID
                    // cell of the grid's current row, so a current row must exist. Otherwise
                    // sbStock is used. ServiceGoodsFatherId selects the parent goods.
                    return _ServiceGoods.SelectForRelatedGoods(FData.SessionId, mi,dt, txtFactorDate.Text, _IsSelectStockFromDetail ? Convert.ToInt32(DetailsGrid.stringGrid.CurrentRow.Cells[_Main.Detail.StockID.GridFieldName].Value) : Convert.ToInt32(sbStock.KeyValue), true, FData.SysSetting.InvSetting.MojoodiInSelectGood & IsGoodsCount, 1, ServiceGoodsFatherId, null, _SerachBoxPlaceInfo, true);
                }
            }
        }

        /// <summary>
        /// Returns a table with columns csp_PK and CfValue. It has one row for each custom field
        /// whose tag names a property that exists and holds a non-null value on the resolved
        /// control.
        /// </summary>
        public System.Data.DataTable GetDataForSelectGoods()
        {
            DataTable dt = new DataTable();

            DataColumn dc = new DataColumn("csp_PK", typeof(int));

            dt.Columns.Add(dc);
            dc = new DataColumn("CfValue", typeof(int));
            dt.Columns.Add(dc);

            using (BaseOperationClass.Sale.ComCustomField cf = new BaseOperationClass.Sale.ComCustomField(FData.MiddleLayer))
            {
                // Loads the custom-field definitions for form 21 into cf.MainTable, which the loop
                // reads.
                cf.ShowForForms(FData.SessionId, null, 21);

                foreach (DataRow row in cf.MainTable.Rows)
                {
                    // Rows are skipped only when these fields are null. Later lines convert them
                    // with ToString and use them for lookups.
                    if (row["CfTagEnabled"] != null && row["CfTagPropertyName"] != null)
                    {
                        Control[] c = new Control[0];

                        // When the tag is enabled the property is read from the form itself;
                        // otherwise the named control is searched recursively inside UITabPageLines,
                        // and only the first match is used.
                        if (row["CfTagEnabled"].ToString().ToLower() == "true")
                        {
                            Array.Resize<Control>(ref c, 1);

                            c[0] = this;

                        }
                        else
                        {
                            // Find searches UITabPageLines and all its nested controls by name. An
                            // empty result skips the row.
                            c = this.UITabPageLines.Controls.Find(row["CfTagControlName"].ToString(), true);
                        }

                        if (c != null && c.Count() > 0)
                        {
                            // The property is looked up on the runtime type of the control by
                            // exact name. A missing property returns null and the row is skipped.
                            PropertyInfo pi = c[0].GetType().GetProperty(row["CfTagPropertyName"].ToString());

                            if (pi != null && row[cf.CustomFieldId.GridFieldName] != null)
                            {
                                object o = pi.GetValue(c[0], null);

                                if (o != null)
                                {
                                    // An empty property string becomes 0, and any other value goes
                                    // through Convert.ToInt32, so a non-numeric string throws
                                    // FormatException. For example, custom field 7 whose property
                                    // text is "12" adds the row (7, 12).
                                    dt.Rows.Add(Convert.ToInt32(row[cf.CustomFieldId.GridFieldName].ToString()),o.ToString()=="" ? 0 : Convert.ToInt32(o.ToString()));
                                }
                            }
                        }
                    }
                }
            }

            return dt;
        }


        /// <summary>
        /// Checks every grid record, then clicks "MtbtnData" so the data action runs on all of
        /// them. FirstOrDefault yields null when no item has that name, and the call then throws
        /// NullReferenceException.
        /// </summary>
        private void mtChkAll_Click(object sender, EventArgs e)
        {
            DetailsGrid.stringGrid.CheckAllRecords();
            menuStringGrid1.Items.OfType<ToolStripItem>().Where(q => q.Name == "MtbtnData").FirstOrDefault().PerformClick();
        }


        /// <summary>
        /// Forwards to the same "MtbtnData" item without changing the checked records.
        /// </summary>
        private void mtbtnAddStock_Click(object sender, EventArgs e)
        {
            menuStringGrid1.Items.OfType<ToolStripItem>().Where(q => q.Name == "MtbtnData").FirstOrDefault().PerformClick();
        }

        /// <summary>
        /// Same forwarding as the add-stock handler.
        /// </summary>
        private void mtMenuItem5_Click(object sender, EventArgs e)
        {
            menuStringGrid1.Items.OfType<ToolStripItem>().Where(q => q.Name == "MtbtnData").FirstOrDefault().PerformClick();
        }


       

        /// <summary>
        /// Acts only in insert mode. The fiscal year is set through reflection, so an operation
        /// class without a FiscalYearId property is left unchanged.
        /// </summary>
        public void SetDefaultvalue(bool InsertMode)
        {
            if (InsertMode)
            {
                PropertyInfo pi = _operationclass.GetType().GetProperty("FiscalYearId");

                if (pi != null)
                {
                    // The property value is cast to FieldInfo and its Value is set to the
                    // session's YearId, which changes the field object held by the operation
                    // class.
                    BaseOperationClass.TBaseOperation.FieldInfo fi = (BaseOperationClass.TBaseOperation.FieldInfo)pi.GetValue(_operationclass, null);
                    fi.Value = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId;
                }
            }
        }

        private void txtGoodCode_Layout(object sender)
        {
            // Points the goods code box's data source at GetAllServiceGoods each time the control lays
            // out.
            SBCode_1.MethodGetData = GetAllServiceGoods;
        }

    }
}
