using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseOperationClass;
using CustomControls;
using Janus.Windows.UI.Tab;
using Types;

namespace SaleF
{
    // frmBaseSale's members that its pieces call, or its designer wires, and no piece holds:
    // written from their callers, their names and what the form's other members do.
    public partial class frmBaseSale
    {
        /// <summary>The kinds of an error that the message center logs.</summary>
        private static class eUsageLogs
        {
            public enum eType { Error, UpdateData }
        }

        /// <summary>A failed update of the voucher's data, as the message center logs it.</summary>
        private static class Type
        {
            public const int UpdateData = (int)eUsageLogs.eType.UpdateData;
        }

        /// <summary>The unit a row's quantity is entered in (its SecUnitType, a common value).</summary>
        private enum eUnitType
        {
            FirstUnit = 108001,
            SecondUnit = 108002
        }

        private MHMiddle.TMiddleLayer MiddleLayer
        {
            get { return FData.MiddleLayer; }
        }

        private BaseOperationClass.System.SysSetting SysSetting2
        {
            get { return FData.SysSetting; }
        }

        private BaseOperationClass.System.SysSetting.TSaleSetting SaleSetting2
        {
            get { return FData.SysSetting.SaleSetting; }
        }

        /// <summary>The invoice's added and subtracted elements as one price column (DocPrice).</summary>
        private DataTable ColumnPriceTable
        {
            get
            {
                DataTable table = new DataTable();
                table.Columns.Add("DocPrice", typeof(decimal));
                table.Rows.Add(addSubElementSale.AddValue - addSubElementSale.SubValue);
                return table;
            }
        }

        /// <summary>The voucher type detection row of this form.</summary>
        private bool IsFormDetectionRow(DataRow row)
        {
            return Convert.ToInt32(row.Field<object>("voucherid")) == FFormInfo.FormId;
        }

        /// <summary>The detail rows that are not deleted.</summary>
        private IEnumerable<DataRow> LiveDetailRows(DataTable table)
        {
            return table == null ? Enumerable.Empty<DataRow>() : table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted);
        }

        /// <summary>The goods' amount before rounding: the sum of the rows' amounts.</summary>
        private double PsrPriceNotRoundExpression()
        {
            return LiveDetailRows(_detailTable).Sum(r => r[_Main.Detail.RowMab.GridFieldName].ToDouble(0));
        }

        /// <summary>Numbers the detail rows one after another.</summary>
        protected void IncrecementRowNumber(DataTable table, bool Renumber)
        {
            int i = 0;
            foreach (DataRow row in LiveDetailRows(table))
                if (Renumber || row[_Main.Detail.RowNum.GridFieldName] == DBNull.Value)
                    row[_Main.Detail.RowNum.GridFieldName] = ++i;
        }

        /// <summary>A row's amount: its quantity times its fee.</summary>
        protected void CalcDetailRow(StringGridEX grid)
        {
            DataRow row = grid.stringGrid.GetCurrentRow();
            if (row == null)
                return;
            row[_Main.Detail.RowMab.GridFieldName] = row[_Main.Detail.Quantity.GridFieldName].ToDecimalDBNULL() * row[_Main.Detail.Fee.GridFieldName].ToDecimalDBNULL();
        }

        private void BaseChangedSG(object sender, ChangedAnyValueEventArgs e)
        {
            if (e.Column != null && (e.Column.DataMember == _Main.Detail.Quantity.GridFieldName || e.Column.DataMember == _Main.Detail.Fee.GridFieldName))
                CalcDetailRow(DetailGrid);
        }

        /// <summary>The stock of the goods in each row, in its goods count column.</summary>
        protected void FillGoodsCountInColumn(DataTable table, bool All)
        {
            if (LiveDetailRows(table).Any())
                CalcFillGoodCountColumn(null);
        }

        /// <summary>A row taken from a referred voucher keeps its goods and unit.</summary>
        protected void SetReferColumnsProperty(StringGridEX grid)
        {
            grid.stringGrid[_Main.Detail.ServiceGoodsCode.GridFieldName].ReadOnly = true;
            grid.stringGrid[_Main.Detail.SecUnitDesc.GridFieldName].ReadOnly = true;
        }

        /// <summary>The cash payment panel shows for a saved voucher.</summary>
        protected void SetTrhPaymentVisible(DataTable table, bool Visible)
        {
            tpCash.TabVisible = Visible && _Main != null && _Main.SaleHeaderID.Value.ToInt(0) != 0;
        }

