/*
 * Manages the asset buy voucher form's tabs. It picks which operation object is current
 * (`_buyAsset` for the voucher, `assetParts` for parts) and fills the detail controls, cost slots
 * and asset info grid from a selected voucher row. Parts are shown and saved as a self-referencing
 * tree under the selected part. Tab changes and `SetNewMode` switch `FOperationClass`, so the base
 * form's save, delete and cancel act on whichever object the current tab chose. Row selection, tab
 * change and cancel all reload asset info through `LoadAssetInfo`, which reads
 * `sbAssetType.KeyValue`, so the asset type must be set before it runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BaseF2;
using Janus.Windows.GridEX;
using System.Collections.Generic;
using Janus.Data;
using System.Runtime.CompilerServices;
using Janus.Windows.UI.Tab;
using Janus.Windows.Common;
using Janus.Windows.GridEX.EditControls;
using CustomControls;
using Types;
using BaseOperationClass;
using BaseOperationClass.AstVoucher;

namespace AstF
{
    public partial class frmAssetBuyVoucher : frmBasicSimple
    {
        /// <summary>
        /// Copies a voucher row into the detail controls, but only when the main grid has a current
        /// row; the values themselves come from the passed row. It sets `txtEditState` to "1",
        /// stores the asset account id and applies the four tafsili flags. It reloads parts when
        /// tab index 1 is open and asset info when the asset info tab is open. Last, it fills the
        /// cost slots and recomputes the total.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowRowDetails(DataRow row)
        {
            if (MainGrid.GetCurrentRow(false) != null)
            {
                txtEditState.Text = "1";
                _AccountId = row[_assetCategory.AssetAccountID.GridFieldName].ToInt();
                SetTafsilis(row["CostCenter"].ToBoolDBNULL(), row["Person"].ToBoolDBNULL(), row["Activity"].ToBoolDBNULL(), row["DepCost"].ToBoolDBNULL());
                if (tabMain.SelectedIndex == 1)
                {
                    LoadAssetParts();
                }
                int depId;
                // A `DepId` that is empty or not a number leaves `depId` at 0, which takes the
                // last branch of every choice below.
                int.TryParse(row[_buyAsset.DepId.GridFieldName].ToString(), out depId);
                // `depId` picks the note for both labels: 370001 gives the `TMainUtility`
                // constant, 510 gives the first fixed text, and any other value gives the second.
                lblDepreciationNote.Text = lblDepreciationNoteDetail.Text = depId == 370001 ? TMainUtility.ConstParttoCarr : depId == 510 ? "در نيمه دوم سال مشمول مستهلک يک نوبت در نظر گرفته می شود." : "دارایی جدیدالخدمه مشمول استهلاک یک نوبت می باشد.";
                // For `depId` 510 the two usage boxes are cleared and hidden and the two mask
                // boxes are shown. For any other value it is the reverse, and the boxes show the
                // row's `MuchHelpFullOld` and `MuchWorked` values.
                txtMotorLandingerHelpFull.Text = (depId != 510) ? row[_buyAsset.MuchHelpFullOld.GridFieldName].ToString() : "";
                txtMotorLandingerWorked.Text = (depId != 510) ? row[_buyAsset.MuchWorked.GridFieldName].ToString() : "";
                mskDepInfo1.Visible = (mskDepInfo2.Visible = (depId == 510));
                txtMotorLandingerWorked.Visible = (txtMotorLandingerHelpFull.Visible = (depId != 510));
                // `sbAssetType.Tag` and `grpCategory.Tag` keep this row's `depId` and category
                // type; `DoCancel` sets the same Tags from the grid's current row.
                sbAssetType.Tag = depId;
                grpCategory.Tag = row[_buyAsset.CategoryTypeId.GridFieldName];
                if (tabMain.SelectedTab == tabPageAssetInfo)
                {
                    LoadAssetInfo(Convert.ToInt32(row[_buyAsset.AssetID.GridFieldName]));
                }
                // Clearing both change flags after the controls are filled keeps the load itself
                // from counting as a user edit.
                _isChangedPropertyInfo = false;
                IsChangedFieldValue = false;
                txtTotalCost.ReadOnly = true;
                // Each cost column that is empty or not a number parses to 0, so
                // CalculateTotalCost adds nothing for it. The slot order is buy, transfer,
                // insurance, install, other, as the cost dialog and the save read them.
                decimal cost;
                decimal.TryParse(Convert.ToString(row[_buyAsset.BuyPrice.GridFieldName]), out cost);
                _costs[0] = cost;
                decimal.TryParse(Convert.ToString(row[_buyAsset.TransferCost.GridFieldName]), out cost);
                _costs[1] = cost;
                // Install goes to slot 3 and insurance to slot 2, so the order of reads here
                // differs from the slot order.
                decimal.TryParse(Convert.ToString(row[_buyAsset.InstallCost.GridFieldName]), out cost);
                _costs[3] = cost;
                decimal.TryParse(Convert.ToString(row[_buyAsset.InsuranceCost.GridFieldName]), out cost);
                _costs[2] = cost;
                decimal.TryParse(Convert.ToString(row[_buyAsset.OtherCost.GridFieldName]), out cost);
                _costs[4] = cost;
                // `CalculateTotalCost` must run only after all five slots are set, or the total
                // would mix this row's costs with the previous row's.
                CalculateTotalCost();
            }
        }

        /// <summary>
        /// Asks the middle layer for the parts whose `AssetId` equals the current
        /// `_buyAsset.AssetID`, binds them to `gridParts` and shapes that grid as a tree. When
        /// `MainShow` returns null, neither the binding nor the grid setup runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadAssetParts()
        {
            TBaseOperation.TMethodInfo methodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            methodInfo.Filters.AddManualFilters(assetParts.AssetId.FieldName, _buyAsset.AssetID.Value, FilterInfo.eOperationType.equal);
            string msg = "";
            if (assetParts.MainShow(FData.SessionId, methodInfo) != null)
            {
                assetParts.SetDataGrid1(gridParts, null, ref msg, null);
                SetupPartsGrid();
            }
        }

        /// <summary>
        /// Event handler that leaves `txtEditState` editable only while the form is in Insert
        /// state; in every other state it is read-only.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetEditStateAccess(object sender, EventArgs e)
        {
            if (FFormStat == TFormStat.Insert)
            {
                txtEditState.ReadOnly = false;
            }
            else
            {
                txtEditState.ReadOnly = true;
            }
        }

        /// <summary>
        /// Rebuilds the `gridParts` columns and turns the grid into a self-referencing tree. Each
        /// row's `AssetPartsDetailFatherId` points at another row's `AssetPartsDetailId`. The code
        /// column carries the expand buttons, with a 15-pixel indent per level.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetupPartsGrid()
        {
            ((GridEX)gridParts.gridMain).RetrieveStructure();
            ((GridEX)gridParts.gridMain).GridLines = GridLines.Both;
            ((GridEX)gridParts.gridMain).HideSelection = HideSelection.HighlightInactive;
            ((GridEX)gridParts.gridMain).RootTable.HierarchicalMode = HierarchicalMode.SelfReferencing;
            ((GridEX)gridParts.gridMain).RootTable.SelfReferencingSettings.ParentDataMember = assetParts.AssetPartsDetailId.GridFieldName;
            ((GridEX)gridParts.gridMain).RootTable.SelfReferencingSettings.ChildDataMember = assetParts.AssetPartsDetailFatherId.GridFieldName;
            ((GridEX)gridParts.gridMain).RootTable.SelfReferencingSettings.ExpandColumn = ((GridEX)gridParts.gridMain).Tables[0].Columns[assetParts.AssetPartsDetailCode.GridFieldName];
            ((GridEX)gridParts.gridMain).RootTable.Columns[assetParts.AssetPartsDetailCode.GridFieldName].ShowRowSelector = false;
            ((GridEX)gridParts.gridMain).Indent = 15;
            // Every column is hidden first, then only code and description are made visible, shown
            // in that order with the description 250 pixels wide.
            foreach (object item in ((GridEX)gridParts.gridMain).RootTable.Columns)
            {
                ((GridEXColumn)item).Visible = false;
            }
            List<TBaseOperation.FieldInfo> list = new List<TBaseOperation.FieldInfo>
            {
                assetParts.AssetPartsDetailCode,
                assetParts.AssetPartsDetailDesc
            };
            assetParts.SetFieldInfoVisible(list);
            assetParts.AssetPartsDetailCode.DisplayIndex = 1;
            assetParts.AssetPartsDetailDesc.DisplayIndex = 2;
            assetParts.AssetPartsDetailDesc.Width = 250;
            string msg = string.Empty;
            // Binding goes through `FOperationClass` rather than `assetParts` directly, so it
            // depends on which object the current tab set. A failed bind shows `msg`, and the
            // column settings below still run.
            if (!FOperationClass.SetDataGrid1(gridParts, null, ref msg, null))
            {
                MessageBox.Show(msg);
            }
            ((GridEX)gridParts.gridMain).RootTable.SelfReferencingSettings.ExpandColumn = ((GridEX)gridParts.gridMain).Tables[0].Columns[assetParts.AssetPartsDetailCode.GridFieldName];
            ((GridEX)gridParts.gridMain).Tables[0].Columns[assetParts.AssetPartsDetailCode.GridFieldName].ColumnType = ColumnType.Text;
            ((GridEX)gridParts.gridMain).Tables[0].Columns[assetParts.AssetPartsDetailDesc.GridFieldName].ImageIndex = 0;
            ((GridEX)gridParts.gridMain).SelectOnExpand = true;
        }

        /// <summary>
        /// Enables or disables the part panel and every part input together. `OnPartRowChanged`
        /// turns them off for a row whose id is 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetPartFieldsEnabled(bool enabled)
        {
            txtPartDesc.Enabled = (pnlPartInfo.Enabled = enabled);
            txtPartCode.Enabled = (txtPartDescription.Enabled = (sbPartWorkUnit.Enabled = (txtPartHelpFullOld.Enabled = (mskPartReleaseDate.Enabled = (sbMaterial.Enabled = enabled)))));
        }

        /// <summary>
        /// Clears the referral detail and prepares either a new part or a new voucher, depending on
        /// the tab. It then calls the base new mode. After that it forces total cost to read-only,
        /// marks `txtEditState` as "0" and enables Cancel, so these settings hold over whatever the
        /// base call set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool SetNewMode()
        {
            sbReferDet.ClearAllField();
            // On the parts tab, new mode adds a part and targets assetParts. On every other tab it
            // adds a voucher and targets _buyAsset.
            if (tabMain.SelectedIndex == 1)
            {
                txtPartDesc.Text = "";
                txtPartDescription.Text = "";
                SetPartFieldsEnabled(enabled: true);
                FOperationClass = assetParts;
            }
            else
            {
                // The asset code box starts as "0" when automatic asset codes are on, and empty
                // otherwise.
                txtAssetCode.Text = (FData.SysSetting.AstSetting.IsAssetAutoCode ? "0" : "");
                FOperationClass = _buyAsset;
                sbRefer.Enabled = (sbReferDet.Enabled = true);
                mskDepInfo1.Text = (mskDepInfo2.Text = (txtMotorLandingerWorked.Text = (txtMotorLandingerHelpFull.Text = "")));
                txtStartField.Focus();
                // `LoadAssetInfo(-1)` loads the info table for the chosen asset type and then
                // empties its rows, so the grid keeps its columns but shows no values.
                LoadAssetInfo(-1);
                tabPageCustodian.TabVisible = false;
                tabPageCustodianExtra.TabVisible = false;
                // A fresh six-slot cost array drops the previous voucher's costs; `ShowRowDetails`
                // fills slots 0 to 4 when a row is shown.
                _costs = new decimal[6];
            }
            base.SetNewMode();
            txtTotalCost.ReadOnly = true;
            txtEditState.Text = "0";
            btnBaseCancel.Enabled = Janus.Windows.UI.InheritableBoolean.True;
            return true;
        }

        /// <summary>
        /// Copies the part inputs into `assetParts` and saves them. On insert, the new part goes
        /// under the selected grid row: a selected part with id 7 at Level 2 makes the new part's
        /// father 7 and its Level 3. With no row, or a row of id 0, it becomes a root at Level 1.
        /// Returns `MainInsert`'s result on insert, 1 or 0 for an edit, and 0 in any other state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int SavePart()
        {
            assetParts.AssetPartsDetailCode.Value = txtPartCode.Text;
            assetParts.AssetPartsDetailDesc.Value = txtPartDesc.Text;
            assetParts.Describtion.Value = txtPartDescription.Text;
            assetParts.PartWorkUnitId.Value = sbPartWorkUnit.KeyValue;
            assetParts.HelpFullOld.Value = txtPartHelpFullOld.Text;
            assetParts.MaterialId.Value = sbMaterial.KeyValue;
            assetParts.ReleaseDate.Value = mskPartReleaseDate.Text;
            if (FFormStat == TFormStat.Insert)
            {
                assetParts.AssetId.Value = _buyAsset.AssetID.Value;
                // The selected row's id is cast straight to int, so a row must be present and its
                // id column must hold an int for the parent branch to be taken.
                if (gridParts.GetCurrentRow(false) != null && (int)gridParts.GetCurrentRow(false)[assetParts.AssetPartsDetailId.GridFieldName] != 0)
                {
                    int parentId = Convert.ToInt32(gridParts.GetCurrentRow(false)[assetParts.AssetPartsDetailId.GridFieldName]);
                    assetParts.AssetPartsDetailFatherId.Value = parentId;
                    assetParts.Level.Value = Convert.ToInt16(gridParts.GetCurrentRow(false)[assetParts.Level.GridFieldName]) + 1;
                }
                else
                {
                    assetParts.AssetPartsDetailFatherId.Value = null;
                    assetParts.Level.Value = 1;
                }
                return assetParts.MainInsert(FData.SessionId);
            }
            if (FFormStat == TFormStat.fsEdit)
            {
                // On edit the father id is read back from the selected row, and an empty value
                // becomes null so that a root part stays a root.
                assetParts.AssetPartsDetailFatherId.Value = (gridParts.GetCurrentRow(false)[assetParts.AssetPartsDetailFatherId.GridFieldName].ToString() == "") ? null : gridParts.GetCurrentRow(false)[assetParts.AssetPartsDetailFatherId.GridFieldName];
                if (!assetParts.MainUpdate(FData.SessionId))
                    return 0;
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Outside the parts tab (index 1), the base delete handles the voucher.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool DoDelete(long SessionId, bool IsTemp)
        {
            if (tabMain.SelectedIndex != 1)
            {
                return base.DoDelete(SessionId, IsTemp);
            }
            // Deleting on the parts tab removes only the selected part, and never one whose id is
            // 0. Every other tab deletes the voucher.
            return (int)gridParts.GetCurrentRow(false)[assetParts.AssetPartsDetailId.GridFieldName] != 0 && assetParts.MainDelete(SessionId);
        }

        /// <summary>
        /// Puts the form in browse mode on every part row change. The part fields are then disabled
        /// only for a row whose id is 0; a null row leaves them enabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPartRowChanged(DataRow row)
        {
            SetBrowseMode(true);
            if (row != null && (int)row[assetParts.AssetPartsDetailId.GridFieldName] == 0)
            {
                SetPartFieldsEnabled(enabled: false);
            }
            else
            {
                SetPartFieldsEnabled(enabled: true);
            }
        }

        /// <summary>
        /// Hands the base form the selected tab as the parent for multi-save, so it follows the tab
        /// in view.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Control GetMultiSaveParentControl()
        {
            return tabMain.SelectedTab;
        }

        /// <summary>
        /// Events are wired against the selected tab's controls, the same parent as the other two
        /// overrides.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Control GetPanelForAssignEventToControls()
        {
            return tabMain.SelectedTab;
        }

        /// <summary>
        /// Sets the bottom panel height and the current operation object for the newly selected
        /// tab. The two custodian tabs get a 336-pixel panel and every other tab gets 245. The
        /// asset and buy info tabs make `_buyAsset` current, show the second description on the
        /// four tafsili lookups and reload asset info for the current row. The parts tab makes
        /// `assetParts` current and reloads parts. Any other tab leaves `FOperationClass` as it
        /// was.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tabMain_SelectedTabChanged(object sender, TabEventArgs e)
        {
            ((Janus.Windows.UI.Dock.UIPanelBase)pnlBaseBottom).Height = e.Page == tabPageCustodian || e.Page == tabPageCustodianExtra ? 336 : 245;
            if (e.Page == tabPageAssetInfo || e.Page == tabPageBuyInfo)
            {
                sbTafsili.ShowDesc2 = true;
                sbFifth.ShowDesc2 = true;
                sbSixth.ShowDesc2 = true;
                sbSeventh.ShowDesc2 = true;
                sbTafsili.Desc1With = 90;
                sbFifth.Desc1With = 90;
                sbSixth.Desc1With = 90;
                sbSeventh.Desc1With = 90;
                FOperationClass = _buyAsset;
                if (tabMain.SelectedTab == tabPageAssetInfo)
                {
                    DataRow currentRow = MainGrid.GetCurrentRow(false);
                    if (currentRow != null)
                    {
                        LoadAssetInfo(Convert.ToInt32(currentRow[_buyAsset.AssetID.GridFieldName]));
                    }
                }
                txtAssetCode.Focus();
            }
            else if (e.Page == tabPageParts)
            {
                FOperationClass = assetParts;
                LoadAssetParts();
            }
        }

        /// <summary>
        /// Skipped in the designer. Sets the form width and limits the asset code to the configured
        /// length. It then defines the asset info grid columns once, before any row loads data into
        /// them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmAssetBuyVoucher_Load(object sender, EventArgs e)
        {
            if (!base.DesignMode)
            {
                ShowAccForm = true;
                base.Width = 1010;
                // The custodian, estate and car tabs are wired for change events only when this setting is on.
                if (FData.SysSetting.AstSetting.IsAminAmval)
                {
                    AssignEventToControls(tabPageCustodian);
                    AssignEventToControls(tabPageCustodianExtra);
                    AssignEventToControls(tabPageEstate);
                    AssignEventToControls(tabPageCar);
                }
                sbAssetType.ShowDesc2 = true;
                sbAssetType.Desc1With = 60;
                txtAssetCode.MaxLength = FData.SysSetting.AstSetting.AssetCodeLen;
                SetupAssetInfoColumns();
            }
        }

        /// <summary>
        /// Defines four string-grid columns: a read-only description 100 pixels narrower than its
        /// field width, an editable value with a button, and two hidden, non-editable id columns
        /// for type and common ids. `ShowColumn` then displays them against the bound data source.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetupAssetInfoColumns()
        {
            ColumnInfo colInfo = new ColumnInfo(_assetInfo.PropertyDesc.FieldName, _assetInfo.PropertyDesc.Caption, _assetInfo.PropertyDesc.Width - 100);
            colInfo.ReadOnly = true;
            colInfo.ColumnType = ColumnInfo.eColumnType.TextBox;
            gridAssetInfoAssist.stringGrid.ColInfo.Add(colInfo);
            colInfo = new ColumnInfo(_assetInfo.InfoValue.GridFieldName, _assetInfo.InfoValue.Caption, _assetInfo.InfoValue.Width);
            colInfo.ColumnType = ColumnInfo.eColumnType.TextBox;
            colInfo.ShowButton = true;
            gridAssetInfoAssist.stringGrid.ColInfo.Add(colInfo);
            colInfo = new ColumnInfo(_assetInfo.CommonTypeId.GridFieldName, _assetInfo.CommonTypeId.Caption, 40);
            colInfo.ColumnType = ColumnInfo.eColumnType.NoEdit;
            colInfo.Visable = false;
            gridAssetInfoAssist.stringGrid.ColInfo.Add(colInfo);
            colInfo = new ColumnInfo(_assetInfo.CommonId.GridFieldName, _assetInfo.CommonId.Caption, 40);
            colInfo.ColumnType = ColumnInfo.eColumnType.NoEdit;
            colInfo.Visable = false;
            gridAssetInfoAssist.stringGrid.ColInfo.Add(colInfo);
            gridAssetInfoAssist.stringGrid.ShowColumn(StringGrid.eShowColumnType.IncludeDataSouce);
        }

        /// <summary>
        /// Runs the base cancel first and stops if it fails. On the tab named `tabDetailBuy` it
        /// restores the depreciation controls from the grid's current row, or from `depId` 0 when
        /// there is none. Here 370001 shows the usage boxes and any other id shows the mask boxes.
        /// With no row, asset info loads for id 0, and the referral lookups are disabled in both
        /// cases.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool DoCancel()
        {
            if (!base.DoCancel())
            {
                return false;
            }
            if (tabMain.SelectedTab.Name == "tabDetailBuy")
            {
                GridEXRow currentGridRow = MainGrid.GetCurrentGridRow();
                int depId = 0;
                if (currentGridRow != null)
                {
                    // An empty cell leaves `depId` at 0, so the controls follow the same branches
                    // as a missing row.
                    int.TryParse(currentGridRow.Cells[_buyAsset.DepId.GridFieldName].Value.ToString(), out depId);
                }
                txtMotorLandingerHelpFull.Visible = (txtMotorLandingerWorked.Visible = (depId == 370001));
                mskDepInfo1.Visible = (mskDepInfo2.Visible = (depId != 370001));
                lblDepreciationNote.Text = lblDepreciationNoteDetail.Text = ((depId == 370001) ? TMainUtility.ConstParttoCarr : ((depId == 510) ? "در نيمه دوم سال مشمول مستهلک يک نوبت در نظر گرفته می شود." : "دارایی جدیدالخدمه مشمول استهلاک یک نوبت می باشد."));
                if (currentGridRow != null)
                {
                    txtMotorLandingerHelpFull.Text = ((depId != 510) ? currentGridRow.Cells[_buyAsset.MuchHelpFullOld.GridFieldName].Value.ToString() : "");
                    txtMotorLandingerWorked.Text = ((depId != 510) ? currentGridRow.Cells[_buyAsset.MuchWorked.GridFieldName].Value.ToString() : "");
                    grpCategory.Tag = currentGridRow.Cells[_buyAsset.CategoryTypeId.GridFieldName].Value;
                }
                else
                {
                    txtMotorLandingerHelpFull.Text = (txtMotorLandingerWorked.Text = "");
                }
                sbAssetType.Tag = depId;
                // The AssetID cell is cast straight to int, so it must hold an int when a row
                // exists.
                LoadAssetInfo((currentGridRow == null) ? 0 : ((int)currentGridRow.Cells[_buyAsset.AssetID.GridFieldName].Value));
                sbRefer.Enabled = (sbReferDet.Enabled = false);
            }
            return true;
        }

        /// <summary>
        /// Event handler that moves focus to the first input field.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FocusStartField(object sender, EventArgs e)
        {
            txtStartField.Focus();
        }

        /// <summary>
        /// Fills the cost center from the first selected row when its `FatherRelated` value is
        /// present. A null or DBNull value clears the cost center lookup instead, and an empty
        /// selection changes nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPropertyTypeSelected(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount <= 0)
            {
                return;
            }
            if (e.SelectRow.Rows[0][_costCenter.FatherRelated.GridFieldName] == null || e.SelectRow.Rows[0][_costCenter.FatherRelated.GridFieldName] == DBNull.Value)
            {
                sbCostCenter.ClearAllField();
                return;
            }
            sbCostCenter.KeyValue = e.SelectRow.Rows[0][_costCenter.CostCenterID.GridFieldName];
            sbCostCenter.Desc1Value = e.SelectRow.Rows[0][_costCenter.CostCenterDesc.GridFieldName].ToString();
        }

        /// <summary>
        /// The selected tab is also the default parent the base form works from.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Control GetDefaultParentControl()
        {
            return tabMain.SelectedTab;
        }

        /// <summary>
        /// Loads the info rows for an asset under the type in `sbAssetType`. An id of -1 keeps the
        /// table's columns but empties its rows for a new voucher. `_AssetInfoId` becomes the first
        /// row's `AssetInfoId`, or null when there are no rows. A null table shows an error and
        /// leaves both the grid and `_AssetInfoId` unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadAssetInfo(int assetId)
        {
            // `Convert.ToInt32` turns a null `KeyValue` into 0, so with no asset type chosen the
            // request is made for type 0.
            DataTable dataTable = _assetInfo.ShowAssetInfo(FData.SessionId, 0, assetId, Convert.ToInt32(sbAssetType.KeyValue), 0);
            if (dataTable != null)
            {
                if (assetId == -1)
                {
                    dataTable.Clear();
                }
                gridAssetInfoAssist.stringGrid.DataSource = dataTable;
                _AssetInfoId = ((dataTable.Rows.Count > 0) ? dataTable.Rows[0][_assetInfo.AssetInfoId.GridFieldName] : null);
            }
            else
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("در تخصیص ویژگی خطا ایجاد شده است.");
            }
        }
    }

}
