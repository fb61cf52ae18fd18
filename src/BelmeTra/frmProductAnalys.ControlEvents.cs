/*
 * Handles the events of a product-analysis form. On load it sets up grid menus and type sources,
 * fills the goods tree and adds layout-saving commands. A search box rebuilds the product tree
 * from productTreeForSearch. Field editors write into the current row of partsTable, but only
 * while partEditsEnabled is true, and they track unsaved work through cmdSaveParts.
 * RowChangingAskSaveMessage checks cmdSaveParts when the family grid's row changes, and OpenSearch
 * saves the parts through _PFormula, reloads the goods grid and turns cmdSaveParts off again.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace BelmeTra
{
    #region [ F062 - CM Ürün Tanımlamaları ] 
    public partial class frmProductAnalys : BaseF2.frmBase
    {       
        #region [ BelmeTra_Load - Functions ] 

        private void frmProductAnalys_Load(object sender, EventArgs e)
        {
            // The designer also raises Load, so returning here keeps grid and data setup from
            // running at design time.
            if (DesignMode) return;

            GridShortcutMenu();
            SetTypeSource();
            // The tree is filled only after the shortcut menu and type source are set up, using
            // the current _TreeMode.
            RefreshgridSGoods(_TreeMode);

            // Each of the three column-chooser menus gets one extra sub-command, made from a
            // command key and a caption.
            uiCommandManager.Commands["cmdColumnChooser"].Commands.Add(new Janus.Windows.UI.CommandBars.UICommand("cmLoadSession", "Tüm Ekranı Hafızaya Kaydet"));
            uiCommandManager.Commands["cmdWeekColumnChooser"].Commands.Add(new Janus.Windows.UI.CommandBars.UICommand("cmLoadSessionTable", "DbStorageWithExcel"));
            uiCommandManager.Commands["cmdPurchasingColumnChooser"].Commands.Add(new Janus.Windows.UI.CommandBars.UICommand("cmLoadSessionTable1", "DbStorageWithExcel"));
        }

        #endregion

        #region [ txtSearch_TextChanged - Functions ] 

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // PDFTqhphyY is reset to zero, and the tree is cleared, on every keystroke before the
            // tree is rebuilt, so old nodes never stay next to new ones.
            PDFTqhphyY = 0;
            treeChart.Nodes.Clear();
            
            if (txtSearch.Text != "")
            {
                // The text is lowercased and split on spaces with empty pieces dropped, so "Bolt
                // M8" gives the terms "bolt" and "m8".
                string[] FilterArray = txtSearch.Text.ToLower().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                // A row matches when its Name contains any one of the terms, ignoring case. With
                // "bolt m8", both "Steel Bolt" and "Nut M8" match.
                var query = from r in productTreeForSearch.MainTable.AsEnumerable()
                            where FilterArray.Any(a => r["Name"].ToString().ToLower().Contains(a))
                            select r;

                // When nothing matches, no root node is added, so the tree stays empty.
                if (query != null && query.Count() > 0)
                {
                    // The matches are copied into their own table so that the parent lookup below
                    // searches only among matching rows.
                    DataTable dt = query.CopyToDataTable();

                    // OfhTGNv1HD is set true only on this search path, not when the box is
                    // emptied.
                    OfhTGNv1HD = true;
                    treeChart.Nodes.Add("Root", "Ürün Ağacı");
                    // The matches whose parent did not match (a product, or a part of a product
                    // that did not match) are the top-level nodes, each goods once; a match under a
                    // matching parent is shown beneath it.
                    NodeInclude(treeChart.Nodes[0], dt.AsEnumerable().Where(r => dt.Select("RowId = " + Convert.ToString(r["PrimaryRowId"])).Length == 0).GroupBy(r => r["RowId"]).Select(g => g.First()).ToArray(), 0);
                    treeChart.Nodes[0].Expand();
                }

            }
            else
            {
                // With an empty box the full tree is shown; rows whose PrimaryRowId is 0 are the
                // top-level nodes.
                treeChart.Nodes.Add("Root", "Ürün Ağacı");
                NodeInclude(treeChart.Nodes[0], productTreeForSearch.MainTable.Select("PrimaryRowId = 0"), 0);
                treeChart.Nodes[0].Expand();
            }
        }

        #endregion

        #region [ checkList_ItemCheck - Functions ] 

        private void checkList_ItemCheck(object sender, ItemCheckEventArgs e)
        {

        }

        #endregion

        #region [ Row Double Click - Functions ] 

        private void productGrid_RowDoubleClick(object sender, EventArgs e)
        {
        }

        private void familyGrid_RowDoubleClick(object sender, EventArgs e)
        {
        }

        private void chartGrid_RowDoubleClick(object sender, EventArgs e)
        {
        }

        #endregion

        #region [ btnUpdate_Click - Functions ] 

        /// <summary>
        /// The update button runs the same save as OpenSearch, passing true for IsForm.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            OpenSearch(true);
        }

        #endregion

        #region [ goodsGrid_RowChanging - Functions ] 

        private void familyGrid_RowChanged(object sender, CustomControls.RowChangingEventArgs e)
        {
            // Once the family grid's row has changed, the field editors stop writing into
            // partsTable until partEditsEnabled is set true again.
            partEditsEnabled = false;
        }

        #endregion

        #region [ goodsGrid_RowChangingAskSaveMessage - Functions ] 

        /// <summary>
        /// This handler leaves the prompt to ChangeMainGrid, which sets e.Cancel from it, so the
        /// question is shown once for one row change.
        /// </summary>
        private void familyGrid_RowChanging(object sender, CustomControls.RowChangingEventArgs e)
        {
            // dkrTlwQJUU is set before the prompt, whether or not the row change is then
            // cancelled.
            dkrTlwQJUU = true;

            ChangeMainGrid(sender, e);
        }

        #endregion

        #region [ RowChangingAskSaveMessage - Functions ] 

        private bool RowChangingAskSaveMessage()
        {
            // The prompt appears only while cmdSaveParts is enabled and both ahrTT2y7wt and
            // T65Tpevefa are true. Answering yes returns false so the row change goes ahead;
            // answering no returns true so the caller cancels it.
            if (cmdSaveParts.IsEnabled && ahrTT2y7wt && T65Tpevefa)
                if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("Kaydedilmeyen veriler var, sayfadan ayrılmak istediğinize eminmisiniz?"))
                    return false;
                else
                    return true;

            // If any one of the three conditions is false, the row change goes ahead without a
            // question.
            return false;
        } 

        #endregion

        #region [ btnSave_Click - Functions ] 

        private void OpenSearch(bool IsForm)
        {

            // The parts grid's selected row is kept before the save and reload, so it can be
            // selected again afterwards.
            int row = partsGrid.gridMain.Row;

            // The goods id being saved is read from the current row of dgTitr.
            _PFormula.ServiceGoodsId.Value = dgTitr.GetCurrentRow(false)[_PFormula.ServiceGoodsId.GridFieldName];

            int primaryRowId = 0;
            // A disabled kfgTzM1lve passes 0 here and an enabled one passes 1. primaryRowId comes
            // back by ref and is used to refresh the grid rows.
            if (_PFormula.MainInsertUpdate(FData.SessionId, GetPartsTable(IsForm), !kfgTzM1lve.IsEnabled ? 0 : 1, false, ref primaryRowId))
            {
                // The same kfgTzM1lve flag picks the operation: disabled means otUpdate, enabled
                // means otInsert.
                _PFormula.UpdateGridRows(primaryRowId, !kfgTzM1lve.IsEnabled ? WelreVel.TOperation.TOperationType.otUpdate : WelreVel.TOperation.TOperationType.otInsert, FData.SessionId);

                string mesaj = "";
                // The goods data is reselected for the session and bound again to goodsGrid, with
                // mesaj collecting any message.
                goods.MainShowSelect(FData.SessionId, null);
                goods.SetDataGrid1(goodsGrid, _arrInfoColumnValue, ref mesaj, null);
                goodsGrid.btnShowSelector_Click();

                // dkrTlwQJUU is set again after a successful save, and the sub data is refreshed
                // from dgFormula's current row.
                dkrTlwQJUU = true;

                // After a save cmdSaveParts is turned off, so leaving the row no longer prompts
                // until another edit enables it.
                SubDataRefresh(dgFormula.GetCurrentRow(false));

                cmdSaveParts.Enabled = Janus.Windows.UI.InheritableBoolean.False;
                Vc0lK6cukU.Enabled = Janus.Windows.UI.InheritableBoolean.True;

                // The old row is selected again only if a row was selected before the save; -1
                // leaves the grid's own selection.
                if (row >= 0)
                    partsGrid.gridMain.Row = row;

                // kfgTzM1lve, goodsGrid and the add and delete buttons are all turned back on
                // after a successful save.
                kfgTzM1lve.Enabled = Janus.Windows.UI.InheritableBoolean.True;

                goodsGrid.Enabled = true;
                CmdBtnAdd.Enabled = true;
                CmdBtnDel.Enabled = true;
                return;
            }
            else
            {
                // On failure nothing is reset, so cmdSaveParts stays enabled and leaving the row
                // still asks first.
                FData.MiddleLayer.MessageCenter.ShowMessageError("Save Error", null);                
            }
        }

        #endregion

        #region [ ContextMenuStrip_Opened - Functions ] 

        private void gridContextMenu_Opened(object sender, EventArgs e)
        {
            // I0VlfVZXOj is enabled again every time the menu opens.
            I0VlfVZXOj.Enabled = true;
            // Opening the menu points menuPartsTable at the same table the field editors write into.
            menuPartsTable = partsTable;
        }

        #endregion

        #region [ ChangeMainGrid - Functions ] 

        private void ChangeMainGrid(object sender, CustomControls.RowChangingEventArgs e)
        {
            // Cancel is only ever set to true here, never back to false, so a cancel set earlier
            // by another handler stands.
            if (RowChangingAskSaveMessage())
                e.Cancel = true;
        }

        #endregion

        #region [ chartGrid_RowChanging - Functions ] 

        private void chartGrid_RowChanging(object sender, CustomControls.RowChangingEventArgs e)
        {
        }

        #endregion

        #region [ txtUnitName_ButtonClick - Functions ] 

        private void txtUnitName_ButtonClick(object sender, System.EventArgs e)
        {
            OpenUnitSearch(true);
        }

        #endregion

        #region [ SelectColumnSettingClicked - Functions ] 

        private void chartGrid_SelectColumnSettingClicked(object sender, CustomControls.SelectColumnSettingItemEventArgs e)
        {
            // The four SelectColumnSettingClicked handlers follow one pattern. ResetToDefault
            // rebinds the grid's layout through SetDataGrid1 with no column info and shows msg if
            // that fails. Save stores the grid's current columns through FindGridAndSaveColumn.
            // Any other action does nothing.
            if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.ResetToDefault)
            {
                string msg = string.Empty;
                if (!formulaParts.SetDataGrid1(partsGrid, null, ref msg, null))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(msg);
                    return;
                }
            }
            else if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.Save)
            {
                FindGridAndSaveColumn(partsGrid);
            }
        }

        private void productGrid_SelectColumnSettingClicked(object sender, CustomControls.SelectColumnSettingItemEventArgs e)
        {
            if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.ResetToDefault)
            {
                string msg = string.Empty;
                // dgTitr's default layout comes from _serviceGoods.
                if (!_serviceGoods.SetDataGrid1(dgTitr, null, ref msg, null))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(msg);
                    return;
                }
            }
            else if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.Save)
            {
                FindGridAndSaveColumn(dgTitr);
            }
        }

        private void formulaGrid_SelectColumnSettingClicked(object sender, CustomControls.SelectColumnSettingItemEventArgs e)
        {
            if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.ResetToDefault)
            {
                string msg = string.Empty;
                // dgFormula's default layout comes from _PFormula.
                if (!_PFormula.SetDataGrid1(dgFormula, null, ref msg, null))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(msg);
                    return;
                }
            }
            else if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.Save)
            {
                FindGridAndSaveColumn(dgFormula);
            }
        }

        private void familyGrid_SelectColumnSettingClicked(object sender, CustomControls.SelectColumnSettingItemEventArgs e)
        {
            if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.ResetToDefault)
            {
                string msg = string.Empty;
                // goodsGrid's default layout comes from goods.
                if (!goods.SetDataGrid1(goodsGrid, null, ref msg, null))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(msg);
                    return;
                }
            }
            else if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.Save)
            {
                FindGridAndSaveColumn(goodsGrid);
            }
        }

        #endregion

        #region [ cbSupplyType_TextChanged - Functions ] 

        private void cbSupplyType_TextChanged(object sender, System.EventArgs e)
        {
            // The Tag is set before the guards, so it follows the selection even while part edits
            // are off.
            cmbSupplyType.Tag = cmbSupplyType.SelectedValue;
            // Each field editor writes into the row of the data table at the main grid's current
            // row index, so the grid's row order must match the table's row order. Edits apply
            // only while partEditsEnabled is true, and familyGrid_RowChanged sets it to false.
            if (partsTable != null && partsTable.Rows.Count > 0 && partsGrid.gridMain.Row >= 0
                 && partEditsEnabled)
            {
                // A row whose Status is "4" is never edited here. Any other row gets Status 1 and
                // turns on cmdSaveParts, which RowChangingAskSaveMessage checks before asking
                // whether to discard changes.
                if (Convert.ToString(partsTable.Rows[partsGrid.gridMain.Row]["Status"]) != "4")
                {
                    // No selection is stored as DBNull rather than null, which a DataRow would not
                    // accept.
                    partsTable.Rows[partsGrid.gridMain.Row][formulaParts.SupplyType.GridFieldName] = cmbSupplyType.SelectedValue ?? DBNull.Value;
                    partsTable.Rows[partsGrid.gridMain.Row]["Status"] = 1;

                    cmdSaveParts.Enabled = Janus.Windows.UI.InheritableBoolean.True;
                }
            }
        }

        #endregion

        #region [ txtSize_TextChanged - Functions ] 

        private void txtSize_TextChanged(object sender, System.EventArgs e)
        {
            // Unlike the other editors, this one does nothing at all while h0NT4DasbU is true.
            if (h0NT4DasbU) return;
            if (partsTable != null && partsTable.Rows.Count > 0 && partsGrid.gridMain.Row >= 0
                 && partEditsEnabled)
            {            
                if (Convert.ToString(partsTable.Rows[partsGrid.gridMain.Row]["Status"]) != "4")
                {
                    decimal amount;
                    // If TryParse fails, amount stays 0, so text that is empty or not a number
                    // writes 0. The current culture decides the decimal separator.
                    decimal.TryParse(txtSize.Value, out amount);
                    partsTable.Rows[partsGrid.gridMain.Row][formulaParts.Size.GridFieldName] = amount;
                    partsTable.Rows[partsGrid.gridMain.Row]["Status"] = 1;

                    cmdSaveParts.Enabled = Janus.Windows.UI.InheritableBoolean.True;
                }
            }
        }

        #endregion

        #region [ unitSearch_OutputDataSelected - Functions ] 

        private void unitSearch_OutputDataSelected(object sender, CustomControls.SearchFormOutputData e)
        {
            // At least one row must be selected in the search, and only the first selected row's
            // UnitID is written.
            if (e.SelectRowCount > 0 && partsTable != null && partsTable.Rows.Count > 0 && partsGrid.gridMain.Row >= 0
                 && partEditsEnabled)
            {
                if (Convert.ToString(partsTable.Rows[partsGrid.gridMain.Row]["Status"]) != "4")
                {
                    partsTable.Rows[partsGrid.gridMain.Row][formulaParts.UnitId.GridFieldName] = e.SelectRow.Rows[0][_utUnit1.UnitID.GridFieldName];
                    partsTable.Rows[partsGrid.gridMain.Row]["Status"] = 1;

                    cmdSaveParts.Enabled = Janus.Windows.UI.InheritableBoolean.True;
                }
            }
        }

        #endregion

        #region [ txtProductionTime_TextChanged - Functions ] 

        private void txtProductionTime_TextChanged(object sender, System.EventArgs e)
        {
            if (partsTable != null && partsTable.Rows.Count > 0 && partsGrid.gridMain.Row >= 0
                 && partEditsEnabled)
            {
                if (Convert.ToString(partsTable.Rows[partsGrid.gridMain.Row]["Status"]) != "4")
                {
                    int amount;
                    // This is parsed as a whole number, so "2.5" or empty text fails and writes 0.
                    int.TryParse(txtLeadTime.Value, out amount);
                    partsTable.Rows[partsGrid.gridMain.Row][formulaParts.ProductionLeadTime.GridFieldName] = amount;
                    partsTable.Rows[partsGrid.gridMain.Row]["Status"] = 1;

                    cmdSaveParts.Enabled = Janus.Windows.UI.InheritableBoolean.True;
                }
            }
        }

        #endregion


        #region [ txtPertValue_TextChanged - Functions ] 

        private void txtPertValue_TextChanged(object sender, EventArgs e)
        {
            if (partsTable != null && partsTable.Rows.Count > 0 && partsGrid.gridMain.Row >= 0
                 && partEditsEnabled)
            {
                if (Convert.ToString(partsTable.Rows[partsGrid.gridMain.Row]["Status"]) != "4")
                {
                    decimal amount;
                    // As with size, a failed parse writes a percent of 0 and still marks the row
                    // with Status 1.
                    decimal.TryParse(txtPertPercent.Value, out amount);
                    partsTable.Rows[partsGrid.gridMain.Row][formulaParts.PertPercent.GridFieldName] = amount;
                    partsTable.Rows[partsGrid.gridMain.Row]["Status"] = 1;

                    cmdSaveParts.Enabled = Janus.Windows.UI.InheritableBoolean.True;
                }
            }
        }
        #endregion

        #region [ tB_Number_KeyDown - Functions ] 

        private void txtNumber_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyDown is raised before the key's character reaches the text, so CheckNumberInput
            // sees the text as it was before this key.
            CheckNumberInput();
        }

        #endregion

        #region [ Dispose - Functions ] 

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form's dispose runs in both cases, after components.
            base.Dispose(disposing);
        }

        #endregion

    }
    #endregion

}
