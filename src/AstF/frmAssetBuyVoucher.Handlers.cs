/*
 * Implements the asset buy voucher form's event handlers and overrides: choosing asset info values
 * through a search popup, filling fields from a chosen reference detail, entering the cost
 * breakdown, proposing a depreciation date, loading the voucher list and saving estate or vehicle
 * details. The `_costs` array is shared across handlers: slots 0 to 4 hold buy price, transfer,
 * insurance, install and other cost, and slot 5 holds their total shown in `txtTotalCost`.
 * `OpenShowSp` loads the main grid, and its filters depend on `_IsShowOneId`, `_KeyId` and
 * `_VoucherStatId`, which the radio button handler sets before calling it. `SaveChange` chooses
 * what to save from the selected tab. `AssignEventToControls` wires every nested control to
 * `FTextChanged`, which locks the tabs other than the one being edited.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MHMiddle;
using CustomControls;
using Types;
using DataApp;
using BaseOperationClass;
using BaseOperationClass.AstVoucher;
using BaseOperationClass.Ast;
using WelreVel;
using BaseOperationClass.Common;
using MHMess;
using BaseF2;

namespace AstF
{
    public partial class frmAssetBuyVoucher : frmBasicSimple
    {
        /// <summary>
        /// Designer components are released only on an explicit dispose; the base class's dispose
        /// always runs after that.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region _ Methodes
        /// <summary>
        /// Returns the same constant as `GetVoucherTypeIdForRefer`, wrapped as a nullable.
        /// </summary>
        protected override System.Nullable<int> GetVoucherTypeId()
        {
            return new Nullable<int>(16002);
        }

        protected override int GetVoucherTypeIdForRefer()
        {
            return 16002;
        }
        #endregion
        #region ____ Adder Code

        /// <summary>
        /// Shows the `sbAssetDetail` popup only for the `RecType` column, and only when the current
        /// row's `CommonId` cell is not empty. The popup is placed 100 pixels above the top of the
        /// bottom panel and is 300 pixels tall.
        /// </summary>
        private void gridAssetInfoAssist_ButtonClick(object sender, CustomControls.CellButtonClickEventArgs e)
        {
          
            if (e.ColInfo.FieldName == "RecType" && gridAssetInfoAssist.stringGrid[_assetInfo.CommonId.GridFieldName].Value.ToString() != "")
            {  sbAssetDetail.SetBounds(100, pnlBaseBottom.Top - 100, sbAssetDetail.Width, 300);
                sbAssetDetail.Show();
            }
        }

        /// <summary>
        /// An empty selection changes nothing. Otherwise the first selected row's `CommonId` and
        /// `CommonTitle` go into the grid's `CommonId` and `InfoValue` cells, and
        /// `_isChangedPropertyInfo` records the change.
        /// </summary>
        private void sbAssetDetail_Selected(object sender, CustomControls.SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
            {
                return;
            }
            gridAssetInfoAssist.stringGrid[_assetInfo.CommonId.GridFieldName].Value = e.SelectRow.Rows[0]["CommonId"];
            gridAssetInfoAssist.stringGrid[_assetInfo.InfoValue.GridFieldName].Value = e.SelectRow.Rows[0]["CommonTitle"];
            _isChangedPropertyInfo = true;
        }
        /// <summary>
        /// The filter is built from the current grid row's `CommonTypeId` when this runs. The
        /// delegate captures `mi`, so later searches keep that type even if the row changes. The
        /// search box's own phrase is joined with "and" only when it is not empty; with an empty
        /// phrase the query is just "where" plus the type filter.
        /// </summary>
        private void txtRecType_MethodGetData(object sender)
        {
            TBaseOperation.TMethodInfo mi = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            mi.Filters.AddManualFilters("CommonTypeId", gridAssetInfoAssist.stringGrid[_assetInfo.CommonTypeId.GridFieldName].Value, Types.FilterInfo.eOperationType.Comparison);
            sbAssetDetail.MethodGetData = delegate(string FilterPhrase)
            {
                return _commonInfo.MainShow(FData.SessionId, "where " + mi.Filters.Phrase.ToString() + (FilterPhrase.Length > 0 ? " and " + FilterPhrase : "")
                        , null, null);
            };
            sbAssetDetail.SetDataGrid = new SearchBox.OnSetDataGrid(_commonInfo.SetDataGrid1);
            sbAssetDetail.KeyFieldName = _commonInfo.CommonId.GridFieldName;
            sbAssetDetail.Desc1FieldName = _commonInfo.CommonCode.GridFieldName;
            sbAssetDetail.Desc2FieldName = _commonInfo.CommonDesc.GridFieldName;
        }

        /// <summary>
        /// For columns after the first, the `InfoValue` cell's button is hidden when `RecType`
        /// equals the fixed literal text and shown otherwise. Validating then commits the cell edit
        /// before its text is selected.
        /// </summary>
        private void gridAssetInfoAssist_SelectionChanged(object sender, EventArgs e)
        {
            if (gridAssetInfoAssist.stringGrid.Col > 0)
            {
                gridAssetInfoAssist.stringGrid["InfoValue"].ShowButton = gridAssetInfoAssist.stringGrid["RecType"].Value as string == "فایل های ضمیمه شده" ? false : true;
            }
            gridAssetInfoAssist.Validate();
            gridAssetInfoAssist.stringGrid.SelectCurrentCellText();
        }
        #endregion

        #region _ Overrides
        /// <summary>
        /// `OpenShowPlaceInfo`'s result is passed to `MainShow` in `OpenShowSp`.
        /// </summary>
        protected override BaseOperationClass.PlaceInfo GetShowPlaceInfo()
        {
            return _ShowVoucherPlaceInfo;
        }

        /// <summary>
        /// Copies the first selected reference row into the form's text boxes, each taking the
        /// column named in its assignment.
        /// </summary>
        protected override void sbReferDet_Selected(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
            {
                return;
            }

            txtAssetDesc.Text = Convert.ToString(e.SelectRow.Rows[0]["DetailNo"]);
            txtAssetCode.Text = Convert.ToString(e.SelectRow.Rows[0]["AssetCode"]);
            txtQuantity.Text = Convert.ToString(e.SelectRow.Rows[0]["AssetName"]);
            txtStartDate.Text = Convert.ToString(e.SelectRow.Rows[0]["StartDate"]);
            txtNoiKhareDetailDesc.Text = Convert.ToString(e.SelectRow.Rows[0]["NoiKhareDetailDesc"]);
            // The price column name depends on the result set: the capital-price column is used
            // when present, otherwise the detail-price column.
            string strTag = "NoiKhareDetailBuyPriceCapital";
            if (e.SelectRow.Columns.IndexOf(strTag) == -1)
            {
                strTag = "NoiKhareDetailBuyPriceDetail";
            }
            txtTotalCost.Text = Convert.ToString(e.SelectRow.Rows[0][strTag]);


            // A total that does not parse leaves `parval` at 0. The value becomes both the buy
            // price slot and the total slot, and slots 1 to 4 keep their previous values.
            decimal parval;
            decimal.TryParse(txtTotalCost.Text, out parval);

            _costs[5] = _costs[0] = parval;
        }

        /// <summary>
        /// After a successful base copy, the asset code is recomputed from the current row. An
        /// asset code that does not parse becomes 0, and the row's group and category codes are
        /// passed as text.
        /// </summary>
        protected override bool DoCopy()
        {
            bool flg = base.DoCopy();
            if (flg)
            {
                int fisassetcode;
                int.TryParse(Convert.ToString(MainGrid.GetCurrentGridRow().Cells[_buyAsset.AssetCode.GridFieldName].Value), out fisassetcode);
                txtAssetCode.Text = FindAssetCode(fisassetcode, Convert.ToString(MainGrid.GetCurrentGridRow().Cells[_buyAsset.AstGroupCode.GridFieldName].Value),
                    Convert.ToString(MainGrid.GetCurrentGridRow().Cells[_buyAsset.CategoryCode.GridFieldName].Value), true);
            }
            return flg;
        }
        #endregion Overrides

        /// <summary>
        /// Opens the cost dialog seeded with the five components and writes the edited values back
        /// into `_costs` and the total box.
        /// </summary>
        private void Costuj_lblSet(object sender, EventArgs e)
        {
            frmAssetCosts costFrm = new frmAssetCosts(FData);
            DataRow dr = MainGrid.GetCurrentRow(false);
            decimal val;
            // In Edit state each value comes from the current grid row's column; otherwise it
            // comes from the matching `_costs` slot. The object cast gives both branches one type,
            // and a `DBNull` or unparsable value becomes 0.
            decimal.TryParse(Convert.ToString(FFormStat != TFormStat.Edit ? (object)_costs[0] :  dr[_buyAsset.BuyPrice.GridFieldName]), out val);
            costFrm.BuyPrice =  val;
            decimal.TryParse(Convert.ToString(FFormStat != TFormStat.Edit ? (object)_costs[1] :  dr[_buyAsset.TransferCost.GridFieldName]), out val);
            costFrm.TranserCost =  val;
            decimal.TryParse(Convert.ToString(FFormStat != TFormStat.Edit ? (object)_costs[2] :  dr[_buyAsset.InsuranceCost.GridFieldName]), out val);
            costFrm.InsuranceCost = val;
            decimal.TryParse(Convert.ToString(FFormStat != TFormStat.Edit ? (object)_costs[3] :  dr[_buyAsset.InstallCost.GridFieldName]), out val);
            costFrm.InstallCost = val;
            decimal.TryParse(Convert.ToString(FFormStat != TFormStat.Edit ? (object)_costs[4] :  dr[_buyAsset.OtherCost.GridFieldName]), out val);
            costFrm.OtherCost = val;

            // The dialog's values are read back whatever way it was closed.
            costFrm.ShowDialog();

            // The total is the plain sum, for example 1000 + 50 + 20 + 30 + 0 = 1100, which is
            // stored in slot 5 and shown.
            decimal allAmounts = costFrm.BuyPrice + costFrm.TranserCost + costFrm.InsuranceCost + costFrm.InstallCost + costFrm.OtherCost;

            txtTotalCost.Text = Convert.ToString(allAmounts);

            _costs[0] = costFrm.BuyPrice;
            _costs[1] = costFrm.TranserCost;
            _costs[2] = costFrm.InsuranceCost;
            _costs[3] = costFrm.InstallCost;
            _costs[4] = costFrm.OtherCost;
            _costs[5] = allAmounts;
        }

        /// <summary>
        /// Proposes the depreciation computing date as the first day of the month after the release
        /// date, only for a new record.
        /// </summary>
        private void DTxtDate_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The text must be fully entered: at least 10 characters and no remaining "_" mask
                // placeholders.
                if (FFormStat != TFormStat.fsNew || dtReleaseDate.Text.Length < 10 || dtReleaseDate.Text.Contains("_"))
                {
                    return;
                }

                string str = dtReleaseDate.Text;
                // Parses fixed positions yyyy/mm/dd; a part that fails to convert becomes 0.
                int year = CustomExtensions.ToInt(str.Substring(0, 4), 0);
                int months = CustomExtensions.ToInt(str.Substring(5, 2), 0);
                int days = CustomExtensions.ToInt(str.Substring(8, 2), 0);

                // Month 07 becomes 08 with day 01. Month 12 becomes 13, which rolls over to month
                // 01 of the next year.
                months = ++months;
                year = months == 13 ? ++year : year;
                months = months == 13 ? 1 : months;
                days = 1;

                // Months and days below 10 get a leading zero, so day 1 is written as "01".
                dtDepComputeDate.Text = year.ToString() + "/" + (months < 10 ? "0" : "")
                    + months.ToString() + "/"
                    + (days < 10 ? "0" : "") + days.ToString();
            }
            catch
            { }
        }

        /// <summary>
        /// Only the menu command with this exact literal text acts; it clears the four related text
        /// boxes.
        /// </summary>
        private void gridAssetInfoAssist_MenuButtonClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            if (e.Command.Text == "بازنشانی سریال و شماره ریالی")
            {
                txtMotorLandingerHelpFull.Text = txtMotorLandingerWorked.Text = txtMuchWorked.Text = txtMuchHelpFullOld.Text = "";
            }
        }
     
        /// <summary>
        /// Only the radio button that became checked reloads the list. Its `Tag` is converted to
        /// the status id that `OpenShowSp` filters on.
        /// </summary>
        protected override void rbAllVoucher_Click(object sender, EventArgs e)
        {
            base.rbAllVoucher_Click(sender, e);
            if ((sender as Janus.Windows.EditControls.UIRadioButton).Checked)
            {
                _VoucherStatId = Convert.ToInt32((sender as Janus.Windows.EditControls.UIRadioButton).Tag);
                OpenShowSp();
            }
        }

        /// <summary>
        /// Returns false without loading when the refresh button is disabled or hidden, or when
        /// leaving browse mode fails.
        /// </summary>
        protected override bool OpenShowSp()
        {
            if (btnBaseRefresh.Enabled == Janus.Windows.UI.InheritableBoolean.False
                || btnBaseRefresh.Visible == Janus.Windows.UI.InheritableBoolean.False)
            {
                return false;
            }

            if (!SetBrowseMode(false))
            {
                return false;
            }

            DataTable dt = null;

            TBaseOperation.TMethodInfo mi = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // In single-record mode only the key filter applies. Otherwise a null status or
            // `__All_Buys` adds no filter. `__LeaseAndBuys` filters `AstVStatId` to 0. Any other
            // status filters `AstVStatId` to 1 and `VoucherStatusId` to that status.
            if (_IsShowOneId)
            {
                mi.Filters.AddManualFilters(_keyFieldNameEgain, _KeyId, Types.FilterInfo.eOperationType.Comparison);
            }
            else
            {
                if (_VoucherStatId != null && _VoucherStatId != (int)TAstVoucherStats.__All_Buys)
                {
                    mi.Filters.AddManualFilters("AstVStatId", _VoucherStatId != (int)TAstVoucherStats.__LeaseAndBuys ? 1 : 0, Types.FilterInfo.eOperationType.Comparison);
                    if (_VoucherStatId != (int)TAstVoucherStats.__LeaseAndBuys)
                    {
                        mi.Filters.AddManualFilters("VoucherStatusId", _VoucherStatId, Types.FilterInfo.eOperationType.Comparison);
                    }
                }
            }
            // The row-change handler is detached while the grid reloads so binding does not raise
            // it. It is re-attached only when data came back, so after a failed load it stays
            // detached.
            MainGrid.CurrentRowChanged -= new CustomControls.CustomGrid.OnCurrentRowChanged(MainGrid_CurrentRowChanged);
            // The sixth argument is 1 or 0 depending on the `IsAminAmval` setting.
            dt = ((BaseOperationClass.AstVoucher.AstAssetVoucher)FOperationClass).MainShow(FData.SessionId, mi, new StringBuilder(), GetShowPlaceInfo(), false, FData.SysSetting.AstSetting.IsAminAmval ? 1 : 0,0,0);
            if (dt == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(Res.TBaseOperation_Text5, null);
            }
            else
            {
                string parStr = string.Empty;
                MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(MainGrid_CurrentRowChanged);
                // A grid setup failure only shows its message and does not change the return
                // value.
                if (!FOperationClass.SetDataGrid1((object)MainGrid, _arrInfoColumnValue, ref parStr))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(parStr, false);
                }

                // With rows the form goes to browse mode; an empty result puts it into new mode
                // instead.
                if (dt != null && dt.Rows.Count > 0)
                {
                    SetBrowseMode(true);
                }
                else
                {
                    SetNewMode();
                }
                // The reference search boxes are enabled only when the grid has no current row.
                sbRefer.Enabled = sbReferDet.Enabled = MainGrid.GetCurrentRow(false) == null;
            }
            // True exactly when `MainShow` returned a table, even an empty one.
            return dt != null;
        }

        /// <summary>
        /// A selected row without `FatherRelated` clears the project center box and leaves the
        /// project box as it was. Otherwise the project takes the father id, and the center takes
        /// the row's project id and description.
        /// </summary>
        private void ucBuyFromMoein_Selected(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount > 0)
            {
                if (e.SelectRow.Rows[0][_project.FatherRelated.GridFieldName] == null || e.SelectRow.Rows[0][_project.FatherRelated.GridFieldName] == DBNull.Value)
                {
                    sbProjectCenter.ClearAllField();
                    return;
                }

                sbProject.KeyValue = e.SelectRow.Rows[0][_project.ProjectFatherId.GridFieldName];
                sbProjectCenter.KeyValue = e.SelectRow.Rows[0][_project.ProjectId.GridFieldName];
                sbProjectCenter.Desc1Value = e.SelectRow.Rows[0][_project.ProjectDesc.GridFieldName].ToString();
            }
        }
        #region _ Tabs
    
        /// <summary>
        /// Ensures the field list carries `AssetID` with the row's value. The presence test is by
        /// field name, but the index lookup needs the `_buyAsset.AssetID` instance itself to be in
        /// the list.
        /// </summary>
        protected override void GetSaveMultiOther(System.Data.DataRow dr, System.Collections.Generic.List<BaseOperationClass.TBaseOperation.FieldInfo> lf)
        {
            if (lf.Any(f => f.FieldName == "AssetID") == false)
            {
                lf.Add(_buyAsset.AssetID);
            }
            lf[lf.IndexOf(_buyAsset.AssetID)].Value = dr[_buyAsset.AssetID.GridFieldName];
        }

        /// <summary>
        /// The estate and vehicle tabs save only their own detail record and then refresh the grid
        /// row for the buy asset key. Every other tab uses the base save. Browse mode is restored
        /// only on success.
        /// </summary>
        protected override bool SaveChange()
        {
            bool res = false;
                if (tabMain.SelectedTab == tabPageEstate ||tabMain.SelectedTab == tabPageCar )
                {
                    if (tabMain.SelectedTab == tabPageEstate)
                    {
                        res = SaveDesigningAsset();
                    }
                    else if (tabMain.SelectedTab == tabPageCar)
                    {
                        res = SaveAssetCar();
                    }

                    if (res == true)
                    {
                         ((TBaseOperation)_buyAsset).UpdateGridRows(_buyAsset.GetKeyValue(), TOperation.TOperationType.otUpdate, FData.SessionId);

                        SetBrowseMode(true);
                    }

                }
                else
                {
                    res = base.SaveChange();
                }
            return res;
        }

        /// <summary>
        /// A current row whose estate id is 0 or not numeric gets an insert with a null id; success
        /// means `MainInsert` returned more than 0. Otherwise the existing id is updated with all
        /// of the estate fields. The asset id always comes from the row.
        /// </summary>
        private bool SaveDesigningAsset()
        {
            DataRow dr = MainGrid.GetCurrentRow(false);

            bool blSave = false;
            if (dr[_assetEstate.AssetEstateId.GridFieldName].ToInt(0) == 0)
            {
                _assetEstate.AssetEstateId.Value = DBNull.Value;
                _assetEstate.AssetId.Value = dr[_buyAsset.AssetID.GridFieldName];

                blSave = _assetEstate.MainInsert(FData.SessionId) > 0;
            }
            else
            {
                _assetEstate.AssetEstateId.Value = dr[_assetEstate.AssetEstateId.GridFieldName];
                _assetEstate.AssetId.Value = dr[_buyAsset.AssetID.GridFieldName];

                blSave = ((TBaseOperation)_assetEstate).MainUpdate(FData.SessionId, ((TBaseOperation)_assetEstate).GetFieldInfos());
            }
            return blSave;
        }
        /// <summary>
        /// Same insert-or-update rule as the estate save, applied to the vehicle record keyed by
        /// `AssetCarId`.
        /// </summary>
        private bool SaveAssetCar()
        {
            DataRow dr = MainGrid.GetCurrentRow(false);
            bool blSave = false;
            if (dr[_assetCar.AssetCarId.GridFieldName].ToInt(0) == 0)
            {
                _assetCar.AssetCarId.Value = DBNull.Value;
                _assetCar.AssetId.Value = dr[_buyAsset.AssetID.GridFieldName];

                blSave = ((TBaseOperation)_assetCar).MainInsert(FData.SessionId) > 0;
            }
            else
            {
                _assetCar.AssetCarId.Value = dr[_assetCar.AssetCarId.GridFieldName];
                _assetCar.AssetId.Value = dr[_buyAsset.AssetID.GridFieldName];

                blSave = ((TBaseOperation)_assetCar).MainUpdate(FData.SessionId, ((TBaseOperation)_assetCar).GetFieldInfos());
            }
            return blSave;
        }
        #endregion

        #region Events

        protected override void FTextChanged(object sender, EventArgs e)
        {
            // Once a field has been edited through user entry, the tabs other than the one being
            // edited are disabled. This stops the main voucher and the estate or vehicle details
            // from being changed in the same pending save. Without user entry, all tabs stay
            // enabled. In multi-edit (normal) typing marks nothing, as the base form's handler has it.
            if (FFormStat != TFormStat.normal)
            {
                // The change flag follows `FEnterControl`, so a change made while no control was
                // entered counts as unchanged.
                IsChangedFieldValue = FEnterControl;
                if (IsChangedFieldValue == true)
                {
                    
                    // The leave handler runs on every change instead of waiting for focus to move.
                    FTextLeave(sender, e);
                    if (tabMain.SelectedTab == tabPageAssetInfo)
                    {
                        tabPageCar.Enabled = tabPageEstate.Enabled = false;
                        tabPageAssetInfo.Enabled= true;
                    }
                    else
                    {
                        tabPageCar.Enabled = tabPageEstate.Enabled = true;
                        tabPageAssetInfo.Enabled = false;
                    }
                }
                else
                {
                    tabPageCar.Enabled = tabPageEstate.Enabled = true;
                    tabPageAssetInfo.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Walks the control tree breadth first, using `lst` as a queue that grows with each child
        /// that has children of its own. A control in the exclusion list is still wired when
        /// reached as a child, but its own children are not scanned. Calling this twice subscribes
        /// the handlers twice.
        /// </summary>
        protected void AssignEventToControls(Control items)
        {
            if (items == null)
            {
                return;
            }
            List<System.Windows.Forms.Control> lst = new List<System.Windows.Forms.Control>();
            List<Control> parControlsNotAssignEvent = ControlsNotAssignEvent();

            lst.Add(items);
            for (int j = 0; j < lst.Count; j++)
            {
                if (parControlsNotAssignEvent == null || parControlsNotAssignEvent.IndexOf(lst[j]) < 0)
                {
                    foreach (Control item in (lst[j].Controls))
                    {
                        if (item.HasChildren)
                        {
                            lst.Add(item);
                        }
                        // Each control with `TabIndex` 0 that is not an edit, mask edit, search
                        // box or grid overwrites `FFirstControl`, so the last one in walk order
                        // wins.
                        if (item.TabIndex == 0 && item is CustomMaskEdit == false && item is CustomEdit == false
                            && item is SearchBox == false && item is CustomGrid == false)
                        {
                            FFirstControl = item;
                        }

                        if( item is CustomEdit)
                        { 
                            (item as CustomEdit).TextChanged += new EventHandler(FTextChanged);
                        }
                        else if (item is CustomMaskEdit)
                        {
                            (item as CustomMaskEdit).TextChanged += new EventHandler(FTextChanged);
                        }
                        else if (item is CustomCheckBox)
                        {
                            (item as CustomCheckBox).CheckedChanged += new EventHandler(FTextChanged);
                        }
                        else if (item is CustomComboBox)
                        {
                            (item as CustomComboBox).TextChanged += new EventHandler(FTextChanged);
                        }
                        else if (item is SearchBox)
                        {
                            ((SearchBox)item).TextChanged += new SearchBox.OnTextChanged(OnFieldTextChanged);
                        }

                        // Every scanned child gets the enter and leave handlers, whether or not it
                        // matched one of the change-event types above.
                        item.Enter += new EventHandler(FControlEnter);
                        item.Leave += new EventHandler(FTextLeave);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Only the `AttactDetForm` command acts. It opens the attachment dialog modally for the
        /// current grid row's `AssetID`, which must convert to an integer.
        /// </summary>
        private void cmdAttachment_Click(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            BaseF2.frmAttachment fr;
            if (e.Command.Key == "AttactDetForm")
            {
                fr = new BaseF2.frmAttachment(FData, 97, Convert.ToInt32(MainGrid.GetCurrentRow(false)[_buyAsset.AssetID.GridFieldName]), new bool?(true), true, true, true, true, true, false);
                fr.ShowDialog();
            }
        }
    }
}
