/*
 * Supplies the parameter types and values that report methods are called with, and handles the
 * form's closing, its three paging picture boxes, the column-setting menus of two grids, and
 * disposal. Report parameters are built from the rows selected in GridSearch, falling back to the
 * current record's key when nothing is selected. Each paging handler stores a fixed index in
 * PaymentTypeIndex and then calls DoRefresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseOperationClass.Trh;
using Telerik.WinControls;
using Types;
using System.Data;
using CustomControls;

namespace SaleF
{
	#region merge with BaseF2.frmBase.cs
	public partial class frmShopFactor : BaseF2.frmBase
	{


		protected override Type[] GetMethodParameterType(string ClassName, string MethodName)
		{
			// Matching is case-insensitive, so "Print" and "PREVIEW" both get the three-type
			// signature ending in a DataTable; any other method gets only the key and the method
			// info.
			switch(MethodName.ToLower())
			{
				case "preview":
				case "print":
					return new Type[] { typeof(long), typeof(BaseOperationClass.TBaseOperation.TMethodInfo), typeof(DataTable) };
				default:
					return new Type[] { typeof(long), typeof(BaseOperationClass.TBaseOperation.TMethodInfo) };
			}
		}

		public override object GetMethodParameterValue(string ClassName, string MethodName, string ParamName, Type ParamType, Types.ReportParamType rt, int RowIndex)
		{
			// Only the method-info parameter is built here; every other parameter type gets null.
			if (ParamType == typeof(BaseOperationClass.TBaseOperation.TMethodInfo))
			{
				BaseOperationClass.TBaseOperation.TMethodInfo _MethodInfo = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
				List<object> _SelectedRow = GridSearch.GetSelectedRow(((BaseOperationClass.TBaseOperation)_operationclass).KeyFieldName);
				// With no grid selection the filter is Equals on the current record's key; with,
				// say, three selected rows it becomes one In filter over those three keys.
				if (_SelectedRow.Count <= 0)
					_MethodInfo.Filters.AddManualFilters(((BaseOperationClass.TBaseOperation)_operationclass).KeyFieldName, ((BaseOperationClass.TBaseOperation)_operationclass).GetKeyValue().ToString(), Types.FilterInfo.eOperationType.Equals);
				else
				{
					List<object> _SelectedRowIds = new List<object>();
					// Each selected key is passed on with its own type.
					foreach (object Value in _SelectedRow)
						_SelectedRowIds.Add(Value);
					_MethodInfo.Filters.AddManualFilters(((BaseOperationClass.TBaseOperation)_operationclass).KeyFieldName, _SelectedRowIds, Types.FilterInfo.eOperationType.In);
				}
				return _MethodInfo;
			}
			return null;
		}
	}

	#region Controls Events
	public partial class frmShopFactor
	{
		#region Control Events
		private void  frmShop_FormClosing(object sender, EventArgs e)
		{
			// When SaveChange returns false the close is cancelled, but only if the event actually
			// carries FormClosingEventArgs.
			if (SaveChange())
			{
				Exit();
			}
			else if (e is FormClosingEventArgs)
			{
				((FormClosingEventArgs)e).Cancel = true;
			}
		}
		private void PagingPictureBoxprevious_Click(object sender, EventArgs e)
		{
			// The previous, end and next buttons set indexes 0, 1 and 2 respectively before
			// refreshing.
			PaymentTypeIndex = 0;
			DoRefresh();
		}
		private void PagingPictureBoxend_Click(object sender, EventArgs e)
		{
			PaymentTypeIndex = 1;
			DoRefresh();
		}
		private void PagingPictureBoxnext_Click(object sender, EventArgs e)
		{
			PaymentTypeIndex = 2;
			DoRefresh();
		}
		private void Grid_DataPage_ColumnSettingItemClick(object sender, SelectColumnSettingItemEventArgs e)
		{
			switch(e.Action)
			{
				case SelectColumnSettingItemEventArgs.eAction.Apply:
					// Apply rebuilds the dashboard grid's columns through _TrhPayment and shows
					// the returned error text on failure; it does nothing while _TrhPayment is
					// null.
					if (_TrhPayment == null)
						return;
					string ErrorMsg = "";
					if (!_TrhPayment.SetDataGrid1(dgDashboard, null, ref ErrorMsg, null))
						FData.MiddleLayer.MessageCenter.ShowMessage(ErrorMsg);
					break;
				case SelectColumnSettingItemEventArgs.eAction.Save:
					FindGridAndSaveColumn(dgDashboard);
					break;
			}
		}
		private void Grid_Main_ColumnSettingItemClick(object sender, SelectColumnSettingItemEventArgs e)
		{
			switch(e.Action)
			{
				case SelectColumnSettingItemEventArgs.eAction.Apply:
					// Same flow as the dashboard handler, but for GridSearch through _Main.
					if (_Main == null)
						return;
					string ErrorMsg = "";
					if (!_Main.SetDataGrid1(GridSearch, null, ref ErrorMsg, null))
						FData.MiddleLayer.MessageCenter.ShowMessage(ErrorMsg);
					break;
				case SelectColumnSettingItemEventArgs.eAction.Save:
					FindGridAndSaveColumn(GridSearch);
					break;
			}
		}
		#endregion Control Events
	}
	#endregion Controls Events

	#region Dispose
	public partial class frmShopFactor
	{
		protected override void Dispose(bool disposing)
		{
			// components is only disposed on an explicit Dispose call, not on the finalizer path.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
	#endregion Dispose
	#endregion merge with BaseF2.frmBase.cs
}
