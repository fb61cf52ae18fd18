/*
 * Lets the user pick recipients from a contact tree and write the text to send them. Selecting a
 * node in tvGroup runs RefreshData. RefreshData loads that node's contacts into grd through a
 * contact data object and builds a DataView RowFilter that hides contacts already copied into
 * _dtSelectRow under the same node type. DoSelectPerson appends the checked grd rows to
 * _dtSelectRow and reloads grd. Cancelling rows in grdSelected removes them and reloads again, so
 * each contact sits in one list or the other. The text tab takes either free text or a template,
 * whose text and ID are copied when chosen. _dtSelectRow must exist before any RefreshData call,
 * which is why Load creates it before selecting a node.
 */
#region Using Directive

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


using CustomControls;
using DataApp;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.UI;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Dock;
using Types;
using BaseOperationClass;
using BaseF2;
using BaseOperationClass.Common;

#endregion

namespace BelmeTra
{
    /// <summary>
    /// Screen that moves contacts from the group grid (grd) into a recipient table (_dtSelectRow)
    /// and collects the message text or a template ID. Rows already in the recipient table are
    /// hidden from grd through a RowFilter, so the two lists never show the same key for the same
    /// node type.
    /// </summary>
    public class frmSimpleRalbeto : BaseF2.frmBase
    {
        #region ----------------------------------------------------- ( TreeNodeData ) -------------

        /// <summary>
        /// Payload kept in each TreeNode.Tag. RefreshData refuses any selected node whose Tag is
        /// not one of these.
        /// </summary>
        public class TreeNodeData
        {
            /// <summary>
            /// Backing field for NodeType. Its value decides which branch of RefreshData loads grd
            /// and which typeID a recipient row gets.
            /// </summary>
            eNodeType _eNodeType;

            public eNodeType NodeType
            {
                get
                {
                    return _eNodeType;
                }
                set
                {
                    _eNodeType = value;
                }
            }

            /// <summary>
            /// For personChild nodes this holds the tafsili type ID, and for Group nodes the
            /// contact group ID. RefreshTree gives 0 to All, Persons and ResponsibleCompany.
            /// </summary>
            private int _keyValue;

            public int KeyValue
            {
                get { return _keyValue; }
                set { _keyValue = value; }
            }

            /// <summary>
            /// Key under which grd saves its column layout, one per node type and key. For example,
            /// Group with KeyValue 7 gives "Group7", so each contact group keeps its own layout.
            /// </summary>
            public string TagSaveColumn
            {
                get
                {
                    // Renaming an enum member changes this string, and with it the key grd
                    // receives for that node.
                    return Enum.GetName(typeof(eNodeType), NodeType) + KeyValue;
                }
            }

            /// <summary>
            /// RefreshTree sets both values when it builds a node, and no code in this form changes
            /// them afterwards.
            /// </summary>
            public TreeNodeData(eNodeType nodeType, int keyValue)
            {
                NodeType = nodeType;
                KeyValue = keyValue;
            }

        }

        #endregion

        #region ----------------------------------------------------- ( enum ) -------------

        /// <summary>
        /// The int value of each member is stored in the typeID column of _dtSelectRow and is
        /// compared in FilterIdSelectedRow. Reordering or inserting members changes which recipient
        /// rows count as already selected.
        /// </summary>
        public enum eNodeType
        {
            /// <summary>
            /// All is 0, so recipients added from the root node are stored with typeID 0 and are
            /// hidden only while the root node is shown.
            /// </summary>
            All,
            Persons,
            /// <summary>
            /// personChild is 2 and Persons is 1. Both use the PersonID key, but their typeIDs
            /// differ, so a person picked under a tafsili child still appears under Persons.
            /// </summary>
            personChild,
            ResponsibleCompany,
            /// <summary>
            /// Group is 4. Group rows are keyed by ContactGroupTitleID, so those IDs, not person
            /// IDs, go into the PersonID column.
            /// </summary>
            Group,
        }

        #endregion


        #region ----------------------------------------------------- ( Define ) -------------

        /// <summary>
        /// Data object of the last RefreshData branch that ran. grd_SelectColumnSettingItem calls
        /// SetDataGrid1 on it to reapply a column setting, so it is null until a node has been
        /// loaded.
        /// </summary>
        TBaseOperation _ComContact;

        /// <summary>
        /// Container for designer components such as ilGridImage and CommandManagerMain. Dispose
        /// releases it.
        /// </summary>
        System.ComponentModel.IContainer components;
        /// <summary>
        /// Embedded edit form. It is created and disposed only through ShowEditRalbetoForm.
        /// </summary>
        frmRalbetoEdit _frmRalbetoEdit = null;

        bool _ShowEditRalbetoForm = false;

        /// <summary>
        /// Setting true always rebuilds the embedded edit form from grd's current table. It passes
        /// the table's first two column names, so grd must hold at least two columns. Setting false
        /// only disposes the form.
        /// </summary>
        public bool ShowEditRalbetoForm
        {
            get { return _ShowEditRalbetoForm; }
            set
            {
                if (value == true)
                {
                    // Dispose the old instance first so repeated true assignments do not leave
                    // orphaned forms.
                    if (_frmRalbetoEdit != null)
                    {
                        _frmRalbetoEdit.Dispose();
                        _frmRalbetoEdit = null;
                    }

                    // GetDataTable gives the table grd currently holds, so the edit form receives
                    // the rows of the node last loaded by RefreshData.
                    System.Data.DataTable dt = grd.GetDataTable();

                    // The first and second column names are passed as given by the table's column
                    // order, so changing which columns SetDataGrid1 puts first changes what the
                    // edit form receives.
                    _frmRalbetoEdit = new frmRalbetoEdit(FData, dt, dt.Columns[0].ColumnName, dt.Columns[1].ColumnName);
                    _frmRalbetoEdit.ShowFormInToolBar = false;
                    // TopLevel must be false before a form can be placed inside another control.
                    // Together with no border and Fill docking, it then behaves like a panel.
                    _frmRalbetoEdit.TopLevel = false;
                    _frmRalbetoEdit.FormBorderStyle = FormBorderStyle.None;
                    _frmRalbetoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
                    _frmRalbetoEdit.Show();
                }
                else
                {
                    if (_frmRalbetoEdit != null)
                    {
                        _frmRalbetoEdit.Dispose();
                        _frmRalbetoEdit = null;
                    }
                }
                // Stored only after the form has been built or disposed, so an exception while
                // building leaves the previous flag in place.
                _ShowEditRalbetoForm = value;
            }
        }

        /// <summary>
        /// Name column of the current node's rows, set by every RefreshData branch. DoSelectPerson
        /// reads the recipient name from it when no field name is passed.
        /// </summary>
        string _columnName;
        /// <summary>
        /// Holds a column name, not a key value. FilterDataView puts it before NOT IN, and
        /// DoSelectPerson reads each row's PersonID from that column.
        /// </summary>
        string _keyValue;

        /// <summary>
        /// Recipient table. It is created in Load by CreateSelectForTable and shown in grdSelected
        /// through its DefaultView.
        /// </summary>
        public DataTable _dtSelectRow;

        /// <summary>
        /// Tag of the node last loaded by RefreshData. FilterDataView reads its NodeType, and
        /// DoSelectPerson reads its NodeType and KeyValue, so both depend on an earlier RefreshData
        /// having reached this assignment.
        /// </summary>
        TreeNodeData _nodeData;

        /// <summary>
        /// Created on the first activation of the text tab. Its Current row is where the template
        /// text is read from.
        /// </summary>
        BindingSource BindingSource1;

        /// <summary>
        /// Created in Load or on the first text-tab activation, whichever comes first. Both places
        /// check for null, so only one instance is made.
        /// </summary>
        BaseOperationClass.System.SysRalbetoTemplate _SysRalbetoTemplate;

        /// <summary>
        /// Reads the editor directly, so it reflects template text as soon as a template is picked.
        /// </summary>
        public string RalbetoConstText
        {
            get { return txtRalbetoText.Text; }
        }

        /// <summary>
        /// Both filters start off, so the first load of a node shows all of its rows except those
        /// already chosen.
        /// </summary>
        bool _onlyValidNumber = false;
        bool _onlyEnableNumber = false;

        /// <summary>
        /// 0 stands for no template. The combo handler sets this field, and AddEnable resets it
        /// when free text is chosen.
        /// </summary>
        int _RalbetoTemplateID = 0;

