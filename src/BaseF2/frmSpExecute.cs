/*
 * Lets a user browse a list of stored procedures, inspect the parameters of the selected one, run
 * it or a free-text query, and view the resulting rows. On load, the upper grid is filled from a
 * query over qnr_StoredProctypeReport. Each change of its current row runs sp_help for that
 * procedure and puts the result in the detail grid. The save button either executes the selected
 * procedure through a TOperation built from the detail grid's Parameter and Value columns, or runs
 * the text from the second tab; either result lands in dgContent. The browse button writes
 * dgContent's table schema to a chosen file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DataApp;
using Janus.Windows.GridEX;
using WelreVel;

namespace BaseF2
{
    public class frmSpExecute:frmBase
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Lists the procedures. Its current row drives DoDetailSelect, uiButtonSave_Click and
        /// uiButtonOpenFile_Click.
        /// </summary>
        protected CustomControls.CustomGrid MainGrid;
        /// <summary>
        /// Shows the placeholder layout from load until a row is picked, then the sp_help result.
        /// When executing, its table is read back as the parameter list.
        /// </summary>
        protected CustomControls.StringGridEX DetailGrid;
        private Janus.Windows.UI.Dock.UIPanel uiPanel1;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel1Container;
        private Janus.Windows.EditControls.UIButton uiButtonSave;
        private Janus.Windows.EditControls.UIButton uiButtonOpenFile;
        private Janus.Windows.GridEX.EditControls.EditBox txtFilePath;
        private Label label1;
        private SaveFileDialog dialogSaveFile;
        /// <summary>
        /// Holds the last result from either tab, and is the table whose schema the browse button
        /// saves.
        /// </summary>
        private DataGridView dgContent;
        private Janus.Windows.UI.Tab.UITab uiTab1;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage1;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage2;
        /// <summary>
        /// Free-text command, run when any tab other than index 0 is selected.
        /// </summary>
        private TextBox txtQuery;

        public frmSpExecute()
        {
            InitializeComponent();
        }

        public frmSpExecute(TData AData)
            : base(AData)
        {
            InitializeComponent();
        }

        private void frmSpExecute_Load(System.Object sender, System.EventArgs e)
        {
            // Empty placeholder table whose four column names match the ColumnInfo entries below,
            // so the detail grid has a layout before any procedure is selected.
            DataTable tmpT = new DataTable();

            DataColumn tmpC = new DataColumn();
            tmpC.DataType = typeof(string);
            tmpC.ColumnName = "TfReport_ReportFile";
            tmpT.Columns.Add(tmpC);
            tmpC = new DataColumn();
            tmpC.DataType = typeof(string);
            tmpC.ColumnName = "TfReport_ReportName";
            tmpT.Columns.Add(tmpC);
            tmpC = new DataColumn();
            tmpC.DataType = typeof(Int32);
            tmpC.ColumnName = "TfReport_ReportOutType";
            tmpT.Columns.Add(tmpC);

            tmpC = new DataColumn();
            tmpC.DataType = typeof(string);
            tmpC.ColumnName = "Items";
            tmpT.Columns.Add(tmpC);


            // Only the last column, Items, is left editable; the first three are read-only.
            CustomControls.ColumnInfo clmInfo = new CustomControls.ColumnInfo("TfReport_ReportFile",
                "پارامتر", 120);
            clmInfo.ColumnType = CustomControls.ColumnInfo.eColumnType.String;
            clmInfo.ReadOnly = true;
            this.DetailGrid.stringGrid.ColInfo.Add(clmInfo);
            clmInfo = new CustomControls.ColumnInfo("TfReport_ReportName",
                "مقدار", 80);
            clmInfo.ColumnType = CustomControls.ColumnInfo.eColumnType.String;
            clmInfo.ReadOnly = true;
            this.DetailGrid.stringGrid.ColInfo.Add(clmInfo);
            clmInfo = new CustomControls.ColumnInfo("TfReport_ReportOutType",
                "تاریخ ایجاد", 80);
            clmInfo.ColumnType = CustomControls.ColumnInfo.eColumnType.String;
            clmInfo.ReadOnly = true;
            this.DetailGrid.stringGrid.ColInfo.Add(clmInfo);
            clmInfo = new CustomControls.ColumnInfo("Items",
                "آیتم های مربوطه", 200);
            clmInfo.ColumnType = CustomControls.ColumnInfo.eColumnType.String;
            this.DetailGrid.stringGrid.ColInfo.Add(clmInfo);
            this.DetailGrid.stringGrid.DataSource = tmpT;
            this.DetailGrid.stringGrid.ShowColumn(CustomControls.StringGrid.eShowColumnType.First);

            string tmpErr;
            // Only rows whose InsdateShamsi is greater than the value from the code_ClosePeriods
            // subquery are listed. Columns are aliased to the TfReport_ names that the grids and
            // handlers look up.
            tmpT = this.FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId,
                "select Name_ TfReport_ReportFile,Descr__ TfReport_ReportName,Type__ TfReport_ReportOutType from qnr_StoredProctypeReport where ( Select Code from code_ClosePeriods) < InsdateShamsi ORDER BY Name_", out tmpErr);
            // On failure the grid columns are never added and MainGrid keeps the null data source
            // set by the designer, so the list stays empty.
            if (tmpT == null)
            {
                this.FData.MiddleLayer.MessageCenter.ShowMessageError("خطا دردریافت لیست فرم های خروجی", null);
                return;
            }
            Janus.Windows.GridEX.GridEXColumn gridColumn = new Janus.Windows.GridEX.GridEXColumn();
            gridColumn.Key = "TfReport_ReportName";
            gridColumn.DataMember = "TfReport_ReportName";
            gridColumn.Width = 280;
            gridColumn.Caption = "عنوان";
            this.MainGrid.gridMain.Tables[0].Columns.Add(gridColumn);

            // Kept hidden but bound, because DoDetailSelect skips rows where this value is null or
            // DBNull.
            gridColumn = new Janus.Windows.GridEX.GridEXColumn();
            gridColumn.Key = "TfReport_ReportOutType";
            gridColumn.DataMember = "TfReport_ReportOutType";
            gridColumn.Width = 100;
            gridColumn.Visible = false;
            this.MainGrid.gridMain.Tables[0].Columns.Add(gridColumn);

            MainGrid.DataSource = tmpT.DefaultView;
        }

        /// <summary>
        /// Handler for MainGrid.CurrentRowChanged. Rows without an out type are ignored, which
        /// leaves the previous detail table in place.
        /// </summary>
        private void DoDetailSelect(DataRow Arow)
        {
            if (Arow == null || Arow["TfReport_ReportOutType"] == null ||
                Arow["TfReport_ReportOutType"] == DBNull.Value)
                return;

            string tmpErr;
            // Single quotes are doubled so the name stays inside the N'...' literal; for example,
            // a name O'X becomes O''X.
            DataTable tmpT = this.FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId,
                "Exec sp_help N'" + Arow["TfReport_ReportFile"].ToString().Replace("'", "''") + "'", out tmpErr);
            if (tmpT == null)
            {
                this.FData.MiddleLayer.MessageCenter.ShowMessageError(
                    "خطا درمشاهده پارامتر های مربوط به فرم خروجی انتخاب شده ", null);
                return;
            }
            DetailGrid.stringGrid.DataSource = tmpT;
        }

        /// <summary>
        /// Proposes the selected row's title plus .xls as the file name. After OK, the path is
        /// stored even when there is nothing to write.
        /// </summary>
        private void uiButtonOpenFile_Click(object sender, EventArgs e)
        {
            DataRow tmpR = MainGrid.GetCurrentRow();
            if (tmpR != null)
                dialogSaveFile.FileName = tmpR["TfReport_ReportName"].ToString() + ".xls";
            if (dialogSaveFile.ShowDialog() == DialogResult.OK)
            {
                txtFilePath.Text = dialogSaveFile.FileName;
                DataTable tmpContent = dgContent.DataSource as DataTable;
                if (tmpContent == null || tmpR == null)
                    return;
                // The table is renamed to the selected title, then its schema, not its rows, is
                // written to the chosen path.
                tmpContent.TableName = tmpR["TfReport_ReportName"].ToString();
                tmpContent.WriteXmlSchema(txtFilePath.Text);

            }
        }

        private void uiButtonSave_Click(object sender, EventArgs e)
        {
            string tmpErr;
            // Tab index 0 executes the selected procedure; any other tab runs txtQuery.
            if (uiTab1.SelectedIndex == 0)
            {
                DataTable tmpTable = DetailGrid.stringGrid.DataSource as DataTable;
                if (MainGrid.GetCurrentRow() == null)
                    return;
                TOperation tmpOpr = new TOperation();
                tmpOpr.SessionId = FData.SessionId;
                tmpOpr.Tablename = MainGrid.GetCurrentRow()["TfReport_ReportFile"].ToString();
                // تعیین عملیات اجرایی برای تابع سمت مرکزی 
                tmpOpr.OperationType = TOperation.TOperationType.otExecute;

                // Parameters are passed only when the detail table has both Parameter and Value
                // columns; otherwise the operation runs with none. Each row adds one name/value
                // pair as text.
                if (tmpTable != null && tmpTable.Columns.Contains("Parameter") && tmpTable.Columns.Contains("Value"))
                    foreach (DataRow tmpRow in tmpTable.Rows)
                        tmpOpr.AddInfo(tmpRow["Parameter"].ToString(), tmpRow["Value"].ToString(), "", out tmpErr);
                // A failed call and a successful call that returns no table both show the
                // operation's ControlMessages and leave dgContent unchanged.
                if (!this.FData.MiddleLayer.DoOperation(tmpOpr))
                {
                    this.FData.MiddleLayer.MessageCenter.ShowMessageError("خطا درجستسجوی اطلاعات" + Environment.NewLine + tmpOpr.ControlMessages.ToString(), null);
                    return;
                }
                if (tmpOpr.DataTable == null)
                {
                    this.FData.MiddleLayer.MessageCenter.ShowMessageError("خطا درجستسجوی اطلاعات" + Environment.NewLine + tmpOpr.ControlMessages.ToString(), null);
                    return;

                }
                dgContent.DataSource = tmpOpr.DataTable;
            }
            else
            {
                // The search is case-insensitive and matches anywhere in the text, so a command
                // containing, for example, updated or deleted is also refused.
                if (txtQuery.Text.IndexOf("Update", StringComparison.OrdinalIgnoreCase) >= 0 || txtQuery.Text.IndexOf("Delete", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    this.FData.MiddleLayer.MessageCenter.ShowMessage("فرمان های حذف و ویرایش مجاز نمی باشد", false);
                    return;
                }
                DataTable tmpTable = this.FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, txtQuery.Text, out tmpErr);
                if (tmpTable == null)
                {
                    // Here the error text from the query call is shown directly, unlike the fixed
                    // message on the first tab.
                    this.FData.MiddleLayer.MessageCenter.ShowMessage(tmpErr, false);
                    return;
                }
                dgContent.DataSource = tmpTable;

            }

        }

        /// <summary>
        /// Releases the designer's component container before the base form disposes.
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
        /// Builds the layout and wires the behaviour: MainGrid.CurrentRowChanged goes to
        /// DoDetailSelect, the two buttons go to their click handlers, and Load goes to
        /// frmSpExecute_Load. Because those columns are only added at load, a row change has
        /// nothing to read before loading finishes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MainGrid = new CustomControls.CustomGrid();
            this.DetailGrid = new CustomControls.StringGridEX();
            this.uiPanel1 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel1Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.dgContent = new System.Windows.Forms.DataGridView();
            this.uiButtonSave = new Janus.Windows.EditControls.UIButton();
            this.uiButtonOpenFile = new Janus.Windows.EditControls.UIButton();
            this.txtFilePath = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dialogSaveFile = new System.Windows.Forms.SaveFileDialog();
            this.uiTab1 = new Janus.Windows.UI.Tab.UITab();
            this.uiTabPage1 = new Janus.Windows.UI.Tab.UITabPage();
            this.uiTabPage2 = new Janus.Windows.UI.Tab.UITabPage();
            this.txtQuery = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).BeginInit();
            this.uiPanel1.SuspendLayout();
            this.uiPanel1Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiTab1)).BeginInit();
            this.uiTab1.SuspendLayout();
            this.uiTabPage1.SuspendLayout();
            this.uiTabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanel1.Id = new System.Guid("d71aaf17-5a3b-40c3-bdb6-7ad744040f14");
            this.PanelManagerMain.Panels.Add(this.uiPanel1);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("d71aaf17-5a3b-40c3-bdb6-7ad744040f14"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(618, 94), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("6c0512eb-b7bb-489d-b282-bf37a3274cd7"), new System.Drawing.Point(527, 467), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // MainGrid
            // 
            this.MainGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainGrid.CustomCultureInfo = null;
            this.MainGrid.DataSource = null;
            this.MainGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.MainGrid.DoFilterWithCurrentRowChange = false;
            this.MainGrid.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MainGrid.FuncMiladyToShamsi = null;
            this.MainGrid.FuncShamsiToMiladi = null;
            this.MainGrid.GetDate = null;
            this.MainGrid.GetTime = null;
            this.MainGrid.GridBackColor = System.Drawing.SystemColors.Window;
            this.MainGrid.ImageList = null;
            this.MainGrid.janusSuperTip = null;
            this.MainGrid.KeyFieldName = null;
            this.MainGrid.Location = new System.Drawing.Point(0, 0);
            this.MainGrid.MustSaveColumn = false;
            this.MainGrid.MustSaveSort = true;
            this.MainGrid.Name = "MainGrid";
            this.MainGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.ShowPrintGridButtonOnly;
            this.MainGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MainGrid.ShowAddButton = false;
            this.MainGrid.ShowCancelButton = false;
            this.MainGrid.ShowChartButton = false;
            this.MainGrid.ShowColumnHeader = true;
            this.MainGrid.ShowColumnSettingButton = true;
            this.MainGrid.ShowConfirmButton = false;
            this.MainGrid.ShowFilterButton = true;
            this.MainGrid.ShowFilterEditor = false;
            this.MainGrid.ShowGroupButton = true;
            this.MainGrid.ShowPrintButton = true;
            this.MainGrid.ShowRefreshButton = false;
            this.MainGrid.ShowSaveButton = false;
            this.MainGrid.ShowSearchPanel = true;
            this.MainGrid.ShowSelectorButton = true;
            this.MainGrid.ShowSumPanel = false;
            this.MainGrid.ShowToolBarPanel = false;
            this.MainGrid.ShowToolTip = true;
            this.MainGrid.ShowTotalRow = false;
            this.MainGrid.ShowUsageButton = false;
            this.MainGrid.ShowViewButton = true;
            this.MainGrid.Size = new System.Drawing.Size(616, 187);
            this.MainGrid.TabIndex = 11;
            this.MainGrid.TagSaveColumn = "";
            this.MainGrid.VisualFilter = null;
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.DoDetailSelect);
            // 
            // DetailGrid
            // 
            this.DetailGrid.AllowChangeData = true;
            this.DetailGrid.AllowNewRecord = true;
            this.DetailGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGrid.DoNotAddAnyRow = false;
            this.DetailGrid.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.DetailGrid.FuncMiladyToShamsi = null;
            this.DetailGrid.FuncShamsiToMiladi = null;
            this.DetailGrid.GetDate = null;
            this.DetailGrid.GetTime = null;
            this.DetailGrid.Location = new System.Drawing.Point(0, 187);
            this.DetailGrid.MenuStringGrid = null;
            this.DetailGrid.Name = "DetailGrid";
            this.DetailGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DetailGrid.ShowOkButton = false;
            this.DetailGrid.ShowToolBar = true;
            this.DetailGrid.ShowViewButton = false;
            this.DetailGrid.Size = new System.Drawing.Size(616, 219);
            this.DetailGrid.TabIndex = 12;
            this.DetailGrid.VisableSelector = true;
            // 
            // uiPanel1
            // 
            this.uiPanel1.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel1.FloatingLocation = new System.Drawing.Point(527, 467);
            this.uiPanel1.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Control;
            this.uiPanel1.InnerContainer = this.uiPanel1Container;
            this.uiPanel1.Location = new System.Drawing.Point(0, 428);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Size = new System.Drawing.Size(618, 94);
            this.uiPanel1.TabIndex = 4;
            this.uiPanel1.Text = "خروجی فایل";
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Controls.Add(this.dgContent);
            this.uiPanel1Container.Controls.Add(this.uiButtonSave);
            this.uiPanel1Container.Controls.Add(this.uiButtonOpenFile);
            this.uiPanel1Container.Controls.Add(this.txtFilePath);
            this.uiPanel1Container.Controls.Add(this.label1);
            this.uiPanel1Container.Location = new System.Drawing.Point(1, 5);
            this.uiPanel1Container.Name = "uiPanel1Container";
            this.uiPanel1Container.Size = new System.Drawing.Size(616, 88);
            this.uiPanel1Container.TabIndex = 0;
            // 
            // dgContent
            // 
            this.dgContent.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dgContent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgContent.Location = new System.Drawing.Point(0, 0);
            this.dgContent.Name = "dgContent";
            this.dgContent.Size = new System.Drawing.Size(616, 56);
            this.dgContent.TabIndex = 4;
            // 
            // uiButtonSave
            // 
            this.uiButtonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uiButtonSave.Location = new System.Drawing.Point(3, 61);
            this.uiButtonSave.Name = "uiButtonSave";
            this.uiButtonSave.Size = new System.Drawing.Size(68, 23);
            this.uiButtonSave.TabIndex = 3;
            this.uiButtonSave.Text = "مشاهده";
            this.uiButtonSave.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButtonSave.Click += new System.EventHandler(this.uiButtonSave_Click);
            // 
            // uiButtonOpenFile
            // 
            this.uiButtonOpenFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButtonOpenFile.Location = new System.Drawing.Point(204, 61);
            this.uiButtonOpenFile.Name = "uiButtonOpenFile";
            this.uiButtonOpenFile.Size = new System.Drawing.Size(26, 23);
            this.uiButtonOpenFile.TabIndex = 2;
            this.uiButtonOpenFile.Text = "...";
            this.uiButtonOpenFile.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButtonOpenFile.Click += new System.EventHandler(this.uiButtonOpenFile_Click);
            // 
            // txtFilePath
            // 
            this.txtFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilePath.Location = new System.Drawing.Point(232, 62);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(287, 21);
            this.txtFilePath.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(516, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "مسیر ذخیره فایل :";
            // 
            // dialogSaveFile
            // 
            this.dialogSaveFile.DefaultExt = "xls";
            // 
            // uiTab1
            // 
            this.uiTab1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiTab1.FirstTabOffset = 3;
            this.uiTab1.Location = new System.Drawing.Point(0, 0);
            this.uiTab1.Name = "uiTab1";
            this.uiTab1.Size = new System.Drawing.Size(618, 428);
            this.uiTab1.TabIndex = 13;
            this.uiTab1.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.uiTabPage1,
            this.uiTabPage2});
            this.uiTab1.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2007;
            // 
            // uiTabPage1
            // 
            this.uiTabPage1.Controls.Add(this.DetailGrid);
            this.uiTabPage1.Controls.Add(this.MainGrid);
            this.uiTabPage1.Location = new System.Drawing.Point(1, 21);
            this.uiTabPage1.Name = "uiTabPage1";
            this.uiTabPage1.Size = new System.Drawing.Size(616, 406);
            this.uiTabPage1.TabStop = true;
            this.uiTabPage1.Text = "ایندکس های ذخیره شده";
            // 
            // uiTabPage2
            // 
            this.uiTabPage2.Controls.Add(this.txtQuery);
            this.uiTabPage2.Location = new System.Drawing.Point(1, 21);
            this.uiTabPage2.Name = "uiTabPage2";
            this.uiTabPage2.Size = new System.Drawing.Size(616, 406);
            this.uiTabPage2.TabStop = true;
            this.uiTabPage2.Text = "فرمان دلخواه";
            // 
            // txtQuery
            // 
            this.txtQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtQuery.Location = new System.Drawing.Point(0, 0);
            this.txtQuery.Multiline = true;
            this.txtQuery.Name = "txtQuery";
            this.txtQuery.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtQuery.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtQuery.Size = new System.Drawing.Size(616, 406);
            this.txtQuery.TabIndex = 0;
            // 
            // frmSpExecute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(618, 522);
            this.Controls.Add(this.uiTab1);
            this.Controls.Add(this.uiPanel1);
            this.Name = "frmSpExecute";
            this.Text = "اجرای استور پروسیجر ";
            this.Load += new System.EventHandler(this.frmSpExecute_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).EndInit();
            this.uiPanel1.ResumeLayout(false);
            this.uiPanel1Container.ResumeLayout(false);
            this.uiPanel1Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiTab1)).EndInit();
            this.uiTab1.ResumeLayout(false);
            this.uiTabPage1.ResumeLayout(false);
            this.uiTabPage2.ResumeLayout(false);
            this.uiTabPage2.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
