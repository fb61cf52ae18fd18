/*
 * Windows Forms master-detail form for inventory vouchers that keeps many lookup objects and
 * search boxes as state, passes each of its constructor arguments on to the base master-detail
 * form and then runs InitForm, and lazily loads a detection-goods table. Its cell-edit handler
 * keeps related cells of the current detail grid row in step: primary and secondary quantity
 * through ChangeValue, price and row amount, property-based quantities, and optional formula
 * columns driven by inventory settings. It then recalculates the grid totals. The handler reads
 * the column names from _Main.Detail, settings from FData.SysSetting.InvSetting, and values from
 * the grid's current row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseF2;
using DataApp;
using InvF;
using BaseOperationClass;
using static BaseOperationClass.TBaseOperation;
using BaseOperationClass.Common;
using BaseOperationClass.Accounting;
using BaseOperationClass.Inv;
using BaseOperationClass.InvVoucher;
using Types;
using CustomControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using WelreVel;

namespace InvF
{
    public partial class frmBaseInvVoucher : BaseF2.frmMasterDetail
    {
        /// <summary>
        /// اشخاص
        /// </summary>
        private AccTafsili _AccTafsili;

        /// <summary>
        /// اشخاص
        /// </summary>
        private AccTafsili _DetAccTafsili;

        private ComStock _ReferStockInfo;
        private ComStock _DetReferStockInfo;
        private ServiceGoods _ServiceGoodsInfo;
        private ComUnitSec _ComUnitSedInfo;
        /// <summary>
        /// Voucher operation object; the cell-edit handler takes every detail column name it
        /// touches from its Detail member through GridFieldName.
        /// </summary>
        protected BaseOperationClass.InvVoucher.InvVoucherHeader _Main;


        public ComVoucherType _VoucherType;

        private TMethodInfo _MethodInfo;
        private CommonInfo _CommonInfo;
        private ComProperty _ComPropertyInfo;
        private ComConsumeCenters _ComConsumeCentersInfo;
        private ComCostCenter _ComCostCenterInfo;
        private ComCostCenter _ComWorkStationInfo;
        private ComProject _ComProjectInfo;
        private ComProject _ComProjectCenterInfo;
        private InvDetection inv_Detection;
        private ComStock _ReferDetStockInfo;
        private AccTafsili _DetAccTafsili5;
        private AccTafsili _DetAccTafsili6;
        private AccTafsili _DetAccTafsili7;
        private AccTafsili _DetAccTafsili8;
        private CommonInfo _ReferInfo;
        private ComDetectionGoods _ComDetectionGoods;
        private ComYear _LastYearInfo;


        private InvStockCountHeader _StockCountHeaderInfo;
        private CustomToolStripMenuItem _ExportVoucherRow;
        protected DataTable _ProductDt;
        protected int? _InvDetailId;
        protected int _VoucherIdentityId;
        public RialType _IsRls;
        private SearchBox sbTafsiliRiali;
        private SearchBox sbProperty;
        public bool _IsConsumeCenter;
        protected int _ReferId;
        protected int _ReferNumber;
        protected bool _iseshantion;
        protected int _DetStockId;
        protected string _DetStockDesc;
        protected decimal _AccMode;
        protected bool _PricingMethod;
        protected bool _IgnorePropertyOnDetectionSelect;
        protected bool _IsComDebugMode;

        /// <summary>
        /// Loads the table on first read by creating a ComDetectionGoods on FData.MiddleLayer and
        /// calling GetDetectionAll with the session id, then caches it in _DetectGoodsDt. Later
        /// reads return the cached table without another call, and setting the field back to null
        /// makes the next read fetch it again.
        /// </summary>
        protected DataTable DetectGoodsDt {
            get {
                if (_DetectGoodsDt != null) return _DetectGoodsDt;
                _ComDetectionGoods = new ComDetectionGoods(FData.MiddleLayer);
                _DetectGoodsDt = _ComDetectionGoods.GetDetectionAll(FData.SessionId);
                return _DetectGoodsDt;
            }
        }
        /// <summary>
        /// Backing cache for DetectGoodsDt; it stays null until the property is first read.
        /// </summary>
        protected DataTable _DetectGoodsDt;

        private System.ComponentModel.IContainer components;
        private SearchBox sbUnit;
        public CustomEdit txtVoucherDesc;
        protected SearchBox sbToStock;
        protected SearchBox sbToTafsili;
        public SearchBox sbProject;
        public SearchBox sbProjectCenter;
        public SearchBox sbWorkStation;
        public SearchBox sbCostCenter;
        public SearchBox sbConsumeCenter;
        private Janus.Windows.UI.CommandBars.UICommand cmdAdd;
        private Janus.Windows.UI.CommandBars.UICommand cmdDelete;
        public SearchBox sbDetection;
        private Janus.Windows.UI.CommandBars.UICommand cmdEdit;
        private Janus.Windows.UI.CommandBars.UICommand cmdRialyAdvanced;
        private Janus.Windows.UI.CommandBars.UICommand cmdBaseRial;
        public Janus.Windows.UI.CommandBars.UICommand cmdRialy;
        public Janus.Windows.UI.CommandBars.UICommand cmdRialyBuyFactor;
        protected SearchBox sbServiceGood;
        public SearchBox sbDetStock;
        protected BaseF2.AddSubElement addSubElementInv;
        protected CustomEdit txtSumEzafat;
        protected CustomEdit txtSumKosorat;
        public CustomEdit txtSumQuantity;
        public CustomEdit txtSumMab;
        public CustomEdit txtSumVolume;
        public CustomEdit txtSumSecQuantity;
        public CustomComboBox cbReferFirstVoucher;
        public SearchBox sbDetSeventh;
        public SearchBox sbDetSixth;
        public SearchBox sbDetFifth;
        public SearchBox sbDetTafsili;
        public SearchBox sbStock;
        public SearchBox sbVoucherType;
        public CustomEdit txtAccNumber;
        public SearchBox sbTafsili;
        private System.Windows.Forms.Panel panel1;
        private CustomEdit txtBackBalance;
        private CustomEdit txtLastBalance;
        private CustomEdit txtLastPlus;
        private CustomEdit txtTotalPlus;
        private CustomEdit txtBackPlus;
        private CustomEdit txtBackMin;
        private Janus.Windows.EditControls.UIButton btnCalculator;
        private System.Windows.Forms.Label lblSelectedRows;
        private CustomEdit txtSelectedRowsSum;
        public SearchBox sbDetailStatus;
        protected CustomEdit txtSecondNum;
        protected SearchBox sbStockCountHeader;
        protected SearchBox sbLastYear;
        public Janus.Windows.UI.CommandBars.UICommand cmdBasePreYearRiali;

        /// <summary>
        /// Builds only the designer controls; unlike the other constructors it does not call
        /// InitForm.
        /// </summary>
        public frmBaseInvVoucher()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each constructor that takes TData lets the base form set up data and keys first, then
        /// calls InitForm so the form is initialised over that base state.
        /// </summary>
        public frmBaseInvVoucher(TData AData)
            : base(AData)
        {
            InitForm();
        }

        public frmBaseInvVoucher(TData AData, int HeaderId, int DetailId)
            : base(AData, HeaderId, DetailId)
        {
            InitForm();
        }

        /// <summary>
        /// Chains to the (AData, HeaderId) constructor, which has already run InitForm once;
        /// InitForm then runs a second time after _IsRls is assigned, so only the second pass sees
        /// the requested rial type.
        /// </summary>
        public frmBaseInvVoucher(TData AData, Types.RialType IsRls, int HeaderId)
            : this(AData, HeaderId)
        {
            _IsRls = IsRls;
            InitForm();
        }

        public frmBaseInvVoucher(TData AData, byte SettingState, int HeaderId, string Desc)
            : base(AData, HeaderId)
        {
            // A SettingState of 0 turns on consume-center mode before InitForm runs, so
            // initialisation can already take the flag into account.
            if (SettingState == 0) { _IsConsumeCenter = true; }
          
            InitForm();
        }

        public frmBaseInvVoucher(TData AData, int HeaderId)
            : base(AData, HeaderId)
        {
            InitForm();
        }

        public frmBaseInvVoucher(TData AData, bool OnlyShowHeader, bool Tag1)
            : base(AData, OnlyShowHeader, Tag1)
        {
            InitForm();
        }

        public frmBaseInvVoucher(TData AData, int SourceVoucherTypeId, int DestVoucherTypeId, DataTable ReferSourceDT)
            : base(AData, SourceVoucherTypeId, DestVoucherTypeId, ReferSourceDT)
        {
            InitForm();
        }

        public frmBaseInvVoucher(TData AData, TBaseMasterDetailOperation Operation, DataTable DetailTable, List<TAccInfo> ai, bool AccLock)
            :
                base(AData, Operation, DetailTable, ai, AccLock)
        {
            InitForm();
        }


        public frmBaseInvVoucher(TData AData, DataTable DetailTable)
            : base(AData, DetailTable)
        {
            InitForm();
        }
        /// <summary>
        /// Chains to the single-argument constructor, so InitForm finishes before _ProductDt and
        /// _InvDetailId are assigned; only code that runs later sees these two values.
        /// </summary>
        public frmBaseInvVoucher(TData AData, DataTable InfoDt, int InvDetailId)
            : this(AData)
        {
            _ProductDt = InfoDt;
            _InvDetailId = InvDetailId;
        }

        /// <summary>
        /// Runs after a detail cell changes, derives dependent cells of the current row from the
        /// edited column, and then refreshes the totals; a failure in any derivation step is
        /// swallowed, so the later steps are skipped but GetSum still runs.
        /// </summary>
        private void BaseFrm_CellEdited(object sender, ChangedAnyValueEventArgs e)
        {
            try
            {
                // The derivations are skipped only when the change is both a delete and made from
                // the menu; every other edit goes through.
                if (!e.IsDelete || !e.IsChangeWithMenu)
                {
                    if (e.Column.DataMember == "Quantity")
                    {
                        // Fills SecQuantity from Quantity only when both Quantity and ChangeValue
                        // are present and SecUnitType is not 108001. Example: Quantity 2.5 and
                        // ChangeValue 12 give SecQuantity 30, rounded to 5 decimals.
                        if (DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.Quantity.GridFieldName].Value != DBNull.Value && DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.ChangeValue.GridFieldName].Value != DBNull.Value && Convert.ToInt32(DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.SecUnitType.GridFieldName].Value) != 108001)
                        {
                            DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.SecQuantity.GridFieldName].Value = Math.Round(Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.Quantity.GridFieldName].Value) * Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.ChangeValue.GridFieldName].Value), 5);
                        }
                    }
                    else if (e.Column.DataMember == "SecQuantity")
                    {
                        // Reverse of the rule above, used only when no QuantityFormula is
                        // configured and the primary and secondary units are set as related.
                        // Example: SecQuantity 30 and ChangeValue 12 give Quantity 2.5.
                        if (FData.SysSetting.InvSetting.QuantityFormula == "" && FData.SysSetting.InvSetting.PrimarySeconaryUnit_Related && e.Column == DetailGrid.stringGrid.RootTable.Columns["SecQuantity"] && DetailGrid.stringGrid.CurrentRow.Cells["ChangeValue"].Value != DBNull.Value && Convert.ToInt32(DetailGrid.stringGrid.CurrentRow.Cells["SecUnitType"].Value) != 108001)
                        {
                            DetailGrid.stringGrid.CurrentRow.Cells["Quantity"].Value = Math.Round(Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells["SecQuantity"].Value) / Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells["ChangeValue"].Value), 5);
                        }
                    }
                    // When the row amount is edited, the unit price is derived back from it; a
                    // Quantity of zero makes the decimal division throw, and the catch below
                    // silently ends the handler.
                    if (e.Column == DetailGrid.stringGrid.RootTable.Columns[_Main.Detail.RowMab.GridFieldName])
                    {
                        DetailGrid.stringGrid[_Main.Detail.Price.GridFieldName].Value = Convert.ToDecimal(DetailGrid.stringGrid[_Main.Detail.RowMab.GridFieldName].Value) / Convert.ToDecimal(DetailGrid.stringGrid[_Main.Detail.Quantity.GridFieldName].Value);
                    }
                    #region فاکتور خرید و برگشت از فروش
                    // Recomputes the row amount when price or quantity changes, unless rial values
                    // are hidden or either cell is empty.
                    if (e.Column == DetailGrid.stringGrid.RootTable.Columns[_Main.Detail.Price.GridFieldName] || e.Column == DetailGrid.stringGrid.RootTable.Columns[_Main.Detail.Quantity.GridFieldName])
                    {
                        if (GetRialType() != RialType.RialHide && DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.Price.GridFieldName].Value != DBNull.Value && DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.Quantity.GridFieldName].Value != DBNull.Value)
                        {
                            // Extra amount for the remaining quantity, left at 0 unless
                            // ChangeValue, RemainQuantity and Price are all present. Example:
                            // Price 10, RemainQuantity 4, ChangeValue 2 give 10*4/2 = 20.
                            decimal? price = 0;
                            if (DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.ChangeValue.GridFieldName].Value != DBNull.Value && DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.RemainQuantity.GridFieldName].Value != DBNull.Value && DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.Price.GridFieldName].Value != DBNull.Value)
                            {
                                price = Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.Price.GridFieldName].Value) * Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.RemainQuantity.GridFieldName].Value) / Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.ChangeValue.GridFieldName].Value);
                            }
                            GridEXCell objC = DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.RowMab.GridFieldName];

                            // Base amount Price*Quantity; with Price 10 and Quantity 3 this is 30,
                            // and adding the extra 20 from above sets RowMab to 50.
                            decimal o = Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.Price.GridFieldName].Value) * Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.Quantity.GridFieldName].Value);
                            decimal? t = price;
                            objC.Value = (t.HasValue) ? o + t : (decimal?)null;
                        }
                    }
                    #endregion
                    // Columns tagged with PropertyInfp, and the UnitPrice column, feed the
                    // property-based quantity calculation, so editing them re-runs
                    // CalculateQuanByProperty.
                    if (DetailGrid.stringGrid[e.Column.DataMember].InfoTag is PropertyInfp || (e.Column == DetailGrid.stringGrid.RootTable.Columns[_Main.Detail.UnitPrice.GridFieldName]))
                    {
                        CalculateQuanByProperty();
                    }
                    if (_CustomCols != null)
                    {
                        // Formula columns are evaluated only when at least one grid formula
                        // setting is non-empty and the edited column is marked IsCalculate in
                        // _CustomCols.
                        if (FData.SysSetting.InvSetting.QuantityFormulaInGrid != "" || FData.SysSetting.InvSetting.FeeFormulaInGrid != "" || FData.SysSetting.InvSetting.SecQuantityFormulaInGrid != "")
                        {
                            DataRow dr;
                            dr = _CustomCols.Where(x => x.Field<string>("DataMember") == e.Column.DataMember).FirstOrDefault();
                            if (dr != null && dr.Field<object>("IsCalculate").ToBoolDBNULL(false))
                            {
                                // Copies the current row into an empty clone of its table, so the
                                // formula is set as a column Expression on the copy; the bound
                                // table keeps its columns editable and unchanged.
                                using (DataTable dt = ((DetailGrid.stringGrid.CurrentRow.DataRow as DataRowView).Row.Table).Clone())
                                {
                                    dt.Rows.Add((DetailGrid.stringGrid.CurrentRow.DataRow as DataRowView).Row.ItemArray);
                                    if (FData.SysSetting.InvSetting.QuantityFormulaInGrid != "")
                                    {
                                        // Setting Expression makes the DataTable compute Quantity
                                        // from the other columns of the copied row; the computed
                                        // value is then written back to the real row.
                                        dt.Columns["Quantity"].Expression = FData.SysSetting.InvSetting.QuantityFormulaInGrid;
                                        object c = dt.Rows[0]["Quantity"];
                                        (DetailGrid.stringGrid.CurrentRow.DataRow as DataRowView).Row["Quantity"] = c;
                                    }
                                    if (FData.SysSetting.InvSetting.SecQuantityFormulaInGrid != "")
                                    {
                                        dt.Columns["SecQuantity"].Expression = FData.SysSetting.InvSetting.SecQuantityFormulaInGrid;
                                        object c = dt.Rows[0]["SecQuantity"];
                                        (DetailGrid.stringGrid.CurrentRow.DataRow as DataRowView).Row["SecQuantity"] = c;
                                        // After a formula sets SecQuantity, Quantity is derived
                                        // again by the same SecQuantity/ChangeValue rule as a
                                        // direct SecQuantity edit, under the same conditions.
                                        if (FData.SysSetting.InvSetting.QuantityFormula == "" && FData.SysSetting.InvSetting.PrimarySeconaryUnit_Related && DetailGrid.stringGrid.CurrentRow.Cells["ChangeValue"].Value != DBNull.Value && Convert.ToInt32(DetailGrid.stringGrid.CurrentRow.Cells["SecUnitType"].Value) != 108001)
                                        {
                                            DetailGrid.stringGrid.CurrentRow.Cells["Quantity"].Value = Math.Round(Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells["SecQuantity"].Value) / Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells["ChangeValue"].Value), 5);
                                        }
                                    }
                                    if (FData.SysSetting.InvSetting.FeeFormulaInGrid != "")
                                    {
                                        // Same copy-and-evaluate step for the row fee column
                                        // RowInvFee.
                                        dt.Columns["RowInvFee"].Expression = FData.SysSetting.InvSetting.FeeFormulaInGrid;
                                        object c = dt.Rows[0]["RowInvFee"];
                                        (DetailGrid.stringGrid.CurrentRow.DataRow as DataRowView).Row["RowInvFee"] = c;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch { }
            // Totals are recomputed from the whole bound grid table under the same delete/menu
            // condition, even when an earlier step threw.
            if (!e.IsDelete || !e.IsChangeWithMenu)
            {
                GetSum(DetailGrid.stringGrid.DataSource as DataTable, true);
            }
        }
    }
}