        public int RalbetoTemplateID
        {
            get { return _RalbetoTemplateID; }
            private set { _RalbetoTemplateID = value; }
        }


        /// <summary>
        /// Re-filters the rows already in grd without going back to the database. The flag is
        /// stored only when that refresh succeeds; on failure the message is shown and the old
        /// value stays.
        /// </summary>
        public bool OnlyValidNumber
        {
            get { return _onlyValidNumber; }
            set
            {
                // The new value is passed as an argument because the field still holds the old
                // value until the refresh succeeds.
                var res = RefreshData(tvGroup.SelectedNode, value, OnlyEnableNumber, false);

                if (res != null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(res.Message);
                }
                else
                {
                    _onlyValidNumber = value;
                }
            }
        }

        /// <summary>
        /// Same contract as OnlyValidNumber: refresh with the new value first, and store the value
        /// only on success.
        /// </summary>
        public bool OnlyEnableNumber
        {
            get { return _onlyEnableNumber; }
            set
            {
                // OnlyValidNumber is read through its property, so the other filter keeps its
                // stored value while this one changes.
                var res = RefreshData(tvGroup.SelectedNode, OnlyValidNumber, value, false);

                if (res != null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(res.Message);
                }
                else
                {
                    _onlyEnableNumber = value;
                }
            }
        }

        private Janus.Windows.UI.CommandBars.UICommandManager CommandManagerMain;
        private Janus.Windows.UI.CommandBars.UIRebar BottomRebarMain;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebarMain;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebarMain;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebarMain;
        private Janus.Windows.UI.CommandBars.UICommand cmdAClose1;
        /// <summary>
        /// Source grid showing the contacts of the selected node, minus rows hidden by
        /// FilterDataView.
        /// </summary>
        private CustomControls.CustomGrid grd;
        private Janus.Windows.UI.Dock.UIPanel uiPanelFilter;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelFilterContainer;
        private System.Windows.Forms.ImageList ilGridImage;
        private Janus.Windows.UI.Dock.UIPanel uiPanel1;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel1Container;
        /// <summary>
        /// Recipient grid. Its cancel button removes rows from _dtSelectRow through
        /// grdSelected_OnCancelBottonClick.
        /// </summary>
        private CustomControls.CustomGrid grdSelected;
        /// <summary>
        /// Multiline editor for the text. TextChanged keeps lblPersianCodeShow showing its length.
        /// </summary>
        private CustomControls.CustomEdit txtRalbetoText;
        private Janus.Windows.UI.Dock.UIPanelGroup uiPanelGroup1;
        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private Janus.Windows.UI.Dock.UIPanel uiPanel2;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel2Container;
        private Janus.Windows.UI.Dock.UIPanel uiPanelRalbetoText;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlRalbetoText;
        /// <summary>
        /// Template list, filled once by pnlRalbetoText_PanelActivated. It is disabled while
        /// free-text mode is on.
        /// </summary>
        private CustomControls.CustomComboBox cmbRalbetoTemplate;
        /// <summary>
        /// Checked at design time, so the form opens in free-text mode with the template combo
        /// disabled.
        /// </summary>
        private CustomControls.CustomRadioButton rbSelected;
        private CustomControls.CustomRadioButton rbAll;
        private System.Windows.Forms.Label lblCodeText;
        /// <summary>
        /// Hidden at design time. AddEnable shows it only in template mode.
        /// </summary>
        private System.Windows.Forms.PictureBox pbDeleteRalbetoTemplate;
        private Janus.Windows.UI.Dock.UIPanelGroup uiPanelGroup2;
        /// <summary>
        /// Public, so callers can reach the tree. RefreshData and both filter properties read its
        /// SelectedNode directly.
        /// </summary>
        public System.Windows.Forms.TreeView tvGroup;
        private System.Windows.Forms.Label lblPersianCodeShow;
        private System.Windows.Forms.Label lblPersianCode;

        #endregion

        #region ----------------------------------------------------- ( Init ) -------------

        /// <summary>
        /// RalbetoTemplateID starts at 0, meaning free text with no template.
        /// </summary>
        public frmSimpleRalbeto(DataApp.TData AData)
            : base(AData)
        {
            // Empty until the first RefreshData branch sets the node's name and key columns.
            _columnName = string.Empty;
            _keyValue = string.Empty;

            InitializeComponent();
            base.ShowFormInToolBar = false;

            RalbetoTemplateID = 0;
        }

        /// <summary>
        /// The order of these columns is the order of the object array built in DoSelectPerson, and
        /// the two must change together. typeID holds the eNodeType value and PersonID holds the
        /// row key. Together they drive the NOT IN filter.
        /// </summary>
        private void CreateSelectForTable()
        {
            // Replaces any earlier table. Load binds grdSelected to this table's DefaultView right
            // after this call.
            _dtSelectRow = new DataTable();

            DataColumn cl;

            cl = new DataColumn("PersonName", typeof(string));
            _dtSelectRow.Columns.Add(cl);

            cl = new DataColumn("MobileNumber", typeof(string));
            _dtSelectRow.Columns.Add(cl);

            cl = new DataColumn("typeID", typeof(int));
            _dtSelectRow.Columns.Add(cl);

            cl = new DataColumn("PersonID", typeof(int));
            _dtSelectRow.Columns.Add(cl);

            // Receives the node's KeyValue as an int, for example 7 for contact group 7, not the
            // string layout key built by TreeNodeData.
            cl = new DataColumn("TagSaveColumn", typeof(int));
            _dtSelectRow.Columns.Add(cl);

            // Filled from the source row's ContactRalbetoCostCount, with 0 when the value cannot
            // be converted.
            cl = new DataColumn("RalbetoCostCount", typeof(int));
            _dtSelectRow.Columns.Add(cl);

            cl = new DataColumn("IsReadRalbeto", typeof(bool));
            // DefaultValue applies only to rows added without a value. DoSelectPerson always
            // supplies one from ContactAvalableForRalbeto.
            cl.DefaultValue = false;
            _dtSelectRow.Columns.Add(cl);

            cl = new DataColumn("Description", typeof(string));
            _dtSelectRow.Columns.Add(cl);

        }

        /// <summary>
        /// Only name and mobile are shown. The other columns of _dtSelectRow stay hidden but remain
        /// in the bound view.
        /// </summary>
        private void CreateGridView()
        {
            Janus.Windows.GridEX.GridEXColumn column;

            column = new Janus.Windows.GridEX.GridEXColumn("PersonName", Janus.Windows.GridEX.ColumnType.Text);
            column.Caption = "شخص";
            column.Width = 180;
            grdSelected.gridMain.RootTable.Columns.Add(column);

            column = new Janus.Windows.GridEX.GridEXColumn("MobileNumber", Janus.Windows.GridEX.ColumnType.Text);
            column.Caption = "شماره همراه";
            grdSelected.gridMain.RootTable.Columns.Add(column);

            // Binding to DefaultView lets rows added to or removed from _dtSelectRow appear in
            // grdSelected without rebinding.
            grdSelected.DataSource = _dtSelectRow.DefaultView;

        }

        #endregion

        #region ( Event Form )

        /// <summary>
        /// The order matters. _dtSelectRow must exist before the grid binds to it and before any
        /// node is selected, because FilterDataView reads it.
        /// </summary>
        private void frmSimpleRalbeto_Load(object sender, EventArgs e)
        {

            if (_SysRalbetoTemplate == null)
            {
                // The panel handler has the same null check, so this instance is reused there.
                _SysRalbetoTemplate = new BaseOperationClass.System.SysRalbetoTemplate(FData.MiddleLayer);
            }

            CreateSelectForTable();
            CreateGridView();

            // RefreshTree returns errors instead of throwing. On an error, Load shows the message
            // and selects no node, so grd stays empty.
            CustomException ex = RefreshTree();

            if (ex != null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("خطا در بازیابی مخاطبین" + Environment.NewLine + ex.Message);
            }
            else
            {
                // Selecting the first node raises AfterSelect, which loads "all contacts" into
                // grd. Nothing loads while the tree is empty.
                if (tvGroup.Nodes.Count > 0)
                {
                    tvGroup.SelectedNode = tvGroup.Nodes[0];
                }
                grdSelected.btnShowSelector_Click();
            }
        }

        #endregion

        #region ( TreeView )