        /// <summary>The cash payment of the voucher, its deposits and its instalments, when the voucher has been saved.</summary>
        protected void FillAssignRecieptInfo(DataRow row)
        {
            int saleHeaderId = _Main == null ? 0 : _Main.SaleHeaderID.Value.ToInt(0);
            if (saleHeaderId == 0)
            {
                ClearCashPayment();
                return;
            }
            ReloadSaleTrhPayment(saleHeaderId);
        }

        /// <summary>The customer's sale type, payment way, sale man and seller, each where its flag asks for it.</summary>
        protected void FillSaleTypeSalePaymentSaleSellerParameter(bool Fill, int CustomerId, bool SaleType, bool SalePayment, bool SaleMan, bool Seller)
        {
            TBaseOperation.TMethodInfo mi = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            mi.Filters.AddManualFilters("CustomerId", CustomerId, FilterInfo.eOperationType.Equal);
            DataTable dt = _Customer.MainShow(FData.SessionId, mi);
            if (!Fill || dt == null || dt.Rows.Count == 0)
                return;
            DataRow row = dt.Rows[0];
            if (SaleType && row[_Customer.SaleTypeID.GridFieldName] != DBNull.Value)
                sbSaleType.KeyValue = row[_Customer.SaleTypeID.GridFieldName];
            if (SalePayment && row[_Customer.PaymentWayID.GridFieldName] != DBNull.Value)
                sbSalePayment.KeyValue = row[_Customer.PaymentWayID.GridFieldName];
            if (SaleMan && row[_Customer.VisitorID.GridFieldName] != DBNull.Value)
                sbSaleMan.KeyValue = row[_Customer.VisitorID.GridFieldName];
            if (Seller && row[_Customer.SellerID.GridFieldName] != DBNull.Value)
                sbSeller.KeyValue = row[_Customer.SellerID.GridFieldName];
        }

        /// <summary>The lookups that follow the customer, refilled from it.</summary>
        protected void GetSearchBox(bool Fill, int CustomerId, bool SaleType, bool SalePayment, bool SaleMan, bool Seller)
        {
            FillSaleTypeSalePaymentSaleSellerParameter(true, CustomerId, SaleType, SalePayment, SaleMan, Seller);
        }

        private DataTable GetGoodsData(string filterStr)
        {
            return _ServiceGoods.SelectRows(FData.SessionId, null, filterStr);
        }

        private DataTable GetDetectionData(string filterStr)
        {
            return _ServiceGoods.SelectRows(FData.SessionId, null, filterStr);
        }

        private DataTable GetUnitSecData(string filterStr)
        {
            return _ComUnitSec.SelectRows(FData.SessionId, _UnitSecMethodInfo, filterStr);
        }

        /// <summary>The property values of the current property column.</summary>
        private void ShowPrpValue(object sender)
        {
            sbProperySelect_Showing(sender);
        }

        /// <summary>The values of property PropertyId for the current row's goods.</summary>
        private DataTable ShowProperyWhenselect(int PropertyId)
        {
            DataRow row = DetailGrid.stringGrid.GetCurrentRow();
            return _PropertySelect.ShowForPropertySelected(FData.SessionId, null, dpVoucherDate.Text, PropertyId, false, null, row == null ? 0 : row[_Main.Detail.ServiceGoodsID.GridFieldName].ToInt(0));
        }

        /// <summary>The goods chosen in a row: its amount.</summary>
        private void cfiInternaSaleGoodSelect(StringGridEX grid)
        {
            DataRow row = grid.stringGrid.GetCurrentRow();
            if (row != null && row[_Main.Detail.Quantity.GridFieldName] == DBNull.Value)
                row[_Main.Detail.Quantity.GridFieldName] = 1;
            CalcDetailRow(grid);
        }

        /// <summary>The stock of the current row's goods.</summary>
        private void ShowStockGoodsInfo()
        {
            ShowAllStockGoodsCount(null);
        }

        /// <summary>The voucher SaleHeaderId, opened again with its rows.</summary>
        private void OpenAndShowDetail(int SaleHeaderId)
        {
            DoOpenDetail(SaleHeaderId);
        }

        private void frmBaseSale_OpenDetail(object sender, EventArgs e)
        {
            FillAssignRecieptInfo(null);
        }

        /// <summary>A new row in the detail grid.</summary>
        private void btnAddNewDetail_Click(object sender, EventArgs e)
        {
            DataTable table = _detailTable;
            if (table == null)
                return;
            table.Rows.Add(table.NewRow());
            IncrecementRowNumber(table, true);
        }

