using System;
using System.Data;
using BaseOperationClass;
using CustomControls;
using Types;

namespace LansaRia
{
    /// <summary>
    /// The receipt document's lookups (each box's rows, from the form's own data methods and
    /// classes), the handlers its designer wires that no other piece holds, and the kinds of total
    /// CalcTotalPrice works out.
    /// </summary>
    public partial class frmDocumentHeader
    {
        private enum CalcTotalPriceType { ALL, BankOnly, StoreOnly, PayProgramOnly }

        private enum eMoveMode { aChildOfDetail }

        /// <summary>The value of the descriptions' filter that asks for row descriptions, not the header's.</summary>
        private static class TstrESDataMember
        {
            public const bool IsHeaderDescFalse = false;
        }

        /// <summary>The data methods and grid handlers of the document's boxes, each on the form that owns it.</summary>
        private class DocumentHeaderLookups
        {
            public frmDocumentHeader Owner;
            public TBaseOperation.TMethodInfo VoucherTypeInfo;

            private long SessionId { get { return Owner.FData.SessionId; } }

            public DataTable GetDocumentChequeData(string filterStr) { return Owner.BranchCode(filterStr); }
            public DataTable GetVoucherTypeData(string filterStr) { return Owner._ComVoucherType.MainShow(SessionId, VoucherTypeInfo); }
            public DataTable GetBankData(string filterStr) { return Owner._ComBank.MainShow(SessionId); }
            public DataTable GetLocationData(string filterStr) { return Owner._ComLocation.MainShow(SessionId); }
            public DataTable GetTafsiliData(string filterStr) { return Owner.ShowlblPerson(filterStr); }
            public DataTable GetFifthData(string filterStr) { return Owner.ShowlblJoressAccount(filterStr); }
            public DataTable GetSixthData(string filterStr) { return Owner.ShowlblCreditAccount(filterStr); }
            public DataTable GetSeventhData(string filterStr) { return Owner.ShowCashOrShenavarAccount(filterStr); }
            public DataTable GetRPWayData(string filterStr) { return Owner.ShowVoucherPlaceInfo(filterStr); }
            public DataTable GetCashierCurrencyData(string filterStr) { return Owner._CashierCurrency.MainShow(SessionId, null, Owner._SerachBoxPlaceInfo); }
            public DataTable GetVoucherIdentityData(string filterStr) { return Owner._VoucherIdentity.MainShow(SessionId); }
            public DataTable GetVoucherNatureData(string filterStr) { return Owner._VoucherNature.MainShow(SessionId); }
            public DataTable GetBankAccountData(string filterStr) { return Owner._BankAccount.MainShow(SessionId); }

            /// <summary>A change in the deposits marks the document changed.</summary>
            public void VariziGridChanged(object sender, ChangedAnyValueEventArgs e) { Owner.isChangefFieldValue = true; }

            /// <summary>A change in the deposits' values works out the totals anew.</summary>
            public void VariziGridValueChanged(object sender, ChangedAnyValueEventArgs e) { DetailGridChanged(sender, e); }

            /// <summary>A change in the cheques works out the totals anew.</summary>
            public void DetailGridChanged(object sender, ChangedAnyValueEventArgs e)
            {
                Owner.CalcTotalPrice(Owner.DetailGrid.stringGrid.DataSource as DataTable, Owner.VariziTable, CalcTotalPriceType.ALL);
            }

            public void VariziGridRaisedError(object sender, CustomControls.Common.RaisedErrorEventArg e)
            {
                Owner.FData.MiddleLayer.MessageCenter.ShowMessageError(e.Message);
            }
        }

        /// <summary>A document opened: its deposits are read into the deposits' grid.</summary>
        private void frmDocumentHeader_OpenDetail(object sender, EventArgs e)
        {
            OpenRP(_ReceiveDoc.DocumentHeaderID.Value.ToInt());
            VariziGrid.stringGrid.DataSource = VariziTable;
            VariziGrid.stringGrid.ShowColumn(StringGrid.eShowColumnType.Previous);
            CalcTotalPrice(DetailGrid.stringGrid.DataSource as DataTable, VariziTable, CalcTotalPriceType.ALL);
        }

        private void frmMasterDetail_AfterMoveDetail_1(object sender, EventArgs e, eMoveMode MoveMode)
        {
            frmDocumentHeader_OpenDetail(sender, e);
        }

        /// <summary>The cheques' maturity is counted from the document's date.</summary>
        private void dpVoucherDate_TextChanged(object sender, EventArgs e)
        {
            CalcRaasCheck(DetailGrid.stringGrid.DataSource as DataTable, dpVoucherDate.Text);
        }

        /// <summary>Another tafsili chosen: its cheques' branches are listed anew.</summary>
        private void tafsiliBox_Selected(object sender, SearchFormOutputData e)
        {
            branchCodeBox.ReOpenDataTable = true;
        }

        /// <summary>Another voucher type chosen: the bank columns follow the nature.</summary>
        private void voucherTypeBox_Selected(object sender, SearchFormOutputData e)
        {
            SetVisibleBankFields();
        }

        private void branchCodeBox_Showing(object sender)
        {
            branchCodeBox.MethodGetData = BranchCode;
        }

        /// <summary>The header's descriptions of the chosen way.</summary>
        private void _ucDetailDescId_Showing(object sender)
        {
            TBaseOperation.TMethodInfo info = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            info.Filters.AddManualFilters("lansaRia1", RPWayBox.KeyValue.ToInt(), FilterInfo.eOperationType.EqualSign);
            info.Filters.AddManualFilters("lansaRia3", !TstrESDataMember.IsHeaderDescFalse, FilterInfo.eOperationType.EqualSign);
            _ucDetailDescId.MethodGetData = s => _RpWayDesc.MainShow(FData.SessionId, info);
            _ucDetailDescId.SetDataGrid = _RpWayDesc.SetDataGrid1;
            _ucDetailDescId.KeyFieldName = _RpWayDesc.KeyFieldName;
            _ucDetailDescId.Desc1FieldName = _RpWayDesc.Description.FieldName;
        }

        private void cashAmount_TextChanged(object sender, EventArgs e)
        {
            isChangefFieldValue = true;
        }

        /// <summary>The cash amount entered: the totals are worked out anew.</summary>
        private void cashAmount_Leave(object sender, EventArgs e)
        {
            CalcTotalPrice(DetailGrid.stringGrid.DataSource as DataTable, VariziTable, CalcTotalPriceType.ALL);
        }

        private void frmDocumentHeader_Load(object sender, EventArgs e)
        {
            VariziGrid.stringGrid.DataSource = VariziTable;
            VariziGrid.stringGrid.ShowColumn(StringGrid.eShowColumnType.Previous);
        }

        private void frmDocumentHeader_Shown(object sender, EventArgs e)
        {
            SetVisibleBankFields();
        }

        /// <summary>A pay order's kind chosen: the document takes its voucher type.</summary>
        private void rf_PayOrderType_AfterSelectOneRow(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0) return;
            voucherTypeBox.KeyValue = e.SelectRow.Rows[0]["VoucherTypeId"];
        }

        private DataTable Banknik_GetData(string filterStr)
        {
            return _ComBank.MainShow(FData.SessionId);
        }

        private DataTable PayTaskBox_GetData(string filterStr)
        {
            return _PayOrder.MainShow(FData.SessionId, payTaskMethodInfo);
        }
    }
}
