using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BaseOperationClass;
using BaseOperationClass.Common;

namespace BelmeTra
{
    /// <summary>
    /// The members of frmProductAnalys that its pieces use and none holds: the parts' pending
    /// changes, the formula's show, save and reload, and the unit lookups.
    /// </summary>
    public partial class frmProductAnalys
    {
        private DataTable partChanges;
        /// <summary>The parts as the parts grid shows them, which its field editors change and the save hands on.</summary>
        private DataTable originalParts => formulaParts.MainTable;
        private DataTable partsTable => formulaParts.MainTable;
        private DataTable menuPartsTable;
        private ProdProductionChart productTree;
        /// <summary>The product tree that the search filters (Name, RowId, PrimaryRowId), made and filled where the search first needs it.</summary>
        private TBaseOperation productTreeForSearch
        {
            get
            {
                if (productTree == null)
                {
                    productTree = new ProdProductionChart(FData.MiddleLayer);
                    productTree.ShowProductTree(FData.SessionId);
                }
                return productTree;
            }
        }
        private TBaseOperation settings;
        private bool movingParts, partsEventsEnabled = true, fullChart = true, formulaEventsEnabled = true, editMode;
        private bool OfhTGNv1HD, partEditsEnabled, dkrTlwQJUU, ahrTT2y7wt, T65Tpevefa, h0NT4DasbU;
        private int nodeDepth, PDFTqhphyY;

        /// <summary>The columns GetPartsTable leaves out of the parts it hands to the save.</summary>
        private class ColumnFilter
        {
            public List<string> lst;
            public bool IsExcluded(DataColumn column) { return lst.Contains(column.ColumnName); }
        }

        /// <summary>Shows the formula's fields and its parts; a null row shows an empty formula.</summary>
        private void ShowFormula(DataRow row)
        {
            txtFormulaDesc.Text = row == null ? "" : Convert.ToString(row[_PFormula.FormulaDesc.GridFieldName]);
            chkDefault.Checked = row != null && row[_PFormula.IsDefualt.GridFieldName] is bool isDefault && isDefault;
            formulaParts.MainShow(FData.SessionId, null, row == null ? 0 : Convert.ToInt32(row[_PFormula.ProductFormulaId.GridFieldName]));
            partChanges = formulaParts.MainTable.Clone();
            RefreshParts();
        }

        /// <summary>Shows the formula's parts in the parts grid.</summary>
        private void RefreshParts()
        {
            string msg = "";
            formulaParts.SetDataGrid1(partsGrid, _arrInfoColumnValue, ref msg);
        }

        /// <summary>Reloads the current product's formulas.</summary>
        private void LoadFormulas()
        {
            RefreshPercentUseTbl(dgTitr.GetCurrentRow(false));
        }

        /// <summary>Shows the current formula again, as it was saved.</summary>
        private void RestoreFormula()
        {
            formulaEventsEnabled = true;
            ShowFormula(dgFormula.GetCurrentRow(false));
        }

        /// <summary>Turns the formula's fields to editing.</summary>
        private void EditFormula(bool editing)
        {
            editMode = editing;
            CmdSaveFormula.Enabled = cmdCancel.Enabled = editing ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False;
            CmdFormulaAdd.Enabled = editing ? Janus.Windows.UI.InheritableBoolean.False : Janus.Windows.UI.InheritableBoolean.True;
        }

        /// <summary>
        /// Saves the formula of the current product (a new one in add mode, else the current one),
        /// then its parts' changes: the parts added (ModifyKind 0) under it, the ones taken off (2) deleted.
        /// </summary>
        private void SaveFormula(bool a)
        {
            DataRow product = dgTitr.GetCurrentRow(false);
            DataRow current = dgFormula.GetCurrentRow(false);
            if (product == null) return;
            bool isNew = lblMode.Text != "" || current == null;
            _PFormula.ProductFormulaId.Value = isNew ? (object)DBNull.Value : current[_PFormula.ProductFormulaId.GridFieldName];
            _PFormula.ServiceGoodsId.Value = product[_serviceGoods.ServiceGoodsId.GridFieldName];
            _PFormula.FormulaDesc.Value = txtFormulaDesc.Text;
            _PFormula.IsDefualt.Value = chkDefault.Checked;
            int formulaId = 0;
            if (!_PFormula.MainInsertUpdate(FData.SessionId, null, 1, false, ref formulaId))
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("Save Error", null);
                return;
            }
            if (partChanges != null)
                foreach (DataRow part in partChanges.Rows)
                {
                    if (Convert.ToInt16(part["ModifyKind"]) == 2)
                    {
                        formulaParts.ProductionChartId.Value = part[formulaParts.ProductionChartId.GridFieldName];
                        formulaParts.MainDelete(FData.SessionId);
                        continue;
                    }
                    formulaParts.Size.Value = part[formulaParts.Size.GridFieldName];
                    formulaParts.ProductionChartId.Value = DBNull.Value;
                    formulaParts.SubServiceGoodsId.Value = part[formulaParts.ServiceGoodsId.GridFieldName];
                    formulaParts.ServiceGoodsId.Value = product[_serviceGoods.ServiceGoodsId.GridFieldName];
                    formulaParts.ProductionChartFormulaId.Value = formulaId;
                    formulaParts.MainInsert(FData.SessionId);
                }
            lblMode.Text = "";
            editMode = false;
            LoadFormulas();
        }

        private void GridShortcutMenu()
        {
            partsGrid.ContextMenuStrip = contextMenuStrip1;
        }

        /// <summary>Adds the rows under node, each with its children (PrimaryRowId its row's RowId).</summary>
        private void NodeInclude(TreeNode node, DataRow[] rows, int depth)
        {
            foreach (DataRow row in rows)
            {
                TreeNode child = node.Nodes.Add(Convert.ToString(row["Name"]));
                NodeInclude(child, productTreeForSearch.MainTable.Select("PrimaryRowId = " + Convert.ToString(row["RowId"])), depth + 1);
            }
        }

        private void CheckNumberInput()
        {
        }

        /// <summary>Shows the parts of the formula row.</summary>
        private void SubDataRefresh(DataRow row)
        {
            ShowFormula(row);
        }

        private void OpenUnitSearch(bool a)
        {
            txtUnit.Focus();
        }

        private void MakeEnableChartItem(bool enabled)
        {
            foreach (Control control in new Control[] { txtSize, txtPurSize, txtPertPercent, txtLeadTime, txtUnit, cmbSupplyType })
                control.Enabled = enabled;
        }

        private void ClearChartItem()
        {
            foreach (Control control in new Control[] { txtSize, txtPurSize, txtPertPercent, txtLeadTime })
                control.Text = "";
        }

        private DataTable GetDataUnit(string filter)
        {
            return _utUnit1.MainShowSelect(FData.SessionId);
        }

        private DataTable GetDataGoodsUnit(string filter)
        {
            return _utUnit.MainShowSelect(FData.SessionId);
        }
    }
}
