using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CustomControls;

namespace InvF
{
    /// <summary>
    /// What the dynamic context menu and the grid field list (FillContextMenu, GetGridDocumentColumn) use: the
    /// ribbon of the menu's commands, the items built, the filter the search boxes get, the detail
    /// table and the voucher's docket types.
    /// </summary>
    public partial class frmBaseInvVoucher
    {
        /// <summary>A command of the ribbon that opens a context menu: its key, command name and images.</summary>
        public class MenuItemInfo : ToolStripMenuItem
        {
            public ContextMenuStrip ContextMenu;
            public string Key, CommandName;
            public int RelativeLargeImage, RelativeImage;
        }

        /// <summary>The menu items built, by their key.</summary>
        public class TDynamicMenu
        {
            public Dictionary<string, CustomToolStripMenuItem> ContextMenu = new Dictionary<string, CustomToolStripMenuItem>();
        }

        /// <summary>The kinds of voucher whose grid fields are listed; Both stands for the fields of every kind.</summary>
        public enum eDocketType { Both, Document }

        /// <summary>Runs the form's own SQL, given whole, on the session.</summary>
        public class TPublicSqlOperation
        {
            readonly DataApp.TData Data;
            public TPublicSqlOperation(DataApp.TData Data) { this.Data = Data; }
            public DataTable GetPublicSqlResult(long SessionId, string Sql)
            {
                string err;
                return Data.MiddleLayer.Open_CtrlQuery(null, SessionId, Sql, out err);
            }
        }

        protected ToolStrip ribbon1 = new ToolStrip();
        protected TDynamicMenu QQ = new TDynamicMenu();
        protected ContextMenuStrip _FormMenuToolstrip;
        protected TPublicSqlOperation _PublicSqlOperation { get { return new TPublicSqlOperation(FData); } }
        /// <summary>The ids of the grid fields shown.</summary>
        protected List<int> FldVisible = new List<int>();
        /// <summary>How many property columns the detail grid holds.</summary>
        protected int _PropertyGridColumns;
        protected SplitContainer splitContainer6;
        protected GroupBox groupBox6;

        protected MHMiddle.TMiddleLayer MiddleLayer { get { return FData.MiddleLayer; } }

        /// <summary>The voucher's detail rows: the detail grid's table.</summary>
        protected DataTable invVoucherDetail { get { return DetailGrid.stringGrid.DataSource as DataTable; } }

        /// <summary>Item i of the menu: its name, its text, and the form method that it runs.</summary>
        CustomToolStripMenuItem SetMenuToolstrip(int i, string MethodName, string Text, CustomToolStripMenuItem Item)
        {
            Item.Name = "mn" + i;
            Item.Text = Text;
            Item.MethodName = MethodName;
            return Item;
        }

        /// <summary>A press outside the menu's items closes it.</summary>
        void _FormMenuToolstrip_MouseDown(object sender, MouseEventArgs e)
        {
            if (_FormMenuToolstrip.GetItemAt(e.Location) == null)
                _FormMenuToolstrip.Close();
        }

        /// <summary>A row filled from a source voucher keeps the source row's key in ReferId, the column that the rows' refer lookup and checks read.</summary>
        protected override string GetReferIdColName()
        {
            return _Main.Detail.ReferId.GridFieldName;
        }
    }
}
