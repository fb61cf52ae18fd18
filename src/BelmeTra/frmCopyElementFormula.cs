/*
 * Copies element formulas from a period picked by the user into the session's current year, as
 * either the sale or the buy variant. The constructor wires the search box to the period list.
 * Picking a period loads that period's formulas into the grid through the form-level header
 * object, whose MainTable then holds them. The insert command runs DoInsert, which checks the
 * three dates and the selection and then calls InSertOneElement once per selected row. Each call
 * reads the source header and detail through the form-level object and saves them through a new
 * object of the same variant.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataApp;
using Janus.Data;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.Common;
using CustomControls;
using CustomControls.Common;
using Janus.Windows.UI.CommandBars;
using WelreVel;
using Types;
using System.Data.SqlClient;

namespace BelmeTra
{
    public class frmCopyElementFormula : frmBase
    {
        /// <summary>
        /// Supplies the period list and the key and description field names the search box uses;
        /// the selected row's year id column is read back from it in SearchBox1_Selected.
        /// </summary>
        private ComYear _YearOperation;
        /// <summary>
        /// Form-level reader of source formulas: MainShow fills its MainTable, which DoInsert
        /// checks before copying, and ShowDetail and ShowInfoId fetch each source formula's detail
        /// rows and header row.
        /// </summary>
        private ComElementFormulaHeader m_ComElementFormulaHeader;
        /// <summary>
        /// Kept so InSertOneElement can build a save object of the same variant as the constructor
        /// chose.
        /// </summary>
        private Boolean m_bIsForSale = false;

        #region Construtor
        /// <summary>
        /// Only builds the controls: the period object and the header object stay null, and the
        /// search box gets no data method.
        /// </summary>
        public frmCopyElementFormula()
        {
            InitializeComponent();
        }

        /// <summary>
        /// IsForSale chooses the sale or buy variant. The same choice is repeated for every copied
        /// formula in InSertOneElement.
        /// </summary>
        public frmCopyElementFormula(TData AData, Boolean IsForSale)
            : base(AData)
        {
            InitializeComponent();
            _YearOperation = new ComYear(FData.MiddleLayer);
            if (IsForSale)
                m_ComElementFormulaHeader = new ComElementFormulaHeader_Sale(FData.MiddleLayer);
            else
                m_ComElementFormulaHeader = new ComElementFormulaHeader_Buy(FData.MiddleLayer);

            // One object, initialized here, serves every later MainShow, ShowDetail and ShowInfoId
            // call for this form.
            m_ComElementFormulaHeader.Initialize(FData.SessionId);

            //این قسمت برای جستجو در سال ایجاد شده
            SearchBox1.MethodGetData = dGetDataSearch;
            // The key field identifies the chosen period, and the year description column supplies
            // the text shown in the box.
            SearchBox1.SetDataGrid = _YearOperation.SetDataGrid1;
            SearchBox1.KeyFieldName = _YearOperation.KeyFieldName;
            SearchBox1.Desc1FieldName = _YearOperation.YearDesc.GridFieldName;

            // Stored after the header object is built; the constructor's own branch uses the
            // parameter directly.
            m_bIsForSale = IsForSale;
        }
        #endregion Construtor

        #region Events
        /// <summary>
        /// Reloads the grid with the formulas of the chosen period and opens the row selector so
        /// the user can tick the formulas to copy.
        /// </summary>
        private void SearchBox1_Selected(object sender, SearchFormOutputData e)
        {
            // Nothing is reloaded when the search closes without a selection.
            if (e.SelectRowCount == 0) return;

            // The filter is built on the middle layer and then narrowed to a single year.
            TBaseOperation.TMethodInfo tMethod = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // Only the first selected row is read, since the box is set to single selection; its
            // year id becomes the year filter.
            tMethod.Filters.AddManualFilters(FilterInfo.eType.Year, e.SelectRow.Rows[0][_YearOperation.YearID.GridFieldName]);

            // MainShow returns that period's formulas, and SetDataGrid1 binds them to the grid;
            // the record count text it fills is not used here.
            DataTable dtSource = m_ComElementFormulaHeader.MainShow(FData.SessionId, tMethod);
            string strRecordCount = "";
            m_ComElementFormulaHeader.SetDataGrid1(gbrList, null, ref strRecordCount, dtSource);
            // Opens the selector column straight away so rows can be ticked without another click.
            gbrList.btnShowSelector_Click();
        }

        private void _UICommandManager_CommandClick(object sender, CommandEventArgs e)
        {
            // Any other command from the bar is ignored.
            if (e.Command == cmdInsertItem)
                DoInsert();
        }
        #endregion Events

        #region Methods

        /// <summary>
        /// Copies each selected formula into the current year and reports either success or how
        /// many copies failed. A failure does not stop the loop, so the remaining selections are
        /// still tried.
        /// </summary>
        public void DoInsert()
        {
            // All three dates must be filled before anything is read or saved.
            if(txtToDate.Text=="" || txtFromDate.Text== "" || txtEntryDate.Text == "")
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(ConstantData.ResourceMessage.FillAllParameter);
                return;
            }
            // MainTable stays empty until a period has been chosen in the search box and its
            // formulas loaded.
            if (m_ComElementFormulaHeader == null || m_ComElementFormulaHeader.MainTable == null ||
                m_ComElementFormulaHeader.MainTable.Rows.Count == 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(ConstantData.ResourceMessage.NoRecordForCopy);
                return;
            }
            if (gbrList.GetSelectedDataRow().Count == 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(ConstantData.ResourceMessage.NoRecordForCopy);
                return;
            }
            // Counts the selected rows whose save returned false; for example, 5 selected with 2
            // failing gives 2 in the final message.
            Int32 NoExist = 0;

            // Each selected row is copied on its own, so rows saved before a failure stay saved.
            foreach (DataRow dr in gbrList.GetSelectedDataRow())
            {
                if (!InSertOneElement(dr))
                    NoExist++;

            }
            if (NoExist > 0)
            {
                // The failure count is placed in front of the resource text to build the message.
                FData.MiddleLayer.MessageCenter.ShowMessageError(NoExist.ToString() + ConstantData.ResourceMessage.YearOneExist);
                
                
            }
            else
                FData.MiddleLayer.MessageCenter.ShowMessage(ConstantData.ResourceMessage.Success);


        }

        public Boolean InSertOneElement(DataRow dr)
        {
            // A fresh sale or buy object per formula keeps one copy's fields, header table and
            // error list from leaking into the next; the form-level object is only used to read
            // the source data.
            ComElementFormulaHeader ComEF;
            if (m_bIsForSale)
                ComEF = new ComElementFormulaHeader_Sale(FData.MiddleLayer);
            else
                ComEF = new ComElementFormulaHeader_Buy(FData.MiddleLayer);
            ComEF.Initialize(FData.SessionId);
            DataTable dtDetails = ComEF._emptydatatable;
            // The extra ID column numbers the copied detail rows 1, 2, 3 and so on in source
            // order; the numbering restarts for each copied formula.
            dtDetails.Columns.Add(ConstantData.ID, typeof(Int32));
            // The values are set in code below, so the object must not pull them from screen
            // controls while saving.
            ComEF.ReadFromControl = false;


            // Both reads use the source row's header id, taken from the grid row loaded in
            // SearchBox1_Selected.
            DataTable dtinfo = m_ComElementFormulaHeader.ShowDetail(FData.SessionId, Convert.ToInt32(dr[m_ComElementFormulaHeader.ElementFormulaHeaderID.GridFieldName]));
            // The source header comes back as a table, and it is then reused as the header of the
            // copy.
            DataTable dtHeader = m_ComElementFormulaHeader.ShowInfoId(FData.SessionId, Convert.ToInt32(dr[m_ComElementFormulaHeader.ElementFormulaHeaderID.GridFieldName]));


            ComEF.Operations.Clear();
            // The voucher number is carried over unchanged from the source grid row.
            ComEF.VoucherNumber.Value = dr[ComEF.VoucherNumber.GridFieldName];
            // Dates are passed as the masked text of the controls, with no parsing here.
            ComEF.VoucherDate.Value = txtEntryDate.Text;
            ComEF.StartDate.Value = txtFromDate.Text;
            // The entry date becomes the voucher date, and the "from" and "to" dates the copy's
            // period.
            ComEF.EndDate.Value = txtToDate.Text;
            // The copy is always stamped with the session's current year, whatever period the
            // source formula came from.
            ComEF.YearId.Value = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId;
            
                
            // The element and the detail flag also come from the source row, so the copy points at
            // the same element.
            ComEF.ElementId.Value = dr[ComEF.ElementId.GridFieldName];
            // The copy is saved as not deleted, whatever the flag on the source.
            ComEF.IsDeleted.Value = false;
            ComEF.IsDetail.Value = dr[ComEF.IsDetail.GridFieldName];




            // Marking every fetched header row as Added makes the save treat the header as a new
            // record in the current period instead of an update of the source one.
            foreach (DataRow drC in dtHeader.Rows)
                drC.SetAdded();

            // The Added header rows are handed over directly as the header that DoSaveChange will
            // write.
            ComEF._HeaderInfo = dtHeader;
            Boolean bResult = true;
            // Starts at 1, so a source formula with three detail rows yields IDs 1, 2 and 3.
            Int32 iCtr = 1;

            // Only the formula text, condition and condition description are carried over from
            // each source detail row; other columns stay at their defaults.
            foreach (DataRow dre in dtinfo.Rows)
            {
                DataRow nr = dtDetails.NewRow();
                nr[ComEF.Detail.FormulaText.GridFieldName] = dre[ComEF.Detail.FormulaText.GridFieldName];
                nr[ComEF.Detail.Condition.GridFieldName] = dre[ComEF.Detail.Condition.GridFieldName];
                nr[ComEF.Detail.ConditionDesc.GridFieldName] = dre[ComEF.Detail.ConditionDesc.GridFieldName];

                nr[ConstantData.ID] = iCtr;

                dtDetails.Rows.Add(nr);

                iCtr = iCtr + 1;
            }

            // The result overwrites the initial true, so a formula with no detail rows still goes
            // through the save with an empty detail table.
            bResult = ComEF.DoSaveChange(FData.SessionId, null, dtDetails);
            // Errors are shown for every row in the error list, even when the save reports
            // success.
            if (ComEF.ErrorListDatatable != null)
                foreach (DataRow d in ComEF.ErrorListDatatable.Rows)
                    FData.MiddleLayer.MessageCenter.ShowError(d[ConstantData.Message_].ToString(), DateTime.Now);

            // False counts as a failed copy in DoInsert.
            return bResult;
             

        }
        #endregion Methods

        #region Dispose
        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose
        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            TreeModeOptionClass treeModeOptionClass3 = new TreeModeOptionClass();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCopyElementFormula));
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.txtToDate = new CustomControls.CustomMaskEdit();
            this.txtFromDate = new CustomControls.CustomMaskEdit();
            this.txtEntryDate = new CustomControls.CustomMaskEdit();
            this.SearchBox1 = new CustomControls.SearchBox();
            this.uiPanel1 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container1 = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.gbrList = new CustomControls.CustomGrid();
            this.UICommandManager1 = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.cmdMain = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.cmdInsertItem = new Janus.Windows.UI.CommandBars.UICommand("cmdInsertItem");
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UICommand("cmdUser");
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar2 = new Janus.Windows.UI.CommandBars.UIRebar();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).BeginInit();
            this.uiPanel1.SuspendLayout();
            this.uiPanel0Container1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UICommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar2)).BeginInit();
            this.TopRebar2.SuspendLayout();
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
            this.uiPanel0.Id = new System.Guid("97b3ff27-ec40-455c-9f92-fa59c62d768f");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            this.uiPanel1.Id = new System.Guid("8c0d3c44-6f38-4f89-9cb0-afa35a81e60a");
            this.PanelManagerMain.Panels.Add(this.uiPanel1);
            // 
            // PanelManagerMain_Panels_Design
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("97b3ff27-ec40-455c-9f92-fa59c62d768f"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(665, 87), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("8c0d3c44-6f38-4f89-9cb0-afa35a81e60a"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(665, 256), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("c26c7e2e-258d-4c10-91c5-33c9b0c014b6"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("4ac6f9dd-114d-48c0-aa23-c32eccc35ff6"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanel0
            // 
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormatStyle;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(0, 28);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(665, 87);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "گروه جستجو";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.txtToDate);
            this.uiPanel0Container.Controls.Add(this.txtFromDate);
            this.uiPanel0Container.Controls.Add(this.txtEntryDate);
            this.uiPanel0Container.Controls.Add(this.SearchBox1);
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(663, 81);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // txtToDate
            // 
            this.txtToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtToDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.ChangeToAccountYear;
            this.txtToDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtToDate.CalendarType = CustomControls.Common.eCalendarType.Year;
            this.txtToDate.FuncMiladyToShamsi = null;
            this.txtToDate.FuncShamsiToMiladi = null;
            this.txtToDate.GetDate = null;
            this.txtToDate.GetTime = null;
            this.txtToDate.HourLenght = 2;
            this.txtToDate.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtToDate.LabelText = "تا تاریخ:";
            this.txtToDate.LabelVisable = true;
            this.txtToDate.LinkMaskEdit = null;
            this.txtToDate.Location = new System.Drawing.Point(11, 6);
            this.txtToDate.Mask = "0000/00/00";
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.ShowMonthButton = false;
            this.txtToDate.Size = new System.Drawing.Size(100, 21);
            this.txtToDate.TabIndex = 8;
            this.txtToDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtToDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtFromDate
            // 
            this.txtFromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFromDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.ChangeToAccountYear;
            this.txtFromDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtFromDate.CalendarType = CustomControls.Common.eCalendarType.Year;
            this.txtFromDate.FuncMiladyToShamsi = null;
            this.txtFromDate.FuncShamsiToMiladi = null;
            this.txtFromDate.GetDate = null;
            this.txtFromDate.GetTime = null;
            this.txtFromDate.HourLenght = 2;
            this.txtFromDate.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtFromDate.LabelText = "از تاریخ:";
            this.txtFromDate.LabelVisable = true;
            this.txtFromDate.LinkMaskEdit = null;
            this.txtFromDate.Location = new System.Drawing.Point(11, 56);
            this.txtFromDate.Mask = "0000/00/00";
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.ShowMonthButton = false;
            this.txtFromDate.Size = new System.Drawing.Size(100, 21);
            this.txtFromDate.TabIndex = 7;
            this.txtFromDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtFromDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtEntryDate
            // 
            this.txtEntryDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEntryDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.ChangeToAccountYear;
            this.txtEntryDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtEntryDate.CalendarType = CustomControls.Common.eCalendarType.Year;
            this.txtEntryDate.FuncMiladyToShamsi = null;
            this.txtEntryDate.FuncShamsiToMiladi = null;
            this.txtEntryDate.GetDate = null;
            this.txtEntryDate.GetTime = null;
            this.txtEntryDate.HourLenght = 2;
            this.txtEntryDate.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtEntryDate.LabelText = "تاریخ وارد شده:";
            this.txtEntryDate.LabelVisable = true;
            this.txtEntryDate.LinkMaskEdit = null;
            this.txtEntryDate.Location = new System.Drawing.Point(11, 30);
            this.txtEntryDate.Mask = "0000/00/00";
            this.txtEntryDate.Name = "txtEntryDate";
            this.txtEntryDate.ShowMonthButton = false;
            this.txtEntryDate.Size = new System.Drawing.Size(100, 21);
            this.txtEntryDate.TabIndex = 6;
            this.txtEntryDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtEntryDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // SearchBox1
            // 
            this.SearchBox1.AllowChangeHeight = false;
            this.SearchBox1.AllowOnlineSearch = true;
            this.SearchBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchBox1.BackColor = System.Drawing.Color.Transparent;
            this.SearchBox1.ColorScheme = null;
            this.SearchBox1.Desc1FieldName = null;
            this.SearchBox1.Desc1Value = "";
            this.SearchBox1.Desc1With = 130;
            this.SearchBox1.Desc2FieldName = null;
            this.SearchBox1.Desc2Value = "";
            this.SearchBox1.Font = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchBox1.GridShowMode = CustomControls.SearchBox.eGridShowMode.Simple;
            this.SearchBox1.InfoColumnValue = null;
            this.SearchBox1.KeyFieldName = null;
            this.SearchBox1.KeyValue = null;
            this.SearchBox1.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.SearchBox1.LabelText = "بازه عملیاتی :";
            this.SearchBox1.LabelVisable = true;
            this.SearchBox1.Location = new System.Drawing.Point(450, 6);
            this.SearchBox1.MethodGetData = null;
            this.SearchBox1.MultiSelect = false;
            this.SearchBox1.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Tree;
            this.SearchBox1.Name = "SearchBox1";
            this.SearchBox1.NewRecordClass = null;
            this.SearchBox1.ReadOnly = false;
            this.SearchBox1.ReOpenDataTable = false;
            this.SearchBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchBox1.SaveGridInfo = null;
            this.SearchBox1.ShowDesc2 = false;
            this.SearchBox1.ShowOpenFormButton = false;
            this.SearchBox1.Size = new System.Drawing.Size(150, 21);
            this.SearchBox1.SpecifySelectedRow = true;
            this.SearchBox1.TabIndex = 0;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.SearchBox1.TreeModeOption = treeModeOptionClass3;
            this.SearchBox1.VisualStyleManager = null;
            this.SearchBox1.Selected += new CustomControls.SearchBox.OnSelected(this.SearchBox1_Selected);
            // 
            // uiPanel1
            // 
            this.uiPanel1.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel1.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormatStyle;
            this.uiPanel1.InnerContainer = this.uiPanel0Container1;
            this.uiPanel1.Location = new System.Drawing.Point(0, 115);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Size = new System.Drawing.Size(665, 256);
            this.uiPanel1.TabIndex = 4;
            this.uiPanel1.Text = "گروه جستجو";
            // 
            // uiPanel0Container1
            // 
            this.uiPanel0Container1.Controls.Add(this.gbrList);
            this.uiPanel0Container1.Location = new System.Drawing.Point(1, 1);
            this.uiPanel0Container1.Name = "uiPanel0Container1";
            this.uiPanel0Container1.Size = new System.Drawing.Size(663, 254);
            this.uiPanel0Container1.TabIndex = 0;
            // 
            // gbrList
            // 
            this.gbrList.CustomCultureInfo = null;
            this.gbrList.DataSource = null;
            this.gbrList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbrList.DoFilterWithCurrentRowChange = false;
            this.gbrList.Font = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gbrList.FuncMiladyToShamsi = null;
            this.gbrList.FuncShamsiToMiladi = null;
            this.gbrList.GetDate = null;
            this.gbrList.GetTime = null;
            this.gbrList.GridBackColor = System.Drawing.SystemColors.Window;
            this.gbrList.ImageList = null;
            this.gbrList.janusSuperTip = null;
            this.gbrList.KeyFieldName = null;
            this.gbrList.Location = new System.Drawing.Point(0, 0);
            this.gbrList.MustSaveColumn = false;
            this.gbrList.MustSaveSort = true;
            this.gbrList.Name = "gbrList";
            this.gbrList.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Printer;
            this.gbrList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gbrList.ShowAddButton = false;
            this.gbrList.ShowCancelButton = false;
            this.gbrList.ShowChartButton = false;
            this.gbrList.ShowColumnHeader = true;
            this.gbrList.ShowColumnSettingButton = true;
            this.gbrList.ShowConfirmButton = false;
            this.gbrList.ShowFilterButton = true;
            this.gbrList.ShowFilterEditor = false;
            this.gbrList.ShowGroupButton = true;
            this.gbrList.ShowPrintButton = true;
            this.gbrList.ShowRefreshButton = false;
            this.gbrList.ShowSaveButton = false;
            this.gbrList.ShowSearchPanel = true;
            this.gbrList.ShowSelectorButton = true;
            this.gbrList.ShowSumPanel = false;
            this.gbrList.ShowToolBarPanel = true;
            this.gbrList.ShowTotalRow = false;
            this.gbrList.ShowUsageButton = false;
            this.gbrList.ShowViewButton = true;
            this.gbrList.Size = new System.Drawing.Size(663, 254);
            this.gbrList.TabIndex = 0;
            this.gbrList.TagSaveColumn = "";
            this.gbrList.VisualFilter = null;
            // 
            // UICommandManager1
            // 
            this.UICommandManager1.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
            this.UICommandManager1.BottomRebar = this.BottomRebar1;
            this.UICommandManager1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.cmdMain});
            this.UICommandManager1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.TopRebar1});
            this.UICommandManager1.ContainerControl = this;
            this.UICommandManager1.Id = new System.Guid("c184abad-3dda-46f6-8469-84abbdadd725");
            this.UICommandManager1.LeftRebar = this.LeftRebar1;
            this.UICommandManager1.LockCommandBars = true;
            this.UICommandManager1.RightRebar = this.RightRebar1;
            this.UICommandManager1.ShowAddRemoveButton = Janus.Windows.UI.InheritableBoolean.False;
            this.UICommandManager1.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.UICommandManager1.ShowQuickCustomizeMenu = false;
            this.UICommandManager1.ShowShadowUnderMenus = false;
            this.UICommandManager1.ShowToolTips = false;
            this.UICommandManager1.TopRebar = this.TopRebar2;
            // 
            // BottomRebar1
            // 
            this.BottomRebar1.CommandManager = this.UICommandManager1;
            this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomRebar1.Location = new System.Drawing.Point(0, 371);
            this.BottomRebar1.Name = "BottomRebar1";
            this.BottomRebar1.Size = new System.Drawing.Size(665, 0);
            // 
            // cmdMain
            // 
            this.cmdMain.CommandManager = this.UICommandManager1;
            this.cmdMain.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdInsertItem});
            this.cmdMain.Key = "cmdMain";
            this.cmdMain.Location = new System.Drawing.Point(0, 0);
            this.cmdMain.Name = "cmdMain";
            this.cmdMain.RowIndex = 0;
            this.cmdMain.Size = new System.Drawing.Size(25, 28);
            this.cmdMain.Text = "منوی فرعی";
            this.cmdMain.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this._UICommandManager_CommandClick);
            // 
            // cmdInsertItem
            // 
            this.cmdInsertItem.Image = ((System.Drawing.Image)(resources.GetObject("cmdInsertItem.Image")));
            this.cmdInsertItem.Key = "cmdInsertImtem";
            this.cmdInsertItem.Name = "cmdInsertItem";
            this.cmdInsertItem.ToolTipText = "کپی کردن عناصر محاسبات از سال مورد نظر";
            // 
            // TopRebar1
            // 
            this.TopRebar1.Key = "cmdUser";
            this.TopRebar1.Name = "TopRebar1";
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.CommandManager = this.UICommandManager1;
            this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar1.Location = new System.Drawing.Point(0, 28);
            this.LeftRebar1.Name = "LeftRebar1";
            this.LeftRebar1.Size = new System.Drawing.Size(0, 343);
            // 
            // RightRebar1
            // 
            this.RightRebar1.CommandManager = this.UICommandManager1;
            this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar1.Location = new System.Drawing.Point(665, 28);
            this.RightRebar1.Name = "RightRebar1";
            this.RightRebar1.Size = new System.Drawing.Size(0, 343);
            // 
            // TopRebar2
            // 
            this.TopRebar2.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.cmdMain});
            this.TopRebar2.CommandManager = this.UICommandManager1;
            this.TopRebar2.Controls.Add(this.cmdMain);
            this.TopRebar2.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar2.Location = new System.Drawing.Point(0, 0);
            this.TopRebar2.Name = "TopRebar2";
            this.TopRebar2.Size = new System.Drawing.Size(665, 28);
            // 
            // frmCopyElementFormula
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(665, 371);
            this.Controls.Add(this.uiPanel1);
            this.Controls.Add(this.uiPanel0);
            this.Controls.Add(this.LeftRebar1);
            this.Controls.Add(this.RightRebar1);
            this.Controls.Add(this.TopRebar2);
            this.Controls.Add(this.BottomRebar1);
            this.Name = "frmCopyElementFormula";
            this.Text = "کپی عناصر محاسبات حقوق";
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            this.uiPanel0Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).EndInit();
            this.uiPanel1.ResumeLayout(false);
            this.uiPanel0Container1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UICommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar2)).EndInit();
            this.TopRebar2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Designer container; its components are disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private Janus.Windows.UI.Dock.UIPanel uiPanel1;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container1;
        private CustomControls.SearchBox SearchBox1;
        private CustomControls.CustomGrid gbrList;
        private Janus.Windows.UI.CommandBars.UICommandManager UICommandManager1;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar2;
        private Janus.Windows.UI.CommandBars.UICommandBar cmdMain;
        private Janus.Windows.UI.CommandBars.UICommand cmdInsertItem;
        private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        private Janus.Windows.UI.CommandBars.UICommand TopRebar1;
        /// <summary>
        /// The three date boxes use the 0000/00/00 mask, and DoInsert only checks that their text
        /// is not empty.
        /// </summary>
        private CustomControls.CustomMaskEdit txtToDate;
        private CustomControls.CustomMaskEdit txtFromDate;
        private CustomControls.CustomMaskEdit txtEntryDate;

        /// <summary>
        /// The search text is not used here, so every period is always returned.
        /// </summary>
        private DataTable dGetDataSearch(string strExtraWhere)
        {
            return _YearOperation.MainShowSelect(FData.SessionId, null);
        }
    }
}
