/*
 * Shows a tree of contact categories beside a grid, and lets the user add, rename and delete
 * contact groups and the titles inside them. The constructor builds the tree from a contact-group
 * query and a person-type query. Selecting a node calls RefreshGrid, which picks one of four
 * queries from the node's tag and parent and loads the result into the grid. Double-clicking a row
 * opens frmComContact as a modal editor and then re-reads only that row. The four button-bar items
 * share _IsEditMode, so the commit item acts on whatever item 0 or 1 chose last.
 */
using System;
using BaseF2;
namespace BelmeTra
{

    /// <summary>
    /// Derives from frmBase, which supplies FData, PanelManagerMain, _ShowBaseInfoPlaceInfo,
    /// _arrInfoColumnValue and FindGridAndSaveColumn. All of these are used below but not declared
    /// in this class.
    /// </summary>
    public class FrmContactGroup : BaseF2.frmBase
    {

        /// <summary>
        /// Contact command behind the person-contact lists: the tag-1 node, its person-type
        /// children, and the single-row re-reads for both. RefreshGrid loads its table and then
        /// binds it to the grid with SetDataGrid1.
        /// </summary>
        private BaseOperationClass.Common.ComContact _COMEMC;
        /// <summary>
        /// A second ComContact instance, used only for the dependent-contact list of the tag-1
        /// node. Keeping it separate means loading that list does not replace the table held by
        /// _COMEMC.
        /// </summary>
        private BaseOperationClass.Common.ComContact _COM;
        /// <summary>
        /// Group-title command. It loads the title list for contact groups in RefreshGrid, and
        /// UIButton_TagReset_Click also uses it for deletes by setting its ContactGroupTitleID
        /// before calling MainDelete.
        /// </summary>
        private BaseOperationClass.Common.ComContactGroupTitle _COMGT;

        /// <summary>
        /// Starts false, so a commit with no earlier click on item 0 or 1 inserts rather than
        /// renames.
        /// </summary>
        protected bool _IsEditMode;
        #region Constructor
        [System.Diagnostics.DebuggerStepThrough()]
        public FrmContactGroup(DataApp.TData AData) : base(AData)
        {
            // This must run before anything below, because the tree, the context menu and the grid
            // used here are all created in it.
            InitializeComponent();
            // The tree is built only from this query's MainTable. If it is null the tree stays
            // empty, and every handler below that reads SelectedNode.Tag has no node to work from.
            BaseOperationClass.Common.ComContactGroup com = new BaseOperationClass.Common.ComContactGroup(FData.MiddleLayer);

            // These three command objects share FData.MiddleLayer. They are created once and
            // reused on every selection, so each one's loaded table changes whenever RefreshGrid
            // runs.
            _COMEMC = new BaseOperationClass.Common.ComContact(FData.MiddleLayer);
            _COM = new BaseOperationClass.Common.ComContact(FData.MiddleLayer);
            _COMGT = new BaseOperationClass.Common.ComContactGroupTitle(FData.MiddleLayer);
            // Passes the session ID and a null method info. This call fills com.MainTable, which
            // the tree-building block reads.
            com.MainShowForTel(FData.SessionId, (BaseOperationClass.TBaseOperation.TMethodInfo)null);

            tvContactGroups.ShowLines = false;
            System.Windows.Forms.TreeNode myNode;

            if (com.MainTable != null)
            {
                // Clearing first makes the root node the tree's only top-level node, Nodes[0],
                // which InsertNewGroup relies on when it adds a new group.
                tvContactGroups.Nodes.Clear();
                // Tag values encode the node kind, and all handlers branch on them. 0 is the root
                // and creates contact groups. 1 is the personal-groups parent. -1 is the
                // contact-relations node. Values above 1 are contact-group IDs. Children of the
                // tag-1 node carry person-type IDs.
                myNode = new System.Windows.Forms.TreeNode("گروه بندی مخاطبین");
                myNode.Tag = 0;
                // The root's menu item opens the insert panel through ShowNewGroupPanel. With tag
                // 0, that panel creates a contact group.
                myNode.ContextMenuStrip = ContextMenuStrip1;

                System.Windows.Forms.TreeNode mySNode = new System.Windows.Forms.TreeNode()
                {
                    Text = "گروه های شخصی",
                    Tag = 1
                };
                // The personal node goes under the root before the root is added to the tree.
                // Person-type nodes are added to it afterwards through the mySNode reference.
                myNode.Nodes.Add(mySNode);
                tvContactGroups.Nodes.Add(myNode);

                BaseOperationClass.Accounting.AccTafsiliType accTafsiliType = new BaseOperationClass.Accounting.AccTafsiliType(FData.MiddleLayer);
                // If this returns null, the personal node simply has no children. The rest of the
                // tree is still built.
                System.Data.DataTable tableTafsili = accTafsiliType.ShowTafsiliTypeForPerson(FData.SessionId);
                if (tableTafsili != null)
                {

                    foreach (System.Data.DataRow _row in tableTafsili.Rows)
                    {

                        // The text is read through GridFieldName here, while contact-group rows
                        // below are read through FieldName.
                        System.Windows.Forms.TreeNode tafsiliNode = new System.Windows.Forms.TreeNode(_row[accTafsiliType.TafsiliTypeDesc.GridFieldName].ToString());
                        // These type IDs sit at tree level 2 under the tag-1 node. RefreshGrid and
                        // the double-click handler recognise them by their parent or level, not by
                        // the tag value, so a type ID may equal a contact-group ID.
                        tafsiliNode.Tag = System.Convert.ToInt32(_row[accTafsiliType.TafsiliTypeID.GridFieldName]);
                        mySNode.Nodes.Add(tafsiliNode);

                    }
                }

                // This node is added to the root, not under the personal node. Its -1 tag sends
                // RefreshGrid to the dependent-contact query.
                mySNode = new System.Windows.Forms.TreeNode()
                {
                    Text = "گروه های تماس",
                    Tag = -1
                };
                myNode.Nodes.Add(mySNode);

                // Contact groups are added directly under the root, next to the two fixed nodes,
                // with the group ID as tag. That ID is later cast with (int), so the column must
                // hold an int.
                foreach (System.Data.DataRow row in com.MainTable.Rows)
                {
                    // The tag keeps the boxed cell value exactly as the query returned it. The
                    // (int) casts elsewhere depend on that value being an int.
                    System.Windows.Forms.TreeNode mySNode2 = new System.Windows.Forms.TreeNode()
                    {
                        Text = row[com.ContactGroupDesc.FieldName].ToString(),
                        Tag = row[com.ContactGroupID.FieldName]
                    };
                    // Group ID 1 gets no context menu, so it cannot be edited or deleted from the
                    // tree menu.
                    if ((int)row[com.ContactGroupID.FieldName] == 1)
                    {
                        mySNode2.ContextMenuStrip = null;
                    }
                    else
                    {
                        mySNode2.ContextMenuStrip = ContextMenuStrip1;
                    }
                    // Each group node becomes a sibling of the personal and contact-relation
                    // nodes, so it sits at tree level 1.
                    myNode.Nodes.Add(mySNode2);

                }


            }

            // Expanding fires no AfterSelect, so the grid stays empty until the user selects a
            // node.
            tvContactGroups.ExpandAll();

            //--
            ((Janus.Windows.GridEX.GridEX)grdShomareShenasname.GridMain).RowDoubleClick += grdShomareShenasname_RowDoubleClick;


        }
        #endregion
        /// <summary>
        /// Opens the editor for the double-clicked row. The arguments depend on the selected node's
        /// kind, and afterwards only the edited row is refreshed, not the whole list.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void grdShomareShenasname_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            // The key column is read before the editor opens so the same row can be reselected
            // after the refresh. It is grdContactID for the -1 node, the tag-1 node and level-2
            // person-type nodes, and grdContactGroupTitleID otherwise. This rule is repeated at
            // the reselect below and must stay in step with it.
            object selectedKey = 0;