        /// <summary>
        /// Builds the tree as: All, then Persons with one child per tafsili type, then
        /// ResponsibleCompany, then one node per contact group. Any exception is returned as a
        /// CustomException instead of being thrown.
        /// </summary>
        CustomException RefreshTree()
        {
            CustomException ex = null;
            try
            {
                // Contact groups are fetched first. Whether their MainTable is null decides
                // whether the tree is rebuilt at all.
                BaseOperationClass.Common.ComContactGroup _ComContactGroup = new ComContactGroup(FData.MiddleLayer);
                _ComContactGroup.MainShow(FData.SessionId);

                tvGroup.ShowLines = false;

                // When MainTable is null the old nodes are kept, because Clear runs only inside
                // this branch.
                if (_ComContactGroup.MainTable != null)
                {

                    tvGroup.Nodes.Clear();
                    // Root node of the rebuilt tree. Every other node sits beneath it, so
                    // Nodes[0], which Load selects, is this All node.
                    TreeNode nodeT = new TreeNode("همه مخاطبین");
                    nodeT.Tag = new TreeNodeData(eNodeType.All, 0);

                    TreeNode treeNodeTemp = new TreeNode()
                    {
                        Text = "گروه اشخاص",
                        Tag = new TreeNodeData(eNodeType.Persons, 0)
                    };

                    nodeT.Nodes.Add(treeNodeTemp);
                    tvGroup.Nodes.Add(nodeT);


                    BaseOperationClass.Accounting.AccTafsiliType acc = new BaseOperationClass.Accounting.AccTafsiliType(FData.MiddleLayer);
                    // A null tafsili table leaves Persons without children, but the rest of the
                    // tree is still built.
                    System.Data.DataTable dt = acc.ShowTafsiliTypeForPerson(FData.SessionId);
                    if (dt != null)
                    {
                        foreach (System.Data.DataRow row in dt.Rows)
                        {
                            TreeNode treeNode = new TreeNode(row[acc.TafsiliTypeDesc.GridFieldName].ToString());
                            // The child's key is the tafsili type ID, which RefreshData later
                            // passes to ShowPersonContact to narrow the persons loaded.
                            treeNode.Tag = new TreeNodeData(eNodeType.personChild, Convert.ToInt32(row[acc.TafsiliTypeID.GridFieldName]));
                            treeNodeTemp.Nodes.Add(treeNode);
                        }
                    }

                    treeNodeTemp = new TreeNode()
                    {
                        Text = "اشخاص پاسخگو",
                        Tag = new TreeNodeData(eNodeType.ResponsibleCompany, 0)
                    };

                    nodeT.Nodes.Add(treeNodeTemp);


                    // Each group row becomes a node directly under the root, next to Persons and
                    // ResponsibleCompany.
                    foreach (System.Data.DataRow rowG in _ComContactGroup.MainTable.Rows)
                    {
                        TreeNode treeNode = new TreeNode()
                        {
                            Text = rowG[_ComContactGroup.ContactGroupDesc.FieldName].ToString(),
                            Tag = new TreeNodeData(eNodeType.Group, Convert.ToInt32(rowG[_ComContactGroup.ContactGroupID.FieldName]))
                        };
                        nodeT.Nodes.Add(treeNode);
                    }

                }
                // Also runs when MainTable is null, in which case it expands the nodes kept from
                // the previous build.
                tvGroup.ExpandAll();

            }
            catch (Exception exp)
            {
                // The original exception is kept as the inner exception, and its message becomes
                // the one shown by Load.
                ex = new CustomException(exp.Message, exp);
            }
            return ex;
        }

        /// <summary>
        /// Fills grd for the selected node's type. When WithGetDataFromDB is false, the rows
        /// already in grd are reused, so only the filters change. Every branch sets _columnName and
        /// _keyValue, which DoSelectPerson later reads. Errors come back as the return value and
        /// are never thrown.
        /// </summary>
        public CustomException RefreshData(TreeNode node, bool onlyMobileNumber, bool onlyEnableNumber, bool WithGetDataFromDB = true)
        {
            CustomException ex = null;
            try
            {
                System.Data.DataView dt = null;
                // The check looks at tvGroup.SelectedNode, not at the node argument.
                if (tvGroup.SelectedNode.Tag == null || !(tvGroup.SelectedNode.Tag is TreeNodeData))
                {
                    throw new Exception("برای دسترسی به داده های گروه، لازم است یکی از گروه های موجود در فهرست گروه های مخاطبین را انتخاب نمائید");
                }

                // From here on, _nodeData reflects this node even if the load below fails, so
                // FilterIdSelectedRow and DoSelectPerson will use it.
                _nodeData = (TreeNodeData)tvGroup.SelectedNode.Tag;
                string _primaryKeyName = "";
                // Set before SetDataGrid1 so that the saved column layout for this node is the one
                // applied.
                grd.TagSaveColumn = _nodeData.TagSaveColumn;

                // One branch per node type. Each branch picks a data object, a load call and the
                // name and key columns, then filters and binds grd the same way.
                if (_nodeData.NodeType == eNodeType.All)
                {
                    BaseOperationClass.Common.ComContact _ComContact = new ComContact(FData.MiddleLayer);
                    this._ComContact = _ComContact;
                    System.Data.DataTable dataT = null;
                    if (WithGetDataFromDB)
                    {
                        dataT = _ComContact.ShowContactAll(FData.SessionId);
                        // In this branch and the personChild branch a null table only shows a
                        // message. The persons, responsible and group branches throw instead.
                        if (dataT == null)
                        {
                            FData.MiddleLayer.MessageCenter.ShowMessage("هیچ ردیفی جهت نمایش موجود نمی باشد");
                        }
                    }
                    else
                    {
                        // Reuses the table currently behind grd. Only the RowFilter is rebuilt, on
                        // a new DataView over it.
                        dataT = grd.GetDataTable();
                    }
                    // All-contact rows use the full-name field for names and the RowID field as
                    // key, so recipients from the root store RowID values in PersonID.
                    _columnName = _ComContact.Contac_FullName.GridFieldName;
                    _keyValue = _ComContact.RowID.GridFieldName;



                    // This must run after _keyValue is set, because the NOT IN filter uses this
                    // branch's key column.
                    dt = FilterDataView(dataT, onlyMobileNumber, onlyEnableNumber, _keyValue);

                    _ComContact.SetDataGrid1(grd, _arrInfoColumnValue, ref _primaryKeyName, dt);
                    grd.btnShowSelector_Click();
                }
                else if (_nodeData.NodeType == eNodeType.Persons)
                {
                    BaseOperationClass.Common.ComContact _ComContact = new ComContact(FData.MiddleLayer);
                    this._ComContact = _ComContact;
                    System.Data.DataTable dataT = null;
                    if (WithGetDataFromDB)
                    {
                        // The second argument is null here, so persons of every tafsili type are
                        // loaded. The personChild branch passes the node's KeyValue in that place.
                        dataT = _ComContact.ShowPersonContact(FData.SessionId, null, null, _ShowBaseInfoPlaceInfo);
                        if (dataT == null)
                        {
                            throw new Exception("هیچ ردیفی جهت نمایش موجود نمی باشد");
                        }
                    }
                    else
                    {
                        dataT = grd.GetDataTable();
                    }

                    _columnName = _ComContact.PersonFullName.GridFieldName;
                    // Persons and personChild share this key column. FilterDataView still hides
                    // only recipients whose typeID matches the current node.
                    _keyValue = _ComContact.PersonID.GridFieldName;

                    dt = FilterDataView(dataT, onlyMobileNumber, onlyEnableNumber, _keyValue);

                    _ComContact.SetDataGrid1(grd, _arrInfoColumnValue, ref _primaryKeyName, dt);
                    grd.btnShowSelector_Click();
                }
                else if (_nodeData.NodeType == eNodeType.ResponsibleCompany)
                {
                    BaseOperationClass.Common.ComContact _ComContact = new ComContact(FData.MiddleLayer);
                    this._ComContact = _ComContact;

                    System.Data.DataTable dataT = null;
                    if (WithGetDataFromDB)
                    {
                        dataT = _ComContact.ShowPersonDependContact(FData.SessionId, null, _ShowBaseInfoPlaceInfo);
                        if (dataT == null)
                        {
                            throw new Exception("هیچ ردیفی جهت نمایش موجود نمی باشد");
                        }
                    }
                    else
                    {
                        dataT = grd.GetDataTable();
                    }

                    _columnName = _ComContact.DependentName.GridFieldName;
                    // Responsible rows are keyed by DependentID, so recipients added here store
                    // that ID in PersonID with typeID 3.
                    _keyValue = _ComContact.DependentID.GridFieldName;

                    dt = FilterDataView(dataT, onlyMobileNumber, onlyEnableNumber, _keyValue);

                    _ComContact.SetDataGrid1(grd, _arrInfoColumnValue, ref _primaryKeyName, dt);
                    grd.btnShowSelector_Click();
                }
                else if (_nodeData.NodeType == eNodeType.personChild)
                {
                    BaseOperationClass.Common.ComContact _ComContact = new ComContact(FData.MiddleLayer);
                    this._ComContact = _ComContact;
                    System.Data.DataTable dataT = null;
                    if (WithGetDataFromDB)
                    {
                        // KeyValue is the tafsili type ID that RefreshTree stored in this child
                        // node.
                        dataT = _ComContact.ShowPersonContact(FData.SessionId, _nodeData.KeyValue, null, _ShowBaseInfoPlaceInfo);
                        if (dataT == null)
                        {
                            FData.MiddleLayer.MessageCenter.ShowMessage("هیچ ردیفی جهت نمایش موجود نمی باشد");
                        }
                    }
                    else
                    {
                        dataT = grd.GetDataTable();
                    }

                    _columnName = _ComContact.PersonFullName.GridFieldName;
                    _keyValue = _ComContact.PersonID.GridFieldName;


                    dt = FilterDataView(dataT, onlyMobileNumber, onlyEnableNumber, _keyValue);

                    _ComContact.SetDataGrid1(grd, _arrInfoColumnValue, ref _primaryKeyName, dt);
                    grd.btnShowSelector_Click();
                }
                else if (_nodeData.NodeType == eNodeType.Group)
                {
                    BaseOperationClass.Common.ComContactGroupTitle _ComContactGroupTitle = new ComContactGroupTitle(FData.MiddleLayer);
                    // The group title object takes the _ComContact slot, so a later column-setting
                    // refresh uses the group grid layout.
                    this._ComContact = _ComContactGroupTitle;
                    System.Data.DataTable dataT = null;
                    if (WithGetDataFromDB)
                    {
                        // KeyValue is the contact group ID from RefreshTree, so only that group's
                        // members are loaded.
                        dataT = _ComContactGroupTitle.ShowForGroup(FData.SessionId, _nodeData.KeyValue, null, _ShowBaseInfoPlaceInfo);
                        if (dataT == null)
                        {
                            throw new Exception("هیچ ردیفی جهت نمایش موجود نمی باشد");
                        }
                    }
                    else
                    {
                        dataT = grd.GetDataTable();
                    }


                    _columnName = _ComContactGroupTitle.ContactGroupTitleName.GridFieldName;
                    // Group rows use the group-title ID as key, so recipients picked here are
                    // hidden again only under Group nodes.
                    _keyValue = _ComContactGroupTitle.ContactGroupTitleID.GridFieldName;


                    dt = FilterDataView(dataT, onlyMobileNumber, onlyEnableNumber, _keyValue);

                    _ComContactGroupTitle.SetDataGrid1(grd, _arrInfoColumnValue, ref _primaryKeyName, dt);
                    grd.btnShowSelector_Click();

                }
            }
            catch (Exception exp)
            {
                // Only the message text is carried forward. Callers show it through MessageCenter.
                ex = new CustomException("خطا در بازیابی مخاطبین: " + exp.Message);
            }
            return ex;
        }

