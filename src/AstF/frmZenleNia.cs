/*
 * Edits asset vouchers of types 16001 and 16002, and shows a bottom panel with two editable
 * property grids whenever the selected voucher's CommonType is 141002. dgvLandinger lists general
 * properties in one value column. dgvParts places up to four parts side by side, five columns
 * each, and tells parts apart by a digit suffix on the column names. Edits raise per-part flags or
 * a general-grid flag. DoInsert and DoUpdate call currentPart, which validates through
 * CheckRowBeforeUpdate and fills _lstInfo before the base save, then reload the edited grids and
 * clear the flags. One lookup box, sbCommonInfo, serves both grids, and
 * numMainPartQuantity_ValueChanged caps the part count, may queue a part deletion and reloads
 * dgvParts.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using DataApp;
using BaseF2;
using Types;
using BaseOperationClass;
using BaseOperationClass.Ast;
using BaseOperationClass.AstVoucher;
using BaseOperationClass.Common;
using Janus.Windows.GridEX;
using TMethodInfo = BaseOperationClass.TBaseOperation.TMethodInfo;

namespace AstF
{
    /// <summary>
    /// Builds on frmAssetVoucher, which supplies _astFirst, FData, MainGrid, FOperationClass,
    /// _lstInfo and the base insert and update that the overrides below wrap.
    /// </summary>
    public class frmZenleNia : frmAssetVoucher
    {

#region أعلان ابتدایی

        /// <summary>
        /// These four business objects are created only in the data constructor from
        /// FData.MiddleLayer. They stay null when the parameterless constructor is used.
        /// </summary>
        ComVoucherType _comVoucherType = null; 
        AstAssetPartsDetails _astAssetPartsDetails = null;
        AstAssetInfo _astAssetInfo = null;
        CommonInfo _commonInfo = null;
        /// <summary>
        /// Holds the CommonId filter that sbCommonInfo_Showing clears and refills before each
        /// lookup opens. CheckRowBeforeUpdate declares a local with the same name, which hides this
        /// field inside that method.
        /// </summary>
        TMethodInfo FMethodInfoForm;
        /// <summary>
        /// Holds the CommonTypeId filter that the two cell-button handlers set. MethodGetData1 and
        /// MethodGetData2 read it when the lookup box fetches its rows.
        /// </summary>
        TMethodInfo FMethodInfo;
        /// <summary>
        /// Holds the table last loaded into dgvParts. Its column count sets the PropertyDesc
        /// caption and, divided by 5, the number of loaded parts in
        /// numMainPartQuantity_ValueChanged. A quantity of 0 leaves it as it was.
        /// </summary>
        protected DataTable _resAssetInfo;
        /// <summary>
        /// RowChanging sets this flag. MainGrid_CurrentRowChanged clears it, and so does the last
        /// line of numMainPartQuantity_ValueChanged.
        /// </summary>
        protected bool _IsChangedRow;
        /// <summary>
        /// True once ValueChanged has queued a part-deletion entry in _lstInfo. resetAllFalse
        /// clears it.
        /// </summary>
        protected bool _IsPartDelete;
        /// <summary>
        /// Holds one flag per zero-based part. dgvGoToInfo replaces the array with one sized to the
        /// loaded part count.
        /// </summary>
        protected bool[] _lstIsChangedCell;
        protected bool _IsChangedLandingerCell;
        //----------------------------------------
        protected string _CurrentGrid;
        /// <summary>
        /// Holds four back-colour styles, indexed 0 to 3, which dgvFor_FormattingRow assigns to
        /// column groups.
        /// </summary>
        protected List<GridEXFormatStyle> _lstFormatStyle;

        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.UI.Dock.UIPanel pnlAssetInfo;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlAssetInfoContainer;
        private CustomControls.SearchBox sbVoucherType;
        private CustomControls.StringGridEX dgvLandinger;
        private CustomControls.SearchBox sbCommonInfo;
        private System.Windows.Forms.NumericUpDown numMainPartQuantity;
        private System.Windows.Forms.Label lblMainPartQuantity;
        private CustomControls.StringGridEX dgvParts;
#endregion


        #region constructor

        /// <summary>
        /// Win32 call used by the Latin-name Enter and Leave handlers. Flags value 1 is
        /// KLF_ACTIVATE, which makes the loaded layout active.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr LoadKeyboardLayout(string pwszKLID, uint Flags);

        /// <summary>
        /// Sets up only the fields that need no data layer, then the controls. No relations, search
        /// delegates or grid events are wired here.
        /// </summary>
        public frmZenleNia()
        {
            // The flag array starts with one entry so part 0 can be flagged before any parts load.
            _lstIsChangedCell= new bool[1];
            _CurrentGrid = "";
            _lstFormatStyle= new List<GridEXFormatStyle>();
            InitializeComponent();
        }

        /// <summary>
        /// Passes AData and the number 16000 to the base form, then creates the business objects
        /// before InitializeComponent builds the controls.
        /// </summary>
        public frmZenleNia(DataApp.TData AData)
            : base(AData, 16000)
        {
            _lstIsChangedCell = new bool[1];
            _CurrentGrid = "";
            _lstFormatStyle = new List<GridEXFormatStyle>();

            _astAssetPartsDetails = new AstAssetPartsDetails(FData.MiddleLayer);
            _astAssetInfo = new AstAssetInfo(FData.MiddleLayer);
            _comVoucherType= new ComVoucherType(base.FData.MiddleLayer);
            _commonInfo= new CommonInfo(base.FData.MiddleLayer);
            FMethodInfoForm = new TMethodInfo(base.FData.MiddleLayer);
            FMethodInfo = new TMethodInfo(base.FData.MiddleLayer);

            InitializeComponent();

            // The base tab strip is hidden, so the bound controls show without tab headers.
            MainTab.ShowTabs = false;
            // The voucher object becomes the form's operation class. Each AddRealation ties a
            // voucher field to a control, and both the type id and its description map to
            // sbVoucherType.
            FOperationClass = _astFirst;
            FOperationClass.AddRealation(((AstAssetVoucher)_astFirst).MainPartQuantity, numMainPartQuantity, Resources.MainPartQuantity);
            FOperationClass.AddRealation(((AstAssetVoucher)_astFirst).VoucherTypeID, sbVoucherType, Resources._sbAssetCat_VoucherTypeID);
            FOperationClass.AddRealation(((AstAssetVoucher)_astFirst).VoucherTypeDesc, sbVoucherType, Resources._sbAssetCat_VoucherTypeDesc);

            // This filter object is captured by the delegate below, so every voucher-type search
            // reuses the same fixed filter.
            TMethodInfo voucherTypeMethodInfo = new TMethodInfo(base.FData.MiddleLayer);
            // The voucher-type search lists only types 16001 and 16002.
            voucherTypeMethodInfo.Filters.AddManualFilters(Resources._sbAssetCat_VoucherTypeID, new List<object> { 16001, 16002 }, Types.FilterInfo.eOperationType.Equal);

            sbVoucherType.MethodGetData = delegate(string filterStr)
            {
                return ((TBaseOperation)_comVoucherType).MainShowSelect(FData.SessionId, voucherTypeMethodInfo);
            };
            sbVoucherType.SetDataGrid = _comVoucherType.SetDataGrid1;
            sbVoucherType.KeyFieldName = ((TBaseOperation)_comVoucherType).KeyFieldName;
            sbVoucherType.Desc1FieldName = ((TBaseOperation.FieldInfo)_comVoucherType.VoucherTypeDesc).GridFieldName;

            // Two inherited text boxes are hidden on this form.
            txtLastAssetCode.Visible = txtQuantity.Visible= false;

            // A separate filter object with the same voucher-type list is captured by the
            // main-grid loader below.
            TMethodInfo mainMethodInfo = new TMethodInfo(base.FData.MiddleLayer);
            mainMethodInfo.Filters.AddManualFilters(Resources._sbAssetCat_VoucherTypeID,new List<object> {16001,16002}, Types.FilterInfo.eOperationType.Equal);

            // The base form calls this delegate to fill the main grid with vouchers of the two
            // allowed types.
            base.FOnOpenMainSp += delegate()
            {
                return ((AstAssetVoucher)_astFirst).MainShow(FData.SessionId, mainMethodInfo, null, _ShowBaseInfoPlaceInfo, false, 0, 0, 0);
            };

            // Edits in the parts grid set a per-part flag, and edits in the general grid set the
            // single general flag.
            dgvParts.stringGrid.ChangedAnyValue +=new CustomControls.StringGrid.OnChangedAnyValue(dgv2_ChangedAnyValue);
            dgvLandinger.stringGrid.ChangedAnyValue +=new CustomControls.StringGrid.OnChangedAnyValue(dgv_ChangedAnyValue);
            //------------------------------
            _lstFormatStyle.Add(new GridEXFormatStyle());
            _lstFormatStyle.Add(new GridEXFormatStyle());
            _lstFormatStyle.Add(new GridEXFormatStyle());
            _lstFormatStyle.Add(new GridEXFormatStyle());

            // There is one back colour per column group in dgvFor_FormattingRow, so the index
            // order must match.
            _lstFormatStyle[0].BackColor = System.Drawing.Color.PaleTurquoise;
            _lstFormatStyle[1].BackColor = System.Drawing.Color.PeachPuff;
            _lstFormatStyle[2].BackColor = System.Drawing.Color.LightPink;
            _lstFormatStyle[3].BackColor = System.Drawing.Color.LavenderBlush;

        }
        #endregion

        /// <summary>
        /// Disposes the component container when it was created, then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void dgv2_ChangedAnyValue(object sender, CustomControls.ChangedAnyValueEventArgs e)
        {
            // Each part owns five consecutive columns of dgvParts, so (Index - 4) / 5 gives the
            // zero-based part. For example, indices 4 to 8 map to part 0 and 9 to 13 to part 1.
            // The index must stay below _lstIsChangedCell.Length, which dgvGoToInfo sets to the
            // part count.
            _lstIsChangedCell[(e.Column.Index - 4)/5] = true;
            // Setting the base change flag marks the voucher as having unsaved edits.
            base.IsChangedFieldValue = true;
        }

        /// <summary>
        /// The general grid keeps one change flag, because it holds only one set of values.
        /// </summary>
        private void dgv_ChangedAnyValue(object sender, CustomControls.ChangedAnyValueEventArgs e)
        {
            _IsChangedLandingerCell = true;
            base.IsChangedFieldValue = true;
        }
        

        /// <summary>
        /// Rebuilds the dgvParts column list from _resAssetInfo, with one column per DataColumn. It
        /// must run after the data source is replaced, which is why dgvGoToInfo calls it right
        /// after the load.
        /// </summary>
        protected void SetColumnBottonGrid()
        {
            dgvParts.stringGrid.ColInfo.Clear();
            CustomControls.ColumnInfo col;
            // More than 12 columns means more than two parts at five columns each, and this
            // changes the PropertyDesc caption.
            int count = _resAssetInfo.Columns.Count;
            foreach (DataColumn dc in _resAssetInfo.Columns)
            {
                // Every column starts with an empty caption and a width of 101. The lines below
                // change visibility, read-only state, caption and button.
                col = new CustomControls.ColumnInfo(dc.ColumnName, "", 101);
                // Id, type and quantity columns are hidden, and PropertyDesc is read-only, for
                // every part suffix, because the matching uses Contains.
                col.Visable = dc.ColumnName != Resources.AssetInfoId
                    && dc.ColumnName != Resources.AssetPartsDetailId
                    && !dc.ColumnName.Contains(Resources.CommonId)
                    && !dc.ColumnName.Contains(Resources.CommonTypeId)
                    && !dc.ColumnName.Contains(Resources.MainPartQuantity);
                // ReadOnly uses Contains, so the PropertyDesc column of every part is locked.
                col.ReadOnly = dc.ColumnName.Contains(Resources.PropertyDesc);
                // Only unsuffixed names match these equality tests. Suffixed columns such as
                // InfoValue2 fall through to the last caption. With two parts loaded the count is
                // 10, which is not above 12, so the PropertyDesc caption gets no extra text.
                col.caption = dc.ColumnName == Resources.PropertyDesc ? "مشخصات " + (count > 12 ? "(the Landinger Hepl Full)" : "") + " :" :
                    dc.ColumnName == Resources.InfoValue ? "مورد 1 " + (count > 12 ? "کارسرتر" : "کارسرتر") :
                    dc.ColumnName == Resources.CommonDesc ? "شناسه 2" :
                    dc.ColumnName == Resources.CommonCode ? "مود 1 کارسرتر" :
                    "مورد 2 کارسرتر";
                col.ColumnType = CustomControls.ColumnInfo.eColumnType.EditBox;
                // Every part's InfoValue column gets a button, and clicking it runs
                // dgv2_CellButtonClick.
                col.ShowButton = dc.ColumnName.Contains(Resources.InfoValue);

                dgvParts.stringGrid.ColInfo.Add(col);
            }

            dgvParts.stringGrid.ShowColumn(CustomControls.StringGrid.eShowColumnType.Complete);
        }

        /// <summary>
        /// Column order matters: the two hidden ids, the description, the value, then the hidden
        /// type and reference id.
        /// </summary>
        private void SetGridColumns()
        {
            // Called once from frmZenleNia_Load. Widths, captions and field names come from the
            // AstAssetInfo field metadata, except for the fixed PropertyDesc caption and widths.
            CustomControls.ColumnInfo col = new CustomControls.ColumnInfo(_astAssetInfo.AssetInfoId.GridFieldName, _astAssetInfo.AssetInfoId.Caption, _astAssetInfo.AssetInfoId.Width);
            col.ColumnType = CustomControls.ColumnInfo.eColumnType.NumericEditBox;
            col.Visable = false;
            dgvLandinger.stringGrid.ColInfo.Add(col);

            col = new CustomControls.ColumnInfo(_astAssetInfo.AssetPartsDetailId.GridFieldName, _astAssetInfo.AssetPartsDetailId.Caption, _astAssetInfo.AssetPartsDetailId.Width);
            col.ColumnType = CustomControls.ColumnInfo.eColumnType.NumericEditBox;
            col.Visable = false;
            dgvLandinger.stringGrid.ColInfo.Add(col);

            col = new CustomControls.ColumnInfo(_astAssetInfo.PropertyDesc.FieldName, "مشخصات", 100);
            col.ReadOnly = true;
            col.ColumnType = CustomControls.ColumnInfo.eColumnType.EditBox;
            dgvLandinger.stringGrid.ColInfo.Add(col);

            // Clicking the button in this value column opens the shared lookup through
            // dgv_CellButtonClick.
            col = new CustomControls.ColumnInfo(_astAssetInfo.InfoValue.GridFieldName, _astAssetInfo.InfoValue.Caption, 98);
            col.ColumnType = CustomControls.ColumnInfo.eColumnType.EditBox;
            col.ShowButton = true;
            dgvLandinger.stringGrid.ColInfo.Add(col);

            col = new CustomControls.ColumnInfo(_astAssetInfo.CommonTypeId.GridFieldName, _astAssetInfo.CommonTypeId.Caption, 40);
            col.ColumnType = CustomControls.ColumnInfo.eColumnType.NumericEditBox;
            col.Visable = false;
            dgvLandinger.stringGrid.ColInfo.Add(col);

            col = new CustomControls.ColumnInfo(_astAssetInfo.CommonId.GridFieldName, _astAssetInfo.CommonId.Caption, 40);
            col.ColumnType = CustomControls.ColumnInfo.eColumnType.NumericEditBox;
            col.Visable = false;
            dgvLandinger.stringGrid.ColInfo.Add(col);

            // ShowColumn applies the collected column list to the grid.
            dgvLandinger.stringGrid.ShowColumn(CustomControls.StringGrid.eShowColumnType.Complete);
        }

        /// <summary>
        /// Asset info panels are shown only when the row's CommonType is 141002. A quantity of 0
        /// loads parts with asset id 0.
        /// </summary>
        private void MainGrid_CurrentRowChanged(DataRow dr)
        {
            // When dr is null, the panel and quantity control are left as they are, and
            // _IsChangedRow is still cleared below.
            if (dr != null)
            {
                // The DBNull check comes before Convert.ToInt32, so a row with no CommonType hides
                // the panel instead of throwing.
                if ( dr[Resources.CommonType] != System.DBNull.Value && Convert.ToInt32(dr[Resources.CommonType]) == 141002)
                {
                    int intValue = 0;
                    // TryParse leaves intValue at 0 when the cell is empty or not a number.
                    Int32.TryParse(dr[((AstAssetVoucher)_astFirst).MainPartQuantity.GridFieldName].ToString(), out intValue);

                    // The general grid loads from the row's CommonId together with its
                    // AssetsCategoryID.
                    dgvShowFor(Convert.ToInt32(dr[Resources.CommonId]), Convert.ToInt32(dr[((AstAssetVoucher)_astFirst).AssetsCategoryID.GridFieldName]));
                    // dgvGoToInfo sizes the parts from numMainPartQuantity.Text and not from
                    // intValue, so it depends on the control already showing this row's quantity.
                    // For example, a quantity of 2 with AssetId 57 loads the parts of asset 57.
                    dgvGoToInfo(intValue == 0?0:Convert.ToInt32(dr[Resources.AssetId]),Convert.ToInt32(dr[Resources.BmCategoryId]));

                    pnlAssetInfo.Visible = true;
                }
                else
                {
                    pnlAssetInfo.Visible = false;
                }


                // The part quantity can be edited only when DepId is "1".
                numMainPartQuantity.Enabled = dr[((AstAssetVoucher)_astFirst).DepId.GridFieldName].ToString() == "1";
                
            }
            // Clearing this after the row loads lets later quantity edits count as user changes
            // again.
            _IsChangedRow = false;
        }
        /// <summary>
        /// Replaces dgvLandinger's data source with a new ShowAssetInfo result. The second argument
        /// is 2 here and 1 in dgvGoToInfo. The last argument is fixed at 1 here, while dgvGoToInfo
        /// passes the part count.
        /// </summary>
        private void dgvShowFor(int CommonId, int CommonTypeId)
        {
            DataTable resHoldingAssign = _astAssetInfo.ShowAssetInfo(base.FData.SessionId, 2, CommonId, CommonTypeId, 1);
            this.dgvLandinger.stringGrid.DataSource = resHoldingAssign;
        }
      /// <summary>
      /// The part grid is loaded only for a positive quantity, and the change flags are resized to
      /// match it. A quantity of 0 leaves the grid with no columns.
      /// </summary>
      private void dgvGoToInfo(int CommonId, int CommonTypeId)
        {
            int MainPartQuantity;
            // Text that cannot be parsed leaves MainPartQuantity at 0 and takes the else branch.
            Int32.TryParse(Convert.ToString(numMainPartQuantity.Text), out MainPartQuantity);
            if (MainPartQuantity > 0)
                {
                    // The table's columns follow the five-per-part layout that SetColumnBottonGrid
                    // and the handlers depend on.
                    _resAssetInfo = _astAssetInfo.ShowAssetInfo(base.FData.SessionId, 1, CommonId, CommonTypeId, MainPartQuantity);
                    this.dgvParts.stringGrid.DataSource = _resAssetInfo;
                    SetColumnBottonGrid();

                // A fresh array drops every earlier flag. A quantity of 3 gives three false flags,
                // and an edit in column 14 then sets flag (14 - 4) / 5 = 2.
                _lstIsChangedCell=new bool[MainPartQuantity];
            }
            else
            {
                // Only the column list is cleared. The data source, _resAssetInfo and the flag
                // array keep their earlier values.
                dgvParts.stringGrid.ColInfo.Clear();
                dgvParts.stringGrid.ShowColumn(CustomControls.StringGrid.eShowColumnType.Complete);
            }
      }
        protected override int DoInsert(long SessionId)
      {
          int lastInsert = 0;
          // currentPart runs before the save. It writes the quantity into the voucher, fills
          // _lstInfo and shows any validation errors.
          int cu = currentPart();
          // Saving goes ahead when the quantity is empty or 0, or when currentPart passed
          // validation and returned a count above 0.
          if (numMainPartQuantity.Text == "" || numMainPartQuantity.Text == "0" || cu > 0)
          {
                // The base insert returns the new record id, and any value above 0 counts as
                // success.
                lastInsert = base.DoInsert(SessionId);
                  if (lastInsert > 0)
                  {
                      // After the insert, both grids reload from the new record's id so they show
                      // the saved ids and values.
                      int CommonTypeId = Convert.ToInt32(MainGrid.GetCurrentRow(false)[((AstAssetVoucher)_astFirst).AssetsCategoryID.GridFieldName]);
                      dgvShowFor(lastInsert, CommonTypeId);
                      dgvGoToInfo(lastInsert, CommonTypeId);
                      resetAllFalse();
                      // The shown quantity is set to the count from currentPart, which may be one
                      // lower than entered when a part was left empty.
                      numMainPartQuantity.Text = cu.ToString();
                  }
          }
          // Returns 0 when the save was skipped or the base insert failed.
          return lastInsert;
      }
      protected override bool DoUpdate(long SessionId)
      {
          bool lastUpdate=false;
          int cu = currentPart();
          // Uses the same gate as DoInsert, so a failed validation with a nonzero quantity skips
          // the base update.
          if (numMainPartQuantity.Text == "" || numMainPartQuantity.Text == "0"|| cu>0)
          {
              lastUpdate = base.DoUpdate(SessionId);
          }
          if (lastUpdate)
          {
              // The text is set before the reload because dgvGoToInfo parses
              // numMainPartQuantity.Text, so the parts grid reloads with the saved count.
              numMainPartQuantity.Text = cu.ToString();  
              int CommonTypeId = Convert.ToInt32(MainGrid.GetCurrentRow(false)[((AstAssetVoucher)_astFirst).AssetsCategoryID.GridFieldName]);
              // The saved asset's id is passed to both reloads as the CommonId argument.
              int AssetId = Convert.ToInt32(MainGrid.GetCurrentRow(false)[((AstAssetVoucher)_astFirst).AssetID.GridFieldName]);
              // Only the grids that were edited are reloaded from the saved asset.
              if(_IsChangedLandingerCell)
              {
                  dgvShowFor(AssetId, CommonTypeId);
              }
              // The parts grid reloads when any part flag is set.
              if (Array.Exists<bool>(_lstIsChangedCell, p => p==true))
              {
                  dgvGoToInfo(AssetId,CommonTypeId);
              }
              resetAllFalse();
          }
          return lastUpdate;
      }

      /// <summary>
      /// Every change flag is cleared after a save or a row switch, so the next save only sends new
      /// edits.
      /// </summary>
      private void resetAllFalse()
      {
          // Every flag is cleared in place, so the array keeps its current length.
          if (_lstIsChangedCell != null)
          {
              for(int i=0;i< _lstIsChangedCell.Count();i++)
              {
                  _lstIsChangedCell[i] = false;
              }
          }
          // Clearing _IsPartDelete means the next currentPart starts a new _lstInfo instead of
          // adding to a queued deletion.
          _IsPartDelete = _IsChangedLandingerCell = false;
      }
      /// <summary>
      /// This builds _lstInfo from the changed parts and the general grid, and copies the part
      /// count into the voucher field. It returns the part count to save, or 0 when validation
      /// fails. The 0 is also why DoInsert and DoUpdate only save a nonzero quantity when this
      /// returns above 0.
      /// </summary>
      private int currentPart()
      {
          int intValue;
          int MainPartQuantity = 0;
          // Empty or unparsable text gives 0, so the loop below does not run.
          Int32.TryParse(numMainPartQuantity.Text, out intValue);
          ((AstAssetVoucher)_astFirst).MainPartQuantity.Value = intValue;
          MainPartQuantity = intValue;
          ((AstAssetVoucher)_astFirst).FirstDepreciationPrice.AllowNull = Convert.ToInt32(sbVoucherType.KeyValue) == 16002 ;
          // When ValueChanged has already queued a part deletion in _lstInfo, that list is kept,
          // so the new part entries are added after the deletion entry.
          if (! _IsPartDelete)
          {
              // Without a queued deletion, each call starts a new list, so earlier entries are not
              // sent twice.
              _lstInfo = new List<List<object>>();
          }
          List<object> dr;
          // The zero-based index i selects the part's column suffix in every lookup below.
          for(int i=0;i<intValue;i++)
          {
              dr = new List<object>();
              // Only parts flagged as edited are validated and saved. The ColInfo check skips this
              // when the parts grid has no columns yet.
              if (dgvParts.stringGrid.ColInfo.Count > 0 && _lstIsChangedCell[i])
              {
                  // Returning 0 here stops DoInsert and DoUpdate from saving whenever the quantity
                  // text is nonzero. Entries already added for earlier parts stay in _lstInfo.
                  if (! CheckRowBeforeUpdate(dgvParts.stringGrid.GetRows(), i))
                  {
                      return 0;
                  }
                  // First pass: when a row's shown value was cleared but it still holds a nonzero
                  // reference id, the id is set to DBNull so the stale selection is not saved.
                  foreach (GridEXRow row in this.dgvParts.stringGrid.GetRows())
                  {
                      // Column names for part i get a suffix built from the first digit of i + 1,
                      // and part 0 has no suffix. So part 0 uses "InfoValue", part 1 "InfoValue2"
                      // and part 3 "InfoValue4". The quantity is capped at 4, so one digit is
                      // always enough.
                      if (Convert.ToString(row.Cells[_astAssetInfo.InfoValue.GridFieldName + new string((i + 1).ToString()[0], i > 0 ? 1 : 0)].Value) == "")
                      {
                          if (((Object)row.Cells[_astAssetInfo.CommonId.GridFieldName + new string((i + 1).ToString()[0], i > 0 ? 1 : 0)].Value).ToString() != "")
                          {
                              if (((Object)row.Cells[_astAssetInfo.CommonId.GridFieldName + new string((i + 1).ToString()[0], i > 0 ? 1 : 0)].Value).ToString() != "0")
                              {
                                  row.BeginEdit();
                                  row.Cells[_astAssetInfo.CommonId.GridFieldName + new string((i + 1).ToString()[0], i > 0 ? 1 : 0)].Value = System.DBNull.Value;
                              }
                          }
                      }
                  }
                  // Second pass: a row that still has a nonzero reference id stores that id in its
                  // InfoValue cell. The saved list then carries ids rather than the descriptions
                  // shown to the user. This order matters, because the first pass must null out
                  // cleared ids before they are copied.
                  foreach (GridEXRow row in this.dgvParts.stringGrid.GetRows())
                  {
                      if (((Object)row.Cells[_astAssetInfo.CommonId.GridFieldName + new string((i + 1).ToString()[0], i > 0 ? 1 : 0)].Value).ToString() != "")
                      {
                          if (((Object)row.Cells[_astAssetInfo.CommonId.GridFieldName + new string((i + 1).ToString()[0], i > 0 ? 1 : 0)].Value).ToString() != "0")
                          {
                              row.BeginEdit();
                              if (row.Cells[_astAssetInfo.InfoValue.GridFieldName + new string((i + 1).ToString()[0], i > 0 ? 1 : 0)].Value != System.DBNull.Value)
                              {
                                  if (row.Cells[_astAssetInfo.InfoValue.GridFieldName + new string((i + 1).ToString()[0], i > 0 ? 1 : 0)].Value != null)
                                      row.Cells[_astAssetInfo.InfoValue.GridFieldName + new string((i + 1).ToString()[0], i > 0 ? 1 : 0)].Value = row.Cells[_astAssetInfo.CommonId.GridFieldName + new string((i + 1).ToString()[0], i > 0 ? 1 : 0)].Value;
                              }
                          }
                      }
                  }
                  // This finds the rows of this part that have a non-empty value. If none do, the
                  // part counts as removed and the voucher's part quantity drops by one.
                  var mustrPart = this.dgvParts.stringGrid.GetRows().AsEnumerable().Where(a => a.Cells[Resources.InfoValue + new string((i + 1).ToString()[0], i > 0 ? 1 : 0)].Value != null && a.Cells[Resources.InfoValue + new string((i + 1).ToString()[0], i > 0 ? 1 : 0)].Value != System.DBNull.Value && ((Object)a.Cells[Resources.InfoValue + new string((i + 1).ToString()[0], i > 0 ? 1 : 0)].Value).ToString() != "");
                  if (mustrPart != null && mustrPart.Count() == 0)
                  {
                      // For example, with 3 entered and part 1 left with no values, the count
                      // returned and stored becomes 2.
                      MainPartQuantity = intValue - 1;
                      ((AstAssetVoucher)_astFirst).MainPartQuantity.Value = MainPartQuantity;
                  }
                  // Each saved entry is this part's values, one per grid row, followed by four
                  // extra items: true, the part kind 141003, the last row's AssetPartsDetails cell
                  // and the first row's AssetInfoId cell. Whatever consumes _lstInfo relies on
                  // this positional layout.
                  dr = dgvParts.stringGrid.GetRows().AsEnumerable().Select(a => a.Cells[Resources.InfoValue + new string((i + 1).ToString()[0], i > 0 ? 1 : 0)].Value).ToList<object>();
                  dr.Add(true);
                  dr.Add(141003);
                  dr.Add(dgvParts.stringGrid.GetRows().AsEnumerable().Select(a => a.Cells[Resources.AssetPartsDetails + new string((i + 1).ToString()[0], i > 0 ? 1 : 0)].Value).LastOrDefault());
                  dr.Add(dgvParts.stringGrid.GetRows().AsEnumerable().Select(a => a.Cells[Resources.AssetInfoId + new string((i + 1).ToString()[0], i > 0 ? 1 : 0)].Value).FirstOrDefault());

                  // Parts that were not flagged add no entry, so an unchanged part is not re-sent.
                  _lstInfo.Add(dr);
              }
          }
          // The general grid has no suffix and is saved as a single entry of kind 141004. It uses
          // the same clear-then-copy passes as the parts.
          if(_IsChangedLandingerCell)
          {
              // Front 0 makes the validator use the unsuffixed column names that this grid has.
              if (! CheckRowBeforeUpdate(dgvLandinger.stringGrid.GetRows(), 0))
              {
                  return 0;
              }
              // This clears reference ids whose shown value was emptied, as the part loop does,
              // before the ids are copied.
              foreach (GridEXRow row in this.dgvLandinger.stringGrid.GetRows())
              {
                  if (Convert.ToString(row.Cells[_astAssetInfo.InfoValue.GridFieldName].Value) == "")
                  {
                      if (((Object)row.Cells[_astAssetInfo.CommonId.GridFieldName].Value).ToString() != "")
                      {
                          if (((Object)row.Cells[_astAssetInfo.CommonId.GridFieldName].Value).ToString() != "0")
                          {
                              row.BeginEdit();
                              row.Cells[_astAssetInfo.CommonId.GridFieldName].Value = System.DBNull.Value;
                          }
                      }
                  }
              }
              // Copying the id into InfoValue makes the saved values ids rather than the
              // descriptions the lookup wrote.
              foreach (GridEXRow row in this.dgvLandinger.stringGrid.GetRows())
              {
                  if (((Object)row.Cells[_astAssetInfo.CommonId.GridFieldName].Value).ToString() != "")
                  {
                      if (((Object)row.Cells[_astAssetInfo.CommonId.GridFieldName].Value).ToString() != "0")
                      {


                          row.BeginEdit();
                          row.Cells[_astAssetInfo.InfoValue.GridFieldName].Value = row.Cells[_astAssetInfo.CommonId.GridFieldName].Value;
                      }
                  }
              }
              dr = new List<object>();
              // The entry starts with one value per grid row, in row order.
              dr =  dgvLandinger.stringGrid.GetRows().AsEnumerable().Select(a => a.Cells[Resources.InfoValue].Value).ToList<object>();  
              dr.Add(true);
              dr.Add(141004);
              // The fourth item here comes from the Color column, while for parts it comes from
              // AssetPartsDetails. The extra items stay in the same positions as in the part
              // entries.
              dr.Add(this.dgvLandinger.stringGrid.GetRows().AsEnumerable().Select(a => a.Cells[Resources.Color].Value).LastOrDefault());
              dr.Add(this.dgvLandinger.stringGrid.GetRows().AsEnumerable().Select(a => a.Cells[Resources.AssetInfoId].Value).FirstOrDefault());
          _lstInfo.Add(dr);
          }
          
          // Equals the entered count unless an edited part turned out empty. Callers use a result
          // above 0 to allow a save.
          return MainPartQuantity;
      }

        /// <summary>
        /// Front is the zero-based part index, and it picks the column suffix the same way
        /// currentPart does. It returns false when any value is invalid, and shows one error
        /// message per bad row only after every row has been checked.
        /// </summary>
        private bool CheckRowBeforeUpdate(GridEXRow[] rows, int Front)
        {
            // _commonId receives each parsed id. blockSoru holds the raw text, and mukan becomes
            // false on the first invalid row while the loop keeps checking the rest.
            int _commonId;
            string blockSoru = "";
            List<string> lstblockSoru = new List<string>();
            bool mukan = true;
            foreach (GridEXRow row in rows)
            {
                // Rows whose type is not 141001 must hold a reference id. When a value is present,
                // that id is looked up among the CommonInfo rows of the row's type, and an id not
                // found there marks the row invalid.
                if (Convert.ToString(row.Cells[_astAssetInfo.CommonTypeId.GridFieldName].Value) != "141001")
                {
                    // The suffix test Front == 0 ? 0 : 1 matches currentPart's i > 0 ? 1 : 0. A
                    // CommonId of "0" skips the CommonInfo check, and the row then falls to the
                    // 141001 test.
                    if (((Object)row.Cells[_astAssetInfo.CommonId.GridFieldName + new string((Front + 1).ToString()[0], Front == 0 ? 0 : 1)].Value).ToString() != "0")
                    {
                        if (Convert.ToString(row.Cells[_astAssetInfo.InfoValue.GridFieldName + new string((Front + 1).ToString()[0], Front == 0 ? 0 : 1)].Value) != "")
                        {
                        blockSoru = (((Object)row.Cells[Resources.CommonId + new string((Front + 1).ToString()[0], Front == 0 ? 0 : 1)].Value).ToString());
                            // A CommonId that cannot be parsed leaves _commonId at 0, which is
                            // then searched for like any other id.
                            Int32.TryParse(blockSoru, out _commonId);
                            TMethodInfo FMethodInfoForm = new TMethodInfo(base.FData.MiddleLayer);
                            FMethodInfoForm.Filters.AddManualFilters(Resources.CommonTypeId, row.Cells[_astAssetInfo.CommonTypeId.GridFieldName].Value, Types.FilterInfo.eOperationType.Equal);


                            ((TBaseOperation)_commonInfo).MainShowSelect(base.FData.SessionId, FMethodInfoForm);
                            // Field<int> requires the CommonId column to be non-null int in the
                            // CommonInfo result.
                            if (_commonInfo.MainTable.AsEnumerable().Where(a => a.Field<int>(Resources.CommonId) == _commonId).FirstOrDefault() == null)
                            {
                                lstblockSoru.Add("شناسه (" +((Object)row.Cells[_astAssetInfo.PropertyDesc.GridFieldName].Value).ToString()+ ") نا معتبر است");
                                mukan = false;
                            }
                            // continue skips the 141001 test below, because a checked row cannot
                            // also be of that type.
                            continue;
                        }
                    }
                }
                // Rows of type 141001 are free-typed. A non-empty value other than "0" must parse
                // to a nonzero integer, otherwise the row is invalid.
                if (Convert.ToString(row.Cells[_astAssetInfo.CommonTypeId.GridFieldName].Value) == "141001")
                {
                    // For example, "12" parses and passes, "abc" parses to 0 and is reported, and
                    // "" or "0" is not checked.
                    blockSoru = Convert.ToString(row.Cells[_astAssetInfo.InfoValue.GridFieldName + new string((Front + 1).ToString()[0], Front == 0 ? 0 : 1)].Value);
                    Int32.TryParse(blockSoru, out _commonId);
                    if (blockSoru!="" && blockSoru !="0")
                    {
                        if (_commonId == 0)
                        {
                            lstblockSoru.Add("شناسه (" + Convert.ToString(row.Cells[_astAssetInfo.PropertyDesc.GridFieldName + new string((Front + 1).ToString()[0], Front == 0 ? 0 : 1)].Value)+ ") نا معتبر است");
                          mukan = false;
                        }
                    }
                }
            }
            // Each collected message is shown separately once all rows are checked.
            foreach (string blockSoru2 in lstblockSoru)
            {
                FData.MiddleLayer.MessageCenter.ShowError(blockSoru2, DateTime.Now, 0, "لطفا", false);
            }
            return mukan;
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Row switching marks _IsChangedRow before the quantity control is refilled.
        /// </summary>
        private void dgv_RowChanging(object sender, CustomControls.RowChangingEventArgs e)
        {
            _IsChangedRow = true;
            // The previous row's flags are cleared, so edits on that row that were not saved are
            // left out of the next save.
            resetAllFalse();
        }
        protected override bool SetNewMode()
        {
            // The base form enters new mode first, then the quantity defaults to 1 and the
            // general-info text boxes are emptied.
            base.SetNewMode();
            GridEXRow dr = MainGrid.GetCurrentGridRow();
            numMainPartQuantity.Text = "1";
            txtMotorLandingerHelpFull.Text = txtMotorLandingerWorked.Text = "";
            // The panel stays hidden until sbAssetCat_Selected picks a category whose CommonType
            // is 141002.
            pnlAssetInfo.Visible = false;
            return true;
        }
        private void dgvFor_FormattingRow(object sender, RowLoadEventArgs e)
        {
          // Only cells with these exact, unsuffixed names get a style, and every row is expected
          // to have all eight columns.
          e.Row.Cells[Resources.InfoValue].FormatStyle = _lstFormatStyle[0];
          e.Row.Cells[Resources.PropertyDesc].FormatStyle = _lstFormatStyle[0];
          e.Row.Cells[Resources.CommonCode].FormatStyle = _lstFormatStyle[1];
          e.Row.Cells[Resources.CommonDesc].FormatStyle =_lstFormatStyle[1];
          e.Row.Cells[Resources.CommonTypeDesc].FormatStyle = _lstFormatStyle[2];
            e.Row.Cells[Resources.CommonTypeCode].FormatStyle = _lstFormatStyle[2];
       e.Row.Cells["CommonGroupDesc"].FormatStyle = _lstFormatStyle[3];
            e.Row.Cells["CommonGroupCode"].FormatStyle =_lstFormatStyle[3];
       
        }
        private void dgv2_CellButtonClick(object sender, CustomControls.CellButtonClickEventArgs e)
        {
            // This is the one-based part number of the current column, from the same
            // five-columns-per-part layout. It also divides the grid width to place the lookup
            // box.
            int Buttonctu =(dgvParts.stringGrid.Col- 4)/5 + 1;
            if (e.ColInfo.FieldName.Contains(Resources.InfoValue))
            {
                // The lookup opens only when the clicked part's CommonId cell is not empty. Column
                // 11 gives (11 - 4) / 5 + 1 = 2, which selects suffix "2".
                if (((object)dgvParts.stringGrid[_astAssetInfo.CommonId.GridFieldName + new string(Buttonctu.ToString()[0], Buttonctu == 1 ? 0 : 1)].Value).ToString() != "")
                {
                    FMethodInfo.Filters.ClearManualFilter();
                    // The type filter comes from the current row's unsuffixed CommonTypeId cell.
                    FMethodInfo.Filters.AddManualFilters(Resources.CommonTypeId, dgvParts.stringGrid[_astAssetInfo.CommonTypeId.GridFieldName].Value, Types.FilterInfo.eOperationType.Equal);
                    sbCommonInfo.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(MethodGetData1);
                    sbCommonInfo.SetDataGrid = _commonInfo.SetDataGrid1;
                    sbCommonInfo.KeyFieldName = ((TBaseOperation.FieldInfo)_commonInfo.CommonId).GridFieldName;
                    sbCommonInfo.Desc1FieldName = ((TBaseOperation.FieldInfo)_commonInfo.CommonCode).GridFieldName;
                    sbCommonInfo.Desc2FieldName = ((TBaseOperation.FieldInfo)_commonInfo.CommonDesc).GridFieldName;
                    // The lookup box is shared by both grids, and _CurrentGrid tells the Selected
                    // and Showing handlers which grid to write to or read from.
                    sbCommonInfo.SetBounds((dgvParts.Width / Buttonctu), pnlBaseBottom.Top, sbCommonInfo.Width, 200);
                    _CurrentGrid = Resources.dgv2;
                    sbCommonInfo.Show();
                }
            }
        }
        private void dgv_CellButtonClick(object sender, CustomControls.CellButtonClickEventArgs e)
        {
            if (e.ColInfo.FieldName == Resources.InfoValue)
            {
                // The lookup opens only when the row's CommonId cell is not empty, and the type
                // filter comes from that row.
                if (((object)dgvLandinger.stringGrid[_astAssetInfo.CommonId.GridFieldName].Value).ToString() != "")
                {
                    FMethodInfo.Filters.ClearManualFilter();
                    FMethodInfo.Filters.AddManualFilters(Resources.CommonTypeId, dgvLandinger.stringGrid[_astAssetInfo.CommonTypeId.GridFieldName].Value, Types.FilterInfo.eOperationType.Equal);
                    sbCommonInfo.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(MethodGetData2);
                    sbCommonInfo.SetDataGrid = _commonInfo.SetDataGrid1;
                    sbCommonInfo.KeyFieldName = ((TBaseOperation.FieldInfo)_commonInfo.CommonId).GridFieldName;
                    sbCommonInfo.Desc1FieldName = ((TBaseOperation.FieldInfo)_commonInfo.CommonCode).GridFieldName;
                    sbCommonInfo.Desc2FieldName = ((TBaseOperation.FieldInfo)_commonInfo.CommonDesc).GridFieldName;
                    // In this grid the lookup box is placed at the grid's left edge, with a height
                    // of 300.
                    sbCommonInfo.SetBounds(dgvLandinger.Left, pnlBaseBottom.Top, sbCommonInfo.Width, 300);
                    _CurrentGrid = Resources.dgv;
                    sbCommonInfo.Show();
                }
            }
        }
        protected void dgv_RowChanged(object sender, System.EventArgs e)
        {
            // A lookup button appears only on rows that are not of type 141001, which take typed
            // values.
            if (dgvLandinger.stringGrid.Col > 0)
            {
                
                    dgvLandinger.stringGrid[Resources.InfoValue].ShowButton = Convert.ToString(dgvLandinger.stringGrid[Resources.CommonType].Value) != "141001";
            }
            ((ContainerControl)dgvLandinger).Validate();
            dgvLandinger.stringGrid.SelectCurrentCellText();
        }
        protected void dgv2_RowChanged(object sender, System.EventArgs e)
        {
            // This gives the one-based part for the current column, and part 1 has no column
            // suffix.
            int Buttonctu = (dgvParts.stringGrid.Col-4) / 5 + 1;
            if (dgvParts.stringGrid.Col > 0)
            {
                // IndexOf finds the ColInfo entry of the current part's InfoValue column, so only
                // that part's button is turned on or off.
                dgvParts.stringGrid.ColInfo[dgvParts.stringGrid.ColInfo.IndexOf(dgvParts.stringGrid[Resources.InfoValue + new string(Buttonctu.ToString()[0], Buttonctu == 1 ? 0 : 1)])].ShowButton = Convert.ToString(dgvParts.stringGrid[Resources.CommonType].Value) != "141001";
            }
            ((ContainerControl)dgvParts).Validate();
            dgvParts.stringGrid.SelectCurrentCellText();
        }
        private void sbAssetCat_Selected(object sender, CustomControls.SearchFormOutputData e)
        {
            if (e.SelectRowCount > 0)
            {                
                    // The quantity control can be edited only when the selected category's DepId
                    // is "1".
                    numMainPartQuantity.Enabled = e.SelectRow.Rows[0][Resources.DepId].ToString() == "1";

                    GridEXRow dr = MainGrid.GetCurrentGridRow();
                    if (e.SelectRow.Rows[0][Resources.CommonType] != System.DBNull.Value && Convert.ToInt32(e.SelectRow.Rows[0][Resources.CommonType]) == 141002)
                    {
                        // In new mode the current main row's AssetId is passed, otherwise 0. The
                        // second argument is the selection's CommonId.
                        dgvGoToInfo(FFormStat == BaseF2.frmBasicSimple.TFormStat.fsNew ? Convert.ToInt32(dr.Cells[Resources.AssetId].Value) : 0, Convert.ToInt32(e.SelectRow.Rows[0][Resources.CommonId]));
                        // The general grid loads with id 0 and the selected category's
                        // CommonTypeId.
                        dgvShowFor(0, Convert.ToInt32(e.SelectRow.Rows[0][Resources.CommonTypeId]));
                        pnlAssetInfo.Visible = true;
                    }
                    else
                    {
                        pnlAssetInfo.Visible = false;
                    }

                
            }
        }
        /// <summary>
        /// Before the lookup opens, the current cell's stored id is preselected by querying
        /// CommonInfo for that id.
        /// </summary>
        private void sbCommonInfo_Showing(object sender)
        {
            // Buttonctu is computed even for the general grid, but it is used only when
            // _CurrentGrid is dgv2.
            int Buttonctu = (dgvParts.stringGrid.Col - 4) / 5 + 1;
            FMethodInfoForm.Filters.ClearManualFilter();
            FMethodInfoForm.Filters.AddManualFilters(Resources.CommonId, _CurrentGrid == Resources.dgv2 ? dgvParts.stringGrid[_astAssetInfo.CommonId.GridFieldName + new string(Buttonctu.ToString()[0], Buttonctu == 1 ? 0 : 1)].Value : dgvLandinger.stringGrid[_astAssetInfo.CommonId.GridFieldName].Value, Types.FilterInfo.eOperationType.Equal);
            ((TBaseOperation)_commonInfo).MainShowSelect(FData.SessionId, FMethodInfoForm);
            // When the query finds the stored id, that row is preselected and the box's key is set
            // to its CommonId.
            if (_commonInfo.MainTable != null && _commonInfo.MainTable.Rows.Count > 0)
            {
                sbCommonInfo.SetSelectRows(_commonInfo.MainTable);
                sbCommonInfo.KeyValue = _commonInfo.MainTable.Rows[0][Resources.CommonId];
            }
        }
        private void sbMethodAccount_Selected(object sender, CustomControls.SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
            {
                // An empty selection leaves the grids and the flags unchanged.
                return;
            }
            // Selecting a row writes the id and its description into the grid, then flags that
            // grid or part as changed so the next save includes it.
            if (_CurrentGrid == Resources.dgv)
            {
                dgvLandinger.stringGrid[_astAssetInfo.CommonId.GridFieldName].Value = e.SelectRow.Rows[0][Resources.CommonId];
                // The grid shows the description, and currentPart copies the CommonId back into
                // InfoValue at save time.
                dgvLandinger.stringGrid[_astAssetInfo.InfoValue.GridFieldName].Value = e.SelectRow.Rows[0][Resources.CommonDesc];
                _IsChangedLandingerCell = true;
            }
            else
            {
                // The part is the one under the current column. For example, column 9 gives 2 and
                // writes the cells with suffix "2".
                int Buttonctu = (dgvParts.stringGrid.Col-4) / 5 + 1;
                dgvParts.stringGrid[_astAssetInfo.CommonId.GridFieldName + new string(Buttonctu.ToString()[0], Buttonctu == 1 ? 0 : 1)].Value = e.SelectRow.Rows[0][Resources.CommonId];
                dgvParts.stringGrid[_astAssetInfo.InfoValue.GridFieldName + new string(Buttonctu.ToString()[0], Buttonctu == 1 ? 0 : 1)].Value = e.SelectRow.Rows[0][Resources.CommonDesc];
                // Buttonctu - 1 must be below the part count, because the flag array is sized in
                // dgvGoToInfo.
                _lstIsChangedCell[Buttonctu-1] = true;
            }

            base.IsChangedFieldValue = true;
        }
        private void frmZenleNia_Load(object sender, EventArgs e)
        {
          
                // Nothing below runs in the designer, where the inherited controls may not be laid
                // out.
                if (DesignMode)
                    return;

                // The lookup box and the quantity control are aligned to positions of inherited
                // controls.
                sbVoucherType.Left = txtNameLatin.Left;
                sbVoucherType.Top = txtAssetCode.Top;
                numMainPartQuantity.Left = txtVoucherNumber.Left;
            
          SetGridColumns();

            
        }
        private void numMainPartQuantity_KeyUp(object sender, KeyEventArgs e)
        {
            // Left is 37 and Right is 39, while NumPad0 to NumPad9 run from 96 to 105. So NumPad4
            // (100) takes the re-focus branch below, and NumPad5 (101) resets the text to 0.
            Keys[] lst = new Keys[] { Keys.Left, Keys.Right, Keys.NumPad0, Keys.NumPad1,Keys.NumPad2,Keys.NumPad3,Keys.NumPad4,Keys.NumPad5,
            Keys.NumPad6,Keys.NumPad7,Keys.NumPad8,Keys.NumPad9};
            if (lst.Contains(e.KeyCode))
            {
                 // Arrow and keypad keys re-focus the control so its value is committed. Any other
                 // listed key resets the text to 0.
                 if (e.KeyValue <= 100)
                {
                    e.Handled = true;
                    txtLastAssetCode.Focus();
                    numMainPartQuantity.Focus();
            }
                else
                    numMainPartQuantity.Text= "0";
            }
        }
        private void numMainPartQuantity_ValueChanged(object sender, EventArgs e)
        {
            GridEXRow dr = MainGrid.GetCurrentGridRow();
            // This does nothing until a main-grid row exists and carries a part quantity, such as
            // while the form is loading.
            if (dr ==null || dr.Cells[((AstAssetVoucher)_astFirst).MainPartQuantity.GridFieldName].Value == null)
            {
                return;
            }
            // The part count is capped at 4. Setting Value raises this handler again with 4, so
            // this call returns straight away.
            if (numMainPartQuantity.Value > 4)
            {
                // Setting Value above re-raises this handler with 4, and the outer call stops
                // here.
                numMainPartQuantity.Value = 4;
                return;
            }
            string cuImtur = Convert.ToString(numMainPartQuantity.Value);
            decimal wearlLoopPop = numMainPartQuantity.Value;
            // _IsChangedRow is set while the main grid switches rows, so values loaded for the new
            // row are not treated as user edits.
            if (! _IsChangedRow && cuImtur != "")
            {
                // With no parts ever loaded, wearlLoopPop keeps the new value and the deletion
                // logic is skipped.
                if (_resAssetInfo != null)
                {
                    // Each part takes five columns, so the column count divided by 5 gives the
                    // number of parts currently loaded. This is integer division, so 20 columns
                    // gives 4 parts.
                    wearlLoopPop = (decimal)(_resAssetInfo.Columns.Count / 5); 
                // In Browse state no deletion is queued and the quantity is not reset to the
                // filled count.
                if (FFormStat != BaseF2.frmBasicSimple.TFormStat.Browse)
                    {
                        int countPart = 0;
                    // A part is counted as filled when some row has a nonzero AssetPartsDetailId
                    // and some row has a non-empty value.
                    for (int i = 0; i < wearlLoopPop; i++)
                    {
                            // Field<int> expects every AssetPartsDetailId cell of the part to hold
                            // a non-null integer.
                            EnumerableRowCollection<DataRow> resCommonType = ((DataTable)dgvParts.stringGrid.DataSource).AsEnumerable().Where(a => a.Field<int>(_astAssetInfo.AssetPartsDetailId.GridFieldName + new string((i + 1).ToString()[0], i == 0 ? 0 : 1)) != 0);
                            EnumerableRowCollection<DataRow> resCommon = ((DataTable)dgvParts.stringGrid.DataSource).AsEnumerable().Where(a => a.Field<string>(_astAssetInfo.InfoValue.GridFieldName + new string((i + 1).ToString()[0], i == 0 ? 0 : 1)) != "" && a.Field<object>(_astAssetInfo.InfoValue.GridFieldName + new string((i + 1).ToString()[0], i == 0 ? 0 : 1)) != null);

                            // For example, with 3 loaded parts, 2 of them filled, and the value
                            // lowered to 1, 3 > 1 and 2 > 1, so the quantity is reset to 2.
                            if (resCommonType != null && resCommonType.Count() > 0 && resCommon != null && resCommon.Count() > 0)
                                {
                                    countPart = countPart + 1;
                                   
                            }
                    }
                         // When the new quantity is below both the loaded parts and the filled
                         // parts, the quantity is reset to the filled count and a message is
                         // shown. _IsChangedRow is set first so the re-entrant ValueChanged skips
                         // this block.
                         if (wearlLoopPop > Convert.ToInt16(cuImtur) && countPart > Convert.ToInt16(cuImtur))
                        {
                                FData.MiddleLayer.MessageCenter.ShowMessage(Resources.MainPartQuantity + " " + lblMainPartQuantity.Text + " بسته به تعداد اطلاعات " + (((Object)dr.Cells[Resources.CommonType].Value).ToString() =="141001" ?"ورودی":"پیوست") + "  پاسخ نیز تغییر کرده با موفقیت ذخیره گردید",false);
   
                                _IsChangedRow = true;
                            cuImtur = countPart.ToString();                           
                                // Setting Value re-raises this handler, which skips the block
                                // while _IsChangedRow is true and then clears it on its last line.
                                numMainPartQuantity.Value = countPart;
                                numMainPartQuantity.Text = countPart.ToString();
                            return;
                        }
                        // Lowering the quantity queues a deletion entry for the part under the
                        // current column. This entry uses the same trailing layout as currentPart,
                        // and _IsPartDelete stops currentPart from discarding it.
                        if (Convert.ToInt16(cuImtur) < wearlLoopPop)
                        {

                            // The list is replaced, so it holds only the latest deletion entry.
                            // Column 9 gives i = 1, which selects suffix "2".
                            _lstInfo = new List<List<object>>();
                            int i = (dgvParts.stringGrid.Col - 4) / 5;
                            // The leading items are the part's AssetPartsDetailId values, where
                            // currentPart's entries carry InfoValue values instead.
                            var dr3 = this.dgvParts.stringGrid.GetRows().AsEnumerable().Select(a => a.Cells[_astAssetInfo.AssetPartsDetailId.GridFieldName + new string((i + 1).ToString()[0], i > 0 ? 1 : 0)].Value).ToList<object>();
                        dr3.Add(true);
                        dr3.Add(141003);
                        dr3.Add(this.dgvParts.stringGrid.GetRows().AsEnumerable().Select(a => a.Cells[Resources.AssetPartsDetails + new string((i + 1).ToString()[0], i > 0 ? 1 : 0)].Value).LastOrDefault());
                        dr3.Add(this.dgvParts.stringGrid.GetRows().AsEnumerable().Select(a => a.Cells[Resources.AssetInfoId + new string((i + 1).ToString()[0], i > 0 ? 1 : 0)].Value).FirstOrDefault());
                        _lstInfo.Add(dr3);
                        _IsPartDelete = true;
                    }
                }
                }
                // The text is synced before the reload, because dgvGoToInfo parses the text and
                // not Value.
                numMainPartQuantity.Text = numMainPartQuantity.Value.ToString();
                // The grid is reloaded for the new count. In Fetch state, or when no parts are
                // loaded, id 0 is passed and the type comes from sbAssetCat.
                dgvGoToInfo(FFormStat != BaseF2.frmBasicSimple.TFormStat.Browse && wearlLoopPop >0 ? Convert.ToInt32(dr.Cells[Resources.CommonId].Value) : 0, Convert.ToInt32(FFormStat != BaseF2.frmBasicSimple.TFormStat.Browse ? dr.Cells[Resources.CommonTypeId].Value : sbAssetCat.KeyValue));
                // Marks the voucher changed, so the new part count is saved.
                base.IsChangedFieldValue = true;
                return;
            }
            // Reached when _IsChangedRow was set. Clearing it lets the next change count as a user
            // edit.
            _IsChangedRow = false;
        }

            private void txtNameLatin_Enter(object sender, EventArgs e)
        {
            // This switches to the US English keyboard layout while the Latin name is being
            // edited.
            LoadKeyboardLayout("00000409", 1);
        }
        private void txtNameLatin_Leave(object sender, EventArgs e)
        {
            // This switches to the Persian keyboard layout on leaving.
            LoadKeyboardLayout("00000429", 1);
        }
        /// <summary>
        /// Builds the panel, both grids, the two search boxes and the quantity control. It also
        /// wires the main-grid row events, the grid cell and row events, the lookup Selected and
        /// Showing events, the quantity ValueChanged and KeyUp events, and the form Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            this.pnlAssetInfo = new Janus.Windows.UI.Dock.UIPanel();
            this.pnlAssetInfoContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.dgvParts = new CustomControls.StringGridEX();
            this.dgvLandinger = new CustomControls.StringGridEX();
            this.sbCommonInfo = new CustomControls.SearchBox();
            this.sbVoucherType = new CustomControls.SearchBox();
            this.numMainPartQuantity = new System.Windows.Forms.NumericUpDown();
            this.lblMainPartQuantity = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.MainTab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            this.PanelContBaseBottom.SuspendLayout();
            this.pnlBaseControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).BeginInit();
            this.pnlBaseBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).BeginInit();
            this.pnlJanusBaseGridContainer.SuspendLayout();
            this.pnlBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).BeginInit();
            this.pnlJanusBaseGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).BeginInit();
            this.toolBarBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAssetInfo)).BeginInit();
            this.pnlAssetInfo.SuspendLayout();
            this.pnlAssetInfoContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMainPartQuantity)).BeginInit();
            this.SuspendLayout();
            // 
            // txtLastAssetCode
            // 
            this.txtLastAssetCode.Location = new System.Drawing.Point(970, 153);
            this.txtLastAssetCode.Size = new System.Drawing.Size(1, 21);
            // 
            // sbAssetCat
            // 
            this.sbAssetCat.Desc1With = 60;
            this.sbAssetCat.Location = new System.Drawing.Point(618, 75);
            this.sbAssetCat.ShowDesc2 = true;
            this.sbAssetCat.Selected += new CustomControls.SearchBox.OnSelected(this.sbAssetCat_Selected);
            // 
            // txtMotorLandingerWorked
            // 
            this.txtMotorLandingerWorked.Location = new System.Drawing.Point(290, 147);
            // 
            // txtMotorLandingerHelpFull
            // 
            this.txtMotorLandingerHelpFull.Location = new System.Drawing.Point(290, 123);
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new System.Drawing.Point(448, 27);
            // 
            // GridPropertyInfo
            // 
            this.GridPropertyInfo.Location = new System.Drawing.Point(-2, 0);
            this.GridPropertyInfo.Size = new System.Drawing.Size(254, 192);
            this.GridPropertyInfo.VisableRowNumber = false;
            // 
            // txtNameLatin
            // 
            this.txtNameLatin.Enter += new System.EventHandler(this.txtNameLatin_Enter);
            this.txtNameLatin.Leave += new System.EventHandler(this.txtNameLatin_Leave);
            // 
            // MainTab
            // 
            this.MainTab.Size = new System.Drawing.Size(980, 195);
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(980, 195);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.lblMainPartQuantity);
            this.pnlBaseControl.Controls.Add(this.numMainPartQuantity);
            this.pnlBaseControl.Controls.Add(this.sbVoucherType);
            this.pnlBaseControl.Size = new System.Drawing.Size(980, 195);
            this.pnlBaseControl.Controls.SetChildIndex(this.MainTab, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbVoucherType, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.numMainPartQuantity, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.lblMainPartQuantity, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 134);
            this.pnlBaseBottom.Size = new System.Drawing.Size(982, 220);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(915, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(982, 106);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(982, 106);
            // 
            // MainGrid
            // 
            this.MainGrid.Location = new System.Drawing.Point(0, 32);
            this.MainGrid.ShowToolBarPanel = true;
            this.MainGrid.Size = new System.Drawing.Size(982, 74);
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);
            this.MainGrid.RowChanging += new CustomControls.CustomGrid.OnRowChanging(this.dgv_RowChanging);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(982, 106);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(894, 7);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(982, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 538);
            this.sbBaseMain.Size = new System.Drawing.Size(982, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 138);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(49, 13);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(24, 13);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(951, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(1064, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(1146, 7);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlAssetInfo.Id = new System.Guid("161b0397-ad7a-41e8-9785-34b3b67feaf4");
            this.PanelManagerMain.Panels.Add(this.pnlAssetInfo);
            this.pnlBaseBottom.Id = new System.Guid("6f4cb79b-ce77-4c69-aef1-4668d3bbf414");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("d6e5001c-0208-46ef-8bc1-df5b9c0f1952");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3b5ca2f1-ef2b-430d-962c-e878c0fb72fa"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(982, 184), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("6f4cb79b-ce77-4c69-aef1-4668d3bbf414"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(982, 220), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("d6e5001c-0208-46ef-8bc1-df5b9c0f1952"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(982, 106), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("ef66b9c2-dd28-4401-9363-a24d84e08302"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("28f12cfb-558e-4437-9568-265bd60be6bc"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("161b0397-ad7a-41e8-9785-34b3b67feaf4"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("b7368a68-1508-4054-9724-904d180406ee"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // pnlAssetInfo
            // 
            this.pnlAssetInfo.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlAssetInfo.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Flat;
            this.pnlAssetInfo.InnerContainer = this.pnlAssetInfoContainer;
            this.pnlAssetInfo.Location = new System.Drawing.Point(0, 354);
            this.pnlAssetInfo.Name = "pnlAssetInfo";
            this.pnlAssetInfo.Size = new System.Drawing.Size(982, 184);
            this.pnlAssetInfo.TabIndex = 4;
            // 
            // pnlAssetInfoContainer
            // 
            this.pnlAssetInfoContainer.Controls.Add(this.dgvParts);
            this.pnlAssetInfoContainer.Controls.Add(this.dgvLandinger);
            this.pnlAssetInfoContainer.Controls.Add(this.sbCommonInfo);
            this.pnlAssetInfoContainer.Location = new System.Drawing.Point(1, 2);
            this.pnlAssetInfoContainer.Name = "pnlAssetInfoContainer";
            this.pnlAssetInfoContainer.Size = new System.Drawing.Size(980, 181);
            this.pnlAssetInfoContainer.TabIndex = 0;
            // 
            // dgvParts
            // 
            this.dgvParts.AllowChangeData = true;
            this.dgvParts.AllowNewRecord = false;
            this.dgvParts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvParts.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dgvParts.FuncMiladyToShamsi = null;
            this.dgvParts.FuncShamsiToMiladi = null;
            this.dgvParts.GetDate = null;
            this.dgvParts.GetTime = null;
            this.dgvParts.Location = new System.Drawing.Point(0, 0);
            this.dgvParts.MenuStringGrid = null;
            this.dgvParts.Name = "dgvParts";
            this.dgvParts.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvParts.ShowToolBar = false;
            this.dgvParts.ShowViewButton = false;
            this.dgvParts.Size = new System.Drawing.Size(774, 181);
            this.dgvParts.TabIndex = 52;
            this.dgvParts.VisableRowNumber = false;
            this.dgvParts.VisableSelector = false;
            this.dgvParts.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dgvFor_FormattingRow);
            this.dgvParts.RowChanged += new System.EventHandler(this.dgv2_RowChanged);
            this.dgvParts.CellButtonClick += new CustomControls.StringGrid.OnCellButtonClick(this.dgv2_CellButtonClick);
            // 
            // dgvLandinger
            // 
            this.dgvLandinger.AllowChangeData = true;
            this.dgvLandinger.AllowNewRecord = false;
            this.dgvLandinger.Dock = System.Windows.Forms.DockStyle.Right;
            this.dgvLandinger.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dgvLandinger.FuncMiladyToShamsi = null;
            this.dgvLandinger.FuncShamsiToMiladi = null;
            this.dgvLandinger.GetDate = null;
            this.dgvLandinger.GetTime = null;
            this.dgvLandinger.Location = new System.Drawing.Point(774, 0);
            this.dgvLandinger.MenuStringGrid = null;
            this.dgvLandinger.Name = "dgvLandinger";
            this.dgvLandinger.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvLandinger.ShowToolBar = false;
            this.dgvLandinger.ShowViewButton = false;
            this.dgvLandinger.Size = new System.Drawing.Size(206, 181);
            this.dgvLandinger.TabIndex = 43;
            this.dgvLandinger.VisableRowNumber = false;
            this.dgvLandinger.VisableSelector = false;
            this.dgvLandinger.RowChanged += new System.EventHandler(this.dgv_RowChanged);
            this.dgvLandinger.CellButtonClick += new CustomControls.StringGrid.OnCellButtonClick(this.dgv_CellButtonClick);
            // 
            // sbCommonInfo
            // 
            this.sbCommonInfo.AllowChangeHeight = false;
            this.sbCommonInfo.AllowOnlineSearch = true;
            this.sbCommonInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCommonInfo.BackColor = System.Drawing.Color.Transparent;
            this.sbCommonInfo.ColorScheme = null;
            this.sbCommonInfo.Desc1FieldName = null;
            this.sbCommonInfo.Desc1Value = "";
            this.sbCommonInfo.Desc1With = 80;
            this.sbCommonInfo.Desc2FieldName = null;
            this.sbCommonInfo.Desc2Value = "";
            this.sbCommonInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCommonInfo.GridShowMode = CustomControls.SearchBox.eGridShowMode.TopRight;
            this.sbCommonInfo.InfoColumnValue = null;
            this.sbCommonInfo.KeyFieldName = null;
            this.sbCommonInfo.KeyValue = null;
            this.sbCommonInfo.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbCommonInfo.LabelText = "آیدی داده   :";
            this.sbCommonInfo.LabelVisable = true;
            this.sbCommonInfo.Location = new System.Drawing.Point(881, 0);
            this.sbCommonInfo.MethodGetData = null;
            this.sbCommonInfo.MultiSelect = false;
            this.sbCommonInfo.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.multiGrid;
            this.sbCommonInfo.Name = "sbCommonInfo";
            this.sbCommonInfo.NewRecordClass = null;
            this.sbCommonInfo.ReadOnly = false;
            this.sbCommonInfo.ReOpenDataTable = true;
            this.sbCommonInfo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbCommonInfo.SaveGridInfo = null;
            this.sbCommonInfo.ShowDesc2 = false;
            this.sbCommonInfo.ShowOpenFormButton = false;
            this.sbCommonInfo.Size = new System.Drawing.Size(100, 21);
            this.sbCommonInfo.SpecifySelectedRow = true;
            this.sbCommonInfo.TabIndex = 50;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbCommonInfo.TreeModeOption = treeModeOptionClass1;
            this.sbCommonInfo.Visible = false;
            this.sbCommonInfo.VisualStyleManager = null;
            this.sbCommonInfo.Selected += new CustomControls.SearchBox.OnSelected(this.sbMethodAccount_Selected);
            this.sbCommonInfo.Showing += new CustomControls.SearchBox.OnShowing(this.sbCommonInfo_Showing);
            // 
            // sbVoucherType
            // 
            this.sbVoucherType.AllowChangeHeight = false;
            this.sbVoucherType.AllowOnlineSearch = true;
            this.sbVoucherType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbVoucherType.BackColor = System.Drawing.Color.Transparent;
            this.sbVoucherType.ColorScheme = null;
            this.sbVoucherType.Desc1FieldName = null;
            this.sbVoucherType.Desc1Value = "";
            this.sbVoucherType.Desc1With = 100;
            this.sbVoucherType.Desc2FieldName = null;
            this.sbVoucherType.Desc2Value = "";
            this.sbVoucherType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbVoucherType.GridShowMode = CustomControls.SearchBox.eGridShowMode.TopRight;
            this.sbVoucherType.InfoColumnValue = null;
            this.sbVoucherType.KeyFieldName = null;
            this.sbVoucherType.KeyValue = null;
            this.sbVoucherType.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbVoucherType.LabelText = "شناسه منبع داده :";
            this.sbVoucherType.LabelVisable = true;
            this.sbVoucherType.Location = new System.Drawing.Point(619, 23);
            this.sbVoucherType.MethodGetData = null;
            this.sbVoucherType.MultiSelect = false;
            this.sbVoucherType.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.multiGrid;
            this.sbVoucherType.Name = "sbVoucherType";
            this.sbVoucherType.NewRecordClass = null;
            this.sbVoucherType.ReadOnly = false;
            this.sbVoucherType.ReOpenDataTable = false;
            this.sbVoucherType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbVoucherType.SaveGridInfo = null;
            this.sbVoucherType.ShowDesc2 = false;
            this.sbVoucherType.ShowOpenFormButton = false;
            this.sbVoucherType.Size = new System.Drawing.Size(120, 21);
            this.sbVoucherType.SpecifySelectedRow = true;
            this.sbVoucherType.TabIndex = 1;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.sbVoucherType.TreeModeOption = treeModeOptionClass2;
            this.sbVoucherType.VisualStyleManager = null;
            // 
            // numMainPartQuantity
            // 
            this.numMainPartQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numMainPartQuantity.Location = new System.Drawing.Point(449, 27);
            this.numMainPartQuantity.Name = "numMainPartQuantity";
            this.numMainPartQuantity.Size = new System.Drawing.Size(100, 21);
            this.numMainPartQuantity.TabIndex = 10;
            this.numMainPartQuantity.ValueChanged += new System.EventHandler(this.numMainPartQuantity_ValueChanged);
            this.numMainPartQuantity.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numMainPartQuantity_KeyUp);
            // 
            // lblMainPartQuantity
            // 
            this.lblMainPartQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMainPartQuantity.AutoSize = true;
            this.lblMainPartQuantity.Location = new System.Drawing.Point(532, 31);
            this.lblMainPartQuantity.Name = "lblMainPartQuantity";
            this.lblMainPartQuantity.Size = new System.Drawing.Size(56, 13);
            this.lblMainPartQuantity.TabIndex = 51;
            this.lblMainPartQuantity.Text = "مقدار  :";
            // 
            // frmZenleNia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(982, 561);
            this.Controls.Add(this.pnlAssetInfo);
            this.Name = "frmZenleNia";
            this.Text = "مشخصات دارایی در مبین هوا";
            this.Load += new System.EventHandler(this.frmZenleNia_Load);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.pnlAssetInfo, 0);
            this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
            this.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
            this.Controls.SetChildIndex(this.progressBaseMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.MainTab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            this.PanelContBaseBottom.ResumeLayout(false);
            this.pnlBaseControl.ResumeLayout(false);
            this.pnlBaseControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).EndInit();
            this.pnlBaseBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).EndInit();
            this.pnlJanusBaseGridContainer.ResumeLayout(false);
            this.pnlBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).EndInit();
            this.pnlJanusBaseGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).EndInit();
            this.toolBarBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAssetInfo)).EndInit();
            this.pnlAssetInfo.ResumeLayout(false);
            this.pnlAssetInfoContainer.ResumeLayout(false);
            this.pnlAssetInfoContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMainPartQuantity)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Returns CommonInfo rows filtered by the CommonTypeId that dgv2_CellButtonClick put into
        /// FMethodInfo.
        /// </summary>
        private DataTable MethodGetData1(string a)
        {
            return ((TBaseOperation)_commonInfo).MainShowSelect(base.FData.SessionId, FMethodInfo);
        }
        //---------------------------
        private DataTable MethodGetData2(string a)
        {
            // Returns CommonInfo rows using the FMethodInfo filter set by dgv_CellButtonClick,
            // with the same query as MethodGetData1.
            return ((TBaseOperation)_commonInfo).MainShowSelect(base.FData.SessionId, FMethodInfo);
        }
    }
}
