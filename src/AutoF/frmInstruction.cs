/*
 * Edits a two-level tree of instruction records: a grid of top-level rows and their children, with
 * a detail panel below. The constructor binds six edit controls to one AutoInstruction object and
 * points two multi-select pickers at their lookup lists. Selecting a row loads that row's picker
 * lists and locks fields on sub-items through SetControl. The new, save, insert and update
 * overrides set the parent id, copy the picker selections into the record and stamp the server
 * date before the middle layer saves. SetMainGrid must run again after every data reload, and the
 * Return-key flag links two focus handlers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using Janus.Windows.GridEX;
using System.Collections.Generic;
using BaseOperationClass.Auto;
using BaseOperationClass.Common;
using BaseF2;
using Types;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Dock;
using BaseOperationClass.System;
using BaseOperationClass;
using CustomControls;
using CustomControls.Common;

namespace AutoF
{
    /// <summary>
    /// The protected overrides below hook into the browse, new, edit, save and cancel cycle of
    /// frmBasicSimple, which works through FOperationClass.
    /// </summary>
    public class frmInstruction : frmBasicSimple
    {
        /// <summary>
        /// Set to 1 by a Return key press in the description box and cleared by sbReferDetEnter. A
        /// value of 0 means no focus redirect is pending.
        /// </summary>
        protected int _CurrentIndex = 0;
        /// <summary>
        /// This one object holds the values of the bound controls and performs the insert and
        /// update. Its field Values are what gets saved.
        /// </summary>
        private AutoInstruction _AutoInstructionForM;
        /// <summary>
        /// Used only to give the cost-centre picker its list and grid layout.
        /// </summary>
        private ComCostCenter _ComCostCenterForM;
        /// <summary>
        /// Used only to give the person picker its list and grid layout.
        /// </summary>
        private PersonCompnay _PersonCompnayForM;
        private IContainer components;
        private SearchBox CupCostCenterId;
        private CustomMaskEdit txtToDate;
        private CustomMaskEdit txtFromDate;
        private CustomEdit txtInstructionDesc;
        private CustomEdit txtInstructionName;
        private CustomEdit txtInstructionCode;
        private CustomCheckBox chkActive;
        private SearchBox CupPersonCompnay;
        private CustomEdit txtInstructionState;
        private CustomEdit pnlDesc;
        private UICommand cmdInstruction;
        private UICommand cmdInsertInstructionUser;

        public frmInstruction(DataApp.TData AData) : base(AData)
        {
            this.InitializeComponent();
            this._AutoInstructionForM = new AutoInstruction(this.FData.MiddleLayer);
            this._ComCostCenterForM = new ComCostCenter(this.FData.MiddleLayer);
            this._PersonCompnayForM = new PersonCompnay(this.FData.MiddleLayer);
            // The filter text is ignored. The full cost-centre list is fetched each time the
            // picker asks for data.
            this.CupCostCenterId.MethodGetData = filterStr => this._ComCostCenterForM.GetCostCenter(this.FData.SessionId, null, null);
            this.CupCostCenterId.SetDataGrid = this._ComCostCenterForM.SetDataGrid1;
            // The key column's values end up in KeyValue, which FillSelectedIds turns into the
            // stored id list.
            this.CupCostCenterId.KeyFieldName = this._ComCostCenterForM.CostCenterID.FieldName;
            this.CupCostCenterId.Desc1FieldName = this._ComCostCenterForM.CostCenterDesc.FieldName;
            this.CupPersonCompnay.MethodGetData = filterStr => this._PersonCompnayForM.MainShowLimitColumn(this.FData.SessionId);
            this.CupPersonCompnay.SetDataGrid = this._PersonCompnayForM.SetDataGrid1;
            this.CupPersonCompnay.KeyFieldName = this._PersonCompnayForM.PersonId.FieldName;
            this.CupPersonCompnay.Desc1FieldName = this._PersonCompnayForM.PersonFullName.GridFieldName;
            // FOperationClass must be assigned before the AddRealation calls below, because they
            // are made on it.
            this.FOperationClass = this._AutoInstructionForM;
            // Only these six controls are bound. The two pickers reach the record through
            // FillSelectedIds instead.
            this.FOperationClass.AddRealation(this._AutoInstructionForM.InstructionCode, this.txtInstructionCode);
            this.FOperationClass.AddRealation(this._AutoInstructionForM.InstructionName, this.txtInstructionName);
            this.FOperationClass.AddRealation(this._AutoInstructionForM.InstructionDesc, this.txtInstructionDesc);
            this.FOperationClass.AddRealation(this._AutoInstructionForM.FromDate, this.txtFromDate);
            this.FOperationClass.AddRealation(this._AutoInstructionForM.ToDate, this.txtToDate);
            this.FOperationClass.AddRealation(this._AutoInstructionForM.IsActive, this.chkActive);
            // Binding resumes only once all six relations are registered.
            this.FOperationClass.ResumeBinding();
        }

        /// <summary>
        /// Return in the multiline description sets a flag. When focus then moves on to sbReferDet,
        /// which is next in tab order, focus is sent back here.
        /// </summary>
        private void txtInstructionDescKeyDown(object sender, KeyEventArgs e)
        {
            // Only Return is tracked. Leaving the box with Tab or the mouse does not set the flag,
            // so no redirect follows.
            if (e.KeyCode == Keys.Return)
            {
                this._CurrentIndex = 1;
            }
        }

        private void sbReferDetEnter(object sender, EventArgs e)
        {
            if (this._CurrentIndex == 1)
            {
                this.txtInstructionDesc.Focus();
                // The caret goes to the end so typing continues after the existing text.
                this.txtInstructionDesc.SelectionStart = this.txtInstructionDesc.Text.Length;
                // Clearing the flag limits the redirect to one per Return press.
                this._CurrentIndex = 0;
            }
        }

        protected override int DoInsert(long SessionId)
        {
            // The pickers are not bound, so their selections must be copied into the record before
            // MainInsert runs.
            this.FillSelectedIds();
            this._AutoInstructionForM._IsForInsertUpdate = true;
            // The creation date comes from the server clock, so it does not depend on the client's
            // time.
            using (SysValue sysValue = new SysValue(this.FData.MiddleLayer))
            {
                this._AutoInstructionForM.ICreateDate.Value = sysValue.GetServerDateTime(SessionId);
            }
            return this._AutoInstructionForM.MainInsert(SessionId);
        }

        /// <summary>
        /// Prepares the record the same way as DoInsert, except that the creation date keeps its
        /// loaded value.
        /// </summary>
        protected override bool DoUpdate(long SessionId)
        {
            this.FillSelectedIds();
            this._AutoInstructionForM._IsForInsertUpdate = true;
            return this._AutoInstructionForM.MainUpdate(SessionId);
        }

        /// <summary>
        /// A null picker value clears the stored list. An empty array leaves the earlier value as
        /// it is. The chosen ids are joined and wrapped in fixed prefix, separator and suffix
        /// strings.
        /// </summary>
        private void FillSelectedIds()
        {
            // A null KeyValue means nothing is picked.
            if (this.CupCostCenterId.KeyValue == null)
            {
                this._AutoInstructionForM.CostCenterIds.Value = null;
            }
            else if (this.CupCostCenterId.KeyValue != null && Enumerable.Count<object>(this.CupCostCenterId.KeyValue as object[]) > 0)
            {
                // For example, ids 3 and 7 become prefix + "3" + separator + "7" + suffix. A
                // string[] set by MainGridCurrentRowChanged still passes the object[] cast through
                // array covariance.
                this._AutoInstructionForM.CostCenterIds.Value = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(40796) + string.Join(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(40802), Enumerable.ToArray<string>(Enumerable.Select((this.CupCostCenterId.KeyValue as object[]), x => x.ToString()))).ToString() + CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(40808);
            }
            if (this.CupPersonCompnay.KeyValue == null)
            {
                this._AutoInstructionForM.PersonIds.Value = null;
                // This returns early, but only after the cost centres have already been handled
                // above.
                return;
            }
            // Uses the same scheme as the cost centres, with its own fixed prefix, separator and
            // suffix.
            if (this.CupPersonCompnay.KeyValue != null && Enumerable.Count<object>(this.CupPersonCompnay.KeyValue as object[]) > 0)
            {
                this._AutoInstructionForM.PersonIds.Value = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(40814) + string.Join(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(40820), Enumerable.ToArray<string>(Enumerable.Select((this.CupPersonCompnay.KeyValue as object[]), x => x.ToString()))).ToString() + CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(40826);
            }
        }

        /// <summary>
        /// Handler for MainGrid.CurrentRowChanged. It keeps the detail panel's layout and pickers
        /// in step with the selected row.
        /// </summary>
        private void MainGridCurrentRowChanged(DataRow Row)
        {
            // With no selected row, the layout and pickers keep their previous state.
            if (Row == null)
            {
                return;
            }
            // A row with a parent above zero is a sub-item. Sub-items take their settings from the
            // parent, so the form locks their own fields and shows the description panel for them.
            bool IsEdit = this.MainGrid.GetCurrentRow(false)[this._AutoInstructionForM.FatherInstructionId.GridFieldName].ToInt(0) > 0;
            this.SetControl(IsEdit);
            if (!IsEdit)
            {
                // Only top-level rows load their own lists into the pickers. The comma list is
                // split and empty pieces are dropped, so "3,,7," becomes ["3","7"] and a blank
                // cell becomes an empty array.
                this.CupCostCenterId.KeyValue = Row[this._AutoInstructionForM.CostCenterIds.GridFieldName].ToString().Split(',').Where(x => x != "").Select(x => x).ToArray();
                this.CupPersonCompnay.KeyValue = Row[this._AutoInstructionForM.PersonIds.GridFieldName].ToString().Split(',').Where(x => x != "").Select(x => x).ToArray();
            }
        }

        private void SetMainGrid()
        {
            string text = "";
            // The structure is rebuilt from the current data source, so this must run again after
            // every reload. OpenShowSp does this.
            this.MainGrid.gridMain.RetrieveStructure();
            this.MainGrid.gridMain.GridLines = GridLines.Vertical;
            this.MainGrid.gridMain.HideSelection = HideSelection.HighlightInactive;
            // This sets up a self-referencing tree: the parent column holds InstructionId and the
            // child column holds FatherInstructionId.
            this.MainGrid.gridMain.RootTable.HierarchicalMode = HierarchicalMode.Parent;
            this.MainGrid.gridMain.RootTable.SelfReferencingSettings.ParentDataMember = this._AutoInstructionForM.InstructionId.GridFieldName;
            this.MainGrid.gridMain.RootTable.SelfReferencingSettings.ChildDataMember = this._AutoInstructionForM.FatherInstructionId.GridFieldName;
            this.MainGrid.gridMain.RootTable.SelfReferencingSettings.ExpandColumn = this.MainGrid.gridMain.Tables[0].Columns[this._AutoInstructionForM.InstructionCode.GridFieldName];
            this.MainGrid.gridMain.RootTable.Columns[this._AutoInstructionForM.InstructionCode.GridFieldName].ShowRowSelector = false;
            this.MainGrid.gridMain.Indent = 15;
            // These five fields are passed to SetFieldInfoVisible before SetDataGrid1 runs, so the
            // grid is laid out with that visibility in place.
            this._AutoInstructionForM.SetFieldInfoVisible(new List<BaseOperationClass.TBaseOperation.FieldInfo>
			{
				this._AutoInstructionForM.InstructionCode,
				this._AutoInstructionForM.InstructionName,
				this._AutoInstructionForM.InstructionDesc,
				this._AutoInstructionForM.CostCenterDescs,
				this._AutoInstructionForM.PersonNames
			});
            text = string.Empty;
            this._AutoInstructionForM.SetDataGrid1(this.MainGrid, this._arrInfoColumnValue, ref text, null);
            // The expand column is set again after SetDataGrid1 so the tree toggle stays on the
            // code column.
            this.MainGrid.gridMain.RootTable.SelfReferencingSettings.ExpandColumn = this.MainGrid.gridMain.Tables[0].Columns[this._AutoInstructionForM.InstructionCode.GridFieldName];
            // The code column is forced to text with image 0, so each tree node shows an icon
            // beside its code.
            this.MainGrid.gridMain.Tables[0].Columns[this._AutoInstructionForM.InstructionCode.GridFieldName].ColumnType = ColumnType.Text;
            this.MainGrid.gridMain.Tables[0].Columns[this._AutoInstructionForM.InstructionCode.GridFieldName].ImageIndex = 0;
            // Expanding a node also selects it, so the detail fields follow the expanded row.
            this.MainGrid.gridMain.SelectOnExpand = true;
        }

        /// <summary>
        /// Builds the grid for the data present at load time. OpenShowSp repeats this after each
        /// reload.
        /// </summary>
        private void frmInstruction_Load(object sender, EventArgs e)
        {
            this.SetMainGrid();
        }

        protected override bool SaveChange()
        {
            DataRow currentRow = this.MainGrid.GetCurrentRow(false);
            if (this.FFormStat == frmBasicSimple.TFormStat.Insert)
            {
                // When inserting, the selected row's id becomes the new record's parent. With no
                // selection, or a null or matching id, the record is saved at the top level with a
                // null parent.
                if (currentRow != null && currentRow[this._AutoInstructionForM.InstructionId.GridFieldName] != DBNull.Value && currentRow[this._AutoInstructionForM.InstructionId.GridFieldName].ToString() != CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(40832))
                {
                    // The conversion runs only after the null and string checks above have passed.
                    int value = Convert.ToInt32(currentRow[this._AutoInstructionForM.InstructionId.GridFieldName]);
                    this._AutoInstructionForM.FatherInstructionId.Value = value;
                }
                else
                {
                    this._AutoInstructionForM.FatherInstructionId.Value = DBNull.Value;
                }
            }
            else if (this.FFormStat == frmBasicSimple.TFormStat.Edit && this._AutoInstructionForM.FatherInstructionId.Value != DBNull.Value && Convert.ToInt32(this._AutoInstructionForM.FatherInstructionId.Value) == 0)
            {
                // Example: a stored parent of 0 becomes DB null, and a parent of 12 is left
                // unchanged. Top-level rows are therefore saved with no parent rather than a zero
                // id.
                this._AutoInstructionForM.FatherInstructionId.Value = DBNull.Value;
            }
            // The parent id is settled before the base save runs.
            return base.SaveChange();
        }

        protected override bool OpenShowSp()
        {
            // The grid is rebuilt only if the base load succeeded. A failed load leaves the
            // previous layout.
            bool result = base.OpenShowSp();
            if (result)
            {
                this.SetMainGrid();
            }
            return result;
        }

        protected override bool SetNewMode()
        {
            DataRow currentRow = this.MainGrid.GetCurrentRow(false);
            // New items may only be added under a top-level row. With a sub-item selected, the
            // form shows a message, returns to browse mode and cancels the new record, so the tree
            // never goes deeper than one level.
            if (currentRow != null && currentRow[this._AutoInstructionForM.FatherInstructionId.GridFieldName].ToInt(0) != 0)
            {
                this.FData.MiddleLayer.MessageCenter.ShowMessage(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(40838));
                this.FFormStat = frmBasicSimple.TFormStat.Browse;
                this.SetBrowseMode(true);
                return false;
            }
            // Here "isEdit" means the selected row has a real id, so the new record will become
            // its child. The parent's values are copied into the fields after base.SetNewMode,
            // which would otherwise clear them.
            bool isEdit = currentRow != null && currentRow[this._AutoInstructionForM.InstructionId.GridFieldName].ToInt(0) > 0;
            // When a child is being added, its code, name and pickers are locked, because they are
            // taken from the parent. A top-level insert leaves them editable.
            this.SetControl(isEdit);
            // The state box stays read-only in new mode, whatever the value of isEdit.
            this.txtInstructionState.ReadOnly = true;
            base.SetNewMode();
            if (isEdit)
            {
                this.txtInstructionName.Text = currentRow[this._AutoInstructionForM.InstructionName.GridFieldName].ToString();
                this.txtInstructionCode.Text = currentRow[this._AutoInstructionForM.InstructionCode.GridFieldName].ToString();
                this.txtInstructionDesc.Text = currentRow[this._AutoInstructionForM.InstructionDesc.GridFieldName].ToString();
                this.CupPersonCompnay.KeyValue = currentRow[this._AutoInstructionForM.PersonIds.GridFieldName].ToString().Split(',').Where(x => x != "").Select(x => x).ToArray();
                // Desc1Value is set from the stored names, so the pickers show text without
                // fetching their lists.
                this.CupPersonCompnay.Desc1Value = currentRow[this._AutoInstructionForM.PersonNames.GridFieldName].ToString();
                this.CupCostCenterId.KeyValue = currentRow[this._AutoInstructionForM.CostCenterIds.GridFieldName].ToString().Split(',').Where(x => x != "").Select(x => x).ToArray();
                this.CupCostCenterId.Desc1Value = currentRow[this._AutoInstructionForM.CostCenterDescs.GridFieldName].ToString();
            }
            return true;
        }

        private void SetControl(bool IsEdit)
        {
            this.pnlDesc.Visible = IsEdit;
            // The description box gives up the panel's height while the panel is shown and takes
            // it back when hidden. The bounds against the parent's height keep repeated calls from
            // shrinking or growing it without limit.
            if (IsEdit && this.txtInstructionDesc.Height - this.pnlDesc.Height > this.txtInstructionDesc.Parent.Height - this.pnlDesc.Height - 80)
            {
                // Example with a parent height of 346 and a panel height of 45: shrinking runs
                // only while the box is taller than 266. So 268 becomes 223, and a second call
                // leaves 223 as it is.
                this.txtInstructionDesc.Height -= this.pnlDesc.Height;
            }
            else if (!this.pnlDesc.Visible && this.txtInstructionDesc.Height + this.pnlDesc.Height < this.txtInstructionDesc.Parent.Height - 70)
            {
                // pnlDesc.Visible was just set to IsEdit, so this branch is the non-edit case.
                // With a parent height of 346, the box grows only while it is under 231. So 223
                // becomes 268 and then stops.
                this.txtInstructionDesc.Height += this.pnlDesc.Height;
            }
            // Code, name and both pickers can be edited only on top-level items. Sub-items inherit
            // these values.
            this.txtInstructionName.Enabled = this.txtInstructionCode.Enabled = this.CupCostCenterId.Enabled = this.CupPersonCompnay.Enabled = !IsEdit;
            // Red state text marks a sub-item, and black marks a top-level item.
            this.txtInstructionState.ForeColor = (IsEdit ? Color.Red : Color.Black);
        }

        protected override bool DoCancel()
        {
            // The layout is reset only if the base cancel succeeded.
            bool flag = base.DoCancel();
            if (flag)
            {
                // After a cancel, the layout is restored to match the row that is now selected: a
                // sub-item (a parent above zero) is locked, as MainGridCurrentRowChanged does; with
                // no row (an empty list) the new record is a top-level one.
                int value = (this.MainGrid.GetCurrentRow(false)?[this._AutoInstructionForM.FatherInstructionId.GridFieldName]).ToInt(0);
                bool isEdit = value > 0;
                this.SetControl(isEdit);
            }
            return flag;
        }

        /// <summary>
        /// Receives every command click on CommandBarBaseSetting, but acts only on
        /// cmdInsertInstructionUser.
        /// </summary>
        private void CommandBarBaseSettingCommandClick(object sender, CommandEventArgs e)
        {
            if (e.Command == this.cmdInsertInstructionUser)
            {
                // A separate AutoInstruction is used for this call and then disposed, so the
                // form's bound record is left untouched.
                using (AutoInstruction autoInstruction = new AutoInstruction(this.FData.MiddleLayer))
                {
                    DataRow currentRow = this.MainGrid.GetCurrentRow(false);
                    // A missing id is sent as 0. The creation date is passed as the grid's text
                    // form of the value.
                    if (autoInstruction.InsertInstructionUser(this.FData.SessionId, currentRow[this._AutoInstructionForM.InstructionId.GridFieldName].ToInt(0), currentRow[this._AutoInstructionForM.ICreateDate.GridFieldName].ToString()))
                    {
                        // On success, a fixed message is shown and the method returns before the
                        // error path.
                        this.FData.MiddleLayer.MessageCenter.ShowMessage(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(40904), true);
                        return;
                    }
                    // On failure, the middle layer's error message is shown.
                    this.FData.ShowMessageError();
                }
            }
        }

        /// <summary>
        /// components is disposed only when disposing is true. base.Dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides laying out the controls, this wires the handlers above:
        /// MainGrid.CurrentRowChanged, CommandBarBaseSetting.CommandClick, sbReferDet.Enter,
        /// txtInstructionDesc.KeyDown and Load. Both pickers are set to MultiSelect, which is why
        /// their KeyValue is handled as an array. sbReferDet gets TabIndex 6, straight after the
        /// description box's 5, and the focus redirect relies on that order.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmInstruction));
            TreeModeOptionClass treeModeOption1 = new TreeModeOptionClass();
            TreeModeOptionClass treeModeOption2 = new TreeModeOptionClass();
            this.txtInstructionCode = new CustomEdit();
            this.txtInstructionName = new CustomEdit();
            this.txtInstructionDesc = new CustomEdit();
            this.txtFromDate = new CustomMaskEdit();
            this.txtToDate = new CustomMaskEdit();
            this.CupCostCenterId = new SearchBox();
            this.chkActive = new CustomCheckBox();
            this.CupPersonCompnay = new SearchBox();
            this.txtInstructionState = new CustomEdit();
            this.pnlDesc = new CustomEdit();
            this.cmdInstruction = new UICommand(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(40992));
            this.cmdInsertInstructionUser = new UICommand(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(41040));
            this.BottomRebar1.BeginInit();
            this.LeftRebar1.BeginInit();
            this.RightRebar1.BeginInit();
            this.PanelContBaseBottom.SuspendLayout();
            this.pnlBaseControl.SuspendLayout();
            this.pnlBaseBottom.BeginInit();
            this.pnlBaseBottom.SuspendLayout();
            this.CommandManagerBaseMain.BeginInit();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.CommandBarBase.BeginInit();
            this.CommandBarFromSetting.BeginInit();
            this.pnlJanusBaseGridContainer.SuspendLayout();
            this.pnlBaseMain.SuspendLayout();
            this.pnlJanusBaseGrid.BeginInit();
            this.pnlJanusBaseGrid.SuspendLayout();
            this.toolBarBaseMain.BeginInit();
            this.toolBarBaseMain.SuspendLayout();
            this.CommandBarBaseSetting.BeginInit();
            this.gbBaseVoucherStat.BeginInit();
            this.gbBaseVoucherStat.SuspendLayout();
            this.gbBaseCustomFields.BeginInit();
            this.PanelManagerMain.BeginInit();
            base.SuspendLayout();
            this.PanelContBaseBottom.Size = new Size(1024, 346);
            this.pnlBaseControl.Controls.Add(this.pnlDesc);
            this.pnlBaseControl.Controls.Add(this.txtInstructionState);
            this.pnlBaseControl.Controls.Add(this.CupPersonCompnay);
            this.pnlBaseControl.Controls.Add(this.chkActive);
            this.pnlBaseControl.Controls.Add(this.CupCostCenterId);
            this.pnlBaseControl.Controls.Add(this.txtToDate);
            this.pnlBaseControl.Controls.Add(this.txtFromDate);
            this.pnlBaseControl.Controls.Add(this.txtInstructionDesc);
            this.pnlBaseControl.Controls.Add(this.txtInstructionName);
            this.pnlBaseControl.Controls.Add(this.txtInstructionCode);
            this.pnlBaseControl.Size = new Size(1024, 346);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtInstructionCode, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtInstructionName, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtInstructionDesc, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtFromDate, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtToDate, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.CupCostCenterId, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.chkActive, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.CupPersonCompnay, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtInstructionState, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.pnlDesc, 0);
            this.pnlBaseBottom.Location = new Point(0, 276);
            this.pnlBaseBottom.Size = new Size(1026, 371);
            this.CommandManagerBaseMain.Commands.AddRange(new UICommand[]
			{
				this.cmdInstruction
			});
            this.pictureBox1.Location = new Point(959, 0);
            this.btnBaseNew.Image = (Image)componentResourceManager.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(41088));
            this.btnBaseSave.Image = (Image)componentResourceManager.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(41124));
            this.btnBaseCancel.Image = (Image)componentResourceManager.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(41162));
            this.btnBaseDelete.Image = (Image)componentResourceManager.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(41204));
            this.btnBaseRefresh.Image = (Image)componentResourceManager.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(41246));
            this.btnBaseSelectLog.Image = (Image)componentResourceManager.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(41290));
            this.btnBaseShowLog.Image = (Image)componentResourceManager.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(41338));
            this.pnlJanusBaseGridContainer.Size = new Size(1026, 248);
            this.pnlBaseMain.Size = new Size(1026, 248);
            this.MainGrid.Size = new Size(1026, 216);
            this.MainGrid.CurrentRowChanged += new CustomGrid.OnCurrentRowChanged(this.MainGridCurrentRowChanged);
            this.pnlJanusBaseGrid.Location = new Point(0, 28);
            this.pnlJanusBaseGrid.Size = new Size(1026, 248);
            this.lblVoucherStatus.Location = new Point(809, 9);
            this.toolBarBaseMain.Size = new Size(1026, 28);
            this.btnBaseEdit.Image = (Image)componentResourceManager.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(41382));
            this.btnBasePrint.Image = (Image)componentResourceManager.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(41420));
            this.btnBaseDefualtReport.Image = (Image)componentResourceManager.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(41460));
            this.btnBaseCrystalReport.Image = (Image)componentResourceManager.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(41516));
            this.BtnDefaultValues.Image = (Image)componentResourceManager.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(41572));
            this.btnCopy.Image = (Image)componentResourceManager.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(41620));
            this.cmdNumbering.Image = (Image)componentResourceManager.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(41650));
            this.sbBaseMain.Location = new Point(0, 647);
            this.sbBaseMain.Size = new Size(1026, 23);
            this.CommandBarBaseSetting.Size = new Size(25, 28);
            this.CommandBarBaseSetting.CommandClick += new CommandEventHandler(this.CommandBarBaseSettingCommandClick);
            this.btnShowShortKeys.Image = (Image)componentResourceManager.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(41690));
            this.cbOtherInfo.Image = (Image)componentResourceManager.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(41738));
            this.cmdOtherInfo.Commands.AddRange(new UICommand[]
			{
				this.cmdInsertInstructionUser
			});
            this.progressBaseMain.Location = new Point(9, 280);
            this.btnBaseReadFromExcel.Image = (Image)componentResourceManager.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(41776));
            this.sbRefer.Location = new Point(-983, 19);
            this.sbReferDet.Location = new Point(-945, 3);
            this.sbReferDet.TabIndex = 6;
            this.sbReferDet.Enter += new EventHandler(this.sbReferDetEnter);
            this.gbBaseVoucherStat.Size = new Size(1026, 32);
            this.rbDeleted.Location = new Point(-406, 7);
            this.rbNormal.Location = new Point(-293, 7);
            this.rbAllVoucher.Location = new Point(-211, 7);
            this.cmdBaseLog.Image = (Image)componentResourceManager.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(41832));
            this.cmdBaseLogInsert.Image = (Image)componentResourceManager.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(41868));
            this.cmdBaseLogEdit.Image = (Image)componentResourceManager.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(41916));
            this.cmdAccess.Image = (Image)componentResourceManager.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(41960));
            this.btnItemAccess.Image = (Image)componentResourceManager.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(41994));
            this.gbBaseCustomFields.Location = new Point(0, 670);
            this.gbBaseCustomFields.Size = new Size(1026, 44);
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(42036));
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(42112));
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(42188)), PanelDockStyle.Bottom, new Size(1026, 371), true);
            this.PanelManagerMain.AddDockPanelInfo(new Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(42264)), PanelDockStyle.Fill, new Size(1026, 248), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(42340)), new Point(195, 476), new Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(42416)), new Point(327, 469), new Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(42492)), new Point(-1, -1), new Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            this.txtInstructionCode.AllowNegative = false;
            this.txtInstructionCode.AllowNewline = true;
            this.txtInstructionCode.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.txtInstructionCode.CanShowBigTextEdit = true;
            this.txtInstructionCode.CanShowCalculate = false;
            this.txtInstructionCode.DesignMode = eDesignMode.Top;
            this.txtInstructionCode.FloatCount = 4;
            this.txtInstructionCode.Formul = "";
            this.txtInstructionCode.IsCurency = false;
            this.txtInstructionCode.LabelPosition = eLabelPosition.Left;
            this.txtInstructionCode.LabelText = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(42568);
            this.txtInstructionCode.LabelVisable = true;
            this.txtInstructionCode.Location = new Point(856, 3);
            this.txtInstructionCode.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(42578);
            this.txtInstructionCode.RightToLeft = RightToLeft.Yes;
            this.txtInstructionCode.Size = new Size(60, 21);
            this.txtInstructionCode.TabIndex = 0;
            this.txtInstructionCode.TextType = CustomEdit.eTextType.StrEnNum;
            this.txtInstructionCode.Value = "";
            this.txtInstructionName.AllowNegative = false;
            this.txtInstructionName.AllowNewline = true;
            this.txtInstructionName.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.txtInstructionName.CanShowBigTextEdit = true;
            this.txtInstructionName.CanShowCalculate = false;
            this.txtInstructionName.DesignMode = eDesignMode.Top;
            this.txtInstructionName.FloatCount = 4;
            this.txtInstructionName.Formul = "";
            this.txtInstructionName.IsCurency = false;
            this.txtInstructionName.LabelPosition = eLabelPosition.Left;
            this.txtInstructionName.LabelText = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(42618);
            this.txtInstructionName.LabelVisable = true;
            this.txtInstructionName.Location = new Point(486, 3);
            this.txtInstructionName.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(42628);
            this.txtInstructionName.RightToLeft = RightToLeft.Yes;
            this.txtInstructionName.Size = new Size(264, 21);
            this.txtInstructionName.TabIndex = 1;
            this.txtInstructionName.TextType = CustomEdit.eTextType.StrEnNum;
            this.txtInstructionName.Value = "";
            this.txtInstructionDesc.AcceptsReturn = true;
            this.txtInstructionDesc.AcceptsTab = true;
            this.txtInstructionDesc.AllowNegative = false;
            this.txtInstructionDesc.AllowNewline = true;
            this.txtInstructionDesc.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.txtInstructionDesc.CanShowBigTextEdit = true;
            this.txtInstructionDesc.CanShowCalculate = false;
            this.txtInstructionDesc.DesignMode = eDesignMode.Top;
            this.txtInstructionDesc.FloatCount = 4;
            this.txtInstructionDesc.Formul = "";
            this.txtInstructionDesc.IsCurency = false;
            this.txtInstructionDesc.LabelPosition = eLabelPosition.Left;
            this.txtInstructionDesc.LabelText = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(42668);
            this.txtInstructionDesc.LabelVisable = true;
            this.txtInstructionDesc.Location = new Point(11, 73);
            this.txtInstructionDesc.Multiline = true;
            this.txtInstructionDesc.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(42678);
            this.txtInstructionDesc.RightToLeft = RightToLeft.Yes;
            this.txtInstructionDesc.Size = new Size(905, 223);
            this.txtInstructionDesc.TabIndex = 5;
            this.txtInstructionDesc.TextType = CustomEdit.eTextType.StrEnNum;
            this.txtInstructionDesc.Value = "";
            this.txtInstructionDesc.KeyDown += new KeyEventHandler(this.txtInstructionDescKeyDown);
            this.txtFromDate.BehaviorMonthButton = CustomMaskEdit.eBehaviorMonthButton.OnlyShowCalendar;
            this.txtFromDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtFromDate.CalendarType = eCalendarType.Shamsi;
            this.txtFromDate.FuncMiladyToShamsi = null;
            this.txtFromDate.FuncShamsiToMiladi = null;
            this.txtFromDate.GetDate = null;
            this.txtFromDate.GetTime = null;
            this.txtFromDate.HourLenght = 2;
            this.txtFromDate.LabelPosition = eLabelPosition.Left;
            this.txtFromDate.LabelText = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(42718);
            this.txtFromDate.LabelVisable = true;
            this.txtFromDate.LinkMaskEdit = null;
            this.txtFromDate.Location = new Point(300, 3);
            this.txtFromDate.Mask = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(42728);
            this.txtFromDate.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(42752);
            this.txtFromDate.ShowMonthButton = false;
            this.txtFromDate.Size = new Size(90, 21);
            this.txtFromDate.TabIndex = 2;
            this.txtFromDate.TextType = CustomMaskEdit.eTextType.StrEn;
            this.txtFromDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtToDate.BehaviorMonthButton = CustomMaskEdit.eBehaviorMonthButton.OnlyShowCalendar;
            this.txtToDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtToDate.CalendarType = eCalendarType.Shamsi;
            this.txtToDate.FuncMiladyToShamsi = null;
            this.txtToDate.FuncShamsiToMiladi = null;
            this.txtToDate.GetDate = null;
            this.txtToDate.GetTime = null;
            this.txtToDate.HourLenght = 2;
            this.txtToDate.LabelPosition = eLabelPosition.Left;
            this.txtToDate.LabelText = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(42784);
            this.txtToDate.LabelVisable = true;
            this.txtToDate.LinkMaskEdit = null;
            this.txtToDate.Location = new Point(117, 3);
            this.txtToDate.Mask = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(42794);
            this.txtToDate.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(42818);
            this.txtToDate.ShowMonthButton = false;
            this.txtToDate.Size = new Size(90, 21);
            this.txtToDate.TabIndex = 3;
            this.txtToDate.TextType = CustomMaskEdit.eTextType.StrEn;
            this.txtToDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.CupCostCenterId.AllowChangeHeight = false;
            this.CupCostCenterId.AllowOnlineSearch = true;
            this.CupCostCenterId.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.CupCostCenterId.BackColor = Color.Transparent;
            this.CupCostCenterId.ColorScheme = null;
            this.CupCostCenterId.Desc1FieldName = null;
            this.CupCostCenterId.Desc1Value = "";
            this.CupCostCenterId.Desc1With = 885;
            this.CupCostCenterId.Desc2FieldName = null;
            this.CupCostCenterId.Desc2Value = "";
            this.CupCostCenterId.Font = new Font(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(42852), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.CupCostCenterId.GridFont = new Font(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(42868), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.CupCostCenterId.GridShowMode = SearchBox.eGridShowMode.GridShow;
            this.CupCostCenterId.InfoColumnValue = null;
            this.CupCostCenterId.KeyFieldName = null;
            this.CupCostCenterId.KeyValue = null;
            this.CupCostCenterId.LabelPosition = eLabelPosition.Left;
            this.CupCostCenterId.LabelText = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(42884);
            this.CupCostCenterId.LabelVisable = true;
            this.CupCostCenterId.Location = new Point(11, 26);
            this.CupCostCenterId.MethodGetData = null;
            this.CupCostCenterId.MultiSelect = true;
            this.CupCostCenterId.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.ShowIcon;
            this.CupCostCenterId.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(42894);
            this.CupCostCenterId.NewRecordClass = null;
            this.CupCostCenterId.ReadOnly = false;
            this.CupCostCenterId.ReOpenDataTable = false;
            this.CupCostCenterId.RightToLeft = RightToLeft.Yes;
            this.CupCostCenterId.SaveGridInfo = null;
            this.CupCostCenterId.ShowDesc2 = false;
            this.CupCostCenterId.ShowOpenFormButton = false;
            this.CupCostCenterId.Size = new Size(905, 21);
            this.CupCostCenterId.SpecifySelectedRow = true;
            this.CupCostCenterId.TabIndex = 4;
            this.CupCostCenterId.Tag1 = null;
            this.CupCostCenterId.TagSaveColumn = null;
            treeModeOption1.ChildDataMember = null;
            treeModeOption1.ExpandColumnDataMember = null;
            treeModeOption1.ParentDataMember = null;
            this.CupCostCenterId.TreeModeOption = treeModeOption1;
            this.CupCostCenterId.VisualStyleManager = null;
            this.chkActive.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.chkActive.Location = new Point(955, 313);
            this.chkActive.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(42922);
            this.chkActive.Size = new Size(58, 28);
            this.chkActive.TabIndex = 29;
            this.chkActive.Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(42948);
            this.CupPersonCompnay.AllowChangeHeight = false;
            this.CupPersonCompnay.AllowOnlineSearch = true;
            this.CupPersonCompnay.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.CupPersonCompnay.BackColor = Color.Transparent;
            this.CupPersonCompnay.ColorScheme = null;
            this.CupPersonCompnay.Desc1FieldName = null;
            this.CupPersonCompnay.Desc1Value = "";
            this.CupPersonCompnay.Desc1With = 885;
            this.CupPersonCompnay.Desc2FieldName = null;
            this.CupPersonCompnay.Desc2Value = "";
            this.CupPersonCompnay.Font = new Font(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(42966), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.CupPersonCompnay.GridFont = new Font(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(42982), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.CupPersonCompnay.GridShowMode = SearchBox.eGridShowMode.GridShow;
            this.CupPersonCompnay.InfoColumnValue = null;
            this.CupPersonCompnay.KeyFieldName = null;
            this.CupPersonCompnay.KeyValue = null;
            this.CupPersonCompnay.LabelPosition = eLabelPosition.Left;
            this.CupPersonCompnay.LabelText = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(42998);
            this.CupPersonCompnay.LabelVisable = true;
            this.CupPersonCompnay.Location = new Point(11, 50);
            this.CupPersonCompnay.MethodGetData = null;
            this.CupPersonCompnay.MultiSelect = true;
            this.CupPersonCompnay.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.ShowIcon;
            this.CupPersonCompnay.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(43008);
            this.CupPersonCompnay.NewRecordClass = null;
            this.CupPersonCompnay.ReadOnly = false;
            this.CupPersonCompnay.ReOpenDataTable = false;
            this.CupPersonCompnay.RightToLeft = RightToLeft.Yes;
            this.CupPersonCompnay.SaveGridInfo = null;
            this.CupPersonCompnay.ShowDesc2 = false;
            this.CupPersonCompnay.ShowOpenFormButton = false;
            this.CupPersonCompnay.Size = new Size(905, 21);
            this.CupPersonCompnay.SpecifySelectedRow = true;
            this.CupPersonCompnay.TabIndex = 30;
            this.CupPersonCompnay.Tag1 = null;
            this.CupPersonCompnay.TagSaveColumn = null;
            treeModeOption2.ChildDataMember = null;
            treeModeOption2.ExpandColumnDataMember = null;
            treeModeOption2.ParentDataMember = null;
            this.CupPersonCompnay.TreeModeOption = treeModeOption2;
            this.CupPersonCompnay.VisualStyleManager = null;
            this.txtInstructionState.AllowNegative = false;
            this.txtInstructionState.AllowNewline = true;
            this.txtInstructionState.CanShowBigTextEdit = true;
            this.txtInstructionState.CanShowCalculate = false;
            this.txtInstructionState.DesignMode = eDesignMode.Top;
            this.txtInstructionState.FloatCount = 4;
            this.txtInstructionState.ForeColor = SystemColors.Control;
            this.txtInstructionState.Formul = "";
            this.txtInstructionState.IsCurency = false;
            this.txtInstructionState.LabelPosition = eLabelPosition.Left;
            this.txtInstructionState.LabelText = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(43028);
            this.txtInstructionState.LabelVisable = true;
            this.txtInstructionState.Location = new Point(11, 3);
            this.txtInstructionState.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(43038);
            this.txtInstructionState.ReadOnly = true;
            this.txtInstructionState.RightToLeft = RightToLeft.Yes;
            this.txtInstructionState.Size = new Size(58, 21);
            this.txtInstructionState.TabIndex = 31;
            this.txtInstructionState.TextType = CustomEdit.eTextType.StrEnNum;
            this.txtInstructionState.Value = "";
            this.pnlDesc.AcceptsReturn = true;
            this.pnlDesc.AcceptsTab = true;
            this.pnlDesc.AllowNegative = false;
            this.pnlDesc.AllowNewline = true;
            this.pnlDesc.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.pnlDesc.CanShowBigTextEdit = true;
            this.pnlDesc.CanShowCalculate = false;
            this.pnlDesc.DesignMode = eDesignMode.Top;
            this.pnlDesc.FloatCount = 4;
            this.pnlDesc.Formul = "";
            this.pnlDesc.IsCurency = false;
            this.pnlDesc.LabelPosition = eLabelPosition.Left;
            this.pnlDesc.LabelText = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(43056);
            this.pnlDesc.LabelVisable = true;
            this.pnlDesc.Location = new Point(11, 298);
            this.pnlDesc.Multiline = true;
            this.pnlDesc.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(43066);
            this.pnlDesc.RightToLeft = RightToLeft.Yes;
            this.pnlDesc.Size = new Size(905, 45);
            this.pnlDesc.TabIndex = 32;
            this.pnlDesc.TextType = CustomEdit.eTextType.StrEnNum;
            this.pnlDesc.Value = "";
            this.cmdInstruction.Key = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(43100);
            this.cmdInstruction.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(43148);
            this.cmdInstruction.Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(43196);
            this.cmdInsertInstructionUser.Image = (Image)componentResourceManager.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(43220));
            this.cmdInsertInstructionUser.Key = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(43282);
            this.cmdInsertInstructionUser.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(43330);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(1026, 714);
            base.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(43380);
            this.Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(43412);
            base.WindowState = FormWindowState.Maximized;
            base.Load += new EventHandler(this.frmInstruction_Load);
            base.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            base.Controls.SetChildIndex(this.gbBaseCustomFields, 0);
            base.Controls.SetChildIndex(this.sbBaseMain, 0);
            base.Controls.SetChildIndex(this.pnlBaseBottom, 0);
            base.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
            base.Controls.SetChildIndex(this.progressBaseMain, 0);
            this.BottomRebar1.EndInit();
            this.LeftRebar1.EndInit();
            this.RightRebar1.EndInit();
            this.PanelContBaseBottom.ResumeLayout(false);
            this.pnlBaseControl.ResumeLayout(false);
            this.pnlBaseControl.PerformLayout();
            this.pnlBaseBottom.EndInit();
            this.pnlBaseBottom.ResumeLayout(false);
            this.CommandManagerBaseMain.EndInit();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.CommandBarBase.EndInit();
            this.CommandBarFromSetting.EndInit();
            this.pnlJanusBaseGridContainer.ResumeLayout(false);
            this.pnlBaseMain.ResumeLayout(false);
            this.pnlJanusBaseGrid.EndInit();
            this.pnlJanusBaseGrid.ResumeLayout(false);
            this.toolBarBaseMain.EndInit();
            this.toolBarBaseMain.ResumeLayout(false);
            this.CommandBarBaseSetting.EndInit();
            this.gbBaseVoucherStat.EndInit();
            this.gbBaseVoucherStat.ResumeLayout(false);
            this.gbBaseCustomFields.EndInit();
            this.PanelManagerMain.EndInit();
            base.ResumeLayout(false);
        }
    }
}