        /// <summary>
        /// Wired to tvGroup.AfterSelect, so it also runs when Load assigns SelectedNode.
        /// </summary>
        private void tvGrou_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e == null) return;
            // Nodes without a Tag are ignored. Every node built in RefreshTree has one.
            if (tvGroup.SelectedNode.Tag == null) return;

            // Always reloads from the database and passes the stored filter flags, so switching
            // nodes keeps the user's filter choices.
            CustomException ex = RefreshData(e.Node, OnlyValidNumber, OnlyEnableNumber);
            if (ex != null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(ex.Message);
                return;
            }
        }

        private void grd_SelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs e)
        {
            // Selected reapplies the chosen column setting through the last data object. Saved
            // stores grd's layout through the base form.
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.Selected)
            {
                // Null before the first node has loaded, in which case no column setting is
                // applied.
                if (_ComContact != null)
                {
                    string primaryKeyName = string.Empty;
                    // On failure, SetDataGrid1 returns the error text through the ref argument,
                    // which is then shown to the user.
                    if (!_ComContact.SetDataGrid1(grd, null, ref primaryKeyName, null))
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage(primaryKeyName);
                        return;
                    }
                    grd.btnShowSelector_Click();
                }
            }
            else if (e.Action == SelectColumnSettingItemEventArgs.eAction.Saved)
            {
                base.FindGridAndSaveColumn(grd);
            }
        }

        /// <summary>
        /// Builds the RowFilter for grd by joining up to three parts with AND. For example, with
        /// selected keys 12 and 40 and only valid numbers on, the result is "PersonID NOT IN
        /// (12,40) AND convert(MobileNumber,...) IS NOT NULL AND ...&gt;''". If no part applies,
        /// the view is left unfiltered.
        /// </summary>
        private System.Data.DataView FilterDataView(System.Data.DataTable dataT, bool onlyMobileNumber, bool onlyEnableNumber, string _keyValue)
        {

            // A new view is made on each call, so a filter from an earlier call never carries
            // over.
            DataView dt = new DataView(dataT);


            string filter = string.Empty;
            // Only recipients taken from the same node type are excluded. A key chosen under Group
            // is not hidden under Persons.
            string filterSelectedRows = FilterIdSelectedRow((int)_nodeData.NodeType);

            // Converting to a string and comparing with '' drops both null and empty mobile
            // numbers.
            string filterMobileNumber = onlyMobileNumber == true ? @"convert(MobileNumber, 'System.String') IS NOT NULL AND convert(MobileNumber, 'System.String')>''" : "";
            // Only rows whose ContactAvalableForRalbeto equals 1 pass this part.
            string filterEnableNumber = onlyEnableNumber == true ? @"convert(ContactAvalableForRalbeto, 'System.Int32')=1" : "";

            // An empty ID list adds no NOT IN part, so when no recipient of this node type exists,
            // only the number filters remain.
            if (filterSelectedRows.Trim() != "")
            {
                // IDs are joined without quotes. This works because FilterIdSelectedRow builds
                // them from int values.
                filter = _keyValue + @" NOT IN (" + filterSelectedRows + ")";
            }

            if (filterMobileNumber.Trim() != "")
            {
                if (filter.Trim() != "")
                {
                    // Later parts are joined with AND, so a row must pass every enabled condition
                    // to stay visible.
                    filter = filter + " AND " + filterMobileNumber;
                }
                else
                {
                    filter += filterMobileNumber;
                }
            }
            if (filterEnableNumber.Trim() != "")
            {
                if (filter.Trim() != "")
                {
                    filter = filter + " AND " + filterEnableNumber;
                }
                else
                {
                    filter += filterEnableNumber;
                }
            }
            // An empty filter leaves RowFilter unset, so every row of dataT is shown.
            if (filter.Trim() != "")
            {
                dt.RowFilter = filter;
            }

            return dt;
        }

        private void grd_RowCheckStateChanged(object sender, RowCheckStateChangeEventArgs e)
        {

        }

        /// <summary>
        /// Copies the rows checked in grd and adds them using the current node's name column.
        /// </summary>
        public void DoSelectPerson()
        {

            // The copied table lives only for this call. The using block disposes it after its
            // values have been copied into _dtSelectRow.
            using (System.Data.DataTable dtSelected = (System.Data.DataTable)grd.GetSelectedDataRow().CopyToDataTable())
            {
                // An empty field name makes the overload use _columnName, the name column of the
                // node last loaded.
                DoSelectPerson(dtSelected, "");
            }

        }

        /// <summary>
        /// Adds each row unless its mobile number is already in the recipient table, so the same
        /// number is never listed twice. Empty numbers are not matched against each other, so rows
        /// without a number can repeat. An empty PersonFieldName falls back to _columnName from the
        /// last RefreshData.
        /// </summary>
        public void DoSelectPerson(System.Data.DataTable dt, string PersonFieldName)
        {

            foreach (DataRow row in dt.Rows)
            {

                // The stored number is trimmed before comparing, and the incoming value is taken
                // as Convert.ToString gives it, which is an empty string for DBNull.
                if (!_dtSelectRow.AsEnumerable().Any(pr => pr.Field<string>("MobileNumber") != string.Empty && pr.Field<string>("MobileNumber").Trim() == Convert.ToString(row["MobileNumber"])))
                {
                    // Values follow the column order of CreateSelectForTable: name, mobile,
                    // typeID, PersonID, TagSaveColumn, cost count, availability and description.
                    _dtSelectRow.Rows.Add(
                    new object[]{
                    Convert.ToString(row[PersonFieldName==""?_columnName:PersonFieldName]),
                    Types.CustomExtensions.ToStringDBNULL(row["MobileNumber"]),
                    Types.CustomExtensions.ToInt(_nodeData.NodeType,0),
                    Types.CustomExtensions.ToInt(row[_keyValue],0),
                    _nodeData.KeyValue,
                    Types.CustomExtensions.ToInt(row["ContactRalbetoCostCount"],0),
                    Types.CustomExtensions.ToBoolDBNULL(row["ContactAvalableForRalbeto"],false),
                    Types.CustomExtensions.ToStringDBNULL(row["Contact_Description"])
                    });
                }
            }


                // Reloads grd from the database so the rows just added drop out through the NOT IN
                // filter.
                CustomException ex = RefreshData(tvGroup.SelectedNode, OnlyValidNumber, OnlyEnableNumber, true);
                // A failed reload shows its message. The rows already added to _dtSelectRow stay
                // there.
                if (ex != null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(ex.Message);
                    return;
                }
            
        }

        /// <summary>
        /// Returns the comma-joined PersonID values of recipients whose typeID equals the given
        /// tag, for example "12,40". It returns an empty string when there are none.
        /// </summary>
        private string FilterIdSelectedRow(int tag)
        {

            int actid = tag;
            string strFilter = string.Empty;
            // Field<int> reads typeID and PersonID. DoSelectPerson fills both with ints, using 0
            // when conversion fails.
            var OtherFilter = _dtSelectRow.AsEnumerable()
                    .Where(p => p.Field<int>("typeID") == actid)
                    .Select(p => Convert.ToString(p.Field<int>("PersonID"))).ToArray();

            int count1 = OtherFilter.Count();

            if (count1 > 0)
            {
                // Worked case: Persons recipients 12 and 40 and a Group recipient 7 give "12,40"
                // for tag 1. The Group row is skipped because its typeID is 4.
                strFilter = string.Join(",", OtherFilter.ToArray());
            }

            return strFilter;

        }

        /// <summary>
        /// rbSelected means free text. rbAll means a template. Both handlers feed the same switch,
        /// so the text box and the template controls are always in opposite states.
        /// </summary>
        private void rbPerson_CheckedChanged(object sender, EventArgs e)
        {
            // When the check moves between the two buttons, both handlers run and pass the same
            // value. Leaving rbSelected gives false, and checking rbAll gives !true, which is also
            // false.
            if (sender as CustomRadioButton == rbSelected)
            {
                AddEnable(rbSelected.Checked);
            }
            else if (sender as CustomRadioButton == rbAll)
            {
                AddEnable(!rbAll.Checked);
            }
        }

        #endregion

        #region ( Edit Text )

        /// <summary>
        /// Templates load once, on the first activation that finds the combo without a DataSource.
        /// They are filtered to this form's FormId. If loading fails, the next activation tries
        /// again.
        /// </summary>
        private void pnlRalbetoText_PanelActivated(object sender, PanelActionEventArgs e)
        {
            // Wired to uiPanelGroup1.SelectedPanelChanged, so it runs on every tab switch but acts
            // only for the text tab.
            if (e.Panel == uiPanelRalbetoText)
            {
                if (cmbRalbetoTemplate.DataSource == null)
                {
                    if (_SysRalbetoTemplate == null)
                    {
                        _SysRalbetoTemplate = new BaseOperationClass.System.SysRalbetoTemplate(FData.MiddleLayer);
                    }

                    if (BindingSource1 == null)
                    {
                        BindingSource1 = new BindingSource();
                    }

                    TBaseOperation.TMethodInfo m = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                    // Only templates whose FormId equals the current form's FormId are requested.
                    m.Filters.AddManualFilters("FormId", FData.GetFormInfo().FormId, FilterInfo.eOperationType.Equal);

                    var dtTeplate = _SysRalbetoTemplate.MainShow(FData.SessionId, m);
                    if (dtTeplate != null)
                    {

                        // Binding through BindingSource1 lets the change handler read the full
                        // current row, including the template text.
                        BindingSource1.DataSource = dtTeplate.DefaultView;
                        // BindingSource1 receives its data before the combo binds to it, so the
                        // change handler finds a Current row.
                        cmbRalbetoTemplate.DataSource = BindingSource1;

                        cmbRalbetoTemplate.DisplayMember = _SysRalbetoTemplate.TemplateName.GridFieldName;
                        cmbRalbetoTemplate.ValueMember = _SysRalbetoTemplate.RalbetoTemplateID.GridFieldName;
                    }
                    else
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage("خطا در بازیابی الگوهای پیامک");
                    }
                }
            }
        }

        /// <summary>
        /// Copies the chosen template's text into the editor and records its ID. A null or
        /// unreadable value gives ID 0.
        /// </summary>
        private void cmbRalbetoTemplate_SelectedValueChanged(object sender, EventArgs e)
        {
            // Skips changes raised before the combo is bound, while BindingSource1 may still be
            // null.
            if (cmbRalbetoTemplate.DataSource != null)
            {
                // Setting the editor text raises TextChanged, which also updates the character
                // count label.
                txtRalbetoText.Text = Convert.ToString((BindingSource1.Current as DataRowView)[_SysRalbetoTemplate.TemplateText.GridFieldName]);
                // A null SelectedValue converts to 0, the same value that free-text mode uses.
                RalbetoTemplateID = Types.CustomExtensions.ToInt(cmbRalbetoTemplate.SelectedValue, 0);
            }
        }

        /// <summary>
        /// Removes the chosen recipients. It then reloads grd so those people appear there again.
        /// Nothing happens when no tree node is selected.
        /// </summary>
        private void grdSelected_OnCancelBottonClick()
        {
            if (tvGroup.SelectedNode != null)
            {
                // Removing the rows from _dtSelectRow drops them from grdSelected at once, since
                // that grid shows the table's DefaultView.
                foreach (DataRow dr in grdSelected.GetSelectedDataRow())
                {
                    _dtSelectRow.Rows.Remove(dr);
                }

                // The removed IDs no longer appear in the NOT IN list, so the reload from the
                // database shows those contacts in grd again.
                CustomException ex = RefreshData(tvGroup.SelectedNode, OnlyValidNumber, OnlyEnableNumber, true);
                if (ex != null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(ex.Message);
                    return;
                }
            }
        }

        #endregion

        #region ( Radio Button )
        /// <summary>
        /// Shows the raw character count of the text. It does not count message parts.
        /// </summary>
        private void txtRalbetoText_TextChanged(object sender, EventArgs e)
        {
            // Length counts UTF-16 characters, so each line break typed in the multiline editor
            // adds its characters to the total.
            lblPersianCodeShow.Text = txtRalbetoText.Text.Length.ToString();
        }

        /// <summary>
        /// Choosing free text clears any template choice and resets RalbetoTemplateID to 0, so no stale
        /// template ID stays with custom text.
        /// </summary>
        private void AddEnable(bool enableAdd)
        {
            // Free text enables the editor and disables the template label and combo. Template
            // mode reverses all four.
            txtRalbetoText.Enabled = enableAdd;
            lblCodeText.Enabled = !enableAdd;
            pbDeleteRalbetoTemplate.Visible = !enableAdd;
            cmbRalbetoTemplate.Enabled = !enableAdd;
            if (enableAdd == true)
            {
                // Clearing the editor text also resets the count label through TextChanged.
                cmbRalbetoTemplate.SelectedValue = null;
                cmbRalbetoTemplate.Text = "";
                txtRalbetoText.Text = "";

                // Set after the combo is cleared, so the ID is 0 whatever the combo's change
                // handler did during clearing.
                RalbetoTemplateID = 0;
            }
        }

        #endregion

        #region ----------------------------------------------------- ( dispose ) -------------

        protected override void Dispose(bool disposing)
        {
            // components holds the image list and command manager created in InitializeComponent.
            // It is released only when disposing is true.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base form is disposed after this form's own components.
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSimpleRalbeto));
            this.CommandManagerMain = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebarMain = new Janus.Windows.UI.CommandBars.UIRebar();
            this.cmdAClose1 = new Janus.Windows.UI.CommandBars.UICommand("cmdAClose");
            this.uiPanel2Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.grdSelected = new CustomControls.CustomGrid();
            this.TopRebarMain = new Janus.Windows.UI.CommandBars.UIRebar();
            this.LeftRebarMain = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebarMain = new Janus.Windows.UI.CommandBars.UIRebar();
            this.uiPanelFilter = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelFilterContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.tvGroup = new System.Windows.Forms.TreeView();
            this.ilGridImage = new System.Windows.Forms.ImageList(this.components);
            this.grd = new CustomControls.CustomGrid();
            this.uiPanel1 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel1Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.txtRalbetoText = new CustomControls.CustomEdit();
            this.uiPanelGroup1 = new Janus.Windows.UI.Dock.UIPanelGroup();
            this.uiPanelGroup2 = new Janus.Windows.UI.Dock.UIPanelGroup();
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.uiPanel2 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelRalbetoText = new Janus.Windows.UI.Dock.UIPanel();
            this.pnlRalbetoText = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.lblPersianCodeShow = new System.Windows.Forms.Label();
            this.lblPersianCode = new System.Windows.Forms.Label();
            this.pbDeleteRalbetoTemplate = new System.Windows.Forms.PictureBox();
            this.lblCodeText = new System.Windows.Forms.Label();
            this.rbSelected = new CustomControls.CustomRadioButton();
            this.rbAll = new CustomControls.CustomRadioButton();
            this.cmbRalbetoTemplate = new CustomControls.CustomComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebarMain)).BeginInit();
            this.uiPanel2Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebarMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebarMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebarMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelFilter)).BeginInit();
            this.uiPanelFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).BeginInit();
            this.uiPanel1.SuspendLayout();
            this.uiPanel1Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelGroup1)).BeginInit();
            this.uiPanelGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelGroup2)).BeginInit();
            this.uiPanelGroup2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel2)).BeginInit();
            this.uiPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelRalbetoText)).BeginInit();
            this.uiPanelRalbetoText.SuspendLayout();
            this.pnlRalbetoText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeleteRalbetoTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanelGroup1.Id = new System.Guid("d23e1586-f087-4248-a41f-eacb54a03897");
            this.uiPanelGroup1.StaticGroup = true;
            this.uiPanelGroup2.Id = new System.Guid("904b8892-43aa-46a3-967d-56335c638997");
            this.uiPanelGroup2.StaticGroup = true;
            this.uiPanel0.Id = new System.Guid("5a57edec-9e3d-43ec-8be3-e9a8dc6b0de4");
            this.uiPanelGroup2.Panels.Add(this.uiPanel0);
            this.uiPanel2.Id = new System.Guid("73c10b58-7a8a-43ae-be04-958c4fc34d18");
            this.uiPanelGroup2.Panels.Add(this.uiPanel2);
            this.uiPanelGroup1.Panels.Add(this.uiPanelGroup2);
            this.uiPanelRalbetoText.Id = new System.Guid("0e779bc4-b191-4df8-9e9f-15ab9a42c301");
            this.uiPanelGroup1.Panels.Add(this.uiPanelRalbetoText);
            this.PanelManagerMain.Panels.Add(this.uiPanelGroup1);
            this.uiPanel1.Id = new System.Guid("6a412716-37b3-41dc-8368-9880438810e7");
            this.PanelManagerMain.Panels.Add(this.uiPanel1);
            // 
            // Design Time Panel Info
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("6a412716-37b3-41dc-8368-9880438810e7"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(541, 609), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("d23e1586-f087-4248-a41f-eacb54a03897"), Janus.Windows.UI.Dock.PanelGroupStyle.Tab, Janus.Windows.UI.Dock.PanelDockStyle.Right, true, new System.Drawing.Size(362, 609), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("904b8892-43aa-46a3-967d-56335c638997"), new System.Guid("d23e1586-f087-4248-a41f-eacb54a03897"), Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles, true, -1, true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("5a57edec-9e3d-43ec-8be3-e9a8dc6b0de4"), new System.Guid("904b8892-43aa-46a3-967d-56335c638997"), 400, true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("73c10b58-7a8a-43ae-be04-958c4fc34d18"), new System.Guid("904b8892-43aa-46a3-967d-56335c638997"), 400, true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("0e779bc4-b191-4df8-9e9f-15ab9a42c301"), new System.Guid("d23e1586-f087-4248-a41f-eacb54a03897"), -1, true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("904b8892-43aa-46a3-967d-56335c638997"), Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles, true, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("5a57edec-9e3d-43ec-8be3-e9a8dc6b0de4"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("73c10b58-7a8a-43ae-be04-958c4fc34d18"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("d23e1586-f087-4248-a41f-eacb54a03897"), Janus.Windows.UI.Dock.PanelGroupStyle.Tab, true, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("0e779bc4-b191-4df8-9e9f-15ab9a42c301"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("6a412716-37b3-41dc-8368-9880438810e7"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("5e3af694-81f0-4317-b2dc-4e99059c4e33"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("a85663f6-84f4-45fc-8f3f-6eff9ebf4cb1"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("65eac6d8-7805-40fc-9a1e-cdb52a7c11aa"), Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles, true, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // CommandManagerMain
            // 
            this.CommandManagerMain.BottomRebar = this.BottomRebarMain;
            this.CommandManagerMain.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdAClose1});
            this.CommandManagerMain.ContainerControl = this.uiPanel2Container;
            this.CommandManagerMain.Id = new System.Guid("282ea3ee-f2f5-4e43-996b-aa6f30dba67b");
            this.CommandManagerMain.LeftRebar = this.LeftRebarMain;
            this.CommandManagerMain.RightRebar = this.RightRebarMain;
            this.CommandManagerMain.TopRebar = this.TopRebarMain;
            this.CommandManagerMain.VisualStyle = (Janus.Windows.UI.VisualStyle)7;
            // 
            // BottomRebarMain
            // 
            this.BottomRebarMain.CommandManager = this.CommandManagerMain;
            this.BottomRebarMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomRebarMain.Location = new System.Drawing.Point(0, 191);
            this.BottomRebarMain.Name = "BottomRebarMain";
            this.BottomRebarMain.Size = new System.Drawing.Size(356, 0);
            // 
            // cmdAClose1
            // 
            this.cmdAClose1.Key = "cmdAClose";
            this.cmdAClose1.Name = "cmdAClose1";
            // 
            // uiPanel2Container
            // 
            this.uiPanel2Container.Controls.Add(this.grdSelected);
            this.uiPanel2Container.Controls.Add(this.TopRebarMain);
            this.uiPanel2Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel2Container.Name = "uiPanel2Container";
            this.uiPanel2Container.Size = new System.Drawing.Size(356, 279);
            this.uiPanel2Container.TabIndex = 0;
            // 
            // grdSelected
            // 
            this.grdSelected.CustomCultureInfo = null;
            this.grdSelected.DataSource = null;
            this.grdSelected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSelected.DoFilterWithCurrentRowChange = false;
            this.grdSelected.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdSelected.FuncMiladyToShamsi = null;
            this.grdSelected.FuncShamsiToMiladi = null;
            this.grdSelected.GetDate = null;
            this.grdSelected.GetTime = null;
            this.grdSelected.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdSelected.ImageList = null;
            this.grdSelected.janusSuperTip = null;
            this.grdSelected.KeyFieldName = null;
            this.grdSelected.Location = new System.Drawing.Point(0, 0);
            this.grdSelected.MustSaveColumn = false;
            this.grdSelected.MustSaveSort = true;
            this.grdSelected.Name = "grdSelected";
            this.grdSelected.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.grdSelected.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdSelected.ShowAddButton = false;
            this.grdSelected.ShowCancelButton = true;
            this.grdSelected.ShowChartButton = false;
            this.grdSelected.ShowColumnHeader = true;
            this.grdSelected.ShowColumnSettingButton = true;
            this.grdSelected.ShowConfirmButton = false;
            this.grdSelected.ShowFilterButton = true;
            this.grdSelected.ShowFilterEditor = false;
            this.grdSelected.ShowGroupButton = true;
            this.grdSelected.ShowPrintButton = true;
            this.grdSelected.ShowRefreshButton = false;
            this.grdSelected.ShowSaveButton = false;
            this.grdSelected.ShowSearchPanel = true;
            this.grdSelected.ShowSelectorButton = true;
            this.grdSelected.ShowSumPanel = false;
            this.grdSelected.ShowTotalRow = false;
            this.grdSelected.ShowUsageButton = true;
            this.grdSelected.ShowViewButton = true;
            this.grdSelected.Size = new System.Drawing.Size(356, 279);
            this.grdSelected.TabIndex = 7;
            this.grdSelected.TagSaveColumn = "";
            this.grdSelected.VisualFilter = null;
            this.grdSelected.CancelBottonClick += new CustomControls.CustomGrid.OnCancelBottonClick(this.grdSelected_OnCancelBottonClick);
            // 
            // TopRebarMain
            // 
            this.TopRebarMain.CommandManager = this.CommandManagerMain;
            this.TopRebarMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebarMain.Location = new System.Drawing.Point(0, 0);
            this.TopRebarMain.Name = "TopRebarMain";
            this.TopRebarMain.Size = new System.Drawing.Size(356, 0);
            // 
            // LeftRebarMain
            // 
            this.LeftRebarMain.CommandManager = this.CommandManagerMain;
            this.LeftRebarMain.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebarMain.Location = new System.Drawing.Point(0, 26);
            this.LeftRebarMain.Name = "LeftRebarMain";
            this.LeftRebarMain.Size = new System.Drawing.Size(0, 442);
            // 
            // RightRebarMain
            // 
            this.RightRebarMain.CommandManager = this.CommandManagerMain;
            this.RightRebarMain.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebarMain.Location = new System.Drawing.Point(740, 26);
            this.RightRebarMain.Name = "RightRebarMain";
            this.RightRebarMain.Size = new System.Drawing.Size(0, 442);
            // 
            // uiPanelFilter
            // 
            this.uiPanelFilter.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelFilter.InnerAreaStyle = (Janus.Windows.UI.Dock.PanelInnerAreaStyle)2;
            this.uiPanelFilter.InnerContainer = this.uiPanelFilterContainer;
            this.uiPanelFilter.Location = new System.Drawing.Point(4, 22);
            this.uiPanelFilter.Name = "uiPanelFilter";
            this.uiPanelFilter.Size = new System.Drawing.Size(166, 420);
            this.uiPanelFilter.TabIndex = 4;
            this.uiPanelFilter.Text = "فیلتر";
            // 
            // uiPanelFilterContainer
            // 
            this.uiPanelFilterContainer.Location = new System.Drawing.Point(0, 0);
            this.uiPanelFilterContainer.Name = "uiPanelFilterContainer";
            this.uiPanelFilterContainer.Size = new System.Drawing.Size(166, 420);
            this.uiPanelFilterContainer.TabIndex = 0;
            // 
            // tvGroup
            // 
            this.tvGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvGroup.FullRowSelect = true;
            this.tvGroup.HideSelection = false;
            this.tvGroup.ImageIndex = 0;
            this.tvGroup.ImageList = this.ilGridImage;
            this.tvGroup.Location = new System.Drawing.Point(0, 0);
            this.tvGroup.Name = "tvGroup";
            this.tvGroup.RightToLeftLayout = true;
            this.tvGroup.SelectedImageIndex = 0;
            this.tvGroup.Size = new System.Drawing.Size(356, 280);
            this.tvGroup.TabIndex = 0;
            this.tvGroup.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvGrou_AfterSelect);
            // 
            // ilGridImage
            // 
            this.ilGridImage.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilGridImage.ImageStream")));
            this.ilGridImage.TransparentColor = System.Drawing.Color.Transparent;
            this.ilGridImage.Images.SetKeyName(0, "folder_16.png");
            this.ilGridImage.Images.SetKeyName(1, "GridData16.png");
            // 
            // grd
            // 
            this.grd.CustomCultureInfo = null;
            this.grd.DataSource = null;
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.DoFilterWithCurrentRowChange = false;
            this.grd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grd.FuncMiladyToShamsi = null;
            this.grd.FuncShamsiToMiladi = null;
            this.grd.GetDate = null;
            this.grd.GetTime = null;
            this.grd.GridBackColor = System.Drawing.SystemColors.Window;
            this.grd.ImageList = null;
            this.grd.janusSuperTip = null;
            this.grd.KeyFieldName = null;
            this.grd.Location = new System.Drawing.Point(0, 0);
            this.grd.MustSaveColumn = false;
            this.grd.MustSaveSort = true;
            this.grd.Name = "grd";
            this.grd.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.grd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grd.ShowAddButton = false;
            this.grd.ShowCancelButton = false;
            this.grd.ShowChartButton = false;
            this.grd.ShowColumnHeader = true;
            this.grd.ShowColumnSettingButton = true;
            this.grd.ShowConfirmButton = false;
            this.grd.ShowFilterButton = true;
            this.grd.ShowFilterEditor = false;
            this.grd.ShowGroupButton = true;
            this.grd.ShowPrintButton = true;
            this.grd.ShowRefreshButton = false;
            this.grd.ShowSaveButton = false;
            this.grd.ShowSearchPanel = true;
            this.grd.ShowSelectorButton = true;
            this.grd.ShowSumPanel = false;
            this.grd.ShowTotalRow = false;
            this.grd.ShowUsageButton = true;
            this.grd.ShowViewButton = true;
            this.grd.Size = new System.Drawing.Size(539, 607);
            this.grd.TabIndex = 5;
            this.grd.TagSaveColumn = "";
            this.grd.VisualFilter = null;
            this.grd.RowCheckStateChanged += new CustomControls.CustomGrid.OnRowCheckStateChanged(this.grd_RowCheckStateChanged);
            this.grd.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.grd_SelectColumnSettingItem);
            // 
            // uiPanel1
            // 
            this.uiPanel1.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel1.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel1.InnerAreaStyle = (Janus.Windows.UI.Dock.PanelInnerAreaStyle)2;
            this.uiPanel1.InnerContainer = this.uiPanel1Container;
            this.uiPanel1.Location = new System.Drawing.Point(0, 0);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Size = new System.Drawing.Size(541, 609);
            this.uiPanel1.TabIndex = 4;
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Controls.Add(this.grd);
            this.uiPanel1Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel1Container.Name = "uiPanel1Container";
            this.uiPanel1Container.Size = new System.Drawing.Size(539, 607);
            this.uiPanel1Container.TabIndex = 0;
            // 
            // txtRalbetoText
            // 
            this.txtRalbetoText.AllowNegative = false;
            this.txtRalbetoText.AllowNewline = true;
            this.txtRalbetoText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtRalbetoText.CanShowBigTextEdit = true;
            this.txtRalbetoText.CanShowCalculate = false;
            this.txtRalbetoText.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtRalbetoText.FloatCount = 4;
            this.txtRalbetoText.IsCurency = false;
            this.txtRalbetoText.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtRalbetoText.LabelText = "متن پیامک";
            this.txtRalbetoText.LabelVisable = false;
            this.txtRalbetoText.Location = new System.Drawing.Point(0, 120);
            this.txtRalbetoText.Multiline = true;
            this.txtRalbetoText.Name = "txtRalbetoText";
            this.txtRalbetoText.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRalbetoText.Size = new System.Drawing.Size(356, 425);
            this.txtRalbetoText.TabIndex = 8;
            this.txtRalbetoText.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtRalbetoText.Value = "";
            this.txtRalbetoText.TextChanged += new System.EventHandler(this.txtRalbetoText_TextChanged);
            // 
            // uiPanelGroup1
            // 
            this.uiPanelGroup1.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelGroup1.GroupStyle = Janus.Windows.UI.Dock.PanelGroupStyle.Tab;
            this.uiPanelGroup1.Location = new System.Drawing.Point(541, 0);
            this.uiPanelGroup1.Name = "uiPanelGroup1";
            this.uiPanelGroup1.SelectedPanel = this.uiPanelGroup2;
            this.uiPanelGroup1.Size = new System.Drawing.Size(362, 609);
            this.uiPanelGroup1.TabIndex = 4;
            this.uiPanelGroup1.Text = "پیامک";
            this.uiPanelGroup1.SelectedPanelChanged += new Janus.Windows.UI.Dock.PanelActionEventHandler(this.pnlRalbetoText_PanelActivated);
            // 
            // uiPanelGroup2
            // 
            this.uiPanelGroup2.AllowPanelDrag = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelGroup2.AllowPanelDrop = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelGroup2.Location = new System.Drawing.Point(4, 0);
            this.uiPanelGroup2.Name = "uiPanelGroup2";
            this.uiPanelGroup2.Size = new System.Drawing.Size(358, 590);
            this.uiPanelGroup2.TabIndex = 4;
            this.uiPanelGroup2.Text = "گیرندگان";
            // 
            // uiPanel0
            // 
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerAreaStyle = (Janus.Windows.UI.Dock.PanelInnerAreaStyle)2;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(0, 23);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(358, 282);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "گروه های مخاطبین";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.tvGroup);
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(356, 280);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // uiPanel2
            // 
            this.uiPanel2.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel2.InnerAreaStyle = (Janus.Windows.UI.Dock.PanelInnerAreaStyle)2;
            this.uiPanel2.InnerContainer = this.uiPanel2Container;
            this.uiPanel2.Location = new System.Drawing.Point(0, 309);
            this.uiPanel2.Name = "uiPanel2";
            this.uiPanel2.Size = new System.Drawing.Size(358, 281);
            this.uiPanel2.TabIndex = 4;
            this.uiPanel2.Text = "لیست گیرندگان";
            // 
            // uiPanelRalbetoText
            // 
            this.uiPanelRalbetoText.InnerAreaStyle = (Janus.Windows.UI.Dock.PanelInnerAreaStyle)2;
            this.uiPanelRalbetoText.InnerContainer = this.pnlRalbetoText;
            this.uiPanelRalbetoText.Location = new System.Drawing.Point(4, 0);
            this.uiPanelRalbetoText.Name = "uiPanelRalbetoText";
            this.uiPanelRalbetoText.Size = new System.Drawing.Size(358, 590);
            this.uiPanelRalbetoText.TabIndex = 4;
            this.uiPanelRalbetoText.Text = "متن پیامک";
            // 
            // pnlRalbetoText
            // 
            this.pnlRalbetoText.Controls.Add(this.lblPersianCodeShow);
            this.pnlRalbetoText.Controls.Add(this.lblPersianCode);
            this.pnlRalbetoText.Controls.Add(this.pbDeleteRalbetoTemplate);
            this.pnlRalbetoText.Controls.Add(this.lblCodeText);
            this.pnlRalbetoText.Controls.Add(this.rbSelected);
            this.pnlRalbetoText.Controls.Add(this.rbAll);
            this.pnlRalbetoText.Controls.Add(this.cmbRalbetoTemplate);
            this.pnlRalbetoText.Controls.Add(this.txtRalbetoText);
            this.pnlRalbetoText.Location = new System.Drawing.Point(1, 24);
            this.pnlRalbetoText.Name = "pnlRalbetoText";
            this.pnlRalbetoText.Size = new System.Drawing.Size(356, 566);
            this.pnlRalbetoText.TabIndex = 0;
            // 
            // lblPersianCodeShow
            // 
            this.lblPersianCodeShow.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblPersianCodeShow.BackColor = System.Drawing.Color.Transparent;
            this.lblPersianCodeShow.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPersianCodeShow.ForeColor = System.Drawing.Color.Maroon;
            this.lblPersianCodeShow.Location = new System.Drawing.Point(185, 548);
            this.lblPersianCodeShow.Name = "lblPersianCodeShow";
            this.lblPersianCodeShow.Size = new System.Drawing.Size(100, 14);
            this.lblPersianCodeShow.TabIndex = 15;
            // 
            // lblPersianCode
            // 
            this.lblPersianCode.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblPersianCode.AutoSize = true;
            this.lblPersianCode.BackColor = System.Drawing.Color.Transparent;
            this.lblPersianCode.Location = new System.Drawing.Point(280, 548);
            this.lblPersianCode.Name = "lblPersianCode";
            this.lblPersianCode.Size = new System.Drawing.Size(70, 13);
            this.lblPersianCode.TabIndex = 14;
            this.lblPersianCode.Text = "تعداد کاراکتر:";
            // 
            // pbDeleteRalbetoTemplate
            // 
            this.pbDeleteRalbetoTemplate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pbDeleteRalbetoTemplate.BackColor = System.Drawing.Color.Transparent;
            this.pbDeleteRalbetoTemplate.Image = ((System.Drawing.Image)(resources.GetObject("pbDeleteRalbetoTemplate.Image")));
            this.pbDeleteRalbetoTemplate.Location = new System.Drawing.Point(324, 29);
            this.pbDeleteRalbetoTemplate.Name = "pbDeleteRalbetoTemplate";
            this.pbDeleteRalbetoTemplate.Size = new System.Drawing.Size(24, 24);
            this.pbDeleteRalbetoTemplate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbDeleteRalbetoTemplate.TabIndex = 13;
            this.pbDeleteRalbetoTemplate.TabStop = false;
            this.pbDeleteRalbetoTemplate.Visible = false;
            // 
            // lblCodeText
            // 
            this.lblCodeText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblCodeText.BackColor = System.Drawing.Color.Transparent;
            this.lblCodeText.Enabled = false;
            this.lblCodeText.Location = new System.Drawing.Point(6, 26);
            this.lblCodeText.Name = "lblCodeText";
            this.lblCodeText.Size = new System.Drawing.Size(318, 32);
            this.lblCodeText.TabIndex = 12;
            this.lblCodeText.Text = "متن پیامک از الگوی انتخاب شده خوانده می شود";
            // 
            // rbSelected
            // 
            this.rbSelected.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rbSelected.BackColor = System.Drawing.Color.Transparent;
            this.rbSelected.Checked = true;
            this.rbSelected.Location = new System.Drawing.Point(124, 90);
            this.rbSelected.Name = "rbSelected";
            this.rbSelected.Size = new System.Drawing.Size(220, 18);
            this.rbSelected.TabIndex = 11;
            this.rbSelected.TabStop = true;
            this.rbSelected.Text = "متن دلخواه";
            this.rbSelected.CheckedChanged += new System.EventHandler(this.rbPerson_CheckedChanged);
            // 
            // rbAll
            // 
            this.rbAll.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rbAll.BackColor = System.Drawing.Color.Transparent;
            this.rbAll.Location = new System.Drawing.Point(126, 6);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(220, 18);
            this.rbAll.TabIndex = 10;
            this.rbAll.Text = "استفاده از الگوی پیامک";
            this.rbAll.CheckedChanged += new System.EventHandler(this.rbPerson_CheckedChanged);
            // 
            // cmbRalbetoTemplate
            // 
            this.cmbRalbetoTemplate.AllowChangeItem = true;
            this.cmbRalbetoTemplate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmbRalbetoTemplate.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cmbRalbetoTemplate.Enabled = false;
            this.cmbRalbetoTemplate.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.cmbRalbetoTemplate.LabelText = "الگو";
            this.cmbRalbetoTemplate.LabelVisable = true;
            this.cmbRalbetoTemplate.Location = new System.Drawing.Point(120, 64);
            this.cmbRalbetoTemplate.Name = "cmbRalbetoTemplate";
            this.cmbRalbetoTemplate.Size = new System.Drawing.Size(176, 21);
            this.cmbRalbetoTemplate.TabIndex = 9;
            this.cmbRalbetoTemplate.VisualStyle = (Janus.Windows.UI.VisualStyle)7;
            this.cmbRalbetoTemplate.SelectedValueChanged += new System.EventHandler(this.cmbRalbetoTemplate_SelectedValueChanged);
            // 
            // frmSimpleRalbeto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(903, 609);
            this.Controls.Add(this.uiPanel1);
            this.Controls.Add(this.uiPanelGroup1);
            this.Name = "frmSimpleRalbeto";
            this.Text = "";
            this.Load += new System.EventHandler(this.frmSimpleRalbeto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebarMain)).EndInit();
            this.uiPanel2Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TopRebarMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebarMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebarMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelFilter)).EndInit();
            this.uiPanelFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).EndInit();
            this.uiPanel1.ResumeLayout(false);
            this.uiPanel1Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelGroup1)).EndInit();
            this.uiPanelGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelGroup2)).EndInit();
            this.uiPanelGroup2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel2)).EndInit();
            this.uiPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelRalbetoText)).EndInit();
            this.uiPanelRalbetoText.ResumeLayout(false);
            this.pnlRalbetoText.ResumeLayout(false);
            this.pnlRalbetoText.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeleteRalbetoTemplate)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
