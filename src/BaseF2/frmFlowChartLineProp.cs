/*
 * A Windows Forms dialog that edits the settings of one flowchart line in place. It writes into
 * tmpLine.SaveSetting, the object reached through the RelationInfo passed to the constructor, so
 * each change the user makes is stored there at once, with no separate save step. The constructor
 * binds the sort-order combo, may remove the voucher tab, hooks the grid check events, and calls
 * Show_Info to copy stored values into the controls before it attaches the change handlers. Load
 * fetches users filtered on GroupId 411, builds the user grid and restores the stored selection.
 * Two grids keep lists in SaveSetting in step: checked users become UserIdSelected, and checked
 * constant controls become ListConstControlData entries tagged with the entity chosen in
 * cmbEntity.
 */
namespace BaseF2
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using BaseOperationClass.Common;
    using BaseOperationClass.System;
    using CustomControls;
    using DataApp;
    using Janus.Windows.GridEX;
    using Janus.Windows.UI.Dock;
    using Janus.Windows.UI.Tab;
    using Types;

    public class frmFlowChartLineProp : frmBase
    {
        /// <summary>
        /// Supplies grid field names and the user fetch. The constructor creates it and Load
        /// creates it again.
        /// </summary>
        private User ObjUser;
        private SysFlowEntityConstControl ObjSysFlowEntityConstControl;
        /// <summary>
        /// Stays null until Load gets a result. chkIyGridSelectable_CheckedChanged treats null as
        /// "not loaded yet" and does nothing.
        /// </summary>
        private DataTable dtUser;
        /// <summary>
        /// Holds constant controls for all entities. cmbEntity_SelectedValueChanged narrows it by
        /// setting a RowFilter on its DefaultView, a view shared with anything else bound to that
        /// view.
        /// </summary>
        private DataTable dtEntityConstControl;
        /// <summary>
        /// The line being edited. Every handler writes into its SaveSetting.
        /// </summary>
        private LineEx tmpLine;
        /// <summary>
        /// Entity list for cmbEntity. A null list disables both the combo and the constant-control
        /// grid.
        /// </summary>
        private List<Types.KeyValue<int, string>> ParentsEntityID;
        /// <summary>
        /// Choices for cmbAccSortOrder. Each Key is cast to FlowChartTools.eAccSortOrder when the
        /// selection changes, so keys must match that enum's values.
        /// </summary>
        private List<Types.KeyValue<int, string>> AddToAmountPriority_Items;
        private IContainer components;
        private UIPanel uiGridSelectable;
        private UIPanelInnerContainer uiPanelInnerContainer;
        private UITab BaseMainTab;
        private UITabPage VoucherGeneration;
        private UITabPage uiTabPage2;
        private CustomGrid GridMain;
        private CustomEdit txtEndVoucherStatId;
        private CustomEdit txtBeginVoucherStatId;
        private CustomEdit txtVoucherSource;
        private CustomEdit txtAmountFormul;
        private CustomEdit txtVoucherFactor;
        private CustomEdit txtEntityId;
        private CustomCheckBox chkIsExportToAcc;
        private CustomCheckBox chkShowForm;
        private CustomCheckBox chkBed_Sum;
        private CustomCheckBox chkBes_Sum;
        private CustomGrid ConstControlGrid;
        private Label label1;
        private CustomComboBox cmbEntity;
        private CustomCheckBox chkCanEditAcc;
        private CustomComboBox cmbAccSortOrder;
        private CustomCheckBox chkShowForm2;
        private CustomCheckBox chkIyGridSelectable;
        private CustomEdit txtCondition;
        private CustomEdit txtBackVoucherStatId;
        private CustomEdit txtConditionBack;
        private CustomCheckBox chkMustUserSelect;

        public frmFlowChartLineProp()
        {
            // This constructor only builds the choices and the designer controls. tmpLine stays
            // null and Show_Info is not called.
            this.AddToAmountPriority_Items = new List<Types.KeyValue<int, string>>() 
            {
                new Types.KeyValue<int, string>() {
                    Key = 0,
                    Value = "ترازنامه بالاي لاين"
                },
                new Types.KeyValue<int, string>() {
                    Key = 1,
                    Value = "ترازنامه پايين لاين"
                },
                new Types.KeyValue<int, string>() {
                    Key = 2,
                    Value = "حسابداری پایین لاین"
                },
                new Types.KeyValue<int, string>() {
                    Key = 3,
                    Value = "سند های پایین لاین"
                },
                new Types.KeyValue<int, string>() {
                    Key = 4,
                    Value = "سند های بالای لاین"
                }
            };
            this.components = null;
            this.InitializeComponent();
        }

        /// <summary>
        /// relInfo.LineEx is the line edited in place. dtEntityConstControl and ParentsEntityId
        /// feed the constant-control part of the voucher tab.
        /// </summary>
        public frmFlowChartLineProp(DataApp.TData AData, CustomControls.RelationInfo relInfo, System.Data.DataTable dtEntityConstControl, List<Types.KeyValue<int, string>> ParentsEntityId)
            : base(AData)
        {
            this.AddToAmountPriority_Items = new List<Types.KeyValue<int, string>>() 
            {
                new Types.KeyValue<int, string>() {
                    Key = 0,
                    Value = "ترازنامه بالاي لاين"
                },
                new Types.KeyValue<int, string>() {
                    Key = 1,
                    Value = "ترازنامه پايين لاين"
                },
                new Types.KeyValue<int, string>() {
                    Key = 2,
                    Value = "حسابداری پایین لاین"
                },
                new Types.KeyValue<int, string>() {
                    Key = 3,
                    Value = "سند های پایین لاین"
                },
                new Types.KeyValue<int, string>() {
                    Key = 4,
                    Value = "سند های بالای لاین"
                }
            };
            this.components = null;
            this.InitializeComponent();
            base._MinimumLoadForm = true;
            base.FData = AData;
            // Must be set before Show_Info below, which reads tmpLine.SaveSetting.
            this.tmpLine = relInfo.LineEx;
            base._FreeBaseOperation = false;
            // With Key as ValueMember, SelectedValue is the int key. Picking the third item gives
            // 2.
            this.cmbAccSortOrder.DataSource = this.AddToAmountPriority_Items;
            this.cmbAccSortOrder.ValueMember = "Key";
            this.cmbAccSortOrder.DisplayMember = "Value";
            // For these two relation types the voucher tab is dropped, leaving only the user list
            // tab.
            if ((relInfo.RealtionType == RelationInfo.eRealtionType.ControlVoucher) || (relInfo.RealtionType == RelationInfo.eRealtionType.Document))
            {
                this.BaseMainTab.TabPages.Remove(this.VoucherGeneration);
            }
            // These handlers keep SaveSetting.UserIdSelected and ListConstControlData matched to
            // the grid checks.
            this.GridMain.gridMain.RowCheckStateChanged += new RowCheckStateChangeEventHandler(this.gridMain_RowCheckStateChanged);
            this.ConstControlGrid.gridMain.RowCheckStateChanged += new RowCheckStateChangeEventHandler(this.gridConstControl_RowCheckStateChanged);
            this.ObjUser = new User(base.FData.MiddleLayer);
            this.ObjSysFlowEntityConstControl = new SysFlowEntityConstControl(base.FData.MiddleLayer);
            // Copies stored values into the controls and only then subscribes the change handlers,
            // so loading does not write the values back. Load calls it again once the user grid is
            // built.
            this.Show_Info();
            // Binds both sum boxes to chkIsExportToAcc.Checked, so they follow it. Their own
            // handlers then copy the new state into Bed_Sum and Bes_Sum.
            this.chkBed_Sum.DataBindings.Add("Checked", this.chkIsExportToAcc, "Checked");
            this.chkBes_Sum.DataBindings.Add("Checked", this.chkIsExportToAcc, "Checked");
            // Only when the target shape is a ControlProcess with VoucherStatId 4 are export
            // forced on and the accounting options enabled. Otherwise they keep Enabled = false
            // from InitializeComponent.
            if (relInfo.Shape2 is ControlProcess)
            {
                if (((relInfo.Shape2 as ControlProcess).VoucherStatId == 4))
                {
                    // If Show_Info attached its handlers and this changes the value,
                    // aCheckBox_CheckedChanged runs. It sets the amount formula to "Amount" and
                    // the end status to "1", and aTextBox_TextChanged stores both in the control
                    // rows.
                    this.chkIsExportToAcc.Checked = true;
                    this.chkShowForm.Enabled = true;
                    this.chkCanEditAcc.Enabled = true;
                    this.cmbAccSortOrder.Enabled = true;
                    this.chkShowForm2.Enabled = true;
                }
            }
            // Adds the columns the constant-control grid needs before
            // cmbEntity_SelectedValueChanged gives it a data source.
            this.Initial_ConstControlGrid();
            base.ShowFormInToolBar = false;
            this.ParentsEntityID = ParentsEntityId;
            this.dtEntityConstControl = dtEntityConstControl;
            // Both fields are assigned first because the entity handler reads dtEntityConstControl
            // once an entity is selected.
            this.LoadComboBox(ParentsEntityId);
        }

        public void gridMain_RowCheckStateChanged(object sender, Janus.Windows.GridEX.RowCheckStateChangeEventArgs e)
        {
            // Rebuilds the whole list on every check change from the UserId values of the selected
            // rows. Only positive ids are kept and duplicates are dropped. Checked ids 0, 7, 7 and
            // 12 give [7, 12].
            this.tmpLine.SaveSetting.UserIdSelected = this.GridMain.GetSelectedRow<int>(((BaseOperationClass.TBaseOperation.FieldInfo)this.ObjUser.UserId).GridFieldName).Where<int>(j => j > 0).Distinct().ToList();
        }

        public void gridConstControl_RowCheckStateChanged(object sender, Janus.Windows.GridEX.RowCheckStateChangeEventArgs e)
        {
            // With no entity chosen, checks are not recorded.
            if (cmbEntity.SelectedValue == null) return;                        
            if (e.ChangeType == CheckStateChangeType.CheckAllChange)
            {
                // A check-all or uncheck-all clears entries for the entity shown only. On
                // check-all, the visible rows of the current entity are added back.
                int currentEntityId = Convert.ToInt32(cmbEntity.SelectedValue);
                // ToList copies the matches first, so removing entries does not alter the list
                // while it is enumerated.
                foreach (LineEx.ConstControlData objOld in tmpLine.SaveSetting.ListConstControlData.Where<LineEx.ConstControlData>(x => x.EntityId == currentEntityId).ToList())
                    tmpLine.SaveSetting.ListConstControlData.Remove(objOld);
                if (e.CheckState == RowCheckState.Checked)
                {
                    // The grid shows a DataView filtered to the current entity, so only that
                    // entity's checked rows are added back.
                    foreach (GridEXRow row in this.ConstControlGrid.gridMain.GetCheckedRows())
                    {
                        // The DataSource is a DataView, so each row's DataRow is a DataRowView
                        // wrapping the table row.
                        System.Data.DataRow dr = ((System.Data.DataRowView)row.DataRow).Row;
                        LineEx.ConstControlData objItem = new LineEx.ConstControlData();
                        objItem.ConstControlId = Convert.ToInt32(dr[ObjSysFlowEntityConstControl.ConstControlId.GridFieldName]);
                        objItem.EntityId = Convert.ToInt32(cmbEntity.SelectedValue);
                        tmpLine.SaveSetting.ListConstControlData.Add(objItem);
                    }
                }
            }
            else if (e.ChangeType == CheckStateChangeType.RowChange)
            {
                System.Data.DataRow dr = ((System.Data.DataRowView)e.Row.DataRow).Row;
                int ConstControlId = Convert.ToInt32(dr[ObjSysFlowEntityConstControl.ConstControlId.GridFieldName]);
                LineEx.ConstControlData objItem = new LineEx.ConstControlData();
                // A checked row adds one entry pairing its ConstControlId with the current entity
                // id.
                if (e.CheckState == RowCheckState.Checked)
                {
                    objItem.ConstControlId = ConstControlId;
                    objItem.EntityId = Convert.ToInt32(cmbEntity.SelectedValue);
                    tmpLine.SaveSetting.ListConstControlData.Add(objItem);
                }
                if (e.CheckState == RowCheckState.Unchecked)
                {
                    // Removal matches on ConstControlId and the entity shown. The first entry
                    // with that id stored under the current entity is removed.
                    int EntityId = Convert.ToInt32(cmbEntity.SelectedValue);
                    LineEx.ConstControlData objItem2 = tmpLine.SaveSetting.ListConstControlData.Where<LineEx.ConstControlData>(x => x.ConstControlId == ConstControlId && x.EntityId == EntityId).FirstOrDefault<LineEx.ConstControlData>();
                    if (objItem2 != null)
                        tmpLine.SaveSetting.ListConstControlData.Remove(objItem2);
                }
            }                                  
        }

        /// <summary>
        /// Fills the user grid once the form loads. Any failure is shown as an error message and
        /// the form stays open.
        /// </summary>
        private void frmFlowChartLineProp_Load(object sender, EventArgs e)
        {
            try
            {
                this.ObjUser = new User(base.FData.MiddleLayer);
                BaseOperationClass.TBaseOperation.TMethodInfo MethodInfo = new BaseOperationClass.TBaseOperation.TMethodInfo(base.FData.MiddleLayer);
                MethodInfo.Filters.AddManualFilters("GroupId", 411, Types.FilterInfo.eOperationType.Equal);
                // Passes false as the second argument, which matches chkIyGridSelectable, whose
                // Checked starts false. The checkbox handler later passes its own state.
                this.dtUser = this.ObjUser.ComShowUserWithGroup(base.FData.SessionId, false, MethodInfo);
                // A null result ends the load with a message and leaves dtUser null, which keeps
                // chkIyGridSelectable_CheckedChanged inactive.
                if (this.dtUser == null)
                    throw new Exception("لیست اشخاص فاقد اطلاعات است.");                
                this.LoadGrid();
                this.Show_Info();
            }
            catch (Exception exception1)
            {
                base.FData.MiddleLayer.MessageCenter.ShowMessageError(exception1.Message, null);
            }
        }

        /// <summary>
        /// Sets the user grid's shape. With chkIyGridSelectable checked it shows a tree, with
        /// parents on Id and children on FatherGroupId, and grid lines. Otherwise it shows a flat
        /// list.
        /// </summary>
        private void LoadGrid()
        {
            this.GridMain.gridMain.GridLines = this.chkIyGridSelectable.Checked ? GridLines.Both : GridLines.None;
            this.GridMain.gridMain.HideSelection = HideSelection.ButHighlightRow;
            this.GridMain.gridMain.RootTable.HierarchicalMode = this.chkIyGridSelectable.Checked ? Janus.Windows.GridEX.HierarchicalMode.SelfReferencing : Janus.Windows.GridEX.HierarchicalMode.Standard;
            this.GridMain.gridMain.RootTable.SelfReferencingSettings.ParentDataMember = ((BaseOperationClass.TBaseOperation.FieldInfo)this.ObjUser.Id).GridFieldName;
            this.GridMain.gridMain.RootTable.SelfReferencingSettings.ChildDataMember = ((BaseOperationClass.TBaseOperation.FieldInfo)this.ObjUser.FatherGroupId).GridFieldName;
            this.GridMain.gridMain.Indent = 15;
            string strMessage = string.Empty;
            // SetDataGrid1 reports its reason through strMessage. The exception goes to the
            // caller: Load shows it through its catch.
            if (!this.ObjUser.SetDataGrid1(this.GridMain, this._arrInfoColumnValue, ref strMessage, null))
                throw new Exception("عدم مقداردهی ستون لیست اشخاص." + Environment.NewLine + strMessage);
            // The row selector on the name column provides the check boxes. The same column
            // carries the tree's expand buttons.
            this.GridMain.gridMain.RootTable.Columns[((BaseOperationClass.TBaseOperation.FieldInfo)this.ObjUser.PersonFullName).GridFieldName].ShowRowSelector = true;
            this.GridMain.gridMain.RootTable.SelfReferencingSettings.ExpandColumn = this.GridMain.gridMain.RootTable.Columns[((BaseOperationClass.TBaseOperation.FieldInfo)this.ObjUser.PersonFullName).GridFieldName];
            // MatchAllChildren makes checking a parent check its children, so UserIdSelected also
            // gains every child row's positive UserId.
            this.GridMain.gridMain.RowCheckStateBehavior = Janus.Windows.GridEX.RowCheckStateBehavior.MatchAllChildren;
            this.GridMain.gridMain.SelectOnExpand = true;
        }

        /// <summary>
        /// Restores controls from SaveSetting. The field block and the handler hookup run only when
        /// dtControl has rows. With no rows, edits to these controls are not written back.
        /// </summary>
        private void Show_Info()
        {
            this.SetGridMainSelectedUsers();
            if ((this.tmpLine.SaveSetting.dtControl != null) && (this.tmpLine.SaveSetting.dtControl.Rows.Count > 0))
            {
                this.txtEntityId.Text = this.tmpLine.SaveSetting.dtControl.Rows[0]["EntityId"].ToString();
                this.txtVoucherFactor.Text = this.tmpLine.SaveSetting.dtControl.Rows[0]["VoucherFactor"].ToString();
                this.txtAmountFormul.Text = this.tmpLine.SaveSetting.dtControl.Rows[0]["AmountFormul"].ToString();
                this.txtEndVoucherStatId.Text = this.tmpLine.SaveSetting.dtUndoControl.Rows[0]["EndVoucherStatId"].ToString();
                this.txtBeginVoucherStatId.Text = this.tmpLine.SaveSetting.dtUndoControl.Rows[0]["BeginVoucherStatId"].ToString();
                this.txtVoucherSource.Text = this.tmpLine.SaveSetting.dtUndoControl.Rows[0]["VoucherSource"].ToString();
                this.txtCondition.Text = this.tmpLine.SaveSetting.Condition;
                this.txtConditionBack.Text = this.tmpLine.SaveSetting.ConditionBack;
                this.txtBackVoucherStatId.Text = this.tmpLine.SaveSetting.BackVoucherStatId.ToString();
                // ShowForm and CanEditAcc show unchecked while AccOneToOne is set. This matches
                // aCheckBox_CheckedChanged, which clears them when chkShowForm2 is checked.
                this.chkShowForm.Checked = this.tmpLine.SaveSetting.ShowForm && !this.tmpLine.SaveSetting.AccOneToOne;
                this.chkBed_Sum.Checked = this.tmpLine.SaveSetting.Bed_Sum;
                this.chkBes_Sum.Checked = this.tmpLine.SaveSetting.Bes_Sum;
                this.chkCanEditAcc.Checked = this.tmpLine.SaveSetting.CanEditAcc && !this.tmpLine.SaveSetting.AccOneToOne;
                this.chkShowForm2.Checked = this.tmpLine.SaveSetting.AccOneToOne;
                this.chkMustUserSelect.Checked = this.tmpLine.SaveSetting.MustUserSelect;
                if (this.tmpLine.SaveSetting.AccOneToOne)
                {
                    this.chkShowForm.Enabled = false;
                    this.chkCanEditAcc.Enabled = false;
                }
                // An AccSortOrder of -1 leaves the combo empty. Any other value selects the item
                // with that key.
                if ((int)this.tmpLine.SaveSetting.AccSortOrder == -1)
                    cmbAccSortOrder.SelectedValue = null;
                else
                    this.cmbAccSortOrder.SelectedValue = (int)this.tmpLine.SaveSetting.AccSortOrder;
                // Attached after the values above are set, so filling the controls does not fire
                // writes back into SaveSetting.
                this.cmbAccSortOrder.SelectedValueChanged += new EventHandler(this.cmbAccSortOrder_SelectedValueChanged);
                this.chkIsExportToAcc.CheckedChanged += new EventHandler(this.aCheckBox_CheckedChanged);
                this.chkShowForm.CheckedChanged += new EventHandler(this.aCheckBox_CheckedChanged);
                this.chkCanEditAcc.CheckedChanged += new EventHandler(this.aCheckBox_CheckedChanged);
                this.chkMustUserSelect.CheckedChanged += new EventHandler(this.aCheckBox_CheckedChanged);
                this.chkShowForm2.CheckedChanged += new EventHandler(this.aCheckBox_CheckedChanged);
                this.chkBes_Sum.CheckedChanged += new EventHandler(this.chkBes_Sum_CheckedChanged);
                this.chkBed_Sum.CheckedChanged += new EventHandler(this.chkBed_Sum_CheckedChanged);
                this.txtEntityId.TextChanged += new EventHandler(this.aTextBox_TextChanged);
                this.txtVoucherFactor.TextChanged += new EventHandler(this.aTextBox_TextChanged);
                this.txtAmountFormul.TextChanged += new EventHandler(this.aTextBox_TextChanged);
                this.txtEndVoucherStatId.TextChanged += new EventHandler(this.aTextBox_TextChanged);
                this.txtBeginVoucherStatId.TextChanged += new EventHandler(this.aTextBox_TextChanged);
                this.txtVoucherSource.TextChanged += new EventHandler(this.aTextBox_TextChanged);
                this.txtCondition.TextChanged += new EventHandler(this.aTextBox_TextChanged);
                this.txtConditionBack.TextChanged += new EventHandler(this.aTextBox_TextChanged);
                this.txtBackVoucherStatId.TextChanged += new EventHandler(this.aTextBox_TextChanged);
            }
        }

        /// <summary>
        /// Records are expanded around the check step and collapsed after it, so child rows in the
        /// tree are reachable when their check boxes are set from UserIdSelected.
        /// </summary>
        private void SetGridMainSelectedUsers()
        {
            this.GridMain.gridMain.ExpandRecords();
            this.GridMain.RowsSetCheckBox<int>(((BaseOperationClass.TBaseOperation.FieldInfo)this.ObjUser.UserId).GridFieldName, this.tmpLine.SaveSetting.UserIdSelected);
            this.GridMain.gridMain.CollapseRecords();
        }

        private void cmbAccSortOrder_SelectedValueChanged(object sender, EventArgs e)
        {
            // Converts the selected key to the enum. Key 3 becomes the eAccSortOrder member whose
            // value is 3.
            this.tmpLine.SaveSetting.AccSortOrder = (FlowChartTools.eAccSortOrder)Enum.ToObject(typeof(FlowChartTools.eAccSortOrder), this.cmbAccSortOrder.SelectedValue);
        }

        private void chkBes_Sum_CheckedChanged(object sender, EventArgs e)
        {
            this.tmpLine.SaveSetting.Bes_Sum = this.chkBes_Sum.Checked;
        }

        private void chkBed_Sum_CheckedChanged(object sender, EventArgs e)
        {
            this.tmpLine.SaveSetting.Bed_Sum = this.chkBed_Sum.Checked;
        }

        /// <summary>
        /// Shared by five check boxes, so toggling any of them, even chkMustUserSelect, resets the
        /// amount formula and end status from chkIsExportToAcc. Unchecked gives "0" and "8",
        /// checked gives "Amount" and "1". Those text changes flow through aTextBox_TextChanged
        /// into the control rows.
        /// </summary>
        private void aCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.chkIsExportToAcc.Checked)
            {
                this.txtAmountFormul.Text = "0";
                this.txtEndVoucherStatId.Text = "8";
            }
            else
            {
                this.txtAmountFormul.Text = "Amount";
                this.txtEndVoucherStatId.Text = "1";
            }
            // Checking chkShowForm2 unchecks and disables ShowForm and CanEditAcc. Unchecking it
            // checks and enables them. Each change re-enters this handler for that box before the
            // outer call finishes.
            if ((sender as CustomCheckBox) == this.chkShowForm2)
            {
                this.chkShowForm.Checked = !(sender as CustomCheckBox).Checked;
                this.chkCanEditAcc.Checked = !(sender as CustomCheckBox).Checked;
                this.chkShowForm.Enabled = !(sender as CustomCheckBox).Checked;
                this.chkCanEditAcc.Enabled = !(sender as CustomCheckBox).Checked;
            }
            // All five flags are written every time, whichever box fired, so SaveSetting always
            // mirrors the full set.
            this.tmpLine.SaveSetting.IsExportToAcc = this.chkIsExportToAcc.Checked;
            this.tmpLine.SaveSetting.ShowForm = this.chkShowForm.Checked;
            this.tmpLine.SaveSetting.CanEditAcc = this.chkCanEditAcc.Checked;
            this.tmpLine.SaveSetting.AccOneToOne = this.chkShowForm2.Checked;
            this.tmpLine.SaveSetting.MustUserSelect = this.chkMustUserSelect.Checked;
        }

        /// <summary>
        /// Every text box shares this handler, so each change rewrites all the text-backed
        /// settings, not just the edited one.
        /// </summary>
        private void aTextBox_TextChanged(object sender, EventArgs e)
        {
            this.tmpLine.SaveSetting.Condition = this.txtCondition.Text;
            this.tmpLine.SaveSetting.ConditionBack = this.txtConditionBack.Text;
            try
            {
                // If the conversion throws, the empty catch leaves BackVoucherStatId at its
                // previous value.
                this.tmpLine.SaveSetting.BackVoucherStatId = Types.CustomExtensions.ToInt(this.txtBackVoucherStatId.Text, 0);
            }
            catch
            {
            }
            // Only row 0 of dtControl and row 0 of dtUndoControl are written, and the text is
            // stored as-is. With dtControl empty, only the three fields above change.
            if (this.tmpLine.SaveSetting.dtControl.Rows.Count > 0)
            {
                System.Data.DataRow dr = this.tmpLine.SaveSetting.dtControl.Rows[0];
                dr["EntityId"] = this.txtEntityId.Text;
                dr["VoucherFactor"] = this.txtVoucherFactor.Text;
                dr["AmountFormul"] = this.txtAmountFormul.Text;
                dr = this.tmpLine.SaveSetting.dtUndoControl.Rows[0];
                dr["VoucherSource"] = this.txtVoucherSource.Text;
                dr["BeginVoucherStatId"] = this.txtBeginVoucherStatId.Text;
                dr["EndVoucherStatId"] = this.txtEndVoucherStatId.Text;
            }
        }

        /// <summary>
        /// Takes the entity list as an object. Null disables the entity combo and the
        /// constant-control grid. Otherwise the list becomes the combo's source, showing Value and
        /// returning Key.
        /// </summary>
        private void LoadComboBox(object entities)
        {
            if (entities == null)
            {
                cmbEntity.Enabled = false;
                ConstControlGrid.Enabled = false;
            }
            else
            {
                cmbEntity.Enabled = true;
                ConstControlGrid.Enabled = true;
                cmbEntity.DataSource = entities;
                cmbEntity.DisplayMember = "Value";
                cmbEntity.ValueMember = "Key";
            }
        }

        /// <summary>
        /// Shows the constant controls of the chosen entity and re-checks those already stored for
        /// it. For entity 5 the RowFilter reads "&lt;EntityId field&gt; = 5".
        /// </summary>
        private void cmbEntity_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cmbEntity.SelectedValue != null)
            {
                DataView dv = dtEntityConstControl.DefaultView;
                dv.RowFilter = ObjSysFlowEntityConstControl.EntityId.GridFieldName + " = " + cmbEntity.SelectedValue.ToString();
                ConstControlGrid.DataSource = dv;
                // Collects the ConstControlIds stored under this entity. RowsSetCheckBox is called
                // only when there is at least one.
                List<int> idx = tmpLine.SaveSetting.ListConstControlData.Where(x => x.EntityId == Convert.ToInt32(cmbEntity.SelectedValue)).Select(x => x.ConstControlId).ToList();
                if (idx.Count > 0)
                    ConstControlGrid.RowsSetCheckBox<int>(ObjSysFlowEntityConstControl.ConstControlId.GridFieldName, idx);
                ConstControlGrid.gridMain.AutoSizeColumns();
            }             
        }

        /// <summary>
        /// A hidden column carries the ConstControlId that both check handlers read. The
        /// description column gets the row-selector check box. Columns[1] is that column only
        /// because the hidden one is added first.
        /// </summary>
        private void Initial_ConstControlGrid()
        {
            Janus.Windows.GridEX.GridEXColumn g1 = new Janus.Windows.GridEX.GridEXColumn(ObjSysFlowEntityConstControl.ConstControlId.GridFieldName, ColumnType.Text);
            g1.Visible = false;
            ConstControlGrid.gridMain.RootTable.Columns.Add(g1);
            ConstControlGrid.gridMain.RootTable.Columns.Add(ObjSysFlowEntityConstControl.ConstControlDesc.GridFieldName, ColumnType.Text, EditType.NoEdit);                         
            Janus.Windows.GridEX.GridEXColumn col2 = ConstControlGrid.gridMain.RootTable.Columns[1];
            col2.Caption = "logo";
            col2.ShowRowSelector = true;            
        }

        /// <summary>
        /// Turns on GridMain's toolbar when the user list tab is shown.
        /// </summary>
        private void BaseMainTab_SelectedTabChanged(object sender, TabEventArgs e)
        {
            if (e.Page == uiTabPage2)
            {                
                GridMain.ShowToolBarPanel = true;                
            }
        }

        /// <summary>
        /// Refetches users with the checkbox state as the second argument, rebuilds the grid shape,
        /// re-checks stored users and scrolls to the top. It runs only after Load has filled
        /// dtUser.
        /// </summary>
        private void chkIyGridSelectable_CheckedChanged(object sender, EventArgs e)
        {
            if (this.dtUser != null)
            {
                BaseOperationClass.TBaseOperation.TMethodInfo methodInfo = new BaseOperationClass.TBaseOperation.TMethodInfo(base.FData.MiddleLayer);
                methodInfo.Filters.AddManualFilters("GroupId", 411, Types.FilterInfo.eOperationType.Equal);
                this.dtUser = this.ObjUser.ComShowUserWithGroup(base.FData.SessionId, this.chkIyGridSelectable.Checked, methodInfo);
                this.LoadGrid();
                this.SetGridMainSelectedUsers();
                this.GridMain.VerticalScroll.Value = 0;
            }
        }

        /// <summary>
        /// Disposes the designer container's components, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Besides placing controls, it wires the tab, cmbEntity,
        /// chkIyGridSelectable and Load handlers. It also starts the export, sum, show-form, edit
        /// and sort controls disabled, and hides the text boxes that hold the voucher row values.
        /// </summary>
        private void InitializeComponent()
        {            
            this.components = new Container();
            this.uiGridSelectable = new UIPanel();
            this.uiPanelInnerContainer = new UIPanelInnerContainer();
            this.BaseMainTab = new UITab();
            this.VoucherGeneration = new UITabPage();
            this.chkMustUserSelect = new CustomCheckBox();
            this.txtBackVoucherStatId = new CustomEdit();
            this.txtConditionBack = new CustomEdit();
            this.txtCondition = new CustomEdit();
            this.chkShowForm2 = new CustomCheckBox();
            this.cmbAccSortOrder = new CustomComboBox();
            this.chkCanEditAcc = new CustomCheckBox();
            this.label1 = new Label();
            this.cmbEntity = new CustomComboBox();
            this.ConstControlGrid = new CustomGrid();
            this.chkBed_Sum = new CustomCheckBox();
            this.chkBes_Sum = new CustomCheckBox();
            this.chkShowForm = new CustomCheckBox();
            this.txtEndVoucherStatId = new CustomEdit();
            this.txtBeginVoucherStatId = new CustomEdit();
            this.txtVoucherSource = new CustomEdit();
            this.txtAmountFormul = new CustomEdit();
            this.txtVoucherFactor = new CustomEdit();
            this.txtEntityId = new CustomEdit();
            this.chkIsExportToAcc = new CustomCheckBox();
            this.uiTabPage2 = new UITabPage();
            this.chkIyGridSelectable = new CustomCheckBox();
            this.GridMain = new CustomGrid();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGridSelectable)).BeginInit();
            this.uiGridSelectable.SuspendLayout();
            this.uiPanelInnerContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BaseMainTab)).BeginInit();
            this.BaseMainTab.SuspendLayout();
            this.VoucherGeneration.SuspendLayout();
            this.uiTabPage2.SuspendLayout();
            this.SuspendLayout();
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiGridSelectable.Id = new Guid("a2a0bd57-1cc2-47c9-bdea-6f9f8400b36f");            
            this.PanelManagerMain.Panels.Add(this.uiGridSelectable);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new Guid("a2a0bd57-1cc2-47c9-bdea-6f9f8400b36f"), PanelDockStyle.Right, new Size(523, 598), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new Guid("a2a0bd57-1cc2-47c9-bdea-6f9f8400b36f"), new System.Drawing.Point(-1, -1), new Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            this.uiGridSelectable.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiGridSelectable.InnerAreaStyle = PanelInnerAreaStyle.UseFormatStyle;
            this.uiGridSelectable.InnerContainer = this.uiPanelInnerContainer;
            this.uiGridSelectable.Location = new System.Drawing.Point(0, 0);
            this.uiGridSelectable.Name = "uiGridSelectable";
            this.uiGridSelectable.Size = new Size(523, 598);
            this.uiGridSelectable.TabIndex = 4;
            this.uiGridSelectable.Text = "قوانین";
            this.uiPanelInnerContainer.Controls.Add(this.BaseMainTab);
            this.uiPanelInnerContainer.Location = new System.Drawing.Point(1, 1);
            this.uiPanelInnerContainer.Name = "uiPanelInnerContainer";
            this.uiPanelInnerContainer.Size = new Size(521, 596);
            this.uiPanelInnerContainer.TabIndex = 0;
            this.BaseMainTab.Dock = DockStyle.Fill;
            this.BaseMainTab.FirstTabOffset = 3;
            this.BaseMainTab.Location = new System.Drawing.Point(0, 0);
            this.BaseMainTab.Name = "BaseMainTab";
            this.BaseMainTab.Size = new Size(521, 596);
            this.BaseMainTab.TabIndex = 0;
            this.BaseMainTab.TabPages.AddRange(new UITabPage[] { this.VoucherGeneration, this.uiTabPage2 });
            this.BaseMainTab.VisualStyle = TabVisualStyle.VisualStudio2005;
            this.BaseMainTab.SelectedTabChanged += new TabEventHandler(this.BaseMainTab_SelectedTabChanged);
            this.VoucherGeneration.Controls.Add(this.chkMustUserSelect);
            this.VoucherGeneration.Controls.Add(this.txtBackVoucherStatId);
            this.VoucherGeneration.Controls.Add(this.txtConditionBack);
            this.VoucherGeneration.Controls.Add(this.txtCondition);
            this.VoucherGeneration.Controls.Add(this.chkShowForm2);
            this.VoucherGeneration.Controls.Add(this.cmbAccSortOrder);
            this.VoucherGeneration.Controls.Add(this.chkCanEditAcc);
            this.VoucherGeneration.Controls.Add(this.label1);
            this.VoucherGeneration.Controls.Add(this.cmbEntity);
            this.VoucherGeneration.Controls.Add(this.ConstControlGrid);
            this.VoucherGeneration.Controls.Add(this.chkBed_Sum);
            this.VoucherGeneration.Controls.Add(this.chkBes_Sum);
            this.VoucherGeneration.Controls.Add(this.chkShowForm);
            this.VoucherGeneration.Controls.Add(this.txtEndVoucherStatId);
            this.VoucherGeneration.Controls.Add(this.txtBeginVoucherStatId);
            this.VoucherGeneration.Controls.Add(this.txtVoucherSource);
            this.VoucherGeneration.Controls.Add(this.txtAmountFormul);
            this.VoucherGeneration.Controls.Add(this.txtVoucherFactor);
            this.VoucherGeneration.Controls.Add(this.txtEntityId);
            this.VoucherGeneration.Controls.Add(this.chkIsExportToAcc);
            this.VoucherGeneration.Location = new System.Drawing.Point(1, 21);
            this.VoucherGeneration.Name = "VoucherGeneration";
            this.VoucherGeneration.Size = new Size(519, 574);
            this.VoucherGeneration.TabStop = true;
            this.VoucherGeneration.Text = "قوانین";
            this.chkMustUserSelect.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkMustUserSelect.BackColor = Color.Transparent;
            this.chkMustUserSelect.Location = new System.Drawing.Point(309, 79);
            this.chkMustUserSelect.Name = "chkMustUserSelect";
            this.chkMustUserSelect.Size = new Size(196, 16);
            this.chkMustUserSelect.TabIndex = 20;
            this.chkMustUserSelect.Text = "کاربر حتما انتخاب شود؟";
            this.txtBackVoucherStatId.AllowNegative = false;
            this.txtBackVoucherStatId.AllowNewline = true;
            this.txtBackVoucherStatId.CanShowBigTextEdit = true;
            this.txtBackVoucherStatId.CanShowCalculate = false;
            this.txtBackVoucherStatId.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtBackVoucherStatId.FloatCount = 4;
            this.txtBackVoucherStatId.Formul = "";
            this.txtBackVoucherStatId.IsCurency = false;
            this.txtBackVoucherStatId.LabelPosition = CustomControls.Common.eLabelPosition.TopRight;
            this.txtBackVoucherStatId.LabelText = "وضعیت برگشت سند";
            this.txtBackVoucherStatId.LabelVisable = true;
            this.txtBackVoucherStatId.Location = new System.Drawing.Point(18, 181);
            this.txtBackVoucherStatId.Name = "txtBackVoucherStatId";
            this.txtBackVoucherStatId.RightToLeft = RightToLeft.No;
            this.txtBackVoucherStatId.Size = new Size(86, 21);
            this.txtBackVoucherStatId.TabIndex = 19;
            this.txtBackVoucherStatId.TextType = CustomControls.CustomEdit.eTextType.Number;
            this.txtBackVoucherStatId.Value = "";
            this.txtConditionBack.AllowNegative = false;
            this.txtConditionBack.AllowNewline = true;
            this.txtConditionBack.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtConditionBack.CanShowBigTextEdit = true;
            this.txtConditionBack.CanShowCalculate = false;
            this.txtConditionBack.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtConditionBack.FloatCount = 4;
            this.txtConditionBack.Formul = "";
            this.txtConditionBack.IsCurency = false;
            this.txtConditionBack.LabelPosition = CustomControls.Common.eLabelPosition.TopRight;
            this.txtConditionBack.LabelText = "شرط معکوس سرفصل";
            this.txtConditionBack.LabelVisable = true;
            this.txtConditionBack.Location = new System.Drawing.Point(17, 154);
            this.txtConditionBack.Name = "txtConditionBack";
            this.txtConditionBack.RightToLeft = RightToLeft.No;
            this.txtConditionBack.Size = new Size(417, 21);
            this.txtConditionBack.TabIndex = 18;
            this.txtConditionBack.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtConditionBack.Value = "";
            this.txtCondition.AllowNegative = false;
            this.txtCondition.AllowNewline = true;
            this.txtCondition.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtCondition.CanShowBigTextEdit = true;
            this.txtCondition.CanShowCalculate = false;
            this.txtCondition.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtCondition.FloatCount = 4;
            this.txtCondition.Formul = "";
            this.txtCondition.IsCurency = false;
            this.txtCondition.LabelPosition = CustomControls.Common.eLabelPosition.TopRight;
            this.txtCondition.LabelText = "شرط سرفصل";
            this.txtCondition.LabelVisable = true;
            this.txtCondition.Location = new System.Drawing.Point(18, 127);
            this.txtCondition.Name = "txtCondition";
            this.txtCondition.RightToLeft = RightToLeft.No;
            this.txtCondition.Size = new Size(417, 21);
            this.txtCondition.TabIndex = 17;
            this.txtCondition.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtCondition.Value = "";
            this.chkShowForm2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkShowForm2.BackColor = Color.Transparent;
            this.chkShowForm2.Enabled = false;
            this.chkShowForm2.Location = new System.Drawing.Point(283, 26);
            this.chkShowForm2.Name = "chkShowForm2";
            this.chkShowForm2.Size = new Size(222, 16);
            this.chkShowForm2.TabIndex = 16;
            this.chkShowForm2.Text = "نمایش فرم صدور حسابداری یک به یک اجباری";
            this.cmbAccSortOrder.AllowChangeItem = true;
            this.cmbAccSortOrder.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmbAccSortOrder.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cmbAccSortOrder.Enabled = false;
            this.cmbAccSortOrder.LabelPosition = CustomControls.Common.eLabelPosition.TopRight;
            this.cmbAccSortOrder.LabelText = "لاین مبدا صدور حسابداری";
            this.cmbAccSortOrder.LabelVisable = true;
            this.cmbAccSortOrder.Location = new System.Drawing.Point(18, 100);
            this.cmbAccSortOrder.Name = "cmbAccSortOrder";
            this.cmbAccSortOrder.Size = new Size(417, 21);
            this.cmbAccSortOrder.TabIndex = 15;
            this.cmbAccSortOrder.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
            this.chkCanEditAcc.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkCanEditAcc.BackColor = Color.Transparent;
            this.chkCanEditAcc.Enabled = false;
            this.chkCanEditAcc.Location = new System.Drawing.Point(339, 61);
            this.chkCanEditAcc.Name = "chkCanEditAcc";
            this.chkCanEditAcc.Size = new Size(166, 16);
            this.chkCanEditAcc.TabIndex = 14;
            this.chkCanEditAcc.Text = "امکان ویرایش حسابداری";
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new System.Drawing.Point(419, 212);
            this.label1.Name = "label1";            
            this.label1.Size = new Size(89, 13);
            this.label1.TabIndex = 13;            
            this.label1.Text = "لیست ثابت های";            
            this.cmbEntity.AllowChangeItem = true;            
            this.cmbEntity.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmbEntity.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;               
            this.cmbEntity.LabelPosition = CustomControls.Common.eLabelPosition.TopRight;
            this.cmbEntity.LabelText = "لیست دسترسی موجودیت";
            this.cmbEntity.LabelVisable = true;
            this.cmbEntity.Location = new System.Drawing.Point(260, 234);
            this.cmbEntity.Name = "cmbEntity";
            this.cmbEntity.Size = new Size(180, 21);
            this.cmbEntity.TabIndex = 12;
            this.cmbEntity.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
            this.cmbEntity.SelectedValueChanged += new EventHandler(this.cmbEntity_SelectedValueChanged);
            this.ConstControlGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ConstControlGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConstControlGrid.CustomCultureInfo = null;
            this.ConstControlGrid.DataSource = null;
            this.ConstControlGrid.DoFilterWithCurrentRowChange = false;
            this.ConstControlGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.ConstControlGrid.FuncMiladyToShamsi = null;
            this.ConstControlGrid.FuncShamsiToMiladi = null;
            this.ConstControlGrid.GetDate = null;
            this.ConstControlGrid.GetTime = null;
            this.ConstControlGrid.GridBackColor = SystemColors.Window;
            this.ConstControlGrid.ImageList = null;
            this.ConstControlGrid.janusSuperTip = null;
            this.ConstControlGrid.KeyFieldName = null;
            this.ConstControlGrid.Location = new System.Drawing.Point(2, 261);
            this.ConstControlGrid.MustSaveColumn = false;
            this.ConstControlGrid.MustSaveSort = true;
            this.ConstControlGrid.Name = "ConstControlGrid";
            this.ConstControlGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.HaveNotColumnHeader;
            this.ConstControlGrid.RightToLeft = RightToLeft.Yes;
            this.ConstControlGrid.ShowAddButton = false;
            this.ConstControlGrid.ShowCancelButton = false;
            this.ConstControlGrid.ShowChartButton = false;
            this.ConstControlGrid.ShowColumnHeader = true;
            this.ConstControlGrid.ShowColumnSettingButton = true;
            this.ConstControlGrid.ShowConfirmButton = false;
            this.ConstControlGrid.ShowFilterButton = true;
            this.ConstControlGrid.ShowFilterEditor = false;
            this.ConstControlGrid.ShowGroupButton = true;
            this.ConstControlGrid.ShowPrintButton = true;
            this.ConstControlGrid.ShowRefreshButton = false;
            this.ConstControlGrid.ShowSaveButton = false;
            this.ConstControlGrid.ShowSearchPanel = false;
            this.ConstControlGrid.ShowSelectorButton = true;
            this.ConstControlGrid.ShowSumPanel = false;
            this.ConstControlGrid.ShowToolBarPanel = false;
            this.ConstControlGrid.ShowToolTip = true;
            this.ConstControlGrid.ShowTotalRow = false;
            this.ConstControlGrid.ShowUsageButton = true;
            this.ConstControlGrid.ShowViewButton = true;
            this.ConstControlGrid.Size = new Size(515, 310);
            this.ConstControlGrid.TabIndex = 11;
            this.ConstControlGrid.TagSaveColumn = "";
            this.ConstControlGrid.VisualFilter = null;
            this.chkBed_Sum.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkBed_Sum.BackColor = Color.Transparent;
            this.chkBed_Sum.Enabled = false;
            this.chkBed_Sum.Location = new System.Drawing.Point(165, 8);
            this.chkBed_Sum.Name = "chkBed_Sum";
            this.chkBed_Sum.Size = new Size(118, 16);
            this.chkBed_Sum.TabIndex = 10;
            this.chkBed_Sum.Text = "قسمت بستانکاردار";
            this.chkBes_Sum.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkBes_Sum.BackColor = Color.Transparent;
            this.chkBes_Sum.Enabled = false;
            this.chkBes_Sum.Location = new System.Drawing.Point(165, 28);
            this.chkBes_Sum.Name = "chkBes_Sum";
            this.chkBes_Sum.Size = new Size(118, 16);
            this.chkBes_Sum.TabIndex = 9;
            this.chkBes_Sum.Text = "قسمت بدهکار";
            this.chkShowForm.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkShowForm.BackColor = Color.Transparent;
            this.chkShowForm.Enabled = false;
            this.chkShowForm.Location = new System.Drawing.Point(339, 43);
            this.chkShowForm.Name = "chkShowForm";
            this.chkShowForm.Size = new Size(166, 16);
            this.chkShowForm.TabIndex = 8;
            this.chkShowForm.Text = "نمایش فرم صدور حسابداری";
            this.txtEndVoucherStatId.AllowNegative = false;
            this.txtEndVoucherStatId.AllowNewline = true;
            this.txtEndVoucherStatId.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtEndVoucherStatId.CanShowBigTextEdit = true;
            this.txtEndVoucherStatId.CanShowCalculate = false;
            this.txtEndVoucherStatId.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtEndVoucherStatId.FloatCount = 4;
            this.txtEndVoucherStatId.Formul = "";
            this.txtEndVoucherStatId.IsCurency = false;
            this.txtEndVoucherStatId.LabelPosition = CustomControls.Common.eLabelPosition.TopRight;
            this.txtEndVoucherStatId.LabelText = "وضعیت سند پس از فرآیند";
            this.txtEndVoucherStatId.LabelVisable = true;
            this.txtEndVoucherStatId.Location = new System.Drawing.Point(71, 212);
            this.txtEndVoucherStatId.Name = "txtEndVoucherStatId";
            this.txtEndVoucherStatId.RightToLeft = RightToLeft.No;
            this.txtEndVoucherStatId.Size = new Size(83, 21);
            this.txtEndVoucherStatId.TabIndex = 7;
            this.txtEndVoucherStatId.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtEndVoucherStatId.Value = "";
            this.txtEndVoucherStatId.Visible = false;
            this.txtBeginVoucherStatId.AllowNegative = false;
            this.txtBeginVoucherStatId.AllowNewline = true;
            this.txtBeginVoucherStatId.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtBeginVoucherStatId.CanShowBigTextEdit = true;
            this.txtBeginVoucherStatId.CanShowCalculate = false;
            this.txtBeginVoucherStatId.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtBeginVoucherStatId.FloatCount = 4;
            this.txtBeginVoucherStatId.Formul = "";
            this.txtBeginVoucherStatId.IsCurency = false;
            this.txtBeginVoucherStatId.LabelPosition = CustomControls.Common.eLabelPosition.TopRight;
            this.txtBeginVoucherStatId.LabelText = "وضعیت سند قبل از فرآیند";
            this.txtBeginVoucherStatId.LabelVisable = true;
            this.txtBeginVoucherStatId.Location = new System.Drawing.Point(30, 212);
            this.txtBeginVoucherStatId.Name = "txtBeginVoucherStatId";
            this.txtBeginVoucherStatId.RightToLeft = RightToLeft.No;
            this.txtBeginVoucherStatId.Size = new Size(83, 21);
            this.txtBeginVoucherStatId.TabIndex = 6;
            this.txtBeginVoucherStatId.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtBeginVoucherStatId.Value = "";
            this.txtBeginVoucherStatId.Visible = false;
            this.txtVoucherSource.AllowNegative = false;
            this.txtVoucherSource.AllowNewline = true;
            this.txtVoucherSource.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtVoucherSource.CanShowBigTextEdit = true;
            this.txtVoucherSource.CanShowCalculate = false;
            this.txtVoucherSource.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtVoucherSource.FloatCount = 4;
            this.txtVoucherSource.Formul = "";
            this.txtVoucherSource.IsCurency = false;
            this.txtVoucherSource.LabelPosition = CustomControls.Common.eLabelPosition.TopRight;
            this.txtVoucherSource.LabelText = "شرط مبلغ";
            this.txtVoucherSource.LabelVisable = true;
            this.txtVoucherSource.Location = new System.Drawing.Point(18, 234);
            this.txtVoucherSource.Name = "txtVoucherSource";
            this.txtVoucherSource.RightToLeft = RightToLeft.No;
            this.txtVoucherSource.Size = new Size(83, 21);
            this.txtVoucherSource.TabIndex = 5;
            this.txtVoucherSource.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtVoucherSource.Value = "";
            this.txtVoucherSource.Visible = false;
            this.txtAmountFormul.AllowNegative = false;
            this.txtAmountFormul.AllowNewline = true;
            this.txtAmountFormul.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtAmountFormul.CanShowBigTextEdit = true;
            this.txtAmountFormul.CanShowCalculate = false;
            this.txtAmountFormul.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtAmountFormul.FloatCount = 4;
            this.txtAmountFormul.Formul = "";
            this.txtAmountFormul.IsCurency = false;
            this.txtAmountFormul.LabelPosition = CustomControls.Common.eLabelPosition.TopRight;
            this.txtAmountFormul.LabelText = "فرمول مبلغ";
            this.txtAmountFormul.LabelVisable = true;
            this.txtAmountFormul.Location = new System.Drawing.Point(98, 212);
            this.txtAmountFormul.Name = "txtAmountFormul";
            this.txtAmountFormul.RightToLeft = RightToLeft.No;
            this.txtAmountFormul.Size = new Size(85, 21);
            this.txtAmountFormul.TabIndex = 3;
            this.txtAmountFormul.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtAmountFormul.Value = "";
            this.txtAmountFormul.Visible = false;
            this.txtVoucherFactor.AllowNegative = false;
            this.txtVoucherFactor.AllowNewline = true;
            this.txtVoucherFactor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtVoucherFactor.CanShowBigTextEdit = true;
            this.txtVoucherFactor.CanShowCalculate = false;
            this.txtVoucherFactor.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtVoucherFactor.FloatCount = 4;
            this.txtVoucherFactor.Formul = "";
            this.txtVoucherFactor.IsCurency = false;
            this.txtVoucherFactor.LabelPosition = CustomControls.Common.eLabelPosition.TopRight;
            this.txtVoucherFactor.LabelText = "عامل";
            this.txtVoucherFactor.LabelVisable = false;
            this.txtVoucherFactor.Location = new System.Drawing.Point(17, 100);
            this.txtVoucherFactor.Name = "txtVoucherFactor";
            this.txtVoucherFactor.RightToLeft = RightToLeft.No;
            this.txtVoucherFactor.Size = new Size(423, 21);
            this.txtVoucherFactor.TabIndex = 2;
            this.txtVoucherFactor.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtVoucherFactor.Value = "";
            this.txtVoucherFactor.Visible = false;
            this.txtEntityId.AllowNegative = false;
            this.txtEntityId.AllowNewline = true;
            this.txtEntityId.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtEntityId.CanShowBigTextEdit = true;
            this.txtEntityId.CanShowCalculate = false;
            this.txtEntityId.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtEntityId.FloatCount = 4;
            this.txtEntityId.Formul = "";
            this.txtEntityId.IsCurency = false;
            this.txtEntityId.LabelPosition = CustomControls.Common.eLabelPosition.TopRight;
            this.txtEntityId.LabelText = "عنوان سند";
            this.txtEntityId.LabelVisable = true;
            this.txtEntityId.Location = new System.Drawing.Point(17, 76);
            this.txtEntityId.Name = "txtEntityId";
            this.txtEntityId.RightToLeft = RightToLeft.No;
            this.txtEntityId.Size = new Size(130, 21);
            this.txtEntityId.TabIndex = 1;
            this.txtEntityId.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtEntityId.Value = "";
            this.txtEntityId.Visible = false;
            this.chkIsExportToAcc.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkIsExportToAcc.BackColor = Color.Transparent;
            this.chkIsExportToAcc.Enabled = false;
            this.chkIsExportToAcc.Location = new System.Drawing.Point(339, 10);
            this.chkIsExportToAcc.Name = "chkIsExportToAcc";
            this.chkIsExportToAcc.Size = new Size(166, 16);
            this.chkIsExportToAcc.TabIndex = 0;
            this.chkIsExportToAcc.Text = "ورود به حسابداری";
            this.uiTabPage2.Controls.Add(this.chkIyGridSelectable);
            this.uiTabPage2.Controls.Add(this.GridMain);
            this.uiTabPage2.Location = new System.Drawing.Point(1, 21);
            this.uiTabPage2.Name = "uiTabPage2";
            this.uiTabPage2.Size = new Size(407, 462);
            this.uiTabPage2.TabStop = true;
            this.uiTabPage2.Text = "لیست اشخاص";
            this.chkIyGridSelectable.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkIyGridSelectable.BackColor = Color.Transparent;
            this.chkIyGridSelectable.Location = new System.Drawing.Point(236, 4);
            this.chkIyGridSelectable.Name = "chkIyGridSelectable";
            this.chkIyGridSelectable.Size = new Size(166, 18);
            this.chkIyGridSelectable.TabIndex = 1;
            this.chkIyGridSelectable.Text = "نمایش اشخاص تفکیک شده";
            this.chkIyGridSelectable.CheckedChanged += new EventHandler(this.chkIyGridSelectable_CheckedChanged);
            this.GridMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.GridMain.CustomCultureInfo = null;
            this.GridMain.DataSource = null;
            this.GridMain.DoFilterWithCurrentRowChange = false;
            this.GridMain.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.GridMain.FuncMiladyToShamsi = null;
            this.GridMain.FuncShamsiToMiladi = null;
            this.GridMain.GetDate = null;
            this.GridMain.GetTime = null;
            this.GridMain.GridBackColor = SystemColors.Window;
            this.GridMain.ImageList = null;
            this.GridMain.janusSuperTip = null;
            this.GridMain.KeyFieldName = null;
            this.GridMain.Location = new System.Drawing.Point(0, 26);
            this.GridMain.MustSaveColumn = false;
            this.GridMain.MustSaveSort = true;
            this.GridMain.Name = "GridMain";
            this.GridMain.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.HaveNotColumnHeader;
            this.GridMain.RightToLeft = RightToLeft.Yes;
            this.GridMain.ShowAddButton = false;
            this.GridMain.ShowCancelButton = false;
            this.GridMain.ShowChartButton = false;
            this.GridMain.ShowColumnHeader = true;
            this.GridMain.ShowColumnSettingButton = true;
            this.GridMain.ShowConfirmButton = false;
            this.GridMain.ShowFilterButton = true;
            this.GridMain.ShowFilterEditor = false;
            this.GridMain.ShowGroupButton = true;
            this.GridMain.ShowPrintButton = true;
            this.GridMain.ShowRefreshButton = false;
            this.GridMain.ShowSaveButton = false;
            this.GridMain.ShowSearchPanel = true;
            this.GridMain.ShowSelectorButton = true;
            this.GridMain.ShowSumPanel = true;
            this.GridMain.ShowToolBarPanel = false;
            this.GridMain.ShowToolTip = true;
            this.GridMain.ShowTotalRow = false;
            this.GridMain.ShowUsageButton = true;
            this.GridMain.ShowViewButton = true;
            this.GridMain.Size = new Size(407, 441);
            this.GridMain.TabIndex = 0;
            this.GridMain.TagSaveColumn = "";
            this.GridMain.VisualFilter = null;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);            
            this.ClientSize = new System.Drawing.Size(523, 598);
            this.Controls.Add(this.uiGridSelectable);
            this.Name = "frmFlowChartLineProp";
            this.Text = "تنظیم لاین";
            this.Load += new EventHandler(this.frmFlowChartLineProp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGridSelectable)).EndInit();
            this.uiGridSelectable.ResumeLayout(false);
            this.uiPanelInnerContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BaseMainTab)).EndInit();
            this.BaseMainTab.ResumeLayout(false);
            this.VoucherGeneration.ResumeLayout(false);
            this.VoucherGeneration.PerformLayout();
            this.uiTabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