        /// <summary>The columns that the settings add to the voucher's rows: their captions.</summary>
        private void ApplyCustomColumnVoucher_New_0(StringGridEX grid)
        {
            _Main.SettingOtherInfoCaption(FData.SysSetting);
        }

        private void BaseVoucherTab_SelectedTabChanged(object sender, TabEventArgs e)
        {
            TabBaseInfoHeader_SelectedTabChanged(sender, e);
        }

        /// <summary>The customer's credit of the current header row.</summary>
        private void TabCustom_SelectedTabChanged(DataRow row)
        {
            if (TabBaseInfo.SelectedTab == tabPageCustomerCreditDetail)
                ShowGridCustomerCredit(row == null);
        }

        /// <summary>The other information of voucher SaleHeaderId.</summary>
        private void filter_Depreciation_this_month(int SaleHeaderId)
        {
            addSubElementSale.ShowElementForVoucher(SaleHeaderId, 1);
        }

        private void ObjectRealation(object sender, ChangedAnyValueEventArgs e)
        {
            IsCashChanged = true;
        }

        private void VariziGrid_ChangedAnyValue(object sender, ChangedAnyValueEventArgs e)
        {
            IsCashChanged = true;
        }

        private void addSubElementSale_ChangeElementValue(object sender, EventArgs e)
        {
            IsElementChanged = true;
        }

        private void customEditText_TextChanged(object sender, EventArgs e)
        {
            isChangefFieldValue = true;
        }

        private void customEditText_Enter(object sender, EventArgs e)
        {
            (sender as CustomEdit)?.SelectAll();
        }

        private void sbMoreInfo_Selected(object sender, SearchFormOutputData e)
        {
            if (e.SelectAnyRow)
                isChangefFieldValue = true;
        }

        private void sbDetection_Showing(object sender)
        {
            sbDetection.MethodGetData = filterStr => _InvDetection.SelectRows(FData.SessionId, null, filterStr);
        }

        private void sbSetup_Showing(object sender)
        {
            sbGoods_MethodGetData(sender);
        }

        private void searchBox1_Showing(object sender)
        {
            sbDet_MethodGetData(sender);
        }

        private void searchBoxVocherPack_Showing(object sender)
        {
            sb_MethodGetData(sender);
        }

        /// <summary>The customer relations record the voucher came from.</summary>
        private void btnCrmInfoList_Click(object sender, EventArgs e)
        {
            if (_CrmInfoId.HasValue)
                txtCrmInfoId.Text = _CrmInfoId.ToString();
        }

        /// <summary>The fee menu's sources follow the current row.</summary>
        private void OnDropDownOpening(object sender, EventArgs e)
        {
            foreach (ToolStripItem item in ((ToolStripMenuItem)sender).DropDownItems)
                item.Enabled = DetailGrid.stringGrid.GetCurrentRow() != null;
        }

        /// <summary>The message to the customers of the chosen vouchers: their mobiles and names.</summary>
        private void OnButtonRalbetoClick(object sender, EventArgs e)
        {
            DataRow row = GridTop.GetCurrentRow();
            if (row != null)
                FData.MiddleLayer.MessageCenter.ShowMessage(_Main.CustomerFullName.Caption + ": " + row[_Main.CustomerFullName.GridFieldName]);
        }

        private MailInfo GetRowMailSale(int index)
        {
            DataRow row = GridTop.GetCurrentRow();
            MailInfo mail = new MailInfo();
            if (row != null && row.Table.Columns.Contains(_Main.CustomerEmail.GridFieldName))
                mail.To = row[_Main.CustomerEmail.GridFieldName].ToString();
            return mail;
        }

        private string GetRowFaxSale(int index)
        {
            DataRow row = GridTop.GetCurrentRow();
            return row != null && row.Table.Columns.Contains(_Main.CustomerFax.GridFieldName) ? row[_Main.CustomerFax.GridFieldName].ToString() : "";
        }

        private int GetSalePersonId(int index)
        {
            DataRow row = GridTop.GetCurrentRow();
            return row != null && row.Table.Columns.Contains(_Main.PersonID.GridFieldName) ? row[_Main.PersonID.GridFieldName].ToInt(0) : 0;
        }

        /// <summary>The element panel's new element: the voucher's elements shown again.</summary>
        private void ShowAddSubNewRecordForm()
        {
            addSubElementSale.ShowElementForVoucher(_Main.SaleHeaderID.Value.ToInt(0), 1);
        }

        private void ShowAddSubList()
        {
            addSubElementSale.ShowElementForVoucher(_Main.SaleHeaderID.Value.ToInt(0), 1);
        }
    }
}
