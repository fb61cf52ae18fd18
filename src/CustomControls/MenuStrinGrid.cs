/*
 * Provides a right-to-left context menu of row and clipboard commands for a StringGridEX, along
 * with the menu item type that carries each command's kind, shortcut and optional callback. The
 * constructor builds a fixed list of items. Items whose Type names a grid command send their Click
 * to MenuItem_Click, and items left at the default Custom type are sent there by OnItemClicked.
 * MenuItem_Click refreshes the enable states from the grid's AllowNewRecord and AllowChangeData
 * flags, raises a cancellable ItemClicking, runs the grid method or callback, then raises
 * ItemClicked. OnOpening applies the same refresh before the menu appears, and
 * GetMenuItemWithShortKey lets callers map a key press to an item.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace CustomControls
{
    public class MenuStringGrid : ContextMenuStrip
    {
        #region Constructor
        public MenuStringGrid()
        {
            CreateMenu();
            RightToLeft = RightToLeft.Yes;
        }
        #endregion

        #region Public
        /// <summary>
        /// Must be assigned before any built-in command item is clicked, because MenuItem_Click
        /// calls its methods directly. While it is null, ChangeMenuItemEnable leaves every item's
        /// Enabled state unchanged.
        /// </summary>
        public StringGridEX StringGrid { get; set; }
        public event Common.OnItemClicking ItemClicking;
        /// <summary>
        /// This event hides the inherited ToolStrip.ItemClicked. Handlers attached through a
        /// MenuStringGrid reference receive the Common arguments raised at the end of
        /// MenuItem_Click, not the base event.
        /// </summary>
        public event Common.OnItemClicked ItemClicked;
        #endregion

        #region MenuItems
        private ToolStripSeparator tssOne;
        /// <summary>
        /// CreateMenu reuses this field for each item it adds, so after construction it points at
        /// the last item added. tssOne likewise ends on the final separator.
        /// </summary>
        private CustomToolStripMenuItem CustomMenuItem;
        #endregion

        /// <summary>
        /// An item whose Type is not set keeps the enum's first value, Custom, and gets no Click
        /// subscription. The temporary store and restore items and both column settings items are
        /// built that way. A click on any of them reaches MenuItem_Click only through OnItemClicked
        /// and, with no Method, only raises ItemClicking and ItemClicked.
        /// </summary>
        private void CreateMenu()
        {
            CustomMenuItem = new CustomToolStripMenuItem();
            CustomMenuItem.Name = "tsmNew";
            CustomMenuItem.Text = "ردیف جدید";
            CustomMenuItem.Image = Properties.Resources.btnBaseNew_Image;
            CustomMenuItem.ShortcutKeyDisplayString = "Insert";
            // This assigns the ShortcutKeys declared on CustomToolStripMenuItem, which hides the
            // base ToolStripMenuItem property. The key is therefore stored for lookup by
            // GetMenuItemWithShortKey rather than set on the base property.
            CustomMenuItem.ShortcutKeys = Keys.Insert;
            CustomMenuItem.Type = CustomToolStripMenuItem.eType.New;
            CustomMenuItem.Click += new EventHandler(MenuItem_Click);
            this.Items.Add(CustomMenuItem);

            CustomMenuItem = new CustomToolStripMenuItem();
            CustomMenuItem.Name = "tsmDelete";
            CustomMenuItem.Text = "حذف ردیف (ها)";
            CustomMenuItem.Image = Properties.Resources.btnBaseDelete_Image;
            CustomMenuItem.ShortcutKeyDisplayString = "Alt+Del";
            // Lookups compare the whole combination, so only Alt+Delete finds this item and plain
            // Delete returns null.
            CustomMenuItem.ShortcutKeys = Keys.Delete | Keys.Alt;
            CustomMenuItem.Type = CustomToolStripMenuItem.eType.Delete;

            CustomMenuItem.Click += new EventHandler(MenuItem_Click);
            this.Items.Add(CustomMenuItem);
           
            tssOne = new ToolStripSeparator();
            this.Items.Add(tssOne);

            CustomMenuItem = new CustomToolStripMenuItem();
            CustomMenuItem.Name = "tsmCopyRow";
            CustomMenuItem.Text = "کپی سطر بالا";
            CustomMenuItem.Image = Properties.Resources.btnCopyRow_Image;
            CustomMenuItem.ShortcutKeyDisplayString = "F9";
            CustomMenuItem.ShortcutKeys = Keys.F9;
            CustomMenuItem.Type = CustomToolStripMenuItem.eType.CopyRow;
            CustomMenuItem.Click += new EventHandler(MenuItem_Click);
            this.Items.Add(CustomMenuItem);

            CustomMenuItem = new CustomToolStripMenuItem();
            CustomMenuItem.Name = "tsmCopyColumn";
            CustomMenuItem.Text = "کپی ستون بالا";
            CustomMenuItem.Image = Properties.Resources.btnCopyColumn_Image;
            CustomMenuItem.ShortcutKeyDisplayString = "F8";
            CustomMenuItem.ShortcutKeys = Keys.F8;
            CustomMenuItem.Type = CustomToolStripMenuItem.eType.CopyColumn;
            CustomMenuItem.Click += new EventHandler(MenuItem_Click);
            this.Items.Add(CustomMenuItem);

            CustomMenuItem = new CustomToolStripMenuItem();
            CustomMenuItem.Name = "tsmAdvanceCopy";
            CustomMenuItem.Text = "درج / ویرایش گروهی";
            CustomMenuItem.Image = Properties.Resources.table_select_column;
            CustomMenuItem.Type = CustomToolStripMenuItem.eType.AdvanceForm;
            CustomMenuItem.Click += new EventHandler(MenuItem_Click);
            this.Items.Add(CustomMenuItem);

            tssOne = new ToolStripSeparator();
            this.Items.Add(tssOne);

            CustomMenuItem = new CustomToolStripMenuItem();
            CustomMenuItem.Name = "tsmCopy";
            CustomMenuItem.Text = "کپی";
            CustomMenuItem.Image = Properties.Resources.btnCopy_Image;
            CustomMenuItem.ShortcutKeyDisplayString = "Ctrl+Insert";
            CustomMenuItem.ShortcutKeys = Keys.Insert | Keys.Control;
            CustomMenuItem.Type = CustomToolStripMenuItem.eType.Copy;
            CustomMenuItem.Click += new EventHandler(MenuItem_Click);
            this.Items.Add(CustomMenuItem);

            CustomMenuItem = new CustomToolStripMenuItem();
            CustomMenuItem.Name = "tsmPaste";
            CustomMenuItem.Text = "جانمایی";
            CustomMenuItem.Image = Properties.Resources.btnPase_Image;
            CustomMenuItem.ShortcutKeyDisplayString = "Shift+Insert";
            CustomMenuItem.ShortcutKeys = Keys.Insert | Keys.Shift;
            CustomMenuItem.Type = CustomToolStripMenuItem.eType.Paste;
            CustomMenuItem.Click += new EventHandler(MenuItem_Click);
            this.Items.Add(CustomMenuItem);

            tssOne = new ToolStripSeparator();
            this.Items.Add(tssOne);

            CustomMenuItem = new CustomToolStripMenuItem();
            CustomMenuItem.Name = "tsmTempStore";
            CustomMenuItem.Text = "ذخیره موقت";
            CustomMenuItem.Image = Properties.Resources.btnTempSave_Image;
            CustomMenuItem.ShortcutKeys = Keys.S | Keys.Control | Keys.Alt;
            this.Items.Add(CustomMenuItem);

            CustomMenuItem = new CustomToolStripMenuItem();
            CustomMenuItem.Name = "tsmTempReStore";
            CustomMenuItem.Text = "بازیابی موقت";
            CustomMenuItem.Image = Properties.Resources.btnTempRestore_Image;
            this.Items.Add(CustomMenuItem);

            CustomMenuItem = new CustomToolStripMenuItem();
            CustomMenuItem.Name = "tsmRowMove";
            CustomMenuItem.Text = "جابجایی سطر جاری با سطر بالا";
            CustomMenuItem.Image = Properties.Resources.arrow_refresh;
            CustomMenuItem.Type = CustomToolStripMenuItem.eType.RowMoved;
            CustomMenuItem.Click += new EventHandler(MenuItem_Click);
            this.Items.Add(CustomMenuItem);

            tssOne = new ToolStripSeparator();
            this.Items.Add(tssOne);

            CustomMenuItem = new CustomToolStripMenuItem();
            CustomMenuItem.Name = "tsmColumnStore";
            CustomMenuItem.Text = "ذخیره تنظیمات ستون ها";
            CustomMenuItem.Image = Properties.Resources.btnStoreColumn_Image;
            this.Items.Add(CustomMenuItem);

            CustomMenuItem = new CustomToolStripMenuItem();
            CustomMenuItem.Name = "tsmTempReStore";
            CustomMenuItem.Text = "بازیابی تنظیمات ستون ها";
            CustomMenuItem.Image = Properties.Resources.btnRestoreColumn_Image;
            this.Items.Add(CustomMenuItem);

            tssOne = new ToolStripSeparator();
            this.Items.Add(tssOne);
        }

        #region Event
        /// <summary>
        /// Custom items get their handler invoked from here because no Click handler of theirs
        /// performs the action. A clicked separator or plain item is not dispatched.
        /// </summary>
        protected override void OnItemClicked(ToolStripItemClickedEventArgs e)
        {
            // Checking for Custom keeps built-in items, which already reach MenuItem_Click through
            // their Click subscription, from running their action twice.
            if (e.ClickedItem is CustomToolStripMenuItem && (e.ClickedItem as CustomToolStripMenuItem).Type == CustomToolStripMenuItem.eType.Custom)
                MenuItem_Click((e.ClickedItem as CustomToolStripMenuItem), new EventArgs());

            base.OnItemClicked(e);
        }
        /// <summary>
        /// Expects sender to be a CustomToolStripMenuItem. The enable refresh runs first so that a
        /// call made without opening the menu still sees the current grid flags. Example: with
        /// AllowNewRecord false, a Delete click disables the item and returns at the Enabled check,
        /// and neither event is raised.
        /// </summary>
        public void MenuItem_Click(object sender, EventArgs e)
        {
            ChangeMenuItemEnable();

            if (!(sender as CustomToolStripMenuItem).Enabled)
                return;

            // Handlers may set Cancel on these arguments. Every branch below checks it, so a
            // cancelled click skips the grid action, but ItemClicked is still raised.
            Common.ItemClickingEventArgs myItemClicking = new Common.ItemClickingEventArgs((sender as CustomToolStripMenuItem));
            if (ItemClicking != null)
                ItemClicking(this, myItemClicking);

            var eType = (sender as CustomToolStripMenuItem).Type;

            if (eType == CustomToolStripMenuItem.eType.New && !myItemClicking.Cancel)
            {
                StringGrid.AddNewRow();
            }
            else if (eType == CustomToolStripMenuItem.eType.Delete && !myItemClicking.Cancel)
            {
                StringGrid.DeleteRows();
            }
            else if (eType == CustomToolStripMenuItem.eType.CopyRow && !myItemClicking.Cancel)
            {
                StringGrid.CopyRow();
            }
            else if (eType == CustomToolStripMenuItem.eType.CopyColumn && !myItemClicking.Cancel)
            {
                StringGrid.CopyColumn();
            }
            else if (eType == CustomToolStripMenuItem.eType.Copy && !myItemClicking.Cancel)
            {
                StringGrid.CopyRowInClipboard();
            }
            else if (eType == CustomToolStripMenuItem.eType.Paste && !myItemClicking.Cancel)
            {
                StringGrid.PasteRowFromClipboard();
            }
            else if (eType == CustomToolStripMenuItem.eType.RowMoved && !myItemClicking.Cancel)
            {
                StringGrid.MoveCurrentRowToUP();
            }
            else if (eType == CustomToolStripMenuItem.eType.Custom && !myItemClicking.Cancel)
            {
                // A Custom item with no Method, such as the store and restore entries built in
                // CreateMenu, falls through with no action.
                if ((sender as CustomToolStripMenuItem).Method != null)
                    (sender as CustomToolStripMenuItem).Method(sender);
            }
            else if(eType == CustomToolStripMenuItem.eType.AdvanceForm && !myItemClicking.Cancel)
            {
                // ShowDialog blocks until the form closes, so ItemClicked is raised only after the
                // dialog is dismissed.
                FrmStringGridRow frmRow = new FrmStringGridRow(StringGrid);
                frmRow.ShowDialog();
            }
            Common.ItemClickedEventArgs myItemClicked = new Common.ItemClickedEventArgs((sender as CustomToolStripMenuItem));
            if (ItemClicked != null)
                ItemClicked(this, myItemClicked);
        }
        #endregion
        #region Public
        public CustomToolStripMenuItem GetMenuItemWithShortKey(Keys key)
        {
            // Compares the exact key combination with each item's own ShortcutKeys and returns the
            // first match or null. Items given no shortcut hold Keys.None, so asking for Keys.None
            // returns the first of them, the AdvanceForm item.
            return this.Items.OfType<CustomToolStripMenuItem>().Where(a => a.ShortcutKeys == key).FirstOrDefault();
        }
        #endregion
        #region Private
        /// <summary>
        /// New and Delete need both AllowNewRecord and AllowChangeData, while CopyRow, CopyColumn,
        /// Copy and Paste need only AllowChangeData. RowMoved, AdvanceForm and Custom items are not
        /// touched and keep whatever Enabled value they already have.
        /// </summary>
        private void ChangeMenuItemEnable()
        {
            if (StringGrid != null)
            {
                foreach (var item in this.Items.OfType<CustomToolStripMenuItem>().Where(a => a.Type == CustomToolStripMenuItem.eType.New))
                {
                    item.Enabled = StringGrid.AllowNewRecord && StringGrid.AllowChangeData;
                }
                foreach (var item in this.Items.OfType<CustomToolStripMenuItem>().Where(a => a.Type == CustomToolStripMenuItem.eType.Delete))
                {
                    item.Enabled = StringGrid.AllowNewRecord && StringGrid.AllowChangeData;
                }
                foreach (var item in this.Items.OfType<CustomToolStripMenuItem>().Where(a => a.Type == CustomToolStripMenuItem.eType.CopyRow))
                {
                    item.Enabled = StringGrid.AllowChangeData;
                }
                foreach (var item in this.Items.OfType<CustomToolStripMenuItem>().Where(a => a.Type == CustomToolStripMenuItem.eType.CopyColumn))
                {
                    item.Enabled = StringGrid.AllowChangeData;
                }
                foreach (var item in this.Items.OfType<CustomToolStripMenuItem>().Where(a => a.Type == CustomToolStripMenuItem.eType.Copy))
                {
                    item.Enabled = StringGrid.AllowChangeData;
                }
                foreach (var item in this.Items.OfType<CustomToolStripMenuItem>().Where(a => a.Type == CustomToolStripMenuItem.eType.Paste))
                {
                    item.Enabled = StringGrid.AllowChangeData;
                }
            }
        }
        #endregion
        #region ContextMenuStrip
        /// <summary>
        /// The refresh runs before base.OnOpening, so handlers of the Opening event already see the
        /// updated Enabled states.
        /// </summary>
        protected override void OnOpening(System.ComponentModel.CancelEventArgs e)
        {
            ChangeMenuItemEnable();
            base.OnOpening(e);
        }

        #endregion
    }

    /// <summary>
    /// Menu item carrying its command kind, an optional callback and its own shortcut value, which
    /// hides the base ShortcutKeys.
    /// </summary>
    public class CustomToolStripMenuItem : ToolStripMenuItem
    {
        /// <summary>
        /// Invoked with the item itself as its argument when a Custom item is clicked and the click
        /// is not cancelled.
        /// </summary>
        public Action<object> Method { get; set; }
        public string MethodName { get; set; }
        public object CallerId { get; set; }
        public Keys ShortcutKeys { get; set; }
        public eType Type { get; set; }

        public enum eType
        {
            /// <summary>
            /// Being first, Custom is the default value, so any item whose Type is never set is
            /// dispatched as a custom item.
            /// </summary>
            Custom,
            New,
            Delete,
            CopyRow,
            CopyColumn,
            Copy,
            Paste,
            TempStore,
            TempReStore,
            ColumnStore,
            ColumnReStore ,
            RowMoved,
            AdvanceForm,
            AddNewRow, DelRow, RowDelete
        }
    }
}
