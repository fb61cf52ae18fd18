namespace LansaRia
{
    using CustomControls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Types;

    public class frmTrhDocumentPayment : BaseF2.frmBasicShow
    {
        public frmTrhDocumentPayment()
        {
            InitializeComponent();
        }

        public frmTrhDocumentPayment(DataApp.TData AData)
            : base(AData)
        {
            InitializeForm();
        }

        public frmTrhDocumentPayment(DataApp.TData AData, bool AlarmMode, int Tag1)
            : this(AData)
        {
            alarmMode = AlarmMode;
            rdoPending.CheckedChanged -= rdoPending_CheckedChanged;
            rdoPending.Checked = true;
            rdoPending.CheckedChanged += rdoPending_CheckedChanged;
        }

        public frmTrhDocumentPayment(DataApp.TData AData, int HeaderId)
            : this(AData)
        {
            headerId = HeaderId;
        }

        private void InitializeForm()
        {
            InitializeComponent();
            checkPlaceMent = new BaseOperationClass.Trh.TrhCheckPlaceMent(FData.MiddleLayer);
            documentPayment = new BaseOperationClass.TrhVoucher.TrhDocumentPayment(FData.MiddleLayer);
            SetDisplayIndex();
        }

        protected void SetDisplayIndex()
        {
            documentPayment.VoucherNumber.DisplayIndex = 0;
            documentPayment.VoucherDate.DisplayIndex = 1;
            documentPayment.Detail.DocNum.DisplayIndex = 2;
            documentPayment.Detail.MaturityDate.DisplayIndex = 3;
            documentPayment.Detail.PassDate.DisplayIndex = 4;
            documentPayment.Detail.DocPrice.DisplayIndex = 5;
            documentPayment.CheckPlaceMentFullDesc.DisplayIndex = 6;
            documentPayment.RPWayDesc.DisplayIndex = 7;
            documentPayment.TafsiliDesc.DisplayIndex = 8;
            documentPayment.FifthDesc.DisplayIndex = 9;
            documentPayment.SixthDesc.DisplayIndex = 10;
        }

        protected void SetMethodInfoFilters()
        {
            if (!rdoPassed.Checked && !rdoPending.Checked && !rdoVoided.Checked && !rdoAll.Checked)
            {
                return;
            }
            bool formClosed = false;
            cmdPass.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            cmdUnPass.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            cmdFalse.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            cmdUnFalse.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            cmdView.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            txtDate.Enabled = false;
            methodInfo = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            if (headerId > 0)
            {
                methodInfo.Filters.AddManualFilters(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(96484), headerId, Types.FilterInfo.eOperationType.Equal);
            }
            Types.SessionInformation sessionInfo = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            if (rdoAll.Checked)
            {
                cmdView.Enabled = Janus.Windows.UI.InheritableBoolean.True;
                if (documentPayment.MainShow(FData.SessionId, BaseOperationClass.TrhVoucher.TrhDocumentPayment.vouchertype.All, methodInfo, _ShowVoucherPlaceInfo, sessionInfo.YearStartDate, sessionInfo.YearEndDate, alarmMode) == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(96494));
                }
            }
            else if (rdoPassed.Checked)
            {
                cmdUnPass.Enabled = Janus.Windows.UI.InheritableBoolean.True;
                cmdView.Enabled = Janus.Windows.UI.InheritableBoolean.True;
                if (documentPayment.MainShow(FData.SessionId, BaseOperationClass.TrhVoucher.TrhDocumentPayment.vouchertype.Passed, methodInfo, _ShowVoucherPlaceInfo, sessionInfo.YearStartDate, sessionInfo.YearEndDate, alarmMode) == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(96590));
                }
            }
            else if (rdoPending.Checked)
            {
                cmdPass.Enabled = Janus.Windows.UI.InheritableBoolean.True;
                cmdFalse.Enabled = Janus.Windows.UI.InheritableBoolean.True;
                txtDate.Enabled = true;
                System.Data.DataTable dataTable = documentPayment.MainShow(FData.SessionId, BaseOperationClass.TrhVoucher.TrhDocumentPayment.vouchertype.UnPassed, methodInfo, _ShowVoucherPlaceInfo, sessionInfo.YearStartDate, sessionInfo.YearEndDate, alarmMode);
                if (dataTable == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(96686));
                }
                if (alarmMode && (dataTable == null || dataTable.Rows.Count <= 0))
                {
                    formClosed = true;
                    Close();
                }
            }
            else if (rdoVoided.Checked)
            {
                methodInfo.Filters.AddManualFilters(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(96782), new System.Collections.Generic.List<object>
                {
                    sessionInfo.YearStartDate,
                    sessionInfo.YearEndDate
                }, Types.FilterInfo.eOperationType.BetweenAnd);
                cmdUnFalse.Enabled = Janus.Windows.UI.InheritableBoolean.True;
                cmdView.Enabled = Janus.Windows.UI.InheritableBoolean.True;
                if (documentPayment.MainShow(FData.SessionId, BaseOperationClass.TrhVoucher.TrhDocumentPayment.vouchertype.Falsed, methodInfo, _ShowVoucherPlaceInfo, alarmMode) == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(96802));
                }
            }
            if (!formClosed)
            {
                documentPayment.SetDataMDGrid(MainGrid, _arrInfoColumnValue, ref gridMessage, null);
            }
        }

        private BaseOperationClass.Trh.TrhCheckPlaceMent checkPlaceMent;

        private BaseOperationClass.TrhVoucher.TrhDocumentPayment documentPayment;

        private BaseOperationClass.TBaseOperation.TMethodInfo methodInfo;

        private bool alarmMode;

        private int headerId;

        private string gridMessage;

        private void commandBar_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            if (base.DesignMode)
            {
                return;
            }
            if (e.Command == cmdPass)
            {
                ProcVosool();
                SetMethodInfoFilters();
                return;
            }
            if (e.Command == cmdUnPass)
            {
                ProcBargasht();
                SetMethodInfoFilters();
                return;
            }
            if (e.Command == cmdFalse)
            {
                ProcEbtal();
                SetMethodInfoFilters();
                return;
            }
            if (e.Command == cmdUnFalse)
            {
                ProcUnEbtal();
                SetMethodInfoFilters();
                return;
            }
            if (e.Command == cmdView)
            {
                ProcView();
                return;
            }
            if (e.Command == cmdShowChange)
            {
                ShowChange();
                return;
            }
            SetMethodInfoFilters();
        }

        protected void ShowChange()
        {
            System.Data.DataRow currentRow = MainGrid.GetCurrentRow(false);
            if (currentRow == null)
            {
                return;
            }
            BaseF2.frmShowLog frmShowLog = new BaseF2.frmShowLog(FData, documentPayment, false, new System.Collections.Generic.List<int>
            {
                currentRow[documentPayment.Detail.CheckIssuanceDetailID.GridFieldName].ToInt(0)
            });
            FData.SetParentForm((int)frmShowLog.Handle);
            frmShowLog.Show();
        }

        protected void ProcVosool()
        {
            if (txtDate.Text == "")
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(96898));
                return;
            }
            System.Collections.Generic.List<System.Data.DataRow> selectedOrCurrentDataRow = MainGrid.GetSelectedOrCurrentDataRow();
            if (selectedOrCurrentDataRow != null)
            {
                foreach (System.Data.DataRow row in selectedOrCurrentDataRow)
                {
                    if (!documentPayment.DoPass(FData.SessionId, row[documentPayment.Detail.CheckIssuanceDetailID.GridFieldName].ToInt(0), txtDate.Text))
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessageError(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(96952));
                        break;
                    }
                }
            }
        }

        protected void ProcBargasht()
        {
            System.Collections.Generic.List<System.Data.DataRow> selectedOrCurrentDataRow = MainGrid.GetSelectedOrCurrentDataRow();
            if (selectedOrCurrentDataRow != null)
            {
                foreach (System.Data.DataRow row in selectedOrCurrentDataRow)
                {
                    if (!documentPayment.DoUnPass(FData.SessionId, row[documentPayment.Detail.CheckIssuanceDetailID.GridFieldName].ToInt(0)))
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessageError(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(97012));
                        break;
                    }
                }
            }
        }

        protected void ProcEbtal()
        {
            if (txtDate.Text == "")
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(97072));
                return;
            }
            System.Collections.Generic.List<System.Data.DataRow> selectedOrCurrentDataRow = MainGrid.GetSelectedOrCurrentDataRow();
            if (selectedOrCurrentDataRow != null)
            {
                foreach (System.Data.DataRow row in selectedOrCurrentDataRow)
                {
                    if (!documentPayment.DoFalse(FData.SessionId, row[documentPayment.Detail.CheckIssuanceDetailID.GridFieldName].ToInt(0), txtDate.Text))
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessageError(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(97128));
                        break;
                    }
                }
            }
        }

        protected void ProcUnEbtal()
        {
            System.Collections.Generic.List<System.Data.DataRow> selectedOrCurrentDataRow = MainGrid.GetSelectedOrCurrentDataRow();
            if (selectedOrCurrentDataRow != null)
            {
                foreach (System.Data.DataRow row in selectedOrCurrentDataRow)
                {
                    if (!documentPayment.DoUnFalse(FData.SessionId, row[documentPayment.Detail.CheckIssuanceDetailID.GridFieldName].ToInt(0)))
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessageError(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(97188));
                        break;
                    }
                }
            }
        }

        protected void ProcView()
        {
            System.Data.DataRow currentRow = MainGrid.GetCurrentRow(false);
            if (currentRow == null)
            {
                return;
            }
            FData.CreateForm("", "", "", 182, false, null, (int)currentRow[documentPayment.CheckIssuanceHeaderID.GridFieldName], null, true, false, null);
        }

        private void rdoAll_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoAll.Checked)
            {
                SetMethodInfoFilters();
            }
        }

        private void rdoPending_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoPending.Checked)
            {
                SetMethodInfoFilters();
            }
        }

        private void rdoPassed_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoPassed.Checked)
            {
                SetMethodInfoFilters();
            }
        }

        private void rdoVoided_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoVoided.Checked)
            {
                SetMethodInfoFilters();
            }
        }

        private void PrintReport()
        {
            if (documentPayment == null)
            {
                return;
            }
            BaseF2.FrmPrintReport frmPrintReport = new BaseF2.FrmPrintReport(FData, documentPayment.GetType().ToString(), "", 0, null);
            frmPrintReport.GetFormDataTable += printReport_GetFormDataTable;
            frmPrintReport.ShowDialog();
        }

        private void MainGrid_CrystalButtonClick(object sender, CustomControls.CrystalButtonClickEventArgs e)
        {
            PrintReport();
        }

        private void MainGrid_CellDoubleClick(object sender, CustomControls.CellDoubleClickEventArgs e)
        {
            ProcView();
        }

        private void frmTrhDocumentPayment_Load(object sender, EventArgs e)
        {
            SetMethodInfoFilters();
        }

        protected override void OnPrintshortcut(object Sender)
        {
            PrintReport();
        }

        private void MainGrid_SelectColumnSettingItem(object sender, CustomControls.SelectColumnSettingItemEventArgs e)
        {
            if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.eRestoreLayout)
            {
                string message = string.Empty;
                if (!documentPayment.SetDataMDGrid(MainGrid, null, ref message, null))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(message, false);
                    return;
                }
            }
            else if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.eSaveLayout)
            {
                FindGridAndSaveColumn(MainGrid);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmTrhDocumentPayment));
            uiPanelFilter = new Janus.Windows.UI.Dock.UIPanel();
            uiPanelFilterContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            grpFilter = new Janus.Windows.EditControls.UIGroupBox();
            txtDate = new CustomMaskEdit();
            rdoVoided = new CustomRadioButton();
            rdoPassed = new CustomRadioButton();
            rdoPending = new CustomRadioButton();
            rdoAll = new CustomRadioButton();
            commandManager = new Janus.Windows.UI.CommandBars.UICommandManager(components);
            bottomRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            commandBar = new Janus.Windows.UI.CommandBars.UICommandBar();
            cmdPass = new Janus.Windows.UI.CommandBars.UICommand(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(97248));
            cmdUnPass = new Janus.Windows.UI.CommandBars.UICommand(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(97264));
            cmdFalse = new Janus.Windows.UI.CommandBars.UICommand(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(97280));
            cmdUnFalse = new Janus.Windows.UI.CommandBars.UICommand(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(97296));
            cmdView = new Janus.Windows.UI.CommandBars.UICommand(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(97312));
            cmdShowChange = new Janus.Windows.UI.CommandBars.UICommand(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(97328));
            cmdOther = new Janus.Windows.UI.CommandBars.UICommand(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(97344));
            leftRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            rightRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            topRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            uiGridPanelCont.SuspendLayout();
            uiGridPanel.BeginInit();
            uiGridPanel.SuspendLayout();
            _dtAllReportsInfo.BeginInit();
            PanelManagerMain.BeginInit();
            uiPanelFilter.BeginInit();
            uiPanelFilter.SuspendLayout();
            uiPanelFilterContainer.SuspendLayout();
            grpFilter.BeginInit();
            grpFilter.SuspendLayout();
            commandManager.BeginInit();
            bottomRebar.BeginInit();
            commandBar.BeginInit();
            leftRebar.BeginInit();
            rightRebar.BeginInit();
            topRebar.BeginInit();
            topRebar.SuspendLayout();
            SuspendLayout();
            uiGridPanelCont.Size = new System.Drawing.Size(725, 441);
            MainGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Simple;
            MainGrid.ShowTotalRow = true;
            MainGrid.Size = new System.Drawing.Size(725, 441);
            MainGrid.CellDoubleClick += MainGrid_CellDoubleClick;
            MainGrid.SelectColumnSettingItem += MainGrid_SelectColumnSettingItem;
            MainGrid.CrystalButtonClick += MainGrid_CrystalButtonClick;
            uiGridPanel.Location = new System.Drawing.Point(0, 82);
            uiGridPanel.Size = new System.Drawing.Size(727, 443);
            PanelManagerMain.PanelPadding.Bottom = 0;
            PanelManagerMain.PanelPadding.Left = 0;
            PanelManagerMain.PanelPadding.Right = 0;
            PanelManagerMain.PanelPadding.Top = 0;
            uiPanelFilter.Id = new Guid(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(97360));
            PanelManagerMain.Panels.Add(uiPanelFilter);
            uiGridPanel.Id = new Guid(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(97436));
            PanelManagerMain.Panels.Add(uiGridPanel);
            PanelManagerMain.BeginPanelInfo();
            PanelManagerMain.AddDockPanelInfo(new Guid(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(97512)), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(727, 54), true);
            PanelManagerMain.AddDockPanelInfo(new Guid(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(97588)), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(727, 443), true);
            PanelManagerMain.AddFloatingPanelInfo(new Guid(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(97664)), new Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            PanelManagerMain.AddFloatingPanelInfo(new Guid(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(97740)), new Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            PanelManagerMain.EndPanelInfo();
            uiPanelFilter.AllowPanelDrag = Janus.Windows.UI.InheritableBoolean.False;
            uiPanelFilter.AllowPanelDrop = Janus.Windows.UI.InheritableBoolean.False;
            uiPanelFilter.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            uiPanelFilter.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            uiPanelFilter.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormatStyle;
            uiPanelFilter.InnerContainer = uiPanelFilterContainer;
            uiPanelFilter.Location = new Point(0, 28);
            uiPanelFilter.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(97816);
            uiPanelFilter.Size = new System.Drawing.Size(727, 54);
            uiPanelFilter.TabIndex = 4;
            uiPanelFilterContainer.Controls.Add(grpFilter);
            uiPanelFilterContainer.Location = new Point(1, 1);
            uiPanelFilterContainer.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(97836);
            uiPanelFilterContainer.Size = new System.Drawing.Size(725, 48);
            uiPanelFilterContainer.TabIndex = 0;
            grpFilter.BackColor = Color.Transparent;
            grpFilter.Controls.Add(txtDate);
            grpFilter.Controls.Add(rdoVoided);
            grpFilter.Controls.Add(rdoPassed);
            grpFilter.Controls.Add(rdoPending);
            grpFilter.Controls.Add(rdoAll);
            grpFilter.Dock = DockStyle.Top;
            grpFilter.Location = new Point(0, 0);
            grpFilter.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(97874);
            grpFilter.Size = new System.Drawing.Size(725, 48);
            grpFilter.TabIndex = 0;
            txtDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtDate.BehaviorMonthButton = CustomMaskEdit.eBehaviorMonthButton.ShowPlusOneYears;
            txtDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            txtDate.CalendarType = CustomControls.Common.eCalendarType.Persian;
            txtDate.Enabled = false;
            txtDate.FuncMiladyToShamsi = null;
            txtDate.FuncShamsiToMiladi = null;
            txtDate.GetDate = null;
            txtDate.GetTime = null;
            txtDate.HourLenght = 2;
            txtDate.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            txtDate.LabelText = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(97900);
            txtDate.LabelVisable = true;
            txtDate.LinkMaskEdit = null;
            txtDate.Location = new Point(91, 17);
            txtDate.Mask = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(97972);
            txtDate.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(97996);
            txtDate.ShowMonthButton = false;
            txtDate.Size = new System.Drawing.Size(100, 21);
            txtDate.TabIndex = 5;
            txtDate.TextType = CustomMaskEdit.eTextType.Date;
            txtDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            rdoVoided.Dock = DockStyle.Right;
            rdoVoided.Location = new Point(434, 8);
            rdoVoided.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(98022);
            rdoVoided.Size = new System.Drawing.Size(72, 37);
            rdoVoided.TabIndex = 3;
            rdoVoided.Text = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(98042);
            rdoVoided.CheckedChanged += rdoVoided_CheckedChanged;
            rdoPassed.Dock = DockStyle.Right;
            rdoPassed.Location = new Point(506, 8);
            rdoPassed.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(98062);
            rdoPassed.Size = new System.Drawing.Size(72, 37);
            rdoPassed.TabIndex = 2;
            rdoPassed.Text = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(98078);
            rdoPassed.CheckedChanged += rdoPassed_CheckedChanged;
            rdoPending.Dock = DockStyle.Right;
            rdoPending.Location = new Point(578, 8);
            rdoPending.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(98096);
            rdoPending.Size = new System.Drawing.Size(72, 37);
            rdoPending.TabIndex = 1;
            rdoPending.Text = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(98116);
            rdoPending.CheckedChanged += rdoPending_CheckedChanged;
            rdoAll.Checked = true;
            rdoAll.Dock = DockStyle.Right;
            rdoAll.Location = new Point(650, 8);
            rdoAll.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(98136);
            rdoAll.Size = new System.Drawing.Size(72, 37);
            rdoAll.TabIndex = 0;
            rdoAll.TabStop = true;
            rdoAll.Text = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(98150);
            rdoAll.CheckedChanged += rdoAll_CheckedChanged;
            commandManager.AllowMerge = false;
            commandManager.BottomRebar = bottomRebar;
            commandManager.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[]
            {
                commandBar
            });
            commandManager.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[]
            {
                cmdOther
            });
            commandManager.ContainerControl = this;
            commandManager.Id = new Guid(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(98174));
            commandManager.LeftRebar = leftRebar;
            commandManager.RightRebar = rightRebar;
            commandManager.TopRebar = topRebar;
            commandManager.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            bottomRebar.CommandManager = commandManager;
            bottomRebar.Dock = DockStyle.Bottom;
            bottomRebar.Location = new Point(0, 435);
            bottomRebar.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(98250);
            bottomRebar.Size = new System.Drawing.Size(647, 0);
            commandBar.CommandManager = commandManager;
            commandBar.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[]
            {
                cmdPass,
                cmdUnPass,
                cmdFalse,
                cmdUnFalse,
                cmdView,
                cmdShowChange
            });
            commandBar.FullRow = true;
            commandBar.Key = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(98278);
            commandBar.Location = new Point(0, 0);
            commandBar.LockCommandBar = Janus.Windows.UI.InheritableBoolean.True;
            commandBar.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(98310);
            commandBar.RowIndex = 0;
            commandBar.ShowAddRemoveButton = Janus.Windows.UI.InheritableBoolean.True;
            commandBar.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            commandBar.ShowToolTips = Janus.Windows.UI.InheritableBoolean.True;
            commandBar.Size = new System.Drawing.Size(727, 28);
            commandBar.Text = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(98328);
            commandBar.CommandClick += commandBar_CommandClick;
            cmdPass.ControlWidth = 120;
            cmdPass.Image = (Image)componentResourceManager.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(98354));
            cmdPass.Key = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(98388);
            cmdPass.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(98404);
            cmdPass.ToolTipText = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(98426);
            cmdUnPass.ControlWidth = 120;
            cmdUnPass.Image = (Image)componentResourceManager.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(98444));
            cmdUnPass.Key = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(98482);
            cmdUnPass.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(98498);
            cmdUnPass.ToolTipText = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(98524);
            cmdFalse.ControlWidth = 120;
            cmdFalse.Image = (Image)componentResourceManager.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(98554));
            cmdFalse.Key = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(98586);
            cmdFalse.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(98602);
            cmdFalse.ToolTipText = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(98622);
            cmdUnFalse.ControlWidth = 120;
            cmdUnFalse.Image = (Image)componentResourceManager.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(98644));
            cmdUnFalse.Key = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(98680);
            cmdUnFalse.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(98696);
            cmdUnFalse.ToolTipText = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(98720);
            cmdView.ControlWidth = 120;
            cmdView.Image = (Image)componentResourceManager.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(98752));
            cmdView.Key = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(98782);
            cmdView.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(98798);
            cmdView.ToolTipText = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(98816);
            cmdShowChange.Image = (Image)componentResourceManager.GetObject(BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(98840));
            cmdShowChange.Key = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(98878);
            cmdShowChange.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(98894);
            cmdShowChange.ToolTipText = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(98920);
            cmdOther.Key = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(98968);
            cmdOther.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(98984);
            leftRebar.CommandManager = commandManager;
            leftRebar.Dock = DockStyle.Left;
            leftRebar.Location = new Point(0, 28);
            leftRebar.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(99000);
            leftRebar.Size = new System.Drawing.Size(0, 407);
            rightRebar.CommandManager = commandManager;
            rightRebar.Dock = DockStyle.Right;
            rightRebar.Location = new Point(647, 28);
            rightRebar.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(99024);
            rightRebar.Size = new System.Drawing.Size(0, 407);
            topRebar.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[]
            {
                commandBar
            });
            topRebar.CommandManager = commandManager;
            topRebar.Controls.Add(commandBar);
            topRebar.Dock = DockStyle.Top;
            topRebar.Location = new Point(0, 0);
            topRebar.Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(99050);
            topRebar.Size = new System.Drawing.Size(727, 28);
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(727, 525);
            Controls.Add(uiPanelFilter);
            Controls.Add(topRebar);
            Name = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(99072);
            Text = BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9(99118);
            Load += frmTrhDocumentPayment_Load;
            Controls.SetChildIndex(topRebar, 0);
            Controls.SetChildIndex(uiPanelFilter, 0);
            Controls.SetChildIndex(uiGridPanel, 0);
            uiGridPanelCont.ResumeLayout(false);
            uiGridPanel.EndInit();
            uiGridPanel.ResumeLayout(false);
            _dtAllReportsInfo.EndInit();
            PanelManagerMain.EndInit();
            uiPanelFilter.EndInit();
            uiPanelFilter.ResumeLayout(false);
            uiPanelFilterContainer.ResumeLayout(false);
            grpFilter.EndInit();
            grpFilter.ResumeLayout(false);
            grpFilter.PerformLayout();
            commandManager.EndInit();
            bottomRebar.EndInit();
            commandBar.EndInit();
            leftRebar.EndInit();
            rightRebar.EndInit();
            topRebar.EndInit();
            topRebar.ResumeLayout(false);
            ResumeLayout(false);
        }

        private IContainer components;

        private Janus.Windows.UI.Dock.UIPanel uiPanelFilter;

        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelFilterContainer;

        private Janus.Windows.UI.CommandBars.UICommandManager commandManager;

        private Janus.Windows.UI.CommandBars.UIRebar bottomRebar;

        private Janus.Windows.UI.CommandBars.UIRebar topRebar;

        private Janus.Windows.UI.CommandBars.UIRebar rightRebar;

        private Janus.Windows.UI.CommandBars.UIRebar leftRebar;

        private Janus.Windows.UI.CommandBars.UICommandBar commandBar;

        private Janus.Windows.UI.CommandBars.UICommand cmdPass;

        private Janus.Windows.UI.CommandBars.UICommand cmdUnPass;

        private Janus.Windows.UI.CommandBars.UICommand cmdFalse;

        private Janus.Windows.UI.CommandBars.UICommand cmdUnFalse;

        private Janus.Windows.UI.CommandBars.UICommand cmdView;

        private Janus.Windows.UI.CommandBars.UICommand cmdOther;

        private Janus.Windows.EditControls.UIGroupBox grpFilter;

        private CustomRadioButton rdoAll;

        private CustomRadioButton rdoPassed;

        private CustomRadioButton rdoPending;

        private CustomRadioButton rdoVoided;

        private CustomMaskEdit txtDate;

        private Janus.Windows.UI.CommandBars.UICommand cmdShowChange;

        private object printReport_GetFormDataTable(Types.ReportData reportData)
        {
            System.Collections.Generic.List<System.Data.DataRow> selectedDataRow = MainGrid.GetSelectedDataRow();
            if (selectedDataRow == null || selectedDataRow.Count == 0)
            {
                return MainGrid.GetDatView();
            }
            return selectedDataRow.CopyToDataTable<System.Data.DataRow>();
        }
    }
}
