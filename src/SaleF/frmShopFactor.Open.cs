/*
 * Loads, resets and prints the shop sale invoice form. OpenHeader fills the header search grid.
 * Selecting a row there runs dataGridMain_CurrentRowChanged, which loads the invoice lines through
 * DoOpenDetail, then the manual debit and credit totals and the payment and accounting voucher
 * panels. OpenTry puts the form into new-invoice state: it clears the lines, stamps the server
 * date and time and focuses the lines grid. It runs from the insert link, from F2, and from
 * OpenHeader when the header search fails or comes back empty. DoPrint connects a report dialog's
 * callbacks to this form's data, and frmShopFactor_AfterFormClosing asks before unsaved invoice or
 * accounting edits are dropped, then sets every state back to browse.
 */
using eFormStat = BaseF2.frmMasterDetail.eFormStat;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseF2;
using CustomControls;
using BaseOperationClass;
using BaseOperationClass.SaleVoucher;
using BaseOperationClass.DocumentManager;
using Types;
using BaseOperationClass.Trh;
using BaseOperationClass.System;

namespace SaleF
{
	public partial class frmShopFactor : frmBase
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected virtual bool OpenHeader(bool CanChangeTabOnEmpty)
		{
			// The page id is the form id minus 254. For example, FormId 317, the value OpenTry
			// leaves set, gives page id 63.
			var PageIdValue = Convert.ToInt32(FormId - 254);
			// The row-changed handler is detached only for the MainShow call. It is attached again
			// before SetDataGrid1 rebinds the grid, so that rebinding can raise it.
			GridSearch.CurrentRowChanged -= dataGridMain_CurrentRowChanged;
			_rowchanging = true;
			DataTable tbl;
			// The header filter is used only when its box is visible and holds a number above
			// zero; otherwise the overload without the header value is called.
			if (txtSaleHeaderFilter.Visible &&  Convert.ToInt32(txtSaleHeaderFilter.Value) > 0)
				tbl = _operationclass.MainShow(FData.SessionId, _methodinfo, PageIdValue, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, Convert.ToInt32(txtSaleHeaderFilter.Value), _ShowVoucherPlaceInfo);
			else
				tbl = _operationclass.MainShow(FData.SessionId, _methodinfo, PageIdValue, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, _ShowVoucherPlaceInfo);
			GridSearch.CurrentRowChanged += dataGridMain_CurrentRowChanged;
			// A null table means the fetch failed. The error is shown and the form is reset to a
			// new invoice.
			if (tbl == null)
			{
				FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در فراخواني اطلاعات", null);
				OpenTry();
			}
			// An empty result also resets the form to a new invoice, but without an error message.
			if (tbl != null && tbl.Rows.Count == 0)
				OpenTry();

			string errMsg = string.Empty;
			// SetDataGrid1 binds the operation class's data to GridSearch using
			// _arrInfoColumnValue. A failure is only reported and does not change the return
			// value.
			if (!_operationclass.SetDataGrid1(GridSearch, _arrInfoColumnValue, ref errMsg))
			{
				FData.MiddleLayer.MessageCenter.ShowMessage(errMsg, false);
			}
			GridSearch.btnShowSelector_Click(true);
			// Returns true whenever a table came back, even an empty one.
			return tbl != null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected void DoOpenDetail(object key)
		{
			// The key from the selected header row is converted with ToInt before the detail
			// query.
			DataTable tbl = _operationclass.ShowDetail(FData.SessionId, (key.ToInt()));
			// On a failed detail query the lines grid keeps its previous data source.
			if (tbl == null)
			{
				FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در فراخواني اطلاعات", null);
				return;
			}
			// An invoice with no lines gets one blank row, so the grid always has a row to show
			// and edit.
			if (tbl.Rows.Count == 0)
				tbl.Rows.Add(tbl.NewRow());

			DetailsGrid.stringGrid.DataSource = tbl;
			// Binding new lines is followed by gridSale_Click, which renumbers the rows and
			// recomputes the summary for the new data source.
			gridSale_Click(this, null);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void gridSale_Click(object sender, EventArgs e)
		{
			// Nothing is computed until _Main has been assigned.
			if(_Main == null) return;
				
			_Main.SetAutoNumberField(FData.SessionId, false, true);
			CalcSummery(DetailsGrid.stringGrid.DataSource as DataTable, true);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected void CreateGridColumn()
		{
			// The flag is forced on here, so both the Fee and RowMab columns below are always
			// added visible.
			_IsShowFeeI = true;

            // OpenTry moves the current cell to column index 6, so adding, removing or reordering
            // the columns added here changes which column gets focus.
            ColumnInfo column = new ColumnInfo(_Main.Detail.RowNum.FieldName, _Main.Detail.RowNum.Caption, _Main.Detail.RowNum.Width);
            column.Visable = true;
            column.ColumnType = ColumnInfo.eColumnType.Num;
            column.AutoNumber = true;
            column.ReadOnly = true;
            DetailsGrid.stringGrid.ColInfo.Add(column);

			// SaleDetailID is the hidden key column of each line.
			column = new ColumnInfo(_Main.Detail.SaleDetailID.GridFieldName);
			column.IsKey = true;
			column.Visable = false;
			DetailsGrid.stringGrid.ColInfo.Add(column);

            column = new ColumnInfo(_Main.Detail.FatherServiceGoodsId.GridFieldName);
            column.Visable = false;
            DetailsGrid.stringGrid.ColInfo.Add(column);

            column = new ColumnInfo(_Main.Detail.RelationCondition.GridFieldName);
            column.Visable = false;
            DetailsGrid.stringGrid.ColInfo.Add(column);

            column = new ColumnInfo(_Main.Detail.ServiceGoodsID.GridFieldName);
            column.Visable = false;
            column.ShowField = _ServiceGoods.ServiceGoodsId.GridFieldName;
            column.Visable = false;
            DetailsGrid.stringGrid.ColInfo.Add(column);

			column = new ColumnInfo(_Main.Detail.ChangeValue.GridFieldName);
			column.Visable = false;
			column.ShowField = _Main.Detail.ChangeValue.GridFieldName;
			DetailsGrid.stringGrid.ColInfo.Add(column);
			
			// The barcode column is placed between the hidden ChangeValue and SecUnitType columns.
			AddBarCodeColumn();

			column = new ColumnInfo(_Main.Detail.SecUnitType.GridFieldName);
			column.Visable = false;
			column.ShowField = _ServiceGoods.SecUnitType.GridFieldName;
			DetailsGrid.stringGrid.ColInfo.Add(column);

            // The goods code cannot be typed directly; it is tied to the SBCode_1 search box. The
            // related columns below, including ID, description, unit, fee and volume, are linked
            // to that lookup.
            column = new ColumnInfo(_Main.Detail.ServiceGoodsCode.GridFieldName, _Main.Detail.ServiceGoodsCode.Caption, _Main.Detail.ServiceGoodsCode.Width);
            column.ReadOnly = true;
			column.ColumnType = ColumnInfo.eColumnType.NumericTextBox;
			column.ShowField = _ServiceGoods.ServiceGoodsCode.GridFieldName;
			column.SearchBox = SBCode_1;
            column.RelatedColumn.AddRange(new string[] { 
						_Main.Detail.ServiceGoodsID.GridFieldName, 
						_Main.Detail.ServiceGoodsDesc.GridFieldName, 
						_Main.Detail.ChangeValue.GridFieldName, 
						_Main.Detail.SecUnitType.GridFieldName, 
						_Main.Detail.UnitDesc.GridFieldName,
						_Main.Detail.Fee.GridFieldName,
						_Main.Volume.GridFieldName
					});
            DetailsGrid.stringGrid.ColInfo.Add(column);

            column = new ColumnInfo(_Main.Detail.ServiceGoodsDesc.GridFieldName, _Main.Detail.ServiceGoodsDesc.Caption, _Main.Detail.ServiceGoodsDesc.Width);
            column.ReadOnly = true;
            column.ShowField = _ServiceGoods.ServiceGoodsDesc.GridFieldName;
            column.Visable = true;
            DetailsGrid.stringGrid.ColInfo.Add(column);

			column = new ColumnInfo(_Main.Detail.UnitDesc.GridFieldName, _Main.Detail.UnitDesc.Caption, _Main.Detail.UnitDesc.Width);
			column.ShowField = _ServiceGoods.UnitDesc.GridFieldName;
			column.ReadOnly = true;
			column.ColumnType = ColumnInfo.eColumnType.Num;
			column.Visable = true;
			DetailsGrid.stringGrid.ColInfo.Add(column);
			
            // Quantity has a fixed width of 40 instead of the field's configured width, and shows
            // the QuantityMask field.
            column = new ColumnInfo(_Main.Detail.Quantity.GridFieldName, _Main.Detail.Quantity.Caption, 40);
            column.ColumnType = ColumnInfo.eColumnType.Amount;
			column.IsCurrency = true;
			column.Visable = true;
			column.ShowField = "QuantityMask";
			DetailsGrid.stringGrid.ColInfo.Add(column);

            // The fee column shows the goods price field of the service goods data.
            column = new ColumnInfo(_Main.Detail.Fee.GridFieldName, _Main.Detail.Fee.Caption, _Main.Detail.Fee.Width);
            column.ColumnType = ColumnInfo.eColumnType.Amount;
            column.IsCurrency = true;
            column.Visable = _IsShowFeeI;
            column.ShowField = _ServiceGoods.ServiceGoodsPrice.GridFieldName;
            DetailsGrid.stringGrid.ColInfo.Add(column);

            column = new ColumnInfo(_Main.Detail.RowMab.GridFieldName, _Main.Detail.RowMab.Caption, _Main.Detail.RowMab.Width);
            column.ColumnType = ColumnInfo.eColumnType.NormalTextBox;
            column.IsCurrency = true;
            column.Visable = _IsShowFeeI;
            DetailsGrid.stringGrid.ColInfo.Add(column);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool OpenTry()
		{
			// When PReInsert is disabled, nothing is reset and true is returned.
			if (!PReInsert.Enabled)
				return true;
			_rowchanging = true;
			// Unsaved edits need a yes answer. On no, false is returned and the form is left
			// untouched.
			if (isChangefFieldValue && !FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("در فاکتور اطلاعاتی وارد گردیده آیا از تغییر آن مطمئن هستید؟"))
				return false;
			
			FData.MiddleLayer.GetSessionInfo(FData.SessionId);
			// The shared empty table is cleared and bound as the lines source before ResetBinding,
			// so the row check below looks at that table.
			_operationclass._emptydatatable.Rows.Clear();
			DetailsGrid.stringGrid.DataSource = _operationclass._emptydatatable;
			_operationclass.ResetBinding();
			DetailsGrid.stringGrid.ShowColumn(StringGrid.eShowColumnType.Special);
			// The cell-move handler runs for row 0 only if rows exist after the rebinding.
			// Exceptions from it are shown as messages rather than thrown.
			if ((DetailsGrid.stringGrid.DataSource as DataTable).Rows.Count > 0)
			{
				try
				{
					CellMoveingEventArgs args = new CellMoveingEventArgs((DetailsGrid.stringGrid.DataSource as DataTable).Rows[0], null, null, 0);
					stringGridEX1_CellMoveing(null, args);
				}
				catch (Exception ex)
				{
					FData.MiddleLayer.MessageCenter.ShowMessageError(ex.Message, null);
				}
			}

			using (SysValue SysV = new BaseOperationClass.System.SysValue(FData.MiddleLayer))
			{
				// The server string is cut by position: the first 10 characters become the invoice
				// date, and the 5 characters starting at index 11 become the time.
				string ServerDateTime = SysV.GetServerDateTime(FData.SessionId);

				txtFactorDate.Text = ServerDateTime.Substring(0, 10);
				mskTime.Text = ServerDateTime.Substring(11,5);
			}

			// The lines tab is selected unless the first tab is already active.
			if(this.UITabMain.SelectedTab.Index != 0)
                this.UITabMain.SelectedTab = this.UITabPageLines;

			// Form defaults are applied while the form id is 254, and the id is then left at 317,
			// which OpenHeader uses later to derive its page id.
			SetFormId(254);										
			SetFormDefault();
			SetFormId(317);

			txtFactorCode.Text = "";
			txtTotalEtemad.Text = "";
			txtTotalPrice.Text = "";
			txtCellPhone.Text = "";
			
			// Auto-numbering is switched to new-record mode before the state becomes fsNew and the
			// design and status are refreshed.
			_Main.SetAutoNumberField(FData.SessionId, true, false);
			DetailsGrid.Enabled = true;
			_formStat = eFormStat.fsNew;
			ChangeFormDesign(_formStat);
			ShowFormStatus(_formStat, false);
			_rowchanging = false;
			// Header id 0 loads the payment list for an invoice that has not been saved yet.
			LoadTrhDocumentDetailList(0);

			// تنظیم فوکوس
            DetailsGrid.Focus();
            // The cursor is placed on the first row at column index 6.
            DetailsGrid.stringGrid.Row = 0;
            DetailsGrid.stringGrid.Col = 6;			
			return true;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void dataGridMain_CurrentRowChanged(DataRow SelectedRow)
		{
			// Passing a null row still clears the invoice fields and reloads the payment panels
			// with header id 0.
			_rowchanging = false;
			if (SelectedRow != null)
			{
				txtCustomerName.Text = "";
				// The time shown is the five characters starting at index 10 of the row's creation
				// date text.
				mskTime.Text = SelectedRow[_Main.CreateDate.GridFieldName].ToString().Substring(10, 5);
				DoOpenDetail(SelectedRow[_Main.SaleHeaderID.GridFieldName]);
				GetSaleManualElement(Convert.ToInt32(SelectedRow[_Main.SaleHeaderID.GridFieldName]));
			}
			// Payments are read for header 0 while creating a new invoice or when no row is
			// selected; otherwise the row's header id is used, with 0 as fallback.
			int SaleHeaderId = ((int)_formStat == (int)eFormStat.fsNew || (SelectedRow == null) ? 0 : SelectedRow[_Main.SaleHeaderID.GridFieldName].ToInt(0));

			// If the payment query fails, an error is shown, but the payment detail list is still
			// loaded. Only the voucher panel is skipped.
			DataTable dt = _SaleTrhPayment.MainShow_ForSale(FData.SessionId, SaleHeaderId);
			if (dt == null)
				FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در دریافت گزارش پرداخت فاکتور فروش", null);

			LoadTrhDocumentDetailList(SaleHeaderId);
			if (dt != null)
				LoadTrhPayment_DocumentHeader(dt.AsEnumerable());

			// Any payment row disables PReWizard; nothing in this method enables it again.
			if (_TrhPayment.MainTable.Rows.Count > 0)
			{
				PReWizard.Enabled = false;
			}																																
		}
	


		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected void LoadTrhPayment_DocumentHeader(EnumerableRowCollection<DataRow> dte)
		{
			// Only payment rows of the current header with a document are kept; with more than one voucher an
			// error is shown, with one it is loaded, and with none the voucher panel is cleared.
			var q = dte.Where(k => k.Field<int>("SaleHeaderID") == this._Main.SaleHeaderID.Value.ToInt() && HasDocumentHeader(k))
							.Select(j => new
							{
								DocumentHeaderId = j.Field<int>("DocumentHeaderId")
							});
			// q is a deferred LINQ query, so each Count and First call enumerates the payment rows
			// again.
			if (q != null && q.Count() > 1)
			{
				FData.MiddleLayer.MessageCenter.ShowMessageError("تعداد اسناد صادره جهت فاکتور جاری بیش از یک بدست آمده است. " + ((q.Count())).ToString(), null);
				return;
			}

			if (q != null && q.Count() == 1)
			{
				TBaseOperation.TMethodInfo MI = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
				// The voucher is fetched by an equality filter on its DocumentHeaderId, with page
				// id -5.
				MI.Filters.AddManualFilters("DocumentHeaderId", q.First().DocumentHeaderId, FilterInfo.eOperationType.Equal);
				if (_TrhDocumentHeader.MainShow(FData.SessionId, MI, -5, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId) == null)
				{
					FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در دریافت سند حسابداری مربوط به فاکتور موقت", null);
					ClearDocumentHeader();
					return;
				}
				if (_TrhDocumentHeader.MainTable.Rows.Count == 0)
				{
					ClearDocumentHeader();
				}
				else
				{
					btnSearchRelatedDocumentHeader.Enabled = true;
					// The voucher id is stored in _Payment_DocumentHeaderId, and its lines are
					// bound to gridDetail_Lines.
					_Payment_DocumentHeaderId = Convert.ToInt32(_TrhDocumentHeader.DocumentHeaderID.Value);
					DataTable tbl = _TrhDocumentHeader.ShowDetail(FData.SessionId, Convert.ToInt32(_TrhDocumentHeader.DocumentHeaderID.Value));
					gridDetail_Lines.stringGrid.DataSource = tbl;
				}

				// Both the found and the not-found voucher branches refresh the special columns
				// and return before the final clear.
				gridDetail_Lines.stringGrid.ShowColumn(StringGrid.eShowColumnType.Special);
				return;
			}

			ClearDocumentHeader();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void LoadTrhDocumentDetailList(int saleHeaderId)
		{
			// On a failed query a generic error is shown and dgDashboard is not rebound.
			if (_TrhPayment.ShowCashRpBankForShopSale(FData.SessionId, saleHeaderId) == null)
			{ FData.ShowMessageError(); return; }

			string errMsg = "";
			_TrhPayment.SetDataGrid1(dgDashboard, _arrInfoColumnValue, ref errMsg);

			// With no current payment row, the related-document button is disabled.
			// LoadTrhPayment_DocumentHeader is the only method here that enables it.
			if (dgDashboard.GetCurrentRow(false) == null)
			{
				btnSearchRelatedDocumentHeader.Enabled = false;
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void GetSaleManualElement(int saleHeaderId)
		{
			if (_ComAddElementValue.GetSaleManualElementValue(FData.SessionId, saleHeaderId,false) == null)
			{ FData.ShowMessageError(); return; }
			// Both totals are blanked before summing, so a header with no element rows shows empty
			// totals and a remainder of 0.
			txtTotalPrice.Text = txtTotalEtemad.Text = "";
			// An exception while summing is caught and ignored, which leaves the remainder as last
			// set.
			try
			{
				decimal? lak = 0;
				if (_ComAddElementValue.MainTable.Rows.Count > 0)
				{
					// Debit amounts sum into the total price and credit amounts into the credit
					// total. The remainder is debit minus credit; for example, 1000 debit and 300
					// credit give 700.
					txtTotalPrice.Text = _ComAddElementValue.MainTable.AsEnumerable().Where(k => k.Field<int>("DebitCreditStat") == (int)DebitCredit.Debit).Sum(j => j.Field<decimal?>("Amount")).ToStringDBNULL();
					txtTotalEtemad.Text = _ComAddElementValue.MainTable.AsEnumerable().Where(k =>  k.Field<int>("DebitCreditStat") == (int)DebitCredit.Credit).Sum(j => j.Field<decimal?>("Amount")).ToStringDBNULL();
					lak = (txtTotalPrice.Value.ToDecimalDBNULL(0) - txtTotalEtemad.Value.ToDecimalDBNULL(0));
				}
				SetFactorRemainder(lak.ToDecimalDBNULL(0));
			}
			catch { }
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void linkInsert_Click(object sender, EventArgs e)
		{
			OpenTry();
			DetailsGrid.stringGrid.DataSource = _operationclass._emptydatatable;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void frmShopFactor_KeyDown(object sender, KeyEventArgs e)
		{
			// F2 starts a new invoice, F6 saves and F7 deletes. Escape, Ctrl+Delete and Ctrl+P are
			// then checked separately, and Escape returns before the other two.
			if (e.KeyCode == Keys.F2)
				OpenTry();
			else if (e.KeyCode == Keys.F6)
				DoSave(sender, null);
			else if (e.KeyCode == Keys.F7)
				DoDelete(sender, null);
			
			if (e.KeyCode == Keys.Escape)
			{
				DoCancel();
				
				return;
			}
			// Deleting the whole invoice from the keyboard works only while btnDeleteFactor is
			// enabled.
			if (btnDeleteFactor.Enabled && (e.Control && e.KeyCode == Keys.Delete))
			{
				DoDeleteFactor(sender, null);
				return;
			}
			if (e.Control && e.KeyCode == Keys.P)
			{
				DoPrint();
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected virtual void DoPrint()
		{
			// Printing from the keyboard is blocked whenever the print button is disabled.
			if (!BTNPrint.Enabled)
				return;

			string ReportStat = GetReportStat();

			FData.GetFormInfo().FormId = FFormInfo.FormId;

			_PrintSelectedRow = GridSearch.GetSelectedDataRow();
			var _SessionInfo = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
			// The dialog gets the number of selected rows, or 1 when none is selected, along with
			// the selected-or-current row.
			FrmPrintReport FrmPrintReport = new FrmPrintReport(FData, _operationclass.GetType().ToString(), ReportStat
																				,_PrintSelectedRow.Count == 0 ? 1 : _PrintSelectedRow.Count, GridSearch.GetSelectedOrCurrentDataRow());

			FrmPrintReport.GetRowMail += (s) =>
			{
				return _operationclass.GetrowForRALBETO(new DocumentHeader._MethodInfo(FData.MiddleLayer), s);
			};
			
			FrmPrintReport.GetRowFax += (s) =>
			{
				return _operationclass._emptydatatable.TableName;
			};
			// The header id for a report row is read from that row's SaleHeaderID column. The
			// table id is 0 and the title is the form's caption.
			FrmPrintReport.GetHeaderId += (int s, out int TableId, out string FormTitle) =>
			{
				TableId = 0; FormTitle = Text;
				return _operationclass.GetColumnValue(s, ((SaleVoucher)_operationclass).SaleHeaderID.GridFieldName).ToInt();
			};
			TBaseOperation.TMethodInfo _mi = null; bool HasHeaderIds = false;
			// MethodParamType stores _Main.HasHeaderIds in HasHeaderIds as a side effect.
			// MethodParamVal reads that flag, so it only collects ids after the param-type
			// callback has run.
			FrmPrintReport.GetMethodParamType += (c, m) => { MethodParamType(); return GetMethodParameterType(c, m); }; object MethodParamType()
			{				
				HasHeaderIds = _Main.HasHeaderIds.Value;
				
				return _Main;
			};

			// MainShowPrintSale can replace mi by reference; the result is kept in _mi.
			FrmPrintReport.GetFormDataTable += rd => FormData(_Main, null, _methodinfo, null); object FormData(object s, Type t, TBaseOperation.TMethodInfo mi, string d)
			{
				DataTable tbl = ((TBaseOperation)s).MainShowPrintSale(FData.SessionId, ref mi, _methodtype
						, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId);
				_mi = mi;
				if (tbl == null)
					FData.MiddleLayer.MessageCenter.ShowMessage(FFormInfo.FormId, Size.ToString());
				return tbl;
				
			};
			FrmPrintReport.GetCrystalParamVal += (c, m, p) => CrystalParamVal(p, null); object CrystalParamVal(string pa, object si)
			{
				return ParameterParser(pa, ECommandParameterType.Report, FData.SessionId);
			};

			// When HasHeaderIds is set, the dialog's HeaderIds and FormHeaderIds are rebuilt from
			// the records matched in pages of up to 100. The method info passed in is returned
			// unchanged.
			FrmPrintReport.GetMethodParamVal += (c, m, p, t, r, i) => MethodParamVal(_Main, GetMethodParameterValue(c, m, p, t, r, i) as TBaseOperation.TMethodInfo, null); object MethodParamVal(object s, TBaseOperation.TMethodInfo mi, Dictionary<string, string> Values)
			{
				if (HasHeaderIds)
				{
					{
						TBaseOperation.TMethodInfo Search__mi;
						Search__mi = ((TBaseOperation)s).MI;
						Search__mi.PageIndex = 1;
						Search__mi.PageSize = 5000000;
						(Search__mi.Filters as ISearchFilters).AddFilter("Token", "%", BaseOperationClass.TBaseOperation.TMethodInfo.eOperationType.Like, Convert.ToInt32(FrmPrintReport.FormPref.PrintNumber));
						// The first query is narrowed to the dialog's FormHeaderIds when it has
						// any; otherwise the token filter alone applies.
						var k = ((FrmPrintReport.FormHeaderIds == null || FrmPrintReport.FormHeaderIds.Count == 0) ? Search__mi : ((TBaseOperation)s).SetFilterInfoInt32(Search__mi, ((TBaseOperation)s).KeyField, ((IEnumerable<int>)FrmPrintReport.FormHeaderIds).ToList<int>(), TBaseOperation.TMethodInfo.eOperationType.Equal, BaseF2.Operationclass.OperationType.In));
						
						int maxCount = 100;
						int skipCount = 0;
						// The total record count from this unpaged query decides how many pages
						// the loop below reads.
						int totalCount = _Main.MainView(FData.SessionId, k, (int)eFormStat.fsBrowse
							, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId).Count;

						// مقدار دهی مجدد
						FrmPrintReport.HeaderIds = new List<int>();
						// Both id lists are reset before the paging loop, after the first query
						// was built from the old FormHeaderIds.
						FrmPrintReport.FormHeaderIds = new List<int>();

						while (totalCount > skipCount)
						{
							// The approval filter value is 1, unless the incoming filters mention
							// IsVoucher; then it is null and ToString gives an empty string.
							int? onfirm = 1;
							var txt = mi.Filters?.ToString(); 
							if (txt != null && txt.Contains("IsVoucher"))
								onfirm = null;

							TBaseOperation.TMethodInfo Search_mi;
							Search_mi = ((TBaseOperation)s).MI;
							Search_mi.PageIndex = 1;
							// The page size is 100, or whatever remains. For example, a total of
							// 250 reads pages of 100, 100 and 50 at skips 0, 100 and 200.
							Search_mi.PageSize = totalCount-skipCount <= maxCount
								? (totalCount - skipCount)
								: maxCount;
							(Search_mi.Filters as ISearchFilters).AddFilter("ApproveFromMinistry", onfirm.ToString(), TBaseOperation.TMethodInfo.eOperationType.Equal);
							(Search_mi.Filters as ISearchFilters).AddFilter("TaxAmount", "0", TBaseOperation.TMethodInfo.eOperationType.Greater);

							// Ids from _methodinfo.HeaderIds take priority over the dialog's
							// FormHeaderIds. Each pass takes the same skip-and-take slice of ids.
							if(_methodinfo.HeaderIds != null && _methodinfo.HeaderIds.Count > 0)
								k = ((TBaseOperation)s).SetFilterInfoInt32(Search_mi, ((TBaseOperation)s).KeyField, ((IEnumerable<int>)_methodinfo.HeaderIds).Skip(skipCount).Take(maxCount).ToList(), TBaseOperation.TMethodInfo.eOperationType.Equal, BaseF2.Operationclass.OperationType.In);
							else
								k = ((FrmPrintReport.FormHeaderIds == null || FrmPrintReport.FormHeaderIds.Count == 0) ? Search_mi : ((TBaseOperation)s).SetFilterInfoInt32(Search_mi, ((TBaseOperation)s).KeyField, ((IEnumerable<int>)FrmPrintReport.FormHeaderIds).Skip(skipCount).Take(maxCount).ToList(), TBaseOperation.TMethodInfo.eOperationType.Equal, BaseF2.Operationclass.OperationType.In));

							var tbl = ((TBaseOperation)s).MainView(FData.SessionId, k, (int)eFormStat.fsBrowse
													, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId);

							if (tbl != null)
							{
								// Only rows whose ApproveFromMinistry is false or null are kept,
								// and both id lists receive the same key value.
								var q = tbl.AsEnumerable().Where(g => !g.Field<bool?>("ApproveFromMinistry").ToBoolDBNull(false))
											.Select(j => new
											{
												ID = j.Field<int>(_Main.KeyField.FieldName),
												Value = j.Field<int>(_Main.KeyField.FieldName),
											}).ToList();

								if (q != null && q.Count() > 0)
								{
									FrmPrintReport.HeaderIds.AddRange(q.Select(l => l.Value).ToList());
									FrmPrintReport.FormHeaderIds.AddRange(q.Select(l => l.ID).ToList());
								}
							}
							
							skipCount += maxCount;
						}
						Search__mi = null;
					}
				}

				return mi;
			};

			try
			{
				// The dialog is disposed after it closes. An exception is shown as a message
				// instead of propagating.
				FrmPrintReport.ShowDialog();
				FrmPrintReport.Dispose();
				FrmPrintReport = null;
			}
			catch (Exception ex)
			{
				FData.MiddleLayer.MessageCenter.ShowMessage(ex.Message, false);
			}			
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool frmShopFactor_AfterFormClosing(bool DoAfterFormClosing)
		{
			// When closing is not forced and the invoice has unsaved edits, the user is asked to
			// confirm, with different wording for a new invoice and an edited one. A no stops the
			// close.
			if (!DoAfterFormClosing && _isChangefFieldValue)
			{
				bool result = false;
				if ((int)_formStat == (int)eFormStat.fsNew)
					result = FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("در فاکتور اطلاعاتی وارد گردیده آیا از خروج مطمئن هستید؟");
				else
					result = FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("در فاکتور تغییراتی داده شده آیا از لغو آن مطمئن هستید؟");
				if (result == false)
					return false;
			}
			// The accounting cash and bank states get the same check when PReWizard is enabled and
			// either state is not browse.
			if (!DoAfterFormClosing && PReWizard.Enabled)
			{
				if (CashStat != eFormStat.fsBrowse || RPBankStat != eFormStat.fsBrowse)
				{
					bool result = false;
					if ((int)CashStat == (int)eFormStat.fsNew || (int)RPBankStat == (int)eFormStat.fsNew)
						result = FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("در تنظیمات مسایل حسابداری اطلاعاتی وارد گردیده آیا از خروج مطمئن هستید؟");
					else
						result = FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("در تنظیمات مسایل حسابداری تغییراتی داده شده آیا از لغو آن مطمئن هستید؟");
					if (result == false)
						return false;
				}
			}
			// All three states go back to browse only after every confirmation has passed.
			CashStat = eFormStat.fsBrowse;
			RPBankStat = eFormStat.fsBrowse;
			_formStat = eFormStat.fsBrowse;

			ChangeFormDesign(_formStat);
			isChangefFieldValue = false;
			_entercontrol = false;
			return true;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void SetChangeFieldValue()
		{
			// This is the flag frmShopFactor_AfterFormClosing checks to decide whether to ask
			// before closing.
			_isChangefFieldValue = true;
		}
	}
}
