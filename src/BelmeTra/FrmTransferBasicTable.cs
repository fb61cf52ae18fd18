/*
 * Copies basic-table rows from another database into the current one through a right-to-left form
 * with two grids. On load it fills cmbSrcAlias with the database names of the server typed in
 * txtServer, or of the session's server when that box is empty. Picking a database tests a
 * connection and then reloads both grids, and changing the table type or usage type also reloads
 * them. Both grids are filled by TransferTable.ShowForTransfer on the current session, with the
 * chosen database written as "alias" or "[server].alias" and passed as the argument on the
 * opposite side for each grid. The move button sends each chosen source row's StrCode to
 * TransferBasicTable for the table named by the table-type value, then reloads both grids, while
 * ttSrc links source reloads to the column-setting menu.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BelmeTra.Properties;
using BaseF2;
using CustomControls;
using BaseOperationClass.Common;
using System.Data.Common;
using DataApp;
using Types;
using Common = CustomControls.Common;

namespace BelmeTra
{

    /// <summary>
    /// Compares reference-table rows of a chosen source database (left grid) with the current
    /// database (right grid) and copies selected source rows into the current database.
    /// </summary>
    public class FrmTransferBasicTable : frmBase
    {
        protected override void Dispose(bool disposing)
        {
            // components is only disposed on an explicit Dispose, not from the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs on both paths, whether or not components was created.
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds the controls and wires every handler below: form load, the alias, usage and
        /// table-type combos, the load-databases and move buttons, and the column-setting menu of
        /// gridSource alone. The middle column of the three-column layout is fixed at 35 pixels for
        /// the move button, and the two grids split the rest evenly. The table-type item values are
        /// the numbers switched on in OnButtonMoveClick, so a new item needs a matching case there.
        /// Item values are boxed as int, uint or short, and Convert.ToInt32 reads them alike.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            uiPanelMain = new Janus.Windows.UI.Dock.UIPanel();
            uiPanelMainContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            tableLayoutPanelGrids = new TableLayoutPanel();
            gridSource = new CustomGrid();
            gridDest = new CustomGrid();
            panelMove = new Panel();
            btnMove = new Janus.Windows.EditControls.UIButton();
            groupBoxFilter = new Janus.Windows.EditControls.UIGroupBox();
            btnLoadDataBases = new Button();
            lblServerHint = new Label();
            txtServer = new CustomEdit();
            lblNote = new Label();
            cmbUsageType = new CustomComboBox();
            cmbBasicTableType = new CustomComboBox();
            cmbSrcAlias = new CustomComboBox();
            ((ISupportInitialize)(PanelManagerMain)).BeginInit();
            ((ISupportInitialize)(uiPanelMain)).BeginInit();
            uiPanelMain.SuspendLayout();
            uiPanelMainContainer.SuspendLayout();
            tableLayoutPanelGrids.SuspendLayout();
            panelMove.SuspendLayout();
            ((ISupportInitialize)(groupBoxFilter)).BeginInit();
            groupBoxFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // 
            // uiPanelMain
            // 
            uiPanelMain.Id = new System.Guid("34e7025c-5ada-46ba-bc51-267bbe5187a9");
            this.PanelManagerMain.Panels.Add(uiPanelMain);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("34e7025c-5ada-46ba-bc51-267bbe5187a9"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(883, 667), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("d26c2c13-07c8-409b-a4d2-005b255c35dd"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            uiPanelMain.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            uiPanelMain.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseTabPageStyle;
            uiPanelMain.InnerContainer = uiPanelMainContainer;
            uiPanelMain.Location = new System.Drawing.Point(0, 0);
            uiPanelMain.Name = "uiPanelMain";
            uiPanelMain.Size = new System.Drawing.Size(883, 667);
            uiPanelMain.TabIndex = 4;
            uiPanelMain.Text = "همگام سازی جداول پایه";
            // 
            // uiPanelMainContainer
            // 
            uiPanelMainContainer.Controls.Add(tableLayoutPanelGrids);
            uiPanelMainContainer.Controls.Add(groupBoxFilter);
            uiPanelMainContainer.Location = new System.Drawing.Point(1, 1);
            uiPanelMainContainer.Name = "uiPanelMainContainer";
            uiPanelMainContainer.Size = new System.Drawing.Size(881, 665);
            uiPanelMainContainer.TabIndex = 0;
            // 
            // tableLayoutPanelGrids
            // 
            tableLayoutPanelGrids.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanelGrids.ColumnCount = 3;
            tableLayoutPanelGrids.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanelGrids.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 35F));
            tableLayoutPanelGrids.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanelGrids.Controls.Add(gridSource, 0, 0);
            tableLayoutPanelGrids.Controls.Add(gridDest, 2, 0);
            tableLayoutPanelGrids.Controls.Add(panelMove, 1, 0);
            tableLayoutPanelGrids.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanelGrids.Location = new System.Drawing.Point(0, 110);
            tableLayoutPanelGrids.Name = "tableLayoutPanelGrids";
            tableLayoutPanelGrids.RowCount = 1;
            tableLayoutPanelGrids.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanelGrids.RowStyles.Add(new RowStyle(SizeType.Absolute, 539F));
            tableLayoutPanelGrids.Size = new System.Drawing.Size(881, 555);
            tableLayoutPanelGrids.TabIndex = 6;
            // 
            // gridSource
            // 
            this.gridSource.CustomCultureInfo = null;
            this.gridSource.DataSource = null;
            this.gridSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSource.DoFilterWithCurrentRowChange = false;
            this.gridSource.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridSource.FuncMiladyToShamsi = null;
            this.gridSource.FuncShamsiToMiladi = null;
            this.gridSource.GetDate = null;
            this.gridSource.GetTime = null;
            this.gridSource.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridSource.ImageList = null;
            this.gridSource.janusSuperTip = null;
            this.gridSource.KeyFieldName = null;
            this.gridSource.Location = new System.Drawing.Point(461, 3);
            this.gridSource.MustSaveColumn = false;
            this.gridSource.MustSaveSort = true;
            this.gridSource.Name = "gridSource";
            this.gridSource.PrintButtonMode = CustomGrid.ePrintButtonMode.AllexceptTopMenu;
            this.gridSource.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridSource.ShowAddButton = false;
            this.gridSource.ShowCancelButton = false;
            this.gridSource.ShowChartButton = false;
            this.gridSource.ShowColumnHeader = true;
            this.gridSource.ShowColumnSettingButton = true;
            this.gridSource.ShowConfirmButton = false;
            this.gridSource.ShowFilterButton = true;
            this.gridSource.ShowFilterEditor = false;
            this.gridSource.ShowGroupButton = true;
            this.gridSource.ShowPrintButton = true;
            this.gridSource.ShowRefreshButton = false;
            this.gridSource.ShowSaveButton = false;
            this.gridSource.ShowSearchPanel = true;
            this.gridSource.ShowSelectorButton = true;
            this.gridSource.ShowSumPanel = false;
            this.gridSource.ShowToolTip = true;
            this.gridSource.ShowTotalRow = false;
            this.gridSource.ShowUsageButton = true;
            this.gridSource.ShowViewButton = true;
            this.gridSource.Size = new System.Drawing.Size(417, 549);
            this.gridSource.TabIndex = 0;
            this.gridSource.TagSaveColumn = "";
            this.gridSource.VisualFilter = null;
            this.gridSource.SelectColumnSettingItem += new CustomGrid.OnSelectColumnSettingItem(CustomGrid_SelectColumnSettingItem);
            // 
            // gridDest
            // 
            this.gridDest.CustomCultureInfo = null;
            this.gridDest.DataSource = null;
            this.gridDest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDest.DoFilterWithCurrentRowChange = false;
            this.gridDest.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridDest.FuncMiladyToShamsi = null;
            this.gridDest.FuncShamsiToMiladi = null;
            this.gridDest.GetDate = null;
            this.gridDest.GetTime = null;
            this.gridDest.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridDest.ImageList = null;
            this.gridDest.janusSuperTip = null;
            this.gridDest.KeyFieldName = null;
            this.gridDest.Location = new System.Drawing.Point(3, 3);
            this.gridDest.MustSaveColumn = false;
            this.gridDest.MustSaveSort = true;
            this.gridDest.Name = "gridDest";
            this.gridDest.PrintButtonMode = CustomGrid.ePrintButtonMode.AllexceptTopMenu;
            this.gridDest.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridDest.ShowAddButton = false;
            this.gridDest.ShowCancelButton = false;
            this.gridDest.ShowChartButton = false;
            this.gridDest.ShowColumnHeader = true;
            this.gridDest.ShowColumnSettingButton = true;
            this.gridDest.ShowConfirmButton = false;
            this.gridDest.ShowFilterButton = true;
            this.gridDest.ShowFilterEditor = false;
            this.gridDest.ShowGroupButton = true;
            this.gridDest.ShowPrintButton = true;
            this.gridDest.ShowRefreshButton = false;
            this.gridDest.ShowSaveButton = false;
            this.gridDest.ShowSearchPanel = true;
            this.gridDest.ShowSelectorButton = true;
            this.gridDest.ShowSumPanel = false;
            this.gridDest.ShowToolTip = true;
            this.gridDest.ShowTotalRow = false;
            this.gridDest.ShowUsageButton = true;
            this.gridDest.ShowViewButton = true;
            this.gridDest.Size = new System.Drawing.Size(417, 549);
            this.gridDest.TabIndex = 1;
            this.gridDest.TagSaveColumn = "";
            this.gridDest.VisualFilter = null;
            // 
            // panelMove
            // 
            panelMove.Controls.Add(btnMove);
            panelMove.Dock = System.Windows.Forms.DockStyle.Fill;
            panelMove.Location = new System.Drawing.Point(426, 3);
            panelMove.Name = "panelMove";
            panelMove.Size = new System.Drawing.Size(29, 549);
            panelMove.TabIndex = 2;
            // 
            // btnMove
            // 
            btnMove.Image = Resources.prevtrack;
            btnMove.Location = new System.Drawing.Point(3, 113);
            btnMove.Name = "btnMove";
            btnMove.Size = new System.Drawing.Size(25, 25);
            btnMove.TabIndex = 0;
            btnMove.ToolTipText = "انتقال";
            btnMove.Click += new EventHandler( OnButtonMoveClick );
            // 
            // groupBoxFilter
            // 
            groupBoxFilter.BackgroundStyle = Janus.Windows.EditControls.BackgroundStyle.MatteGlass;
            groupBoxFilter.Controls.Add(btnLoadDataBases);
            groupBoxFilter.Controls.Add(lblServerHint);
            groupBoxFilter.Controls.Add(txtServer);
            groupBoxFilter.Controls.Add(lblNote);
            groupBoxFilter.Controls.Add(cmbUsageType);
            groupBoxFilter.Controls.Add(cmbBasicTableType);
            groupBoxFilter.Controls.Add(cmbSrcAlias);
            groupBoxFilter.Dock = System.Windows.Forms.DockStyle.Top;
            groupBoxFilter.Location = new System.Drawing.Point(0, 0);
            groupBoxFilter.Name = "groupBoxFilter";
            groupBoxFilter.Size = new System.Drawing.Size(881, 110);
            groupBoxFilter.TabIndex = 0;
            groupBoxFilter.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
            // 
            // btnLoadDataBases
            // 
            btnLoadDataBases.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnLoadDataBases.Location = new System.Drawing.Point(605, 43);
            btnLoadDataBases.Name = "btnLoadDataBases";
            btnLoadDataBases.Size = new System.Drawing.Size(25, 22);
            btnLoadDataBases.TabIndex = 8;
            btnLoadDataBases.Text = ".";
            btnLoadDataBases.UseVisualStyleBackColor = true;
            btnLoadDataBases.Click += new EventHandler(OnButtonLoadDataBasesClick);
            // 
            // lblServerHint
            // 
            lblServerHint.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblServerHint.BackColor = System.Drawing.Color.Transparent;
            lblServerHint.ForeColor = System.Drawing.Color.Maroon;
            lblServerHint.Location = new System.Drawing.Point(167, 19);
            lblServerHint.Name = "lblServerHint";
            lblServerHint.Size = new System.Drawing.Size(413, 16);
            lblServerHint.TabIndex = 7;
            lblServerHint.Text = "اگر خالی باشد سرور در اجرا مشخص می شود";
            // 
            // txtServer
            // 
            this.txtServer.AllowNegative = false;
            this.txtServer.AllowNewline = true;
            this.txtServer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtServer.CanShowBigTextEdit = true;
            this.txtServer.CanShowCalculate = false;
            this.txtServer.DesignMode = Common.eDesignMode.All;
            this.txtServer.FloatCount = 4;
            this.txtServer.Formul = "";
            this.txtServer.IsCurency = false;
            this.txtServer.LabelPosition = Common.eLabelPosition.Left;
            this.txtServer.LabelText = "سرور";
            this.txtServer.LabelVisable = true;
            this.txtServer.Location = new System.Drawing.Point(605, 16);
            this.txtServer.Name = "txtServer";
            this.txtServer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtServer.Size = new System.Drawing.Size(194, 21);
            this.txtServer.TabIndex = 6;
            this.txtServer.TextType = CustomEdit.eTextType.Any;
            this.txtServer.Value = "";
            // 
            // lblNote
            // 
            lblNote.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblNote.BackColor = System.Drawing.Color.Transparent;
            lblNote.ForeColor = System.Drawing.Color.Maroon;
            lblNote.Location = new System.Drawing.Point(312, 94);
            lblNote.Name = "lblNote";
            lblNote.Size = new System.Drawing.Size(490, 13);
            lblNote.TabIndex = 5;
            lblNote.Text = "＊ تغییر مقصد آیتم های جدول پایه به مقدار قبلی آن در سرور مقصد      ";
            // 
            // cmbUsageType
            // 
            this.cmbUsageType.AllowChangeItem = true;
            this.cmbUsageType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmbUsageType.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "کل";
            uiComboBoxItem1.Value = 0;
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "وقايع ورود و خروج پرسنل";
            uiComboBoxItem2.Value = 1u;
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "ماشين ورود و خروج پرسنل";
            uiComboBoxItem3.Value = 2;
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "کيس ورود و خروج پرسنل";
            uiComboBoxItem4.Value = 3;
            this.cmbUsageType.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3,
            uiComboBoxItem4});
            this.cmbUsageType.LabelPosition = Common.eLabelPosition.Left;
            this.cmbUsageType.LabelText = "نوع کاربری";
            this.cmbUsageType.LabelVisable = true;
            this.cmbUsageType.Location = new System.Drawing.Point(312, 70);
            this.cmbUsageType.Name = "cmbUsageType";
            this.cmbUsageType.Size = new System.Drawing.Size(194, 21);
            this.cmbUsageType.TabIndex = 4;
            this.cmbUsageType.VisualStyle = Janus.Windows.UI.VisualStyle.OfficeXP;
            this.cmbUsageType.SelectedIndexChanged += new System.EventHandler(this.OnComboBoxUsageTypeSelectedIndexChanged);
            // 
            // cmbBasicTableType
            // 
            this.cmbBasicTableType.AllowChangeItem = true;
            this.cmbBasicTableType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmbBasicTableType.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem6 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem7 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem8 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem9 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem10 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem11 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem12 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem13 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem14 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem15 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem16 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem17 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem18 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem19 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem20 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem21 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem22 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem23 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem24 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem25 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem29 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem30 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem31 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem32 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem33 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem34 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem35 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem36 = new Janus.Windows.EditControls.UIComboBoxItem();
            uiComboBoxItem5.FormatStyle.Alpha = 0;
            uiComboBoxItem5.IsSeparator = false;
            uiComboBoxItem5.Text = "وضعیت رنگ حاکم بر روزها";
            uiComboBoxItem5.Value = 0;
            uiComboBoxItem6.FormatStyle.Alpha = 0;
            uiComboBoxItem6.IsSeparator = false;
            uiComboBoxItem6.Text = "وضعیت روزها";
            uiComboBoxItem6.Value = 1;
            uiComboBoxItem7.FormatStyle.Alpha = 0;
            uiComboBoxItem7.IsSeparator = false;
            uiComboBoxItem7.Text = "نوع قدرت/ضعف/کارمزد شیفت ها";
            uiComboBoxItem7.Value = 2;
            uiComboBoxItem8.FormatStyle.Alpha = 0;
            uiComboBoxItem8.IsSeparator = false;
            uiComboBoxItem8.Text = "اطلاعات مربوط به واقعه";
            uiComboBoxItem8.Value = 3;
            uiComboBoxItem9.FormatStyle.Alpha = 0;
            uiComboBoxItem9.IsSeparator = false;
            uiComboBoxItem9.Text = "علت موجه وجود ندارد";
            uiComboBoxItem9.Value = 4;
            uiComboBoxItem10.FormatStyle.Alpha = 0;
            uiComboBoxItem10.IsSeparator = false;
            uiComboBoxItem10.Text = "وضعیت دسترسی موجود نیست";
            uiComboBoxItem10.Value = 5;
            uiComboBoxItem11.FormatStyle.Alpha = 0;
            uiComboBoxItem11.IsSeparator = false;
            uiComboBoxItem11.Text = "نوع واقعه";
            uiComboBoxItem11.Value = 8;
            uiComboBoxItem12.FormatStyle.Alpha = 0;
            uiComboBoxItem12.IsSeparator = false;
            uiComboBoxItem12.Text = "بازه زمانی محدود کننده تردد";
            uiComboBoxItem12.Value = 9;
            uiComboBoxItem13.FormatStyle.Alpha = 0;
            uiComboBoxItem13.IsSeparator = false;
            uiComboBoxItem13.Text = "بازه زمانی کارمزد";
            uiComboBoxItem13.Value = 10;
            uiComboBoxItem14.FormatStyle.Alpha = 0;
            uiComboBoxItem14.IsSeparator = false;
            uiComboBoxItem14.Text = "عملیات روی پرسنل";
            uiComboBoxItem14.Value = 11;
            uiComboBoxItem15.FormatStyle.Alpha = 0;
            uiComboBoxItem15.IsSeparator = false;
            uiComboBoxItem15.Text = "حالت غیردایم انتقال";
            uiComboBoxItem15.Value = 12;
            uiComboBoxItem16.FormatStyle.Alpha = 0;
            uiComboBoxItem16.IsSeparator = false;
            uiComboBoxItem16.Text = "روش های انتقال";
            uiComboBoxItem16.Value = 13;
            uiComboBoxItem17.FormatStyle.Alpha = 0;
            uiComboBoxItem17.IsSeparator = false;
            uiComboBoxItem17.Text = "برنامه انتقال داده ها";
            uiComboBoxItem17.Value = 14;
            uiComboBoxItem18.FormatStyle.Alpha = 0;
            uiComboBoxItem18.IsSeparator = false;
            uiComboBoxItem18.Text = "درگاه پشتیبانی";
            uiComboBoxItem18.Value = 15;
            uiComboBoxItem19.FormatStyle.Alpha = 0;
            uiComboBoxItem19.IsSeparator = false;
            uiComboBoxItem19.Text = "جمع علت موجه";
            uiComboBoxItem19.Value = 16;
            uiComboBoxItem20.FormatStyle.Alpha = 0;
            uiComboBoxItem20.IsSeparator = false;
            uiComboBoxItem20.Text = "استثنای قانونی";
            uiComboBoxItem20.Value = 17;
            uiComboBoxItem21.FormatStyle.Alpha = 0;
            uiComboBoxItem21.IsSeparator = false;
            uiComboBoxItem21.Text = "جدول حقوقی";
            uiComboBoxItem21.Value = 18;
            uiComboBoxItem22.FormatStyle.Alpha = 0;
            uiComboBoxItem22.IsSeparator = false;
            uiComboBoxItem22.Text = "مبنای محاسبات";
            uiComboBoxItem22.Value = 19;
            uiComboBoxItem23.FormatStyle.Alpha = 0;
            uiComboBoxItem23.IsSeparator = false;
            uiComboBoxItem23.Text = "بازه غذا";
            uiComboBoxItem23.Value = 20;
            uiComboBoxItem24.FormatStyle.Alpha = 0;
            uiComboBoxItem24.IsSeparator = false;
            uiComboBoxItem24.Text = "واقعه های یک شیفت";
            uiComboBoxItem24.Value = 21;
            uiComboBoxItem25.FormatStyle.Alpha = 0;
            uiComboBoxItem25.IsSeparator = false;
            uiComboBoxItem25.Text = "همسان سازی ساعت واقعی با مجازی در شیفت";
            uiComboBoxItem25.Value = 22;
            uiComboBoxItem29.FormatStyle.Alpha = 0;
            uiComboBoxItem29.IsSeparator = false;
            uiComboBoxItem29.Text = "پرسنل عادی";
            uiComboBoxItem29.Value = ((short)(27));
            uiComboBoxItem30.FormatStyle.Alpha = 0;
            uiComboBoxItem30.IsSeparator = false;
            uiComboBoxItem30.Text = "پرسنل فوق برنامه";
            uiComboBoxItem30.Value = ((short)(28));
            uiComboBoxItem31.FormatStyle.Alpha = 0;
            uiComboBoxItem31.IsSeparator = false;
            uiComboBoxItem31.Text = "تنظيمات عمومي قفل مرخصي چرخشي";
            uiComboBoxItem31.Value = ((short)(29));
            uiComboBoxItem32.FormatStyle.Alpha = 0;
            uiComboBoxItem32.IsSeparator = false;
            uiComboBoxItem32.Text = "تنظيمات پيشفرض قفل مرخصي چرخشي پرسنلي";
            uiComboBoxItem32.Value = ((short)(31));
            uiComboBoxItem33.FormatStyle.Alpha = 0;
            uiComboBoxItem33.IsSeparator = false;
            uiComboBoxItem33.Text = "تنظيمات عمومي مرخصي و شيفت چرخشي ويژه";
            uiComboBoxItem33.Value = 32;
            uiComboBoxItem34.FormatStyle.Alpha = 0;
            uiComboBoxItem34.IsSeparator = false;
            uiComboBoxItem34.Text = "تنظيمات پيشفرض مرخصي و شيفت چرخشي ويژه پرسنلي";
            uiComboBoxItem34.Value = 33;
            uiComboBoxItem35.FormatStyle.Alpha = 0;
            uiComboBoxItem35.IsSeparator = false;
            uiComboBoxItem35.Text = "سرويس";
            uiComboBoxItem35.Value = 35;
            uiComboBoxItem36.FormatStyle.Alpha = 0;
            uiComboBoxItem36.IsSeparator = false;
            uiComboBoxItem36.Text = "اضافه کار روزانه و سالانه";
            uiComboBoxItem36.Value = 36;
            this.cmbBasicTableType.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem5,
            uiComboBoxItem6,
            uiComboBoxItem7,
            uiComboBoxItem8,
            uiComboBoxItem9,
            uiComboBoxItem10,
            uiComboBoxItem11,
            uiComboBoxItem12,
            uiComboBoxItem13,
            uiComboBoxItem14,
            uiComboBoxItem15,
            uiComboBoxItem16,
            uiComboBoxItem17,
            uiComboBoxItem18,
            uiComboBoxItem19,
            uiComboBoxItem20,
            uiComboBoxItem21,
            uiComboBoxItem22,
            uiComboBoxItem23,
            uiComboBoxItem24,
            uiComboBoxItem25,
            uiComboBoxItem29,
            uiComboBoxItem30,
            uiComboBoxItem31,
            uiComboBoxItem32,
            uiComboBoxItem33,
            uiComboBoxItem34,
            uiComboBoxItem35,
            uiComboBoxItem36});
            this.cmbBasicTableType.LabelPosition = Common.eLabelPosition.Left;
            this.cmbBasicTableType.LabelText = "نوع جدول پایه";
            this.cmbBasicTableType.LabelVisable = true;
            this.cmbBasicTableType.Location = new System.Drawing.Point(605, 70);
            this.cmbBasicTableType.Name = "cmbBasicTableType";
            this.cmbBasicTableType.Size = new System.Drawing.Size(194, 21);
            this.cmbBasicTableType.TabIndex = 3;
            this.cmbBasicTableType.VisualStyle = Janus.Windows.UI.VisualStyle.OfficeXP;
            this.cmbBasicTableType.SelectedIndexChanged += new System.EventHandler(this.OnButtonRefreshClick);
            // 
            // cmbSrcAlias
            // 
            this.cmbSrcAlias.AllowChangeItem = true;
            this.cmbSrcAlias.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmbSrcAlias.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cmbSrcAlias.LabelPosition = Common.eLabelPosition.Left;
            this.cmbSrcAlias.LabelText = "جدول مبدا";
            this.cmbSrcAlias.LabelVisable = true;
            this.cmbSrcAlias.Location = new System.Drawing.Point(630, 43);
            this.cmbSrcAlias.Name = "cmbSrcAlias";
            this.cmbSrcAlias.Size = new System.Drawing.Size(169, 21);
            this.cmbSrcAlias.TabIndex = 0;
            this.cmbSrcAlias.VisualStyle = Janus.Windows.UI.VisualStyle.OfficeXP;
            this.cmbSrcAlias.SelectedIndexChanged += new System.EventHandler(this.OnComboBoxSrcAliasSelectedIndexChanged);
            // 
            // frmTransferBasicTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(883, 667);
            this.Controls.Add(uiPanelMain);
            this.Name = "frmTransferBasicTable";
            this.Text = "همگام سازی جداول پایه";
            this.Load += new System.EventHandler(frmTransferBasicTable_Load);
            ((ISupportInitialize)(PanelManagerMain)).EndInit();
            ((ISupportInitialize)(uiPanelMain)).EndInit();
            uiPanelMain.ResumeLayout(false);
            uiPanelMainContainer.ResumeLayout(false);
            tableLayoutPanelGrids.ResumeLayout(false);
            panelMove.ResumeLayout(false);
            ((ISupportInitialize)(groupBoxFilter)).EndInit();
            groupBoxFilter.ResumeLayout(false);
            groupBoxFilter.PerformLayout();
            this.ResumeLayout(false);

        }

        private Janus.Windows.UI.Dock.UIPanel uiPanelMain;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelMainContainer;
        private Janus.Windows.EditControls.UIGroupBox groupBoxFilter;
        /// <summary>
        /// Its Text is the database name in every source string built below, and a change of
        /// selection is what reconnects and reloads.
        /// </summary>
        private CustomComboBox cmbSrcAlias;
        private CustomComboBox cmbUsageType;
        private CustomComboBox cmbBasicTableType;
        private Label lblNote;
        private Label lblServerHint;
        /// <summary>
        /// The trimmed text decides the source format: empty gives the bare alias, otherwise
        /// "[server].alias". The same rule is written out separately in RefreshSource, RefrechDest
        /// and OnButtonMoveClick, so a format change must touch all three.
        /// </summary>
        private CustomEdit txtServer;
        private Button btnLoadDataBases;
        /// <summary>
        /// Owned components, released in Dispose when disposing is true.
        /// </summary>
        private IContainer components;
        private TableLayoutPanel tableLayoutPanelGrids;
        /// <summary>
        /// Only this grid shows the selector column and handles the column-setting Restore and Save
        /// actions. gridDest only receives data.
        /// </summary>
        private CustomGrid gridSource;
        private CustomGrid gridDest;
        private Panel panelMove;
        private Janus.Windows.EditControls.UIButton btnMove;

        /// <summary>
        /// Builds the controls only, and unlike the constructor below it passes no TData to the
        /// base form.
        /// </summary>
        public FrmTransferBasicTable()
        {
            InitializeComponent();
        }

        public FrmTransferBasicTable(TData AData)
            : base(AData)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Overwritten on each alias change and read only in that handler, as the check that the
        /// connect succeeded.
        /// </summary>
        private long srcSessionId;

        /// <summary>
        /// Replaced on every RefreshSource and kept so that column-setting Restore can rebind
        /// gridSource through the same TransferTable instance.
        /// </summary>
        private TransferTable ttSrc;

        /// <summary>
        /// نام سرور
        /// </summary>
        protected string GetServerName(bool AddBraket)
        {
            // An empty or whitespace-only server box falls back to the server of the current
            // session. That server name is returned as-is, without brackets, even when AddBraket
            // is true.
            if (txtServer.Text.Trim() == "")
                return FData.MiddleLayer.GetSessionInfo(FData.SessionId).ServerName;

            // Example: a box holding " SRV1 " gives "[SRV1]" with AddBraket true and "SRV1" with
            // false.
            return ((AddBraket) ? "[" : "") + txtServer.Text.Trim() + ((AddBraket) ? "]" : "");
        }

        /// <summary>
        /// رخداد بارشدن فرم
        /// </summary>
        private void frmTransferBasicTable_Load(object sender, EventArgs e)
        {
            // The database list is filled first, so that a source alias exists before selecting
            // usage type 1 triggers a refresh.
            OnButtonLoadDataBasesClick(null, null);
            // Index 1 is the item with value 1. Setting it raises SelectedIndexChanged, which
            // reloads both grids.
            cmbUsageType.SelectedIndex = 1;
        }

        /// <summary>
        /// رخداد انتخاب آیتم از کومبو باکس - نام پایگاه داده
        /// </summary>
        private void OnComboBoxSrcAliasSelectedIndexChanged(object sender, EventArgs e)
        {
            string lastErrorString = "";
            // Connect receives both of these by ref: lastErrorString carries the failure text, and
            // Conn1 carries the connection released after a successful connect.
            DbConnection Conn1 = null;
            // This connection only checks that the chosen database can be opened with the stored
            // credentials. Conn1 is released right away, and the grids are read through
            // FData.SessionId, not through srcSessionId.
            srcSessionId = FData.MiddleLayer.Connect(GetServerName(false), cmbSrcAlias.Text, FData.WindowsAuthenticationMode,
            FData.DBUserName(GetServerName(false), cmbSrcAlias.Text),
            FData.DBPassWord(GetServerName(false), cmbSrcAlias.Text),
            ref lastErrorString, ref Conn1, FData.PoolingDisable);

            // A non-positive session id means the connect failed. In that case the grids are not
            // refreshed and keep their previous contents.
            if (srcSessionId <= 0)
            {
                // The detailed error text is shown first, then a general connection message.
                FData.MiddleLayer.MessageCenter.ShowError(lastErrorString, DateTime.Now, 0, "", false);
                FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در اتصال به پایگاه داده", null);
                return;
            }
            // The check connection is released before the grids reload.
            FData.MiddleLayer.DisConnectAndDispose(ref Conn1);

            // Reached only after a successful connect. Both grids then read through the current
            // session with the new alias.
            OnButtonRefreshClick(null, null);

        }

        /// <summary>
        /// تازه سازی
        /// </summary>
        private void OnButtonRefreshClick(object sender, EventArgs e)
        {
            // The destination is loaded before the source. Both use the current session and read
            // the same table type and usage type, so they always show the same filter.
            RefrechDest();
            RefreshSource();
        }

        /// <summary>
        /// بارگذاری مجدد
        /// </summary>
        protected void RefreshSource()
        {
            FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            // متن گزارش خطا
            string lastErrorString = "";

            // جدول مبدا
            int srcrefitmtype = Convert.ToInt32(cmbBasicTableType.SelectedValue);
            // The usage type filters rows the same way in both grids. Value 0 is listed as the
            // first item in the usage combo.
            int usageType = Convert.ToInt32(cmbUsageType.SelectedValue);
            // Both grids use show type 1.
            short srcShowType = 1;

            ttSrc = new TransferTable(FData.MiddleLayer);
            // The source grid reads from the chosen database as the source and passes an empty
            // destination. RefrechDest swaps the two arguments, so each grid shows one side of the
            // same comparison.
            ttSrc.ShowForTransfer(FData.SessionId,
                (txtServer.Text.Trim() == "") ? cmbSrcAlias.Text : "[" + txtServer.Text.Trim() + "]." + cmbSrcAlias.Text,
                "", srcrefitmtype, usageType, srcShowType);
            // تنظیم داده ها بر روی جدول منبع
            ttSrc.SetDataGrid1(gridSource, _arrInfoColumnValue, ref lastErrorString, null);

            // Showing the selector column here lets rows be ticked for the move button right after
            // each reload.
            gridSource.btnShowSelector_Click();

        }
        /// <summary>
        /// Fills gridDest the way RefreshSource fills gridSource. Its TransferTable is local and
        /// not kept, unlike ttSrc, and no selector column is shown, so rows cannot be ticked in
        /// this grid.
        /// </summary>
        protected void RefrechDest()
        {
            FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            // متن گزارش خطا
            string lastErrorString = "";

            // These three values are read separately from RefreshSource and must stay the same for
            // the two grids to show one comparison.
            int srcrefitmtype = Convert.ToInt32(cmbBasicTableType.SelectedValue);
            int usageType = Convert.ToInt32(cmbUsageType.SelectedValue);
            short srcShowType = 1;

            BaseOperationClass.Common.TransferTable ttDest = new TransferTable(FData.MiddleLayer);
            // The source is empty and the chosen database is passed as the other side. This
            // mirrors RefreshSource, so the current database's rows appear in the destination
            // grid.
            ttDest.ShowForTransfer(FData.SessionId,
                "",
                (txtServer.Text.Trim() == "") ? cmbSrcAlias.Text : "[" + txtServer.Text.Trim() + "]." + cmbSrcAlias.Text,
                srcrefitmtype, usageType, srcShowType);
            // تنظیم داده ها بر روی جدول مقصد
            ttDest.SetDataGrid1(gridDest, _arrInfoColumnValue, ref lastErrorString, null);
        }

        /// <summary>
        /// رخداد انتخاب آیتم از کومبو باکس - نوع کاربری
        /// </summary>
        private void OnComboBoxUsageTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            int usageType = Convert.ToInt32(cmbUsageType.SelectedValue);
            // Reloads both grids with the new usage filter and the current table type.
            OnButtonRefreshClick(null, null);
        }

        /// <summary>
        /// رخداد فشردن دکمه
        /// </summary>
        private void OnButtonLoadDataBasesClick(object sender, EventArgs e)
        {
            string lastErrorString = "";
            // Credentials are looked up for the server from GetServerName and an empty database
            // name, and the failure text comes back through the out parameter.
            string[] dataBases = FData.MiddleLayer.GetDataBase(GetServerName(false), FData.WindowsAuthenticationMode,
                FData.DBUserName(GetServerName(false), ""),
                FData.DBPassWord(GetServerName(false), ""), out lastErrorString);
            // Binding a new list can change the selected alias, which reconnects and refreshes
            // through OnComboBoxSrcAliasSelectedIndexChanged. If no databases are returned,
            // lastErrorString is not shown to the user.
            cmbSrcAlias.DataSource = dataBases;
        }
        /// <summary>
        /// رخداد فشردن دکمه
        /// </summary>
        private void OnButtonMoveClick(object sender, EventArgs e)
        {


            // Rows are taken from gridSource only, so gridDest has no part in choosing what moves.
            List<DataRow> SelectedRows = gridSource.GetSelectedOrCurrentDataRow();
            // Either the selected rows or the current row is used. An empty result stops the move
            // with a message, before any confirmation is asked.
            if ((SelectedRows == null) || (SelectedRows.Count <= 0))
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("سطری انتخاب نشده است", false);
                return;
            }

            // The confirmation shows the row count, for example "3" for three selected rows.
            if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا " + SelectedRows.Count.ToString() + " آیتم انتقال داده شود؟"))
            {
                return;
            }


            // One TransferTable instance serves every row of this move.
            TransferTable TransTable = new BaseOperationClass.Common.TransferTable(FData.MiddleLayer);
            string TableName = "";
            // The selected table-type value picks the target table name. Several values map to the
            // same table (0, 1, 2 and 12 all use Rt_RefitmLevel). A value with no case leaves
            // TableName empty, and that empty name is still passed to TransferBasicTable.
            switch (Convert.ToInt32(cmbBasicTableType.SelectedValue))
            {
                case 0:
                case 1:
                case 2:
                    {
                        TableName = "Rt_RefitmLevel";
                        break;
                    }
                case 3:
                    {
                        TableName = "Ft_WorkKey";
                        break;
                    }
                case 4:
                    {
                        TableName = "Rt_ExcuseType";
                        break;
                    }
                case 5:
                    {
                        TableName = "Rt_AccessLevel";
                        break;
                    }
                case 8:
                    {
                        TableName = "Rt_WorkingType";
                        break;
                    }
                case 9:
                    {
                        TableName = "Rt_TRestTime";
                        break;
                    }
                case 10:
                    {
                        TableName = "Rt_Awkward";
                        break;
                    }
                case 11:
                    {
                        // Names ending in _VIEW are passed the same way as plain table names,
                        // because TransferBasicTable receives only the string.
                        TableName = "Rt_PersonGroupOfDP_VIEW";
                        break;
                    }
                case 12:
                    {
                        TableName = "Rt_RefitmLevel";
                        break;
                    }
                case 13:
                    {
                        TableName = "Rt_StructType";
                        break;
                    }
                case 14:
                    {
                        TableName = "App_ExperTask";
                        break;
                    }
                case 15:
                    {
                        TableName = "App_Expert";
                        break;
                    }
                case 16:
                    {
                        TableName = "Rt_TExcuse";
                        break;
                    }
                case 17:
                    {
                        TableName = "Rt_ExRule";
                        break;
                    }
                case 18:
                    {
                        TableName = "Rt_GLaw";
                        break;
                    }
                case 19:
                    {
                        TableName = "Rt_Base";
                        break;
                    }
                case 20:
                    {
                        TableName = "Rt_TimeInt";
                        break;
                    }
                case 21:
                    {
                        TableName = "Rt_ShiftOrd";
                        break;
                    }
                case 22:
                    {
                        TableName = "Rt_ShiftAlignment";
                        break;
                    }
                case 23:
                    {
                        TableName = "Rt_AccessRule";
                        break;
                    }
                case 24:
                    {
                        TableName = "Rt_ActivePerson_VIEW";
                        break;
                    }
                case 25:
                    {
                        TableName = "Rt_PersonAlarm_VIEW";
                        break;
                    }
                case 27:
                    {
                        TableName = "Rt_Obj";
                        break;
                    }
                case 28:
                    {
                        TableName = "Rt_SpecialPerson";
                        break;
                    }
                case 29:
                    {
                        TableName = "Rt_RotatedCircumventedInDateValue";
                        break;
                    }
                case 31:
                    {
                        TableName = "Rt_TicketOrd_VIEW";
                        break;
                    }
                case 32:
                    {
                        TableName = "Rt_Bazarchi_VIEW";
                        break;
                    }
                case 33:
                    {
                        TableName = "Rt_CostCenters";
                        break;
                    }
                case 35:
                    {
                        TableName = "Rt_Car_VIEW";
                        break;
                    }
                case 36:
                    {
                        TableName = "Rt_TOverCalc_VIEW";
                        break;
                    }
            }


            // Rows are transferred one at a time. On the first failure the loop stops, and earlier
            // rows stay transferred. Both grids are then reloaded so they show what actually
            // moved.
            foreach (DataRow DR in SelectedRows)
            {
                // With a server given, the source is written as "[server].db", for example
                // "[SRV1].Payroll". With no server it is the bare database name, so the database
                // is resolved on the current session's server.
                string TableDBName2 = (txtServer.Text.Trim() == "") ? "" : "[" + txtServer.Text.Trim() + "]";
                // Each row is identified by its StrCode column, converted to int. A row without
                // that column, or with a value that is not numeric, throws here instead of
                // reporting a transfer failure.
                if (!TransTable.TransferBasicTable(FData.SessionId, (TableDBName2 == "") ? cmbSrcAlias.Text : TableDBName2 + "." + cmbSrcAlias.Text, TableName, Convert.ToInt32(DR["StrCode"])))
                {
                    // The message names no row, so the user sees which rows moved only in the
                    // reloaded grids.
                    FData.MiddleLayer.MessageCenter.ShowMessageError("عدم موفقیت در انتقال", false);
                    // Here the source is reloaded before the destination, the reverse of the order
                    // in OnButtonRefreshClick.
                    RefreshSource();
                    RefrechDest();
                    return;
                }

            }
            // Reached only when every row transferred. RefreshSource rebinds gridSource and turns
            // its selector on again for the next move.
            RefreshSource();
            RefrechDest();
        }

        /// <summary>
        /// رخداد کلیک روی انتخاب ستون
        /// </summary>
        private void CustomGrid_SelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs e)
        {
            // The error text filled by SetDataGrid1 is not shown to the user.
            string lastErrorString = "";
            // Restore rebuilds the source grid with default column settings by passing null column
            // info. It relies on ttSrc, which is only set once RefreshSource has run.
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.Restore)
            {
                //تنظیم داده گرید برا اساس مقدادیر دیفالت
                ttSrc.SetDataGrid1(gridSource, null, ref lastErrorString, null);
            }
            else if (e.Action == SelectColumnSettingItemEventArgs.eAction.Save)
                FindGridAndSaveColumn(gridSource);
        }
    }
}
