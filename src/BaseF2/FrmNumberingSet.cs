/*
 * A Windows Forms dialog that reads, edits, saves and deletes one auto-numbering rule, and can
 * import the default rules for the user's place. The rule is keyed by the TableId of the caller's
 * TBaseOperation, by a field that operation flags IsAutoNumber, by an optional voucher identity
 * and by an optional voucher type. The constructor binds the field combo, builds the condition
 * grid from the caller's name/value pairs and wires the voucher type search box. Load then picks
 * the first field, and that selection change reads the stored rule through SysAutoNumber.MainShow.
 * The rule's condition travels as one string of "<<<Name>>>" tokens and marker words joined by " &
 * ". DoSave builds that string from the ticked rows, and the reload turns it back into ticks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseOperationClass.Common;
using DataApp;
using Janus.Windows.GridEX;
using Types;
using BaseOperationClass;

namespace BaseF2
{
    /// <summary>
    /// Edits one automatic-numbering rule, keyed by table, field, voucher identity and voucher
    /// type. Save, delete and import each check the user's rights before calling the middle layer.
    /// </summary>
    public class FrmNumberingSet : BaseF2.frmBase
    {
        /// <summary>
        /// Supplied by the caller. It provides the auto-number field list for the combo and the
        /// TableId that keys every load, save and delete.
        /// </summary>
        private BaseOperationClass.TBaseOperation TBase;
        /// <summary>
        /// Holds the voucher identity passed to the constructor. It is sent as VoucherIdentityId in
        /// every load, save and delete, and whether it has a value decides which marker DoSave
        /// appends.
        /// </summary>
        private Nullable<int> SgroupingStructureId;
        /// <summary>
        /// The constructor's voucher type, with 0 turned into null. DoSave reads it only to decide
        /// on the VoucherIdentityIsnull marker. The key sent to the middle layer always comes from
        /// the search box instead.
        /// </summary>
        private Nullable<int> VoucherTypeId;
        /// <summary>
        /// Owns the components created with it, such as cmdManager, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.UI.Dock.UIPanel uiPanelMain;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelMainContainer;
        private Janus.Windows.EditControls.UIGroupBox grpConditions;
        private Janus.Windows.EditControls.UIGroupBox grpSettings;
        private CustomControls.CustomEdit txtIsNullValue;
        private Janus.Windows.EditControls.UICheckBox chkIsResetPlace;
        private Janus.Windows.EditControls.UICheckBox chkIsResetYear;
        private Janus.Windows.EditControls.UIGroupBox grpField;
        private Janus.Windows.EditControls.UICheckBox chkInActive;
        private CustomControls.CustomEdit txtMaxLen;
        private Janus.Windows.EditControls.UICheckBox chkVoucherTypeIsNull;
        private CustomControls.CustomGrid grdConditions;
        private CustomControls.SearchBox sbVoucherType;
        private CustomControls.CustomComboBox cboFieldName;
        private Janus.Windows.UI.CommandBars.UICommandManager cmdManager;
        private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
        private Janus.Windows.UI.CommandBars.UICommandBar cmdBarMain;
        /// <summary>
        /// cmdSave, cmdImport, cmdDelete and cmdDeleteAll sit on cmdBarMain, and
        /// cmdBarMain_CommandClick tells them apart by reference.
        /// </summary>
        private Janus.Windows.UI.CommandBars.UICommand cmdSave;
        private Janus.Windows.UI.CommandBars.UICommand cmdUnused;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
        private Janus.Windows.UI.CommandBars.UICommand cmdImport;
        private Janus.Windows.UI.CommandBars.UICommand cmdDelete;
        private Janus.Windows.UI.CommandBars.UICommand cmdDeleteAll;

        /// <summary>
        /// Builds only the controls. TBase stays null and the field combo gets no data source, so
        /// Load selects nothing.
        /// </summary>
        public FrmNumberingSet()
        {
            InitializeComponent();            
        }

        /// <summary>
        /// VoucherIdentityId decides whether a voucher type can be chosen at all. OtherInfo
        /// supplies the rows that can be ticked as numbering conditions.
        /// </summary>
        public FrmNumberingSet(DataApp.TData AData, BaseOperationClass.TBaseOperation op, List<Types.NameValue> OtherInfo, Nullable<int> VoucherIdentityId, Nullable<int> VoucherTypeId)
            : base(AData)
        {
            InitializeComponent();
            _FreeBaseOperation = false;
            this.SgroupingStructureId = VoucherIdentityId;
            // A voucher type of 0 is stored as null, so 0 and "no voucher type" behave the same in
            // every later check of this field.
            this.VoucherTypeId = (VoucherTypeId == 0) ? null : VoucherTypeId;
            this.TBase = op;
            // Without a voucher identity there are no voucher types to pick from, so the checkbox
            // and the search box stay disabled.
            chkVoucherTypeIsNull.Enabled = VoucherIdentityId.HasValue;
            sbVoucherType.Enabled = (chkVoucherTypeIsNull.Enabled);
            // Tests the raw parameter rather than the field. A passed 0 therefore also enters this
            // block, while the filter below uses the field, which is then null.
            if (VoucherTypeId.HasValue)
            {
                ComVoucherType vt = new ComVoucherType(FData.MiddleLayer);
                TBaseOperation.TMethodInfo info = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                // Looks up the voucher type's description so the search box opens with a readable
                // caption, not just the key.
                info.Filters.AddManualFilters("GroupingStru", this.VoucherTypeId, Types.FilterInfo.eOperationType.Equal);
                DataTable dt = vt.MainShow(FData.SessionId, info);
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Only the first matching row is used. The key and the caption are set
                    // together so the box shows a consistent pair.
                    sbVoucherType.KeyValue = VoucherTypeId;
                    sbVoucherType.Desc1Value = dt.Rows[0][vt.VoucherTypeDesc.GridFieldName].ToString();
                }
            }
            // Only fields flagged IsAutoNumber are offered. If none are flagged, the combo stays
            // empty and the Load handler selects nothing.
            cboFieldName.DataSource = TBase.GetFieldInfos().Where(a => a.IsAutoNumber == true).Select(a => new {
                Name = a.FieldName, 
                Value = a.Caption 
            }).ToList();
            // SelectedValue yields the field name and the caption is shown. For example, a field X
            // captioned Y displays Y, while the load, save and delete calls receive X.
            cboFieldName.DisplayMember = "Value";
            cboFieldName.ValueMember = "Name";
            // Holds one row per condition, with two string columns that match the grid columns
            // added below.
            DataTable dt1 = new DataTable();
            DataColumn dc = new DataColumn();
            dc.ColumnName = "Name";
            dc.DataType = typeof(string);
            dc.Caption = "hiiii";
            dt1.Columns.Add(dc);
            dc = new DataColumn();
            dc.ColumnName = "Value";
            dc.DataType = typeof(string);
            dt1.Columns.Add(dc);
            // The grid is bound before its columns are added. Name is the key used to tick rows
            // and to build the condition string. Value is kept but hidden.
            grdConditions.DataSource = dt1.DefaultView;
            // Each grid column's key equals its DataMember, so cells are read as Cells["Name"]
            // elsewhere in this form.
            GridEXColumn c1 = new GridEXColumn();
            c1.Key = "Name";
            c1.DataMember = "Name";
            c1.Width = 150;
            c1.Caption = "نام شماره گذاری";
            grdConditions.gridMain.Tables[0].Columns.Add(c1);
            c1 = new GridEXColumn();
            c1.Key = "Value";
            c1.DataMember = "Value";
            c1.Width = 150;
            c1.Caption = "توضیح";
            c1.Visible = false;
            grdConditions.gridMain.Tables[0].Columns.Add(c1);


            // One condition row per OtherInfo entry. An empty list leaves a grid with no rows, and
            // the saved condition then depends only on the voucher flags.
            foreach (NameValue itm in OtherInfo)
            {
                // Rows are added after dt1 is bound. Because the grid shows dt1.DefaultView, which
                // follows changes to the table, the new rows still appear.
                DataRow Dr = dt1.NewRow();
                Dr["Name"] = itm.Name;
                Dr["Value"] = itm.Value;
                dt1.Rows.Add(Dr);
            }
            // Switches the grid into checkbox selection, so conditions are picked by ticking rows.
            grdConditions.btnShowSelector_Click();

            // The search box is wired only when a voucher identity exists. Its data source ignores
            // the typed filter and always lists the types of that identity.
            if (VoucherIdentityId.HasValue)
            {
                ComVoucherType vt = new ComVoucherType(FData.MiddleLayer);
                // The key and description column names come from ComVoucherType, so the box reads
                // the same columns that its data source returns.
                sbVoucherType.KeyFieldName = vt.KeyFieldName;
                sbVoucherType.Desc1FieldName = vt.VoucherTypeDesc.GridFieldName;
                sbVoucherType.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(vt.SetDataGrid1);
                // The lambda captures the constructor's VoucherIdentityId, which is known to have
                // a value inside this block, so Convert.ToInt32 always gets a number.
                sbVoucherType.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(filter =>
                    vt.ShowWithVoucherIdentity(FData.SessionId, 0, Convert.ToInt32(VoucherIdentityId), null));
            }
        }
        /// <summary>
        /// Runs after the constructor, so the combo is already bound when the index is set here.
        /// </summary>
        private void FrmNumberingSet_Load(object sender, EventArgs e)
        {
            // Setting the index raises SelectedValueChanged, which loads the stored rule for the
            // first field.
            if ((cboFieldName.Items.Count > 0))
            {
                cboFieldName.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Also runs when the reload sets Checked from a stored rule and the value actually
        /// changes. The search box's enabled state therefore follows the stored row as well as the
        /// user's click.
        /// </summary>
        private void chkVoucherTypeIsNull_CheckedChanged(object sender, EventArgs e)
        {
            sbVoucherType.Enabled = (!chkVoucherTypeIsNull.Checked);
        }
        /// <summary>
        /// Reloads the stored rule for the current field and voucher type. It also runs when a
        /// voucher type is picked in the search box.
        /// </summary>
        private void cboFieldName_SelectedValueChanged(object sender, EventArgs e)
        {
            BaseOperationClass.System.SysAutoNumber BSAutoNumber = new BaseOperationClass.System.SysAutoNumber(FData.MiddleLayer);
            // The voucher type in the key comes from the search box's KeyValue, not from the
            // checkbox. A ticked "all voucher types" box still queries with whatever key the box
            // holds.
            System.Data.DataTable dt = BSAutoNumber.MainShow(
                FData.SessionId,
                this.TBase.MainOpInfo.TableId,
                this.cboFieldName.SelectedValue.ToString(),
                this.SgroupingStructureId,
                (Nullable<int>)this.sbVoucherType.KeyValue);
            // A null table means the query failed. In that case the form keeps what it showed
            // before.
            if (dt == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("عملیات با خطا مواجه شد", null);
                return;
            }
            // Controls are reset first, so a field with no stored rule shows an empty form instead
            // of the previous field's values.
            grdConditions.gridMain.UnCheckAllRecords();
            txtIsNullValue.Clear();
            txtMaxLen.Clear();
            chkIsResetPlace.Checked = false;
            chkIsResetYear.Checked = false;
            if (dt.Rows.Count > 0)
            {
                // These direct bool casts expect the InActive, IsResetYear and IsResetPlace
                // columns never to be DBNull.
                chkInActive.Checked = (bool)dt.Rows[0][BSAutoNumber.InActive.GridFieldName];
                // Ticked exactly when the stored voucher type is DBNull. A changed value raises
                // CheckedChanged, which updates the search box.
                chkVoucherTypeIsNull.Checked = dt.Rows[0][BSAutoNumber.VoucherTypeId.GridFieldName] == System.DBNull.Value;
                // DBNull.ToString() returns an empty string, so a null start value shows as an
                // empty box.
                txtIsNullValue.Text = dt.Rows[0][BSAutoNumber.IsNullValue.GridFieldName].ToString();
                txtMaxLen.Text = dt.Rows[0][BSAutoNumber.MaxLen.GridFieldName] == System.DBNull.Value ? "" : dt.Rows[0][BSAutoNumber.MaxLen.GridFieldName].ToString();
                chkIsResetYear.Checked = (bool)dt.Rows[0][BSAutoNumber.IsResetYear.GridFieldName];
                chkIsResetPlace.Checked = (bool)dt.Rows[0][BSAutoNumber.IsResetPlace.GridFieldName];
                string Cond = dt.Rows[0][BSAutoNumber.Condition.GridFieldName] == System.DBNull.Value ? "" : dt.Rows[0][BSAutoNumber.Condition.GridFieldName].ToString();
                // The stored condition holds tokens wrapped in <<< and >>>. Each pass ticks the
                // grid row for one token and removes that token, so the loop ends once no "<<<"
                // remains.
                while (Cond.IndexOf("<<<") >= 0)
                {
                    // Cuts the text between the first "<<<" and the first ">>>". For "<<<A>>> &
                    // <<<B>>>", "<<<" is at 0 and ">>>" at 4, so the length is 4 - 0 - 3 = 1 and
                    // val is "A". Marker words with no brackets, such as VoucherTypeIsNull, are
                    // never picked up.
                    string val = Cond.Substring(Cond.IndexOf("<<<") + 3, Cond.IndexOf(">>>") - Cond.IndexOf("<<<") - 3);
                    grdConditions.RowsSetCheckBox("Name", new List<string>() { val });
                    // Replace removes every copy of the token, so a repeated token is handled in
                    // one pass and each pass shortens Cond.
                    Cond = Cond.Replace("<<<" + val + ">>>", "");
                }
            }
        }
        /// <summary>
        /// Any other command, such as one not placed on the bar, falls through and does nothing.
        /// </summary>
        private void cmdBarMain_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            if (e.Command == cmdSave)
                DoSave();
            else if (e.Command == cmdImport)
                DoImport();
            else if (e.Command == cmdDelete || e.Command == cmdDeleteAll)
                DoDelete(e.Command == cmdDeleteAll);
        }
        /// <summary>
        /// DelAll is passed to MainDelete. Only the supporter class may delete, and the user must
        /// confirm first.
        /// </summary>
        protected void DoDelete(bool DelAll)
        {
            // Delete checks only the supporter-class rule, not the user types that DoSave and
            // DoImport check.
            if (!FData.IsUserSupporterClass(FData.SessionId))
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("امکان حذف شماره گذاری برای شما میسر نیست", false);
                return;
            }

            // Choosing "No" ends the method before any middle-layer call.
            if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo(DelAll ? "آیا مایل به حذف کلیه شماره گذاری ها هستید؟" : "آیا مایل به حذف این شماره گذاری هستید؟"))
                return;

            // The same key fields as in DoSave identify which rule is deleted.
            using (BaseOperationClass.System.SysAutoNumber BSAutoNumber = new BaseOperationClass.System.SysAutoNumber(FData.MiddleLayer))
            {
                BSAutoNumber.FieldName.Value = cboFieldName.SelectedValue;
                BSAutoNumber.TableId.Value = TBase.MainOpInfo.TableId;
                BSAutoNumber.VoucherIdentityId.Value = SgroupingStructureId;
                // Uses the same "all voucher types means null" rule as DoSave, so a delete matches
                // the key that DoSave stored.
                BSAutoNumber.VoucherTypeId.Value = (chkVoucherTypeIsNull.Checked) ? null : sbVoucherType.KeyValue;
                BSAutoNumber.InActive.Value = chkInActive.Checked;
                // A false result shows the middle layer's formatted stop message, and true shows
                // its formatted OK message.
                if (!BSAutoNumber.MainDelete(FData.SessionId, DelAll))
                    FData.MiddleLayer.ShowFormatedMess_Stop();
                else
                    FData.MiddleLayer.ShowFormatedMess_OK();
            }
        }
        /// <summary>
        /// Three gates run in order: the user type, the place, then the user's confirmation. Any
        /// refusal returns before the stored procedure runs.
        /// </summary>
        protected void DoImport()
        {
            // The session info is read once here for both checks.
            SessionInformation si = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            // Only the place keeper, the vice place keeper or the manager may import the default
            // numbering.
            if (!(si.UserType == eUserType.Placekeeper || si.UserType == eUserType.Manager ||
                si.UserType == eUserType.VicePlaceKeeper))
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("امکان اجرای این عملیات برای شما میسر نیست", false);
                return;
            }

            // The message refuses this operation for place 1, the main place.
            if (si.PlaceId == 1)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("این عملیات برای مکان اصلی قابل اجرا نیست", false);
                return;
            }

            if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا مایل به ایجاد شماره گذاری پیشفرض هستید؟"))
                return;

            // The SysValue object is disposed by the using block after the stored procedure call.
            // The procedure is called with one parameter, PlaceId, taken from the session.
            using (BaseOperationClass.System.SysValue SV = new BaseOperationClass.System.SysValue(FData.MiddleLayer))
            {
                // A null result from ExecSp is treated as failure. Any other result counts as
                // success.
                if (SV.ExecSp(
                    FData.SessionId,
                    "System",
                    "SysAutoNumber_Values_InsertUpdate",
                    new List<string>() { "PlaceId" },
                    new List<string>() { FData.MiddleLayer.GetSessionInfo(FData.SessionId).PlaceId.ToString() },
                    null) == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("عملیات با خطا مواجه شد", null);
                }
                else
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("کلیه شماره گذاری های پیشفرض با موفقیت اجرا گردید.");

                    // After the defaults are written, a fresh connection is opened and the
                    // auto-number settings are reloaded with it, so the new rules take effect in
                    // this session. The connection is disposed afterwards.
                    System.Data.Common.DbConnection ConnDB = null;
                    // ErrorMessage and ConnDB are passed by reference so DoReOpenConnection can
                    // fill them.
                    string ErrorMessage = "";
                    FData.MiddleLayer.DoReOpenConnection(FData.SessionId, "", ref ErrorMessage, ref ConnDB);

                    FData.MiddleLayer.Get_AutoNumber(FData.SessionId, true, ConnDB);
                    ConnDB.Dispose();
                }
            }
        }

        /// <summary>
        /// Checks the user's rights, the field and the start value in that order, and reports only
        /// the first problem found.
        /// </summary>
        private void DoSave()
        {
            // The same three user types that may import may also save.
            SessionInformation si = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            if (!(si.UserType == eUserType.Placekeeper || si.UserType == eUserType.Manager ||
                si.UserType == eUserType.VicePlaceKeeper))
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("مقادیر پیشفرض سیستم فقط برای مدیر و سرپرست ملی امکانپذیر می باشد.", false);
            }
            else if (cboFieldName.Text == "")
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("لطفا نام شماره گذاری را وارد نمائید.", false);
            }
            else if (!chkInActive.Checked && txtIsNullValue.Text == "")
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("لطفا مقدار اولیه را وارد نمائید.", false);
            }
            else
            {
                BaseOperationClass.System.SysAutoNumber BSAutoNumber = new BaseOperationClass.System.SysAutoNumber(FData.MiddleLayer);
                BSAutoNumber.FieldName.Value = cboFieldName.SelectedValue;
                BSAutoNumber.TableId.Value = TBase.MainOpInfo.TableId;
                BSAutoNumber.VoucherIdentityId.Value = SgroupingStructureId;
                // A ticked "all voucher types" box stores a null voucher type whatever the search
                // box holds.
                BSAutoNumber.VoucherTypeId.Value = (chkVoucherTypeIsNull.Checked) ? null : sbVoucherType.KeyValue;
                BSAutoNumber.InActive.Value = chkInActive.Checked;
                BSAutoNumber.IsResetPlace.Value = chkIsResetPlace.Checked;
                BSAutoNumber.IsResetYear.Value = chkIsResetYear.Checked;
                // Empty text boxes are stored as null rather than as empty strings.
                BSAutoNumber.IsNullValue.Value = (txtIsNullValue.Text == "") ? null : (object)txtIsNullValue.Value;
                // MaxLen is stored from Text, while the start value uses the control's Value.
                BSAutoNumber.MaxLen.Value = (txtMaxLen.Text == "") ? null : (object)txtMaxLen.Text;
                string Cond = "";
                List<Janus.Windows.GridEX.GridEXRow> Rows = grdConditions.GetSelectedRow();
                // Each ticked row adds "<<<Name>>> & ". For example, rows A and B give "<<<A>>> &
                // <<<B>>> & " before the voucher flags are added.
                foreach (Janus.Windows.GridEX.GridEXRow Row in Rows)
                    Cond += "<<<" + ((object)Row.Cells["Name"].Value).ToString() + ">>>" + " & ";
                // With a voucher identity, ticking "all voucher types" adds the VoucherTypeIsNull
                // marker. Without an identity but with a voucher type, VoucherIdentityIsnull is
                // added instead.
                if (SgroupingStructureId.HasValue)
                    Cond += ((chkVoucherTypeIsNull.Checked) ? "VoucherTypeIsNull" + " & " : "");
                if (!SgroupingStructureId.HasValue)
                    if (VoucherTypeId.HasValue)
                        Cond += "VoucherIdentityIsnull" + " & ";
                // Removes the last " & ", which is three characters long. For example, "<<<A>>> &
                // " has 10 characters and keeps the first 7, giving "<<<A>>>".
                if (Cond != "")
                    Cond = Cond.Substring(0, Cond.Length - 3);
                // An empty condition is stored as null.
                BSAutoNumber.Condition.Value = (Cond == "") ? null : (object)Cond;
                // Only failure is reported. A successful save shows no message.
                if (!BSAutoNumber.InsertUpdate(FData.SessionId))
                    FData.MiddleLayer.MessageCenter.ShowMessageError("اطلاعات ثبت نشد", null);
            }
        }

        /// <summary>
        /// The reload handler ignores its arguments, so passing null for both is enough.
        /// </summary>
        private void sbVoucherType_Selected(object sender, CustomControls.SearchFormOutputData e)
        {
            // Picking another voucher type changes the rule's key, so the stored rule is reloaded.
            cboFieldName_SelectedValueChanged(null, null);
        }
        private void chkVoucherTypeIsNull_Click(object sender, EventArgs e)
        {
            // Finds the condition row named "daygarsal", ignoring case, and keeps its tick in step
            // with the "all voucher types" checkbox. SingleOrDefault throws if more than one row
            // matches.
            Janus.Windows.GridEX.GridEXRow TempGridEXRow = ((Janus.Windows.GridEX.GridEX)grdConditions.gridMain).GetRows().Where(g => ((object)g.Cells["Name"].Value).ToString().ToLower() == "daygarsal".ToLower()).SingleOrDefault();
            // If no row has that name, the grid is left as it is.
            if (TempGridEXRow != null)
            {
                TempGridEXRow.CheckState = chkVoucherTypeIsNull.Checked ? Janus.Windows.GridEX.RowCheckState.Checked : Janus.Windows.GridEX.RowCheckState.Unchecked;
                // Repaints the grid so the changed check state shows at once.
                grdConditions.Invalidate();
            }
        }

        /// <summary>
        /// Disposes the component container first, then lets the base form release the rest.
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
        /// Designer-built layout. It also wires every handler this form relies on: Load, the field
        /// combo's SelectedValueChanged, the checkbox's CheckedChanged and Click, the search box's
        /// Selected and the command bar's CommandClick. chkIsResetPlace starts hidden, yet the
        /// reload still sets it and DoSave still saves it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNumberingSet));
            this.uiPanelMain = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelMainContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.grpConditions = new Janus.Windows.EditControls.UIGroupBox();
            this.grdConditions = new CustomControls.CustomGrid();
            this.grpSettings = new Janus.Windows.EditControls.UIGroupBox();
            this.txtMaxLen = new CustomControls.CustomEdit();
            this.txtIsNullValue = new CustomControls.CustomEdit();
            this.chkIsResetPlace = new Janus.Windows.EditControls.UICheckBox();
            this.chkIsResetYear = new Janus.Windows.EditControls.UICheckBox();
            this.grpField = new Janus.Windows.EditControls.UIGroupBox();
            this.sbVoucherType = new CustomControls.SearchBox();
            this.cboFieldName = new CustomControls.CustomComboBox();
            this.chkInActive = new Janus.Windows.EditControls.UICheckBox();
            this.chkVoucherTypeIsNull = new Janus.Windows.EditControls.UICheckBox();
            this.cmdManager = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.cmdBarMain = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.cmdSave = new Janus.Windows.UI.CommandBars.UICommand("cmdSave");
            this.cmdImport = new Janus.Windows.UI.CommandBars.UICommand("cmdImport");
            this.cmdDelete = new Janus.Windows.UI.CommandBars.UICommand("cmdDelete");
            this.cmdDeleteAll = new Janus.Windows.UI.CommandBars.UICommand("cmdDeleteAll");
            this.cmdUnused = new Janus.Windows.UI.CommandBars.UICommand("cmdUnused");
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelMain)).BeginInit();
            this.uiPanelMain.SuspendLayout();
            this.uiPanelMainContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpConditions)).BeginInit();
            this.grpConditions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpSettings)).BeginInit();
            this.grpSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpField)).BeginInit();
            this.grpField.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBarMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanelMain.Id = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.PanelManagerMain.Panels.Add(this.uiPanelMain);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(542, 450), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanelMain
            // 
            this.uiPanelMain.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelMain.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.ContainerPanel;
            this.uiPanelMain.InnerContainer = this.uiPanelMainContainer;
            this.uiPanelMain.Location = new System.Drawing.Point(0, 28);
            this.uiPanelMain.Name = "uiPanelMain";
            this.uiPanelMain.Size = new System.Drawing.Size(542, 450);
            this.uiPanelMain.TabIndex = 4;
            this.uiPanelMain.Text = "شماره گذاری";
            // 
            // uiPanelMainContainer
            // 
            this.uiPanelMainContainer.Controls.Add(this.grpConditions);
            this.uiPanelMainContainer.Controls.Add(this.grpSettings);
            this.uiPanelMainContainer.Controls.Add(this.grpField);
            this.uiPanelMainContainer.Location = new System.Drawing.Point(1, 1);
            this.uiPanelMainContainer.Name = "uiPanelMainContainer";
            this.uiPanelMainContainer.Size = new System.Drawing.Size(540, 448);
            this.uiPanelMainContainer.TabIndex = 0;
            // 
            // grpConditions
            // 
            this.grpConditions.BackColor = System.Drawing.Color.Transparent;
            this.grpConditions.Controls.Add(this.grdConditions);
            this.grpConditions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpConditions.Location = new System.Drawing.Point(0, 157);
            this.grpConditions.Name = "grpConditions";
            this.grpConditions.Size = new System.Drawing.Size(540, 291);
            this.grpConditions.TabIndex = 11;
            this.grpConditions.Text = "شرایط";
            this.grpConditions.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
            // 
            // grdConditions
            // 
            this.grdConditions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdConditions.CustomCultureInfo = null;
            this.grdConditions.DataSource = null;
            this.grdConditions.DoFilterWithCurrentRowChange = false;
            this.grdConditions.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdConditions.FuncMiladyToShamsi = null;
            this.grdConditions.FuncShamsiToMiladi = null;
            this.grdConditions.GetDate = null;
            this.grdConditions.GetTime = null;
            this.grdConditions.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdConditions.ImageList = null;
            this.grdConditions.janusSuperTip = null;
            this.grdConditions.KeyFieldName = null;
            this.grdConditions.Location = new System.Drawing.Point(3, 20);
            this.grdConditions.MustSaveColumn = false;
            this.grdConditions.MustSaveSort = true;
            this.grdConditions.Name = "grdConditions";
            this.grdConditions.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.grdConditions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdConditions.ShowAddButton = false;
            this.grdConditions.ShowCancelButton = false;
            this.grdConditions.ShowChartButton = false;
            this.grdConditions.ShowColumnHeader = true;
            this.grdConditions.ShowColumnSettingButton = false;
            this.grdConditions.ShowConfirmButton = false;
            this.grdConditions.ShowFilterButton = false;
            this.grdConditions.ShowFilterEditor = false;
            this.grdConditions.ShowGroupButton = true;
            this.grdConditions.ShowPrintButton = true;
            this.grdConditions.ShowRefreshButton = false;
            this.grdConditions.ShowSaveButton = false;
            this.grdConditions.ShowSearchPanel = false;
            this.grdConditions.ShowSelectorButton = true;
            this.grdConditions.ShowSumPanel = false;
            this.grdConditions.ShowToolBarPanel = false;
            this.grdConditions.ShowToolTip = true;
            this.grdConditions.ShowTotalRow = false;
            this.grdConditions.ShowUsageButton = true;
            this.grdConditions.ShowViewButton = true;
            this.grdConditions.Size = new System.Drawing.Size(534, 268);
            this.grdConditions.TabIndex = 14;
            this.grdConditions.TagSaveColumn = "";
            this.grdConditions.VisualFilter = null;
            // 
            // grpSettings
            // 
            this.grpSettings.BackColor = System.Drawing.Color.Transparent;
            this.grpSettings.Controls.Add(this.txtMaxLen);
            this.grpSettings.Controls.Add(this.txtIsNullValue);
            this.grpSettings.Controls.Add(this.chkIsResetPlace);
            this.grpSettings.Controls.Add(this.chkIsResetYear);
            this.grpSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpSettings.Location = new System.Drawing.Point(0, 70);
            this.grpSettings.Name = "grpSettings";
            this.grpSettings.Size = new System.Drawing.Size(540, 87);
            this.grpSettings.TabIndex = 10;
            this.grpSettings.Text = "تنظیمات";
            this.grpSettings.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
            // 
            // txtMaxLen
            // 
            this.txtMaxLen.AllowNegative = false;
            this.txtMaxLen.AllowNewline = true;
            this.txtMaxLen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMaxLen.CanShowBigTextEdit = true;
            this.txtMaxLen.CanShowCalculate = false;
            this.txtMaxLen.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtMaxLen.FloatCount = 4;
            this.txtMaxLen.Formul = "";
            this.txtMaxLen.IsCurency = true;
            this.txtMaxLen.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtMaxLen.LabelText = "حداکثر طول";
            this.txtMaxLen.LabelVisable = true;
            this.txtMaxLen.Location = new System.Drawing.Point(317, 51);
            this.txtMaxLen.Name = "txtMaxLen";
            this.txtMaxLen.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMaxLen.Size = new System.Drawing.Size(128, 21);
            this.txtMaxLen.TabIndex = 13;
            this.txtMaxLen.TextType = CustomControls.CustomEdit.eTextType.Number;
            this.txtMaxLen.Value = "";
            // 
            // txtIsNullValue
            // 
            this.txtIsNullValue.AllowNegative = false;
            this.txtIsNullValue.AllowNewline = true;
            this.txtIsNullValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIsNullValue.CanShowBigTextEdit = true;
            this.txtIsNullValue.CanShowCalculate = false;
            this.txtIsNullValue.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtIsNullValue.FloatCount = 4;
            this.txtIsNullValue.Formul = "";
            this.txtIsNullValue.IsCurency = true;
            this.txtIsNullValue.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtIsNullValue.LabelText = "مقدار اولیه";
            this.txtIsNullValue.LabelVisable = true;
            this.txtIsNullValue.Location = new System.Drawing.Point(317, 22);
            this.txtIsNullValue.Name = "txtIsNullValue";
            this.txtIsNullValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtIsNullValue.Size = new System.Drawing.Size(128, 21);
            this.txtIsNullValue.TabIndex = 12;
            this.txtIsNullValue.TextType = CustomControls.CustomEdit.eTextType.Number;
            this.txtIsNullValue.Value = "";
            // 
            // chkIsResetPlace
            // 
            this.chkIsResetPlace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkIsResetPlace.BackColor = System.Drawing.Color.Transparent;
            this.chkIsResetPlace.Location = new System.Drawing.Point(103, 49);
            this.chkIsResetPlace.Name = "chkIsResetPlace";
            this.chkIsResetPlace.Size = new System.Drawing.Size(194, 23);
            this.chkIsResetPlace.TabIndex = 11;
            this.chkIsResetPlace.Text = "شروع مجدد برای هر مکان";
            this.chkIsResetPlace.Visible = false;
            this.chkIsResetPlace.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // chkIsResetYear
            // 
            this.chkIsResetYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkIsResetYear.BackColor = System.Drawing.Color.Transparent;
            this.chkIsResetYear.Location = new System.Drawing.Point(103, 20);
            this.chkIsResetYear.Name = "chkIsResetYear";
            this.chkIsResetYear.Size = new System.Drawing.Size(194, 23);
            this.chkIsResetYear.TabIndex = 10;
            this.chkIsResetYear.Text = "شروع مجدد برای هر سال";
            this.chkIsResetYear.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // grpField
            // 
            this.grpField.BackColor = System.Drawing.Color.Transparent;
            this.grpField.Controls.Add(this.sbVoucherType);
            this.grpField.Controls.Add(this.cboFieldName);
            this.grpField.Controls.Add(this.chkInActive);
            this.grpField.Controls.Add(this.chkVoucherTypeIsNull);
            this.grpField.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpField.Location = new System.Drawing.Point(0, 0);
            this.grpField.Name = "grpField";
            this.grpField.Size = new System.Drawing.Size(540, 70);
            this.grpField.TabIndex = 13;
            this.grpField.Text = "فیلد";
            this.grpField.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
            // 
            // sbVoucherType
            // 
            this.sbVoucherType.AllowChangeHeight = false;
            this.sbVoucherType.AllowOnlineSearch = true;
            this.sbVoucherType.BackColor = System.Drawing.Color.Transparent;
            this.sbVoucherType.ColorScheme = null;
            this.sbVoucherType.Desc1FieldName = null;
            this.sbVoucherType.Desc1Value = "";
            this.sbVoucherType.Desc1With = 175;
            this.sbVoucherType.Desc2FieldName = null;
            this.sbVoucherType.Desc2Value = "";
            this.sbVoucherType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbVoucherType.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbVoucherType.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbVoucherType.InfoColumnValue = null;
            this.sbVoucherType.KeyFieldName = null;
            this.sbVoucherType.KeyValue = null;
            this.sbVoucherType.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbVoucherType.LabelText = "نوع سند";
            this.sbVoucherType.LabelVisable = true;
            this.sbVoucherType.Location = new System.Drawing.Point(6, 14);
            this.sbVoucherType.MethodGetData = null;
            this.sbVoucherType.MultiSelect = false;
            this.sbVoucherType.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckedList;
            this.sbVoucherType.Name = "sbVoucherType";
            this.sbVoucherType.NewRecordClass = null;
            this.sbVoucherType.RasSourceDate = null;
            this.sbVoucherType.ReadOnly = false;
            this.sbVoucherType.ReOpenDataTable = false;
            this.sbVoucherType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbVoucherType.SaveGridInfo = null;
            this.sbVoucherType.ShowDesc2 = false;
            this.sbVoucherType.ShowOpenFormButton = false;
            this.sbVoucherType.ShowRasPanel = false;
            this.sbVoucherType.Size = new System.Drawing.Size(195, 21);
            this.sbVoucherType.SpecifySelectedRow = true;
            this.sbVoucherType.TabIndex = 16;
            this.sbVoucherType.Tag1 = null;
            this.sbVoucherType.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbVoucherType.TreeModeOption = treeModeOptionClass1;
            this.sbVoucherType.VisualStyleManager = null;
            this.sbVoucherType.Selected += new CustomControls.SearchBox.OnSelected(this.sbVoucherType_Selected);
            // 
            // cboFieldName
            // 
            this.cboFieldName.AllowChangeItem = true;
            this.cboFieldName.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cboFieldName.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cboFieldName.LabelText = "نام شماره گذاری";
            this.cboFieldName.LabelVisable = true;
            this.cboFieldName.Location = new System.Drawing.Point(302, 14);
            this.cboFieldName.Name = "cboFieldName";
            this.cboFieldName.Size = new System.Drawing.Size(109, 21);
            this.cboFieldName.TabIndex = 17;
            this.cboFieldName.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.cboFieldName.SelectedValueChanged += new System.EventHandler(this.cboFieldName_SelectedValueChanged);
            // 
            // chkInActive
            // 
            this.chkInActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkInActive.BackColor = System.Drawing.Color.Transparent;
            this.chkInActive.Location = new System.Drawing.Point(413, 41);
            this.chkInActive.Name = "chkInActive";
            this.chkInActive.Size = new System.Drawing.Size(116, 23);
            this.chkInActive.TabIndex = 12;
            this.chkInActive.Text = "غیرفعال";
            this.chkInActive.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // chkVoucherTypeIsNull
            // 
            this.chkVoucherTypeIsNull.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkVoucherTypeIsNull.BackColor = System.Drawing.Color.Transparent;
            this.chkVoucherTypeIsNull.Location = new System.Drawing.Point(75, 41);
            this.chkVoucherTypeIsNull.Name = "chkVoucherTypeIsNull";
            this.chkVoucherTypeIsNull.Size = new System.Drawing.Size(185, 23);
            this.chkVoucherTypeIsNull.TabIndex = 11;
            this.chkVoucherTypeIsNull.Text = "برای همه انواع سند";
            this.chkVoucherTypeIsNull.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.chkVoucherTypeIsNull.CheckedChanged += new System.EventHandler(this.chkVoucherTypeIsNull_CheckedChanged);
            this.chkVoucherTypeIsNull.Click += new System.EventHandler(this.chkVoucherTypeIsNull_Click);
            // 
            // cmdManager
            // 
            this.cmdManager.BottomRebar = this.BottomRebar1;
            this.cmdManager.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.cmdBarMain});
            this.cmdManager.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdUnused});
            this.cmdManager.ContainerControl = this;
            this.cmdManager.Id = new System.Guid("00000000-0000-0000-0000-000000000002");
            this.cmdManager.LeftRebar = this.LeftRebar1;
            this.cmdManager.LockCommandBars = true;
            this.cmdManager.RightRebar = this.RightRebar1;
            this.cmdManager.ShowAddRemoveButton = Janus.Windows.UI.InheritableBoolean.False;
            this.cmdManager.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.cmdManager.TopRebar = this.TopRebar1;
            this.cmdManager.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // BottomRebar1
            // 
            this.BottomRebar1.CommandManager = this.cmdManager;
            this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomRebar1.Location = new System.Drawing.Point(0, 478);
            this.BottomRebar1.Name = "BottomRebar1";
            this.BottomRebar1.Size = new System.Drawing.Size(542, 0);
            // 
            // cmdBarMain
            // 
            this.cmdBarMain.CommandManager = this.cmdManager;
            this.cmdBarMain.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdSave,
            this.cmdImport,
            this.cmdDelete,
            this.cmdDeleteAll});
            this.cmdBarMain.Key = "cmdBarMain";
            this.cmdBarMain.Location = new System.Drawing.Point(0, 0);
            this.cmdBarMain.Name = "cmdBarMain";
            this.cmdBarMain.RowIndex = 0;
            this.cmdBarMain.Size = new System.Drawing.Size(94, 28);
            this.cmdBarMain.Text = "cmdBarMain";
            this.cmdBarMain.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.cmdBarMain_CommandClick);
            // 
            // cmdSave
            // 
            this.cmdSave.Image = ((System.Drawing.Image)(resources.GetObject("cmdSave.Image")));
            this.cmdSave.Key = "cmdSave";
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.ToolTipText = "ثبت";
            // 
            // cmdImport
            // 
            this.cmdImport.Image = ((System.Drawing.Image)(resources.GetObject("cmdImport.Image")));
            this.cmdImport.Key = "cmdImport";
            this.cmdImport.Name = "cmdImport";
            this.cmdImport.ToolTipText = "ایجاد شماره گذاری پیشفرض";
            // 
            // cmdDelete
            // 
            this.cmdDelete.Image = ((System.Drawing.Image)(resources.GetObject("cmdDelete.Image")));
            this.cmdDelete.Key = "cmdDelete";
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.ToolTipText = "حذف";
            // 
            // cmdDeleteAll
            // 
            this.cmdDeleteAll.Image = ((System.Drawing.Image)(resources.GetObject("cmdDeleteAll.Image")));
            this.cmdDeleteAll.Key = "cmdDeleteAll";
            this.cmdDeleteAll.Name = "cmdDeleteAll";
            this.cmdDeleteAll.ToolTipText = "حذف همه";
            // 
            // cmdUnused
            // 
            this.cmdUnused.Key = "cmdUnused";
            this.cmdUnused.Name = "cmdUnused";
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.CommandManager = this.cmdManager;
            this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar1.Location = new System.Drawing.Point(0, 28);
            this.LeftRebar1.Name = "LeftRebar1";
            this.LeftRebar1.Size = new System.Drawing.Size(0, 450);
            // 
            // RightRebar1
            // 
            this.RightRebar1.CommandManager = this.cmdManager;
            this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar1.Location = new System.Drawing.Point(542, 28);
            this.RightRebar1.Name = "RightRebar1";
            this.RightRebar1.Size = new System.Drawing.Size(0, 450);
            // 
            // TopRebar1
            // 
            this.TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.cmdBarMain});
            this.TopRebar1.CommandManager = this.cmdManager;
            this.TopRebar1.Controls.Add(this.cmdBarMain);
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.Size = new System.Drawing.Size(542, 28);
            // 
            // FrmNumberingSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(542, 478);
            this.Controls.Add(this.uiPanelMain);
            this.Controls.Add(this.LeftRebar1);
            this.Controls.Add(this.RightRebar1);
            this.Controls.Add(this.TopRebar1);
            this.Controls.Add(this.BottomRebar1);
            this.MaximizeBox = false;
            this.Name = "FrmNumberingSet";
            this.Text = "تنظیمات شماره گذاری";
            this.Load += new System.EventHandler(this.FrmNumberingSet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelMain)).EndInit();
            this.uiPanelMain.ResumeLayout(false);
            this.uiPanelMainContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpConditions)).EndInit();
            this.grpConditions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpSettings)).EndInit();
            this.grpSettings.ResumeLayout(false);
            this.grpSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpField)).EndInit();
            this.grpField.ResumeLayout(false);
            this.grpField.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBarMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
