/*
 * Drives the detail grid and header controls of an inventory voucher form. It hides or shows
 * dimension columns such as cost centre, project and consume centre, and points search boxes at
 * data loaders filtered by the current detail row. It also supplies the parameter name and value
 * lists used when referring to other vouchers. When a new voucher starts, it checks permission and
 * accounting mode first, then runs the base reset, then clears totals and optionally loads preset
 * product rows. On save it attaches header flags and extra sub-element and allocation operations,
 * and rebinds six info text boxes to the detail data whenever the tab, mode or panel changes.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.IO.Compression;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using CustomControls;
using DataApp;
using BaseF2;
using BaseOperationClass;
using static BaseOperationClass.TBaseOperation;
using Janus.Windows.GridEX.EditControls;
using Types;
using Janus.Windows.UI.Tab;
using WelreVel;
using ReportForm;
using MHMiddle;
using MHMess;
using Janus.Windows.UI.StatusBar;
using BaseOperationClass.Common;
using BaseOperationClass.Inv;
using BaseOperationClass.InvVoucher;

namespace InvF
{
    /// <summary>
    /// فرم پایه سند مترمیایی برای تمامی فرمهای موجودی
    /// </summary>
    public partial class frmBaseInvVoucher : frmMasterDetail
    {
        #region Methods
        /// <summary>
        /// Hides every dimension description column. It is called at the end of SetNewMode, so a
        /// new voucher starts with these columns hidden until other code shows them again.
        /// </summary>
        protected void HideAllCenters()
        {
            DetailGrid.stringGrid[_Main.Detail.DetTafsiliDesc.GridFieldName].Visable = false;
            DetailGrid.stringGrid[_Main.Detail.FifthDesc.GridFieldName].Visable =
            DetailGrid.stringGrid[_Main.Detail.SixthDesc.GridFieldName].Visable =
            DetailGrid.stringGrid[_Main.Detail.SeventhDesc.GridFieldName].Visable = false;

            DetailGrid.stringGrid[_Main.Detail.CostCenterDesc.GridFieldName].Visable =
            DetailGrid.stringGrid[_Main.Detail.WorkStationDesc.GridFieldName].Visable = false;
            DetailGrid.stringGrid[_Main.Detail.ProjectCenterDesc.GridFieldName].Visable =
            DetailGrid.stringGrid[_Main.Detail.ProjectDesc.GridFieldName].Visable = false;
        }
        /// <summary>
        /// Only column visibility follows IsEnable. The column is always turned into a search box
        /// backed by sbConsumeCenter, even when it is hidden.
        /// </summary>
        protected void EnableConsumeCenter(bool IsEnable)
        {
            DetailGrid.stringGrid[_Main.Detail.ConsumeCenterDesc.GridFieldName].Visable = IsEnable;
            DetailGrid.stringGrid[_Main.Detail.ConsumeCenterDesc.GridFieldName].ColumnType = ColumnInfo.eColumnType.SearchBox;

            DetailGrid.stringGrid[_Main.Detail.ConsumeCenterDesc.GridFieldName].SearchBox = sbConsumeCenter;
        }
        /// <summary>
        /// Only assigns the loader delegate; data is fetched later, when the search box calls it.
        /// Being virtual, derived forms can supply a different loader.
        /// </summary>
        protected virtual void sbVoucherType_Showing(object sender)
        {          
            sbVoucherType.MethodGetData = new SearchBox.OnMethodGetData(FillVoucherType);
        }
        protected void sbTafsili_Showing(object sender)
        {
            sbTafsili.MethodGetData = new SearchBox.OnMethodGetData(FillTafsili);
        }

        /// <summary>
        /// Stores the ServGoodID filter in the shared _MethodInfo field, not in a local, before
        /// assigning FillUnitSec. The cast requires the current row's ServiceGoodsID cell to hold a
        /// boxed int.
        /// </summary>
        protected void sbunit_Showing(object sender)
        {
            _MethodInfo = new TMethodInfo(FData.MiddleLayer);
            _MethodInfo.Filters.AddManualFilters("ServGoodID=",
                            (int)((GridEX)DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.ServiceGoodsID.GridFieldName].Value,
                            FilterInfo.eOperationType.EqualTo);
            sbUnit.MethodGetData = new SearchBox.OnMethodGetData(FillUnitSec);
        }
        protected void sbWorkStation_Showing(object sender)
        {
            // With no cost centre on the row, the method returns without touching the search box,
            // so any loader set earlier stays in place.
            if (((GridEX)DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.CostCenterId.GridFieldName].Value == null ||
                ((GridEX)DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.CostCenterId.GridFieldName].Value == DBNull.Value)
            {
                return;
            }

            TMethodInfo MethodInfoUnit = new TMethodInfo(FData.MiddleLayer);
            MethodInfoUnit.Filters.AddManualFilters("CCID",
                            (int)((GridEX)DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.CostCenterId.GridFieldName].Value,
                                FilterInfo.eOperationType.EqualTo);
            // The lambda captures the local filter, so each opening fixes the list to the cost
            // centre id read at that moment.
            sbWorkStation.MethodGetData = new SearchBox.OnMethodGetData(s => _ComWorkStationInfo.MainShow(FData.SessionId, MethodInfoUnit));
            sbWorkStation.SetDataGrid = new SearchBox.OnSetDataGrid(_ComWorkStationInfo.SetDataGrid1);
            sbWorkStation.KeyFieldName = _ComWorkStationInfo.CostCenterID.GridFieldName;
            sbWorkStation.Desc1FieldName = _ComWorkStationInfo.CostCenterDesc.GridFieldName;
        }
        protected void sbProjectCenter_Showing(object sender)
        {
            // Same pattern as the workstation box, keyed on the row's ProjectId. With no project,
            // the previous loader is left unchanged.
            if (((GridEX)DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.ProjectId.GridFieldName].Value == null ||
                ((GridEX)DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.ProjectId.GridFieldName].Value == DBNull.Value)
            {
                return;
            }

            TMethodInfo MethodInfoUnit = new TMethodInfo(FData.MiddleLayer);
            MethodInfoUnit.Filters.AddManualFilters("ProjectID",
                            (int)((GridEX)DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.ProjectId.GridFieldName].Value,
                                FilterInfo.eOperationType.EqualTo);
            sbProjectCenter.MethodGetData = new SearchBox.OnMethodGetData(s => _ComProjectCenterInfo.MainShow(FData.SessionId, MethodInfoUnit));
            sbProjectCenter.SetDataGrid = new SearchBox.OnSetDataGrid(_ComProjectCenterInfo.SetDataGrid1);
            sbProjectCenter.KeyFieldName = _ComProjectCenterInfo.ProjectId.GridFieldName;
            sbProjectCenter.Desc1FieldName = _ComProjectCenterInfo.ProjectDesc.GridFieldName;
        }

        private void DetailGrid_HeaderTextChanged(object sender)
        {
            DataRow DR = DetailGrid.stringGrid.GetCurrentRow();
            // Caches stock id and description only when stock is chosen per detail row. A row with
            // null or DBNull stock keeps the previously cached values.
            if (IsSelectStockFromDetail() && DR != null && DR[_Main.Detail.StockID.GridFieldName] != DBNull.Value &&
                DR[_Main.Detail.StockID.GridFieldName] != null)
            {
                _DetStockId = Convert.ToInt32(DR[_Main.Detail.StockID.GridFieldName]);
                _DetStockDesc = DR[_Main.Detail.DetStockDesc.GridFieldName].ToString();
            }
        }

        protected override Type[] GetMethodParameterType(string ClassName, string MethodName)
        {
            // Both sides are lowercased, so the name match ignores case. REFDOCITEMDETAIL takes an
            // extra DataTable after the id and method info.
            if (MethodName.ToLower() == "REFDOCITEMDETAIL".ToLower())
            {
                return new Type[] { typeof(long), typeof(TMethodInfo), typeof(DataTable) };
            }
            else
            {
                return new Type[] { typeof(long), typeof(TMethodInfo) };
            }
        }
        protected override DataTable GetHeaderDetailDt()
        {
            // Loads the header-detail table through _Main, using the current method info, the
            // place info and the list grid.
            return _Main.MainMDShow(FData.SessionId, _methodinfo, _ShowVoucherPlaceInfo, GridList);
        }
        protected override List<string> GetReferDetParamName(int SystemId, int VoucherTypeId)
        {
            // Must use the same condition as GetReferDetParamValue so that names and values line
            // up by index. Example: SystemId 2 with VoucherTypeId 700 gives two names, while
            // SystemId 2 with 803, or SystemId 5, gives null.
            if (
                (SystemId.ExistIN(1, 2, 23)) &&
                (!VoucherTypeId.ExistIN(803, 802))
               )
            {
                return new List<string>() { "FirstVoucherDate", "StockID" };
            }
            else
            {
                return null;
            }
        }
        protected override List<string> GetReferDetParamValue(int SystemId, int VoucherTypeId)
        {
            if (
                (SystemId.ExistIN(1, 2, 23)) &&
                (!VoucherTypeId.ExistIN(803, 802))
               )
            {
                // ToInt(0) turns an empty stock key into "0". The date is passed as the picker's
                // display text.
                return new List<string>() { dpVoucherDate.Text, sbStock.KeyValue.ToInt(0).ToString() };
            }
            else
            {
                return null;
            }
        }
        protected override List<string> GetReferHeadParamName(int SystemId, int VoucherTypeId)
        {
            // Header refer parameters use the same system and voucher type rule as the detail ones
            // and must stay paired with GetReferHeadParamValue.
            if (
                (SystemId.ExistIN(1, 2, 23)) &&
                (!VoucherTypeId.ExistIN(803, 802))
               )
            {
                return new List<string>() { "FirstVoucherDate", "StockID" };
            }
            else
            {
                return null;
            }
        }
        protected override List<string> GetReferHeadParamValue(int SystemId, int VoucherTypeId)
        {
            if (
                (SystemId.ExistIN(1, 2, 23)) &&
                (!VoucherTypeId.ExistIN(803, 802))
               )
            {
                return new List<string>() { dpVoucherDate.Text, sbStock.KeyValue.ToInt(0).ToString() };
            }
            else
            {
                return null;
            }
        }
        protected override int? GetVoucherIdentityForNumbering()
        {
            // Numbering uses the form's voucher identity, which may be null.
            return _VoucherIdentityId;
        }
        public void SetVoucherTypeId(int VoucherTypeId, string VoucherTypeDesc)
        {
            sbVoucherType.KeyValue = VoucherTypeId;
            sbVoucherType.Desc1Value = VoucherTypeDesc;
        }
        protected override int GetVoucherTypeIdForRefer()
        {
            // Returns 0 when no voucher type is selected, whether the key is null or DBNull.
            if (sbVoucherType.KeyValue != DBNull.Value && sbVoucherType.KeyValue != null)
            {
                return Convert.ToInt32(sbVoucherType.KeyValue);
            }
            else
            {
                return 0;
            }
        }
        protected override List<Control> GetControlNameForNotReferFill(int RefSystemId, int RefVoucherTypeId)
        {
            // Starts from the base list and always adds the voucher type box. Stock is added only
            // for types 7006, 7007, 7009 and 7010, and tafsili only for 6004. An empty key becomes
            // 0 and matches none of these.
            List<Control> ControlList = base.GetControlNameForNotReferFill(RefSystemId, RefVoucherTypeId);

            ControlList.Add(sbVoucherType);

            if (sbVoucherType.KeyValue.ToInt(0).ExistIN(7006, 7009, 7007, 7010))
            {
                ControlList.Add(sbStock);
            }

            if (sbVoucherType.KeyValue.ToInt(0).ExistIN(6004))
            {
                ControlList.Add(sbTafsili);
            }

            return ControlList;
        }
        protected override bool SetNewMode(bool CanChangeTabOnEmpty, bool ClearDetail)
        {
            // Both checks run before base.SetNewMode, so a refusal leaves the form untouched. This
            // check blocks UserRlsType 1 only when the New button is disabled.
            if (FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserRlsType == 1 && !btnNew.IsEnabled)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("مجوز شما برای جدید ندارید.لطفا با مدیر سیستم تماس بگیرید");
                return false;
            }
            // A consume-centre form that clears its detail requires _AccMode 3; any other mode is
            // refused with a message.
            if (_IsConsumeCenter && ClearDetail && _AccMode != 3)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("حالت حساب ابعادی شما با سند مغایرت دارد.");
                return false;
            }

            if (!base.SetNewMode(CanChangeTabOnEmpty, ClearDetail))
            {
                return false;
            }

            // These steps run only after the base reset succeeds. They hide the remaining and
            // goods count columns and reset every total box to "0".
            DetailGrid.stringGrid[_Main.Detail.RemainGoodsCount.GridFieldName].Visable = false;
            DetailGrid.stringGrid[_Main.Detail.GoodsCount.GridFieldName].Visable = false;
            sbVoucherType.Enabled = true;
            cbReferFirstVoucher.Enabled = true;

            // Rebinds the info boxes to whatever data source the detail grid holds after the base
            // reset.
            BindDetailGrid(DetailGrid.stringGrid.DataSource);
            txtSumQuantity.Text = "0";
            txtSumMab.Text = "0";
            txtSumSecQuantity.Text = "0";
            txtSumVolume.Text = "0";
            txtSumEzafat.Text = "0";
            txtSumKosorat.Text = "0";
            SetAddElementVisible(0);
            addSubElementInv.ShowElementForVoucher(-1, 0);
            inv_Detection.HideDetectionColumn(DetailGrid);
            if (_VoucherIdentityId == 2000)
            {
                // For identity 2000, the refer-first-voucher selector is preset to its first
                // entry.
                cbReferFirstVoucher.SelectedIndex = 0;
            }
            if (_HasDefaultDetail)
            {
                // Preloads the default detail by calling the detail-open handler with null
                // arguments.
                AfterDetailOpen(null, null);
            }

            HideAllCenters();
            if (txtSelectedRowsSum.Visible)
            {
                txtSelectedRowsSum.Focus();
            }

            // Preset product rows replace all detail rows. Eight fields are copied from each
            // source row into a new row of the grid's table.
            if (_ProductDt != null)
            {
                DataTable Dt = DetailGrid.stringGrid.DataSource as DataTable;
                if (Dt != null)
                {
                    Dt.Rows.Clear();

                    foreach (DataRow DR in _ProductDt.Rows)
                    {
                        DataRow Row = Dt.NewRow();
                        Row[_Main.ServiceGoodsId.GridFieldName] = DR[_Main.ServiceGoodsId.GridFieldName];
                        Row[_Main.Detail.ServiceGoodsCode.GridFieldName] = DR[_Main.Detail.ServiceGoodsCode.GridFieldName];
                        Row[_Main.Detail.ServiceGoodsDesc.GridFieldName] = DR[_Main.Detail.ServiceGoodsDesc.GridFieldName];
                        Row[_Main.Detail.UnitDesc.GridFieldName] = DR[_Main.Detail.UnitDesc.GridFieldName];
                        Row[_Main.Detail.HasDetectionInv.GridFieldName] = DR[_Main.Detail.HasDetectionInv.GridFieldName];
                        Row[_Main.Detail.ChangeValue.GridFieldName] = DR[_Main.Detail.ChangeValue.GridFieldName];
                        Row[_Main.Detail.Quantity.GridFieldName] = DR[_Main.Detail.Quantity.GridFieldName];
                        Row[_Main.Detail.SecUnitType.GridFieldName] = DR[_Main.Detail.SecUnitType.GridFieldName];
                        Dt.Rows.Add(Row);
                    }

                    // Keeps at least one row in the grid when the preset table was empty.
                    if (Dt.Rows.Count == 0)
                    {
                        Dt.Rows.Add(Dt.NewRow());
                    }
                    // Clearing and nulling _ProductDt means the preset rows are used once; later
                    // new-mode calls skip this block.
                    _ProductDt.Clear();
                    _ProductDt = null;

                    _Main.InvDetailId.Value = _InvDetailId;
                }
            }
            return true;
        }
        protected override bool DeleteRows()
        {
            // Unlike SetNewMode, deletion is refused for UserRlsType 1 regardless of button state.
            if (FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserRlsType == 1)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("مجوز شما برا حذف ندارید.لطفا با مدیر سیستم تماس بگیرید");
                return false;
            }
            return base.DeleteRows();
        }
        protected override void uiTab1_SelectedTabChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e)
        {
            // Does nothing in the designer, where runtime objects are not available.
            if (DesignMode) { return; }
            base.uiTab1_SelectedTabChanged(sender, e);
            if (TabMain.SelectedTab == tpHeaderDetail)
            {
                // On the header-detail tab, header sums are refreshed. Both branches bind the info
                // boxes to the list grid's data source.
                GetHeaderDetailSum();
                BindDetailGrid(((GridEX)GridList.gridMain).DataSource);
            }
            else
            {

                BindDetailGrid(((GridEX)GridList.gridMain).DataSource);

                if (DetailGrid.stringGrid.DataSource != null)
                {
                    // The detail sums are recalculated only when the detail grid has a data
                    // source.
                    GetSum(DetailGrid.stringGrid.DataSource as DataTable,true);
                }
            }
        }

        protected override void AfterRefAllDetialFilled()
        {
            // Base completion runs first, then detection columns are updated once for all referred
            // rows.
            base.AfterRefAllDetialFilled();
            SetDetectionVisible();
        }
        protected override void AfterRefDetialFilled(DataRow DR)
        {
            // Per row, visibility is adjusted before base processing, the reverse of the all-rows
            // hook.
            SetDetectionVisible();
            SetColumnVisible(DetailGrid);
            base.AfterRefDetialFilled(DR);
        }
        protected override bool SaveChange(bool IsTempSave)
        {
            // Expects _operationclass to be an InvVoucherHeader. Rial type and consume mode are
            // copied onto it before the base save, so they are saved along with it.
            InvVoucherHeader DocHeader = _operationclass as InvVoucherHeader;

            DocHeader.RialType = GetRialType();
            DocHeader.IsConsumeSettingMode = _IsConsumeCenter;
            return base.SaveChange(IsTempSave);
        }

        protected override WelreVel.TOperations GetExtraOperations(eFormStat FormStat)
        {
            // Returns null, meaning no extra operations, when the sub-element control is hidden or
            // yields none. Otherwise Tmp[0] requires at least one operation.
            if (!addSubElementInv.Visible)
            {
                return null;
            }

            TOperations Tmp = addSubElementInv.GetElementOperation();
            if (Tmp != null)
            {
                if (FormStat == eFormStat.fsNew)
                {
                    // On a new voucher the first operation gets SubType 1 as a dynamic parameter.
                    // OnBeforExec is replaced here, while OnAfterExec is added to with +=.
                    Tmp[0].OnBeforExec = (object t, TOperation e, TOperation p, out string m) => { m = ""; e.DynamicParams.Add("SubType", 1); return true; };
                }
                Tmp[0].OnAfterExec += (object c1, TOperation e1, TOperation n, out string m) =>
                {
                    m = "";
                    TOperation Q = new TOperation();
                    // The table name is built from the session id; session 15 gives Table_001_15.
                    // The column is added through a checkpoint after the first operation runs.
                    Q.CommandText = "Alter Table Table_001_" + FData.SessionId.ToString().Trim() + " Add ElementTypeId tinyint";
                    Q.ClassName = "CountingSystem.BasicDefinition.ElementDef";
                    Q.MethodName = "RunActionNoReturn";
                    Q.ParameterType = new Type[] { typeof(string), typeof(string), typeof(bool) };
                    // The parameter values follow ParameterType in order: an empty string, the
                    // command text and false.
                    Q.Parameter = new object[] { "", Q.CommandText, false };
                    ISerializable[] r = new ISerializable[1];
                    r[0] = Q;
                    FData.MiddleLayer.CreateCheckPoint(FData.SessionId, r, false);
                    return true;
                };


                // The allocation operation is built for the current header id, read with ToInt(0)
                // so a missing id becomes 0. It is tagged SubType 2 on new vouchers and appended
                // after the element operations.
                TOperation op = _Main.GetInvTashimOP(FData.SessionId, _Main.VoucherHeaderId.Value.ToInt(0));
                if (FormStat == eFormStat.fsNew)
                {
                    op.OnBeforExec = (object t, TOperation e, TOperation p, out string m) => { m = ""; e.DynamicParams.Add("SubType", 2); return true; };
                }
                Tmp.Add(op);
                return Tmp;
            }
            else
            {
                return null;
            }
        }
        void BindDetailGrid(object DataSource)
        {

            // Nothing is rebound while the info panel is hidden or there is no source. Hiding the
            // panel therefore leaves the previous bindings in place.
            if (txtTotalPlus == null || DataSource == null || !panel1.Visible)
            {
                return;
            }

            // The existing Text binding of each box is removed first, because Windows Forms
            // rejects a second binding to the same property.
            if (txtBackBalance.DataBindings.Count > 0)
            {
                txtBackBalance.DataBindings.Remove(txtBackBalance.DataBindings[0]);
            }

            if (txtLastBalance.DataBindings.Count > 0)
            {
                txtLastBalance.DataBindings.Remove(txtLastBalance.DataBindings[0]);
            }

            if (txtLastPlus.DataBindings.Count > 0)
            {
                txtLastPlus.DataBindings.Remove(txtLastPlus.DataBindings[0]);
            }

            if (txtTotalPlus.DataBindings.Count > 0)
            {
                txtTotalPlus.DataBindings.Remove(txtTotalPlus.DataBindings[0]);
            }

            if (txtBackPlus.DataBindings.Count > 0)
            {
                txtBackPlus.DataBindings.Remove(txtBackPlus.DataBindings[0]);
            }

            if (txtBackMin.DataBindings.Count > 0)
            {
                txtBackMin.DataBindings.Remove(txtBackMin.DataBindings[0]);
            }

            // New bindings are added only for a DataTable source, so any other source leaves the
            // six boxes unbound. The box names do not match the fields: for example,
            // txtBackBalance shows TechnicalInfo and txtBackMin shows BarCode.
            if (DataSource is DataTable)
            {
                txtBackBalance.DataBindings.Add(new Binding("Text", DataSource, _Main.Detail.TechnicalInfo.GridFieldName));
                txtLastBalance.DataBindings.Add(new Binding("Text", DataSource, _Main.Detail.TechnicalNumber.GridFieldName));
                txtLastPlus.DataBindings.Add(new Binding("Text", DataSource, _Main.Detail.TariffCode.GridFieldName));
                txtTotalPlus.DataBindings.Add(new Binding("Text", DataSource, _Main.Detail.SGTypeDesc.GridFieldName));
                txtBackPlus.DataBindings.Add(new Binding("Text", DataSource, _Main.Detail.GoodsGroupDesc.GridFieldName));
                txtBackMin.DataBindings.Add(new Binding("Text", DataSource, _Main.Detail.BarCode.GridFieldName));
            }
        }

        protected void ChangeEshantionStat(object sender)
        {
            // Runs only for voucher identity 2005; every other identity returns at once.
            if (_VoucherIdentityId != 2005)
            {
                return;
            }
            var DetIsEshantion=DetailGrid.stringGrid[_Main.Detail.IsEshantion.GridFieldName] as ColumnInfo;
            int ExitCode=0;
            // Flips the flag: true becomes false, while false, null or DBNull become true.
            // isChangefFieldValue then marks the row as edited.
            if ((DetailGrid.stringGrid[_Main.Detail.IsEshantion.GridFieldName].Value!=DBNull.Value
            )&&(DetailGrid.stringGrid[_Main.Detail.IsEshantion.GridFieldName].Value!=null
            )&&(Convert.ToBoolean(DetailGrid.stringGrid[_Main.Detail.IsEshantion.GridFieldName].Value)))
            {
                ExitCode=0;
            }
            else
            {
                ExitCode=1;
            }
            DetIsEshantion.Value=(ExitCode!=0);
            isChangefFieldValue=true;
        }

        private void frmBaseInvVoucher_FormClosed(object sender, FormClosedEventArgs e)
        {
            // In online detection mode, this handler is unsubscribed so the shared FData event
            // stops calling into the closed form.
            if (FData.SysSetting.InvSetting.IsDetectionOnlineMode)
            {
                FData.GetData-=AGetData;
            }
        }

        private void lblTafsiliDet_Click(object sender, EventArgs e)
        {
            // Toggles the info panel and swaps the button image. BindDetailGrid then returns early
            // when the panel is now hidden and binds fresh when it is shown.
            panel1.Visible = !panel1.Visible;
            if (panel1.Visible == false)
            {
                btnCalculator.Image = Properties.Resources.Raise;
            }
            else
            {
                btnCalculator.Image = Properties.Resources.arrowadd_2_16;
            }
            BindDetailGrid(DetailGrid.stringGrid.DataSource as DataTable);
        }

        void OpenRefCancelForm(object sender, SearchFormOutputData e)
        {

        }
        #endregion
    }
}
