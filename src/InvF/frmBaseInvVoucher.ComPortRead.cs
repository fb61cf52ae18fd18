/*
 * Moves a reading from the port event into the voucher's detail grid and then recomputes the
 * fields derived from it. AGetData is subscribed to FData.GetData. When continuous reading is off,
 * only the form whose handle matches FData.LastFormHandle accepts input. While it writes, it
 * switches off FData.ReadFromPort and unsubscribes itself. Barcode readings go into the current
 * detail row, either into the grid's current column or into the column named by
 * FData.ComPort_ColName. After that, the quantity and barcode formulas run. Both the success path
 * and the error path subscribe it again, and they turn reading back on only in continuous mode.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Linq;
using Janus.Windows.GridEX;

using Types;
using WelreVel;
using DataApp;
using BaseF2;
using BaseOperationClass;
using CustomControls;

namespace InvF
{
    public partial class frmBaseInvVoucher : frmMasterDetail
    {
        #region -- DataFlow - Read from ComPort

        /// <summary>
        /// Only FormatedDate is written to the grid, and only for eGetType.Barcode. Other types
        /// fall straight through to re-subscribing, so they change no data.
        /// </summary>
        void AGetData(string Data, string FormatedDate, eGetType Type)
        {
            if (_IsComDebugMode) FData.MiddleLayer.MessageCenter.ShowInfo("AGetData", DateTime.Now, 0);
            if (_IsComDebugMode) FData.MiddleLayer.MessageCenter.ShowInfo("AGetData DateData=" + Data, DateTime.Now, 0);
            if (_IsComDebugMode) FData.MiddleLayer.MessageCenter.ShowInfo("AGetData FormatedDate=" + FormatedDate, DateTime.Now, 0);

            // With continuous reading off, other open voucher forms return here without touching
            // the subscription or ReadFromPort, so the reading reaches only the form that last
            // took focus.
            if (!FData.SysSetting.BaskoolSetting.IsContiniousRead && FData.LastFormHandle != this.Handle)
            {
                if (_IsComDebugMode) FData.MiddleLayer.MessageCenter.ShowInfo("AGetData <<Invalid condition for fill>> - FData.LastFormHandle != this.Handle", DateTime.Now, 0);
                return;
            }

            if (_IsComDebugMode) FData.MiddleLayer.MessageCenter.ShowInfo("AGetData <<Valid condition for fill>>", DateTime.Now, 0);

            // Reading is stopped and the handler detached before the row is changed, so a second
            // reading cannot re-enter while the row and its formulas are still being updated.
            FData.ReadFromPort = false;
            FData.GetData -= AGetData;
            try
            {

                if (Type == eGetType.Barcode)
                {
                    // If no row is current, nothing is written, but the handler is still
                    // re-subscribed below.
                    var dr = DetailGrid.stringGrid.GetCurrentRow();
                    if (_IsComDebugMode) FData.MiddleLayer.MessageCenter.ShowInfo("AGetData if (e.Data == -" + Data + "- | e.Type == Type.Barcode)", DateTime.Now, 0);
                    if (dr != null)
                    {
                        if (_IsComDebugMode) FData.MiddleLayer.MessageCenter.ShowInfo("FData.SysSetting.InvSetting.IsComPortToGridColumn > -" + FData.SysSetting.InvSetting.IsComPortToGridColumn.ToString(), DateTime.Now, 0);
                        // When the setting is true, the target is whatever column the cursor is
                        // on, found by its DataMember. RefreshTextboxValue then makes the open
                        // editor show the new value.
                        if (FData.SysSetting.InvSetting.IsComPortToGridColumn)
                        {
                            if (_IsComDebugMode) FData.MiddleLayer.MessageCenter.ShowInfo("اگر نه خط بارکد در قسمت جزئیات به ستون جاری ریخته شود", DateTime.Now, 0);
                            if ((DetailGrid.stringGrid as GridEX).CurrentColumn != null)
                            {
                                FData.MiddleLayer.MessageCenter.ShowInfo("اگر نه خط بارکد در قسمت جزئیات به ستون جاری ریخته شود", DateTime.Now, 0);
                                dr[(DetailGrid.stringGrid as GridEX).CurrentColumn.DataMember] = FormatedDate;
                                DetailGrid.stringGrid.RefreshTextboxValue();
                            }
                        }
                        else
                        {
                            if (_IsComDebugMode) FData.MiddleLayer.MessageCenter.ShowInfo("FData.ComPort_ColName > -" + FData.ComPort_ColName, DateTime.Now, 0);
                            // The configured column is written only if the detail table has it.
                            // The editor is refreshed only when that column is the current one,
                            // because no other column's text box is showing.
                            if (dr.Table.Columns.Contains(FData.ComPort_ColName))
                            {
                                if (_IsComDebugMode) FData.MiddleLayer.MessageCenter.ShowInfo("در قسمت ستون تعیین شده در تعریف تنظیمات ", DateTime.Now, 0);
                                dr[FData.ComPort_ColName] = FormatedDate;
                                if ((DetailGrid.stringGrid as GridEX).CurrentColumn != null && (DetailGrid.stringGrid as GridEX).CurrentColumn.DataMember == FData.ComPort_ColName)
                                    DetailGrid.stringGrid.RefreshTextboxValue();
                            }
                        }


                        // The quantity formula is evaluated as a DataColumn expression over all
                        // rows sharing this row's Code, and the sum goes to Quantity2 and
                        // Qouantity. Code is quoted as a string literal in the filter, with any
                        // embedded quotes doubled.
                        if (FData.QuantityFormul != null && FData.QuantityFormul != "")
                            if (dr.Table.Columns.Contains("Quantity2"))
                            {
                                if (_IsComDebugMode) FData.MiddleLayer.MessageCenter.ShowInfo("FData.QuantityFormul", DateTime.Now, 0);
                                // For example, if three rows share Code "A" and the formula gives
                                // 2, 3 and 5 for them, Sum(ttt) is 10, and both Quantity2 and
                                // Qouantity of the current row become 10. The expression column
                                // lives on a copy, so the detail table itself gets no extra
                                // column.
                                DataTable tmp = dr.Table.Select("Code='" + dr["Code"].ToString().Replace("'", "''") + "'").CopyToDataTable();
                                DataColumn c1 = tmp.Columns.Add("ttt", typeof(decimal));
                                c1.Expression = FData.QuantityFormul;
                                dr["Quantity2"] = tmp.Compute("Sum(ttt)", "");
                                dr["Qouantity"] = dr["Quantity2"];
                                c1.Dispose();
                                tmp.Dispose();
                            }
                        if (FData.BarCodeFormul != null && FData.BarCodeFormul != "")
                            if (dr[_Main.Detail.HasDetectionInv.GridFieldName].ToBoolDBNULL(false) == true)
                            {
                                if (_IsComDebugMode) FData.MiddleLayer.MessageCenter.ShowInfo("FData.b", DateTime.Now, 0);
                                dr["BarCodeComPort"] = FData.BarCodeFormulEval(
                                    dr[_Main.Detail.ServiceGoodsCode.GridFieldName].ToStringDBNULL() , 
                                    FormatedDate , 
                                    dr[_Main.Detail.Quantity.GridFieldName].ToStringDBNULL() , 
                                    dr[_Main.Detail.RowNum.GridFieldName].ToStringDBNULL(),
                                    ""
                                );
                            }

                    }
                }

                if (_IsComDebugMode) FData.MiddleLayer.MessageCenter.ShowInfo("FData.GetData += AGetData", DateTime.Now, 0);
                // The handler always comes back. ReadFromPort turns back on only in continuous
                // mode, so in single-read mode the port stays off after one reading.
                FData.GetData += AGetData;
                if (FData.SysSetting.BaskoolSetting.IsContiniousRead)
                    FData.ReadFromPort = true;
            }
            catch (Exception ex)
            {
                // The error path restores the subscription and the reading flag in the same way,
                // so one failed fill does not leave the form deaf to later readings.
                FData.MiddleLayer.MessageCenter.ShowError(ex.Message, DateTime.Now, 0);
                FData.GetData += AGetData;
                if (FData.SysSetting.BaskoolSetting.IsContiniousRead)
                    FData.ReadFromPort = true;
            }
        }

        #endregion
    }
}
