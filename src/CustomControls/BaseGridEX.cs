/*
 * A Janus GridEX-based grid that adds a settings button and context menu, Ctrl+C cell copying,
 * keyboard check and sort shortcuts, and manually computed total rows. Choosing a menu item either
 * raises InternalSelectColumnSettingItem for column-layout handling by the owner, or changes
 * TotalRowBehavior. Changing TotalRowBehavior recolours the total row and marks the matching menu
 * item. Outside Automatic mode, GetSumNoAtomaticAndShow rebuilds the Sum totals whenever row
 * checks or the current row change. It finds Sum columns through a FieldInfo type loaded by
 * reflection from BaseOperationClass.dll. The file ends with several event-argument classes used
 * by the grid and its callers.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.IO;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using System.ComponentModel;
using Janus.Windows.EditControls;
using Types;

namespace CustomControls
{
    [ToolboxItem(false)]
    public class BaseGridEX : PrimaryGrid, IDisposable
    {
        #region [ Field ]

        /// <summary>
        /// Backs MustSaveColumn, whose setter also enables or disables the manual-save menu item.
        /// </summary>
        private bool _mustSaveColumn = false;
        /// <summary>
        /// Cached reflected FieldInfo type, filled once by CreateTheFiledInfoType; null until the
        /// first manual total is computed.
        /// </summary>
        internal Type _tFieldInfo;

        /// <summary>
        /// Optional callback invoked for every loaded row before the base grid handles the row
        /// load.
        /// </summary>
        public Action<RowLoadEventArgs> LoadingRowAction;

        /// <summary>
        /// Right-to-left, near-aligned format used when OnDrawGridArea paints the count and caption
        /// text.
        /// </summary>
        StringFormat GroupCaptionStringFormat;

        private ContextMenuStrip _menuTotalRow;

        /// <summary>
        /// Context menu opened by _btnShowColumn; it starts with four items, and the TotalRow
        /// setter can append a separator and three total-behaviour items.
        /// </summary>
        private ContextMenuStrip _mnuSetting;
        private ToolStripMenuItem mnuItemSetting;
        private ToolStripMenuItem mnuItemRestoreDefault;
        private ToolStripMenuItem mnuItemManualSave;
        private ToolStripMenuItem menuItemAll;
        private ToolStripMenuItem menuItemChecked;
        private ToolStripMenuItem menuItemCurrentRow;
        private ToolStripMenuItem mnuItemReverseChecked;

        /// <summary>
        /// Backing field; its default is Automatic, the first enum value, so the constructor's
        /// assignment of Automatic does not count as a change.
        /// </summary>
        private eTotalRowBehavior _totalRowBehavior;

        /// <summary>
        /// Small button pinned to the grid's top-right corner that opens _mnuSetting.
        /// </summary>
        UIButton _btnShowColumn;
        bool _ShowColumnSettingButton;

        /// <summary>
        /// Raised by the settings menu so the owner can open, restore or save the column layout;
        /// each click carries one SelectColumnSettingItemEventArgs.eAction.
        /// </summary>
        public event EventHandler<SelectColumnSettingItemEventArgs> InternalSelectColumnSettingItem;

        #endregion
        #region [ Public ]

        public BaseGridEX()
        {
            // -1 matches no real row index, so the first current-cell change always triggers a
            // total recomputation.
            this.oldRowIndex = -1;
            this.OwnerDrawnAreas = Janus.Windows.GridEX.GridEXOwnerDrawnArea.GroupCaption;
            this.GroupTotals = Janus.Windows.GridEX.GroupTotals.AllGroups;
            this.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.GroupTotalRowFormatStyle.BackColor = Color.LightGray;
            this.OwnerDrawnAreas = Janus.Windows.GridEX.GridEXOwnerDrawnArea.EmpetyArea;
            // The value equals the field default, so ConfigureButtonAnMenu does not run here, and
            // the constructor sets the total-row colour itself below.
            this.TotalRowBehavior = eTotalRowBehavior.Automatic;
            this.GroupCaptionStringFormat = new StringFormat(StringFormatFlags.DirectionRightToLeft);
            this.GroupCaptionStringFormat.Alignment = StringAlignment.Near;
            this.MustSaveColumn = false;
            // Same green that ConfigureButtonAnMenu applies in Automatic mode.
            this.TotalRowFormatStyle.BackColor = Color.FromArgb(215, 255, 192);


            _mnuSetting = new ContextMenuStrip();
            _mnuSetting.Font = new System.Drawing.Font("Tahoma", 8F);
            this.mnuItemSetting = new ToolStripMenuItem() { Text = "تنظیمات ستونها", Name = "mnuItemSetting" };
            this.mnuItemRestoreDefault = new ToolStripMenuItem() { Text = "بازگشت به حالت پیش فرض", Name = "mnuItemRestoreDefault" };
            this.mnuItemManualSave = new ToolStripMenuItem() { Text = "ذخیره تنظیمات", Name = "mnuItemManualSave" };
            this.mnuItemReverseChecked = new ToolStripMenuItem() { Text = "انتخاب معکوس", Name = "mnuItemReverseChecked" };
            // Hidden until TotalRow is set to True, through SetReverseVisable.
            mnuItemReverseChecked.Visible = false;
            this._mnuSetting.Items.AddRange(new ToolStripItem[] { mnuItemSetting, mnuItemRestoreDefault, mnuItemManualSave, mnuItemReverseChecked });
            // One handler serves every item, including the behaviour items added later by the
            // TotalRow setter.
            this._mnuSetting.ItemClicked += new ToolStripItemClickedEventHandler(_mnuSetting_ItemClicked);


            this._btnShowColumn = new UIButton();
            this._btnShowColumn.HighlightActiveButton = false;
            this._btnShowColumn.Size = new Size(19, 19);
            // Places the button at the right edge using the width at construction time; OnResize
            // keeps it there afterwards.
            this._btnShowColumn.Location = new Point(this.Width - this._btnShowColumn.Width, 0);
            this._btnShowColumn.ShowFocusRectangle = false;
            this._btnShowColumn.Text = "";
            this._btnShowColumn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this._btnShowColumn.Image = Properties.CustomResource.setting1;
            this._btnShowColumn.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            // Opens the menu at the button's bottom-right corner.
            this._btnShowColumn.Click += (obj, args) => { this._mnuSetting.Show(this._btnShowColumn, this._btnShowColumn.Width, this._btnShowColumn.Height); };
            // Forwards key presses to the grid, so typing while the button has focus still reaches
            // the grid's key handling.
            this._btnShowColumn.KeyPress += (obj, args) => { OnKeyPress(args); };
            this.Controls.Add(this._btnShowColumn);
            this._ShowColumnSettingButton = true;
        }

        /// <summary>
        /// Public route to the internally settable TotalRowBehavior; it has the same effect,
        /// including reconfiguration only when the mode actually changes.
        /// </summary>
        public void SetTotalRomSumMode(eTotalRowBehavior mode)
        {
            this.TotalRowBehavior = mode;
        }

        [DefaultValue(true)]
        public bool ShowColumnSettingButton
        {
            get { return this._ShowColumnSettingButton; }
            set
            {
                this._ShowColumnSettingButton = value;
                // Null check guards against the setter running before the constructor has created
                // the button.
                if (this._btnShowColumn != null)
                this._btnShowColumn.Visible = value;
            }
        }

        [DefaultValue(eTotalRowBehavior.Automatic)]
        public eTotalRowBehavior TotalRowBehavior
        {
            get { return this._totalRowBehavior; }
            // Reconfigures colours, totals and menu checks only on a real change; assigning the
            // current value again does nothing.
            internal set
            {
                eTotalRowBehavior oldValue = _totalRowBehavior;
                this._totalRowBehavior = value;
                if (value != oldValue)
                    ConfigureButtonAnMenu(value);
            }
        }

        [DefaultValue(InheritableBoolean.False)]
        public new InheritableBoolean TotalRow
        {
            get
            {
                return base.TotalRow;
            }
            set
            {
                // The reverse-check item is shown only while a total row is on.
                this.SetReverseVisable(value == InheritableBoolean.True);
                if (value == InheritableBoolean.True)
                {
                    // A count of four or less means only the four base items exist, so the
                    // separator and the three behaviour items have not yet been created; later
                    // calls only toggle their visibility.
                    if (this._mnuSetting.Items.Count <= 4)
                    {
                        this._mnuSetting.Items.Add(new ToolStripSeparator());
                        this.menuItemAll = new ToolStripMenuItem()
                        {
                            Name = "menuItemAll",
                            Text = "سرجمع بر اساس تمام داده ها",
                            Checked = true,
                            Tag = eTotalRowBehavior.Automatic
                        };
                        this.menuItemChecked = new ToolStripMenuItem()
                        {
                            Name = "menuItemChecked",
                            Text = "سرجمع بر اساس سطرهای انتخابی",
                            Tag = eTotalRowBehavior.OnlySelectedRow
                        };
                        this.menuItemCurrentRow = new ToolStripMenuItem()
                        {
                            Name = "menuItemCurrentRow",
                            Text = "سرجمع تا سطر جاری",
                            Tag = eTotalRowBehavior.UntilCurrentRow
                        };
                        this._mnuSetting.Items.AddRange(new ToolStripItem[] { this.menuItemAll, this.menuItemChecked, this.menuItemCurrentRow });
                    }
                    else
                    {
                        menuItemAll.Visible = true;
                        menuItemChecked.Visible = true;
                        menuItemCurrentRow.Visible = true;
                    }
                }
                else
                {
                    // The behaviour items are null until TotalRow has been set to True at least
                    // once, so each one is checked before it is hidden.
                    if (this.menuItemAll != null)
                        menuItemAll.Visible = false;
                    if (this.menuItemChecked != null)
                        menuItemChecked.Visible = false;
                    if (this.menuItemCurrentRow != null)
                        menuItemCurrentRow.Visible = false;
                }
                base.TotalRow = value;
            }
        }

        public bool HasCheckedRows
        {
            // Builds the whole checked-row array on every read, only to compare its length with
            // zero.
            get { return GetCheckedRows().Length > 0; }
        }

        public GridEXColumn RowSelectorColumn
        {
            // First root-table column with ShowRowSelector set, or null when there is none.
            get { return this.RootTable.Columns.Cast<GridEXColumn>().Where(a => a.ShowRowSelector).FirstOrDefault(); }
        }

        public bool RowSelectorVisible
        {
            get
            {
                // Same test as RowSelectorColumn, reduced to whether such a column exists.
                return (this.RootTable.Columns.Cast<GridEXColumn>().Where(a => a.ShowRowSelector).FirstOrDefault() != null ? true : false);
            }
        }

        [DefaultValue(false)]
        internal bool MustSaveColumn
        {
            get { return this._mustSaveColumn; }
            set
            {
                this._mustSaveColumn = value;
                // Can run before the menu item exists, so it checks for null first.
                if (this.mnuItemManualSave != null)
                    this.mnuItemManualSave.Enabled = value;
            }
        }

        /// <summary>
        /// Walks columns in display position order rather than collection order and returns the
        /// first visible one, or null if none is visible.
        /// </summary>
        internal GridEXColumn GetFirstDisplyColumn()
        {
            GridEXColumn fc = null;
            for (int i = 0; i < this.Tables[0].Columns.Count; i++)
                if (this.Tables[0].Columns.GetColumnInPosition(i).Visible)
                {
                    fc = this.Tables[0].Columns.GetColumnInPosition(i);
                    break;
                }
            return fc;
        }

        internal void GetSumNoAtomaticAndShow()
        {
            // Runs only for the two manual modes, only when a total row is shown, and only when
            // the grid has rows; in Automatic mode the totals are left to the grid.
            if (this.TotalRowBehavior != eTotalRowBehavior.Automatic && this.TotalRow == InheritableBoolean.True && this.RowCount != 0)
            {
                try
                {
                    // Lazily loads the reflected FieldInfo type; if it is still null, nothing is
                    // summed.
                    this.CreateTheFiledInfoType();
                    if (_tFieldInfo == null)
                        return;

                    // Picks the DataMember of each root-table column whose Tag derives from
                    // FieldInfo and whose AggregateFunction field equals Sum; other aggregate
                    // kinds are not computed here.
                    var columnsAggregateFunction = this.RootTable.Columns.OfType<GridEXColumn>().Where(a => a.Tag != null && a.Tag.GetType().BaseType == _tFieldInfo && (Types.eAggregateFunction)a.Tag.GetType().GetField("AggregateFunction").GetValue(a.Tag) == Types.eAggregateFunction.Sum).Select(a => a.DataMember).ToArray();

                    // One accumulator per Sum column, keyed by DataMember and starting at zero.
                    List<KeyValue<string, decimal>> total = new List<KeyValue<string, decimal>>();
                    int count = 0;
                    for (count = 0; count < columnsAggregateFunction.Count(); count++)
                    {
                        total.Add(new KeyValue<string, decimal>() { Key = columnsAggregateFunction[count], Value = decimal.Zero });
                    }

                    if (this.TotalRowBehavior == eTotalRowBehavior.OnlySelectedRow)
                    {
                        GridEXRow[] checkedRows = this.GetCheckedRows();
                        for (int i = 0; i < checkedRows.Length; i++)
                        {
                            GridEXRow _row = checkedRows[i];
                            for (int j = 0; j < _row.Cells.Count; j++)
                            {
                                // Matches a cell to its accumulator by DataMember; cells of
                                // non-Sum columns find nothing and are skipped.
                                var column = total.Find(a => a.Key == _row.Cells[j].Column.DataMember);
                                if (column != null)
                                    column.Value += _row.Cells[j].Value.ToDecimalDBNULL(decimal.Zero);
                            }
                        }
                    }
                    else if (this.TotalRowBehavior == eTotalRowBehavior.UntilCurrentRow)
                    {
                        // Sums rows 0 through the current row's position inclusive; for example, a
                        // current position of 2 adds rows 0, 1 and 2. With no current row, nothing
                        // is added.
                        for (int i = 0; this.CurrentRow != null && i <= this.CurrentRow.Position; i++)
                        {

                            for (int j = 0; j < this.GetRow(i).Cells.Count; j++)
                            {
                                var column = total.Find(a => a.Key == this.GetRow(i).Cells[j].Column.DataMember);
                                if (column != null)
                                    column.Value += this.GetRow(i).Cells[j].Value.ToDecimalDBNULL(decimal.Zero);
                            }
                        }
                    }

                    // Totals are written only when there is a current row at a non-negative
                    // position; otherwise the total cells keep their previous text.
                    if (this.CurrentRow != null && this.CurrentRow.Position >= 0)
                        for (int i = 0; i < total.Count; i++)
                            this.GetTotalRow().Cells[total[i].Key].Text = total[i].Value.ToString(this.GetTotalRow().Cells[total[i].Key].Column.TotalFormatString);
                }
                catch (Exception ex)
                {
                    try
                    {
                        // Marks every total cell as an error so stale sums are not left on
                        // display; failures while doing so are ignored, so the original error is
                        // still rethrown.
                        for (int i = 0; i < this.GetTotalRow().Cells.Count; i++)
                            this.GetTotalRow().Cells[i].Text = "ERROR";
                    }
                    catch { }
                    // Rethrows only the message, wrapped so that it is shown in an error message
                    // box.
                    throw new CustomException(ex.Message) { ShowErrorType = CustomException.eShowErrorType.ErrorMessageBox };
                }
            }

        }

        public void Sort(GridEXColumn Col, Janus.Windows.GridEX.SortOrder SortOrder, bool GoToFilterRow)
        {
            // Columns that are not in the root table are ignored without an error.
            if (!this.RootTable.Columns.Contains(Col))
                return;
            GridEXSortKey sk = new GridEXSortKey(Col, SortOrder);
            // Clears all existing sort keys, so the grid ends up sorted by this one column only.
            this.RootTable.SortKeys.Clear();
            this.RootTable.SortKeys.Add(sk);
            this.MoveFirst();
            if (GoToFilterRow)
            {
                // Moves to the filter row only when automatic filtering is on; it then selects the
                // sorted column there and switches to automatic editing so the user can type a
                // filter at once.
                if (this.FilterMode == FilterMode.Automatic)
                {
                    this.MoveTo(this.FilterRow);
                    this.CurrentColumn = Col;
                    this.EditMode = Janus.Windows.GridEX.EditMode.Automatic;
                }
            }
        }

        public void Sort(GridEXColumn Col)
        {
            this.Sort(Col, Janus.Windows.GridEX.SortOrder.Ascending, false);
        }

        /// <summary>
        /// This wrapper and the three below do nothing when the grid has no rows.
        /// </summary>
        public void _MoveNext()
        {
            if (this.RowCount == 0)
                return;
            this.MoveNext();
        }

        public void _MoveLast()
        {
            if (this.RowCount == 0)
                return;
            this.MoveLast();
        }

        public void _MovePrevious()
        {
            if (this.RowCount < 1)
                return;
            this.MovePrevious();
        }

        public void _MoveFirst()
        {
            if (this.RowCount < 1)
                return;

            this.MoveFirst();
        }

        /// <summary>
        /// Throws if called before the constructor has created the reverse-check item; the
        /// constructor always creates it.
        /// </summary>
        public void SetReverseVisable(bool vis)
        {
            this.mnuItemReverseChecked.Visible = vis;
        }

        #endregion
        #region [ Private ]

        private void _mnuSetting_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            SelectColumnSettingItemEventArgs sendArgs = new SelectColumnSettingItemEventArgs();
            if (e.ClickedItem == this.mnuItemSetting)
            {
                // The column form is requested only when the grid is bound to data.
                if (this.DataSource != null)
                {
                    sendArgs.Action = SelectColumnSettingItemEventArgs.eAction.AfterOprnColumnForm;
                    if (this.InternalSelectColumnSettingItem != null)
                        this.InternalSelectColumnSettingItem(this, sendArgs);
                }
            }
            else if (e.ClickedItem == this.mnuItemRestoreDefault)
            {
                sendArgs.Action = SelectColumnSettingItemEventArgs.eAction.RestorDefualt;
                if (this.InternalSelectColumnSettingItem != null)
                {
                    this.InternalSelectColumnSettingItem(this, sendArgs);
                    // After a restore, the layout differs from the saved one, so manual saving is
                    // enabled; this happens only when a handler is attached.
                    this.MustSaveColumn = true;
                }
            }
            else if (e.ClickedItem == this.mnuItemManualSave)
            {
                sendArgs.Action = SelectColumnSettingItemEventArgs.eAction.SaveManualColumn;
                if (this.InternalSelectColumnSettingItem != null)
                {
                    this.InternalSelectColumnSettingItem(this, sendArgs);
                    // A manual save clears the pending-save flag and disables the save item again.
                    this.MustSaveColumn = false;
                }
            }
            else if (e.ClickedItem == this.mnuItemReverseChecked)
            {
                int recordCount = this.RecordCount;
                var ckecked = this.GetCheckedRows();
                // Integer half of the record count; for example, with 10 records and 7 checked, 7
                // > 5 holds, so the 3 unchecked rows are captured, everything is unchecked, and
                // those 3 are checked again. With 5 checked, the else path checks all and then
                // unchecks those 5.
                if (ckecked.Count() > recordCount / 2)
                {
                    var unChecked = this.GetUncheckedRows();
                    this.UnCheckAllRecords();
                    foreach (var item in unChecked)
                    {
                        item.IsChecked = true;
                    }
                }
                else
                {
                    this.CheckAllRecords();
                    foreach (var item in ckecked)
                        item.IsChecked = false;
                }
                // Inverting the checks changes the selected set, so manual totals are recomputed.
                this.GetSumNoAtomaticAndShow();
            }
            else if (e.ClickedItem == this.menuItemAll || e.ClickedItem == this.menuItemChecked || e.ClickedItem == this.menuItemCurrentRow)
            {
                // The behaviour items store their eTotalRowBehavior in Tag; assigning it goes
                // through the setter, which reconfigures only when the value differs.
                this.TotalRowBehavior = (eTotalRowBehavior)e.ClickedItem.Tag;
            }
        }

        #endregion
        #region [ Enums ]

        /// <summary>
        /// Automatic leaves totals to the grid; the other two values make GetSumNoAtomaticAndShow
        /// sum only the checked rows, or the rows up to and including the current one.
        /// </summary>
        public enum eTotalRowBehavior
        {
            Automatic,
            OnlySelectedRow,
            UntilCurrentRow
        }

        #endregion
        #region [ Overrides ]

        private int oldRowIndex;

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Copies the current cell's raw value to the clipboard, keeping it after the
            // application exits; clipboard errors are swallowed. The key is not consumed, so it
            // continues to the checks below and to the base handler.
            if (keyData == (Keys.Control | Keys.C))
            {
                if (this.CurrentColumn != null && this.CurrentRow != null)
                {
                    GridEXCell cell = this.CurrentRow.Cells[this.CurrentColumn];
                    if (cell != null && cell.Value != null)
                    {
                        try
                        {
                            Clipboard.SetDataObject(cell.Value, true);
                        }
                        catch { }
                    }
                }
            }
            // This combination, and the one at the next block, write the current row's CheckState
            // from IsChecked, then step down or up one row. Each applies only when the first
            // displayed column shows the row selector and a next or previous row exists, and the
            // key is consumed in every case.
            if (keyData == (Keys.Shift | Keys.Space | Keys.Back))
            {

                GridEXColumn column = this.GetFirstDisplyColumn();

                if (this.Row < this.RowCount - 1 && column.ShowRowSelector)
                {
                    this.CurrentRow.CheckState = this.CurrentRow.IsChecked ? RowCheckState.Checked : RowCheckState.UnChecked;
                    this._MoveNext();
                }
                return true;
            }
            if (keyData == (Keys.Shift | Keys.Space | Keys.MButton | Keys.RButton))
            {
                GridEXColumn column = this.GetFirstDisplyColumn();
                if (this.Row > 0 && column.ShowRowSelector)
                {
                    this.CurrentRow.CheckState = this.CurrentRow.IsChecked ? RowCheckState.Checked : RowCheckState.UnChecked;
                    this._MovePrevious();
                }
                return true;
            }
            // 0x100 is the Win32 key-down message; the numeric-pad plus key moves to the next
            // visible, sortable column and sorts by it.
            if (msg.Msg == 0x100 && keyData == Keys.Add)
            {
                bool found = false;
                // Max throws on an empty sequence, so this needs at least one visible, sortable
                // column.
                int maxPosition = this.RootTable.Columns.Cast<GridEXColumn>().Where(a => a.Visible && a.AllowSort).Max(a => a.Position);
                while (!found)
                {
                    // Wraps to column 0 after the highest position; for example, with a maximum of
                    // 4 and Col at 4, Col becomes 0, and if column 0 is hidden the loop moves on
                    // to 1.
                    if (this.Col >= maxPosition)
                        this.Col = 0;
                    else
                        this.Col += 1;
                    if (this.RootTable.Columns[this.Col].Visible && this.RootTable.Columns[this.Col].AllowSort)
                        found = true;
                }
                // Sorts ascending and sends focus to the filter row for the newly selected column.
                this.Sort(this.CurrentColumn, Janus.Windows.GridEX.SortOrder.Ascending, true);
                return true;
            }
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }
        protected override void OnLoadingRow(RowLoadEventArgs e)
        {
            // The callback runs before the base implementation, so it sees the row before the base
            // load handling runs.
            if (this.LoadingRowAction != null)
                LoadingRowAction(e);

            base.OnLoadingRow(e);
        }
        protected override void OnDrawGridArea(DrawGridAreaEventArgs e)
        {
            // Paints this area itself: the record count goes in the rightmost 100 pixels, and the
            // column caption and group caption go in a 400-pixel box that ends 101 pixels from the
            // right edge.
            if (e.GridArea == OwnerDrawnArea.FilterRow)
            {
                // Handled stops the default drawing, so the background must be painted explicitly
                // before the text.
                e.Handled = true;
                e.PaintBackground();

                Rectangle r = new Rectangle(e.Bounds.Right - 100, e.Bounds.Y, 100, e.Bounds.Height);
                e.Graphics.DrawString("تعداد : " + e.Row.GetRecordCount(), this.Font, Brushes.Black, r, this.GroupCaptionStringFormat);
                Rectangle r2 = new Rectangle(e.Bounds.Right - 501, e.Bounds.Y, 400, e.Bounds.Height);
                e.Graphics.DrawString(e.Column.Caption + ":   " + e.Row.GroupCaption, this.Font, Brushes.Black, r2, this.GroupCaptionStringFormat);
            }
            base.OnDrawGridArea(e);
        }
        protected override void OnRowCheckStateChanged(RowCheckStateChangeEventArgs e)
        {
            // Check changes alter the OnlySelectedRow sum; the call returns at once in other
            // modes.
            this.GetSumNoAtomaticAndShow();
            base.OnRowCheckStateChanged(e);
        }
        protected override void OnCurrentCellChanged(EventArgs e)
        {
            // Without a current row the method returns before reaching the base implementation.
            if (this.CurrentRow == null)
                return;
            // Only a change of row triggers recomputation; moving between cells of the same row
            // does not.
            if (oldRowIndex != this.CurrentRow.RowIndex)
            {
                oldRowIndex = this.CurrentRow.RowIndex;
                this.GetSumNoAtomaticAndShow();
            }
            base.OnCurrentCellChanged(e);
        }
        protected override void OnResize(EventArgs e)
        {
            // Re-anchors the settings button to the top-right corner whenever the width changes.
            if (this._btnShowColumn != null)
            this._btnShowColumn.Location = new Point(this.Width - this._btnShowColumn.Width, 0);
            base.OnResize(e);
        }
        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
        }

        #endregion
        #region [ Infrastructures ]
        internal void CreateTheFiledInfoType()
        {
            // Loads once per grid instance; later calls reuse the cached type.
            if (_tFieldInfo == null)
            {
                // The assembly path is built from the running executable's directory.
                var assembly = Assembly.LoadFrom(Path.GetDirectoryName(Application.ExecutablePath) + @"\BaseOperationClass.dll");
                if (assembly == null)
                    throw new CustomException("CreateTheFiledInfoType : BaseOperationClass.dll not Found") { ShowErrorType = CustomException.eShowErrorType.ErrorMessageBox };
                // The '+' marks FieldInfo as a type nested in TBaseOperation; passing true makes
                // GetType throw if the type is missing instead of returning null.
                _tFieldInfo = assembly.GetType("BaseOperationClass.TBaseOperation+FieldInfo", true);
            }
        }



        private void ConfigureButtonAnMenu(eTotalRowBehavior totalRowBehavior)
        {
            if (totalRowBehavior == eTotalRowBehavior.Automatic)
            {
                // Automatic mode hands the totals back to the grid by refetching, then restores
                // the default green.
                this.Refetch();
                this.TotalRowFormatStyle.BackColor = Color.FromArgb(215, 255, 192);
            }
            else if (totalRowBehavior == eTotalRowBehavior.OnlySelectedRow)
            {
                // Manual modes compute their sums at once and use their own colour, so the active
                // mode is visible on the total row.
                this.GetSumNoAtomaticAndShow();
                this.TotalRowFormatStyle.BackColor = Color.LightCyan;
            }
            else if (totalRowBehavior == eTotalRowBehavior.UntilCurrentRow)
            {
                this.GetSumNoAtomaticAndShow();
                this.TotalRowFormatStyle.BackColor = Color.Linen;
            }

            // Clears all three check marks, then checks only the item whose Tag equals the new
            // behaviour; before the items exist, no item matches and none is checked.
            if (this.menuItemAll != null)
                this.menuItemAll.Checked = false;
            if (this.menuItemChecked != null)
                this.menuItemChecked.Checked = false;
            if (this.menuItemCurrentRow != null)
                this.menuItemCurrentRow.Checked = false;
            var menu = this._mnuSetting.Items.OfType<ToolStripMenuItem>().Where(a => a.Tag != null && (eTotalRowBehavior)a.Tag == totalRowBehavior).FirstOrDefault();
            if (menu != null)
                menu.Checked = true;
        }

        #endregion     
        #region [ Desposable ]

        protected override void Dispose(bool disposing)
        {
            // Releases the menus, items, button and string format created in the constructor; the
            // optional behaviour items are disposed only if the TotalRow setter created them.
            if (disposing) {
            this.GroupCaptionStringFormat.Dispose();
            this._mnuSetting.Dispose();
            this.mnuItemSetting.Dispose();
            this.mnuItemRestoreDefault.Dispose();
            this.mnuItemManualSave.Dispose();
            this.mnuItemReverseChecked.Dispose();
            this._btnShowColumn.Dispose();
            if (this._menuTotalRow != null)
                this._menuTotalRow.Dispose();
            if (this.menuItemAll != null)
                this.menuItemAll.Dispose();
            if (this.menuItemChecked != null)
                this.menuItemChecked.Dispose();
            if (this.menuItemCurrentRow != null)
                this.menuItemCurrentRow.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }

    /// <summary>
    /// Validation arguments whose Cancel flag lets a handler reject the change.
    /// </summary>
    public class RowAndCellValidatingEventArgs : RowAndCellValidaEventArgs
    {
        public bool Cancel;
    }
    public class RowAndCellValidatedEventArgs : RowAndCellValidaEventArgs { }
    /// <summary>
    /// Shared payload for row and cell validation: the column and row indexes, plus a Type that
    /// says which stage or kind of validation is being reported.
    /// </summary>
    public class RowAndCellValidaEventArgs
    {
        public int ColIndex;

        public int RowIndex;


        public enum eType
        {
            Cell,
            Row,
            ActionFinished, CellUpdatedValid, CellValidated, EditedRow, RowValidated, Update
        }

        public eType Type;
    }
    /// <summary>
    /// Carries the requested column-setting action; the grid's own menu handler raises only
    /// AfterOprnColumnForm, RestorDefualt and SaveManualColumn.
    /// </summary>
    public class SelectColumnSettingItemEventArgs : EventArgs
    {
        public enum eAction
        {
            BeforeOprnColumnForm, AfterOprnColumnForm, SaveManualColumn, RestorDefualt, AfterAllMoveColumns, All_Columns,
            Apply, ApplyColumns, Back, ChangeColumn, ColumnSelectionShow, ColumnSetting, ColumnSettingChanged, Default,
            Display, FillToGrid, Hide, LoadDefaultColumnSetting, LoadXml, NotNeedSave, OK, PerformActionVoucherMode,
            RecoverColumns, Refresh, RefreshList, RenewData, Reset, ResetAllColumnView, ResetToDefault, Resfresh, Restore,
            RestoreColumn, RestoreDefault, Save, SaveColumn, SaveColumnSetting, SaveColumnView, SaveColumns, SaveConfig,
            SaveUserChange, Saved, Search, Selected, SelectedCurrent, SelectedDefault, Set, SetColumn,
            SettingActionDelete, SettingActionSave, SettingCancel, Show, ShowDefault, ShowRunTimeColumn, Shows,
            StoreColumnSettingSetting, TitleGrid, UserSettingSave, View, WriteSetting, _ManagingColumns, _None,
            _SaveColumn, _SetColumnProperty, afterAddField, eRestoreLayout, eSaveLayout, eaRestoreDefaultSetting,
            eaSaveColumn, load, olvSettingActionReset, olvSettingActionSaveColumn, reset, save, saveSetting, setting,
            جانمایی_ستون_ها, ذخیره_ستون_ها
        }
        public eAction Action { get; set; }
        /// <summary>
        /// Sets the action at construction; the parameterless constructor leaves Action at its
        /// first value, BeforeOprnColumnForm.
        /// </summary>
        public SelectColumnSettingItemEventArgs(eAction action)
        {
            this.Action = action;
        }

        public SelectColumnSettingItemEventArgs() { }
    }
    /// <summary>
    /// Old and new row indexes for a row change, with Cancel available to a handler.
    /// </summary>
    public class RowChangingEventArgs
    {
        public int OldRowIndex;

        public int NewRowIndex;

        public bool Cancel;
    }
}
