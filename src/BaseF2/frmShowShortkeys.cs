/*
 * Fills a tree view with fixed groups of shortcut-key descriptions when the form loads, and can
 * add one group built from a grid's context menu. The load handler calls the group builders in a
 * fixed order, and each builder appends new root nodes to the same tree. Only the form type and
 * the optional menu grid, both passed to the constructor, decide whether the menu-derived group
 * appears. Group nodes mostly use image 0 and entries image 1.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.UI;
using Janus.Windows.UI.Dock;
using CustomControls;

namespace BaseF2
{
    public partial class frmShowShortkeys : frmBase
    {
        /// <summary>
        /// Only MasterDetail changes behaviour in this form; Other and Simple lead to the same
        /// tree.
        /// </summary>
        public enum eFormType
        {
            Other,
            MasterDetail,
            Simple,
        }

        /// <summary>
        /// Read once in the load handler, so changing it after the form has loaded has no effect on
        /// the tree.
        /// </summary>
        public eFormType _formType;

        /// <summary>
        /// Source for the menu-derived group; may be null, in which case that group is skipped on
        /// load.
        /// </summary>
        public MenuStringGrid _menuStringGrid;

        /// <summary>
        /// Stores the type and menu grid after InitializeComponent; the tree itself stays empty
        /// until the Load event runs.
        /// </summary>
        public frmShowShortkeys(DataApp.TData AData, eFormType formType, MenuStringGrid menuStringGrid)
            : base(AData)
        {
            _MinimumLoadForm = true;
            InitializeComponent();
            _formType = formType;
            _menuStringGrid = menuStringGrid;
        }

        /// <summary>
        /// Passes a null menu grid, so forms created this way never show the menu-derived group,
        /// whatever their type.
        /// </summary>
        public frmShowShortkeys(DataApp.TData AData, eFormType formType)
            : this(AData, formType, null)
        {
        }

        /// <summary>
        /// Appends a new root node with fixed child entries; calling it twice adds a second,
        /// duplicate group rather than replacing the first.
        /// </summary>
        public void CreateHeaderNode()
        {
            TreeNode mainNode = tvShortkeys.Nodes.Add("کلید های میانبر حالت سربرگ");
            mainNode.SelectedImageIndex = 0;
            mainNode.ImageIndex = 0;

            TreeNode node = new TreeNode("F2 :تغییر حالت جستجو به دستی/خودکار");
            node.SelectedImageIndex = 1;
            node.ImageIndex = 1;
            mainNode.Nodes.Add(node);

            node = new TreeNode("F3 :باز شدن پنجره اعلان های مربوط به سربرگ");
            node.SelectedImageIndex = 1;
            node.ImageIndex = 1;
            mainNode.Nodes.Add(node);

            node = new TreeNode("F12 :فعال شدن فرم ویرایش پیشرفته رکورد");
            node.SelectedImageIndex = 1;
            node.ImageIndex = 1;
            mainNode.Nodes.Add(node);

            node = new TreeNode("++F  :فعال شدن فرم جستجو");
            node.SelectedImageIndex = 1;
            node.ImageIndex = 1;
            mainNode.Nodes.Add(node);

            node = new TreeNode("CTRL+C  :کپی کردن");
            node.SelectedImageIndex = 1;
            node.ImageIndex = 1;
            mainNode.Nodes.Add(node);

            node = new TreeNode("CTRL+V  :Paste کردن");
            node.SelectedImageIndex = 1;
            node.ImageIndex = 1;
            mainNode.Nodes.Add(node);

            node = new TreeNode("Ctrl+Insert :افزودن آیتم Master جدید");
            node.SelectedImageIndex = 1;
            node.ImageIndex = 1;
            mainNode.Nodes.Add(node);

            node = new TreeNode("Ctrl+Del :حذف آیتم Master جاری");
            node.SelectedImageIndex = 1;
            node.ImageIndex = 1;
            mainNode.Nodes.Add(node);

            node = new TreeNode("Ctrl+E :تأیید آیتم Master جاری");
            node.SelectedImageIndex = 1;
            node.ImageIndex = 1;
            mainNode.Nodes.Add(node);

            node = new TreeNode("Ctrl+U :عدم تأیید آیتم Master جاری");
            node.SelectedImageIndex = 1;
            node.ImageIndex = 1;
            mainNode.Nodes.Add(node);
        }

        /// <summary>
        /// Builds one child entry per menu item that has a shortcut display string. It reads
        /// _menuStringGrid without a null check, so callers must make sure it is set, as the load
        /// handler does.
        /// </summary>
        public void CreateStringGridNode()
        {
            TreeNode mainNode = tvShortkeys.Nodes.Add("کلید های میانبر لیست آیتم های Detail");
            mainNode.SelectedImageIndex = 0;
            mainNode.ImageIndex = 0;

            TreeNode node = null;

            // OfType skips separators and any other item type, so only CustomToolStripMenuItem
            // entries can produce nodes.
            foreach (CustomToolStripMenuItem item in _menuStringGrid.Items.OfType<CustomToolStripMenuItem>())
            {
                // Items with a null or empty display string are left out, so a menu with no
                // shortcuts yields a group header with no children.
                if (!string.IsNullOrEmpty(item.ShortcutKeyDisplayString))
                {
                    // Text is the item text, then " :", then the display string, then a fixed
                    // suffix; for example an item "Delete" with display "Ctrl+D" gives "Delete
                    // :Ctrl+D" followed by that suffix.
                    node = new TreeNode(item.Text + " :" + item.ShortcutKeyDisplayString + " آیتم جاری");
                    node.SelectedImageIndex = 1;
                    node.ImageIndex = 1;
                    mainNode.Nodes.Add(node);
                }
            }
        }

        /// <summary>
        /// Adds three root groups, not one: the first with its own list of entries, then two more
        /// roots with a single child each.
        /// </summary>
        public void CreateControlNode()
        {
            TreeNode mainNode = tvShortkeys.Nodes.Add("کلید های میانبر فرم ویرایش پیشرفته رکورد");
            mainNode.SelectedImageIndex = 0;
            mainNode.ImageIndex = 0;

            TreeNode node = new TreeNode("Insert :ثبت تغییرات فرم ویرایش پیشرفته");
            node.SelectedImageIndex = 1;
            node.ImageIndex = 1;
            mainNode.Nodes.Add(node);

            node = new TreeNode("Ctrl+F10 :ثبت تغییرات فرم ویرایش پیشرفته نسخه دو بدون خروج از فرم");
            node.SelectedImageIndex = 1;
            node.ImageIndex = 1;
            mainNode.Nodes.Add(node);

            node = new TreeNode("Ctrl+Enter :ثبت اطلاعات فرم ویرایش پیشرفته");
            node.SelectedImageIndex = 1;
            node.ImageIndex = 1;
            mainNode.Nodes.Add(node);

            node = new TreeNode("Esc :لغو تغییر اطلاعات");
            node.SelectedImageIndex = 1;
            node.ImageIndex = 1;
            mainNode.Nodes.Add(node);

            node = new TreeNode("AltB/Alt FZ :حرکت به رکورد بعدی");
            node.SelectedImageIndex = 1;
            node.ImageIndex = 1;
            mainNode.Nodes.Add(node);

            node = new TreeNode("Ctrl+Alt+B/Ctrl+Alt+FZ :حرکت به رکورد آخر");
            node.SelectedImageIndex = 1;
            node.ImageIndex = 1;
            mainNode.Nodes.Add(node);

            node = new TreeNode("AltV/AltFN :حرکت به رکورد قبلی");
            node.SelectedImageIndex = 1;
            node.ImageIndex = 1;
            mainNode.Nodes.Add(node);

            node = new TreeNode("Ctrl+Alt+V/Ctrl+Alt+FN :حرکت به رکورد اول");
            node.SelectedImageIndex = 1;
            node.ImageIndex = 1;
            mainNode.Nodes.Add(node);

            node = new TreeNode("Ctrl+Alt+Insert :رکورد جدید جستجو متناظر رکورد نمایش داده شده در فرم ویرایش پیشرفته  ");
            node.SelectedImageIndex = 1;
            node.ImageIndex = 1;
            mainNode.Nodes.Add(node);

            node = new TreeNode("Ctrl+Alt+Del :حذف رکورد جستجو متناظر رکورد نمایش داده شده در فرم ویرایش پیشرفته  ");
            node.SelectedImageIndex = 1;
            node.ImageIndex = 1;
            mainNode.Nodes.Add(node);

            node = new TreeNode("Ctrl+Alt+Q :افزودن متدهای جاری");
            node.SelectedImageIndex = 1;
            node.ImageIndex = 1;
            mainNode.Nodes.Add(node);

            node = new TreeNode("Shift+OemQuestion :  نمایش کلید های میانبر فرم ویرایش پیشرفته و فرم جاری");
            node.SelectedImageIndex = 1;
            node.ImageIndex = 1;
            mainNode.Nodes.Add(node);

            TreeNode mainControlNode = tvShortkeys.Nodes.Add("کلید های میانبر فرم ارسال به بایگانی  ");
            // Unlike the other group headers, this root uses image 1, and the next root uses image
            // 4.
            mainControlNode.SelectedImageIndex = 1;
            mainControlNode.ImageIndex = 1;

            TreeNode dragControlNode = new TreeNode(" Ctrl+F9: ارسال به بایگانی پس از در دسترس بودن");
            // Index 5 is used for the children of the last two roots.
            dragControlNode.SelectedImageIndex = 5;
            dragControlNode.ImageIndex = 5;
            mainControlNode.Nodes.Add(dragControlNode);

            TreeNode cartableControl = tvShortkeys.Nodes.Add("کلید های میانبر فرم ارسال  ");
            cartableControl.SelectedImageIndex = 4;
            cartableControl.ImageIndex = 4;

            TreeNode drag = new TreeNode(" Ctrl+F10: ارسال ");
            drag.SelectedImageIndex = 5;
            drag.ImageIndex = 5;
            cartableControl.Nodes.Add(drag);
        }

        /// <summary>
        /// Order matters: the header group is always added first, so it ends up at index 0 and is
        /// the node selected below.
        /// </summary>
        private void frmShowShortkeys_Load(object sender, EventArgs e)
        {
            CreateHeaderNode();
            // Both conditions are needed, because CreateStringGridNode dereferences the menu grid
            // directly.
            if (_formType == eFormType.MasterDetail && _menuStringGrid != null)
                CreateStringGridNode();

            CreateControlNode();
            // Runs after all groups exist, so every child entry is visible without the user
            // clicking to expand.
            tvShortkeys.ExpandAll();
            // CreateHeaderNode has already added a root, so Nodes[0] exists at this point.
            if (tvShortkeys.Nodes[0] != null)
            {
                this.tvShortkeys.SelectedNode = this.tvShortkeys.Nodes[0]; 
            }
         }

        private void tvShortkeys_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
        }
    }
}
