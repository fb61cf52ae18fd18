/*
 * Sets up the cheque rows of a document-transfer form and keeps its header lookups and total boxes
 * consistent with the chosen transfer type and account. Picking a transfer type clears the chosen
 * account, reads the type number from sbVoucherType.KeyValue, and applies visibility, enable and
 * binding rules to the header lookups. Each account search then picks its data loader by whether a
 * type is set. Picking an account enables the dependent lookups from the account's flags.
 * sbOtherSide's enabled state is written both by ApplyTransferType and by AccountSearch_SelectRow,
 * so whichever ran last decides it. CalculateTotals rebuilds the grand total from three part
 * boxes.
 */
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.Common;
using System;
using CustomControls;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using BaseOperationClass.Trh;
using System.Collections.Generic;
using Types;
using BaseOperationClass.TrhVoucher;
using System.Reflection;
using System.Runtime.CompilerServices;
namespace LansaRia
{
	public partial class frmDocumentTrasfer : frmMasterDetail
	{
		/// <summary>
		/// Builds the detail grid's column list in display order: each column is added to
		/// DetailGrid.stringGrid.ColInfo right after it is set up, so the order of these blocks is
		/// the column order. Most columns are read-only and take their value from the
		/// _DocumentCheque field named in ShowField. CreateRPGridColumn adds further columns at the
		/// end.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void CreateGridColumn()
		{
			var detail = _TransferDoc.Detail;
			// The first column is a visible, read-only, auto-numbered label for the row number.
			CustomControls.ColumnInfo columnInfo = new CustomControls.ColumnInfo(detail.RowNum.FieldName, detail.RowNum.Caption, detail.RowNum.Width);
			columnInfo.Visable = true;
			columnInfo.ColumnType = CustomControls.ColumnInfo.eColumnType.Label;
			columnInfo.AutoNumber = true;
			columnInfo.ReadOnly = true;
			DetailGrid.stringGrid.ColInfo.Add(columnInfo);
			// The DocumentDetailID column is marked as the key column and is given no caption or
			// width.
			columnInfo = new CustomControls.ColumnInfo(detail.DocumentDetailID.GridFieldName);
			columnInfo.IsKey = true;
			DetailGrid.stringGrid.ColInfo.Add(columnInfo);
			columnInfo = new CustomControls.ColumnInfo(detail.ChequeID.GridFieldName);
			columnInfo.Visable = false;
			columnInfo.ReadOnly = true;
			columnInfo.ShowField = _DocumentCheque.ChequeId.GridFieldName;
			DetailGrid.stringGrid.ColInfo.Add(columnInfo);
			// This column is where a cheque is chosen. It uses the sbCheque search box, and its
			// RelatedColumn list names the nine detail fields tied to that choice.
			columnInfo = new CustomControls.ColumnInfo(detail.DocNum.GridFieldName, detail.DocNum.Caption, detail.DocNum.Width);
			columnInfo.ShowField = _DocumentCheque.DocNum.GridFieldName;
			columnInfo.ReadOnly = true;
			columnInfo.ColumnType = CustomControls.ColumnInfo.eColumnType.AutoText;
			columnInfo.SearchBox = sbCheque;
			columnInfo.RelatedColumn.AddRange(new string[9]
			{
				detail.ChequeID.GridFieldName,
				detail.AccountCode.GridFieldName,
				detail.BankBranch.GridFieldName,
				detail.BankDesc.GridFieldName,
				detail.DocNum.GridFieldName,
				detail.DocPrice.GridFieldName,
				detail.LocationDesc.GridFieldName,
				detail.MaturityDate.GridFieldName,
				detail.Serial.GridFieldName
			});
			DetailGrid.stringGrid.ColInfo.Add(columnInfo);
			columnInfo = new CustomControls.ColumnInfo(detail.Serial.GridFieldName, detail.Serial.Caption, detail.Serial.Width);
			columnInfo.ShowField = _DocumentCheque.Serial.GridFieldName;
			columnInfo.ReadOnly = true;
			DetailGrid.stringGrid.ColInfo.Add(columnInfo);
			columnInfo = new CustomControls.ColumnInfo(detail.MaturityDate.GridFieldName, detail.MaturityDate.Caption, detail.MaturityDate.Width);
			columnInfo.ColumnType = CustomControls.ColumnInfo.eColumnType.Date;
			columnInfo.ShowField = _DocumentCheque.MaturityDate.GridFieldName;
			columnInfo.ReadOnly = true;
			DetailGrid.stringGrid.ColInfo.Add(columnInfo);
			// The bank ID and bank code columns are hidden, so BankDesc is the only bank column
			// shown.
			columnInfo = new CustomControls.ColumnInfo(detail.BankID.GridFieldName, detail.BankID.Caption, detail.BankID.Width);
			columnInfo.ReadOnly = true;
			columnInfo.ShowField = _DocumentCheque.BankID.GridFieldName;
			columnInfo.Visable = false;
			DetailGrid.stringGrid.ColInfo.Add(columnInfo);
			columnInfo = new CustomControls.ColumnInfo(detail.BankCode.GridFieldName, detail.BankCode.Caption, detail.BankCode.Width);
			columnInfo.ReadOnly = true;
			columnInfo.ShowField = _DocumentCheque.BankCode.GridFieldName;
			columnInfo.Visable = false;
			DetailGrid.stringGrid.ColInfo.Add(columnInfo);
			columnInfo = new CustomControls.ColumnInfo(detail.BankDesc.GridFieldName, detail.BankDesc.Caption, detail.BankDesc.Width);
			columnInfo.ReadOnly = true;
			columnInfo.ShowField = _DocumentCheque.BankDesc.GridFieldName;
			DetailGrid.stringGrid.ColInfo.Add(columnInfo);
			columnInfo = new CustomControls.ColumnInfo(detail.RowNum.GridFieldName, detail.RowNum.Caption, detail.RowNum.Width);
			columnInfo.ReadOnly = true;
			columnInfo.ShowField = _DocumentCheque.BranchCode.GridFieldName;
			columnInfo.Visable = false;
			DetailGrid.stringGrid.ColInfo.Add(columnInfo);
			columnInfo = new CustomControls.ColumnInfo(detail.BankBranch.GridFieldName, detail.BankBranch.Caption, detail.BankBranch.Width);
			columnInfo.ReadOnly = true;
			columnInfo.ShowField = _DocumentCheque.BankBranch.GridFieldName;
			DetailGrid.stringGrid.ColInfo.Add(columnInfo);
			columnInfo = new CustomControls.ColumnInfo(detail.AccountCode.GridFieldName, detail.AccountCode.Caption, detail.AccountCode.Width);
			columnInfo.ShowField = _DocumentCheque.AccountCode.GridFieldName;
			columnInfo.ReadOnly = true;
			DetailGrid.stringGrid.ColInfo.Add(columnInfo);
			columnInfo = new CustomControls.ColumnInfo(detail.LocationID.GridFieldName, detail.LocationID.Caption, detail.LocationID.Width);
			columnInfo.ReadOnly = true;
			columnInfo.ShowField = _DocumentCheque.LocationID.GridFieldName;
			columnInfo.Visable = false;
			DetailGrid.stringGrid.ColInfo.Add(columnInfo);
			columnInfo = new CustomControls.ColumnInfo(detail.LocationCode.GridFieldName, detail.LocationCode.Caption, detail.LocationCode.Width);
			columnInfo.ShowField = _DocumentCheque.LocationCode.GridFieldName;
			columnInfo.ReadOnly = true;
			columnInfo.Visable = false;
			DetailGrid.stringGrid.ColInfo.Add(columnInfo);
			columnInfo = new CustomControls.ColumnInfo(detail.LocationDesc.GridFieldName, detail.LocationDesc.Caption, detail.LocationDesc.Width);
			columnInfo.ReadOnly = true;
			columnInfo.ShowField = _DocumentCheque.LocationDesc.GridFieldName;
			DetailGrid.stringGrid.ColInfo.Add(columnInfo);
			// DocPrice is a visible currency number; DocPriceRial below is set up the same way but
			// hidden.
			columnInfo = new CustomControls.ColumnInfo(detail.DocPrice.GridFieldName, detail.DocPrice.Caption, detail.DocPrice.Width);
			columnInfo.ShowField = _DocumentCheque.DocPrice.GridFieldName;
			columnInfo.ReadOnly = true;
			columnInfo.IsCurrency = true;
			columnInfo.ColumnType = CustomControls.ColumnInfo.eColumnType.Number;
			DetailGrid.stringGrid.ColInfo.Add(columnInfo);
			columnInfo = new CustomControls.ColumnInfo(detail.DocPriceRial.GridFieldName, detail.DocPriceRial.Caption, detail.DocPriceRial.Width);
			columnInfo.ColumnType = CustomControls.ColumnInfo.eColumnType.Number;
			columnInfo.IsCurrency = true;
			columnInfo.ReadOnly = true;
			columnInfo.Visable = false;
			DetailGrid.stringGrid.ColInfo.Add(columnInfo);
			// DetailDesc is the only column set as editable, and it shows a button in its cell.
			columnInfo = new CustomControls.ColumnInfo(detail.DetailDesc.GridFieldName, detail.DetailDesc.Caption, detail.DetailDesc.Width);
			columnInfo.ColumnType = CustomControls.ColumnInfo.eColumnType.Label;
			columnInfo.ShowButton = true;
			columnInfo.ReadOnly = false;
			DetailGrid.stringGrid.ColInfo.Add(columnInfo);
			columnInfo = new CustomControls.ColumnInfo(detail.ChequeStat.GridFieldName, detail.ChequeStat.Caption, detail.ChequeStat.Width);
			columnInfo.ColumnType = CustomControls.ColumnInfo.eColumnType.Label;
			columnInfo.ReadOnly = true;
			DetailGrid.stringGrid.ColInfo.Add(columnInfo);
			// Runs last, so its columns come after all the cheque columns.
			CreateRPGridColumn();
		}

