/*
 * Supplies the data tables behind the contract form's lookup boxes, plus a handler for the goods
 * code box. Each lookup calls a business object with the session id from FData, and most also pass
 * _SerachBoxPlaceInfo. Several lookups read ids from the detail grid's current row, so they only
 * give a row-specific list while a detail row is current. These are the consume centers, work
 * stations, project centers and the four account-detail levels.
 */
using System;
using System.Collections.Generic;
using BaseOperationClass.Accounting;
using System.Windows.Forms;
using System.Data;
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.Common;
using BaseOperationClass.Contract;
using Janus.Windows.GridEX;
using WelreVel;
using Types;

namespace ContractF
{
	public partial class FrmBaseContract : frmMasterDetail
	{
		#region Comboboxes

		private DataTable _VouchersList(string filterStr)
		{
			var filter = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
			// The voucher identity depends on the runtime form type: an FrmContractBuy instance
			// filters by 53001, and any other derived form by 53002.
			filter.Filters.AddManualFilters("VoucherIdentityId", this is FrmContractBuy ? 53001 : 53002);
			// An InIntegerList filter keeps only vouchers whose type id is one of these four
			// values.
			filter.Filters.AddManualFilters("VoucherTypeId", new List<object> {530003, 530008, 530004, 530007},
				FilterInfo.eOperationType.InIntegerList);
			return _VoucherType.MainShowSelect(FData.SessionId, filter);
		}


		private DataTable _pertxt(string filterStr) { return _Person.MainShowLimitColumn(FData.SessionId, null, _SerachBoxPlaceInfo); }

		private DataTable _currencyTxt(string filterStr)
		{
			return _Currency.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo);
		}

		private DataTable _moshTxt(string filterStr) { return _Moshaver.MainShowLimitColumn(FData.SessionId, null, _SerachBoxPlaceInfo); }
		private DataTable _nazerTxt(string filterStr) { return _Nazer.MainShowLimitColumn(FData.SessionId, null, _SerachBoxPlaceInfo); }
		private DataTable _productTxt(string filterStr) { return _Nazer.MainShowLimitColumn(FData.SessionId, null, _SerachBoxPlaceInfo); }
		private DataTable _projectTxt(string filterStr) { return _Peimankar.MainShowLimitColumn(FData.SessionId, null, _SerachBoxPlaceInfo); }
		private DataTable _karFarmaTxt(string filterStr) { return _Karfarma.MainShowLimitColumn(FData.SessionId, null, _SerachBoxPlaceInfo); }

		private DataTable _SecoundUnitTxt(string filterStr)
		{ return _SecUnit.MainShow(FData.SessionId, null); }

		private DataTable _ContractTypesTxt(string filterStr)
		{
			// Only contract types under the fixed type id 254 are requested.
			return _ContractType.MainShowForThisType(FData.SessionId, 254);
		}

		private DataTable _DFTxt(string filterStr)
		{
			// The date text currently shown in dpVoucherDate is passed as a string, so the goods
			// list follows the header date at the moment the box opens.
			return (_Goods.SelectForVouchers(FData.SessionId, null, null, dpVoucherDate.Text, 0, false, false, 1, null,
				_SerachBoxPlaceInfo, false, false, null, "", 0));
		}

		private DataTable _ConsumeCentersTxt(string filterStr)
		{
			// Holding Ctrl while opening the box calls the overload without a goods id. Otherwise
			// the list is requested for the current detail row's ServiceGoodsId, or for 0 when no
			// row is current.
			if (ModifierKeys == Keys.Control)
				return _ConsumeCenter.GetForContract(FData.SessionId, _SerachBoxPlaceInfo);
			else
			{
				DataRow row = DetailGrid.stringGrid.GetCurrentRow();
				return row == null
					? _ConsumeCenter.GetForContract(FData.SessionId, 0, _SerachBoxPlaceInfo)
					: _ConsumeCenter.GetForContract(FData.SessionId, row["ServiceGoodsId"].ToInt(0), _SerachBoxPlaceInfo);
			}
		}

		private DataTable _CostCenterTxt(string filterStr)
		{ return _CostCenter.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo); }

		private DataTable _WorkStationTxt(string filterStr)
		{
			var filter = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
			// Reads the cost center id from the current row's cell, so the work stations are
			// filtered by that cost center as CostCenterFatherID. The grid needs a current row
			// when this runs.
			filter.Filters.AddManualFilters("CostCenterFatherID", DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.CostCenterId.GridFieldName].Value.ToInt());
			return _WorkStation.GetWorkStation(FData.SessionId, filter, _SerachBoxPlaceInfo);
		}

		private DataTable _WorkStationTxt()
		{ return _WorkStation.GetWorkStation(FData.SessionId, null, _SerachBoxPlaceInfo); }

		private DataTable _ProjectCode(string filterStr)
		{ return _Project.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo); }

		private DataTable _ProjectCenterCode(string filterStr)
		{
			var filter = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
			// Works like the work-station lookup, with the current row's project id sent as
			// ProjectFatherId.
			filter.Filters.AddManualFilters("ProjectFatherId", DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.ProjectId.GridFieldName].Value.ToInt());
			return _ProjectCenter.GetProject(FData.SessionId, filter, _SerachBoxPlaceInfo);
		}

		private DataTable _DetTafsiliHeader(string filter)
		{
			// The four _DetTafsili lookups each use their own object and pass level 0, 1, 2 or 3.
			// All four are keyed by the AccountID in the current detail row.
			return
				_dettafsili.ShowMoeenTafsili(FData.SessionId,
					DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.AccountID.GridFieldName].Value.ToInt(), 0, null,
					_SerachBoxPlaceInfo);
		}

		private DataTable _DetTafsiliFiftH(string filter)
		{
			return
				_detfifth.ShowMoeenTafsili(FData.SessionId,
					DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.AccountID.GridFieldName].Value.ToInt(), 1, null,
					_SerachBoxPlaceInfo);
		}

		private DataTable _DetTafsiliSixH(string filter)
		{
			return
				_detsixth.ShowMoeenTafsili(FData.SessionId,
					DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.AccountID.GridFieldName].Value.ToInt(), 2, null,
					_SerachBoxPlaceInfo);
		}

		private DataTable _DetTafsiliSevH(string filter)
		{
			return
				_detseventh.ShowMoeenTafsili(FData.SessionId,
					DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.AccountID.GridFieldName].Value.ToInt(), 3, null,
					_SerachBoxPlaceInfo);
		}

		#endregion Comboboxes

		/// <summary>
		/// Runs when the goods code selection changes and refreshes whether quantity can be edited
		/// for the current detail row.
		/// </summary>
		private void dfCode_SelectedValueChanged(object sender, System.EventArgs ee)
		{
			DataRow row = DetailGrid.stringGrid.GetCurrentRow();
			if (row == null)
				return;
			// DBNull.Value is a singleton, so this reference comparison finds an empty goods id,
			// and SetQuantityEnable is skipped until a goods id is set.
			if (row[_Main.Detail.ServiceGoodsId.GridFieldName] != DBNull.Value)
				SetQuantityEnable(row);
		}

	}
}
