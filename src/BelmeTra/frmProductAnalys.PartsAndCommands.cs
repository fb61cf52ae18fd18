/*
 * Moves goods between the goods grid and the current formula's parts list, keeps a pending-change
 * table of added and removed parts, draws a production chart as a tree, and dispatches the form's
 * toolbar commands. Adding a part copies the goods row into formulaParts.MainTable and
 * partChanges, with ModifyKind 0. Removing a part copies it back into goods and either drops its
 * change row or flags it with ModifyKind 2. The fullChart flag is set false by a product
 * double-click and is read by the panel-change handler and BuildChart, which decide between a
 * chart for one product and the full chart. AddChartNodes fills the tree recursively from the same
 * chart table.
 */
namespace BelmeTra
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Data;
  using System.Drawing;
  using System.Linq;
  using System.Windows.Forms;
  using BaseF2;
  using Janus.Windows.EditControls;
  using Janus.Windows.GridEX;
  using Janus.Windows.UI;
  using Janus.Windows.UI.CommandBars;
  using Janus.Windows.UI.Dock;
  using InheritableBoolean = Janus.Windows.UI.InheritableBoolean;
  using CustomControls;
  using System.Runtime.CompilerServices;
  using Telerik.WinControls.UI;

  public partial class frmProductAnalys : frmBase
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ShowSupplyType(DataRow partRow)
    {
      // With a null row the combo keeps its current selection; only the flag below is still set.
      if (partRow != null)
      {
        ((UIComboBox) this.cmbPartSupplyType).SelectedItem = ((UIComboBox) this.cmbPartSupplyType).Items[partRow[this.formulaParts.SupplyType.GridFieldName]];
      }

      // The part's editors take its changes from here on, even when the row is null.
      this.partEditsEnabled = true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void btnAddPart_Click(object sender, EventArgs e)
    {
      // The search handler is detached while rows move between the two tables and is attached
      // again at the end, so the moves do not trigger a search.
      this.txtSearch.TextChanged -= new EventHandler(this.txtSearch_TextChanged);
      this.movingParts = true;
      if (this.cmbSupplyType.Text == "")
        this.cmbSupplyType.Tag = null;
      this.partsEventsEnabled = false;
      // Selected rows are moved first; with no selection the grid's current row is used, unless it
      // is the filter row.
      List<DataRow> list1 = this.goodsGrid.GetSelectedDataRow();
      if (list1.Count == 0)
      {
        DataRowView dataRow = (DataRowView) this.goodsGrid.gridMain.CurrentRow.DataRow;
        if (dataRow != null && (object) dataRow != (object) this.goodsGrid.gridMain.FilterRow.DataRow)
          list1.Add(dataRow.Row);
      }
      foreach (DataRow obj2 in list1)
      {
        object obj3 = DBNull.Value;
        DataRow row = this.formulaParts.MainTable.NewRow();
        DataRow currentRow = this.dgFormula.GetCurrentRow(false);
        row[this.formulaParts.ServiceGoodsId.GridFieldName] = obj2[this.formulaParts.ServiceGoodsId.GridFieldName];
        // With no current formula row, the new part gets a null formula id.
        row[this.formulaParts.ProductFormulaId.GridFieldName] = currentRow != null ? currentRow[this._PFormula.ProductFormulaId.GridFieldName] : DBNull.Value;
        row[this.formulaParts.UnitId.GridFieldName] = obj2[this.formulaParts.UnitId.GridFieldName];
        if (this.txtSize.Text != "")
        {
          object obj4 = this.txtSize.Value;
          // The pure size is the size less the pert percentage, with an empty percentage taken as
          // 0: size 50 with pert 10 gives 50 * 90 / 100 = 45. It is only computed, and PureSize
          // only set, when a size is entered.
          this.txtPurSize.Text = (Convert.ToDecimal(this.txtSize.Text) * (100M - Convert.ToDecimal(this.txtPertPercent.Text == "" ? "0" : this.txtPertPercent.Text)) / 100M).ToString();
          row[this.formulaParts.PureSize.GridFieldName] = this.txtPurSize.Text;
          obj3 = obj4;
        }
        row[this.formulaParts.Size.GridFieldName] = obj3;
        // Empty editors are written as DBNull rather than as empty values, in both the shown row
        // and the change row.
        row[this.formulaParts.SupplyType.GridFieldName] = this.cmbSupplyType.SelectedValue == null ? DBNull.Value : this.cmbSupplyType.SelectedValue;
        object obj5 = DBNull.Value;
        if (this.txtLeadTime.Text != "")
          obj5 = this.txtLeadTime.Value;
        row[this.formulaParts.ProductionLeadTime.GridFieldName] = obj5;
        obj5 = DBNull.Value;
        if (this.txtPertPercent.Text != "")
          obj5 = this.txtPertPercent.Value;
        row[this.formulaParts.PertPercent.GridFieldName] = obj5;
        row[this.formulaParts.ProductPartCode.GridFieldName] = obj2[this.goods.ServiceGoodsCode.GridFieldName];
        row[this.formulaParts.ProductPartDesc.GridFieldName] = obj2[this.goods.ServiceGoodsDesc.GridFieldName];
        row[this.formulaParts.SupplyTypeDesc.GridFieldName] = this.cmbSupplyType.SelectedItem == null ? "" : this.cmbSupplyType.SelectedItem.Text;
        row[this.formulaParts.UnitDesc.GridFieldName] = this.txtUnit.Desc1Value;
        this.formulaParts.MainTable.Rows.Add(row);
        // A second row is built for partChanges, which records pending edits separately from the
        // rows shown in the grid. Unlike the grid row, it takes the unit from txtUnit rather than
        // from the goods row.
        row = this.partChanges.NewRow();
        row[this.formulaParts.ServiceGoodsId.GridFieldName] = obj2[this.formulaParts.ServiceGoodsId.GridFieldName];
        row[this.formulaParts.ProductFormulaId.GridFieldName] = currentRow != null ? currentRow[this._PFormula.ProductFormulaId.GridFieldName] : DBNull.Value;
        row[this.formulaParts.UnitId.GridFieldName] = this.txtUnit.KeyValue == null ? DBNull.Value : this.txtUnit.KeyValue;
        object obj6 = DBNull.Value;
        if (this.txtSize.Text != "")
          obj6 = this.txtSize.Value;
        row[this.formulaParts.Size.GridFieldName] = obj6;
        row[this.formulaParts.SupplyType.GridFieldName] = this.cmbSupplyType.SelectedValue == null ? DBNull.Value : this.cmbSupplyType.SelectedValue;
        object obj7 = DBNull.Value;
        if (this.txtLeadTime.Text != "")
          obj7 = this.txtLeadTime.Value;
        row[this.formulaParts.ProductionLeadTime.GridFieldName] = obj7;
        object obj8 = DBNull.Value;
        if (this.txtPertPercent.Text != "")
          obj8 = this.txtPertPercent.Value;
        row[this.formulaParts.PertPercent.GridFieldName] = obj8;
        this.partChanges.Rows.Add(row);
        // ModifyKind 0 marks a part added since loading; btnRemovePart reads this value to decide
        // whether the change row can be dropped.
        this.partChanges.Rows[this.partChanges.Rows.Count - 1]["ModifyKind"] = (object) 0;
        // The goods row is removed last, after all its values have been copied.
        this.goods.MainTable.Rows.Remove(obj2);
      }
      // Events are re-enabled only after RefreshParts, so the refresh runs while part events are
      // still off.
      this.RefreshParts();
      this.partsEventsEnabled = true;
      this.txtSearch.TextChanged += new EventHandler(this.txtSearch_TextChanged);
      this.movingParts = false;
    }

    /// <summary>
    /// Returns its first argument unchanged; the grid row argument is not used.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private DataRow GetPartRow(DataRow a, GridEXRow b)
    {
      return a;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void btnRemovePart_Click(object sender, EventArgs e)
    {
      this.txtSearch.TextChanged -= new EventHandler(this.txtSearch_TextChanged);
      this.movingParts = true;
      // Selection rules match btnAddPart: selected rows, else the current row unless it is the
      // filter row.
      List<DataRow> list = this.partsGrid.GetSelectedDataRow();
      if (list.Count == 0)
      {
        DataRow currentRow = this.partsGrid.GetCurrentRow(false);
        if (currentRow != null && (object) currentRow != (object) this.partsGrid.gridMain.FilterRow.DataRow)
          list.Add(currentRow);
      }
      foreach (DataRow obj1 in list)
      {
        DataRow row = this.goods.MainTable.NewRow();
        row[this.goods.ServiceGoodsId.GridFieldName] = obj1[this.formulaParts.ServiceGoodsId.GridFieldName];
        row[this.goods.ServiceGoodsCode.GridFieldName] = obj1[this.formulaParts.ProductPartCode.GridFieldName];
        row[this.goods.ServiceGoodsDesc.GridFieldName] = obj1[this.formulaParts.ProductPartDesc.GridFieldName];
        row[this.goods.UnitID.GridFieldName] = obj1[this.formulaParts.UnitId.GridFieldName];
        // The unit description comes from txtUnit, not from the part row.
        row[this.goods.UnitDesc.GridFieldName] = this.txtUnit.Desc1Value;
        this.goods.MainTable.Rows.Add(row);
        int num1 = 0;
        int num2 = 0;
        foreach (object obj2 in (IEnumerable) this.partChanges.Rows)
        {
          // Linear scan for the change row with the same goods id. If none matches (a part saved
          // before), num1 ends equal to partChanges.Rows.Count and the part is taken in there.
          if (((DataRow) obj2)[this.formulaParts.ServiceGoodsId.GridFieldName].ToString() == obj1[this.formulaParts.ServiceGoodsId.GridFieldName].ToString())
            break;
          num1 = ++num2;
        }
        // With no match the part row is imported at the end, so num1 now points at it.
        if (num1 == this.partChanges.Rows.Count)
          this.partChanges.ImportRow(obj1);
        // A part added since loading (ModifyKind 0) is removed from partChanges entirely, so
        // adding and removing it leaves no change. Any other part, including a just-imported one,
        // is flagged with ModifyKind 2.
        if (this.partChanges.Rows[num1]["ModifyKind"] != DBNull.Value && Convert.ToInt16(this.partChanges.Rows[num1]["ModifyKind"]) == 0)
          this.partChanges.Rows.RemoveAt(num1);
        else
          this.partChanges.Rows[num1]["ModifyKind"] = (object) 2;
        // The part's own row leaves formulaParts.MainTable: a part flagged 2 stays in partChanges, so
        // the index found there no longer matches the shown parts.
        this.formulaParts.MainTable.Rows.Remove(obj1);
      }
      this.RefreshParts();
      this.partsEventsEnabled = true;
      this.partEditsEnabled = true;
      this.txtSearch.TextChanged += new EventHandler(this.txtSearch_TextChanged);
      this.movingParts = false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void cmbSupplyType_SelectedValueChanged(object sender, EventArgs e)
    {
      // Tag mirrors the selected value; btnAddPart clears it when the combo text is empty.
      this.cmbSupplyType.Tag = this.cmbSupplyType.SelectedValue;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void EmptyEventHandler(object sender, EventArgs e) { }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void btnSaveSettings_Click(object sender, EventArgs e)
    {
      ((BaseOperationClass.TBaseOperation) this.settings).MainUpdate(this.FData.SessionId);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void uiPanelManager_SelectedPanelChanged(object a, PanelActionEventArgs b)
    {
      // Only Panel1 rebuilds the tree, and only once a chart object exists; otherwise the handler
      // just updates pnlFormulaEdit and the flag at the end.
      if (b.Panel.Name == "Panel1" && this.productionChart != null)
      {
        this.treeChart.Nodes.Clear();
        if (!this.fullChart)
        {
          // e is the level number passed to BuildChart, starting at 1 and rising by one per
          // formula row. After n rows it equals n + 1, so e > 2 below means at least two formula
          // rows.
          int e = 1;
          if (this.productionChart.ShowProductionChart(this.FData.SessionId, (byte) 0) != null)
          {
            foreach (DataRow obj in (IEnumerable) this._PFormula.MainTable.Rows)
            {
              this.BuildChart(this.productionChart.MainTable, (object) this._PFormula.ServiceGoodsId.Value, e++);
            }
            // With two or more formulas the second top node is removed. Otherwise the single top
            // node is renamed to the description of the product selected in dgTitr.
            if (e > 2 && this.treeChart.Nodes.Count > 1)
              this.treeChart.Nodes[1].Remove();
            else if (this.treeChart.Nodes.Count > 0)
              this.treeChart.Nodes[0].Text = Convert.ToString(this.dgTitr.GetCurrentGridRow().Cells[this._serviceGoods.ServiceGoodsDesc.GridFieldName].Value);
          }
        }
        else if (this.productionChart.ShowProductionChart(this.FData.SessionId, (byte) 1) != null)
        {
          this.treeChart.Nodes.Add("0", "محصول تولیدی");
          // Full chart: the fixed top node gets every row whose father id is 0, with no level
          // filter because 0 is passed as the level.
          this.AddChartNodes(this.treeChart.Nodes[0], this.productionChart.MainTable.Select("ServiceGoodsFatherID = 0"), 0);
        }
        this.pnlTree.Focus();
        this._TreeMode = true;
      }
      // The formula editor is disabled only while uiPanel5 is the selected panel.
      this.pnlFormulaEdit.Enabled = b.Panel.Name != "uiPanel5";
      // The single-product chart holds for this one panel change; the next change shows the full
      // chart unless a double-click clears the flag again.
      this.fullChart = true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void BuildChart(DataTable chartTable, object goodsId, int levelNo)
    {
      // Resets the call counter that AddChartNodes uses to stop expanding.
      this.nodeDepth = 0;
      DataRow currentRow = this.dgFormula.GetCurrentRow(false);
      if (!this.fullChart)
      {
        // In single-product mode the rows are those whose father is goodsId at the given level.
        // The first row's description becomes the top node, which is shaded sky blue. The method
        // returns whether or not any row matched.
        if (currentRow != null || goodsId != null)
        {
          // The filter is built by concatenation, so goodsId must be a numeric value, not null. The
          // guard above passes when only currentRow is set, and a null goodsId would then throw on
          // ToString.
          DataRow[] array = chartTable.Select("ServiceGoodsFatherId = " + goodsId.ToString() + " AND LevelNo=" + levelNo.ToString());
          if (Enumerable.Count<DataRow>((IEnumerable<DataRow>) array) > 0)
          {
            this.treeChart.Nodes.Add("0", Convert.ToString(array[0]["ServiceGoodsDesc"]));
            this.AddChartNodes(this.treeChart.Nodes[0], array, levelNo);
            this.treeChart.Nodes[0].BackColor = Color.SkyBlue;
          }
          return;
        }
      }
      // Reached in full-chart mode, or when there is neither a formula row nor a goods id: the top
      // node gets the rows at level 0.
      this.treeChart.Nodes.Add("0", "محصول تولیدی");
      this.AddChartNodes(this.treeChart.Nodes[0], chartTable.Select("levelno=0"), 0);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void AddChartNodes(TreeNode parentNode, DataRow[] rows, int levelNo)
    {
      // nodeDepth counts calls since the last reset rather than nesting depth, so past 200 calls
      // no further nodes are added. This bounds the recursion even if father and child rows refer
      // to each other.
      if (this.nodeDepth > 200)
        return;
      ++this.nodeDepth;
      foreach (DataRow row in rows)
      {
        // Rows with father id 0 show the formula description and are marked blue with Name "1";
        // other rows show the product description.
        TreeNode node = new TreeNode((int) row[this.productionChart.ServiceGoodsFatherId.GridFieldName] == 0 ? row[this.productionChart.FormulaDesc.GridFieldName].ToString() : row[this.productionChart.ProductDesc.GridFieldName].ToString());
        if ((int) row[this.productionChart.ServiceGoodsFatherId.GridFieldName] == 0)
        {
          node.ForeColor = Color.Blue;
          node.Name = "1";
        }
        parentNode.Nodes.Add(node);
        // Children are the rows whose father id is this row's goods id. The LevelNo filter is
        // added only when levelNo is not 0, and the same levelNo is passed down to every deeper
        // call.
        DataRow[] array = this.productionChart.MainTable.Select("ServiceGoodsFatherId = " + Convert.ToString(row[this.productionChart.ServiceGoodsId.GridFieldName]) + (levelNo == 0 ? "" : " AND LevelNo = " + levelNo.ToString()));
        if (Enumerable.Count<DataRow>((IEnumerable<DataRow>) array) > 0)
          this.AddChartNodes(node, array, levelNo);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private DataRow[] GetChildRows(int fatherId, int levelNo)
    {
      // Builds the same father-and-level filter as BuildChart, from integer arguments.
      return this.productionChart.MainTable.Select("ServiceGoodsFatherId = " + fatherId.ToString() + " AND LevelNo=" + levelNo.ToString());
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void EmptyCommandHandler(object sender, CommandEventArgs e) { }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void uiCommandManager_CommandClick(object sender, CommandEventArgs e)
    {
      DataRow row;
      // Dispatch is by command Name here; the copy commands below are matched by Key instead.
      switch (e.Command.Name)
      {
        case "Command7":
          this.NewFormula(true);
          break;
        case "Command8":
          // Binding is resumed, and the form is put in edit mode on the current formula, before
          // the add command is re-enabled and save and cancel are disabled.
          this._PFormula.ResumeBinding();
          this.editMode = true;
          this.ShowFormula(this.dgFormula.GetCurrentRow(false));
          this.CmdFormulaAdd.Enabled = InheritableBoolean.True;
          this.CmdSaveFormula.Enabled = InheritableBoolean.False;
          this.cmdCancel.Enabled = InheritableBoolean.False;
          break;
        case "Command9":
          this.SaveFormula(false);
          break;
        case "uiCommand1":
          if (!this.FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا مایل به حذف هستید؟"))
            break;
          // The default flag is read before deleting, because the delete changes which formula row
          // is current.
          bool isDefault = this.chkDefault.Checked;
          this.formulaEventsEnabled = false;
          if (this._PFormula.MainDelete(this.FData.SessionId))
          {
            // When the deleted formula was the default and another formula is now current, that
            // formula is checked as default and saved.
            if (isDefault && this.dgFormula.GetCurrentRow(false) != null)
            {
              this.chkDefault.Checked = true;
              this._PFormula.MainUpdate(this.FData.SessionId);
            }
            this.formulaEventsEnabled = true;
            this.LoadFormulas();
            break;
          }
          this.RestoreFormula();
          break;
        case "Command10":
          this.EditFormula(true);
          break;
        case "uiCommand4":
          // This command toggles: when _TreeMode is false it collapses the tree (or the selected
          // node) and sets the mode to true. When the mode is true it expands and sets it to
          // false. Showing Panel1 sets the mode to true, so the first press after that expands.
          if (!this._TreeMode)
          {
            if (this.treeChart.SelectedNode == null)
            {
              this.treeChart.CollapseAll();
              this.treeChart.SelectedNode = this.treeChart.Nodes[0];
            }
            else
            {
              this.treeChart.SelectedNode.Collapse(false);
              this.treeChart.Select();
            }
            this._TreeMode = true;
            break;
          }
          if (this.treeChart.SelectedNode == null)
          {
            this.treeChart.ExpandAll();
            this.treeChart.SelectedNode = this.treeChart.Nodes[0];
          }
          else
          {
            this.treeChart.SelectedNode.ExpandAll();
            this.treeChart.Select();
          }
          this._TreeMode = false;
          break;
        case "uiCommand3":
          row = this.dgFormula.GetCurrentRow(false);
          // Opens form 596 with the current formula's id (passed to ToInt with 0 as its fallback),
          // code and description.
          this.FData.CreateForm("", "", "", 596, false, (Icon) null, new int?(), new int?(), true, false, (object) this.FData, (object) Types.CustomExtensions.ToInt(row[_PFormula.ProductFormulaId.GridFieldName], 0), (object) row[this._PFormula.ServiceGoodsCode.GridFieldName].ToString(), (object) row[this._PFormula.ServiceGoodsDesc.GridFieldName].ToString());
          break;
      }
      if (e.Command.Key == "uiCommand2" || e.Command.Key == "uiCommand5" || e.Command.Key == "uiCommand6")
      {
        // The handle of the copy form is passed to SetParentForm before it is shown, and the form
        // takes the command's text as its title.
        frmCopyProductAnalyze copyProductAnalyze = new frmCopyProductAnalyze(this.FData, e.Command.Key);
        this.FData.SetParentForm((int) copyProductAnalyze.Handle);
        copyProductAnalyze.Text = e.Command.Text;
        copyProductAnalyze.Show();
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void NewFormula(bool showEmptyFormula)
    {
      this.ClearFormulaFields();
      this.CmdSaveFormula.Enabled = InheritableBoolean.True;
      this.cmdCancel.Enabled = InheritableBoolean.True;
      this.CmdFormulaAdd.Enabled = InheritableBoolean.False;
      this.lblMode.Text = "افزودن";
      this.lblMode.ForeColor = Color.Blue;
      this.editMode = true;
      // With false the fields are cleared and the mode set, but ShowFormula is not called, leaving
      // the displayed formula to the caller.
      if (!showEmptyFormula)
        return;
      this.ShowFormula((DataRow) null);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private DataTable GetPartsTable(bool fromOriginalParts)
    {
      frmProductAnalys.ColumnFilter obj = new frmProductAnalys.ColumnFilter();
      // Works on a copy, so removing columns and resetting ModifyKind leaves originalParts and
      // partChanges unchanged.
      DataTable dataTable = fromOriginalParts ? this.originalParts.Copy() : this.partChanges.Copy();
      obj.lst = new List<string>()
      {
        "ServiceGoods",
        "Desc1Value",
        "Desc2Value",
        "Desc3Value",
        "Unit",
        "ProductCategory1",
        "ProductCategory2",
        "ProductCategory3"
      };
      // The columns to drop are first collected with ToList and then removed, so the Columns
      // collection is not changed while it is being enumerated. A column is dropped when the
      // filter's IsExcluded returns true for it, given the listed names.
      foreach (DataColumn column in Enumerable.ToList<DataColumn>(Enumerable.Where<DataColumn>(Enumerable.OfType<DataColumn>((IEnumerable) dataTable.Columns), new Func<DataColumn, bool>(obj.IsExcluded))))
        dataTable.Columns.RemoveAt(dataTable.Columns.IndexOf(column));
      if (fromOriginalParts)
      {
        // Rows from the original parts are all marked ModifyKind 0, the same value btnAddPart
        // gives new parts.
        foreach (object obj1 in (InternalDataCollectionBase) dataTable.Rows)
          ((DataRow) obj1)["ModifyKind"] = 0;
      }
      return dataTable;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ClearFormulaFields()
    {
      this.txtFormulaCode.Text = "";
      this.txtFormulaDesc.Text = "";
      DataRow currentRow = this.dgTitr.GetCurrentRow(false);
      // The label keeps its fixed prefix and shows an empty product name when dgTitr has no
      // current row.
      this.lblProduct.Text = "محصول سرویسی: " + (currentRow != null ? currentRow[this._serviceGoods.ServiceGoodsDesc.GridFieldName].ToString() : "");
      this.chkDefault.Checked = false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void gridProducts_CellDoubleClick(object sender, CustomControls.CellDoubleClickEventArgs e)
    {
      // fullChart is cleared before the chart panel is selected;
      // uiPanelManager_SelectedPanelChanged reads it and sets it back to true.
      this.fullChart = false;
      this.uiPanelManager.SelectedPanel = (UIPanelBase) this.pnlChart;
    }
  }
}
