/*
 * Lists sale vouchers for the Porsant calculation and lets the user add selected vouchers to that
 * calculation or remove them from it on the server. ShowGrid filters by the session year and the
 * special-type combo, picks a PorsantMode from the radio buttons and binds the result through
 * _operationSaleVoucher. Radio changes, the combo, the visual filter's confirm button and btnMN6
 * all call ShowGrid. SaleCalculate sends the selected header IDs with a mode chosen from the
 * direction and the radio buttons, then reloads. BeCheckVoucher replaces the grid's contents with
 * one voucher's detail lines until the next ShowGrid call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using CustomControls;
using DataApp;
using Janus.Windows.UI;

using LansaRia;

namespace SaleF
{
    /// <summary>
    /// FData is not declared here, so it comes from frmBase. Every server call takes its middle
    /// layer and session id from it, and the session info supplies the year, the date range and the
    /// user id.
    /// </summary>
    public class frmSaleCalcPorsant : BaseF2.frmBase
    {
        #region Objects
        /// <summary>
        /// All server work goes through this object: the list query, the detail query, the
        /// calculation and the grid binding. It also keeps the last loaded table in _mddatatable.
        /// </summary>
        BaseOperationClass.SaleVoucher.SaleVoucher _operationSaleVoucher;
        BaseOperationClass.Sale.SaleCalcPorsant _opCalcPorsant;
        #endregion
        #region initForm

        public frmSaleCalcPorsant()
        {
            InitializeComponent();
            InitForm();
        }

        /// <summary>
        /// base(AData) runs before this body, so whatever the base sets up from AData is in place
        /// before InitForm starts querying.
        /// </summary>
        public frmSaleCalcPorsant(TData AData)
            : base(AData)
        {
            InitializeComponent();
            InitForm();
        }

        /// <summary>
        /// Runs after InitializeComponent in both constructors, so the radio defaults and the combo
        /// exist when the first ShowGrid call reads them.
        /// </summary>
        public void InitForm()
        {
            _operationSaleVoucher = new BaseOperationClass.SaleVoucher.SaleVoucher(FData.MiddleLayer);
            _opCalcPorsant = new BaseOperationClass.Sale.SaleCalcPorsant(FData.MiddleLayer);
            BaseOperationClass.System.SysValue SYSV = new BaseOperationClass.System.SysValue(FData.MiddleLayer);
            // The date box gets the server's date, not the local clock. Unless the user edits it,
            // this text goes unchanged as the date argument of SaleCalculatePorsant.
            this.Customdate1.Text = SYSV.GetServerDate(FData.SessionId);
            // Runs from the constructor, before Load sets up the visual filter. The first load
            // relies only on the year filter added in ShowGrid.
            ShowGrid(true);
        }
        #endregion initForm

        #region Events - Load
        private void frmSaleCalcPorsant_Load(object sender, EventArgs e)
        {
            // Ties the visual filter to the same server method that ShowGrid calls, so its
            // settings apply to that list.
            visualFilter1.MethodName = _operationSaleVoucher.GetType().ToString() + "." + "MainShowForPorsant";
            visualFilter1.Reset();
            //
            Types.SessionInformation SIfodo = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            // Limits the date range and year to the fiscal year of the current session.
            visualFilter1.AddDate().SetValue(SIfodo.YearStartDate, SIfodo.YearEndDate, null, null);
            var ob = visualFilter1.AddYear();
            ob.SetOperationType(Types.FilterInfo.eOperationType.FilterInfo_In);
            ob.SetValue(SIfodo.YearId, null, SIfodo.YearDesc, null);
            ob.Show();
        }
        #endregion Events - Load

        #region ShowGrid
        /// <summary>
        /// The mode comes from the radio buttons in this order. radRadioModePshrsnt gives
        /// byCaseOne. radRadioBeCheckporeh with radRadioValpshrsnt gives byCaseTwo, and with
        /// radRadioPorshrsnt gives byCaseThree. radBeCheckSATh with radRadioValpshrsnt gives
        /// byCaseFour. Any other pair gives no, for example radBeCheckSATh with radRadioPorshrsnt.
        /// The designer defaults are radRadioModePshrsnt and radRadioBeCheckporeh, so the first
        /// load uses byCaseOne.
        /// </summary>
        protected void ShowGrid(bool fromload)
        {
            // create searching parameter
            BaseOperationClass.TBaseOperation.TMethodInfo tmi = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // The year is always filtered from the session, whatever the visual filter holds.
            tmi.Filters.AddManualFilters("YearId", FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId, Types.FilterInfo.eOperationType.FilterInfo_Equal);
            //
            var tmp = Types.CustomExtensions.ToInt(cmbPVspecial.SelectedValue, 0);
            List<object> spoList;
            // A combo value of 0 (also the fallback when nothing is selected) means no single type
            // was chosen, so the filter covers special operation types 1 and 2 together. Any other
            // combo value (5, 3, 6 or 4) filters on that one type.
            if (tmp == 0)
            {
                spoList = new List<object>() { 1, 2 };
            }
            else
            {
                spoList = new List<object>() { tmp };
            }
            tmi.Filters.AddManualFilters("SalePVspecialOperationTypeID", spoList, Types.FilterInfo.eOperationType.FilterInfo_Equal);


            // create data table and show data in grid
            DataTable dt = _operationSaleVoucher.MainShowForPorsant(
                FData.SessionId, tmi, -5
                , FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId
                , (radRadioModePshrsnt.Checked == true ? BaseOperationClass.SaleVoucher.PorsantMode.byCaseOne :
                (radRadioBeCheckporeh.Checked == true && radRadioValpshrsnt.Checked == true ? BaseOperationClass.SaleVoucher.PorsantMode.byCaseTwo :
                (radRadioBeCheckporeh.Checked == true && radRadioPorshrsnt.Checked == true ? BaseOperationClass.SaleVoucher.PorsantMode.byCaseThree :
                (radBeCheckSATh.Checked == true && radRadioValpshrsnt.Checked == true ? BaseOperationClass.SaleVoucher.PorsantMode.byCaseFour :
                BaseOperationClass.SaleVoucher.PorsantMode.no))))
                , _ShowVoucherPlaceInfo
                );
            // str only fills the ref parameter of SetDataGrid1 and is not read afterwards.
            string str = "";
            // Keeps the loaded table on the operation object before the grid is bound, so both use
            // the same rows.
            _operationSaleVoucher._mddatatable = dt;
            _operationSaleVoucher.SetDataGrid1(CustomGrid, _arrInfoColumnValue, ref str, dt);
            //
            CustomGrid.btnShowSelector_Click();
        }
        #endregion ShowGrid
        #region Radio Check Changed
        private void radio_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both the radio losing the check and the one gaining it.
            // Reloading only on the gaining side keeps one switch to one query. Button state is
            // refreshed on both.
            if ((sender as CustomRadioButton).Checked)
            {
                ShowGrid(false);
            }
            visibliButtons();
        }
        #endregion Radio Check Changed

        private void visibliButtons()
        {
            // Putting vouchers in (btnMN2) is offered only under radRadioPorshrsnt. Taking them
            // out (btnMN3) and opening detail (btnMN4) are offered only under radRadioValpshrsnt.
            btnMN2.Enabled = radRadioPorshrsnt.Checked == true ? InheritableBoolean.True : InheritableBoolean.False;
            btnMN3.Enabled = radRadioValpshrsnt.Checked == true ? InheritableBoolean.True : InheritableBoolean.False;
            btnMN4.Enabled = radRadioValpshrsnt.Checked == true ? InheritableBoolean.True : InheritableBoolean.False;
        }


        /// <summary>
        /// Builds the ID table for the calculation call, one "IDs" row per selected grid row, read
        /// from the sale header ID column.
        /// </summary>
        private DataTable dttmp()
        {
            // Appends one row per selected grid row to the table from FData.SelectedIds, so that
            // table must already have an IDs column or dr["IDs"] throws. With three rows selected,
            // three rows are added and SaleCalculate's count check sees them.
            DataTable dt = FData.SelectedIds;
            foreach (DataRow item in CustomGrid.GetSelectedDataRow())
            {
                DataRow dr = dt.NewRow();
                dr["IDs"] = item[_operationSaleVoucher.SaleHeaderID.GridFieldName];
                dt.Rows.Add(dr);
            }
            return dt;
        }


        /// <summary>
        /// btnMN2 passes 0 and btnMN3 passes 1. Each asks for its own confirmation that includes
        /// the row count. The mode sent is byCaseTwo for radRadioBeCheckporeh with 0, byCaseThree
        /// for radRadioBeCheckporeh with 1, byCaseFour for radBeCheckSATh with 0, and no otherwise.
        /// For example, radBeCheckSATh with btnMN3 gives 1 and therefore no.
        /// </summary>
        private void SaleCalculate(int agedPshrs)
        {

            DataTable dttmp1 = dttmp();
            // With no selected rows, nothing is asked or sent to the server.
            if (dttmp1.Rows.Count == 0)
            {
                // Only a message is shown here; the grid is not reloaded.
                FData.MiddleLayer.MessageCenter.ShowMessage("نترن روشی را برای محاسبه پورسانت مشخص ", false);
                return;
            }
            //
            if (agedPshrs == 1)
            {
                // Answering No returns before any server call and before the reload at the end.
                if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا می خواهید حواله های " + dttmp1.Rows.Count.ToString() + " مورد را از محسبات پورسانت خارج نمابید. ؟ "))
                {
                    return;
                }
            }
            else if(agedPshrs==0)
            {
                if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا می خواهید در محاسبات پورسانت حواله های " + dttmp1.Rows.Count.ToString() + " مورد لحاظ شوند. ؟ "))
                {
                    return;
                }
            }

            //
            if (_operationSaleVoucher.SaleCalculatePorsant(
                                     FData.SessionId, dttmp1, null
                                     , (radRadioBeCheckporeh.Checked == true && agedPshrs ==0) ? BaseOperationClass.SaleVoucher.PorsantMode.byCaseTwo :
                                     (radRadioBeCheckporeh.Checked == true && agedPshrs == 1) ? BaseOperationClass.SaleVoucher.PorsantMode.byCaseThree :
                                     (radBeCheckSATh.Checked == true && agedPshrs == 0) ? BaseOperationClass.SaleVoucher.PorsantMode.byCaseFour :
                                     BaseOperationClass.SaleVoucher.PorsantMode.no
                                     , Customdate1.Text
                                     ) == true)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("عملیات مورد نظر با موفقیت به پایان رسید");
            }
            else
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("در انجام عملیات خطایی رخ داده است", null);
            }
            // Reloads the list whether the call succeeded or failed, so the grid shows the
            // server's current state.
            ShowGrid(false);
        }
        #region RibbonUI Layouts
        /// <summary>
        /// Dispatches toolbar commands. btnMN2 and btnMN3 run the calculation in opposite
        /// directions, and btnMN6 reloads.
        /// </summary>
        private void CommandManager_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            if (e.Command == btnMN2)
            {
                SaleCalculate(0);
            }
            else if (e.Command == btnMN3)
            {
                SaleCalculate(1);
            }
            else if (e.Command == btnMN4)
            {
                // btnMN4 and the grid double click both call BeCheckVoucher. Its own
                // radRadioValpshrsnt check therefore also guards the double click, which has no
                // Enabled state to switch off.
                BeCheckVoucher();
            }
            else if (e.Command == btnMN6)
            {
                ShowGrid(false);
            }
        }
        #endregion RibbonUI Layouts
        /// <summary>
        /// Opens the current voucher's detail lines, from btnMN4 or a double click on a cell.
        /// </summary>
        private void BeCheckVoucher()
        {

            DataRow dr = CustomGrid.GetCurrentRow();
            // Rows with no Code value have no voucher to open, so they are ignored.
            if (dr==null || dr["Code"]== DBNull.Value)
            {
                return;
            }
            // Detail is shown only under radRadioValpshrsnt, matching when btnMN4 is enabled.
            if (!radRadioValpshrsnt.Checked)
            {                
                return;
            }

            BaseOperationClass.TBaseOperation.TMethodInfo tmi =
                                              new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // The header ID is read from the current row, not from the selected rows that
            // SaleCalculate uses.
            tmi.Filters.AddManualFilters("SaleHeaderid", dr[_operationSaleVoucher.SaleHeaderID.GridFieldName], Types.FilterInfo.eOperationType.FilterInfo_Equal);
            // The detail mode is 40 when radRadioBeCheckporeh is checked and 41 otherwise.
            tmi.Filters.AddManualFilters("SaleShowPorsantMode", (radRadioBeCheckporeh.Checked == true ? 40 : 41), Types.FilterInfo.eOperationType.FilterInfo_Equal);
            //

            DataTable dt = _operationSaleVoucher.SaleShowMDForPorsant(FData.SessionId, tmi);
            string str = "";
            // The detail lines replace the voucher list in the same grid. Any later ShowGrid call
            // brings the list back.
            _operationSaleVoucher.SetDataMDGrid(CustomGrid, null, ref str, dt);


        }
        #region Column Chooser
        /// <summary>
        /// Handles the grid's column-setting menu. Only the voucher-mode and search actions are
        /// acted on; any other action is ignored.
        /// </summary>
        private void frmSaleCalcPorsant_SelectColumnSettingItemEvent(object sender, SelectColumnSettingItemEventArgs e)
        {
            string message = string.Empty;
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.PerformActionVoucherMode)
            {
                // Passes no table, so the grid layout is rebuilt for voucher mode. The error text
                // comes back through message.
                if (!_operationSaleVoucher.SetDataGrid1(CustomGrid, null, ref message,null))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(message, false);
                    return;
                }
            }
            else if (e.Action == SelectColumnSettingItemEventArgs.eAction.Search)
            {
                // Search passes the grid to the inherited FindGridAndSaveColumn, which saves its
                // column layout.
                FindGridAndSaveColumn(CustomGrid);
            }
        }
        #endregion Column Chooser

        #region EventsformGrid
        private void CustomGrid_CellDoubleClick(object sender, CellDoubleClickEventArgs e)
        {
            BeCheckVoucher();
        }
        #endregion EventsformGrid
        /// <summary>
        /// The reload also brings back the voucher list if detail lines from BeCheckVoucher were
        /// showing.
        /// </summary>
        private void visualFilter1_ButtonConfirmClick(object sender, ButtonConfirmClickEventArgs e)
        {
            ShowGrid(false);
        }
        /// <summary>
        /// Wired to the special-type combo, so changing the type reloads the list.
        /// </summary>
        private void CommandManager_CommandClick_1(object sender, EventArgs e)
        {
            ShowGrid(false);
        }
        #region DocumentColse and Form ShortCut recnet access
        /// <summary>
        /// Of the objects in InitializeComponent, only CommandManager is created with
        /// this.components as its container, so disposing components disposes it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion DocumentColse and Form ShortCut recnet access

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;
        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private CustomControls.CustomRadioButton radRadioValpshrsnt;
        private CustomControls.CustomRadioButton radRadioModePshrsnt;
        private CustomControls.CustomRadioButton radRadioPorshrsnt;
        private Janus.Windows.UI.CommandBars.UICommandManager CommandManager;
        private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
        private Janus.Windows.UI.CommandBars.UICommandBar CommandBar1;
        private Janus.Windows.UI.CommandBars.UICommand btnMN2;
        private Janus.Windows.UI.CommandBars.UICommand btnMN3;
        private Janus.Windows.UI.CommandBars.UICommand btnMN4;
        private Janus.Windows.UI.CommandBars.UICommand btnMN1;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
        private Janus.Windows.UI.CommandBars.UICommand btnMN5;
        private Janus.Windows.UI.Dock.UIPanel uiPanel1;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel1Container;
        private CustomControls.VisualFilter visualFilter1;
        private CustomControls.CustomGrid CustomGrid;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// This radio and radRadioBeCheckporeh sit in panel1 on the top rebar, apart from the other
        /// three radios in uiPanel0Container. ShowGrid and SaleCalculate read one choice from each
        /// group.
        /// </summary>
        private CustomControls.CustomRadioButton radBeCheckSATh;
        private CustomControls.CustomRadioButton radRadioBeCheckporeh;
        private CustomControls.CustomMaskEdit Customdate1;
        private Janus.Windows.UI.CommandBars.UICommand btnMN6;
        /// <summary>
        /// Its item values are 0, 5, 3, 6 and 4. ShowGrid turns 0 into the pair 1 and 2 and passes
        /// any other value on as a single type.
        /// </summary>
        private CustomControls.CustomComboBox cmbPVspecial;

        /// <summary>
        /// Designer layout. Both default radios have Checked set to true before their
        /// CheckedChanged handler is attached, so building the form does not fire
        /// radio_CheckedChanged or a reload. All five radios share that handler, and the combo's
        /// SelectedIndexChanged is wired to CommandManager_CommandClick_1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSaleCalcPorsant));
            CustomControls.Common.DateFilterSettingClass dateFilterSettingClass1 = new CustomControls.Common.DateFilterSettingClass();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.Customdate1 = new CustomControls.CustomMaskEdit();
            this.radRadioPorshrsnt = new CustomControls.CustomRadioButton();
            this.radRadioValpshrsnt = new CustomControls.CustomRadioButton();
            this.radRadioModePshrsnt = new CustomControls.CustomRadioButton();
            this.CommandManager = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.CommandBar1 = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.btnMN2 = new Janus.Windows.UI.CommandBars.UICommand("btnMN2");
            this.btnMN3 = new Janus.Windows.UI.CommandBars.UICommand("btnMN3");
            this.btnMN4 = new Janus.Windows.UI.CommandBars.UICommand("btnMN4");
            this.btnMN5 = new Janus.Windows.UI.CommandBars.UICommand("btnMN5");
            this.btnMN6 = new Janus.Windows.UI.CommandBars.UICommand("btnMN6");
            this.btnMN1 = new Janus.Windows.UI.CommandBars.UICommand("btnMN1");
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radBeCheckSATh = new CustomControls.CustomRadioButton();
            this.radRadioBeCheckporeh = new CustomControls.CustomRadioButton();
            this.uiPanel1 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel1Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.CustomGrid = new CustomControls.CustomGrid();
            this.visualFilter1 = new CustomControls.VisualFilter();
            this.cmbPVspecial = new CustomControls.CustomComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).BeginInit();
            this.uiPanel1.SuspendLayout();
            this.uiPanel1Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanel0.Id = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            this.uiPanel1.Id = new System.Guid("00000000-0000-0000-0000-000000000002");
            this.PanelManagerMain.Panels.Add(this.uiPanel1);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(824, 38), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(824, 376), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000003"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000004"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000005"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanel0
            // 
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(0, 28);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(824, 38);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.cmbPVspecial);
            this.uiPanel0Container.Controls.Add(this.Customdate1);
            this.uiPanel0Container.Controls.Add(this.radRadioPorshrsnt);
            this.uiPanel0Container.Controls.Add(this.radRadioValpshrsnt);
            this.uiPanel0Container.Controls.Add(this.radRadioModePshrsnt);
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(822, 32);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // Customdate1
            // 
            this.Customdate1.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Default;
            this.Customdate1.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.NoButton;
            this.Customdate1.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.Customdate1.FuncMiladyToShamsi = null;
            this.Customdate1.FuncShamsiToMiladi = null;
            this.Customdate1.GetDate = null;
            this.Customdate1.GetTime = null;
            this.Customdate1.HourLenght = 2;
            this.Customdate1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.Customdate1.LabelText = "";
            this.Customdate1.LabelVisable = false;
            this.Customdate1.LinkMaskEdit = null;
            this.Customdate1.Location = new System.Drawing.Point(7, 5);
            this.Customdate1.Mask = "";
            this.Customdate1.Name = "Customdate1";
            this.Customdate1.ShowMonthButton = false;
            this.Customdate1.Size = new System.Drawing.Size(80, 21);
            this.Customdate1.TabIndex = 3;
            this.Customdate1.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.Customdate1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // radRadioPorshrsnt
            // 
            this.radRadioPorshrsnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radRadioPorshrsnt.BackColor = System.Drawing.Color.Transparent;
            this.radRadioPorshrsnt.Location = new System.Drawing.Point(368, 4);
            this.radRadioPorshrsnt.Name = "radRadioPorshrsnt";
            this.radRadioPorshrsnt.Size = new System.Drawing.Size(84, 23);
            this.radRadioPorshrsnt.TabIndex = 2;
            this.radRadioPorshrsnt.Tag = "";
            this.radRadioPorshrsnt.Text = "";
            this.radRadioPorshrsnt.CheckedChanged += new System.EventHandler(this.radio_CheckedChanged);
            // 
            // radRadioValpshrsnt
            // 
            this.radRadioValpshrsnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radRadioValpshrsnt.BackColor = System.Drawing.Color.Transparent;
            this.radRadioValpshrsnt.Location = new System.Drawing.Point(468, 4);
            this.radRadioValpshrsnt.Name = "radRadioValpshrsnt";
            this.radRadioValpshrsnt.Size = new System.Drawing.Size(84, 23);
            this.radRadioValpshrsnt.TabIndex = 1;
            this.radRadioValpshrsnt.Tag = "";
            this.radRadioValpshrsnt.Text = "";
            this.radRadioValpshrsnt.CheckedChanged += new System.EventHandler(this.radio_CheckedChanged);
            // 
            // radRadioModePshrsnt
            // 
            this.radRadioModePshrsnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radRadioModePshrsnt.BackColor = System.Drawing.Color.Transparent;
            this.radRadioModePshrsnt.Checked = true;
            this.radRadioModePshrsnt.Location = new System.Drawing.Point(558, 3);
            this.radRadioModePshrsnt.Name = "radRadioModePshrsnt";
            this.radRadioModePshrsnt.Size = new System.Drawing.Size(59, 23);
            this.radRadioModePshrsnt.TabIndex = 0;
            this.radRadioModePshrsnt.TabStop = true;
            this.radRadioModePshrsnt.Tag = "";
            this.radRadioModePshrsnt.Text = "";
            this.radRadioModePshrsnt.CheckedChanged += new System.EventHandler(this.radio_CheckedChanged);
            // 
            // CommandManager
            // 
            this.CommandManager.BottomRebar = this.BottomRebar1;
            this.CommandManager.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.CommandBar1});
            this.CommandManager.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.btnMN1});
            this.CommandManager.ContainerControl = this;
            this.CommandManager.Id = new System.Guid("00000000-0000-0000-0000-000000000006");
            this.CommandManager.LeftRebar = this.LeftRebar1;
            this.CommandManager.LockCommandBars = true;
            this.CommandManager.RightRebar = this.RightRebar1;
            this.CommandManager.ShowAddRemoveButton = Janus.Windows.UI.InheritableBoolean.False;
            this.CommandManager.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.CommandManager.ShowToolTips = false;
            this.CommandManager.TopRebar = this.TopRebar1;
            this.CommandManager.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // BottomRebar1
            // 
            this.BottomRebar1.CommandManager = this.CommandManager;
            this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomRebar1.Location = new System.Drawing.Point(0, 426);
            this.BottomRebar1.Name = "BottomRebar1";
            this.BottomRebar1.Size = new System.Drawing.Size(808, 0);
            // 
            // CommandBar1
            // 
            this.CommandBar1.CommandManager = this.CommandManager;
            this.CommandBar1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.btnMN2,
            this.btnMN3,
            this.btnMN4,
            this.btnMN5,
            this.btnMN6});
            this.CommandBar1.Key = "CommandBar1";
            this.CommandBar1.Location = new System.Drawing.Point(0, 0);
            this.CommandBar1.Name = "CommandBar1";
            this.CommandBar1.RowIndex = 0;
            this.CommandBar1.ShowToolTips = Janus.Windows.UI.InheritableBoolean.True;
            this.CommandBar1.Size = new System.Drawing.Size(117, 28);
            this.CommandBar1.Text = "";
            this.CommandBar1.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.CommandManager_CommandClick);
            // 
            // btnMN2
            // 
            this.btnMN2.Image = ((System.Drawing.Image)(resources.GetObject("btnMN2.Image")));
            this.btnMN2.Key = "btnMN2";
            this.btnMN2.Name = "btnMN2";
            this.btnMN2.ToolTipText = "";
            // 
            // btnMN3
            // 
            this.btnMN3.Image = ((System.Drawing.Image)(resources.GetObject("btnMN3.Image")));
            this.btnMN3.Key = "btnMN3";
            this.btnMN3.Name = "btnMN3";
            this.btnMN3.ToolTipText = "";
            // 
            // btnMN4
            // 
            this.btnMN4.Image = ((System.Drawing.Image)(resources.GetObject("btnMN4.Image")));
            this.btnMN4.Key = "btnMN4";
            this.btnMN4.Name = "btnMN4";
            this.btnMN4.ToolTipText = "";
            // 
            // btnMN5
            // 
            this.btnMN5.Image = ((System.Drawing.Image)(resources.GetObject("btnMN5.Image")));
            this.btnMN5.Key = "btnMN5";
            this.btnMN5.Name = "btnMN5";
            this.btnMN5.ToolTipText = "";
            // 
            // btnMN6
            // 
            this.btnMN6.Image = ((System.Drawing.Image)(resources.GetObject("btnMN6.Image")));
            this.btnMN6.Key = "btnMN6";
            this.btnMN6.Name = "btnMN6";
            this.btnMN6.ToolTipText = "";
            // 
            // btnMN1
            // 
            this.btnMN1.Key = "btnMN1";
            this.btnMN1.Name = "btnMN1";
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.CommandManager = this.CommandManager;
            this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar1.Location = new System.Drawing.Point(0, 28);
            this.LeftRebar1.Name = "LeftRebar1";
            this.LeftRebar1.Size = new System.Drawing.Size(0, 398);
            // 
            // RightRebar1
            // 
            this.RightRebar1.CommandManager = this.CommandManager;
            this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar1.Location = new System.Drawing.Point(808, 28);
            this.RightRebar1.Name = "RightRebar1";
            this.RightRebar1.Size = new System.Drawing.Size(0, 398);
            // 
            // TopRebar1
            // 
            this.TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.CommandBar1});
            this.TopRebar1.CommandManager = this.CommandManager;
            this.TopRebar1.Controls.Add(this.panel1);
            this.TopRebar1.Controls.Add(this.CommandBar1);
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.Size = new System.Drawing.Size(824, 28);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.radBeCheckSATh);
            this.panel1.Controls.Add(this.radRadioBeCheckporeh);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(578, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(246, 28);
            this.panel1.TabIndex = 3;
            // 
            // radBeCheckSATh
            // 
            this.radBeCheckSATh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radBeCheckSATh.BackColor = System.Drawing.Color.Transparent;
            this.radBeCheckSATh.Location = new System.Drawing.Point(26, 2);
            this.radBeCheckSATh.Name = "radBeCheckSATh";
            this.radBeCheckSATh.Size = new System.Drawing.Size(105, 23);
            this.radBeCheckSATh.TabIndex = 2;
            this.radBeCheckSATh.Tag = "";
            this.radBeCheckSATh.Text = "";
            this.radBeCheckSATh.CheckedChanged += new System.EventHandler(this.radio_CheckedChanged);
            // 
            // radRadioBeCheckporeh
            // 
            this.radRadioBeCheckporeh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radRadioBeCheckporeh.BackColor = System.Drawing.Color.Transparent;
            this.radRadioBeCheckporeh.Checked = true;
            this.radRadioBeCheckporeh.Location = new System.Drawing.Point(137, 2);
            this.radRadioBeCheckporeh.Name = "radRadioBeCheckporeh";
            this.radRadioBeCheckporeh.Size = new System.Drawing.Size(105, 23);
            this.radRadioBeCheckporeh.TabIndex = 1;
            this.radRadioBeCheckporeh.TabStop = true;
            this.radRadioBeCheckporeh.Tag = "";
            this.radRadioBeCheckporeh.Text = "";
            this.radRadioBeCheckporeh.CheckedChanged += new System.EventHandler(this.radio_CheckedChanged);
            // 
            // uiPanel1
            // 
            this.uiPanel1.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel1.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanel1.InnerContainer = this.uiPanel1Container;
            this.uiPanel1.Location = new System.Drawing.Point(0, 66);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Size = new System.Drawing.Size(824, 376);
            this.uiPanel1.TabIndex = 4;
            this.uiPanel1.Text = "";
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Controls.Add(this.CustomGrid);
            this.uiPanel1Container.Controls.Add(this.visualFilter1);
            this.uiPanel1Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel1Container.Name = "uiPanel1Container";
            this.uiPanel1Container.Size = new System.Drawing.Size(822, 374);
            this.uiPanel1Container.TabIndex = 0;
            // 
            // CustomGrid
            // 
            this.CustomGrid.CustomCultureInfo = null;
            this.CustomGrid.DataSource = null;
            this.CustomGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomGrid.DoFilterWithCurrentRowChange = false;
            this.CustomGrid.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CustomGrid.FuncMiladyToShamsi = null;
            this.CustomGrid.FuncShamsiToMiladi = null;
            this.CustomGrid.GetDate = null;
            this.CustomGrid.GetTime = null;
            this.CustomGrid.GridBackColor = System.Drawing.SystemColors.Window;
            this.CustomGrid.ImageList = null;
            this.CustomGrid.janusSuperTip = null;
            this.CustomGrid.KeyFieldName = null;
            this.CustomGrid.Location = new System.Drawing.Point(0, 38);
            this.CustomGrid.MustSaveColumn = false;
            this.CustomGrid.MustSaveSort = true;
            this.CustomGrid.Name = "CustomGrid";
            this.CustomGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            this.CustomGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CustomGrid.ShowAddButton = false;
            this.CustomGrid.ShowCancelButton = false;
            this.CustomGrid.ShowChartButton = false;
            this.CustomGrid.ShowColumnHeader = true;
            this.CustomGrid.ShowColumnSettingButton = true;
            this.CustomGrid.ShowConfirmButton = false;
            this.CustomGrid.ShowFilterButton = true;
            this.CustomGrid.ShowFilterEditor = false;
            this.CustomGrid.ShowGroupButton = true;
            this.CustomGrid.ShowPrintButton = true;
            this.CustomGrid.ShowRefreshButton = false;
            this.CustomGrid.ShowSaveButton = false;
            this.CustomGrid.ShowSearchPanel = true;
            this.CustomGrid.ShowSelectorButton = true;
            this.CustomGrid.ShowSumPanel = true;
            this.CustomGrid.ShowTotalRow = true;
            this.CustomGrid.ShowUsageButton = true;
            this.CustomGrid.ShowViewButton = true;
            this.CustomGrid.Size = new System.Drawing.Size(822, 336);
            this.CustomGrid.TabIndex = 8;
            this.CustomGrid.TagSaveColumn = "";
            this.CustomGrid.VisualFilter = null;
            this.CustomGrid.CellDoubleClick += new CustomControls.CustomGrid.OnCellDoubleClick(this.CustomGrid_CellDoubleClick);
            this.CustomGrid.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.frmSaleCalcPorsant_SelectColumnSettingItemEvent);
            // 
            // visualFilter1
            // 
            this.visualFilter1.BackColor = System.Drawing.Color.Transparent;
            this.visualFilter1.ColorScheme = null;
            dateFilterSettingClass1.DateAlias = null;
            dateFilterSettingClass1.YearIdAlias = null;
            this.visualFilter1.DateFilterSetting = dateFilterSettingClass1;
            this.visualFilter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.visualFilter1.FinishDateFieldName = "";
            this.visualFilter1.FuncMiladyToShamsi = null;
            this.visualFilter1.FuncShamsiToMiladi = null;
            this.visualFilter1.GetDate = null;
            this.visualFilter1.GetTime = null;
            this.visualFilter1.Hide = true;
            this.visualFilter1.Location = new System.Drawing.Point(0, 0);
            this.visualFilter1.MaxItem = 5;
            this.visualFilter1.MethodName = null;
            this.visualFilter1.MiddleLayer = null;
            this.visualFilter1.Name = "visualFilter1";
            this.visualFilter1.SessionId = ((long)(0));
            this.visualFilter1.Size = new System.Drawing.Size(822, 38);
            this.visualFilter1.StartDateFieldName = "";
            this.visualFilter1.TabIndex = 7;
            // 
            // cmbPVspecial
            // 
            this.cmbPVspecial.AllowChangeItem = true;
            this.cmbPVspecial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPVspecial.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "";
            uiComboBoxItem1.Value = 0;
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "";
            uiComboBoxItem2.Value = 5;
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "";
            uiComboBoxItem3.Value = 3;
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "";
            uiComboBoxItem4.Value = 6;
            uiComboBoxItem5.FormatStyle.Alpha = 0;
            uiComboBoxItem5.IsSeparator = false;
            uiComboBoxItem5.Text = "";
            uiComboBoxItem5.Value = 4;
            this.cmbPVspecial.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3,
            uiComboBoxItem4,
            uiComboBoxItem5});
            this.cmbPVspecial.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cmbPVspecial.LabelText = "";
            this.cmbPVspecial.LabelVisable = true;
            this.cmbPVspecial.Location = new System.Drawing.Point(633, 5);
            this.cmbPVspecial.Name = "cmbPVspecial";
            this.cmbPVspecial.Size = new System.Drawing.Size(139, 21);
            this.cmbPVspecial.TabIndex = 4;
            this.cmbPVspecial.Text = "";
            this.cmbPVspecial.SelectedIndexChanged += new System.EventHandler(this.CommandManager_CommandClick_1);
            // 
            // frmSaleCalcPorsant
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(824, 442);
            this.Controls.Add(this.uiPanel1);
            this.Controls.Add(this.uiPanel0);
            this.Controls.Add(this.TopRebar1);
            this.Name = "frmSaleCalcPorsant";
            this.Load += new System.EventHandler(this.frmSaleCalcPorsant_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            this.uiPanel0Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).EndInit();
            this.uiPanel1.ResumeLayout(false);
            this.uiPanel1Container.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
