using System;
using System.Data;
using BaseOperationClass.Trh;
using CustomControls;
using Janus.Windows.UI.CommandBars;
using Types;

namespace LansaRia
{
    /// <summary>What the common box's data methods answer: the rows were read, or not.</summary>
    public enum eResultChangeRow { OK, Error }

    /// <summary>
    /// The cash and petty-cash voucher's members that its pieces name and no piece declares: the payment way code box
    /// its designer makes, the payment commands its command handler compares, the handlers its designer wires, and the
    /// Excel rows of its tafsili boxes.
    /// </summary>
    public partial class frmBaseCashTankhahVoucher
    {
        private CustomEdit txtRPWay_Code;
        private UICommand EV9Cp24xh, qDqpIyIkU;

        /// <summary>A new voucher kind names another other side: the row's cashier, petty-cash holder and bank account go, as a new pick of the common box clears them.</summary>
        private void sbvoucherkind_Selected(object sender, SearchFormOutputData e)
        {
            // The rows read their voucher type from the header's: the type chosen is the header's.
            if (e.SelectRowCount > 0) _TrhCTHeader.VoucherTypeID.Value = e.SelectRow.Rows[0][_ComVoucherType.VoucherTypeID.GridFieldName];
            sbCommon_Selected(sender, e);
        }

        /// <summary>The descriptions of the current row's payment way, which the description cell's button appends.</summary>
        private void sbvoucherorgan_Showing(object sender)
        {
            TrhRPWay.TMethodInfo TMi = new TrhRPWay.TMethodInfo(FData.MiddleLayer);
            TMi.Filters.AddManualFilters("RPWayId", DetailGrid.stringGrid.GetCurrentRow()?[_TrhCTHeader.Detail.RPWayId.GridFieldName].ToInt(0) ?? 0);
            sbvoucherorgan.MethodGetData = TMi.TrhRPWay_GetData;
            sbvoucherorgan.SetDataGrid = _RpWayDesc.SetDataGrid1;
            sbvoucherorgan.KeyFieldName = _RpWayDesc.KeyFieldName;
            sbvoucherorgan.Desc1FieldName = _RpWayDesc.Description.FieldName;
        }

        /// <summary>The Excel rows of the tafsili (1), fifth (2) and sixth (3) levels' boxes.</summary>
        private DataTable getTafsiliDataTableNotExists(int Level)
        {
            return Level == 1 ? fADOSources_GetSouceSelectMethod_Tafsili() : Level == 2 ? fADOSources_GetSouceSelectMethod_Fifth() : fADOSources_GetSouceSelectMethod_Sixth();
        }

        /// <summary>The Excel rows of the seventh level's box.</summary>
        private DataTable getTafsiliDataTable(int Level)
        {
            return _Seventh.MainShowSelect(FData.SessionId);
        }
    }
}
