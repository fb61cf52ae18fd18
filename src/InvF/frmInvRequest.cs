/*
 * Runs the inventory request voucher form. Every constructor except the parameterless one goes
 * through InitForm, which binds the InvRequst_6000 operation object, wires the header-grid and
 * voucher-type events, and creates the two extra commands. _EntityId follows whichever of those
 * two events fired last, and GetOperationEntityId hands it to the base form. The extra commands,
 * dispatched by cbOtherInfo_CommandClick, either build a type 3000 consumption voucher from a
 * production-chart analysis of each detail line of the selected request, or find that voucher and
 * delete it after the user confirms. Both actions first run a lookup keyed on the current header
 * row to see whether a consumption voucher already exists.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Types;
using CustomControls;
using BaseOperationClass.InvVoucher;
using BaseOperationClass;
using BaseOperationClass.Common;
using WelreVel;

namespace InvF
{
    /// <summary>
    /// The voucher grids, command bars, search boxes and the _Main and _operationclass slots are
    /// inherited. This class adds only entity tracking and the two consumption-voucher commands.
    /// </summary>
    public class frmInvRequest : frmBaseInvVoucher
    {
        #region Dec
        /// <summary>
        /// Starts at 0 and is overwritten by both the grid-row handler and the search-box handler.
        /// Whichever fired most recently decides the value GetOperationEntityId returns.
        /// </summary>
        protected int _EntityId;
        #endregion

        /// <summary>
        /// Runs only the designer setup. On this path InitForm never runs, so _Main,
        /// _operationclass, the identity value and the extra event handlers stay unset.
        /// </summary>
        public frmInvRequest()
        {
            InitializeComponent();
        }

        public frmInvRequest(DataApp.TData AData, RialType IsRls, int HeaderId)
            : this(AData, HeaderId)
        {
            // The rial setting is applied after the chained constructor has already run InitForm.
            _IsRls = IsRls;
        }

        public frmInvRequest(DataApp.TData AData, byte SettingState, int HeaderId, string Desc)
            : this(AData, HeaderId)
        {
            // Only state 0 turns on consume-center mode. Any other value leaves the default.
            if (SettingState == 0)
                _IsConsumeCenter = true;
        }

        public frmInvRequest(DataApp.TData AData, int HeaderId, int DetailId)
            : base(AData, HeaderId, DetailId)
        {
            InitForm();
        }

        public frmInvRequest(DataApp.TData AData, int HeaderId)
            : base(AData, HeaderId)
        {
            InitForm();
        }

        public frmInvRequest(DataApp.TData AData)
            : base(AData)
        {
            InitForm();
        }


        /// <summary>
        /// Both flags go to the base constructor unchanged. This form adds only InitForm on top.
        /// </summary>
        public frmInvRequest(DataApp.TData AData, Boolean OnlyShowHeader, Boolean Tag1)
            : base(AData, OnlyShowHeader, Tag1)
        {
            InitForm();
        }

        /// <summary>
        /// The source and destination voucher type ids and the referring rows are passed straight
        /// to the base. Nothing in this class reads them.
        /// </summary>
        public frmInvRequest(DataApp.TData AData, Int32 SourceVoucherTypeId, Int32 DestVoucherTypeId, DataTable ReferSourceDT)
            : base(AData, SourceVoucherTypeId, DestVoucherTypeId, ReferSourceDT)
        {
            InitForm();
        }

        /// <summary>
        /// Starts the form from a ready-made detail table that is handed to the base.
        /// </summary>
        public frmInvRequest(DataApp.TData AData, DataTable DetailTable)
            : base(AData, DetailTable)
        {
            InitForm();
        }

        /// <summary>
        /// Runs once from each runtime constructor. The two Visible assignments must come after
        /// InitializeComponent, because that call is what creates CreateRequest and
        /// ProduceProductionMove; setting them earlier would hit null fields.
        /// </summary>
        protected void InitForm()
        {
            // _operationclass points to the same InvRequst_6000 instance as _Main, so base
            // operations act on this voucher type.
            _Main = new InvRequst_6000(FData.MiddleLayer);
            _operationclass = _Main;

            // A fixed value stored in an inherited field. Nothing in this class reads it back.
            _VoucherIdentityId = 2014;
            sbVoucherType.Selected += sbVoucherType_Selected;
            // Keeps _EntityId in step with the header row the user moves to.
            GridTop.CurrentRowChanged += new CustomGrid.OnCurrentRowChanged(GridTop_CurrentRowChanged);
            // Creates the two extra commands and adds them to cmdOtherInfo, so it must precede the
            // visibility lines below.
            InitializeComponent();

            // Both extra commands appear only when IsFenvaVex is set, so the create and delete
            // actions cannot be reached otherwise.
            CreateRequest.Visible = FData.SysSetting.InvSetting.IsFenvaVex ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False;
            ProduceProductionMove.Visible = FData.SysSetting.InvSetting.IsFenvaVex ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False;
        }

        /// <summary>
        /// A null row is ignored, so _EntityId keeps its last value when the grid has no current
        /// row.
        /// </summary>
        private void GridTop_CurrentRowChanged(DataRow row)
        {
            if (row != null)
            {
                // The entity id follows the current header row and falls back to 0 when the value
                // cannot be read as an integer.
                _EntityId = CustomExtensions.ToInt(row[V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(26356)], 0);
            }
        }

        private void sbVoucherType_Selected(object sender, SearchFormOutputData e)
        {
            // An empty selection leaves the previous entity id unchanged.
            if (e.SelectRowCount == 0)
                return;

            // Only the first selected row is read. A value that does not convert sets _EntityId to
            // 0 instead of keeping the previous id.
            _EntityId = CustomExtensions.ToInt(e.SelectRow.Rows[0][V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(26376)], 0);
        }

        /// <summary>
        /// The base form reads this value to decide which entity its operations apply to.
        /// </summary>
        protected override Int32 GetOperationEntityId()
        {
            return _EntityId;
        }

        /// <summary>
        /// CreateRequest builds the consumption voucher and ProduceProductionMove deletes it. The
        /// command names do not describe these actions.
        /// </summary>
        private void cbOtherInfo_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            // The command is compared by reference against the two fields. Any other command on
            // the bar falls through and does nothing here.
            if (e.Command == CreateRequest)
                CreateConsumeVoucher();
            else if (e.Command == ProduceProductionMove)
                DeleteConsumeVoucher();
        }

        /// <summary>
        /// Runs the whole create flow synchronously: form-state check, current header row, lookup
        /// for an existing consumption voucher, one production-chart analysis per detail line, then
        /// a single save of every collected line.
        /// </summary>
        private void CreateConsumeVoucher()
        {
            // Creation is refused while the form is in FillType state or has unsaved field
            // changes, so the consumption voucher is built only from saved data.
            if (_formStat == BaseF2.frmMasterDetail.eFormStat.FillType || _isChangefFieldValue == true)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(26396), false);
                return;
            }

            // Without a selected header row there is nothing to convert, so the method returns
            // silently.
            DataRow curRow = GridTop.GetCurrentRow(false);
            if (curRow == null)
                return;

            // Receives the query's output text, which is appended to the message when the lookup
            // returns null.
            string stroutput = "";
            // Single quotes are doubled because the value is concatenated into the query text.
            DataTable tb = FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId,
                V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(26474) + CustomExtensions.ToStringDBNULL(curRow[V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(26766)]).Replace("'", "''"), out stroutput);
            // A null table means the query itself failed. That is different from an empty table,
            // which means no consumption voucher exists yet and creation may go on.
            if (tb == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(26800) + System.Environment.NewLine + V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(26834) + stroutput, false);
                return;
            }

            // A request may have only one consumption voucher. Any existing match stops creation,
            // and the message names the current request row.
            if (tb.Rows.Count > 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(26840) + CustomExtensions.ToStringDBNULL(curRow[V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(26948)])
                    + V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(26978) + CustomExtensions.ToStringDBNULL(curRow[V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(27002)]), false);
                return;
            }

            // Both helpers use the same middle layer as this form. They must be disposed on the
            // success path and on the early return inside the loop below.
            ProdProductionChart prodProductionChart = new ProdProductionChart(FData.MiddleLayer);
            InvConsume frmInvConsumeOperation_Main = new InvConsume(FData.MiddleLayer);

            // Grid refresh is turned off for this helper, which is used only to build and save the
            // voucher in code.
            frmInvConsumeOperation_Main.IsUpdateGrid = false;
            frmInvConsumeOperation_Main.Initialize(FData.SessionId);
            // The date, year and stock are copied from the request, so the consumption voucher
            // matches its source.
            frmInvConsumeOperation_Main.VoucherDate.Value = _Main.VoucherDate.Value;
            // The target voucher type and the sender type 6006 are fixed literals. The sender id
            // below is read from the same request row the lookup just checked.
            frmInvConsumeOperation_Main.VoucherTypeID.Value = 3000;           //Table "VoucherType" . "VoucherTypeID"
            frmInvConsumeOperation_Main.YearId.Value = _Main.YearId.Value;
            frmInvConsumeOperation_Main.StockId.Value = _Main.StockId.Value;                                    //جهت تمرکز موجودی
            //سند درخواست کالا که باعث صدور سند مصرف شده          
            frmInvConsumeOperation_Main.AutoSenderVoucherTypeId.Value = 6006;
            frmInvConsumeOperation_Main.AutoSenderVoucherId.Value = CustomExtensions.ToStringDBNULL(curRow[V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(27028)]);     //شماره سند

            // Clone copies only the detail grid's columns, not its rows, so tbData starts empty
            // with the same schema the consumption save expects.
            DataTable tbData = (DetailGrid.stringGrid.DataSource as DataTable).Clone();
            // The row counter is shared across all requested items, so consumption rows are
            // numbered 1..N over the whole voucher rather than restarting for each item.
            Int32 i = 1;
            // Example: two request lines whose analyses return 3 and 2 rows give five consumption
            // rows numbered 1 to 5. A line whose analysis returns an empty table adds nothing and
            // does not stop the loop.
            foreach (DataRow item in (DetailGrid.stringGrid.DataSource as DataTable).Rows)
            {
                // Reusing tb is only valid because the lookup above returned no rows. Each pass
                // swaps in FData.SelectedIds as the selection passed to the analysis call.
                tb.Clear();
                tb = FData.SelectedIds;

                // The item's requested quantity is passed with the voucher date, and 0 is used
                // when the quantity is null. The returned rows become the consumption lines.
                var tbChart = prodProductionChart.GetGoodAnalyze_withProp(FData.SessionId, CustomExtensions.ToInt(item[V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(27062)], 0), _Main.VoucherDate.Value.ToString(), tb, CustomExtensions.ToDecimalDBNULL(item[V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(27094)], 0));
                // If any one item has no analysis, the whole operation stops. Nothing has been
                // saved yet because the save runs only after every item is processed.
                if (tbChart == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(27114), null);
                    prodProductionChart.Dispose();
                    frmInvConsumeOperation_Main.Dispose();
                    return;
                }

                // Each analysis row becomes one consumption line. Only the row number and two
                // copied columns are filled; every other column keeps the new row's default value.
                foreach (DataRow dr in tbChart.Rows)
                {
                    DataRow drNew = tbData.NewRow();
                    drNew[V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(27180)] = (i++);                   //ردیف 
                    drNew[V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(27196)] = dr[V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(27228)];             //کالا
                    drNew[V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(27260)] = dr[V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(27280)];                     //تمرکز
                    tbData.Rows.Add(drNew);
                }
                // The returned analysis table is emptied once its values have been copied into
                // tbData's own rows.
                tbChart.Clear();
            }

            // A single save is made for all collected rows. On failure, each row of
            // ErrorListDatatable is shown before the general error message.
            if (!frmInvConsumeOperation_Main.DoSaveChange(FData.SessionId, tbData, true))
            {
                if (frmInvConsumeOperation_Main.ErrorListDatatable != null)
                    foreach (DataRow dr in frmInvConsumeOperation_Main.ErrorListDatatable.Rows)
                        FData.MiddleLayer.MessageCenter.ShowError(CustomExtensions.ToStringDBNULL(dr[V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(27300)]), System.DateTime.Now, 0);
                FData.MiddleLayer.MessageCenter.ShowMessageError(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(27312), null);
            }
            else
                FData.MiddleLayer.MessageCenter.ShowMessage(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(27378), true);

            // The temporary table and both helper objects are released on the normal path as well
            // as on every early exit.
            tbData.Clear();
            tbData.Dispose();

            frmInvConsumeOperation_Main.Dispose();
            prodProductionChart.Dispose();
        }

        /// <summary>
        /// Reverses CreateConsumeVoucher. It finds the linked consumption voucher, asks for
        /// confirmation, loads it through MainShow with a manual equality filter, and deletes it
        /// with MainDelete. Unlike creation, it makes no form-state or unsaved-change check.
        /// </summary>
        private void DeleteConsumeVoucher()
        {
            DataRow SelectedRow = GridTop.GetCurrentRow(false);
            // With no current header row there is nothing to delete, so the method returns without
            // a message.
            if (SelectedRow == null)
                return;

            string stroutput = "";
            // The lookup mirrors the check in CreateConsumeVoucher, with quotes doubled the same
            // way.
            DataTable tb = FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId,
                V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(27420) + CustomExtensions.ToStringDBNULL(SelectedRow[V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(27690)]).Replace("'", "''"), out stroutput);
            // Null signals a query failure, and the query's output text is appended to the
            // message.
            if (tb == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(27724) + System.Environment.NewLine + V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(27758) + stroutput, false);
                return;
            }

            // Zero rows means this request has no consumption voucher to delete.
            if (tb.Rows.Count <= 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(27764), false);
                return;
            }

            // Deletion goes ahead only after the user confirms.
            if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(27844)))
                return;

            // Created only after the user confirms, so none of the earlier returns has anything to
            // dispose.
            InvConsume frmInvConsumeOperation_Main = new InvConsume(FData.MiddleLayer);

            // Carries the single equality filter built below into MainShow.
            TBaseOperation.TMethodInfo MethodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // Only the first matching row from the lookup is used to filter the consumption
            // voucher to load.
            MethodInfo.Filters.AddManualFilters(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(27916),
                tb.Rows[0][V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(27926)],
                FilterInfo.eOperationType.ftEqualString);
            // A null result means the consumption voucher could not be loaded. The helper is
            // disposed on every early return.
            if (frmInvConsumeOperation_Main.MainShow(FData.SessionId, MethodInfo, -1, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, null) == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(27960), null);
                frmInvConsumeOperation_Main.Dispose();
                return;
            }

            // The lookup can report a match that MainShow then cannot find, so an empty MainTable
            // is handled separately.
            if (frmInvConsumeOperation_Main.MainTable.Rows.Count <= 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(28056), false);
                frmInvConsumeOperation_Main.Dispose();
                return;
            }

            // MainDelete acts on the voucher that MainShow just loaded, so it must come after both
            // load checks above.
            if (!frmInvConsumeOperation_Main.MainDelete(FData.SessionId))
                FData.MiddleLayer.MessageCenter.ShowMessage(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(28164), false);
            else
                FData.MiddleLayer.MessageCenter.ShowMessage(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(28242), true);

            // Released after either outcome of the delete.
            frmInvConsumeOperation_Main.Dispose();
        }

        /// <summary>
        /// The designer components container is disposed before the base class releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Adjusts positions and sizes of inherited controls and creates the two extra commands
        /// with their keys, names, texts and images. It adds them to cmdOtherInfo and hooks
        /// CommandClick to cbOtherInfo_CommandClick. It also attaches sbVoucherType_Selected to the
        /// search box.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvRequest));
            this.CreateRequest = new Janus.Windows.UI.CommandBars.UICommand(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(28306));
            this.ProduceProductionMove = new Janus.Windows.UI.CommandBars.UICommand(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(28326));
            this.uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).BeginInit();
            this.TabMain.SuspendLayout();
            this.uiPanel1Container.SuspendLayout();
            this.uiPanel2Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.tpHeader.SuspendLayout();
            this.tpVoucherList.SuspendLayout();
            this.tpHeaderDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDetail)).BeginInit();
            this.pnlDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSum)).BeginInit();
            this.pnlSum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarDesign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOtherInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // txtVoucherDesc
            // 
            this.txtVoucherDesc.Location = new System.Drawing.Point(326, 80);
            this.txtVoucherDesc.Size = new System.Drawing.Size(493, 21);
            // 
            // sbToStock
            // 
            this.sbToStock.Location = new System.Drawing.Point(326, 30);
            this.sbToStock.ShowDesc2 = true;
            // 
            // sbToTafsili
            // 
            this.sbToTafsili.Location = new System.Drawing.Point(344, 80);
            this.sbToTafsili.ShowDesc2 = true;
            // 
            // sbServiceGood
            // 
            this.sbServiceGood.ShowDesc2 = true;
            // 
            // addSubElementInv
            // 
            this.addSubElementInv.Location = new System.Drawing.Point(-656, 1);
            this.addSubElementInv.Size = new System.Drawing.Size(397, 95);
            // 
            // cbReferFirstVoucher
            // 
            this.cbReferFirstVoucher.Location = new System.Drawing.Point(668, 30);
            // 
            // sbStock
            // 
            this.sbStock.Location = new System.Drawing.Point(326, 5);
            this.sbStock.ShowDesc2 = true;
            // 
            // sbVoucherType
            // 
            this.sbVoucherType.Location = new System.Drawing.Point(669, 5);
            this.sbVoucherType.Selected += new CustomControls.SearchBox.OnSelected(this.sbVoucherType_Selected);
            // 
            // txtAccNumber
            // 
            this.txtAccNumber.Location = new System.Drawing.Point(163, 80);
            // 
            // sbTafsili
            // 
            this.sbTafsili.Location = new System.Drawing.Point(326, 30);
            this.sbTafsili.ShowDesc2 = true;
            // 
            // txtSecondNum
            // 
            this.txtSecondNum.Location = new System.Drawing.Point(163, 55);
            this.txtSecondNum.Visible = true;
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Size = new System.Drawing.Size(871, 124);
            // 
            // TabMain
            // 
            this.TabMain.Size = new System.Drawing.Size(871, 124);
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Size = new System.Drawing.Size(869, 355);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbDetailStatus, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbDetTafsili, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbDetFifth, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbDetSixth, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbDetSeventh, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbServiceGood, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbDetStock, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbDetection, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbReferDet, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.ErrorGrid, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.splitterError, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.DetailGrid, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbConsumeCenter, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbCostCenter, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbWorkStation, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbProject, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbProjectCenter, 0);
            // 
            // DetailGrid
            // 
            this.DetailGrid.Size = new System.Drawing.Size(869, 177);
            // 
            // uiPanel2Container
            // 
            this.uiPanel2Container.Size = new System.Drawing.Size(871, 97);
            this.uiPanel2Container.Controls.SetChildIndex(this.txtSumMab, 0);
            this.uiPanel2Container.Controls.SetChildIndex(this.txtSumQuantity, 0);
            this.uiPanel2Container.Controls.SetChildIndex(this.txtSumSecQuantity, 0);
            this.uiPanel2Container.Controls.SetChildIndex(this.txtSumVolume, 0);
            this.uiPanel2Container.Controls.SetChildIndex(this.addSubElementInv, 0);
            this.uiPanel2Container.Controls.SetChildIndex(this.txtSumKosorat, 0);
            this.uiPanel2Container.Controls.SetChildIndex(this.txtSumEzafat, 0);
            // 
            // ErrorGrid
            // 
            this.ErrorGrid.Location = new System.Drawing.Point(0, 205);
            this.ErrorGrid.Size = new System.Drawing.Size(869, 62);
            // 
            // TopRebar1
            // 
            this.TopRebar1.Size = new System.Drawing.Size(871, 56);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(28346))));
            this.imageList1.Images.SetKeyName(0, V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(28394));
            this.imageList1.Images.SetKeyName(1, V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(28438));
            this.imageList1.Images.SetKeyName(2, V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(28484));
            this.imageList1.Images.SetKeyName(3, V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(28534));
            this.imageList1.Images.SetKeyName(4, V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(28584));
            this.imageList1.Images.SetKeyName(5, V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(28636));
            this.imageList1.Images.SetKeyName(6, V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(28686));
            this.imageList1.Images.SetKeyName(7, V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(28736));
            this.imageList1.Images.SetKeyName(8, V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(28784));
            this.imageList1.Images.SetKeyName(9, V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(28840));
            this.imageList1.Images.SetKeyName(10, V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(28892));
            this.imageList1.Images.SetKeyName(11, "");
            this.imageList1.Images.SetKeyName(12, "");
            this.imageList1.Images.SetKeyName(13, "");
            this.imageList1.Images.SetKeyName(14, "");
            // 
            // splitterError
            // 
            this.splitterError.Location = new System.Drawing.Point(0, 202);
            this.splitterError.Size = new System.Drawing.Size(869, 3);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-324, 9);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.SetChildIndex(this.rbAllVoucher, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbTempSave, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbNormal, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbDeleted, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.txtVoucherCount, 0);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(669, 30);
            // 
            // tpHeader
            // 
            this.tpHeader.Size = new System.Drawing.Size(869, 102);
            this.tpHeader.Controls.SetChildIndex(this.txtSecondNum, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtAccNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.lblExportMess, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbSelectReferHeader, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbRefer, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtVoucherNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtReferNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.dpVoucherDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.dpReferDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbTafsili, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbStock, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtVoucherDesc, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbVoucherType, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbToStock, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbToTafsili, 0);
            this.tpHeader.Controls.SetChildIndex(this.cbReferFirstVoucher, 0);
            // 
            // pnlHeader
            // 
            this.pnlHeader.Location = new System.Drawing.Point(0, 56);
            this.pnlHeader.Size = new System.Drawing.Size(871, 128);
            // 
            // pnlDetail
            // 
            this.pnlDetail.Location = new System.Drawing.Point(0, 184);
            this.pnlDetail.Size = new System.Drawing.Size(871, 357);
            // 
            // pnlSum
            // 
            this.pnlSum.Location = new System.Drawing.Point(0, 541);
            this.pnlSum.Size = new System.Drawing.Size(871, 101);
            // 
            // sbSelectReferHeader
            // 
            this.sbSelectReferHeader.Location = new System.Drawing.Point(646, 30);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-909, 36);
            // 
            // CommandBarDesign
            // 
            this.CommandBarDesign.Location = new System.Drawing.Point(0, 28);
            // 
            // cmdOtherInfo
            // 
            this.cmdOtherInfo.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.CreateRequest,
            this.ProduceProductionMove});
            // 
            // cbOtherInfo
            // 
            this.cbOtherInfo.Size = new System.Drawing.Size(25, 28);
            this.cbOtherInfo.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.cbOtherInfo_CommandClick);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 642);
            this.sbBaseMain.Size = new System.Drawing.Size(871, 23);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlSum.Id = new System.Guid(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(28932));
            this.PanelManagerMain.Panels.Add(this.pnlSum);
            this.pnlHeader.Id = new System.Guid(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(29008));
            this.PanelManagerMain.Panels.Add(this.pnlHeader);
            this.pnlDetail.Id = new System.Guid(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(29084));
            this.PanelManagerMain.Panels.Add(this.pnlDetail);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(29160)), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(871, 101), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(29236)), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(871, 128), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(29312)), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(871, 357), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(29388)), new System.Drawing.Point(544, 155), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(29464)), new System.Drawing.Point(465, 403), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(29540)), new System.Drawing.Point(592, 570), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(29616)), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(29692)), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // CreateRequest
            // 
            this.CreateRequest.Image = ((System.Drawing.Image)(resources.GetObject(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(29768))));
            this.CreateRequest.Key = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(29808);
            this.CreateRequest.Name = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(29828);
            this.CreateRequest.Text = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(29856);
            // 
            // ProduceProductionMove
            // 
            this.ProduceProductionMove.Image = ((System.Drawing.Image)(resources.GetObject(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(29904))));
            this.ProduceProductionMove.Key = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(29948);
            this.ProduceProductionMove.Name = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(29968);
            this.ProduceProductionMove.Text = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(30000);
            // 
            // frmInvRequest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(871, 665);
            this.Name = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(30028);
            this.Text = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(30058);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.TopRebar1, 0);
            this.Controls.SetChildIndex(this.pnlSum, 0);
            this.Controls.SetChildIndex(this.pnlHeader, 0);
            this.Controls.SetChildIndex(this.pnlDetail, 0);
            this.uiPanel0Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.uiPanel1Container.ResumeLayout(false);
            this.uiPanel1Container.PerformLayout();
            this.uiPanel2Container.ResumeLayout(false);
            this.uiPanel2Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.tpHeader.ResumeLayout(false);
            this.tpHeader.PerformLayout();
            this.tpVoucherList.ResumeLayout(false);
            this.tpHeaderDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDetail)).EndInit();
            this.pnlDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSum)).EndInit();
            this.pnlSum.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarDesign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOtherInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Created in InitializeComponent and compared by reference in cbOtherInfo_CommandClick.
        /// InitForm hides it unless IsFenvaVex is set.
        /// </summary>
        private Janus.Windows.UI.CommandBars.UICommand CreateRequest;
        /// <summary>
        /// Bound to DeleteConsumeVoucher despite its name, and shown or hidden by the same
        /// IsFenvaVex setting as CreateRequest.
        /// </summary>
        private Janus.Windows.UI.CommandBars.UICommand ProduceProductionMove;
        /// <summary>
        /// Designer container that Dispose releases only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion
    }
}
