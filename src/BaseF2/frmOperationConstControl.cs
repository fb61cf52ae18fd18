/*
 * Lets a user pick which cost-control centres apply to one entity, either for all voucher types
 * together or for each voucher type separately, and saves the choice in one call. Load builds the
 * operation objects, reads the entity's "no control" flag, fills the voucher-type combo, binds the
 * grid with the entity's centres, loads the saved entries into two lists and checks the matching
 * grid rows. DisplayData points at one of the two lists, chosen by the radio buttons. Row-check
 * events and the condition editor change that list in place. btnAccept_Click sends whatever it
 * holds to the server.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseOperationClass;
using System.Runtime.CompilerServices;
using Types;
using System.Data;
using DataApp;

namespace BaseF2
{
    /// <summary>
    /// Window for an entity's cost-control centres. In all mode one list applies to every voucher
    /// type. In per-type mode there is one list for each voucher type. It also holds the flag that
    /// turns control off for the entity.
    /// </summary>
    public class frmOperationConstControl : frmBase
    {
        #region Public Variables
        /// <summary>
        /// One chosen centre. A null VoucherTypeID means the centre applies to all voucher types.
        /// Condition is the text returned by the condition editor.
        /// </summary>
        public class Data
        {
            public int? VoucherTypeID { get; set; }
            public int CostControlID { get; set; }
            public string Condition;
        }

        #endregion
        #region Private Variables
        /// <summary>
        /// Lists the entity's centres for the grid, and its ConstControlId and Condition field
        /// names identify the grid columns used throughout.
        /// </summary>
        BaseOperationClass.System.SysFlowEntityConstControl entityConsrtControl;
        /// <summary>
        /// Supplies the saved entity-wide entries and performs the save in btnAccept_Click.
        /// </summary>
        BaseOperationClass.System.SysFlowChartConstControl chartConstControl;
        /// <summary>
        /// Supplies the entity's voucher types for the combo.
        /// </summary>
        BaseOperationClass.Common.ComVoucherType comVoucherType;
        /// <summary>
        /// Supplies the saved entries that belong to a single voucher type.
        /// </summary>
        BaseOperationClass.System.SysConstControlVoucherType SysConstControlVoucherType;

        /// <summary>
        /// Entity-wide entries, all with a null VoucherTypeID. It is filled once, in
        /// FillAlreadySavedEntityVoucherTypeCostControl.
        /// </summary>
        List<Data> AllDefaultEntityCostControl = new List<Data>();
        /// <summary>
        /// Entries of every voucher type, mixed in one list and told apart by VoucherTypeID.
        /// </summary>
        List<Data> SavedVoucherTypeCostControl = new List<Data>();
        /// <summary>
        /// Points at AllDefaultEntityCostControl or SavedVoucherTypeCostControl and is never a
        /// separate list. It stays null until frmConstControl_Load assigns it.
        /// </summary>
        List<Data> DisplayData = null;
        /// <summary>
        /// Used in every server filter and in both SysEntityDesc queries.
        /// </summary>
        int EntityId = 0;
        #endregion
        

        #region Constructorr
        /// <summary>
        /// The operation objects stay null here and are built in frmConstControl_Load, so nothing
        /// that uses them may run before the form loads.
        /// </summary>
        public frmOperationConstControl(TData AData,int entityId)
            : base(AData)
        {
            // radAll is checked inside InitializeComponent before its CheckedChanged handler is
            // attached, so radAll_CheckedChanged does not run here, while DisplayData is still
            // null.
            InitializeComponent();
            entityConsrtControl = null;
            chartConstControl = null;
            SysConstControlVoucherType= null;
            AllDefaultEntityCostControl = new List<Data >();
            SavedVoucherTypeCostControl = new List<Data>();
            EntityId = entityId;
        }
        #endregion

        #region Methodss
        private void frmConstControl_Load(object sender, EventArgs e)
        {

            // All four objects must exist before the Fill methods below, which read their
            // GridFieldName values.
            entityConsrtControl = new BaseOperationClass.System.SysFlowEntityConstControl(FData.MiddleLayer);
            chartConstControl = new BaseOperationClass.System.SysFlowChartConstControl(FData.MiddleLayer);
            SysConstControlVoucherType = new BaseOperationClass.System.SysConstControlVoucherType(FData.MiddleLayer);
            comVoucherType = new BaseOperationClass.Common.ComVoucherType(FData.MiddleLayer);
            // DisplayData is a reference to the same list object, not a copy. Check and condition
            // edits made through it change AllDefaultEntityCostControl directly, and those are the
            // entries saved by btnAccept_Click.
            DisplayData = AllDefaultEntityCostControl;


            string strException = "";

            DataTable dt = FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, "select IsNotConstControl from SysEntityDesc where Entityid=" + EntityId.ToString() , out strException);
            // When no row comes back, the check box keeps its designer default of unchecked.
            if (dt != null && dt.Rows.Count > 0)
            {
                // Unhook the handler while the stored flag is loaded, so loading it does not run
                // the update query or show a result message. It is re-attached right after.
                chkIsNotConstControl.CheckedChanged -= new EventHandler(checkBox1_CheckedChanged);
                chkIsNotConstControl.Checked = dt.Rows[0]["IsNotConstControl"].ToBoolDBNULL();
                chkIsNotConstControl.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);

            }


            // Each step shows its message and ends Load at the first failure. The order matters:
            // the grid must be bound before rows can be checked, and the saved lists must be
            // filled before FillOperationCostControl marks rows from them.
            CustomException expe = FillComboBoxVoucherType();
            if (expe != null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(expe.Message);
                return;
            }

            expe = FillAllDefaultEntityCostControl();
            if (expe != null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(expe.Message);
                return;
            }

            expe = FillAlreadySavedEntityVoucherTypeCostControl(EntityId);
            if (expe != null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(expe.Message);
                return;
            }

            // The grid is first marked from the entity-wide list because radAll is the default
            // mode.
            expe = FillOperationCostControl(AllDefaultEntityCostControl);
            if (expe != null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(expe.Message);
                return;
            }

            // Checking this radio button raises radVoucherType_CheckedChanged. That handler points
            // DisplayData at the saved per-type list and selects the first voucher type, and the
            // selection repaints the grid for that type.
            if (SavedVoucherTypeCostControl.Count > 0)
                radVoucherType.Checked = true;


            // The drop-down button and its click handler are attached only when the grid has a
            // condition column.
            Janus.Windows.GridEX.GridEXColumn searclh = grdConstControl.gridMain.RootTable.Columns.OfType<Janus.Windows.GridEX.GridEXColumn>().Where(a => a.DataMember.ToLower() == chartConstControl.Condition.GridFieldName.ToLower()).FirstOrDefault();
            if (searclh != null)
            {
                searclh.ButtonDisplayMode = Janus.Windows.GridEX.CellButtonDisplayMode.MouseOver;
                searclh.ButtonStyle = Janus.Windows.GridEX.ButtonStyle.DropDown;
                grdConstControl.gridMain.ColumnButtonClick += new Janus.Windows.GridEX.ColumnActionEventHandler(gridMain_ColumnButtonClick);
            }

        }
        private void gridMain_ColumnButtonClick(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            Janus.Windows.GridEX.GridEXRow rw = (Janus.Windows.GridEX.GridEXRow)grdConstControl.gridMain.GetRow();
            // Only checked rows have an entry in DisplayData, so clicks on unchecked rows do
            // nothing.
            if (rw != null && rw.CheckState == Janus.Windows.GridEX.RowCheckState.Checked)
            {
                DataRow dr = grdConstControl.GetCurrentRow(false);
                if (dr != null)
                {
                    // The condition editor runs with the language switched to English, and Persian
                    // is restored after the dialog closes. The new condition is written to both
                    // the grid row and the in-memory entry.
                    Types.CommonTask.SetLanguageToEnglish();
                    // The editor opens with the row's current condition, or with the text
                    // ToStringDBNULL gives for a database null.
                    FrmEntityControlCondidtion frmSystem = new FrmEntityControlCondidtion(this.FData, Types.CustomExtensions.ToStringDBNULL(dr[entityConsrtControl.Condition.GridFieldName]));
                    frmSystem.ShowDialog();
                    Types.CommonTask.SetLanguageToPersian();
                    dr[entityConsrtControl.Condition.GridFieldName] = frmSystem.GetCondition();

                    // Finds the entry for the current row. In all mode any entry with the row's
                    // centre id matches. In per-type mode the voucher type must also equal the
                    // combo selection, with 0 used when nothing is selected. SingleOrDefault
                    // throws if two entries match.
                    var k = DisplayData.Where(a => a.CostControlID == dr[entityConsrtControl.ConstControlId.GridFieldName].ToInt(0) && ((!radAll.Checked && radVoucherType.Checked && a.VoucherTypeID == cmbVoucherType.SelectedValue.ToInt(0)) || radAll.Checked)).SingleOrDefault();
                    // Example: in per-type mode with type 3 selected and entries {5,3} and {5,4},
                    // clicking row 5 updates only {5,3}. When nothing matches, only the grid cell
                    // changes and the new condition is not saved.
                    if (k != null)
                        k.Condition = frmSystem.GetCondition();
                }
            }
        }
        /// <summary>
        /// Returns null on success. Failures are wrapped in the returned exception rather than
        /// thrown.
        /// </summary>
        private CustomException FillComboBoxVoucherType()
        {
            CustomException expe = null;
            try
            {

                BaseOperationClass.TBaseOperation.TMethodInfo mi = new TBaseOperation.TMethodInfo(FData.MiddleLayer);

                // Only voucher types of this entity are listed.
                mi.Filters.AddManualFilters("Entity_id", EntityId, FilterInfo.eOperationType.Equals);
                DataTable dtVoucherType = comVoucherType.MainShow(FData.SessionId, mi);
                if (dtVoucherType == null)
                    throw new Exception("خطا در دریافت اطلاعات نوع سند تنظیمی");
                // With one voucher type or none, per-type mode is pointless. It is disabled and
                // the warning is shown, and the combo keeps no data source.
                if (dtVoucherType.Rows.Count <= 1)
                {
                    // Example: an entity with exactly one voucher type shows the alert icon and
                    // label, and radVoucherType can no longer be chosen. cmbVoucherType also stays
                    // disabled, as set in the designer.
                    pictureBox1.Visible = true;
                    lblError.Visible = true;
                    radVoucherType.Enabled = false;
                }
                else
                {
                    cmbVoucherType.DataSource = dtVoucherType;
                    cmbVoucherType.DisplayMember = comVoucherType.VoucherTypeDesc.GridFieldName;
                    cmbVoucherType.ValueMember = comVoucherType.VoucherTypeID.GridFieldName;
                }

            }
            catch (Exception exp)
            {
                // Any exception, including the null-result one above, ends up in this message.
                expe = new CustomException("خطا در نمایش صفحه کنترل مرکز هزینه های موجودیت: " + exp.Message);
            }


            return expe;
        }
        /// <summary>
        /// Binds the grid with every centre defined for the entity. It returns null on success and
        /// a wrapped exception otherwise.
        /// </summary>
        private CustomException FillAllDefaultEntityCostControl()
        {
            CustomException expe = null;
            try
            {
                #region BackEnd

                BaseOperationClass.TBaseOperation.TMethodInfo mi = new TBaseOperation.TMethodInfo(FData.MiddleLayer);

                mi.Filters.AddManualFilters("Entity_id", EntityId, FilterInfo.eOperationType.Equals);
                // Despite its name, this table holds the entity's centres, not voucher types.
                DataTable dtVoucherType = entityConsrtControl.MainShow(FData.SessionId, mi);

                // A null result only shows a message. Execution still continues into grid binding
                // with the null table.
                if (dtVoucherType == null)
                    FData.MiddleLayer.MessageCenter.ShowMessage("مرکز هزینه ای تعریف نشده است");


                #endregion

                #region FrontEnd
                string strExceptionMessage = string.Empty;
                // Binding here is what lets FillOperationCostControl later read the grid's
                // DataView table and check rows by centre id.
                entityConsrtControl.SetDataGrid1(grdConstControl, _arrInfoColumnValue, ref strExceptionMessage, dtVoucherType);
                grdConstControl.btnShowSelector_Click();

                #endregion

            }
            catch (Exception exp)
            {
                expe = new CustomException("خطا " + exp.Message);
            }


            return expe;
        }
        /// <summary>
        /// Loads the entity-wide entries and the per-type entries. The per-type list is replaced
        /// only when rows exist.
        /// </summary>
        private CustomException FillAlreadySavedEntityVoucherTypeCostControl(int entityid)
        {
            CustomException expe = null;
            try
            {
                #region Backend

                BaseOperationClass.TBaseOperation.TMethodInfo mi = new TBaseOperation.TMethodInfo(FData.MiddleLayer);

                // Load passes EntityId as entityid, so this filter and the one below select the
                // same entity.
                mi.Filters.AddManualFilters("Entity_Id", EntityId, FilterInfo.eOperationType.Equals);
                DataTable dtAllVoucherTypeCostControl = chartConstControl.MainShow(FData.SessionId, mi);

                if (dtAllVoucherTypeCostControl == null)
                    throw new Exception("اطلاعاتی وجود ندارد");

                // The entity-wide list is filled here, not in FillAllDefaultEntityCostControl. A
                // null VoucherTypeID marks a centre that applies to every voucher type. This must
                // run before FillOperationCostControl, which marks grid rows from this list.
                this.AllDefaultEntityCostControl.AddRange(from DataRow a in dtAllVoucherTypeCostControl.AsEnumerable()
                                                          select new Data()
                                                              {
                                                                  VoucherTypeID = null,
                                                                  CostControlID = a.Field<int>(chartConstControl.ConstControlId.GridFieldName),
                                                                  Condition = a.Field<object>(chartConstControl.Condition.GridFieldName).ToStringDBNULL()
                                                              });
                #endregion

                #region FrontEnd

                mi = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                mi.Filters.AddManualFilters("Entity_Id", entityid, FilterInfo.eOperationType.Equals);
                dtAllVoucherTypeCostControl = SysConstControlVoucherType.MainShow(FData.SessionId, mi);
                if (dtAllVoucherTypeCostControl == null)
                    throw new Exception("خطا در دریافت اطلاعات مرکز هزینه های تنظیم شده از سرور");

                // With no rows, the list stays empty and Load leaves the form in all mode.
                if (dtAllVoucherTypeCostControl.Rows.Count > 0)
                {
                    SavedVoucherTypeCostControl = (from DataRow a in dtAllVoucherTypeCostControl.AsEnumerable()
                                                   select new Data()
                                                   {
                                                       // Field<int> throws on a database null, and that
                                                       // exception is returned wrapped like any other
                                                       // failure.
                                                       CostControlID = a.Field<int>(SysConstControlVoucherType.ConstControlId.GridFieldName),
                                                       VoucherTypeID = a.Field<int>(SysConstControlVoucherType.VoucherTypeId.GridFieldName),
                                                       Condition = a.Field<object>(SysConstControlVoucherType.Condition.GridFieldName).ToStringDBNULL()

                                                   }).ToList();
                }
                #endregion
            }
            catch (Exception exp)
            {
                expe = new CustomException("خطا در دریافت اطلاعات مرکز هزینه های تنظیم شده: " + exp.Message);
            }


            return expe;
        }
        /// <summary>
        /// Checks the grid rows whose centre ids are in lstData and copies each entry's condition
        /// into its row.
        /// </summary>
        private CustomException FillOperationCostControl(List<Data> lstData)
        {
            CustomException expe = null;
            try
            {
                // Clearing all checks first means marks left from the previous voucher type never
                // carry over. After this the grid reflects exactly lstData.
                grdConstControl.gridMain.UnCheckAllRecords();
                grdConstControl.RowsSetCheckBox<int>(entityConsrtControl.ConstControlId.GridFieldName, lstData.Select(a => a.CostControlID).ToList());
                // If DataSource is not a DataView, the cast gives null and the
                // NullReferenceException is returned wrapped.
                DataTable dtReceive = (grdConstControl.DataSource as DataView).Table;
                foreach (var a in lstData)
                {
                    // The filter is built from the integer id. Only the first matching row
                    // receives the condition, and centres missing from the grid are skipped.
                    DataRow[] dr = dtReceive.Select(entityConsrtControl.ConstControlId.GridFieldName + "=" + a.CostControlID.ToString());
                    if (dr != null && dr.Count() > 0)
                        dr[0][entityConsrtControl.Condition.GridFieldName] = a.Condition;
                }
            }
            catch (Exception exp)
            {
                expe = new CustomException("خطا در دریافت اطلاعات مرکز هزینه های تنظیم شده:" + exp.Message);
            }


            return expe;
        }
        private void btnAccept_Click(object sender, EventArgs e)
        {
            // The column order must match the argument order of the Rows.Add calls below: voucher
            // type, centre, entity, condition.
            DataTable dt = new DataTable();
            dt.Columns.Add("VoucherTypeId", typeof(int));
            dt.Columns.Add("ConstControlId", typeof(int));
            dt.Columns.Add("Entity_Id", typeof(int));
            dt.Columns.Add("Condition", typeof(string));
            if (radAll.Checked)
            {
                // Entries with a null VoucherTypeID produce rows whose voucher type is empty.
                foreach (var a in DisplayData)
                    dt.Rows.Add(a.VoucherTypeID, a.CostControlID, EntityId, a.Condition);
            }
            else if (radVoucherType.Checked)
            {
                // In per-type mode DisplayData holds the entries of every voucher type, not only
                // the selected one, so all types are saved together.
                foreach (var a in DisplayData)
                    dt.Rows.Add(a.VoucherTypeID, a.CostControlID, EntityId, a.Condition);
            }

            // One call saves either mode. In all mode VoucherTypeId is null in every row. An empty
            // DisplayData sends a table with no rows.
            if (!chartConstControl.InsertUpdate(FData.SessionId, dt, EntityId))
            {
                // On success nothing is shown and the form stays open.
                this.FData.MiddleLayer.MessageCenter.ShowMessageError("عملیات موفقیت آمیز نبود");
                return;
            }
        }

        /// <summary>
        /// This handler runs on both check and uncheck. The list is switched only on check, because
        /// unchecking is followed by radAll_CheckedChanged.
        /// </summary>
        private void radVoucherType_CheckedChanged(object sender, EventArgs e)
        {
            cmbVoucherType.Enabled = radVoucherType.Checked;
            if (radVoucherType.Checked)
            {
                DisplayData = SavedVoucherTypeCostControl;

                // The combo has a DataSource only when the entity has more than one voucher type,
                // and that is also the only case in which this radio is enabled.
                if (cmbVoucherType.DataSource != null && cmbVoucherType.DataSource is DataTable && (cmbVoucherType.DataSource as DataTable).Rows.Count > 0)
                    cmbVoucherType.SelectedValue = (cmbVoucherType.DataSource as DataTable).Rows[0][comVoucherType.VoucherTypeID.GridFieldName];
            }
        }

        private void radAll_CheckedChanged(object sender, EventArgs e)
        {

            cmbVoucherType.Enabled = !radAll.Checked;
            if (radAll.Checked)
            {
                DisplayData = AllDefaultEntityCostControl;
                // Clearing the selection raises SelectedValueChanged with a null value, and the
                // grid is then refilled from the entity-wide list.
                cmbVoucherType.SelectedValue = null;
                // This refill must come after the selection is cleared. The SelectedValueChanged
                // pass leaves the grid with no checks, and this call then checks the entity-wide
                // entries.
                CustomException expe = FillOperationCostControl(DisplayData);
                if (expe != null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(expe.Message);
                    return;
                }
            }
        }

        /// <summary>
        /// Keeps DisplayData in step with the grid's check boxes. Because DisplayData aliases one
        /// of the two lists, every change here lands in the list that will be saved.
        /// </summary>
        private void grdConstControl_RowCheckStateChanged(object sender, Janus.Windows.GridEX.RowCheckStateChangeEventArgs e)
        {

            // In per-type mode a check change cannot be recorded until a voucher type is selected.
            if (cmbVoucherType.SelectedValue == null && radVoucherType.Checked)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("ابتدا نوع سند را انتخاب کنید");
                return;
            }

            int? voucherId = null;
            if (radVoucherType.Checked)
                voucherId = cmbVoucherType.SelectedValue as int?;

            if (e.ChangeType == Janus.Windows.GridEX.CheckStateChangeType.UncheckedAllRecord)
            {
                // A bulk check or uncheck replaces every entry of the current voucher type with
                // the rows now selected. In all mode that type is null. Conditions already set on
                // those entries are dropped, because the new entries carry none.
                this.DisplayData.RemoveAll(a => a.VoucherTypeID == voucherId);
                if (e.CheckState == Janus.Windows.GridEX.RowCheckState.Checked)
                {
                    var list = grdConstControl.GetSelectedRow<int>(entityConsrtControl.ConstControlId.GridFieldName);
                    var lstDt = list.Select(a => new
                        Data()
                        {
                            VoucherTypeID = voucherId,
                            CostControlID = a,
                        });
                    DisplayData.AddRange(lstDt.AsEnumerable());
                }
            }
            else if (e.ChangeType == Janus.Windows.GridEX.CheckStateChangeType.SingleRecord)
            {
                // The centre id of the toggled row. Unchecking removes only the entry for this
                // centre and the current voucher type.
                int CostControl = Convert.ToInt32((e.Row.DataRow as DataRowView).Row[entityConsrtControl.ConstControlId.GridFieldName]);
                if (e.CheckState == Janus.Windows.GridEX.RowCheckState.Checked)
                    DisplayData.Add(new Data() { CostControlID = CostControl, VoucherTypeID = voucherId });
                else if (e.CheckState == Janus.Windows.GridEX.RowCheckState.Unchecked)
                {
                    // Only entries for this centre and this voucher type go. Example: unchecking 5
                    // under type 3 keeps {5,4}.
                    int rslt = DisplayData.RemoveAll(a => a.CostControlID == CostControl && a.VoucherTypeID == voucherId);
                }

            }
        }

        private void cmbVoucherType_SelectedValueChanged(object sender, EventArgs e)
        {

            // Shows only the entries of the selected voucher type. A null selection becomes 0,
            // which matches no entry with a null VoucherTypeID, so in all mode the list is empty.
            var lstData = DisplayData.Where(a => a.VoucherTypeID == (cmbVoucherType.SelectedValue as int?).GetValueOrDefault(0)).ToList();
            // Example: with type 3 selected and entries {5,3} and {7,4}, only the row for centre 5
            // ends up checked.
            CustomException expe = FillOperationCostControl(lstData);
            if (expe != null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(expe.Message);
                return;
            }

        }

        private void grdConstControl_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The flag is written to the database as soon as it changes, separately from the grid save
        /// in btnAccept_Click.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            string msg = "";
            // The flag is stored as 1 when checked and as 0 when not. A null table from the query
            // counts as failure, and the returned text is appended to the message.
            if (FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, "Update SysEntityDesc set IsNotConstControl=" + (chkIsNotConstControl.Checked ? "1" : "0") + " where EntityID=" + EntityId.ToString(), out msg) == null)
                FData.MiddleLayer.MessageCenter.ShowMessage("عملیات با مشکل مواجه شد" + msg, false);
            else
                FData.MiddleLayer.MessageCenter.ShowMessage("عملیات با موفقیت انجام شد");
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer container, then lets frmBase release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Holds designer components; Dispose releases it when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Formss Designer generated code
        /// <summary>
        /// Builds the layout and wires the events: the grid's save button calls btnAccept_Click,
        /// check changes call grdConstControl_RowCheckStateChanged, and the combo, radios and flag
        /// box call their handlers. The combo starts disabled, and the alert icon and label start
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new Janus.Windows.UI.Dock.UIPanel();
            this.pnlMainContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.grdConstControl = new CustomControls.CustomGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbVoucherType = new CustomControls.CustomComboBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.radVoucherType = new Janus.Windows.EditControls.UIRadioButton();
            this.lblError = new System.Windows.Forms.Label();
            this.radAll = new Janus.Windows.EditControls.UIRadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkIsNotConstControl = new CustomControls.CustomCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.pnlMainContainer.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlMain.Id = new System.Guid("756934d2-dbb1-40c9-bbc4-86453f59623b");
            this.PanelManagerMain.Panels.Add(this.pnlMain);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("756934d2-dbb1-40c9-bbc4-86453f59623b"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(522, 387), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("756934d2-dbb1-40c9-bbc4-86453f59623b"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            this.pnlMain.CaptionVisible = Janus.Windows.UI.InheritableBoolean.True;
            this.pnlMain.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseCustomInnerContainer;
            this.pnlMain.InnerContainer = this.pnlMainContainer;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "SQ1KpGI3A7";
            this.pnlMain.Size = new System.Drawing.Size(522, 387);
            this.pnlMain.TabIndex = 4;
            this.pnlMain.Text = "aaa";
            // 
            // pnlMainContainer
            // 
            this.pnlMainContainer.Controls.Add(this.grdConstControl);
            this.pnlMainContainer.Controls.Add(this.panel1);
            this.pnlMainContainer.Controls.Add(this.panel2);
            this.pnlMainContainer.Location = new System.Drawing.Point(1, 1);
            this.pnlMainContainer.Name = "khnNVOHOAg8dap9xx";
            this.pnlMainContainer.Size = new System.Drawing.Size(520, 385);
            this.pnlMainContainer.TabIndex = 0;
            // 
            // grdConstControl
            // 
            this.grdConstControl.CustomCultureInfo = null;
            this.grdConstControl.DataSource = null;
            this.grdConstControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdConstControl.DoFilterWithCurrentRowChange = false;
            this.grdConstControl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdConstControl.FuncMiladyToShamsi = null;
            this.grdConstControl.FuncShamsiToMiladi = null;
            this.grdConstControl.GetDate = null;
            this.grdConstControl.GetTime = null;
            this.grdConstControl.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdConstControl.ImageList = null;
            this.grdConstControl.janusSuperTip = null;
            this.grdConstControl.KeyFieldName = null;
            this.grdConstControl.Location = new System.Drawing.Point(0, 110);
            this.grdConstControl.MustSaveColumn = false;
            this.grdConstControl.MustSaveSort = true;
            this.grdConstControl.Name = "txaKMnvNkV";
            this.grdConstControl.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.ShowDialog;
            this.grdConstControl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdConstControl.ShowAddButton = false;
            this.grdConstControl.ShowCancelButton = false;
            this.grdConstControl.ShowChartButton = false;
            this.grdConstControl.ShowColumnHeader = true;
            this.grdConstControl.ShowColumnSettingButton = true;
            this.grdConstControl.ShowConfirmButton = false;
            this.grdConstControl.ShowFilterButton = true;
            this.grdConstControl.ShowFilterEditor = false;
            this.grdConstControl.ShowGroupButton = true;
            this.grdConstControl.ShowPrintButton = true;
            this.grdConstControl.ShowRefreshButton = false;
            this.grdConstControl.ShowSaveButton = true;
            this.grdConstControl.ShowSearchPanel = true;
            this.grdConstControl.ShowSelectorButton = true;
            this.grdConstControl.ShowSumPanel = false;
            this.grdConstControl.ShowTotalRow = false;
            this.grdConstControl.ShowUsageButton = true;
            this.grdConstControl.ShowViewButton = true;
            this.grdConstControl.Size = new System.Drawing.Size(520, 275);
            this.grdConstControl.TabIndex = 0;
            this.grdConstControl.TagSaveColumn = "";
            this.grdConstControl.VisualFilter = null;
            this.grdConstControl.SaveBottonClick += new System.EventHandler(this.btnAccept_Click);
            this.grdConstControl.RowCheckStateChanged += new CustomControls.CustomGrid.OnRowCheckStateChanged(this.grdConstControl_RowCheckStateChanged);
            this.grdConstControl.Load += new System.EventHandler(this.grdConstControl_Load);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.cmbVoucherType);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.radVoucherType);
            this.panel1.Controls.Add(this.lblError);
            this.panel1.Controls.Add(this.radAll);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 46);
            this.panel1.Name = "FYCwhqdSyd6zz4Fut6";
            this.panel1.Size = new System.Drawing.Size(520, 64);
            this.panel1.TabIndex = 4;
            // 
            // cmbVoucherType
            // 
            this.cmbVoucherType.AllowChangeItem = true;
            this.cmbVoucherType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbVoucherType.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cmbVoucherType.Enabled = false;
            this.cmbVoucherType.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.cmbVoucherType.LabelText = "";
            this.cmbVoucherType.LabelVisable = true;
            this.cmbVoucherType.Location = new System.Drawing.Point(171, 34);
            this.cmbVoucherType.Name = "cmbVoucherType";
            this.cmbVoucherType.Size = new System.Drawing.Size(198, 21);
            this.cmbVoucherType.TabIndex = 3;
            this.cmbVoucherType.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.cmbVoucherType.SelectedValueChanged += new System.EventHandler(this.cmbVoucherType_SelectedValueChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::BaseF2.Properties.Resources._1355808082_alert;
            this.pictureBox1.Location = new System.Drawing.Point(344, 7);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 24);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // radVoucherType
            // 
            this.radVoucherType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radVoucherType.BackColor = System.Drawing.Color.Transparent;
            this.radVoucherType.Location = new System.Drawing.Point(373, 30);
            this.radVoucherType.Name = "radVoucherType";
            this.radVoucherType.Size = new System.Drawing.Size(136, 23);
            this.radVoucherType.TabIndex = 2;
            this.radVoucherType.Text = "مرتبط با نوع سند";
            this.radVoucherType.CheckedChanged += new System.EventHandler(this.radVoucherType_CheckedChanged);
            // 
            // lblError
            // 
            this.lblError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblError.ForeColor = System.Drawing.Color.Brown;
            this.lblError.Location = new System.Drawing.Point(10, 4);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(333, 30);
            this.lblError.TabIndex = 4;
            this.lblError.Text = "جهت استفاده از نوع سند ، نوع انواع سند را در جدول های مربوطه تنظیم نمایید";
            this.lblError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Visible = false;
            // 
            // radAll
            // 
            this.radAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radAll.BackColor = System.Drawing.Color.Transparent;
            this.radAll.Checked = true;
            this.radAll.Location = new System.Drawing.Point(405, 6);
            this.radAll.Name = "radAll";
            this.radAll.Size = new System.Drawing.Size(104, 23);
            this.radAll.TabIndex = 1;
            this.radAll.TabStop = true;
            this.radAll.Text = "همگانی";
            this.radAll.CheckedChanged += new System.EventHandler(this.radAll_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.chkIsNotConstControl);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "YWgKueB6Xm";
            this.panel2.Size = new System.Drawing.Size(520, 46);
            this.panel2.TabIndex = 5;
            // 
            // chkIsNotConstControl
            // 
            this.chkIsNotConstControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkIsNotConstControl.ForeColor = System.Drawing.Color.Blue;
            this.chkIsNotConstControl.Location = new System.Drawing.Point(3, 3);
            this.chkIsNotConstControl.Name = "YWgKueB6Xm";
            this.chkIsNotConstControl.Size = new System.Drawing.Size(504, 36);
            this.chkIsNotConstControl.TabIndex = 0;
            this.chkIsNotConstControl.Text = "در صورت علامت زدن این گزینه ، مراکز هزینه ای بابت حسابهای موجودیت بدهکارانه جود ند" +
                "ارد";
            this.chkIsNotConstControl.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // frmOperationConstControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(522, 387);
            this.Controls.Add(this.pnlMain);
            this.Name = "frmOperationConstControl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مراکز هزینه معین";
            this.Load += new System.EventHandler(this.frmConstControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMainContainer.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region BoxesDefinition
        /// <summary>
        /// Docked panel that hosts the header panels and the grid.
        /// </summary>
        private Janus.Windows.UI.Dock.UIPanel pnlMain;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlMainContainer;
        /// <summary>
        /// Grid of centres. Its check boxes and condition column are the on-screen form of
        /// DisplayData.
        /// </summary>
        private CustomControls.CustomGrid grdConstControl;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Enabled only in per-type mode. Its SelectedValue selects which voucher type's entries
        /// the grid shows.
        /// </summary>
        private CustomControls.CustomComboBox cmbVoucherType;
        private Janus.Windows.EditControls.UIRadioButton radVoucherType;
        private Janus.Windows.EditControls.UIRadioButton radAll;
        /// <summary>
        /// Shown with lblError when the entity has one voucher type or none.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblError;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Changes made here are written to SysEntityDesc immediately by checkBox1_CheckedChanged.
        /// </summary>
        private CustomControls.CustomCheckBox chkIsNotConstControl;


        #endregion

        #endregion
    }
}