		/// <summary>
		/// Refreshes the part boxes chosen by mode, then always rebuilds txtGrandTotal from all
		/// three part boxes, so a part that was not refreshed adds its earlier value. None
		/// refreshes every part, TotalLocked only the detail total, Locked only txtVariziTotal, and
		/// Cash only the cash part. Example: detail 1000, txtVariziTotal 500 and cash 200 give a
		/// grand total of 1700.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CalculateTotals(DataTable firstTable, DataTable secondTable, CalculateTotalsMode mode)
		{
			try
			{
				if (mode == CalculateTotalsMode.TotalLocked || mode == CalculateTotalsMode.None)
				{
					if (firstTable == null)
					{
						txtDetailTotal.Clear();
					}
					else
					{
						// Both tables are summed over a column named Price. When there are no
						// rows, Compute returns DBNull, whose text is empty.
						txtDetailTotal.Text = firstTable.Compute("Sum(Price)", "").ToString();
					}
				}
				if (mode == CalculateTotalsMode.Locked || mode == CalculateTotalsMode.None)
				{
					if (secondTable != null)
					{
						txtVariziTotal.Value = secondTable.Compute("Sum(Price)", "").ToString();
					}
					else
					{
						txtVariziTotal.Clear();
					}
				}
				if (mode == CalculateTotalsMode.Cash || mode == CalculateTotalsMode.None)
				{
					// In Cash mode the cash part is always copied from txtCashMab. In None mode it
					// is copied only when secondTable exists; otherwise it is cleared.
					if (mode == CalculateTotalsMode.Cash || secondTable != null)
					{
						txtCashTotal.Value = txtCashMab.Value;
					}
					else
					{
						txtCashTotal.Clear();
					}
				}
				// Each part is converted with ToDecimalDBNULL, with 0 given as the fallback value.
				txtGrandTotal.Value = (Types.CustomExtensions.ToDecimalDBNULL(txtDetailTotal.Value, 0m) + Types.CustomExtensions.ToDecimalDBNULL(txtVariziTotal.Value, 0m) + Types.CustomExtensions.ToDecimalDBNULL(txtCashTotal.Value, 0m)).ToString();
			}
			catch (Exception ex)
			{
				// After an error, txtGrandTotal keeps its old value, but any part boxes set before
				// the error keep their new values.
				MessageCenter.ShowError(ex.Message, DateTime.Now, 0, "EditOldValue", false);
			}
		}