            // If there is no selected node or the column is missing, the exception is swallowed
            // and selectedKey stays 0.
            try
            {
                selectedKey = e.Row.Cells[((Types.CustomExtensions.ToInt(tvContactGroups.SelectedNode.Tag) == -1) || (Types.CustomExtensions.ToInt(tvContactGroups.SelectedNode.Tag) == 1) || (tvContactGroups.SelectedNode.Level == 2)) ? "grdContactID" : "grdContactGroupTitleID"].Value;
            }
            catch
            {

            }
            // Without a current row there is nothing to edit, and the casts below would fail.
            System.Data.DataRow currentRow = grdShomareShenasname.GetCurrentRow(false);
            if (currentRow == null)
            {
                return;
            }
            // The tag is kept boxed. The (int) casts below throw if it is not an int, for example
            // with no selected node.
            var modenode = tvContactGroups.SelectedNode.Tag;
            // Despite its name, this is the row key handed to RefreshGrid with UpdateRow true.
            // Only that single row is re-queried and copied over the current grid row, so it must
            // be the key the matching branch of RefreshGrid filters on.
            int saveScrollInedx = 0;
            frmComContact frmEdit;

            // The personal branch covers both the tag-1 node and its person-type children. It is
            // tested first, so a child whose type ID is -1 or above 1 still opens the personal
            // editor.
            if ((int)modenode == 1 || (tvContactGroups.SelectedNode.Parent != null && (int)tvContactGroups.SelectedNode.Parent.Tag == 1))
            {//--گروه شخصی
                // ToInt defaults to 0, so a null contact ID gives key 0. The single-row query then
                // finds nothing, and RefreshGrid shows its "no contacts" message.
                saveScrollInedx = Types.CustomExtensions.ToInt(currentRow["grdContactID"], 0);
                // Personal rows pass the contact ID in the second position and null for the title
                // ID and the detail code. The trailing caption is empty.
                frmEdit = new frmComContact(FData, currentRow["grdContactID"], null, null, currentRow["grdAddContactGroupTitle"].ToString(), true, "");
            }
            else if ((int)modenode == -1)//گروه ارتباط با اشخاص
            {
                // The key kept for the refresh is the dependency ID, but the editor receives only
                // the dependent's detail code and title. ShowPersonDependContact is then re-read
                // by that dependency ID.
                saveScrollInedx = Types.CustomExtensions.ToInt(currentRow["grdContactDependID"], 0);
                frmEdit = new frmComContact(FData, null, null, currentRow["grdTafsiliCodeDepend"], currentRow["grdTitleDependContact"].ToString(), true, "کد تفصیلی : " + currentRow["grdTafsiliCodeDepend"].ToString());
            }
            else
            {//--گروه تماس
                saveScrollInedx = Types.CustomExtensions.ToInt(currentRow["grdContactGroupTitleID"], 0);
                // Contact-group rows pass the title ID in the third position, and the row's detail
                // code as the caption text.
                frmEdit = new frmComContact(FData, null, currentRow["grdContactGroupTitleID"], null, currentRow["grdTitleGrouptitle"].ToString(), true, currentRow["grdTafsiliCode"].ToString());
            }
            frmEdit.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmEdit.BringToFront();
            // The dialog is modal, so the refresh below runs only after the editor closes.
            frmEdit.ShowDialog();
            try
            {
                // Failures here, for example when the edited row no longer exists, are swallowed.
                // The dialog has already closed.
                RefreshGrid(new System.Windows.Forms.TreeViewEventArgs(tvContactGroups.SelectedNode), true, true, saveScrollInedx);
                grdShomareShenasname.selectRow(((Types.CustomExtensions.ToInt(tvContactGroups.SelectedNode.Tag) == -1) || (Types.CustomExtensions.ToInt(tvContactGroups.SelectedNode.Tag) == 1) || (tvContactGroups.SelectedNode.Level == 2)) ? "grdContactID" : "grdContactGroupTitleID", selectedKey);

            }
            catch { }



        }
        [System.Diagnostics.DebuggerStepThrough()]
        private void ResetPanelSize()
        {
        }
        /// <summary>
        /// Sizes the edit panel by node kind. Tags 1 and -1 leave it unchanged. The test uses only
        /// the tag, so a person-type node whose ID is above 1 also gets the 80-high layout.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void ShowNewGroupPanel()
        {
            //---
            if ((int)tvContactGroups.SelectedNode.Tag == 0)
            {
                // A height of 50 shows the button bar and the caption box only. 80 also shows the
                // English-name box, which only the group-title insert uses. The collapsed height,
                // 23, matches the button bar.
                pnlGroupEdit.Height = 50;
                // The English-name box is hidden because a new contact group is saved from
                // txtCaption alone in InsertNewGroup.
                txtFName.LabelVisable = txtFName.Visible = false;
            }
            else if ((int)tvContactGroups.SelectedNode.Tag > 1)////فقط در گروه های تماس قابل ویرایش است.
            {
                // A contact-group node shows the English-name box, since a title inserted here is
                // saved with ContactGroupTitleFName from txtFName.
                pnlGroupEdit.Height = 80;
                txtFName.LabelVisable = txtFName.Visible = true;
            }

        }
        [System.Diagnostics.DebuggerStepThrough()]
        private void ToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            // Opening the panel from the tree menu does not change _IsEditMode, so a later commit
            // follows whichever of button items 0 or 1 was last clicked.
            ShowNewGroupPanel();
        }
        #region Method
        /// <summary>
        /// Saves txtCaption either as a new contact group or as a title inside the selected group,
        /// depending on the selected node's tag. Success is judged by the key that MainInsert
        /// returns.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InsertNewGroup()
        {
            //--ایجاد گروه جدید بر اساس تب فعال - یا در واقع گروه والد

            if (txtCaption.Text.Trim() == "")
            {
                // Whitespace-only text counts as empty, so nothing is saved and the panel stays
                // open.
                FData.MiddleLayer.MessageCenter.ShowMessage("درج نام اجباری است.");
                return;
            }

            int newKey = 0;
            // This throws if no node is selected or the tag is not an int.
            int currKey = (int)tvContactGroups.SelectedNode.Tag;
            // Tag 0 (root) creates a new contact group. Any other tag creates a title inside the
            // group whose ID is the selected tag.
            if (currKey != 0)
            {
                BaseOperationClass.Common.ComContactGroupTitle cmdSave = new BaseOperationClass.Common.ComContactGroupTitle(FData.MiddleLayer);
                cmdSave.ContactGroupTitleName.Value = txtCaption.Text;
                cmdSave.ContactGroupTitleFName.Value = txtFName.Text;
                // The selected tag becomes the parent group ID. On a person-type node, that node's
                // type ID is sent as a group ID.
                cmdSave.ContactGroupID.Value = currKey;

                // The new key is both stored and tested. 0 or a negative value is treated as
                // failure, the error message is shown, and the caption text is kept.
                if ((newKey = cmdSave.MainInsert(FData.SessionId)) > 0)
                {
                    // Collapsing back to 23 leaves only the button bar visible.
                    pnlGroupEdit.Height = 23;
                    txtCaption.Text = "";
                    txtFName.Text = "";
                    // A null event argument is passed. RefreshGrid and AfterSelect then work from
                    // SelectedNode, so the grid reloads for the current group.
                    tvContactGroups_AfterSelect(tvContactGroups, null);

                }
                else
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("عملیات انجام نگردید.");
                    return;
                }
            }
            else
            {
                // Only the description is set here, so the English-name box is not saved for
                // groups.
                BaseOperationClass.Common.ComContactGroup cmd = new BaseOperationClass.Common.ComContactGroup(FData.MiddleLayer);
                cmd.ContactGroupDesc.Value = txtCaption.Text;
                if ((newKey = cmd.MainInsert(FData.SessionId)) > 0)
                {
                    pnlGroupEdit.Height = 23;
                    // Only the tree is updated here. The new group node gets no context menu,
                    // unlike the groups loaded in the constructor.
                    tvContactGroups.Nodes[0].Nodes.Add(new System.Windows.Forms.TreeNode()
                    {
                        Text = txtCaption.Text,
                        Tag = newKey
                    });
                    // txtFName is not cleared on this path, because it is hidden while a contact
                    // group is being inserted.
                    txtCaption.Text = "";
                }
                else
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("عملیات انجام نگردید.");
                    return;
                }
            }

        }
        /// <summary>
        /// With UpdateRow false, the list for the selected node is reloaded, and columns are loaded
        /// only when CanLoadColumn is true. With UpdateRow true, the single row with key UpdateKey
        /// is re-queried and copied over the current grid row. For example, double-clicking a
        /// personal row whose grdContactID is 57 calls this with (e, true, true, 57), which queries
        /// ShowPersonContact(session, null, 57, null) and copies its first row.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        protected void RefreshGrid(System.Windows.Forms.TreeViewEventArgs e, bool CanLoadColumn, bool UpdateRow, int UpdateKey)
        {
            // A null tag returns early. A non-int tag throws at the cast on the next line.
            if (tvContactGroups.SelectedNode.Tag == null)
            {
                return;
            }
            int selectedNode = (int)tvContactGroups.SelectedNode.Tag;
            string newFilter = "";
            // Column layout is saved per node tag, so each group kind keeps its own grid columns.
            grdShomareShenasname.TagSaveColumn = selectedNode.ToString();
            // The tag-1 and -1 tests come before the parent test, so a person-type node whose ID
            // is 1 or -1 loads the personal or dependent list instead of its own type.
            if (selectedNode == 1)
            {
                if (UpdateRow == false)
                {
                    // With UpdateRow false, the whole list is reloaded into the grid. Columns are
                    // loaded only when CanLoadColumn is true.
                    _COMEMC.ShowPersonContact(FData.SessionId, null, null, _ShowBaseInfoPlaceInfo);
                    // Passing null column info keeps the grid's current columns. That is the path
                    // taken when column settings request a refresh.
                    _COMEMC.SetDataGrid1(grdShomareShenasname, (CanLoadColumn == true ? _arrInfoColumnValue : null), ref newFilter);
                }
                else
                {
                    // The third argument selects a single contact by ID. The group argument is
                    // null here.
                    System.Data.DataTable dtAll = _COMEMC.ShowPersonContact(FData.SessionId, null, UpdateKey, null);
                    if (dtAll == null || dtAll.Rows.Count <= 0)
                    {
                        this.FData.MiddleLayer.MessageCenter.ShowMessage("هیچ مخاطبی به این گروه وجود ندارد", false);
                        return;

                    }
                    // This overwrites the current grid row field by field. It relies on the
                    // single-row query returning its columns in the same order as the full list,
                    // and on a current row existing.
                    grdShomareShenasname.GetCurrentRow(false).ItemArray = dtAll.Rows[0].ItemArray;
                    // The values are already copied into the grid row, so the helper table's rows
                    // are no longer needed.
                    dtAll.Rows.Clear();
                }
            }
            else if (selectedNode == -1)
            {
                if (UpdateRow == false)
                {
                    // The dependent list takes no group filter, only the session and the base-info
                    // placement.
                    _COM.ShowPersonDependContact(FData.SessionId, null, _ShowBaseInfoPlaceInfo);
                    _COM.SetDataGrid1(grdShomareShenasname, (CanLoadColumn == true ? _arrInfoColumnValue : null), ref newFilter);
                }
                else
                {
                    // UpdateKey here is the grdContactDependID read by the double-click handler.
                    System.Data.DataTable dtAll = _COM.ShowPersonDependContact(FData.SessionId, UpdateKey, null);
                    if (dtAll == null || dtAll.Rows.Count <= 0)
                    {
                        this.FData.MiddleLayer.MessageCenter.ShowMessage("هیچ وابسته ای برای این شخص وجود ندارد", false);
                        return;

                    }
                    grdShomareShenasname.GetCurrentRow(false).ItemArray = dtAll.Rows[0].ItemArray;
                    dtAll.Rows.Clear();
                }
            }
            else if (e != null && e.Node.Parent != null && (int)e.Node.Parent.Tag == 1)
            {//--گروه های تماس شخص
                if (UpdateRow == false)
                {
                    // The person-type ID from the node tag filters the contact list.
                    // Convert.ToInt32 is used here, where the other branches use a direct cast.
                    _COMEMC.ShowPersonContact(FData.SessionId, new int?(System.Convert.ToInt32(e.Node.Tag)), null, _ShowBaseInfoPlaceInfo);
                    _COMEMC.SetDataGrid1(grdShomareShenasname, (CanLoadColumn == true ? _arrInfoColumnValue : null), ref newFilter);
                }
                else
                {
                    // A single-row re-read uses the same by-contact-ID query as the tag-1 branch,
                    // so the type filter is not applied.
                    System.Data.DataTable dtAll = _COMEMC.ShowPersonContact(FData.SessionId, null, UpdateKey, null);
                    if (dtAll == null || dtAll.Rows.Count <= 0)
                    {
                        this.FData.MiddleLayer.MessageCenter.ShowMessage("هیچ مخاطبی به این گروه وجود ندارد", false);
                        return;

                    }
                    grdShomareShenasname.GetCurrentRow(false).ItemArray = dtAll.Rows[0].ItemArray;
                    dtAll.Rows.Clear();
                }
            }

            else
            {
                // This is the catch-all, reached for the root, for contact groups and for a null
                // event with another tag.
                if (UpdateRow == false)
                {
                    // The tag is passed as the group ID. For the root, the query receives 0.
                    _COMGT.ShowForGroup(FData.SessionId, selectedNode, null, _ShowBaseInfoPlaceInfo);
                    _COMGT.SetDataGrid1(grdShomareShenasname, (CanLoadColumn == true ? _arrInfoColumnValue : null), ref newFilter);
                }
                else
                {
                    // A separate command object is used so the single-row query does not replace
                    // _COMGT's loaded list. It is disposed on both exit paths.
                    var comm = new BaseOperationClass.Common.ComContactGroupTitle(FData.MiddleLayer);
                    // Both the group ID and UpdateKey are passed, so the single title is looked up
                    // within its group.
                    System.Data.DataTable dtAll = comm.ShowForGroup(FData.SessionId, selectedNode, UpdateKey, null);
                    if (dtAll == null || dtAll.Rows.Count <= 0)
                    {
                        comm.Dispose();
                        this.FData.MiddleLayer.MessageCenter.ShowMessage("هیچ مخاطبی به این گروه وجود ندارد", false);
                        return;

                    }
                    grdShomareShenasname.GetCurrentRow(false).ItemArray = dtAll.Rows[0].ItemArray;
                    dtAll.Rows.Clear();
                    comm.Dispose();
                }

            }

        }
        /// <summary>
        /// Runs when the user selects a node and when InsertNewGroup calls it directly. Every
        /// selection collapses the edit panel, which closes any unfinished insert or rename.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void tvContactGroups_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            pnlGroupEdit.Height = 23;
            // The grid is refreshed before the buttons are enabled, because enabling depends on
            // the reloaded current row.
            RefreshGrid(e, true, false, 0);
            // A direct call passes a null event, so one is rebuilt from SelectedNode before e.Node
            // is read.
            if (e == null)
            {
                e = new System.Windows.Forms.TreeViewEventArgs(tvContactGroups.SelectedNode);
            }
            //--Tools Visable
            UIButton_TagReset.Enabled = ((grdShomareShenasname.GetCurrentRow(false) != null) && (Types.CustomExtensions.ToInt(e.Node.Tag, 0) > 1));
            // Item 0 starts a rename, and only contact groups (tag above 1) can be renamed.
            ButtonBar1.Groups[0].Items[0].Enabled = Types.CustomExtensions.ToInt(e.Node.Tag, 0) > 1;
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void CheckSelectedNode()
        {
            if (tvContactGroups.SelectedNode.Tag == null)
            {
                return;
            }
            int modenode = (int)tvContactGroups.SelectedNode.Tag;

        }
        [System.Diagnostics.DebuggerStepThrough()]
        private void ButtonBar1_ItemClick(object sender, Janus.Windows.ButtonBar.ItemEventArgs e)
        {
            // Actions are bound to item index, not key. Index 0 ("confirm") begins a rename, index
            // 1 ("cancel") opens the new-item panel, index 2 commits, and index 3 deletes.
            // Reordering the items in the designer changes the behaviour.
            if (e.Item.Index == 0)
            {
                _IsEditMode = true;
                // BeginEditGroup opens the panel only for a contact group. On any other node the
                // mode is still set, but the panel stays closed.
                BeginEditGroup();

            }

            else if (e.Item.Index == 1)
            {
                _IsEditMode = false;
                // Clearing the flag makes the next commit an insert.
                ShowNewGroupPanel();

            }

            else if (e.Item.Index == 2)
            {
                // _IsEditMode is set by items 0 and 1. It decides whether commit renames or
                // inserts.
                if (_IsEditMode)
                {
                    UpdateGroupName();
                }
                else
                {
                    //----ایجاد گروه جدید در تب انتخاب شده
                    InsertNewGroup();
                }
            }
            else if (e.Item.Index == 3)
            {
                // DeleteGroup acts on the selected tree node, not on a grid row.
                DeleteGroup();

            }
        }
        /// <summary>
        /// Sends the new caption for the selected contact group, then mirrors it in the tree.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void UpdateGroupName()
        {//-- اصلاح نام گروه فعال در تب
            // ToInt with a default of 0 makes a missing or odd tag fall through without saving.
            // Only the two listed fields are sent.
            if (Types.CustomExtensions.ToInt(tvContactGroups.SelectedNode.Tag, 0) > 1)
            {
                var cmdUpdate = new BaseOperationClass.Common.ComContactGroup(FData.MiddleLayer);
                cmdUpdate.ContactGroupID.Value = tvContactGroups.SelectedNode.Tag;
                cmdUpdate.ContactGroupDesc.Value = txtCaption.Text;
                // Only the fields in this list are sent to MainUpdate. A false result shows a
                // message and leaves the tree text unchanged.
                if (cmdUpdate.MainUpdate(FData.SessionId, new System.Collections.Generic.List<BaseOperationClass.TBaseOperation.FieldInfo>() { cmdUpdate.ContactGroupID, cmdUpdate.ContactGroupDesc }) == false)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("بروزرسانی انجام نگردید.");
                    return;

                }
                // The tree text changes only after the server update succeeds.
                tvContactGroups.SelectedNode.Text = txtCaption.Text;
            }

        }
        /// <summary>
        /// Loads the selected group's name into txtCaption, so the commit item sends the edited
        /// text through UpdateGroupName.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void BeginEditGroup()
        {
            //--فقط در گروه های تماس قابل ویرایش است.
            if ((int)tvContactGroups.SelectedNode.Tag > 1)
            {
                // The same 50-high layout as a group insert, because a rename uses only the
                // caption box.
                pnlGroupEdit.Height = 50;
                txtFName.LabelVisable = txtFName.Visible = false;
                txtCaption.Text = tvContactGroups.SelectedNode.Text;
            }
        }
        [System.Diagnostics.DebuggerStepThrough()]
        private void DeleteGroup()
        {//--حذف گروه موردنظر
            // The panel is collapsed even when nothing ends up being deleted.
            pnlGroupEdit.Height = 23;
            if (tvContactGroups.SelectedNode.Tag == null)
            {
                return;
            }
            // This throws if the tag is not an int.
            int modenode = (int)tvContactGroups.SelectedNode.Tag;

            // The fixed nodes (0, 1, -1) and person types are never deleted here. The node is
            // removed only after the server delete succeeds.
            if (modenode > 1)
            {
                // Only the group ID is set before MainDelete.
                BaseOperationClass.Common.ComContactGroup cmdDelete = new BaseOperationClass.Common.ComContactGroup(FData.MiddleLayer);
                cmdDelete.ContactGroupID.Value = modenode;
                if (cmdDelete.MainDelete(FData.SessionId) == false)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("حذف گروه با مشکل مواجه شده است.");
                    return;
                }
                // After the node is removed, the tree moves the selection, and AfterSelect reloads
                // the grid for the new node.
                tvContactGroups.SelectedNode.Remove();
            }
        }
        /// <summary>
        /// Handles two grid column-setting actions: reloading the list and storing the column
        /// layout.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void grdShomareShenasname_SelectColumnSettingItem(object sender, CustomControls.SelectColumnSettingItemEventArgs e)
        {
            if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.RefreshList)
            {
                // Errors are swallowed because this may run with no selected node.
                try
                {
                    System.Windows.Forms.TreeViewEventArgs args = new System.Windows.Forms.TreeViewEventArgs(tvContactGroups.SelectedNode);
                    // CanLoadColumn is false, so the data is reloaded while the grid's current
                    // column setup is kept.
                    RefreshGrid(args, false, false, 0);
                }catch{

                }
            }
            else if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.StoreColumnSettingSetting)
            {
                // The layout is stored under the grid's TagSaveColumn, which RefreshGrid sets to
                // the selected tag, so each node kind keeps its own layout.
                FindGridAndSaveColumn(grdShomareShenasname);
            }
        }
        //--ارتبات با سیستم پیام دهی تلگرامی
        [System.Diagnostics.DebuggerStepThrough()]
        private void btnAddNewContactGroupTitle_Click(object sender, System.EventArgs e)
        {
            // Opens the messaging form by its type-name string and passes FData and the search box
            // text as the last arguments. Renaming that form means changing this string to match.
            FData.CreateForm("", "BelmeTra.FrmTelPortCom", "ارسال پیام به اشخاص", 0, false, null, null, null, true, false, FData, txtBaseInfo.Text);
        }
        /// <summary>
        /// Deletes the title in the current grid row after the user confirms.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void UIButton_TagReset_Click(object sender, System.EventArgs e)
        {

            // This deletes the contact-group title in the current grid row after the user
            // confirms. The button is enabled only for contact groups that have a current row.
            if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا گروه انتخابی حذف گردد ؟"))
            {
                return;
            }
            // The ID is read from the current row through the command's grid field name. This
            // throws if there is no current row.
            _COMGT.ContactGroupTitleID.Value = grdShomareShenasname.GetCurrentRow(false)[_COMGT.ContactGroupTitleID.GridFieldName];
            if (_COMGT.MainDelete(FData.SessionId) == false)
            {
                FData.ShowMessageError();
            }




        }
        [System.Diagnostics.DebuggerStepThrough()]
        private void btnTelegram_Click(object sender, System.EventArgs e)
        {

        }
        #endregion
        #region Designer
	/// <summary>
    /// Clean up any resources being used.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    protected override void Dispose(bool disposing) {
        // components owns the image list, the context menu and the command manager, which were
        // created with this container in InitializeComponent.
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private System.ComponentModel.IContainer components;
    private Janus.Windows.UI.Dock.UIPanelGroup UIPanelGroup1;
    private Janus.Windows.UI.Dock.UIPanelGroup UIPanelGroup2;
    private Janus.Windows.UI.Dock.UIPanel UIPanel1;
    private Janus.Windows.UI.Dock.UIPanelInnerContainer UIPanel1Container;
    private System.Windows.Forms.Panel Panel2;
    /// <summary>
    /// Content grid. RefreshGrid rebinds it, so its columns and data change with the selected node.
    /// </summary>
    private CustomControls.CustomGrid grdShomareShenasname;
    /// <summary>
    /// Category tree. Each node's tag decides which query fills the grid.
    /// </summary>
    private System.Windows.Forms.TreeView tvContactGroups;
    private System.Windows.Forms.ImageList ImageList1;
    private System.Windows.Forms.ContextMenuStrip ContextMenuStrip1;
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem2;
    private Janus.Windows.UI.CommandBars.UICommandManager UiCommandManager1;
    private Janus.Windows.UI.CommandBars.UIRebar _UiRebarBottom1;
    private Janus.Windows.UI.CommandBars.UICommand btnViewAccessDoor;
    private Janus.Windows.UI.CommandBars.UICommand btnAddAccessDoor;
    private Janus.Windows.UI.CommandBars.UIRebar _UiRebarLeft1;
    private Janus.Windows.UI.CommandBars.UIRebar _UiRebarRight1;
    private Janus.Windows.UI.CommandBars.UICommand btnRefrehAccessDoor;
    /// <summary>
    /// Edit panel whose height acts as its state: 23 shows only the button bar, 50 adds the caption
    /// box, and 80 adds the English-name box.
    /// </summary>
    private System.Windows.Forms.Panel pnlGroupEdit;
    private CustomControls.CustomEdit txtFName;
    private CustomControls.CustomEdit txtCaption;
    /// <summary>
    /// Its items are handled by index in ButtonBar1_ItemClick. Item 0 is also enabled or disabled
    /// on each selection.
    /// </summary>
    private Janus.Windows.ButtonBar.ButtonBar ButtonBar1;
    private Janus.Windows.UI.CommandBars.UIRebar _UiRebarTop1;
    /// <summary>
    /// Search text box. Its text is passed to the messaging form when it is opened.
    /// </summary>
    private System.Windows.Forms.TextBox txtBaseInfo;
    private System.Windows.Forms.Panel Panel1;
    private System.Windows.Forms.Label lblBaseInfo;
    private Janus.Windows.EditControls.UIButton btnAddNewContactGroupTitle;
    /// <summary>
    /// Starts disabled. AfterSelect enables it only for a contact group with a current grid row.
    /// </summary>
    private Janus.Windows.EditControls.UIButton UIButton_TagReset;
    private Janus.Windows.EditControls.UIButton btnTelegram;

    // NOTE: The following procedure is required by the Windows Form Designer
    // It can be modified using the Windows Form Designer.  
    // Do not modify it using the code editor.
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmContactGroup));
        Janus.Windows.ButtonBar.ButtonBarGroup btngrp_Edit = new Janus.Windows.ButtonBar.ButtonBarGroup();

        Janus.Windows.ButtonBar.ButtonBarItem btnConfirm = new Janus.Windows.ButtonBar.ButtonBarItem();

        Janus.Windows.ButtonBar.ButtonBarItem btnCancel = new Janus.Windows.ButtonBar.ButtonBarItem();

        Janus.Windows.ButtonBar.ButtonBarItem btnRefresh = new Janus.Windows.ButtonBar.ButtonBarItem();

        Janus.Windows.ButtonBar.ButtonBarItem btnDelete = new Janus.Windows.ButtonBar.ButtonBarItem();

        this.UIPanelGroup1 = new Janus.Windows.UI.Dock.UIPanelGroup();
        this.UIPanelGroup2 = new Janus.Windows.UI.Dock.UIPanelGroup();
        this.UIPanel1 = new Janus.Windows.UI.Dock.UIPanel();

        this.UIPanel1Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
        this.tvContactGroups = new System.Windows.Forms.TreeView();

        this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
        this.pnlGroupEdit = new System.Windows.Forms.Panel();

        this.txtFName = new CustomControls.CustomEdit();

        this.txtCaption = new CustomControls.CustomEdit();

        this.ButtonBar1 = new Janus.Windows.ButtonBar.ButtonBar();

        this.ContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);

        this.ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();

        this.ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();

        this.Panel2 = new System.Windows.Forms.Panel();

        this.grdShomareShenasname = new CustomControls.CustomGrid();

        this.Panel1 = new System.Windows.Forms.Panel();

        this.btnTelegram = new Janus.Windows.EditControls.UIButton();

        this.UIButton_TagReset = new Janus.Windows.EditControls.UIButton();

        this.lblBaseInfo = new System.Windows.Forms.Label();

        this.btnAddNewContactGroupTitle = new Janus.Windows.EditControls.UIButton();

        this.txtBaseInfo = new System.Windows.Forms.TextBox();

        this.UiCommandManager1 = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
        this._UiRebarBottom1 = new Janus.Windows.UI.CommandBars.UIRebar();

        this.btnViewAccessDoor = new Janus.Windows.UI.CommandBars.UICommand("btnViewAccessDoor");

        this.btnAddAccessDoor = new Janus.Windows.UI.CommandBars.UICommand("btnAddAccessDoor");

        this.btnRefrehAccessDoor = new Janus.Windows.UI.CommandBars.UICommand("btnRefrehAccessDoor");

        this._UiRebarLeft1 = new Janus.Windows.UI.CommandBars.UIRebar();

        this._UiRebarRight1 = new Janus.Windows.UI.CommandBars.UIRebar();

        this._UiRebarTop1 = new Janus.Windows.UI.CommandBars.UIRebar();
        ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.UIPanelGroup1)).BeginInit();
        this.UIPanelGroup1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.UIPanelGroup2)).BeginInit();
        this.UIPanelGroup2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.UIPanel1)).BeginInit();
        this.UIPanel1.SuspendLayout();
        this.UIPanel1Container.SuspendLayout();
        this.pnlGroupEdit.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ButtonBar1)).BeginInit();
        this.ContextMenuStrip1.SuspendLayout();
        this.Panel2.SuspendLayout();
        this.Panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.UiCommandManager1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._UiRebarBottom1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._UiRebarLeft1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._UiRebarRight1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._UiRebarTop1)).BeginInit();
        this.SuspendLayout();
        //
        // PanelManagerMain
        //
        PanelManagerMain.PanelPadding.Bottom = 0;
        PanelManagerMain.PanelPadding.Left = 0;
        PanelManagerMain.PanelPadding.Right = 0;
        PanelManagerMain.PanelPadding.Top = 0;
        // NOTE: The following code section has been generated from your Janus design time data.
        //--------- Janus Code: BEGIN ------------//
        //
        // UIPanelGroup1
        //
        this.UIPanelGroup1.Id = new System.Guid("b2dcf615-d8f1-4cc5-ba28-954486b6e7aa");
        this.UIPanelGroup1.StaticGroup = true;
        //
        // UIPanelGroup2
        //
        this.UIPanelGroup2.Id = new System.Guid("11668b3e-d194-42b6-b458-d93ebcb89de9");
        this.UIPanelGroup2.StaticGroup = true;
        this.UIPanel1.Id = new System.Guid("5b25dfb8-aa0d-4a09-acc5-9dab666eb04f");
        this.UIPanelGroup2.Panels.Add(this.UIPanel1);
        this.UIPanelGroup1.Panels.Add(this.UIPanelGroup2);
        this.PanelManagerMain.Panels.Add(this.UIPanelGroup1);
        this.PanelManagerMain.BeginPanelInfo();
        this.PanelManagerMain.AddDockPanelInfo(new System.Guid("b2dcf615-d8f1-4cc5-ba28-954486b6e7aa"), Janus.Windows.UI.Dock.PanelGroupStyle.OutlookNavigator, Janus.Windows.UI.Dock.PanelDockStyle.Right, true, new System.Drawing.Size(169, 641), true);
        this.PanelManagerMain.AddDockPanelInfo(new System.Guid("11668b3e-d194-42b6-b458-d93ebcb89de9"), new System.Guid("b2dcf615-d8f1-4cc5-ba28-954486b6e7aa"), Janus.Windows.UI.Dock.PanelGroupStyle.Normal, true, -1, true);
        this.PanelManagerMain.AddDockPanelInfo(new System.Guid("1a440507-1cc6-4e8c-85fa-62fffd29f6a8"), new System.Guid("11668b3e-d194-42b6-b458-d93ebcb89de9"), 282, true);
        this.PanelManagerMain.AddDockPanelInfo(new System.Guid("5b25dfb8-aa0d-4a09-acc5-9dab666eb04f"), Janus.Windows.UI.Dock.PanelDockStyle.None, new System.Drawing.Size(200, 68), false);
        this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("b2dcf615-d8f1-4cc5-ba28-954486b6e7aa"), Janus.Windows.UI.Dock.PanelGroupStyle.OutlookNavigator, true, new System.Drawing.Point(655, 454), new System.Drawing.Size(200, 200), false);
        this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("11668b3e-d194-42b6-b458-d93ebcb89de9"), new System.Guid("b2dcf615-d8f1-4cc5-ba28-954486b6e7aa"), Janus.Windows.UI.Dock.PanelGroupStyle.Normal, true, -1, false);
        this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("1a440507-1cc6-4e8c-85fa-62fffd29f6a8"), new System.Guid("11668b3e-d194-42b6-b458-d93ebcb89de9"), 224, false);
        this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("5b25dfb8-aa0d-4a09-acc5-9dab666eb04f"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
        this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("5c455f41-44d3-4249-9b87-09cafb6160e1"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
        this.PanelManagerMain.EndPanelInfo();
        //
        // UIPanelGroup1
        //
        this.UIPanelGroup1.CaptionStyle = Janus.Windows.UI.Dock.PanelCaptionStyle.Hidden;
        this.UIPanelGroup1.FloatingLocation = new System.Drawing.Point(655, 454);
        this.UIPanelGroup1.GroupStyle = Janus.Windows.UI.Dock.PanelGroupStyle.OutlookNavigator;
        this.UIPanelGroup1.Location = new System.Drawing.Point(770, 0);
        this.UIPanelGroup1.Name = "UIPanelGroup1";
        this.UIPanelGroup1.SelectedPanel = this.UIPanelGroup2;
        this.UIPanelGroup1.Size = new System.Drawing.Size(169, 641);
        this.UIPanelGroup1.TabIndex = 4;
        //
        // UIPanelGroup2
        //
        this.UIPanelGroup2.AllowOutlookButtonsResize = false;
        this.UIPanelGroup2.AllowPanelDrag = Janus.Windows.UI.InheritableBoolean.False;
        this.UIPanelGroup2.AllowPanelDrop = Janus.Windows.UI.InheritableBoolean.False;
        this.UIPanelGroup2.CaptionStyle = Janus.Windows.UI.Dock.PanelCaptionStyle.Normal;
        this.UIPanelGroup2.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
        this.UIPanelGroup2.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
        this.UIPanelGroup2.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.UIPanelGroup2.Location = new System.Drawing.Point(4, 0);
        this.UIPanelGroup2.Name = "UIPanelGroup2";
        this.UIPanelGroup2.Size = new System.Drawing.Size(165, 569);
        this.UIPanelGroup2.TabIndex = 4;
        this.UIPanelGroup2.Text = "گروه های مخاطبین";
        //
        // UIPanel1
        //
        this.UIPanel1.BorderPanel = Janus.Windows.UI.InheritableBoolean.False;
        this.UIPanel1.CaptionDisplayMode = Janus.Windows.UI.Dock.PanelCaptionDisplayMode.None;
        this.UIPanel1.CaptionDoubleClickAction = Janus.Windows.UI.Dock.CaptionDoubleClickAction.None;
        this.UIPanel1.InnerContainer = this.UIPanel1Container;
        this.UIPanel1.Location = new System.Drawing.Point(0, 0);
        this.UIPanel1.Margin = new System.Windows.Forms.Padding(5);
        this.UIPanel1.Name = "UIPanel1";
        this.UIPanel1.Padding = new System.Windows.Forms.Padding(5);
        this.UIPanel1.Size = new System.Drawing.Size(165, 569);
        this.UIPanel1.TabIndex = 4;
        this.UIPanel1.Text = "گروه های مخاطبین";
        //
        // UIPanel1Container
        //
        this.UIPanel1Container.Controls.Add(this.tvContactGroups);
        this.UIPanel1Container.Controls.Add(this.pnlGroupEdit);
        this.UIPanel1Container.Location = new System.Drawing.Point(0, 23);
        this.UIPanel1Container.Name = "UIPanel1Container";
        this.UIPanel1Container.Size = new System.Drawing.Size(165, 546);
        this.UIPanel1Container.TabIndex = 0;
        //
        // tvContactGroups
        //
        this.tvContactGroups.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tvContactGroups.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tvContactGroups.FullRowSelect = true;
        this.tvContactGroups.HideSelection = false;
        this.tvContactGroups.ImageIndex = 0;
        this.tvContactGroups.ImageList = this.ImageList1;
        this.tvContactGroups.Location = new System.Drawing.Point(0, 22);
        this.tvContactGroups.Name = "erk64fDywP";
        this.tvContactGroups.RightToLeftLayout = true;
        this.tvContactGroups.SelectedImageIndex = 0;
        this.tvContactGroups.Size = new System.Drawing.Size(165, 524);
        this.tvContactGroups.TabIndex = 0;
        this.tvContactGroups.AfterSelect += this.tvContactGroups_AfterSelect;
        //
        // ImageList1
        //
        this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
        this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
        this.ImageList1.Images.SetKeyName(0, "MenuList.bmp");
        this.ImageList1.Images.SetKeyName(1, "form3.png");
        //
        // pnlGroupEdit
        //
        this.pnlGroupEdit.Controls.Add(this.txtFName);
        this.pnlGroupEdit.Controls.Add(this.txtCaption);
        this.pnlGroupEdit.Controls.Add(this.ButtonBar1);
        this.pnlGroupEdit.Dock = System.Windows.Forms.DockStyle.Top;
        this.pnlGroupEdit.Location = new System.Drawing.Point(0, 0);
        this.pnlGroupEdit.Name = "RNZ6iLNf6d";
        this.pnlGroupEdit.Size = new System.Drawing.Size(165, 22);
        this.pnlGroupEdit.TabIndex = 1;
        //
        // txtFName
        //
        this.txtFName.AllowNegative = false;

        this.txtFName.AllowNewline = true;

        this.txtFName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.txtFName.CanShowBigTextEdit = true;

        this.txtFName.CanShowCalculate = false;

        this.txtFName.DesignMode = CustomControls.Common.eDesignMode.Normal;
        this.txtFName.FloatCount = 4;
        this.txtFName.Formul = "";

        this.txtFName.IsCurency = false;

        this.txtFName.LabelPosition = CustomControls.Common.eLabelPosition.Left;
        this.txtFName.LabelText = "نام انگلیسی : ";
        this.txtFName.LabelVisable = true;

        this.txtFName.Location = new System.Drawing.Point(5, 52);
        this.txtFName.Name = "tkm6QwTcMT";
        this.txtFName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.txtFName.Size = new System.Drawing.Size(118, 21);
        this.txtFName.TabIndex = 4;
        this.txtFName.TextType = CustomControls.CustomEdit.eTextType.String;
        this.txtFName.Value = "";
        //
        // txtCaption
        //
        this.txtCaption.AllowNegative = false;

        this.txtCaption.AllowNewline = true;

        this.txtCaption.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.txtCaption.CanShowBigTextEdit = true;

        this.txtCaption.CanShowCalculate = false;

        this.txtCaption.DesignMode = CustomControls.Common.eDesignMode.Normal;
        this.txtCaption.FloatCount = 4;
        this.txtCaption.Formul = "";

        this.txtCaption.IsCurency = false;

        this.txtCaption.LabelPosition = CustomControls.Common.eLabelPosition.Left;
        this.txtCaption.LabelText = "عنوان گروه : ";
        this.txtCaption.LabelVisable = true;

        this.txtCaption.Location = new System.Drawing.Point(5, 27);
        this.txtCaption.Name = "txtCaption";
        this.txtCaption.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.txtCaption.Size = new System.Drawing.Size(118, 21);
        this.txtCaption.TabIndex = 3;
        this.txtCaption.TextType = CustomControls.CustomEdit.eTextType.String;
        this.txtCaption.Value = "";
        //
        // ButtonBar1
        //
        this.ButtonBar1.Dock = System.Windows.Forms.DockStyle.Top;
        btnConfirm.Image = ((System.Drawing.Image)(resources.GetObject("btnComfirm.Image")));
        btnConfirm.Key = "btnComfirm";
        btnConfirm.ToolTipText = "تایید عملیات ";
        btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
        btnCancel.Key = "btnCancel";
        btnCancel.ToolTipText = "انصراف ";
        btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
        btnRefresh.Key = "btnRefresh";
        btnRefresh.ToolTipText = "افزودن گروه جدید ";
        btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("ButtonBarItem3.Image")));
        btnDelete.Key = "btnDelete";
        btnDelete.ToolTipText = "حذف گروه انتخابی";
        btngrp_Edit.Items.AddRange(new Janus.Windows.ButtonBar.ButtonBarItem[] { btnConfirm, btnCancel, btnRefresh, btnDelete });
        btngrp_Edit.Key = "Tools";
        btngrp_Edit.View = Janus.Windows.ButtonBar.ButtonBarView.LargeIcons;
        this.ButtonBar1.Groups.AddRange(new Janus.Windows.ButtonBar.ButtonBarGroup[] { btngrp_Edit });
        this.ButtonBar1.HeaderGroupVisible = false;
        this.ButtonBar1.Location = new System.Drawing.Point(0, 0);
        this.ButtonBar1.Name = "FP16bdZkRG";
        this.ButtonBar1.Orientation = Janus.Windows.ButtonBar.ButtonBarOrientation.Horizontal;
        this.ButtonBar1.Size = new System.Drawing.Size(165, 23);
        this.ButtonBar1.SmallImageSize = new System.Drawing.Size(16, 16);
        this.ButtonBar1.TabIndex = 2;
        this.ButtonBar1.ItemClick += this.ButtonBar1_ItemClick;
        //
        // ContextMenuStrip1
        //
        this.ContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ToolStripMenuItem1, this.ToolStripMenuItem2 });
        this.ContextMenuStrip1.Name = "ContextMenuStrip1";
        this.ContextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ContextMenuStrip1.Size = new System.Drawing.Size(121, 48);
        //
        // ToolStripMenuItem1
        //
        this.ToolStripMenuItem1.Name = "ToolStripMenuItem1";
        this.ToolStripMenuItem1.Size = new System.Drawing.Size(120, 22);
        this.ToolStripMenuItem1.Text = "ویرایش گروه";
        this.ToolStripMenuItem1.Click += this.ToolStripMenuItem1_Click;
        //
        // ToolStripMenuItem2
        //
        this.ToolStripMenuItem2.Name = "ToolStripMenuItem2";
        this.ToolStripMenuItem2.Size = new System.Drawing.Size(120, 22);
        this.ToolStripMenuItem2.Text = "حذف گروه";
        //
        // Panel2
        //
        this.Panel2.Controls.Add(this.grdShomareShenasname);
        this.Panel2.Controls.Add(this.Panel1);
        this.Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.Panel2.Location = new System.Drawing.Point(0, 0);
        this.Panel2.Name = "qHfWvwlpoU";
        this.Panel2.Size = new System.Drawing.Size(770, 641);
        this.Panel2.TabIndex = 6;
        //
        // grdShomareShenasname
        //
        this.grdShomareShenasname.CustomCultureInfo = null;
        this.grdShomareShenasname.DataSource = null;
        this.grdShomareShenasname.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grdShomareShenasname.DoFilterWithCurrentRowChange = false;
        this.grdShomareShenasname.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
        this.grdShomareShenasname.FuncMiladyToShamsi = null;
        this.grdShomareShenasname.FuncShamsiToMiladi = null;
        this.grdShomareShenasname.GetDate = null;
        this.grdShomareShenasname.GetTime = null;
        this.grdShomareShenasname.GridBackColor = System.Drawing.SystemColors.Window;
        this.grdShomareShenasname.ImageList = null;
        this.grdShomareShenasname.janusSuperTip = null;
        this.grdShomareShenasname.KeyFieldName = null;
        this.grdShomareShenasname.Location = new System.Drawing.Point(0, 24);
        this.grdShomareShenasname.MustSaveColumn = false;
        this.grdShomareShenasname.MustSaveSort = true;
        this.grdShomareShenasname.Name = "kfHpSdlspL";
        this.grdShomareShenasname.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.PrintAll;
        this.grdShomareShenasname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.grdShomareShenasname.ShowAddButton = false;
        this.grdShomareShenasname.ShowCancelButton = false;
        this.grdShomareShenasname.ShowChartButton = false;
        this.grdShomareShenasname.ShowColumnHeader = true;
        this.grdShomareShenasname.ShowColumnSettingButton = true;
        this.grdShomareShenasname.ShowConfirmButton = false;
        this.grdShomareShenasname.ShowFilterButton = true;
        this.grdShomareShenasname.ShowFilterEditor = false;
        this.grdShomareShenasname.ShowGroupButton = true;
        this.grdShomareShenasname.ShowPrintButton = true;
        this.grdShomareShenasname.ShowRefreshButton = false;
        this.grdShomareShenasname.ShowSaveButton = false;
        this.grdShomareShenasname.ShowSearchPanel = true;
        this.grdShomareShenasname.ShowSelectorButton = true;
        this.grdShomareShenasname.ShowSumPanel = false;
        this.grdShomareShenasname.ShowToolTip = true;
        this.grdShomareShenasname.ShowTotalRow = false;
        this.grdShomareShenasname.ShowUsageButton = true;
        this.grdShomareShenasname.ShowViewButton = true;
        this.grdShomareShenasname.Size = new System.Drawing.Size(770, 617);
        this.grdShomareShenasname.TabIndex = 0;
        this.grdShomareShenasname.TagSaveColumn = "";
        this.grdShomareShenasname.VisualFilter = null;
        this.grdShomareShenasname.SelectColumnSettingItem += this.grdShomareShenasname_SelectColumnSettingItem;
        //
        // Panel1
        //
        this.Panel1.BackColor = System.Drawing.Color.Transparent;
        this.Panel1.Controls.Add(this.btnTelegram);
        this.Panel1.Controls.Add(this.UIButton_TagReset);
        this.Panel1.Controls.Add(this.lblBaseInfo);
        this.Panel1.Controls.Add(this.btnAddNewContactGroupTitle);
        this.Panel1.Controls.Add(this.txtBaseInfo);
        this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
        this.Panel1.Location = new System.Drawing.Point(0, 0);
        this.Panel1.Name = "Panel1";
        this.Panel1.Size = new System.Drawing.Size(770, 24);
        this.Panel1.TabIndex = 3;

        //
        // btnTelegram
        //
        this.btnTelegram.Image = global::BelmeTra.Properties.Resources.if_Telegram_2460228_24;
        this.btnTelegram.Location = new System.Drawing.Point(3, 2);
        this.btnTelegram.Name = "GPm5C4nvdb";
        this.btnTelegram.Size = new System.Drawing.Size(56, 20);
        this.btnTelegram.TabIndex = 5;
        this.btnTelegram.Text = "پیام تلگرام";
        this.btnTelegram.VisualStyle = Janus.Windows.UI.VisualStyle.TabletPC;
        this.btnTelegram.Click += this.btnTelegram_Click;
        //
        // UIButton_TagReset
        //
        this.UIButton_TagReset.Enabled = false;
        this.UIButton_TagReset.Image = global::BelmeTra.Properties.Resources.btnBaseDelete_Image;
        this.UIButton_TagReset.Location = new System.Drawing.Point(65, 2);
        this.UIButton_TagReset.Name = "UIButton_TagReset";
        this.UIButton_TagReset.Size = new System.Drawing.Size(57, 20);
        this.UIButton_TagReset.TabIndex = 4;
        this.UIButton_TagReset.Text = "حذف";
        this.UIButton_TagReset.VisualStyle = Janus.Windows.UI.VisualStyle.TabletPC;
        this.UIButton_TagReset.Click += this.UIButton_TagReset_Click;
        //
        // lblBaseInfo
        //
        this.lblBaseInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.lblBaseInfo.AutoSize = true;
        this.lblBaseInfo.Location = new System.Drawing.Point(732, 5);
        this.lblBaseInfo.Name = "fuXVsfigac";
        this.lblBaseInfo.Size = new System.Drawing.Size(37, 13);
        this.lblBaseInfo.TabIndex = 3;
        this.lblBaseInfo.Text = "جستجو";
        //
        // btnAddNewContactGroupTitle
        //
        this.btnAddNewContactGroupTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.btnAddNewContactGroupTitle.Location = new System.Drawing.Point(434, 2);
        this.btnAddNewContactGroupTitle.Name = "btnAddNewContactGroupTitle";
        this.btnAddNewContactGroupTitle.Size = new System.Drawing.Size(104, 20);
        this.btnAddNewContactGroupTitle.TabIndex = 2;
        this.btnAddNewContactGroupTitle.Text = "ارسال پیام به اشخاص";
        this.btnAddNewContactGroupTitle.VisualStyle = Janus.Windows.UI.VisualStyle.TabletPC;
        this.btnAddNewContactGroupTitle.Click += this.btnAddNewContactGroupTitle_Click;
        //
        // txtBaseInfo
        //
        this.txtBaseInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.txtBaseInfo.BackColor = System.Drawing.Color.LemonChiffon;
        this.txtBaseInfo.Location = new System.Drawing.Point(541, 1);
        this.txtBaseInfo.Name = "kor6CPIBpG";
        this.txtBaseInfo.Size = new System.Drawing.Size(191, 21);
        this.txtBaseInfo.TabIndex = 1;
        //
        // UiCommandManager1
        //
        this.UiCommandManager1.AllowMerge = false;
        this.UiCommandManager1.BottomRebar = this._UiRebarBottom1;
        this.UiCommandManager1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] { this.btnViewAccessDoor, this.btnAddAccessDoor, this.btnRefrehAccessDoor });
        this.UiCommandManager1.ContainerControl = this;
        this.UiCommandManager1.Id = new System.Guid("8b5b2b9b-5f12-49f5-a227-5a75f82d9d56");
        this.UiCommandManager1.LeftRebar = this._UiRebarLeft1;
        this.UiCommandManager1.RightRebar = this._UiRebarRight1;
        this.UiCommandManager1.TopRebar = this._UiRebarTop1;
        //
        // _UiRebarBottom1
        //
        this._UiRebarBottom1.CommandManager = this.UiCommandManager1;
        this._UiRebarBottom1.Dock = System.Windows.Forms.DockStyle.Bottom;
        this._UiRebarBottom1.Location = new System.Drawing.Point(0, 553);
        this._UiRebarBottom1.Name = "aFlzue4nL8";
        this._UiRebarBottom1.Size = new System.Drawing.Size(859, 0);
        //
        // btnViewAccessDoor
        //
        this.btnViewAccessDoor.Key = "btnViewAccessDoor";
        this.btnViewAccessDoor.Name = "btnViewAccessDoor";
        //
        // btnAddAccessDoor
        //
        this.btnAddAccessDoor.Key = "btnAddAccessDoor";
        this.btnAddAccessDoor.Name = "btnAddAccessDoor";
        //
        // btnRefrehAccessDoor
        //
        this.btnRefrehAccessDoor.Key = "btnRefrehAccessDoor";
        this.btnRefrehAccessDoor.Name = "btnRefrehAccessDoor";
        //
        // _UiRebarLeft1
        //
        this._UiRebarLeft1.CommandManager = this.UiCommandManager1;
        this._UiRebarLeft1.Dock = System.Windows.Forms.DockStyle.Left;
        this._UiRebarLeft1.Location = new System.Drawing.Point(0, 0);
        this._UiRebarLeft1.Name = "VkrPHY6MFw";
        this._UiRebarLeft1.Size = new System.Drawing.Size(0, 553);
        //
        // _UiRebarRight1
        //
        this._UiRebarRight1.CommandManager = this.UiCommandManager1;
        this._UiRebarRight1.Dock = System.Windows.Forms.DockStyle.Right;
        this._UiRebarRight1.Location = new System.Drawing.Point(859, 0);
        this._UiRebarRight1.Name = "JnCHSegQg0";
        this._UiRebarRight1.Size = new System.Drawing.Size(0, 553);
        //
        // _UiRebarTop1
        //
        this._UiRebarTop1.CommandManager = this.UiCommandManager1;
        this._UiRebarTop1.Dock = System.Windows.Forms.DockStyle.Top;
        this._UiRebarTop1.Location = new System.Drawing.Point(0, 0);
        this._UiRebarTop1.Name = "_UiRebarTop13";
        this._UiRebarTop1.Size = new System.Drawing.Size(939, 0);
        //
        // FrmContactGroup
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(939, 641);
        this.Controls.Add(this.Panel2);
        this.Controls.Add(this.UIPanelGroup1);
        this.Controls.Add(this._UiRebarTop1);
        this.Name = "kBM88ggROP";
        this.Text = "گروه های مخاطبین";
        ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.UIPanelGroup1)).EndInit();
        this.UIPanelGroup1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.UIPanelGroup2)).EndInit();
        this.UIPanelGroup2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.UIPanel1)).EndInit();
        this.UIPanel1.ResumeLayout(false);
        this.UIPanel1Container.ResumeLayout(false);
        this.pnlGroupEdit.ResumeLayout(false);
        this.pnlGroupEdit.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ButtonBar1)).EndInit();
        this.ContextMenuStrip1.ResumeLayout(false);
        this.Panel2.ResumeLayout(false);
        this.Panel1.ResumeLayout(false);
        this.Panel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.UiCommandManager1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._UiRebarBottom1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._UiRebarLeft1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._UiRebarRight1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._UiRebarTop1)).EndInit();
        this.ResumeLayout(false);
    }
    #endregion
}
}
