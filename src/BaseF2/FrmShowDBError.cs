/*
 * Shows database error records in two linked grids: a top grid of errors and a bottom grid with
 * the details of the selected error. RefreshSP fills the top grid when the form is first shown and
 * again whenever a filter radio button becomes checked. Choosing a row in the top grid loads that
 * row's details with the same filters. Each grid's column-setting menu can reset its layout or
 * save its columns. The two SysValue fields are created only by the TData constructor, so the
 * parameterless constructor leaves them null.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BaseOperationClass;
using BaseOperationClass.System;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;
using FarsiLibrary.Utils;
using CustomControls;
using Types;
using DataApp;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.EditControls;


namespace BaseF2
{
    /// <summary>
    /// نمایش گزارشات
    /// </summary>
    public class FrmShowDBError : frmBase
    {
        #region ( اعلان )

        #region ( properties )
        /// <summary>
        /// Holds the query result behind grdErrors. ErrorDetailsValue is a separate instance, so
        /// each grid binds to its own result.
        /// </summary>
        SysValue ErrorsValue;
        SysValue ErrorDetailsValue;

        #endregion

        #region ( ایجادکننده های کلاس )
        
        /// <summary>
        /// سازنده کلاس
        /// </summary>
        public FrmShowDBError()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// سازنده کلاس
        /// </summary>
        /// <param name="AData">اطلاعات ورودی</param>
        public FrmShowDBError(DataApp.TData AData)
            : base(AData)
        {
            InitializeComponent();
            // FData is set by base(AData), so these instances can only be built after the base
            // constructor has run.
            ErrorsValue = new SysValue(FData.MiddleLayer);
            ErrorDetailsValue = new SysValue(FData.MiddleLayer);
        }

        #endregion

        #region ( main functions )

        /// <summary>
        /// نمایش گزارش در گرید
        /// </summary>
        protected void RefreshSP()
        {
            string Message = "";
            SessionInformation SessionInfo = FData.MiddleLayer.GetSessionInfo(FData.SessionId);

            // The error id is 0 here, where the details query passes the selected row's Id
            // instead. rdbThisSP sends 0 in place of the session YearId, and rdbFinancialYear
            // sends 0 in place of PlaceId. With the default checks (rdbCurrentRuntime and
            // rdbArea), both session values are passed. A null result shows the invalid-data
            // message and leaves the grid unchanged.
            if (ErrorsValue.ShowDBError(FData.SessionId, 0, rdbThisSP.Checked ? 0 :  SessionInfo.YearId, rdbFinancialYear.Checked ? 0 : SessionInfo.PlaceId) != null)
                ErrorsValue.SetDataGrid1(grdErrors, _arrInfoColumnValue, ref Message, null);
            else
                FData.MiddleLayer.MessageCenter.ShowMessageError(clsConstant.SP_InValidData, null);
        }

        #endregion

        #region ( رویدادها )

        /// <summary>
        /// تغییر نوع گزارش    
        /// </summary>
        private void rdbArea_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on the button losing its check as well as the one gaining it,
            // so this test limits each switch to one refresh.
            if ((sender as CustomRadioButton).Checked)
                this.RefreshSP();
        }

        /// <summary>
        /// تغییر سطر جاری گرید خطاها
        /// </summary>
        private void grdErrors_CurrentRowChanged(System.Data.DataRow drow)
        {
            // A null row returns at once, so the details grid keeps whatever it showed before.
            if (drow == null)
                return;

            string Message = "";
            SessionInformation SessionInfo = FData.MiddleLayer.GetSessionInfo(FData.SessionId);

            // The same year and place filters as RefreshSP are applied, narrowed to the selected
            // error's Id.
            if (ErrorDetailsValue.ShowDBError(FData.SessionId,CustomExtensions.ToInt(drow["Id"],0), rdbThisSP.Checked ? 0 : SessionInfo.YearId, rdbFinancialYear.Checked ? 0 : SessionInfo.PlaceId) != null)
                ErrorDetailsValue.SetDataGrid1(grdErrorDetails, _arrInfoColumnValue, ref Message, null);
            else
                FData.MiddleLayer.MessageCenter.ShowMessageError(clsConstant.SP_InValidData, null);
        }


        /// <summary>
        /// نمایش گزارش در گرید هنگام باز شدن فرم
        /// </summary>
        private void FrmShowDBError2_Shown(object sender, EventArgs e)
        {
            // The first load waits for Shown, after construction has created the SysValue fields.
            this.RefreshSP();
        }

        #endregion

       

        #region ( textChange )
        private void grdErrors_SelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs args)
        {
            // Reset rebinds the grid with null column info instead of _arrInfoColumnValue. Any
            // exception is swallowed, so a failed reset leaves the grid as it was.
            if (args.Action == SelectColumnSettingItemEventArgs.eAction.olvSettingActionReset)
            {
                try
                {
                    string Message = "";
                    ErrorsValue.SetDataGrid1(grdErrors, null, ref Message, null);
                }
                catch { }
            }
            else if (args.Action == SelectColumnSettingItemEventArgs.eAction.olvSettingActionSaveColumn)
            {
                FindGridAndSaveColumn(grdErrors);
            }
        }

        /// <summary>
        /// Same reset and save handling as grdErrors, applied to the details grid and its own
        /// SysValue.
        /// </summary>
        private void grdErrorDetails_SelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs args)
        {
            if (args.Action == SelectColumnSettingItemEventArgs.eAction.olvSettingActionReset)
            {
                try
                {
                    string Message = "";
                    ErrorDetailsValue.SetDataGrid1(grdErrorDetails, null, ref Message, null);
                }
                catch { }
            }
            else if (args.Action == SelectColumnSettingItemEventArgs.eAction.olvSettingActionSaveColumn)
            {
                FindGridAndSaveColumn(grdErrorDetails);
            }
        }

        #endregion

        #region ( Dispose )
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region ( Components Control )


        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.UI.Dock.UIPanel uiPanelOptions;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelOptionsContainer;
        private System.Windows.Forms.Panel pnlAreaYear;
        private CustomControls.CustomRadioButton rdbArea;
        private CustomControls.CustomRadioButton rdbFinancialYear;
        private System.Windows.Forms.Panel pnlRuntime;
        private CustomControls.CustomRadioButton rdbCurrentRuntime;
        private CustomControls.CustomRadioButton rdbThisSP;
        private Janus.Windows.UI.Dock.UIPanel uiPanelGrids;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelGridsContainer;
        private CustomControls.CustomGrid grdErrorDetails;
        private CustomControls.CustomGrid grdErrors;

        /// <summary>
        /// All four radio buttons share rdbArea_CheckedChanged, and each pair sits in its own
        /// panel, so the two choices are exclusive independently. rdbArea and rdbCurrentRuntime are
        /// checked before their handler is attached, so no refresh runs during setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.uiPanelOptions = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelOptionsContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.pnlAreaYear = new System.Windows.Forms.Panel();
            this.rdbArea = new CustomControls.CustomRadioButton();
            this.rdbFinancialYear = new CustomControls.CustomRadioButton();
            this.pnlRuntime = new System.Windows.Forms.Panel();
            this.rdbCurrentRuntime = new CustomControls.CustomRadioButton();
            this.rdbThisSP = new CustomControls.CustomRadioButton();
            this.uiPanelGrids = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelGridsContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.grdErrorDetails = new CustomControls.CustomGrid();
            this.grdErrors = new CustomControls.CustomGrid();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelOptions)).BeginInit();
            this.uiPanelOptions.SuspendLayout();
            this.uiPanelOptionsContainer.SuspendLayout();
            this.pnlAreaYear.SuspendLayout();
            this.pnlRuntime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelGrids)).BeginInit();
            this.uiPanelGrids.SuspendLayout();
            this.uiPanelGridsContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanelOptions.Id = new System.Guid("2623411a-b4d5-4d14-9e3e-74e7ebe024ed");
            this.PanelManagerMain.Panels.Add(this.uiPanelOptions);
            this.uiPanelGrids.Id = new System.Guid("9704ac8b-c8fa-4a5b-8b6f-a88e2bdbbce7");
            this.PanelManagerMain.Panels.Add(this.uiPanelGrids);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("2623411a-b4d5-4d14-9e3e-74e7ebe024ed"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(900, 39), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("9704ac8b-c8fa-4a5b-8b6f-a88e2bdbbce7"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(900, 527), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("48ef0d8a-f632-4c9f-b74e-669f8220eb6f"), new System.Drawing.Point(739, 478), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("8155576d-28bc-4ec2-b18a-c187463a69a4"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("8155576d-28bc-4ec2-b18a-c187463a69a5"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanelOptions
            // 
            this.uiPanelOptions.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelOptions.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.VerticalGradient;
            this.uiPanelOptions.InnerContainer = this.uiPanelOptionsContainer;
            this.uiPanelOptions.Location = new System.Drawing.Point(0, 0);
            this.uiPanelOptions.Name = "UdhXJu7dVW";
            this.uiPanelOptions.Size = new System.Drawing.Size(900, 39);
            this.uiPanelOptions.TabIndex = 4;
            this.uiPanelOptions.Text = "uiPanel1";
            // 
            // uiPanelOptionsContainer
            // 
            this.uiPanelOptionsContainer.Controls.Add(this.pnlAreaYear);
            this.uiPanelOptionsContainer.Controls.Add(this.pnlRuntime);
            this.uiPanelOptionsContainer.Location = new System.Drawing.Point(1, 1);
            this.uiPanelOptionsContainer.Name = "Ii8XaaN2r3";
            this.uiPanelOptionsContainer.Size = new System.Drawing.Size(898, 33);
            this.uiPanelOptionsContainer.TabIndex = 0;
            // 
            // pnlAreaYear
            // 
            this.pnlAreaYear.BackColor = System.Drawing.Color.Transparent;
            this.pnlAreaYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAreaYear.Controls.Add(this.rdbArea);
            this.pnlAreaYear.Controls.Add(this.rdbFinancialYear);
            this.pnlAreaYear.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlAreaYear.Location = new System.Drawing.Point(408, 0);
            this.pnlAreaYear.Name = "TkKXdZpQ81";
            this.pnlAreaYear.Size = new System.Drawing.Size(265, 33);
            this.pnlAreaYear.TabIndex = 1;
            // 
            // rdbArea
            // 
            this.rdbArea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbArea.Checked = true;
            this.rdbArea.Location = new System.Drawing.Point(12, 5);
            this.rdbArea.Name = "rdbArea";
            this.rdbArea.Size = new System.Drawing.Size(121, 23);
            this.rdbArea.TabIndex = 2;
            this.rdbArea.TabStop = true;
            this.rdbArea.Text = "نمایش در حوزه جاری";
            this.rdbArea.CheckedChanged += new System.EventHandler(this.rdbArea_CheckedChanged);
            // 
            // rdbFinancialYear
            // 
            this.rdbFinancialYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbFinancialYear.Location = new System.Drawing.Point(152, 5);
            this.rdbFinancialYear.Name = "rdbFinancialYear";
            this.rdbFinancialYear.Size = new System.Drawing.Size(106, 23);
            this.rdbFinancialYear.TabIndex = 1;
            this.rdbFinancialYear.Text = "در سال مالی جاری";
            this.rdbFinancialYear.CheckedChanged += new System.EventHandler(this.rdbArea_CheckedChanged);
            // 
            // pnlRuntime
            // 
            this.pnlRuntime.BackColor = System.Drawing.Color.Transparent;
            this.pnlRuntime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRuntime.Controls.Add(this.rdbCurrentRuntime);
            this.pnlRuntime.Controls.Add(this.rdbThisSP);
            this.pnlRuntime.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRuntime.Location = new System.Drawing.Point(673, 0);
            this.pnlRuntime.Name = "LPwXTMcNT1";
            this.pnlRuntime.Size = new System.Drawing.Size(225, 33);
            this.pnlRuntime.TabIndex = 0;
            // 
            // rdbCurrentRuntime
            // 
            this.rdbCurrentRuntime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbCurrentRuntime.Checked = true;
            this.rdbCurrentRuntime.Location = new System.Drawing.Point(5, 5);
            this.rdbCurrentRuntime.Name = "rdbCurrentRuntime";
            this.rdbCurrentRuntime.Size = new System.Drawing.Size(122, 23);
            this.rdbCurrentRuntime.TabIndex = 1;
            this.rdbCurrentRuntime.TabStop = true;
            this.rdbCurrentRuntime.Text = "نمایش در چرخه جاری";
            this.rdbCurrentRuntime.CheckedChanged += new System.EventHandler(this.rdbArea_CheckedChanged);
            // 
            // rdbThisSP
            // 
            this.rdbThisSP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbThisSP.Location = new System.Drawing.Point(133, 5);
            this.rdbThisSP.Name = "rdbThisSP";
            this.rdbThisSP.Size = new System.Drawing.Size(80, 23);
            this.rdbThisSP.TabIndex = 0;
            this.rdbThisSP.Text = "این نسخه ";
            this.rdbThisSP.CheckedChanged += new System.EventHandler(this.rdbArea_CheckedChanged);
            // 
            // uiPanelGrids
            // 
            this.uiPanelGrids.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelGrids.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.VerticalGradient;
            this.uiPanelGrids.InnerContainer = this.uiPanelGridsContainer;
            this.uiPanelGrids.Location = new System.Drawing.Point(0, 39);
            this.uiPanelGrids.Name = "dYFXzjudhF";
            this.uiPanelGrids.Size = new System.Drawing.Size(900, 527);
            this.uiPanelGrids.TabIndex = 4;
            this.uiPanelGrids.Text = "uiPanel1";
            // 
            // uiPanelGridsContainer
            // 
            this.uiPanelGridsContainer.Controls.Add(this.grdErrorDetails);
            this.uiPanelGridsContainer.Controls.Add(this.grdErrors);
            this.uiPanelGridsContainer.Location = new System.Drawing.Point(1, 1);
            this.uiPanelGridsContainer.Name = "GZmvOC4LO1";
            this.uiPanelGridsContainer.Size = new System.Drawing.Size(898, 525);
            this.uiPanelGridsContainer.TabIndex = 0;
            // 
            // grdErrorDetails
            // 
            this.grdErrorDetails.CustomCultureInfo = null;
            this.grdErrorDetails.DataSource = null;
            this.grdErrorDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdErrorDetails.DoFilterWithCurrentRowChange = false;
            this.grdErrorDetails.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdErrorDetails.FuncMiladyToShamsi = null;
            this.grdErrorDetails.FuncShamsiToMiladi = null;
            this.grdErrorDetails.GetDate = null;
            this.grdErrorDetails.GetTime = null;
            this.grdErrorDetails.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdErrorDetails.ImageList = null;
            this.grdErrorDetails.janusSuperTip = null;
            this.grdErrorDetails.KeyFieldName = null;
            this.grdErrorDetails.Location = new System.Drawing.Point(0, 258);
            this.grdErrorDetails.MustSaveColumn = false;
            this.grdErrorDetails.MustSaveSort = true;
            this.grdErrorDetails.Name = "C2vsx";
            this.grdErrorDetails.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.pDoNothing;
            this.grdErrorDetails.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdErrorDetails.ShowAddButton = false;
            this.grdErrorDetails.ShowCancelButton = false;
            this.grdErrorDetails.ShowChartButton = false;
            this.grdErrorDetails.ShowColumnHeader = true;
            this.grdErrorDetails.ShowColumnSettingButton = true;
            this.grdErrorDetails.ShowConfirmButton = false;
            this.grdErrorDetails.ShowFilterButton = true;
            this.grdErrorDetails.ShowFilterEditor = false;
            this.grdErrorDetails.ShowGroupButton = true;
            this.grdErrorDetails.ShowPrintButton = true;
            this.grdErrorDetails.ShowRefreshButton = false;
            this.grdErrorDetails.ShowSaveButton = false;
            this.grdErrorDetails.ShowSearchPanel = true;
            this.grdErrorDetails.ShowSelectorButton = true;
            this.grdErrorDetails.ShowSumPanel = false;
            this.grdErrorDetails.ShowTotalRow = false;
            this.grdErrorDetails.ShowUsageButton = false;
            this.grdErrorDetails.ShowViewButton = true;
            this.grdErrorDetails.Size = new System.Drawing.Size(898, 267);
            this.grdErrorDetails.TabIndex = 1;
            this.grdErrorDetails.TagSaveColumn = "";
            this.grdErrorDetails.VisualFilter = null;
            this.grdErrorDetails.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.grdErrorDetails_SelectColumnSettingItem);
            // 
            // grdErrors
            // 
            this.grdErrors.CustomCultureInfo = null;
            this.grdErrors.DataSource = null;
            this.grdErrors.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdErrors.DoFilterWithCurrentRowChange = false;
            this.grdErrors.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdErrors.FuncMiladyToShamsi = null;
            this.grdErrors.FuncShamsiToMiladi = null;
            this.grdErrors.GetDate = null;
            this.grdErrors.GetTime = null;
            this.grdErrors.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdErrors.ImageList = null;
            this.grdErrors.janusSuperTip = null;
            this.grdErrors.KeyFieldName = null;
            this.grdErrors.Location = new System.Drawing.Point(0, 0);
            this.grdErrors.MustSaveColumn = false;
            this.grdErrors.MustSaveSort = true;
            this.grdErrors.Name = "uRlv2jmXKs";
            this.grdErrors.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.pDoNothing;
            this.grdErrors.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdErrors.ShowAddButton = false;
            this.grdErrors.ShowCancelButton = false;
            this.grdErrors.ShowChartButton = false;
            this.grdErrors.ShowColumnHeader = true;
            this.grdErrors.ShowColumnSettingButton = true;
            this.grdErrors.ShowConfirmButton = false;
            this.grdErrors.ShowFilterButton = true;
            this.grdErrors.ShowFilterEditor = false;
            this.grdErrors.ShowGroupButton = true;
            this.grdErrors.ShowPrintButton = true;
            this.grdErrors.ShowRefreshButton = false;
            this.grdErrors.ShowSaveButton = false;
            this.grdErrors.ShowSearchPanel = true;
            this.grdErrors.ShowSelectorButton = true;
            this.grdErrors.ShowSumPanel = false;
            this.grdErrors.ShowTotalRow = false;
            this.grdErrors.ShowUsageButton = false;
            this.grdErrors.ShowViewButton = true;
            this.grdErrors.Size = new System.Drawing.Size(898, 258);
            this.grdErrors.TabIndex = 0;
            this.grdErrors.TagSaveColumn = "";
            this.grdErrors.VisualFilter = null;
            this.grdErrors.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.grdErrors_CurrentRowChanged);
            this.grdErrors.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.grdErrors_SelectColumnSettingItem);
            // 
            // FrmShowDBError
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(900, 566);
            this.Controls.Add(this.uiPanelGrids);
            this.Controls.Add(this.uiPanelOptions);
            this.Name = "FrmShowDBError";
            this.Text = "نمایش گزارش خطاها";
            this.Shown += new System.EventHandler(this.FrmShowDBError2_Shown);
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelOptions)).EndInit();
            this.uiPanelOptions.ResumeLayout(false);
            this.uiPanelOptionsContainer.ResumeLayout(false);
            this.pnlAreaYear.ResumeLayout(false);
            this.pnlRuntime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelGrids)).EndInit();
            this.uiPanelGrids.ResumeLayout(false);
            this.uiPanelGridsContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