		/// <summary>
		/// Runs when an account is picked in sbRPWay. It clears the other lookups and stores the
		/// account id in sbRPWay.Tag. It then enables sbOtherSide from the type number and the
		/// account's HasTafsili flag, and the fifth, sixth and seventh lookups from their own
		/// flags.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AccountSearch_SelectRow(object sender, SearchFormOutputData e)
		{
			if (!e.SelectAnyRow)
			{
				return;
			}
			if (e.SelectRow == null || e.SelectRow.Rows.Count == 0 || e.SelectRow.Rows == null)
			{
				return;
			}
			// The dependent lookups are cleared before the enable rules run, so a value from the
			// previous account does not stay in a lookup that may now be disabled.
			sbOtherSide.ClearAllField();
			sbOtherSide.Tag = null;
			sbFifth.ClearAllField();
			sbSixth.ClearAllField();
			sbSeventh.ClearAllField();
			if (e.SelectRow.Rows[0][_TrhRPWay.AccountId.GridFieldName] != null)
			{
				// The id is cast directly to int, so the column must hold an int.
				sbRPWay.Tag = (int)e.SelectRow.Rows[0][_TrhRPWay.AccountId.GridFieldName];
			}
			int wayType = 0;
			// A key that is not a number, or a null KeyValue, disables sbOtherSide.
			if (int.TryParse(Convert.ToString(sbVoucherType.KeyValue), out wayType))
			{
				// For 50 and 56, sbOtherSide is enabled only when the account has HasTafsili. If
				// that value is DBNull the bool cast throws, and the Enabled state set earlier
				// stays.
				if (wayType == 50 || wayType == 56)
				{
					if (e.SelectRow.Rows[0][_TrhRPWay.HasTafsili.GridFieldName] != null)
					{
						if ((bool)e.SelectRow.Rows[0][_TrhRPWay.HasTafsili.GridFieldName])
						{
							// Here wayType is 50 or 56, so the 86/87 test is false and the lookup
							// is enabled.
							sbOtherSide.Enabled = !Types.CustomExtensions.ExistIN(wayType, new int[2] { 86, 87 });
						}
						else
						{
							sbOtherSide.Enabled = false;
						}
					}
				}
				else
				{
					// For any other number, the same rule as in ApplyTransferType applies: only 86
					// and 87 disable sbOtherSide.
					sbOtherSide.Enabled = !Types.CustomExtensions.ExistIN(wayType, new int[2] { 86, 87 });
				}
			}
			else
			{
				sbOtherSide.Enabled = false;
			}
			// Each of the fifth, sixth and seventh lookups follows its own flag on the selected
			// account: true enables it and false disables it.
			if (e.SelectRow.Rows[0][_TrhRPWay.HasFifth.GridFieldName] != null)
			{
				if ((bool)e.SelectRow.Rows[0][_TrhRPWay.HasFifth.GridFieldName])
				{
					sbFifth.Enabled = true;
				}
				else
				{
					sbFifth.Enabled = false;
				}
			}
			if (e.SelectRow.Rows[0][_TrhRPWay.HasSixth.GridFieldName] != null)
			{
				if ((bool)e.SelectRow.Rows[0][_TrhRPWay.HasSixth.GridFieldName])
				{
					sbSixth.Enabled = true;
				}
				else
				{
					sbSixth.Enabled = false;
				}
			}
			if (e.SelectRow.Rows[0][_TrhRPWay.HasSeventh.GridFieldName] != null)
			{
				if ((bool)e.SelectRow.Rows[0][_TrhRPWay.HasSeventh.GridFieldName])
				{
					sbSeventh.Enabled = true;
				}
				else
				{
					sbSeventh.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Runs before the account search opens. Without a chosen type it shows an error and loads
		/// data with AccountSearch_NoTypeGetData; the search still opens.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AccountSearch_BeforeSearch(object sender)
		{
			if (sbVoucherType.KeyValue == null)
			{
				MessageCenter.ShowError("قبل از انتخاب حساب عمومی، روش تنخواه را انتخاب نمائید", DateTime.Now, DateTime.Now.Millisecond, "ValidatingMasterData", false);
				// MethodGetData is set again before every search, so the loader always matches
				// whether a type is chosen at that moment.
				sbRPWay.MethodGetData = AccountSearch_NoTypeGetData;
			}
			else
			{
				sbRPWay.MethodGetData = AccountSearch_GetData;
			}
		}

		/// <summary>
		/// Sets which lookups are shown, enabled and labelled for a transfer type. sbOtherSide's
		/// relation is always removed before a new one is added, so only one header field is bound
		/// to it at a time. Types not named in the switch are left with no relation.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ApplyTransferType(int transferType)
		{
			// Types 86 and 87 disable sbOtherSide; every other type enables it, including types
			// the switch below does not bind.
			sbOtherSide.Enabled = !Types.CustomExtensions.ExistIN(transferType, new int[2] { 86, 87 });
			_TransferDoc.DeleteRelation(sbOtherSide, "DetailAccountID");
			txtBranchDesc.Enabled = transferType == 48 || transferType == 63;
			// sbBankAccountRP and sbCashier are always opposite: for 71 or 88 the bank-account
			// lookup is shown and sbCashier is hidden; for every other type sbCashier is shown.
			sbBankAccountRP.Visible = Types.CustomExtensions.ExistIN(transferType, new int[2] { 88, 71 });
			sbCashier.Visible = !sbBankAccountRP.Visible;
			iqlMFNaBSn.Enabled = Types.CustomExtensions.ExistIN(transferType, new int[2] { 50, 89 });
			// sbVoucherNature copies this state, so it must be set after this line. Both are
			// disabled for 71, 88 and 89.
			oSaM5lgGOs.Enabled = !Types.CustomExtensions.ExistIN(transferType, new int[3] { 71, 88, 89 });
			sbVoucherNature.Enabled = oSaM5lgGOs.Enabled;
			// txtCashMab can be edited only for these types; CalculateTotals copies its value into
			// the cash part.
			txtCashMab.Enabled = Types.CustomExtensions.ExistIN(transferType, new int[6] { 48, 49, 50, 71, 88, 89 });
			sbBankAccountRP.LabelText = ((transferType == 71) ? "حساب تنخواه گردان" : "صندوقدار/تنخواه گردان");
			// Example: type 88 shows sbBankAccountRP, disables iqlMFNaBSn and oSaM5lgGOs, and
			// enables txtCashMab. It then binds ToCashierCurrencyID to sbOtherSide through
			// CashierToCurrencyID.
			switch (transferType)
			{
			case 48:
			case 63:
			case 71:
			case 77:
			case 78:
				_TransferDoc.AddRealationWithUpdatevalue(_TransferDoc.BankAccountID, sbOtherSide, "Bankaccount_cod");
				sbOtherSide.LabelText = ((transferType == 71) ? "بانک و حساب " : "بانک و حساب ");
				break;
			case 50:
			case 56:
			case 86:
			case 87:
				// For 86 and 87 this relation is still bound, even though sbOtherSide was disabled
				// above.
				_TransferDoc.AddRealationWithUpdatevalue(_TransferDoc.TafsiliId, sbOtherSide, "TafsiliCode");
				sbOtherSide.LabelText = "تفصیلی";
				break;
			case 49:
			case 57:
			case 79:
			case 80:
			case 88:
				// This case and the next bind different header fields to sbOtherSide but give it
				// the same label.
				_TransferDoc.AddRealationWithUpdatevalue(_TransferDoc.ToCashierCurrencyID, sbOtherSide, "CashierToCurrencyID");
				sbOtherSide.LabelText = "شعبه";
				break;
			case 81:
			case 82:
			case 89:
				_TransferDoc.AddRealationWithUpdatevalue(_TransferDoc.TankhahDarCurrencyID, sbOtherSide, "CashierCurrencyID");
				sbOtherSide.LabelText = "شعبه";
				break;
			}
		}

		/// <summary>
		/// Runs when a transfer type is picked. The old account and txtBranchDesc are cleared, because
		/// type rules decide which accounts and fields are valid.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void TransferTypeSearch_SelectRow(object sender, SearchFormOutputData e)
		{
			// An empty selection leaves the form and the chosen account unchanged.
			if (e.SelectRowCount == 0)
			{
				return;
			}
			txtBranchDesc.Clear();
			sbRPWay.KeyValue = null;
			sbRPWay.Desc1Value = null;
			sbRPWay.Desc2Value = null;
			int transferType = 0;
			// The type is read from sbVoucherType.KeyValue, not from the selected row. A value that
			// is not a number skips all later steps.
			if (int.TryParse(sbVoucherType.KeyValue.ToString(), out transferType))
			{
				object type2 = e.SelectRow.Rows[0][_ComVoucherType.Type2.GridFieldName];
				// The selected row's Type2 is kept in sbVoucherType.Tag, with DBNull stored as 0,
				// so Tag always holds a value after a valid pick.
				sbVoucherType.Tag = (type2 == DBNull.Value) ? (object)0 : type2;
				// The header lookups are set first, and then SetDetailColumnsForTransferType is
				// called for the detail grid.
				ApplyTransferType(transferType);
				SetDetailColumnsForTransferType();
			}
		}
	}


}
