/*
 * Lets the user edit per-voucher-type settings on six tabs. Each tab is backed by a ComVoucherType
 * or SysVoucherTypeDetection middle-layer object that loads rows into a CustomGrid and writes
 * single edits back through MainUpdate or MainInsertUpdate. The constructor creates those objects
 * and fills the system selector. The Load handler then fills the grids and creates _comGaranty,
 * whose field names AddCustomColum and the single move buttons rely on. The pricing, guaranty and
 * consume tabs share one pair of grids and four move buttons that are reparented on each tab
 * switch, and ReturnMode turns the selected tab into the eUpdateMode that SetGetMode uses to pick
 * which flag column to filter and set. Edits are saved as they happen, through cell validation, a
 * checkbox click or a move button, and some of these are followed by a reload or a grid refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseOperationClass.Common;
using FieldInfo = BaseOperationClass.TBaseOperation.FieldInfo;
using TMethodInfo = BaseOperationClass.TBaseOperation.TMethodInfo;
using Types;
using ResourceStrings;

namespace BelmeTra
{
    public partial class frmVoucherTypeProperty : BaseF2.frmBase
    {
        /// <summary>
        /// Loads grdVoucherType through SetGetMode, sets the current mode's flag to false for rows
        /// taken from that grid, and saves the AccMode chosen in it.
        /// </summary>
        private ComVoucherType _cmdAccMode;
        /// <summary>
        /// Loads voucher types whose column named by string 164040 equals 1, 2 or 8 into
        /// grdDetection; its VoucherTypeID column picks whose detection rows appear in
        /// grdListDetection.
        /// </summary>
        private ComVoucherType _cmdSelectPriceMode;
        /// <summary>
        /// Loads grdListVoucher and sets the current mode's flag to true for rows taken from that
        /// grid.
        /// </summary>
        private ComVoucherType _comComVoucher;
        /// <summary>
        /// Backs the quality tab; it is loaded only while its table is null or empty, and is used
        /// to toggle InspectionMode.
        /// </summary>
        private ComVoucherType _comShowVoucher;
        /// <summary>
        /// Supplies the system list that fills uiSystemSelect in the constructor.
        /// </summary>
        public BaseOperationClass.System.Systems _Systems;
        private object _change = "";
        /// <summary>
        /// Backs grdAccMode and is recreated by every ShowVoucherType call; its VoucherTypeID
        /// column name is also used to read rows in the single move buttons.
        /// </summary>
        private ComVoucherType _comGaranty;
        /// <summary>
        /// Loads the detection rows of the voucher type selected in grdDetection into
        /// grdListDetection; its field names also define the editable detection column.
        /// </summary>
        private BaseOperationClass.System.SysVoucherTypeDetection _comVoucherDetectionShow;
        /// <summary>
        /// Pairs of {value, text} added alongside the guaranty value list; grdVoucherType's
        /// validation searches them by the second element to recover the first as a number.
        /// </summary>
        private List<string[]> _EditableAccessOfGuaranty = new List<string[]>();
        /// <summary>
        /// Pairs of {CommonId, CommonDesc} from the treasury common table, rebuilt with the
        /// detection value list so grdListDetection's validation can turn the chosen description
        /// back into an id.
        /// </summary>
        private List<string[]> _EditableAccessOfSettingAccMode = new List<string[]>();
        public eUpdateMode _ModeUpdate;
        private System.ComponentModel.IContainer components;
        private Janus.Windows.UI.Dock.UIPanel pnlMainForm;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlPanelInnerContainer;
        private Janus.Windows.UI.Tab.UITab uiTab1;
        private Janus.Windows.UI.Tab.UITabPage uitabVoucherType;
        private CustomControls.CustomGrid grdVoucherType;
        private CustomControls.CustomGrid grdListVoucher;
        protected Janus.Windows.EditControls.UIButton btnMultiToRigth;
        protected Janus.Windows.EditControls.UIButton btnOneToRight;
        protected Janus.Windows.EditControls.UIButton btnMultiToLeft;
        protected Janus.Windows.EditControls.UIButton btnOneToLeft;
        private Janus.Windows.UI.Tab.UITabPage uitabAccMode;
        private CustomControls.CustomGrid grdAccMode;
        private Janus.Windows.UI.Tab.UITabPage uiTabDetection;
        private Janus.Windows.UI.Tab.UITabPage uiTabGaranty;
        private CustomControls.CustomGrid grdDetection;
        private CustomControls.CustomGrid grdListDetection;
        private Janus.Windows.UI.Tab.UITabPage UITabConsumeCScenter;
        private Janus.Windows.UI.Tab.UITabPage uitabQuality;
        private CustomControls.CustomCheckedComboBox uiSystemSelect;
        private CustomControls.CustomGrid grdQuality;

        public frmVoucherTypeProperty() : base()
        {
            _change = "";
            _EditableAccessOfSettingAccMode = new List<string[]>();
            _EditableAccessOfGuaranty = new List<string[]>();
            InitializeComponent();
        }

        /// <summary>
        /// Only this overload creates the middle-layer objects. SetGetMode(None) returns at once,
        /// so no voucher rows are loaded here and the grids stay empty until Load runs.
        /// uiSystemSelect is filled from _Systems and CheckAll is called on it before Load reads it
        /// through GetSystemSelected.
        /// </summary>
        public frmVoucherTypeProperty(DataApp.TData AData) : base(AData)
        {
            _change = "";
            _EditableAccessOfSettingAccMode = new List<string[]>();
            _EditableAccessOfGuaranty = new List<string[]>();
            InitializeComponent();
            _comShowVoucher = new ComVoucherType(FData.MiddleLayer);
            _comComVoucher = new ComVoucherType(FData.MiddleLayer);
            _comComVoucher.VoucherTypeDesc.Visible = true;
            _comComVoucher.AccModeDesc.Visible = true;
            _cmdAccMode = new ComVoucherType(FData.MiddleLayer);
            _cmdAccMode.VoucherTypeDesc.Visible = true;
            _cmdAccMode.AccModeDesc.Visible = true;
            _cmdAccMode.AccModeDesc.Caption = StringTable.Get(164010);
            _comComVoucher.SetFieldInfoVisible(new List<FieldInfo> { _comComVoucher.VoucherTypeDesc }); // اين فيلدها در گريد نمايش داده مي شود
            _comVoucherDetectionShow = new BaseOperationClass.System.SysVoucherTypeDetection(FData.MiddleLayer);
            _cmdSelectPriceMode = new ComVoucherType(FData.MiddleLayer);
            SetGetMode(eUpdateMode.None);
            _Systems = new BaseOperationClass.System.Systems(FData.MiddleLayer);
            DataTable DtSystem = _Systems.MainShow(FData.SessionId);
            uiSystemSelect.DropDownDataSource = DtSystem;
            uiSystemSelect.CheckAll();
        }

        /// <summary>
        /// Fills grdDetection with voucher types whose column named by string 164040 equals 1, 2 or
        /// 8; any exception is swallowed, leaving grdDetection as it was with no message.
        /// </summary>
        private void FillGrdGroup()
        {
            try
            {
                TMethodInfo AMethodInfo = new TMethodInfo(FData.MiddleLayer);
                var aa = "";
                AMethodInfo.Filters.AddManualFilters(StringTable.Get(164040), new List<object> { 1, 2, 8 }, Types.FilterInfo.eOperationType.Equal);
                _cmdSelectPriceMode.MainShow(FData.SessionId, AMethodInfo);
                _cmdSelectPriceMode.SetDataGrid1(grdDetection, null, ref aa);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilds the single value-list column of grdListDetection from the treasury common
        /// table. The editable columns and the id/text list are cleared first because this runs at
        /// Load and again on every grdDetection row change. If MainShow returns null, an error is
        /// shown and the previous column and list are kept.
        /// </summary>
        public void AddEditableDetectionColumn()
        {
            var C = new BaseOperationClass.Common.CommonInfo(FData.MiddleLayer, BaseOperationClass.Common.CommonInfo.TCommonType.Treasury);
            if (C.MainShow(FData.SessionId) != null)
            {
                grdListDetection.EditableColumn.Clear();
                _EditableAccessOfSettingAccMode.Clear();
                var editValueList = new Janus.Windows.GridEX.GridEXValueListItemCollection();
                foreach (DataRow R in C.MainTable.Rows)
                {
                    // Each item uses the description as both value and text, with the id as third
                    // argument, and the id/text pair is stored separately; for a row with id 3 and
                    // description "X" the list gets ("X", "X", 3) and the pair {"3", "X"}.
                    editValueList.Add(R[C.CommonDesc.GridFieldName], R[C.CommonDesc.GridFieldName].ToString(), Convert.ToInt32(R[C.CommonId.GridFieldName]));
                    _EditableAccessOfSettingAccMode.Add(new[] { R[C.CommonId.GridFieldName].ToString(), R[C.CommonDesc.GridFieldName].ToString() });
                }

                var cola = new CustomControls.EditableColumnItem
                (
                    _comVoucherDetectionShow.DetectionTypeDesc.GridFieldName,
                    _comVoucherDetectionShow.DetectionTypeDesc.Caption,
                    CustomControls.EditableColumnItem.eColumnType.CreateValueList
                )
                {
                    EditValueList = editValueList,
                };
                grdListDetection.EditableColumn.Add(cola);
            }
            else
                FData.MiddleLayer.MessageCenter.ShowMessageError(StringTable.Get(164060));
        }

        /// <summary>
        /// Acts only on cell-level validation and then saves the edited detection row. The chosen
        /// description is matched against _EditableAccessOfSettingAccMode to get its id; if nothing
        /// matches, type stays 0.
        /// </summary>
        private void grdListDetection_RowAndCellValidated(object AObject, CustomControls.RowAndCellValidatedEventArgs AInfo)
        {
            if (AInfo.Type == CustomControls.RowAndCellValidaEventArgs.eType.Cell)
            {
                var comVoucher = new BaseOperationClass.System.SysVoucherTypeDetection(FData.MiddleLayer);
                var CurrRow = grdListDetection.GetRowWithRowIndex(AInfo.RowIndex);
                int type = 0;
                foreach (string[] item in _EditableAccessOfSettingAccMode)
                {
                    if (item[1] == CurrRow[comVoucher.DetectionTypeDesc.GridFieldName].ToString())
                    {
                        type = Convert.ToInt32(item[0]);
                        break;
                    }
                }

                int? voucherTypeId = null;
                if (CurrRow[comVoucher.VoucherTypeId.GridFieldName] != DBNull.Value) //DceVoucherTypeId
                {
                    voucherTypeId = Convert.ToInt32(CurrRow[comVoucher.VoucherTypeId.GridFieldName]);
                }

                // The first id comes from grdDetection's current row, which must still be the
                // voucher type whose details are shown. The last argument encodes the row state: 2
                // when DetectionTypeId is set but the description is DBNull, 0 when
                // DetectionTypeId is DBNull, otherwise 1. For example, DetectionTypeId 5 with a
                // description mapped to 7 sends (…, 5, 7, 1), and a row without DetectionTypeId
                // mapped to 7 sends (…, 7, 7, 0).
                comVoucher.MainInsertUpdate(FData.SessionId,
                Convert.ToInt32(grdDetection.GetCurrentGridRow().Cells[_cmdSelectPriceMode.VoucherTypeID.GridFieldName].Value),
                voucherTypeId, //DceVoucherTypeId

                CurrRow[comVoucher.DetectionTypeId.GridFieldName] == DBNull.Value ? type : Convert.ToInt32(CurrRow[comVoucher.DetectionTypeId.GridFieldName]),
                type,
                CurrRow[comVoucher.DetectionTypeId.GridFieldName] != DBNull.Value && CurrRow[comVoucher.DetectionTypeDesc.GridFieldName] == DBNull.Value ? 2 : CurrRow[comVoucher.DetectionTypeId.GridFieldName] == DBNull.Value ? 0 : 1);
            }
        }

        /// <summary>
        /// Acts only on the consume tab; on any other tab it returns before clearing anything, so
        /// grdVoucherType's editable column and _EditableAccessOfGuaranty keep what they last held.
        /// It adds three value-list items and three pairs in a fixed order from string-table
        /// entries.
        /// </summary>
        public void AddEditableAccModeColumn()
        {
            if (uiTab1.SelectedTab != UITabConsumeCScenter) return;
            grdVoucherType.EditableColumn.Clear();
            _EditableAccessOfGuaranty.Clear();
            var editValueList = new Janus.Windows.GridEX.GridEXValueListItemCollection();
            editValueList.Add(StringTable.Get(164160), StringTable.Get(164184), StringTable.Get(164208));
            _EditableAccessOfGuaranty.Add(new[] { StringTable.Get(164214), StringTable.Get(164220) });

            editValueList.Add(StringTable.Get(164244), StringTable.Get(164258), StringTable.Get(164272));
            _EditableAccessOfGuaranty.Add(new[] { StringTable.Get(164278), StringTable.Get(164284) });

            editValueList.Add(StringTable.Get(164298), StringTable.Get(164324), StringTable.Get(164350));
            _EditableAccessOfGuaranty.Add(new[] { StringTable.Get(164356), StringTable.Get(164362) });

            var cola = new CustomControls.EditableColumnItem
            (
                StringTable.Get(164388),
                StringTable.Get(164414),
                CustomControls.EditableColumnItem.eColumnType.CreateValueList
            )
            {
                EditValueList = editValueList,
            };
            grdVoucherType.EditableColumn.Add(cola);
        }

        /// <summary>
        /// Reloads both shared grids for the given mode. None returns without loading, and the
        /// switch covers the other three values, so strFilter is always set after it. Both queries
        /// restrict a column to 1, 2 or 70, then compare the mode's flag column with the value from
        /// string 164572 for grdVoucherType and 164584 for grdListVoucher.
        /// </summary>
        private void SetGetMode(eUpdateMode AMode)
        {
            if (AMode == eUpdateMode.None)
            {
                return;
            }

            TMethodInfo AMethodNotSelect = new TMethodInfo(FData.MiddleLayer);
            TMethodInfo AMethodSelect = new TMethodInfo(FData.MiddleLayer);
            var strCommand = "";
            List<object> Container = new List<object>() { 1, 2, 70 };
            AMethodNotSelect.Filters.AddManualFilters(StringTable.Get(164440), Container, Types.FilterInfo.eOperationType.In);
            AMethodSelect.Filters.AddManualFilters(StringTable.Get(164460), Container, Types.FilterInfo.eOperationType.In);
            var strFilter = "";
            switch (AMode)
            {
                case eUpdateMode.PricingMode:
                    strFilter = StringTable.Get(164480);
                    break;
                case eUpdateMode.IsGaranty:
                    strFilter = StringTable.Get(164516);
                    break;
                case eUpdateMode.IsConsumeCenter:
                    strFilter = StringTable.Get(164538);
                    break;
            }

            AMethodNotSelect.Filters.AddManualFilters(strFilter, StringTable.Get(164572), Types.FilterInfo.eOperationType.Equal);
            AMethodSelect.Filters.AddManualFilters(strFilter, StringTable.Get(164584), Types.FilterInfo.eOperationType.Equal);
            _cmdAccMode.MainShowSelectForSettingVoucher(FData.SessionId, AMethodNotSelect, grdVoucherType, uiTab1.SelectedTab == UITabConsumeCScenter);
            _comComVoucher.MainShowSelect(FData.SessionId, AMethodSelect);
            _comComVoucher.SetDataGrid1(grdListVoucher, null, ref strCommand);
            // Rebuilds the guaranty column on the freshly loaded grid; this has an effect only on
            // the consume tab.
            AddEditableAccModeColumn();
        }

        /// <summary>
        /// Makes CustomText an editable text column and InActive a checkbox column in grdAccMode.
        /// It reads _comGaranty, so ShowVoucherType must have run first.
        /// </summary>
        private void AddCustomColum()
        {
            var cola = new CustomControls.EditableColumnItem
            (
                _comGaranty.CustomText.GridFieldName,
                _comGaranty.CustomText.Caption,
                CustomControls.EditableColumnItem.eColumnType.Text
            );
            grdAccMode.EditableColumn.Add(cola);
            cola = new CustomControls.EditableColumnItem
            (
                _comGaranty.InActive.GridFieldName,
                _comGaranty.InActive.Caption,
                CustomControls.EditableColumnItem.eColumnType.CheckBox
            );
            grdAccMode.EditableColumn.Add(cola);
        }

        /// <summary>
        /// Order matters: ShowVoucherType creates _comGaranty, which AddCustomColum and the single
        /// move buttons need, and FillGrdGroup fills grdDetection before the detection column is
        /// built.
        /// </summary>
        private void frmVoucherTypeProperty_Load(object sender, EventArgs e)
        {
            ShowVoucherType();
            AddCustomColum();
            FillGrdGroup();
            AddEditableDetectionColumn();
            AddEditableAccModeColumn();
        }

        /// <summary>
        /// Replaces _comGaranty with a fresh object on each call, then loads voucher types filtered
        /// on the column named by string 164598 against the checked system ids. A null MainShow
        /// only shows an error; SetDataGrid1 still binds whatever the new object holds.
        /// </summary>
        public void ShowVoucherType()
        {
            _comGaranty = new ComVoucherType(FData.MiddleLayer);
            _comGaranty.SetFieldInfoVisible(new List<FieldInfo> { _comGaranty.VoucherTypeDesc, _comGaranty.CustomText, _comGaranty.InActive });
            var strcom = "";
            TMethodInfo AMethodInfo = new TMethodInfo(FData.MiddleLayer);
            AMethodInfo.Filters.AddManualFilters(StringTable.Get(164598), GetSystemSelected(), Types.FilterInfo.eOperationType.Equal);
            if (_comGaranty.MainShow(FData.SessionId, AMethodInfo) == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(StringTable.Get(164618));
            }

            _comGaranty.SetDataGrid1(grdAccMode, null, ref strcom);
        }

        /// <summary>
        /// Converts each checked value of uiSystemSelect to int, so checked "1" and "3" give {1,
        /// 3}; when CheckedValues is null the list is empty.
        /// </summary>
        public List<object> GetSystemSelected()
        {
            var Container = new List<object>();
            if (uiSystemSelect.CheckedValues != null)
                for (int i = 0; i <= Enumerable.Count(uiSystemSelect.CheckedValues) - 1; i++)
                    Container.Add(Convert.ToInt32(uiSystemSelect.CheckedValues[i]));
            return Container;
        }

        private void grdAccMode_SaveBottonClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The designer places the two grids and four buttons on uitabVoucherType. For the pricing,
        /// guaranty and consume tabs, setting Parent moves those same instances onto the newly
        /// selected page, so all three tabs share one set of controls, which SetGetMode then
        /// reloads for that tab's mode.
        /// </summary>
        private void uiTab1_SelectedTabChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e)
        {
            if (uiTab1.SelectedTab == uitabVoucherType || uiTab1.SelectedTab == uiTabGaranty || uiTab1.SelectedTab == UITabConsumeCScenter)
            {
                CustomControls.CustomGrid att = grdListVoucher;
                CustomControls.CustomGrid att1 = grdVoucherType;
                Janus.Windows.EditControls.UIButton tt = btnOneToLeft;
                Janus.Windows.EditControls.UIButton tt1 = btnMultiToLeft;
                Janus.Windows.EditControls.UIButton tt2 = btnOneToRight;
                Janus.Windows.EditControls.UIButton tt3 = btnMultiToRigth;
                Janus.Windows.UI.Tab.UITabPage p;
                tt3.Parent = p = uiTab1.SelectedTab;
                tt2.Parent = p;
                tt1.Parent = p;
                tt.Parent = p;
                att1.Parent = p;
                att.Parent = p;
                SetGetMode(ReturnMode());
            }
            else if (uiTab1.SelectedTab == uitabQuality)
            {
                // Loads the quality grid only while _comShowVoucher has no rows, so later visits
                // keep the first result along with any toggles made in it.
                if (_comShowVoucher.MainTable == null || _comShowVoucher.MainTable.Rows.Count == 0)
                {
                    var strcom = "";
                    var AMethodInfo = new TMethodInfo(FData.MiddleLayer);
                    AMethodInfo.Filters.AddManualFilters(StringTable.Get(164714), new List<object> { 1, 2, 8 }, Types.FilterInfo.eOperationType.In);
                    _comShowVoucher.MainShow(FData.SessionId, AMethodInfo);
                    _comShowVoucher.SetFieldInfoVisible(new List<FieldInfo> { _comShowVoucher.VoucherTypeDesc, _comShowVoucher.InspectionMode });
                    _comShowVoucher.SetDataGrid1(grdQuality, _arrInfoColumnValue, ref strcom);
                }
            }
        }

        /// <summary>
        /// Maps the selected page to its mode; any other page gives None, which SetGetMode ignores.
        /// </summary>
        public eUpdateMode ReturnMode()
        {
            var mode = eUpdateMode.None;
            if (uiTab1.SelectedTab == uitabVoucherType)
            {
                mode = eUpdateMode.PricingMode;
            }
            else if (uiTab1.SelectedTab == uiTabGaranty)
            {
                mode = eUpdateMode.IsGaranty;
            }
            else if (uiTab1.SelectedTab == UITabConsumeCScenter)
            {
                mode = eUpdateMode.IsConsumeCenter;
            }

            return mode;
        }

        /// <summary>
        /// Takes the current row of grdListVoucher, sets the current mode's flag to true and saves
        /// only VoucherTypeID and that flag. The id is read through _comGaranty's column name, so
        /// Load must have run. Nothing happens when no row is current.
        /// </summary>
        private void btnOneToLeft_Click(object sender, EventArgs e)
        {
            DataRow Row = grdListVoucher.GetCurrentRow();
            if (Row == null)
            {
                return;
            }

            var aTableFieldCollection = new List<FieldInfo>();
            aTableFieldCollection.Add(_comComVoucher.VoucherTypeID);
            if (uiTab1.SelectedTab == uitabVoucherType)
            {
                aTableFieldCollection.Add(_comComVoucher.PricingInVoucher);
                _comComVoucher.PricingInVoucher.Value = true;
            }
            else if (uiTab1.SelectedTab == uiTabGaranty)
            {
                aTableFieldCollection.Add(_comComVoucher.IsGaranty);
                _comComVoucher.IsGaranty.Value = true;
            }
            else if (uiTab1.SelectedTab == UITabConsumeCScenter)
            {
                aTableFieldCollection.Add(_comComVoucher.IsConsumeCenter);
                _comComVoucher.IsConsumeCenter.Value = true;
            }

            _comComVoucher.VoucherTypeID.Value = Row[_comGaranty.VoucherTypeID.GridFieldName];
            _comComVoucher.MainUpdate(FData.SessionId, aTableFieldCollection);
            // Reloads both grids so the changed flag is reflected in what each one shows.
            SetGetMode(ReturnMode());
            AddEditableAccModeColumn();
        }

        /// <summary>
        /// Works like btnOneToLeft_Click but on grdVoucherType's current row, through _cmdAccMode,
        /// setting the mode's flag to false.
        /// </summary>
        private void btnOneToRight_Click(object sender, EventArgs e)
        {
            DataRow Row = grdVoucherType.GetCurrentRow();
            if (Row == null)
            {
                return;
            }

            var aFieldCollection = new List<FieldInfo>();
            aFieldCollection.Add(_cmdAccMode.VoucherTypeID);
            if (uiTab1.SelectedTab == uitabVoucherType)
            {
                aFieldCollection.Add(_cmdAccMode.PricingInVoucher);
                _cmdAccMode.PricingInVoucher.Value = false;
            }
            else if (uiTab1.SelectedTab == uiTabGaranty)
            {
                aFieldCollection.Add(_cmdAccMode.IsGaranty);
                _cmdAccMode.IsGaranty.Value = false;
            }
            else if (uiTab1.SelectedTab == UITabConsumeCScenter)
            {
                aFieldCollection.Add(_cmdAccMode.IsConsumeCenter);
                _cmdAccMode.IsConsumeCenter.Value = false;
            }

            _cmdAccMode.VoucherTypeID.Value = Row[_comGaranty.VoucherTypeID.GridFieldName];
            _cmdAccMode.MainUpdate(FData.SessionId, aFieldCollection);
            SetGetMode(ReturnMode());
        }

        /// <summary>
        /// Applies the flag-true update to every checked row of grdListVoucher, one MainUpdate per
        /// row with the same field list. Ids are read by FieldName rather than GridFieldName. With
        /// no checked rows, only the reload runs.
        /// </summary>
        private void btnMultiToLeft_Click(object sender, EventArgs e)
        {
            var aTableFieldCollection = new List<FieldInfo>();
            aTableFieldCollection.Add(_comComVoucher.VoucherTypeID);
            if (uiTab1.SelectedTab == uitabVoucherType)
            {
                aTableFieldCollection.Add(_comComVoucher.PricingInVoucher);
            }
            else if (uiTab1.SelectedTab == uiTabGaranty)
            {
                aTableFieldCollection.Add(_comComVoucher.IsGaranty);
            }
            else if (uiTab1.SelectedTab == UITabConsumeCScenter)
            {
                aTableFieldCollection.Add(_comComVoucher.IsConsumeCenter);
            }

            // The shared field objects are overwritten for each row before its update, so every
            // call sends that row's id with the flag set to true.
            foreach (Janus.Windows.GridEX.GridEXRow dr in grdListVoucher.gridMain.GetCheckedRows())
            {
                if (uiTab1.SelectedTab == uitabVoucherType)
                {
                    _comComVoucher.PricingInVoucher.Value = true;
                }
                else if (uiTab1.SelectedTab == uiTabGaranty)
                {
                    _comComVoucher.IsGaranty.Value = true;
                }
                else if (uiTab1.SelectedTab == UITabConsumeCScenter)
                {
                    _comComVoucher.IsConsumeCenter.Value = true;
                }

                _comComVoucher.VoucherTypeID.Value = dr.Cells[_comComVoucher.VoucherTypeID.FieldName].Value;
                _comComVoucher.MainUpdate(FData.SessionId, aTableFieldCollection);
            }

            SetGetMode(ReturnMode());
            AddEditableAccModeColumn();
        }

        /// <summary>
        /// Works like btnMultiToLeft_Click but over grdVoucherType's checked rows through
        /// _cmdAccMode, setting the flag to false.
        /// </summary>
        private void btnMultiToRigth_Click(object sender, EventArgs e)
        {
            var aTableFieldCollection = new List<FieldInfo>();
            aTableFieldCollection.Add(_cmdAccMode.VoucherTypeID);
            if (uiTab1.SelectedTab == uitabVoucherType)
            {
                aTableFieldCollection.Add(_cmdAccMode.PricingInVoucher);
            }
            else if (uiTab1.SelectedTab == uiTabGaranty)
            {
                aTableFieldCollection.Add(_cmdAccMode.IsGaranty);
            }
            else if (uiTab1.SelectedTab == UITabConsumeCScenter)
            {
                aTableFieldCollection.Add(_cmdAccMode.IsConsumeCenter);
            }

            foreach (Janus.Windows.GridEX.GridEXRow dr in grdVoucherType.gridMain.GetCheckedRows())
            {
                if (uiTab1.SelectedTab == uitabVoucherType)
                {
                    _cmdAccMode.PricingInVoucher.Value = false;
                }
                else if (uiTab1.SelectedTab == uiTabGaranty)
                {
                    _cmdAccMode.IsGaranty.Value = false;
                }
                else if (uiTab1.SelectedTab == UITabConsumeCScenter)
                {
                    _cmdAccMode.IsConsumeCenter.Value = false;
                }

                _cmdAccMode.VoucherTypeID.Value = dr.Cells[_cmdAccMode.VoucherTypeID.FieldName].Value;
                _cmdAccMode.MainUpdate(FData.SessionId, aTableFieldCollection);
            }

            SetGetMode(ReturnMode());
        }

        /// <summary>
        /// Loads the newly selected voucher type's detection rows into grdListDetection and
        /// rebuilds the value-list column. It skips both when no row is current or MainShow returns
        /// null.
        /// </summary>
        private void grdDetection_CurrentRowChanged(System.Data.DataRow AMainCurrentRow)
        {
            if (AMainCurrentRow != null)
            {
                var cc = "";
                if (_comVoucherDetectionShow.MainShow(FData.SessionId, null, Convert.ToInt32(AMainCurrentRow[_cmdSelectPriceMode.VoucherTypeID.GridFieldName])) != null)
                {
                    _comVoucherDetectionShow.SetDataGrid1(grdListDetection, null, ref cc);
                    AddEditableDetectionColumn();
                }
            }
        }

        /// <summary>
        /// Acts only on cell-level validation. The text in the column named by string 164734 is
        /// mapped back to its number through _EditableAccessOfGuaranty and saved as AccMode for the
        /// row's voucher type. It falls to 0 when no pair matches, for instance while the consume
        /// tab has not filled the list yet. voucherTypeId stays null when the row's VoucherTypeID
        /// is DBNull.
        /// </summary>
        private void grdVoucherType_RowAndCellValidated(object AObject, CustomControls.RowAndCellValidatedEventArgs AInfo)
        {
            if (AInfo.Type == CustomControls.RowAndCellValidaEventArgs.eType.Cell)
            {
                var CurrRow = grdVoucherType.GetRowWithRowIndex(AInfo.RowIndex);
                int GuarantyType = 0;
                foreach (string[] item in _EditableAccessOfGuaranty)
                {
                    if (item[1] == CurrRow[StringTable.Get(164734)].ToString())
                    {
                        GuarantyType = Convert.ToInt32(item[0]);
                        break;
                    }
                }

                int? voucherTypeId = null;
                if (CurrRow[_cmdAccMode.VoucherTypeID.GridFieldName] != DBNull.Value)
                {
                    voucherTypeId = Convert.ToInt32(CurrRow[_cmdAccMode.VoucherTypeID.GridFieldName]);
                }

                var fieldInfos = new List<FieldInfo>();
                fieldInfos.Add(_cmdAccMode.VoucherTypeID);
                fieldInfos.Add(_cmdAccMode.AccMode);
                _cmdAccMode.VoucherTypeID.Value = voucherTypeId;
                _cmdAccMode.AccMode.Value = GuarantyType;
                _cmdAccMode.MainUpdate(FData.SessionId, fieldInfos);
            }
        }

        /// <summary>
        /// Reloads grdAccMode with the new system filter; the editable columns added at Load are
        /// not rebuilt here.
        /// </summary>
        private void uiSystemSelect_CheckedValuesChanged(object sender, EventArgs e)
        {
            ShowVoucherType();
        }

        /// <summary>
        /// Toggles InspectionMode on mouse-down, and only in that column. DBNull counts as false,
        /// so an empty cell is sent as true. The server is updated first; the cell changes only
        /// after MainUpdate succeeds, otherwise an error is shown and the cell keeps its old value.
        /// </summary>
        private void grdQuality_CellMouseDown(
        object ASender,
        CustomControls.CellMouseDownEventArgs AInfo)
        {
            if (AInfo.Cell.Column.DataMember == _comShowVoucher.InspectionMode.GridFieldName)
            {
                bool a = AInfo.Cell.Value.ToBoolDBNULL(false);
                _comShowVoucher.VoucherTypeID.Value = AInfo.Cell.Row.Cells[_comShowVoucher.VoucherTypeID.GridFieldName].Value;
                _comShowVoucher.InspectionMode.Value = !a;
                if (!_comShowVoucher.MainUpdate(FData.SessionId, new List<FieldInfo> { _comShowVoucher.VoucherTypeID, _comShowVoucher.InspectionMode }))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError(StringTable.Get(164760));
                    return;
                }

                AInfo.Cell.Value = !a;
                grdQuality.gridMain.Refresh();
            }
        }

        private void grdAccMode_CellMouseDown(
        object ASender,
        CustomControls.CellMouseDownEventArgs AInfo)
        {
        }

        // **این تابع مسئول بروزرسانی گرید نحوه دسترسی می باشد**
        private void grdAccMode_RowAndCellValidated(object AObject, CustomControls.RowAndCellValidatedEventArgs AInfo)
        {
            // Reads the grid's current row rather than AInfo.RowIndex and sends VoucherTypeID,
            // CustomText and InActive together, so editing one cell saves all three values of that
            // row.
            if (AInfo.Type == CustomControls.RowAndCellValidaEventArgs.eType.Cell)
            {
                var CurrRow = grdAccMode.GetCurrentRow();
                _comGaranty.VoucherTypeID.Value = CurrRow[_comGaranty.VoucherTypeID.GridFieldName];
                _comGaranty.CustomText.Value = CurrRow[_comGaranty.CustomText.GridFieldName];
                _comGaranty.InActive.Value = CurrRow[_comGaranty.InActive.GridFieldName];
                // **اين شرط مسئول بررسی موفقیت آمیز آپدیت شدن بر روی سرور می باشد**
                if (!_comGaranty.MainUpdate(FData.SessionId, new List<FieldInfo> { _comGaranty.VoucherTypeID, _comGaranty.CustomText, _comGaranty.InActive }))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError(StringTable.Get(164826));
                    return;
                }

                grdAccMode.gridMain.Refresh();
            }
        }

        /// <summary>
        /// Values 1 to 3 match the three tabs that share the move grids; None makes SetGetMode skip
        /// loading.
        /// </summary>
        public enum eUpdateMode
        {
            None = 0,
            PricingMode = 1,
            IsGaranty = 2,
            IsConsumeCenter = 3,
        }
    }
}
