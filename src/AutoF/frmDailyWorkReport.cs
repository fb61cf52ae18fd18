/*
 * Shows daily work records in a grid over a Shamsi date range and opens a customer report for a
 * chosen row. The form load and the refresh button both go through ShowData, which sets captions
 * and visible fields on the model, asks it for the report with the session id and two date
 * strings, and binds the result to dgShow. _Model is the shared state: the data constructor
 * creates it, and the double-click handler reads row values by the model's grid field names, so
 * the rows must come from that same model.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BaseF2;
using CustomControls;
using DataApp;
using System.Collections.Generic;
using System.Globalization;
using Janus.Windows.UI.Dock;
using BaseOperationClass;
using static BaseOperationClass.Auto.AutoDailyWork;

namespace AutoF
    {
    /// <summary>
    /// Report window over one day-work model; the one-argument constructor is the only one that
    /// creates _Model, so the parameterless one leaves every data method unusable.
    /// </summary>
    public class frmDailyWorkReport : BaseF2.frmBase
        {
        private AutoDailyWorkDetail _Model;
        public frmDailyWorkReport( )
            {
            InitializeComponent();
            }
        public frmDailyWorkReport( TData AData ) : base ( AData )
            {
            InitializeComponent();
            _Model = new AutoDailyWorkDetail( FData.MiddleLayer );
            }
        private void frmDailyWorkReport_Load( object sender, EventArgs e )
            {
            // On load both dates are empty strings, so the first fetch runs without a range the
            // user chose.
            ShowData( "", "" );
            }
        /// <summary>
        /// The date strings reach DailyWorkReport unchanged; ShowData neither parses nor compares
        /// them.
        /// </summary>
        private void ShowData( string pFromDate, string pToDate )
            {
            // Captions and visible columns are reset on every refresh, before the data is fetched.
            _Model.CompanyName.Caption = "نام شرکت";
            _Model.VoucherDate.Caption = "تاریخ فروش";
            _Model.UserName.Caption = "بازاریاب";
            _Model.GoodDesc.Caption = "شرح کالا";
            // DailyWorkDetailID and TafsiliId are not in this list, yet the double-click handler
            // reads both from the current row by their grid field names.
            _Model.SetFieldInfoVisible( new List<TBaseOperation.FieldInfo>( ) { _Model.CompanyName, _Model.VoucherDate, _Model.UserName, _Model.GoodDesc, _Model.DetailDesc, _Model.TransportationExpense } );

            // A null result ends the refresh with an error message and leaves whatever the grid
            // already shows.
            if ( _Model.DailyWorkReport( FData.SessionId, pFromDate, pToDate ) is null )
                {
                FData.MiddleLayer.MessageCenter.ShowMessageError( "اطلاعاتی جهت نمایش وجود ندارد", null );
                return;
                }
            string FormulaWhere = "";
            // FormulaWhere starts empty and goes by ref, so SetDataGrid1 may change it while
            // filling dgShow.
            _Model.SetDataGrid1( dgShow, _arrInfoColumnValue, ref FormulaWhere, null );
            }
        private void btnRefresh_Click( object sender, EventArgs e )
            {
            // Passes the raw text of both boxes, which their 1111/11/11 mask shapes as
            // year/month/day.
            ShowData( txtDateFrom.Text, txtDateTo.Text );
            }
        /// <summary>
        /// The row comes from dgShow.GetCurrentRow, not from the event arguments.
        /// </summary>
        private void dgShow_CellDoubleClick( object sender, CellDoubleClickEventArgs e )
            {
            // Rows without a detail id are skipped, so a double-click on them opens nothing.
            if ( dgShow.GetCurrentRow( false )[ _Model.DailyWorkDetailID.GridFieldName ] == DBNull.Value )
                return;


            // Reads the current row three times; the tafsili id column must hold a value
            // Convert.ToInt32 accepts, or this throws.
            frmCustomerReport frm = new frmCustomerReport( FData, Convert.ToInt32( dgShow.GetCurrentRow( false )[ _Model.TafsiliId.GridFieldName ] ), Convert.ToString( dgShow.GetCurrentRow( false )[ _Model.CompanyName.GridFieldName ] ));

            // The new window's handle is registered as parent before it is shown.
            FData.SetParentForm( frm.Handle.ToInt32( ) );
            frm.Show( );
            }

        protected override void Dispose( bool disposing )
            {
            if ( disposing && components != null )
                {
                components.Dispose( );
                }
            base.Dispose( disposing );
            }

        #region Designer
        private IContainer components;
        UIPanel uiPanel0;
        Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        UIPanel uiPanel1;
        Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel1Container;
        CustomMaskEdit txtDateTo;
        CustomMaskEdit txtDateFrom;
        CustomGrid dgShow;
        Janus.Windows.EditControls.UIButton btnRefresh;
        /// <summary>
        /// The guids given to uiPanel0 and uiPanel1 tie them to the dock entries: the 44-pixel date
        /// strip docks at the top, and the grid panel fills the remaining 446 of the 490-pixel
        /// client height.
        /// </summary>
        private void InitializeComponent( )
            {
            components = new System.ComponentModel.Container();
            uiPanel0 = new UIPanel();
            uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.btnRefresh = new Janus.Windows.EditControls.UIButton();
            this.txtDateTo = new CustomControls.CustomMaskEdit();
            this.txtDateFrom = new CustomControls.CustomMaskEdit();
            uiPanel1 = new UIPanel();
            uiPanel1Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.dgShow = new CustomControls.CustomGrid();
            ( ( System.ComponentModel.ISupportInitialize ) ( PanelManagerMain ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize ) ( uiPanel0 ) ).BeginInit();
            uiPanel0.SuspendLayout();
            uiPanel0Container.SuspendLayout();
            ( ( System.ComponentModel.ISupportInitialize ) ( uiPanel1 ) ).BeginInit();
            uiPanel1.SuspendLayout();
            uiPanel1Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // 
            // uiPanel0
            // 
            uiPanel0.Id = new System.Guid( "b1aea06b-02c4-465e-b384-0e6656638b82" );
            this.PanelManagerMain.Panels.Add( uiPanel0 );
            // 
            // uiPanel1
            // 
            uiPanel1.Id = new System.Guid( "48e71d49-bab5-41fd-aeb2-899f55252d6f" );
            this.PanelManagerMain.Panels.Add( uiPanel1 );
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo( new System.Guid( "b1aea06b-02c4-465e-b384-0e6656638b82" ), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size( 777, 44 ), true );
            this.PanelManagerMain.AddDockPanelInfo( new System.Guid( "48e71d49-bab5-41fd-aeb2-899f55252d6f" ), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size( 777, 446 ), true );
            this.PanelManagerMain.AddFloatingPanelInfo( new System.Guid( "8216d3e6-6cfe-4105-8e7a-695b40da5de7" ), new System.Drawing.Point( -1, -1 ), new System.Drawing.Size( -1, -1 ), false );
            this.PanelManagerMain.AddFloatingPanelInfo( new System.Guid( "84ef1c5f-4b10-450f-ac7e-a8dc17875a24" ), new System.Drawing.Point( -1, -1 ), new System.Drawing.Size( -1, -1 ), false );
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanel0
            // 
            uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.VisualStyleGroupBoxArea;
            uiPanel0.InnerContainer = uiPanel0Container;
            uiPanel0.Location = new System.Drawing.Point( 0, 0 );
            uiPanel0.Name = "uiPanel0";
            uiPanel0.Size = new System.Drawing.Size( 777, 44 );
            uiPanel0.TabIndex = 4;
            uiPanel0.Text = "بازه زمانی";
            // 
            // uiPanel0Container
            // 
            uiPanel0Container.Controls.Add( this.btnRefresh );
            uiPanel0Container.Controls.Add( this.txtDateTo );
            uiPanel0Container.Controls.Add( this.txtDateFrom );
            uiPanel0Container.Location = new System.Drawing.Point( 1, 1 );
            uiPanel0Container.Name = "uiPanel0Container";
            uiPanel0Container.Size = new System.Drawing.Size( 775, 38 );
            uiPanel0Container.TabIndex = 0;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::AutoF.Properties.Resources.Refresh_16x16;
            this.btnRefresh.Location = new System.Drawing.Point( 11, 9 );
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size( 84, 23 );
            this.btnRefresh.TabIndex = 4;
            this.btnRefresh.Text = "به روز رسانی";
            this.btnRefresh.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnRefresh.Click += new System.EventHandler( this.btnRefresh_Click );
            // 
            // txtDateTo
            // 
            this.txtDateTo.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.txtDateTo.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.LastDay;
            this.txtDateTo.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Calendar;
            this.txtDateTo.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtDateTo.FuncMiladyToShamsi = null;
            this.txtDateTo.FuncShamsiToMiladi = null;
            this.txtDateTo.GetDate = null;
            this.txtDateTo.GetTime = null;
            this.txtDateTo.HourLenght = 2;
            this.txtDateTo.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtDateTo.LabelText = "تا تاریخ :";
            this.txtDateTo.LabelVisable = true;
            this.txtDateTo.LinkMaskEdit = null;
            this.txtDateTo.Location = new System.Drawing.Point( 414, 11 );
            this.txtDateTo.Mask = "1111/11/11";
            this.txtDateTo.Name = "txtDateTo";
            this.txtDateTo.ShowMonthButton = true;
            this.txtDateTo.Size = new System.Drawing.Size( 100, 21 );
            this.txtDateTo.TabIndex = 3;
            this.txtDateTo.TextType = CustomControls.CustomMaskEdit.eTextType.Any;
            this.txtDateTo.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtDateFrom
            // 
            this.txtDateFrom.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.txtDateFrom.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.LastDay;
            this.txtDateFrom.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Calendar;
            this.txtDateFrom.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtDateFrom.FuncMiladyToShamsi = null;
            this.txtDateFrom.FuncShamsiToMiladi = null;
            this.txtDateFrom.GetDate = null;
            this.txtDateFrom.GetTime = null;
            this.txtDateFrom.HourLenght = 2;
            this.txtDateFrom.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtDateFrom.LabelText = "از تاریخ :";
            this.txtDateFrom.LabelVisable = true;
            this.txtDateFrom.LinkMaskEdit = null;
            this.txtDateFrom.Location = new System.Drawing.Point( 600, 11 );
            this.txtDateFrom.Mask = "1111/11/11";
            this.txtDateFrom.Name = "txtDateFrom";
            this.txtDateFrom.ShowMonthButton = false;
            this.txtDateFrom.Size = new System.Drawing.Size( 100, 21 );
            this.txtDateFrom.TabIndex = 0;
            this.txtDateFrom.TextType = CustomControls.CustomMaskEdit.eTextType.Any;
            this.txtDateFrom.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // uiPanel1
            // 
            uiPanel1.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            uiPanel1.InnerContainer = uiPanel1Container;
            uiPanel1.Location = new System.Drawing.Point( 0, 44 );
            uiPanel1.Name = "uiPanel1";
            uiPanel1.Size = new System.Drawing.Size( 777, 446 );
            uiPanel1.TabIndex = 4;
            // 
            // uiPanel1Container
            // 
            uiPanel1Container.Controls.Add( this.dgShow );
            uiPanel1Container.Location = new System.Drawing.Point( 1, 23 );
            uiPanel1Container.Name = "uiPanel1Container";
            uiPanel1Container.Size = new System.Drawing.Size( 775, 422 );
            uiPanel1Container.TabIndex = 0;
            // 
            // dgShow
            // 
            this.dgShow.CustomCultureInfo = null;
            this.dgShow.DataSource = null;
            this.dgShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgShow.DoFilterWithCurrentRowChange = false;
            this.dgShow.Font = new System.Drawing.Font( "B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 178 ) ) );
            this.dgShow.FuncMiladyToShamsi = null;
            this.dgShow.FuncShamsiToMiladi = null;
            this.dgShow.GetDate = null;
            this.dgShow.GetTime = null;
            this.dgShow.GridBackColor = System.Drawing.SystemColors.Window;
            this.dgShow.ImageList = null;
            this.dgShow.janusSuperTip = null;
            this.dgShow.KeyFieldName = null;
            this.dgShow.Location = new System.Drawing.Point( 0, 0 );
            this.dgShow.MustSaveColumn = false;
            this.dgShow.MustSaveSort = true;
            this.dgShow.Name = "dgShow";
            this.dgShow.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Summarize;
            this.dgShow.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgShow.ShowAddButton = false;
            this.dgShow.ShowCancelButton = false;
            this.dgShow.ShowChartButton = false;
            this.dgShow.ShowColumnHeader = true;
            this.dgShow.ShowColumnSettingButton = true;
            this.dgShow.ShowConfirmButton = false;
            this.dgShow.ShowFilterButton = true;
            this.dgShow.ShowFilterEditor = false;
            this.dgShow.ShowGroupButton = true;
            this.dgShow.ShowPrintButton = true;
            this.dgShow.ShowRefreshButton = false;
            this.dgShow.ShowSaveButton = false;
            this.dgShow.ShowSearchPanel = true;
            this.dgShow.ShowSelectorButton = true;
            this.dgShow.ShowSumPanel = false;
            this.dgShow.ShowTotalRow = false;
            this.dgShow.ShowUsageButton = false;
            this.dgShow.ShowViewButton = true;
            this.dgShow.Size = new System.Drawing.Size( 775, 422 );
            this.dgShow.TabIndex = 0;
            this.dgShow.TagSaveColumn = "";
            this.dgShow.VisualFilter = null;
            this.dgShow.CellDoubleClick += new CustomControls.CustomGrid.OnCellDoubleClick( this.dgShow_CellDoubleClick );
            // 
            // frmDailyWorkReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 777, 490 );
            this.Controls.Add( uiPanel1 );
            this.Controls.Add( uiPanel0 );
            this.Name = "frmDailyWorkReport";
            this.Text = "گزارش کارکرد روزانه";
            this.Load += new System.EventHandler( this.frmDailyWorkReport_Load );
            ( ( System.ComponentModel.ISupportInitialize ) ( PanelManagerMain ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize ) ( uiPanel0 ) ).EndInit();
            uiPanel0.ResumeLayout( false );
            uiPanel0Container.ResumeLayout( false );
            uiPanel0Container.PerformLayout();
            ( ( System.ComponentModel.ISupportInitialize ) ( uiPanel1 ) ).EndInit();
            uiPanel1.ResumeLayout( false );
            uiPanel1Container.ResumeLayout( false );
            this.ResumeLayout( false );
            }
        #endregion
        }
    }
