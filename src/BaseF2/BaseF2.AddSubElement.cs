/*
 * A WinForms panel that lists the manual add and subtract elements of one voucher in a grid, lets
 * the user pick elements through a search box, and turns the edits into a save operation. Setting
 * AData is the start-up step: it creates the element-value helper, builds the search query, loads
 * a header of -1, binds the grid and creates its columns. For that reason ShowElementMode, and for
 * CMR T_Tag, must be set before AData. ShowElementForVoucher or AddReferElement then load real
 * rows, and cell edits keep Mab and CurrencyMab tied through FCurrencyRate. AddValue and SubValue
 * total the rows by Status, and GetElementOperation or GetChangeRows hand the changed rows back to
 * the voucher form.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Windows.Forms.VisualStyles;
using System.Linq;
using Types;
using BaseOperationClass;
using BaseOperationClass.Sale;
using CustomControls;
using DataApp;
using WelreVel;
using Janus.Windows.GridEX;

namespace BaseF2
{
    /// <summary>
    /// Nearly every member dereferences FComElementValue or FData, so they throw until AData has
    /// been given a non-null value.
    /// </summary>
    public class AddSubElement : UserControl
    {
        /// <summary>
        /// Chooses the voucher system: which loader ShowHeaderElement calls, which flag filters the
        /// search query and which parReferSystem value is saved. KhadamatSale has a loader in
        /// ShowHeaderElement but no case in sbElementShowing, ShowHeaderElement_Refer or
        /// GetElementOperation.
        /// </summary>
        public enum eShowElementMode
        {
            None,
            Sale,
            Buy,
            Inv,
            cmr,
            cnt,
            KhadamatSale
        }

        /// <summary>The hooks a voucher form hands the panel: its elements' list, a new element's form and the elements' list form.</summary>
        public delegate DataTable OnMethodRefreshAddSub(long SessionId);
        public delegate void OnMethodShowAddSub();
        public delegate void OnMethodShowList();
        public event OnMethodRefreshAddSub MethodRefreshAddSub;
        public event OnMethodShowAddSub MethodShowAddSub;
        public event OnMethodShowList MethodShowList;
        /// <summary>The voucher form's detail grid and its rows, the counter its elements are numbered by, and the operation of its elements.</summary>
        public StringGridEX _oldgrid;
        public DataTable _oldtable;
        public ComAddSubElement.AddSubCountpKey _AddSubElementCountKey;
        public ComAddSubElement _ISubElementUse;

        #region PropertyField

        /// <summary>
        /// Session and middle layer; every load, search and save reads SessionId or MiddleLayer
        /// from it.
        /// </summary>
        protected TData FData;
        /// <summary>
        /// The last MainTable captured by ShowHeaderElement or ShowHeaderElement_Refer;
        /// AddReferElement binds it.
        /// </summary>
        private DataTable ReferElement_DataTable = null;
        /// <summary>
        /// Set only by ShowElementForVoucher and sent as parHeaderId on save; it stays 0 if that
        /// method was never called.
        /// </summary>
        protected int FVoucherHeaderId;
        /// <summary>
        /// Passed to every search-box query in sbElementShowing.
        /// </summary>
        public PlaceInfo _placeinfo = null;
        /// <summary>
        /// Created in the AData setter; it supplies the grid field names and MainTable, the table
        /// each loader leaves its rows in.
        /// </summary>
        private ComAddElementValue FComElementValue;
        /// <summary>
        /// Recreated each time sbElementShowing runs; it gives the field names of the search-box
        /// results.
        /// </summary>
        private ComAddSubElement FComAddSubElement;
        /// <summary>
        /// Integer multiplier from Mab to CurrencyMab; with a rate of 3, a Mab of 12.5 becomes a
        /// CurrencyMab of 37.5.
        /// </summary>
        private int FCurrencyRate = 1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _T_Tag = 0;
        /// <summary>
        /// Read by the Mab sync methods and the totals; CurrencyMab is shown only while it is true.
        /// </summary>
        protected bool _IsCurrency = false;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private eShowElementMode _ShowElementMode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private eShowElementMode _ShowElementForCnt;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EventHandler _ChangeElementValue;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.EditControls.UIButton uiButton3;
        private Janus.Windows.EditControls.UIButton uiButton4;
        protected System.Windows.Forms.ImageList imageList1;
        protected Janus.Windows.Ribbon.OfficeFormAdorner officeAdornerMain;
        private CustomControls.SearchBox sbElement;
        protected CustomControls.MenuStringGrid menuElementGrid;
        public CustomControls.StringGridEX ElementGrid;

        #endregion PropertyField

        #region Property

        /// <summary>
        /// Used only by the CMR loader in ShowHeaderElement and by the parT_Tag save parameter.
        /// </summary>
        public int T_Tag
        {
            get { return _T_Tag; }
            set { _T_Tag = value; }
        }

        /// <summary>
        /// Setting this only changes the Mab column's type: Numeric when the mode is not cmr and
        /// currency is off, otherwise Currency. It does not change CurrencyMab visibility;
        /// SetCurrencyRate or ShowHideMabColumn do that.
        /// </summary>
        public bool IsCurrency
        {
            get => _IsCurrency;

            set
            {
                _IsCurrency = value;
                // Only the first column bound to "Mab" is retyped.
                var res = ElementGrid.stringGrid.ColInfo.Where(c => c.FieldName == "Mab").ToList();
                if (res != null && res.Count() > 0)
                    res.FirstOrDefault().ColumnType = (ShowElementMode != eShowElementMode.cmr && !_IsCurrency)
                        ? ColumnInfo.eColumnType.Numeric
                        : ColumnInfo.eColumnType.Currency;
            }
        }

        /// <summary>
        /// Existing rows are not recalculated; the new rate applies at the next edit of Mab or
        /// CurrencyMab.
        /// </summary>
        public void SetCurrencyRate(int rate)
        {
            FCurrencyRate = rate;
            ShowHideMabColumn();
        }

        #endregion Property

        #region Constructor

        /// <summary>
        /// Row and current-cell changes both call ShowReadOnly, so moving between cells of one row
        /// also reapplies the locks. The added menu item calls miPriority_Click.
        /// </summary>
        public AddSubElement()
        {
            InitializeComponent();
            _placeinfo = null;
            FCurrencyRate = 1;
            ElementGrid.stringGrid.ChangedAnyValue += new CustomControls.StringGrid.OnChangedAnyValue(StringGrid_ChangedAnyValue);
            ElementGrid.RowChanged += ElementGrid_RowChanged;
            ElementGrid.GridCurrentCellChanged += ElementGrid_GridCurrentCellChanged;
            CustomToolStripMenuItem priorityMenuItem = new CustomToolStripMenuItem();
            priorityMenuItem.Name = "mnuItemPriority";
            priorityMenuItem.Text = "اولویت";
            priorityMenuItem.Method=new System.Action<object>(miPriority_Click);
            menuElementGrid.Items.Add(priorityMenuItem);
        }

        #endregion Constructor

        #region Methods

        #region ReferFormParam

        #region OverOperator

        /// <summary>
        /// Runs after a Mab edit and sets CurrencyMab = Mab × rate; for example, Mab 4.25 at rate
        /// 100 gives 425. It does nothing when there is no current row, no element chosen, no Mab,
        /// or currency mode is off.
        /// </summary>
        public void ChangeCurrencyMab()
        {
            var rowCurrent = ElementGrid.stringGrid.GetCurrentRow();
            if (rowCurrent == null) return;
            if (rowCurrent[FComElementValue.AddElementID.GridFieldName] == DBNull.Value ||
                rowCurrent[FComElementValue.Mab.GridFieldName] == DBNull.Value ||
                rowCurrent[FComElementValue.Mab.GridFieldName] == null ||
                _IsCurrency == false)
                return;
            rowCurrent[FComElementValue.CurrencyMab.GridFieldName] =
                Convert.ToDecimal(rowCurrent[FComElementValue.Mab.GridFieldName]) * FCurrencyRate;
        }

        /// <summary>
        /// Inverse of ChangeCurrencyMab: Mab = CurrencyMab / rate, rounded to 8 places. For
        /// example, 1000 at rate 3 gives 333.33333333. A rate of 0 makes the decimal division throw
        /// DivideByZeroException.
        /// </summary>
        public void ChangeMab()
        {
            var rowCurrent = ElementGrid.stringGrid.GetCurrentRow();
            if (rowCurrent == null) return;
            if (rowCurrent[FComElementValue.AddElementID.GridFieldName] == DBNull.Value ||
                rowCurrent[FComElementValue.CurrencyMab.GridFieldName] == DBNull.Value ||
                rowCurrent[FComElementValue.CurrencyMab.GridFieldName] == null ||
                _IsCurrency == false)
                return;
            rowCurrent[FComElementValue.Mab.GridFieldName] = Math.Round(
                Convert.ToDecimal(rowCurrent[FComElementValue.CurrencyMab.GridFieldName]) /
                (decimal) FCurrencyRate, 8);
        }

        #endregion OverOperator

        /// <summary>
        /// First unlocks Mab and PercentValue and makes the description a TextBox, so an empty row
        /// or a row with no element keeps every column editable. The last block then decides which
        /// one of Mab and PercentValue stays editable.
        /// </summary>
        public void ShowReadOnly(DataRow dr)
        {
            ElementGrid.stringGrid[FComElementValue.AddElementDesc.GridFieldName].ColumnType =
                ColumnInfo.eColumnType.TextBox;
            ElementGrid.stringGrid[FComElementValue.Mab.GridFieldName].ReadOnly = false;
            ElementGrid.stringGrid[FComElementValue.PercentValue.GridFieldName].ReadOnly = false;
            if (dr == null) return;
            if (dr[FComElementValue.AddElementID.GridFieldName] == DBNull.Value) return;
            if (dr[FComElementValue.AddElementValueID.GridFieldName] == null ||
                dr[FComElementValue.AddElementValueID.GridFieldName] == DBNull.Value)
            {
                ElementGrid.stringGrid[FComElementValue.AddElementDesc.GridFieldName].ColumnType =
                    ColumnInfo.eColumnType.TextBox;
                ElementGrid.stringGrid[FComElementValue.Mab.GridFieldName].ReadOnly = false;
            }

            // A non-negative element id keeps the description as a TextBox, the column the search
            // box is attached to. A negative id turns it into plain Text, matching the grey rows
            // drawn by ElementGrid_DarwCustomCellStyle.
            if (dr[FComElementValue.AddElementID.GridFieldName] != DBNull.Value &&
                Convert.ToInt32(dr[FComElementValue.AddElementID.GridFieldName]) >= 0)
            {
                ElementGrid.stringGrid[FComElementValue.AddElementDesc.GridFieldName].ColumnType =
                    ColumnInfo.eColumnType.TextBox;
                ElementGrid.stringGrid[FComElementValue.Mab.GridFieldName].ReadOnly = false;
            }
            else
            {
                ElementGrid.stringGrid[FComElementValue.AddElementDesc.GridFieldName].ColumnType =
                    ColumnInfo.eColumnType.Text;
                ElementGrid.stringGrid[FComElementValue.Mab.GridFieldName].ReadOnly = true;
            }

            // Computation way 0, or none at all, means the element is entered as a percent, so
            // PercentValue is editable and Mab locked. Any other way means an amount is entered,
            // with the opposite locks. A DBNull way short-circuits before Convert.ToInt32 is
            // reached.
            if ((dr[FComElementValue.AddSubCompWay.GridFieldName] != null &&
                 dr[FComElementValue.AddSubCompWay.GridFieldName] == DBNull.Value) ||
                Convert.ToInt32(dr[FComElementValue.AddSubCompWay.GridFieldName]) == 0)
            {
                ElementGrid.stringGrid[FComElementValue.PercentValue.GridFieldName].ReadOnly = false;
                ElementGrid.stringGrid[FComElementValue.Mab.GridFieldName].ReadOnly = true;
            }
            else
            {
                ElementGrid.stringGrid[FComElementValue.PercentValue.GridFieldName].ReadOnly = true;
                ElementGrid.stringGrid[FComElementValue.Mab.GridFieldName].ReadOnly = false;
            }
        }

        #region GridEvent

        /// <summary>
        /// Subscribers to ChangeElementValue run before the paired column is recomputed. Only an
        /// edit of CurrencyMab or Mab triggers a sync, each toward the other column.
        /// </summary>
        private void StringGrid_ChangedAnyValue(object sender, CustomControls.ChangedAnyValueEventArgs e)
        {
            if (_ChangeElementValue != null) _ChangeElementValue(this, new EventArgs());
            if (e.Column?.DataMember == "CurrencyMab")
                ChangeMab();
            else if (e.Column?.DataMember == "Mab")
                ChangeCurrencyMab();
        }

        #endregion GridEvent

        #region ShowElementForRefer

        /// <summary>
        /// Only Sale, Buy and cmr headers are taken. Their elements are loaded with the given mode
        /// and Tag instead of ShowElementMode and T_Tag, then bound for an automatic document. Rows
        /// flagged by DTag are marked Added so that GetChengeOfDataTable reports them as new, and
        /// the rest are accepted so they are left out of the save.
        /// </summary>
        public void AddReferElement(int ReferHeaderId, eShowElementMode ReferSystem, bool IsForRefer = true,
            int Tag = 0)
        {
            if (ReferSystem == eShowElementMode.Sale || ReferSystem == eShowElementMode.Buy ||
                ReferSystem == eShowElementMode.cmr)
            {
                ShowHeaderElement_Refer(ReferHeaderId, IsForRefer, ReferSystem, Tag);
                if (ReferElement_DataTable != null)
                {
                    ElementGrid.SetDataSourceForAutomaticDoc(ReferElement_DataTable);
                    foreach (DataRow dr in ReferElement_DataTable.Rows)
                    {
                        // A DBNull DTag counts as not flagged; the table must have a DTag column,
                        // or the indexer throws.
                        if (dr["DTag"] != DBNull.Value && Convert.ToBoolean(dr["DTag"]))
                        {
                            // DataRow.SetAdded throws unless the row is Unchanged, so a modified
                            // row is accepted first.
                            if (dr.RowState == DataRowState.Modified) dr.AcceptChanges();
                            dr.SetAdded();
                        }
                        else
                        {
                            dr.AcceptChanges();
                        }
                    }
                }
            }
        }

        #endregion ShowElementForRefer

        #region ShowElementsOfVoucher

        /// <summary>
        /// Binds the voucher's rows, switches the column display to Hide instead of the Edit used
        /// by AData, and then applies the rate. It returns true even when the mode is None and no
        /// load took place.
        /// </summary>
        public bool ShowElementForVoucher(int HeaderId, int RateCurrency)
        {
            FVoucherHeaderId = HeaderId;
            ShowHeaderElement(FVoucherHeaderId, false);
            ElementGrid.stringGrid.DataSource = FComElementValue.MainTable;
            ElementGrid.stringGrid.ShowColumn(CustomControls.StringGrid.eShowColumnType.Hide);
            ElementGrid.stringGrid[FComElementValue.CurrencyMab.GridFieldName].Visable =
                IsCurrency;
            FCurrencyRate = RateCurrency;
            ShowHideMabColumn();
            return true;
        }

        /// <summary>
        /// CurrencyMab is visible exactly while IsCurrency is true.
        /// </summary>
        public void ShowHideMabColumn()
        {
            ElementGrid.stringGrid[FComElementValue.CurrencyMab.GridFieldName].Visable =
                IsCurrency;
        }

        #endregion ShowElementsOfVoucher

        #region ShowHeaderElement

        /// <summary>
        /// The loader picked by ShowElementMode fills FComElementValue.MainTable, which is then
        /// kept as ReferElement_DataTable. AData calls it with -1 to get the empty structure. Mode
        /// None returns false and leaves the captured table as it was.
        /// </summary>
        protected bool ShowHeaderElement(int HeaderId, bool IsForRefer)
        {
            switch (ShowElementMode)
            {
                case eShowElementMode.None:
                    return false;
                case eShowElementMode.Sale:
                    FComElementValue.GetSaleManualElementValue(FData.SessionId, HeaderId, IsForRefer);
                    break;
                case eShowElementMode.Inv:
                    FComElementValue.GetInvManualElementValue(FData.SessionId, HeaderId, IsForRefer);
                    break;
                case eShowElementMode.Buy:
                    FComElementValue.GetBuyManualElementValue(FData.SessionId, HeaderId, IsForRefer);
                    break;
                case eShowElementMode.cmr:
                    FComElementValue.GetCMRManualElementValue(FData.SessionId, HeaderId, T_Tag, IsForRefer);
                    break;
                case eShowElementMode.cnt:
                    FComElementValue.GetCntManualElementValue(FData.SessionId, HeaderId, IsForRefer);
                    break;
                case eShowElementMode.KhadamatSale:
                    FComElementValue.GetKhadamatSaleManualElementValue(FData.SessionId, HeaderId, IsForRefer);
                    break;
            }
            ReferElement_DataTable = FComElementValue.MainTable;
            return true;
        }

        /// <summary>
        /// The same dispatch as ShowHeaderElement, but for a mode and tag given by the caller. With
        /// KhadamatSale, no loader runs and MainTable is captured as it already stands.
        /// </summary>
        protected bool ShowHeaderElement_Refer(int HeaderId, bool IsForRefer, eShowElementMode mode, int Tag)
        {
            switch (mode)
            {
                case eShowElementMode.None:
                    return false;
                case eShowElementMode.Sale:
                    FComElementValue.GetSaleManualElementValue(FData.SessionId, HeaderId, IsForRefer);
                    break;
                case eShowElementMode.Inv:
                    FComElementValue.GetInvManualElementValue(FData.SessionId, HeaderId, IsForRefer);
                    break;
                case eShowElementMode.Buy:
                    FComElementValue.GetBuyManualElementValue(FData.SessionId, HeaderId, IsForRefer);
                    break;
                case eShowElementMode.cmr:
                    FComElementValue.GetCMRManualElementValue(FData.SessionId, HeaderId, Tag, IsForRefer);
                    break;
                case eShowElementMode.cnt:
                    FComElementValue.GetCntManualElementValue(FData.SessionId, HeaderId, IsForRefer);
                    break;

            }
            ReferElement_DataTable = FComElementValue.MainTable;
            return true;
        }

        #endregion ShowHeaderElement

        #region Library

        /// <summary>
        /// Adds the columns in display order: hidden id, element id and computation way, then the
        /// searchable description, type, type description, priority, percent, Mab, CurrencyMab and
        /// manual description. The ShowField values read FComAddSubElement, so sbElementShowing
        /// must run first, as the AData setter does.
        /// </summary>
        public void CreateGridColumn()
        {
            ColumnInfo c = new ColumnInfo(FComElementValue.AddElementValueID.GridFieldName);
            c.Visable = false;
            ElementGrid.stringGrid.ColInfo.Add(c);
            c = new ColumnInfo(FComElementValue.AddElementID.GridFieldName);
            c.Visable = false;
            c.ShowField = FComAddSubElement.AddElementID.GridFieldName;
            ElementGrid.stringGrid.ColInfo.Add(c);
            c = new ColumnInfo(FComElementValue.AddSubCompWay.GridFieldName);
            c.Visable = false;
            c.ShowField = FComAddSubElement.AddSubCompWay.GridFieldName;
            ElementGrid.stringGrid.ColInfo.Add(c);

            c = new ColumnInfo(FComElementValue.AddElementDesc.GridFieldName, FComElementValue.AddElementDesc.Caption,
                FComElementValue.AddElementDesc.Width);
            c.Visable = true;
            c.ReadOnly = true;
            c.ColumnType = ColumnInfo.eColumnType.TextBox;
            c.SearchBox = sbElement;
            // The id, type, computation way and type description columns are tied to the
            // description column that carries the search box.
            c.RelatedColumn.AddRange(new string[]
            {
                FComElementValue.AddElementID.GridFieldName, FComElementValue.AddSubType.GridFieldName,
                FComElementValue.AddSubCompWay.GridFieldName, FComElementValue.AddSubTypeDesc.GridFieldName
            });
            ElementGrid.stringGrid.ColInfo.Add(c);
            c = new ColumnInfo(FComElementValue.AddSubType.GridFieldName, FComElementValue.AddSubType.Caption,
                FComElementValue.AddSubType.Width);
            c.Visable = false;
            c.ReadOnly = true;
            c.ShowField = FComAddSubElement.AddSubType.GridFieldName;
            ElementGrid.stringGrid.ColInfo.Add(c);
            c = new ColumnInfo(FComElementValue.AddSubTypeDesc.GridFieldName, FComElementValue.AddSubTypeDesc.Caption,
                FComElementValue.AddSubTypeDesc.Width);
            c.Visable = true;
            c.ReadOnly = true;
            c.ShowField = FComAddSubElement.AddSubTypeDesc.GridFieldName;
            c.ColumnType = ColumnInfo.eColumnType.Text;
            ElementGrid.stringGrid.ColInfo.Add(c);
            c = new ColumnInfo(FComElementValue.ComputePriority.GridFieldName,
               FComElementValue.ComputePriority.Caption, FComElementValue.ComputePriority.Width);
            c.Visable = true;
            c.ReadOnly = true;
            c.ColumnType = ColumnInfo.eColumnType.Text;
            ElementGrid.stringGrid.ColInfo.Add(c);
            c = new ColumnInfo(FComElementValue.PercentValue.GridFieldName, FComElementValue.PercentValue.Caption,
                FComElementValue.PercentValue.Width);
            c.Visable = true;
            c.ReadOnly = false;
            c.IsCurrency = true;
            c.ColumnType = ColumnInfo.eColumnType.Currency;
            ElementGrid.stringGrid.ColInfo.Add(c);
            c = new ColumnInfo(FComElementValue.Mab.GridFieldName, FComElementValue.Mab.Caption,
                FComElementValue.Mab.Width);
            c.Visable = true;
            c.ReadOnly = false;
            c.IsCurrency = true;
            // Mab and CurrencyMab start as Currency only in cmr mode; the IsCurrency setter may
            // later retype Mab.
            c.ColumnType = ShowElementMode == eShowElementMode.cmr
                ? ColumnInfo.eColumnType.Currency
                : ColumnInfo.eColumnType.Numeric;
            ElementGrid.stringGrid.ColInfo.Add(c);
            c = new ColumnInfo(FComElementValue.CurrencyMab.GridFieldName, FComElementValue.CurrencyMab.Caption,
                FComElementValue.CurrencyMab.Width);
            c.Visable = true;
            c.ReadOnly = false;
            c.IsCurrency = true;
            c.ColumnType = ShowElementMode == eShowElementMode.cmr
                ? ColumnInfo.eColumnType.Currency
                : ColumnInfo.eColumnType.Numeric;
            ElementGrid.stringGrid.ColInfo.Add(c);
            c = new ColumnInfo(FComElementValue.ManualDesc.GridFieldName, FComElementValue.ManualDesc.Caption,
                FComElementValue.ManualDesc.Width);
            c.Visable = true;
            c.ReadOnly = true;
            c.ColumnType = ColumnInfo.eColumnType.Text;
            ElementGrid.stringGrid.ColInfo.Add(c);
        }

        /// <summary>
        /// Sums MabRefer over rows that are not deleted and whose Status equals statusValue; rows
        /// with a null Status are left out. With IsC, the sum is multiplied by the rate in currency
        /// mode and rounded to a whole number (banker's rounding). Otherwise it is rounded to 2
        /// places in currency mode, or to 0. For example, 10.5 + 2.25 at rate 3 gives 38 with IsC
        /// and 12.75 without it. A source that is not a DataTable gives 0.
        /// </summary>
        private decimal SumValueElement(int statusValue, bool IsC)
        {
            int Status = statusValue;
            if (ElementGrid.stringGrid.DataSource is DataTable)
            {
                var ElemntSum = ((ElementGrid.stringGrid.DataSource as DataTable).Rows.Cast<DataRow>()
                    .Where(r => (r.RowState != DataRowState.Deleted) && (r.Field<int?>("Status") == Status))
                    .Select(r => new {Mab = r.Field<decimal?>("MabRefer")}).ToList())
                    .Sum(a1 => a1.Mab);
                if (IsC == true)
                    return Math.Round(Convert.ToDecimal(ElemntSum * (_IsCurrency ? FCurrencyRate : 1)));
                else return Math.Round(Convert.ToDecimal(ElemntSum), _IsCurrency ? 2 : 0);
            }
            return 0;
        }

        #endregion Library

        #region PropertyMethod

        /// <summary>
        /// Read by the loaders, the search query, CreateGridColumn, the IsCurrency setter and the
        /// save, so it must be set before AData.
        /// </summary>
        public eShowElementMode ShowElementMode
        {
            get { return _ShowElementMode; }
            set { _ShowElementMode = value; }
        }

        /// <summary>
        /// Read only by sbElementShowing, where Sale or Buy replaces the query built from
        /// ShowElementMode.
        /// </summary>
        public eShowElementMode ShowElementForCnt
        {
            get { return _ShowElementForCnt; }
            set { _ShowElementForCnt = value; }
        }

        /// <summary>The data member that a designer names for the panel (frmBaseBuy sets it empty).</summary>
        public string DataMenberField { get; set; }

        /// <summary>
        /// Status 0 rows, with the currency rate applied; the setter discards its value, as do the
        /// other three totals.
        /// </summary>
        public decimal AddValue
        {
            get { return SumValueElement(0, true); }
            set { }
        }

        /// <summary>
        /// Status 1 rows, with the currency rate applied.
        /// </summary>
        public decimal SubValue
        {
            get { return SumValueElement(1, true); }
            set { }
        }

        /// <summary>
        /// Status 0 rows without the rate; in currency mode they are rounded to 2 places.
        /// </summary>
        public decimal AddValue_WithoutCurrency
        {
            get { return SumValueElement(0, false); }
            set { }
        }

        public decimal SubValue_WithoutCurrency
        {
            get { return SumValueElement(1, false); }
            set { }
        }

        /// <summary>
        /// Builds the where clause from the mode's "IsFor…" flag, and ShowElementForCnt then
        /// overrides it for Sale or Buy. KhadamatSale and None leave the string empty. The delegate
        /// captures str and ignores the filter text the user typed, so each search runs the same
        /// query with _placeinfo.
        /// </summary>
        public void sbElementShowing()
        {
            FComAddSubElement = new ComAddSubElement(FData.MiddleLayer);
            string str="";
            switch (ShowElementMode)
            {
                case eShowElementMode.Sale:
                    str = BaseOperationClass.Common.com_Select.MaxSelect(opeAddElement.IsEnabled + "AND IsForSale = 1" +
                                                                         opeAddElement.GroupBy +
                                                                         opeAddElement.OrderBy);
                    break;
                case eShowElementMode.Buy:
                    str = BaseOperationClass.Common.com_Select.MaxSelect(
                        opeAddElement.IsEnabled + "AND IsForBuy = 1" + opeAddElement.GroupBy +
                        opeAddElement.OrderBy);
                    break;
                case eShowElementMode.cmr:
                    str = BaseOperationClass.Common.com_Select.MaxSelect(
                        opeAddElement.IsEnabled + "AND IsForCMR = 1" + opeAddElement.GroupBy +
                        opeAddElement.OrderBy);
                    break;
                case eShowElementMode.Inv:
                    str = BaseOperationClass.Common.com_Select.MaxSelect(
                        opeAddElement.IsEnabled + "AND IsForInventory = 1" + opeAddElement.GroupBy +
                        opeAddElement.OrderBy);
                    break;
                case eShowElementMode.cnt:
                    str = BaseOperationClass.Common.com_Select.MaxSelect(
                        opeAddElement.IsEnabled + "AND IsForContract = 1" + opeAddElement.GroupBy +
                        opeAddElement.OrderBy);
                    break;
            }

            switch (ShowElementForCnt)
            {
                case eShowElementMode.Sale:
                    str = BaseOperationClass.Common.com_Select.MaxSelect(opeAddElement.IsEnabled + "AND IsForSale = 1" +
                                                                         opeAddElement.GroupBy +
                                                                         opeAddElement.OrderBy);
                    break;
                case eShowElementMode.Buy:
                    str = BaseOperationClass.Common.com_Select.MaxSelect(
                        opeAddElement.IsEnabled + "AND IsForBuy = 1" + opeAddElement.GroupBy +
                        opeAddElement.OrderBy);
                    break;
            }
            sbElement.MethodGetData = (delegate(string filterStr)
            {
                return FComAddSubElement.GetSelectManualElement(FData.SessionId,
                    str,
                    _placeinfo);
            });
            sbElement.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(FComAddSubElement.SetDataGrid1);
            sbElement.KeyFieldName = FComAddSubElement.KeyFieldName;
            sbElement.Desc1FieldName = FComAddSubElement.AddElementDesc.GridFieldName;
        }

        /// <summary>
        /// A non-null value runs the whole set-up in order: helper, search query, empty load with
        /// header -1, binding, columns, edit display. A null value is stored without any set-up.
        /// </summary>
        public DataApp.TData AData
        {
            get { return FData; }
            set
            {
                FData = value;
                if (value != null)
                {
                    FComElementValue = new ComAddElementValue(FData.MiddleLayer);
                    sbElementShowing();
                    ShowHeaderElement(-1, false);
                    ElementGrid.stringGrid.DataSource = FComElementValue.MainTable;
                    CreateGridColumn();
                    ElementGrid.stringGrid.ShowColumn(CustomControls.StringGrid.eShowColumnType.Edit);
                }
            }
        }

        /// <summary>
        /// Custom accessors over _ChangeElementValue, which StringGrid_ChangedAnyValue raises.
        /// </summary>
        public event EventHandler ChangeElementValue
        {
            add { _ChangeElementValue += value; }
            remove { _ChangeElementValue -= value; }
        }

        #endregion PropertyMethod

        #region OperationSaveData

        /// <summary>
        /// Wraps the changed rows in a single otUpdate operation on AddElementManualDetail. The
        /// rows go in as the AddElementManualDetailTVPType table parameter, along with the header
        /// id, the session's place, the header key field name "Id" and T_Tag. parReferSystem is
        /// added only for Sale, Inv, Buy, cmr and cnt.
        /// </summary>
        public TOperations GetElementOperation()
        {
            DataTable _ChengeTable = null;
            string alertstr = string.Empty;
            CommonTask.GetChengeOfDataTable(ElementGrid.stringGrid.DataSource as DataTable, out _ChengeTable,
                out alertstr);
            TOperation op;
            TOperations ops = new TOperations();
            op = new TOperation();
            op.OperationType = TOperation.TOperationType.otUpdate;
            op.SessionId = FData.SessionId;
            op.TVPFieldName.Add(new Types.NameValue("AddElementManualDetailTVPType",
                GetDataTableForMabElement(_ChengeTable)));
            op.AddInfo("parHeaderId", FVoucherHeaderId.ToString(), "", out alertstr);
            op.AddInfo("parPlaceId", FData.MiddleLayer.GetSessionInfo(FData.SessionId).PlaceId.ToString(), "", out alertstr);
            op.AddInfo("parFieldForHeader", "Id", "", out alertstr);
            op.AddInfo("parT_Tag", T_Tag.ToString(), "", out alertstr);
            op.Tablename = "AddElementManualDetail";
            string str = string.Empty;
            switch (ShowElementMode)
            {
                case eShowElementMode.Sale:
                    op.AddInfo("parReferSystem", "Sale", "", out str);
                    break;
                case eShowElementMode.Inv:
                    op.AddInfo("parReferSystem", "INV", "", out str);
                    break;
                case eShowElementMode.Buy:
                    op.AddInfo("parReferSystem", "Buy", "", out str);
                    break;
                case eShowElementMode.cmr:
                    op.AddInfo("parReferSystem", "CMR", "", out str);
                    break;
                case eShowElementMode.cnt:
                    op.AddInfo("parReferSystem", "Cnt", "", out str);
                    break;
            }

            ops.Add(op);
            return ops;
        }

        /// <summary>
        /// Reshapes the changed rows into the four-column layout of the table parameter:
        /// AddElementValueID, Mab, RefMAb and Status. An exception goes on to the save, which then
        /// stops instead of sending no table.
        /// </summary>
        private DataTable GetDataTableForMabElement(DataTable table)
        {
            try
            {
                // The projection reads rowstat and rownum from the change table, so that table
                // must carry both columns.
                var SubSels = (from r in table.AsEnumerable()
                    select new
                    {
                        ElementId = r[FComElementValue.AddElementValueID.GridFieldName],
                        Mab = r[FComElementValue.AddElementID.GridFieldName],
                        MabRefer = r[FComElementValue.Mab.GridFieldName],
                        PercentValue = r[FComElementValue.PercentValue.GridFieldName],
                        rowstat = r["rowstat"],
                        ReceiptNo = r["rownum"]
                    });
                DataTable sTable = new DataTable();
                DataColumn col = new DataColumn("AddElementValueID", typeof(int));
                col.AllowDBNull = true;
                sTable.Columns.Add(col);
                col = new DataColumn("Mab");
                col.AllowDBNull = true;
                col.DataType = typeof(decimal);
                sTable.Columns.Add(col);
                col = new DataColumn("RefMAb");
                col.AllowDBNull = true;
                col.DataType = typeof(decimal);
                sTable.Columns.Add(col);
                col = new DataColumn("Status");
                col.AllowDBNull = true;
                col.DataType = typeof(int);
                sTable.Columns.Add(col);
                foreach (var SubSel in SubSels)
                {
                    DataRow dr = sTable.NewRow();
                    // In the output, Mab is filled from the element id column, RefMAb from the
                    // percent column, and Status copies rowstat.
                    dr["AddElementValueID"] = SubSel.ElementId == null ? -1 : SubSel.ElementId;
                    dr["Mab"] = SubSel.Mab == null ? -1 : SubSel.Mab;
                    dr["RefMAb"] = SubSel.Mab == null ? -1 : SubSel.PercentValue;
                    dr["Status"] = SubSel.rowstat;
                    sTable.Rows.Add(dr);
                }

                return sTable;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The same change extraction as GetElementOperation, returned raw for a caller that builds
        /// its own save.
        /// </summary>
        public DataTable GetChangeRows()
        {
            DataTable _ChengeTable = null;
            string alertstr = string.Empty;
            CommonTask.GetChengeOfDataTable(ElementGrid.stringGrid.DataSource as DataTable, out _ChengeTable,
                out alertstr);
            return _ChengeTable;
        }

        #endregion OperationSaveData

        #endregion ReferFormParam

        #region Events

        #region GridEvents

        /// <summary>
        /// Reapplies the column locks for the row that has just become current.
        /// </summary>
        private void ElementGrid_RowChanged(object sender, System.EventArgs e)
        {
            DataRow dr = ElementGrid.stringGrid.GetCurrentRow();
            ShowReadOnly(dr);
        }

        private void ElementGrid_GridCurrentCellChanged(object sender, System.EventArgs e)
        {
            DataRow dr = ElementGrid.stringGrid.GetCurrentRow();
            ShowReadOnly(dr);
        }

        /// <summary>
        /// Leaves rows without an element as they are. An id of 0 or less greys the whole row.
        /// Otherwise Mab is grey for way 0, PercentValue for way 1, and ManualDesc and
        /// ComputePriority always, which mirrors the locks set by ShowReadOnly.
        /// </summary>
        private void ElementGrid_DarwCustomCellStyle(object sender, DarwCustomCellStyleEventArgs e)
        {
            if (e.Row[FComElementValue.AddElementID.GridFieldName] == DBNull.Value) return;
            if (Convert.ToInt32(e.Row[FComElementValue.AddElementID.GridFieldName]) <= 0) e.SetBackColorToGray = true;
            else
            {
                if (e.ColumnGridFieldName == FComElementValue.Mab.GridFieldName)
                    e.SetBackColorToGray =
                        Convert.ToInt32(e.Row[FComElementValue.AddSubCompWay.GridFieldName]) == 0;
                else if (e.ColumnGridFieldName == FComElementValue.PercentValue.GridFieldName)
                    e.SetBackColorToGray =
                        Convert.ToInt32(e.Row[FComElementValue.AddSubCompWay.GridFieldName]) == 1;
                else if (e.ColumnGridFieldName == FComElementValue.ManualDesc.GridFieldName ||
                         e.ColumnGridFieldName == FComElementValue.ComputePriority.GridFieldName)
                    e.SetBackColorToGray = true;
            }
        }
        #endregion GridEvents

        #region SearchBoxEvents

        /// <summary>
        /// Rebuilds the query each time the search box opens, so changes to the mode or _placeinfo
        /// take effect at the next search.
        /// </summary>
        private void sbElement_Showing(object sender)
        {
            sbElementShowing();
        }

        /// <summary>
        /// Applies a picked element's default value only when it is above 0 and the current row is
        /// newly Added; saved rows keep their values. For example, ElValue 9 with way 0 puts 9 in
        /// PercentValue and clears Mab, while way 1 does the reverse. Any other way changes neither
        /// column.
        /// </summary>
        private void sbElement_Selected(object sender, SearchFormOutputData e)
        {
            if (e.SelectAnyRow)
                if (e.SelectRow.Rows[0][FComAddSubElement.ElValue.GridFieldName].ToDecimalDBNULL() > 0)
                {
                    DataRow dr = ElementGrid.stringGrid.GetCurrentRow();
                    if ((dr != null) && (dr.RowState == DataRowState.Added))
                    {
                        if (e.SelectRow.Rows[0][FComAddSubElement.AddSubCompWay.GridFieldName].ToInt() == 0)
                        {
                            dr[FComElementValue.PercentValue.GridFieldName] =
                                e.SelectRow.Rows[0][FComAddSubElement.ElValue.GridFieldName].ToDecimalDBNULL();
                            dr[FComElementValue.Mab.GridFieldName] = DBNull.Value;
                        }
                        else if (e.SelectRow.Rows[0][FComAddSubElement.AddSubCompWay.GridFieldName].ToInt() == 1)
                        {
                            dr[FComElementValue.Mab.GridFieldName] =
                                e.SelectRow.Rows[0][FComAddSubElement.ElValue.GridFieldName].ToDecimalDBNULL();
                            dr[FComElementValue.PercentValue.GridFieldName] = DBNull.Value;
                        }
                    }
                }
        }

        #endregion SearchBoxEvents
   
        /// <summary>
        /// Returns null when the grid is bound to something other than a DataTable.
        /// </summary>
        public DataTable GetDataTable()
        {
            return ElementGrid.stringGrid.DataSource as DataTable;
        }

        #endregion Events

        #region ContextMenu

        private void contextMenuPriority_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Each checked row is marked for inclusion in the priority computation and its priority is
        /// cleared, and Refresh then redraws the grid. Rows are reached through DataRowView, so the
        /// grid must be bound to a DataTable view.
        /// </summary>
        private void miPriority_Click(object sender)
        {
            GridEXRow[] selectedRow = ElementGrid.stringGrid.GetCheckedRows();
            if (selectedRow == null) return;
            foreach (GridEXRow row in selectedRow)
            {
                ((row.DataRow as DataRowView)[FComElementValue.CheckIncludeComputePriority.GridFieldName] )   = true;
                (row.DataRow as DataRowView)[FComElementValue.ComputePriority.GridFieldName] = DBNull.Value;
            }
            ElementGrid.stringGrid.Refresh();
        }

        #endregion ContextMenu

        #endregion Methods

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer container and its components before the base control.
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
        /// The buttons, label and search box are created hidden, and the grid fills the control.
        /// Only the search box's Selected and Showing handlers, the menu's Opening handler and the
        /// cell-style handler are wired here; the constructor wires the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            this.label1 = new System.Windows.Forms.Label();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.uiButton3 = new Janus.Windows.EditControls.UIButton();
            this.uiButton4 = new Janus.Windows.EditControls.UIButton();
            this.officeAdornerMain = new Janus.Windows.Ribbon.OfficeFormAdorner(this.components);
            this.sbElement = new CustomControls.SearchBox();
            this.menuElementGrid = new CustomControls.MenuStringGrid();
            this.ElementGrid = new CustomControls.StringGridEX();
            ((System.ComponentModel.ISupportInitialize)(this.officeAdornerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label1.Location = new System.Drawing.Point(236, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 13);
            this.label1.TabIndex = 1;
            this.label1.Visible = false;
            // 
            // uiButton1
            // 
            this.uiButton1.ImageIndex = 4;
            this.uiButton1.ImageList = this.imageList1;
            this.uiButton1.Location = new System.Drawing.Point(77, 2);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(21, 21);
            this.uiButton1.TabIndex = 2;
            this.uiButton1.Visible = false;
            // 
            // imageList1
            // 
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // uiButton2
            // 
            this.uiButton2.ImageIndex = 1;
            this.uiButton2.ImageList = this.imageList1;
            this.uiButton2.Location = new System.Drawing.Point(52, 2);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Size = new System.Drawing.Size(21, 21);
            this.uiButton2.TabIndex = 3;
            this.uiButton2.Visible = false;
            // 
            // uiButton3
            // 
            this.uiButton3.ImageIndex = 3;
            this.uiButton3.ImageList = this.imageList1;
            this.uiButton3.Location = new System.Drawing.Point(27, 2);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Size = new System.Drawing.Size(21, 21);
            this.uiButton3.TabIndex = 4;
            this.uiButton3.Visible = false;
            // 
            // uiButton4
            // 
            this.uiButton4.ImageIndex = 0;
            this.uiButton4.ImageList = this.imageList1;
            this.uiButton4.Location = new System.Drawing.Point(2, 2);
            this.uiButton4.Name = "uiButton4";
            this.uiButton4.Size = new System.Drawing.Size(21, 21);
            this.uiButton4.TabIndex = 5;
            this.uiButton4.Visible = false;
            // 
            // officeAdornerMain
            // 
            this.officeAdornerMain.TitleBarFont = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            // 
            // sbElement
            // 
            this.sbElement.AllowChangeHeight = false;
            this.sbElement.AllowOnlineSearch = true;
            this.sbElement.BackColor = System.Drawing.Color.Transparent;
            this.sbElement.ColorScheme = null;
            this.sbElement.Desc1FieldName = null;
            this.sbElement.Desc1Value = "";
            this.sbElement.Desc1With = 88;
            this.sbElement.Desc2FieldName = null;
            this.sbElement.Desc2Value = "";
            this.sbElement.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbElement.GridFont = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbElement.InfoColumnValue = null;
            this.sbElement.KeyFieldName = null;
            this.sbElement.KeyValue = null;
            this.sbElement.LabelVisable = false;
            this.sbElement.Location = new System.Drawing.Point(122, 2);
            this.sbElement.MethodGetData = null;
            this.sbElement.MultiSelect = false;
            this.sbElement.Name = "sbElement";
            this.sbElement.NewRecordClass = null;
            this.sbElement.ReadOnly = false;
            this.sbElement.ReOpenDataTable = true;
            this.sbElement.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbElement.SaveGridInfo = null;
            this.sbElement.ShowDesc2 = false;
            this.sbElement.ShowOpenFormButton = false;
            this.sbElement.Size = new System.Drawing.Size(108, 21);
            this.sbElement.SpecifySelectedRow = true;
            this.sbElement.TabIndex = 6;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbElement.TreeModeOption = treeModeOptionClass1;
            this.sbElement.Visible = false;
            this.sbElement.VisualStyleManager = null;
            this.sbElement.Selected += new CustomControls.SearchBox.OnSelected(this.sbElement_Selected);
            this.sbElement.Showing += new CustomControls.SearchBox.OnShowing(this.sbElement_Showing);
            // 
            // menuElementGrid
            // 
            this.menuElementGrid.Name = "menuElementGrid";
            this.menuElementGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menuElementGrid.Size = new System.Drawing.Size(224, 298);
            this.menuElementGrid.StringGrid = this.ElementGrid;
            this.menuElementGrid.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuPriority_Opening);
            // 
            // ElementGrid
            // 
            this.ElementGrid.AllowChangeData = true;
            this.ElementGrid.AllowNewRecord = true;
            this.ElementGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ElementGrid.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ElementGrid.FuncMiladyToShamsi = null;
            this.ElementGrid.FuncShamsiToMiladi = null;
            this.ElementGrid.GetDate = null;
            this.ElementGrid.GetTime = null;
            this.ElementGrid.Location = new System.Drawing.Point(0, 0);
            this.ElementGrid.MenuStringGrid = this.menuElementGrid;
            this.ElementGrid.Name = "ElementGrid";
            this.ElementGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ElementGrid.ShowToolBar = false;
            this.ElementGrid.ShowViewButton = false;
            this.ElementGrid.Size = new System.Drawing.Size(346, 126);
            this.ElementGrid.TabIndex = 8;
            this.ElementGrid.VisableSelector = true;
            this.ElementGrid.DarwCustomCellStyle += new CustomControls.StringGridEX.OnDarwCustomCellStyle(this.ElementGrid_DarwCustomCellStyle);
            // 
            // AddSubElement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.sbElement);
            this.Controls.Add(this.uiButton4);
            this.Controls.Add(this.ElementGrid);
            this.Controls.Add(this.uiButton3);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.label1);
            this.Name = "AddSubElement";
            this.Size = new System.Drawing.Size(346, 126);
            ((System.ComponentModel.ISupportInitialize)(this.officeAdornerMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Component Designer generated code
    }
}
