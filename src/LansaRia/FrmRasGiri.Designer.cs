using System;
using System.Linq;
using System.Windows.Forms;
using Types;

namespace LansaRia
{
    public partial class FrmRasGiri : BaseF2.frmBase
    {
        #region Fields

        private CustomControls.CustomEdit txtTotalAmount;
        private System.Windows.Forms.Label lblBaseDate;
        private System.Windows.Forms.Label lblRasDate;
        private System.Data.DataTable rasTable;
        private System.Windows.Forms.ContextMenuStrip relatedFormsMenu;
        private Janus.Windows.EditControls.UIButton btnRelatedForms;
        private CustomControls.CustomMaskEdit txtBaseDate;
        private CustomControls.CustomMaskEdit txtRasDate;
        private Janus.Windows.EditControls.UIButton btnInstallment;
        private CustomControls.CustomEdit txtRasDays;
        private CustomControls.StringGridEX gridRas;
        private CustomControls.MenuStringGrid gridMenu;
        private Janus.Windows.UI.Dock.UIPanel mainPanel;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer mainPanelContainer;
        private Janus.Windows.EditControls.UIGroupBox headerGroupBox;
        private Janus.Windows.EditControls.UIButton btnRefresh;
        private CustomControls.CustomEdit txtInstallmentPeriod;
        private CustomControls.CustomEdit txtInstallmentCount;
        #endregion Fields 
        #region Methods

        public FrmRasGiri()
        {
            InitializeComponent();
        }

        public FrmRasGiri(DataApp.TData Adata)
            : base(Adata)
        {
            InitializeComponent();

            rasTable = new System.Data.DataTable();
            rasTable.Columns.Add(new System.Data.DataColumn("RowID", typeof(int)));
            rasTable.Columns.Add(new System.Data.DataColumn("DateShamsi", typeof(string)));
            rasTable.Columns.Add(new System.Data.DataColumn("DateMiladi", typeof(string)));
            rasTable.Columns.Add(new System.Data.DataColumn("SumMablagh", typeof(decimal)));
            CreateGridColumn();
            gridRas.stringGrid.ChangedAnyValue += new CustomControls.StringGrid.OnChangedAnyValue(GridRas_ChangedAnyValue);
        }

        private void GridRas_ChangedAnyValue(object sender, CustomControls.ChangedAnyValueEventArgs e)
        {
            if (e.Column.DataMember == "DateShamsi")
            {
                string miladiDate;
                FData.MiddleLayer.ShamsiToMiladi(FData.SessionId, e.NewValue.ToString(), "MiladyDate", out miladiDate);
                gridRas.stringGrid.GetCurrentRow(null)["DateMiladi"] = miladiDate;
            }
            CalculateRas();
        }

        public void CalculateRas()
        {
            string miladiDate = "";
            System.Collections.Generic.List<System.Data.DataRow> rows = new System.Collections.Generic.List<System.Data.DataRow>();
            foreach (System.Data.DataRow row in rasTable.Rows)
                rows.Add(row);
            object sum = rasTable.Compute("Sum(SumMablagh)", "");
            txtTotalAmount.Value = sum.ToString();

            FData.MiddleLayer.ShamsiToMiladi(FData.SessionId, txtBaseDate.Text, "MiladyDate", out miladiDate);
            try
            {
                System.Collections.Generic.List<object> result = Types.CommonTask.CalcRaasDate(Convert.ToDateTime(miladiDate), rows);
                string rasDate = "";
                FData.MiddleLayer.MiladiToShamsi(FData.SessionId, result[1].ToString(), false, ref rasDate);
                txtRasDate.Text = rasDate;

                txtRasDays.Text = result[0].ToString();
            }
            catch
            {
                txtRasDate.Text = "";
                txtRasDays.Text = "";
            }
        }

        protected void CreateGridColumn()
        {
            CustomControls.ColumnInfo column = new CustomControls.ColumnInfo("RowID", "ردیف", 30);
            column.Visable = true;
            column.ColumnType = CustomControls.ColumnInfo.eColumnType.Num;
            column.AutoNumber = true;
            column.ReadOnly = true;
            gridRas.stringGrid.ColInfo.Add(column);

            column = new CustomControls.ColumnInfo("DateShamsi", "تاریخ شمسی", 100);
            column.IsKey = false;
            column.Visable = true;
            column.ColumnType = CustomControls.ColumnInfo.eColumnType.ShamsiDate;
            gridRas.stringGrid.ColInfo.Add(column);

            column = new CustomControls.ColumnInfo("SumMablagh", "خالص قبوض", 130);
            column.IsKey = false;
            column.Visable = true;
            column.ColumnType = CustomControls.ColumnInfo.eColumnType.Long;
            column.IsCurrency = true;
            gridRas.stringGrid.ColInfo.Add(column);

            gridRas.stringGrid.DataSource = rasTable;
            gridRas.stringGrid.ShowColumn(CustomControls.StringGrid.eShowColumnType.DataColumn);
        }

        private void TxtBaseDate_TextChanged(object sender, EventArgs e)
        {
            CalculateRas();
        }

        private void BtnRelatedForms_Click(object sender, EventArgs e)
        {
            while (relatedFormsMenu.Items.Count > 0)
                relatedFormsMenu.Items.RemoveAt(relatedFormsMenu.Items.Count - 1);

            foreach (System.Windows.Forms.Form form in System.Windows.Forms.Application.OpenForms.OfType<System.Windows.Forms.Form>())
            {
                Type formType = form.GetType();
                System.Reflection.MethodInfo method = formType.GetMethod("FunctionRaasiGirandeh");
                if (method == null)
                    continue;

                System.Windows.Forms.ToolStripMenuItem item = new System.Windows.Forms.ToolStripMenuItem(formType.GetProperty("Text").GetValue(form, null).ToString());
                item.Click += delegate (object itemSender, EventArgs itemArgs) { method.Invoke(form, new object[] { rasTable }); };
                relatedFormsMenu.Items.Add(item);
            }

            if (relatedFormsMenu.Items.Count <= 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("فرم دیگری جهت دسترسی به فرم رسید و پرداخت بستانکاران تخصیص نیافته است", false);
                return;
            }

            relatedFormsMenu.Show(mainPanelContainer, new System.Drawing.Point(btnRelatedForms.Left, btnRelatedForms.Top));
        }

        private void BtnInstallment_Click(object sender, EventArgs e)
        {
            System.Data.DataRow sourceRow = gridRas.stringGrid.GetCurrentRow(null);
            if (sourceRow == null || sourceRow["DateShamsi"].ToStringDBNULL() == "")
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("لطفا رشته درجه یک مورد نظر را تکمیل نمائید", false);
                return;
            }

            int count = txtInstallmentCount.Value.ToInt(0);
            int period = txtInstallmentPeriod.Value.ToInt(0);
            if (count <= 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("تعداد تقسیط معتبر نیست", false);
                return;
            }
            if (period <= 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("تناوب تقسیط معتبر نیست", false);
                return;
            }

            gridRas.stringGrid.MoveLast();
            System.Data.DataRow newRow = gridRas.stringGrid.GetCurrentRow(null);
            if (newRow != null && newRow["DateShamsi"].ToStringDBNULL() != "")
            {
                newRow = (gridRas.stringGrid.DataSource as System.Data.DataTable).NewRow();
            }

            string miladiDate = "";
            string shamsiDate = sourceRow["DateShamsi"].ToStringDBNULL();
            using (BaseOperationClass.System.SysValue sysValue = new BaseOperationClass.System.SysValue(FData.MiddleLayer))
            {
                for (int i = 0; i < count; i++)
                {
                    shamsiDate = sysValue.AddToShamsiDate(FData.SessionId, shamsiDate, period, ref miladiDate);
                    FData.MiddleLayer.ShamsiToMiladi(FData.SessionId, shamsiDate, "BackDate", out miladiDate);
                    newRow["SumMablagh"] = sourceRow["SumMablagh"];
                    newRow["DateShamsi"] = shamsiDate;
                    newRow["DateMiladi"] = miladiDate;

                    if ((gridRas.stringGrid.DataSource as System.Data.DataTable).Rows.IndexOf(newRow) < 0)
                        (gridRas.stringGrid.DataSource as System.Data.DataTable).Rows.Add(newRow);
                    if (i < count)
                        newRow = (gridRas.stringGrid.DataSource as System.Data.DataTable).NewRow();
                }
                CalculateRas();
            }
        }

        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            CalculateRas();
        }
        #endregion Methods 

        #region Designer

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
            this.components = new System.ComponentModel.Container();
            this.mainPanel = new Janus.Windows.UI.Dock.UIPanel();
            this.mainPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.btnInstallment = new Janus.Windows.EditControls.UIButton();
            this.txtInstallmentPeriod = new CustomControls.CustomEdit();
            this.txtInstallmentCount = new CustomControls.CustomEdit();
            this.txtTotalAmount = new CustomControls.CustomEdit();
            this.headerGroupBox = new Janus.Windows.EditControls.UIGroupBox();
            this.btnRefresh = new Janus.Windows.EditControls.UIButton();
            this.btnRelatedForms = new Janus.Windows.EditControls.UIButton();
            this.lblBaseDate = new System.Windows.Forms.Label();
            this.lblRasDate = new System.Windows.Forms.Label();
            this.txtBaseDate = new CustomControls.CustomMaskEdit();
            this.txtRasDate = new CustomControls.CustomMaskEdit();
            this.txtRasDays = new CustomControls.CustomEdit();
            this.gridRas = new CustomControls.StringGridEX();
            this.gridMenu = new CustomControls.MenuStringGrid();
            this.relatedFormsMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).BeginInit();
            this.mainPanel.SuspendLayout();
            this.mainPanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerGroupBox)).BeginInit();
            this.headerGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain.PanelPadding
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // 
            // mainPanel
            // 
            this.mainPanel.Id = new System.Guid("bccdf2bf-e890-4f3a-8bd1-69e0117fb138");
            this.PanelManagerMain.Panels.Add(this.mainPanel);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("bccdf2bf-e890-4f3a-8bd1-69e0117fb138"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(656, 476), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("841354e8-392f-415c-8c49-7d1cc966ef79"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // mainPanel
            // 
            this.mainPanel.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.mainPanel.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseLayout;
            this.mainPanel.InnerContainer = this.mainPanelContainer;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(656, 476);
            this.mainPanel.TabIndex = 4;
            this.mainPanel.Text = "فرم سند پرداخت";
            // 
            // mainPanelContainer
            // 
            this.mainPanelContainer.Controls.Add(this.btnInstallment);
            this.mainPanelContainer.Controls.Add(this.txtInstallmentPeriod);
            this.mainPanelContainer.Controls.Add(this.txtInstallmentCount);
            this.mainPanelContainer.Controls.Add(this.txtTotalAmount);
            this.mainPanelContainer.Controls.Add(this.headerGroupBox);
            this.mainPanelContainer.Controls.Add(this.gridRas);
            this.mainPanelContainer.Location = new System.Drawing.Point(1, 1);
            this.mainPanelContainer.Name = "mainPanelContainer";
            this.mainPanelContainer.Size = new System.Drawing.Size(654, 474);
            this.mainPanelContainer.TabIndex = 0;
            // 
            // btnInstallment
            // 
            this.btnInstallment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInstallment.Image = Properties.Resources.checkFormat;
            this.btnInstallment.Location = new System.Drawing.Point(254, 449);
            this.btnInstallment.Name = "btnInstallment";
            this.btnInstallment.Size = new System.Drawing.Size(75, 23);
            this.btnInstallment.TabIndex = 10;
            this.btnInstallment.Text = "محاسبه";
            this.btnInstallment.Click += new System.EventHandler(this.BtnInstallment_Click);
            // 
            // txtInstallmentPeriod
            // 
            this.txtInstallmentPeriod.AllowNegative = false;
            this.txtInstallmentPeriod.AllowNewline = true;
            this.txtInstallmentPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInstallmentPeriod.CanShowBigTextEdit = true;
            this.txtInstallmentPeriod.CanShowCalculate = false;
            this.txtInstallmentPeriod.DesignMode = CustomControls.Common.eDesignMode.Design;
            this.txtInstallmentPeriod.FloatCount = 4;
            this.txtInstallmentPeriod.Formul = "";
            this.txtInstallmentPeriod.IsCurency = false;
            this.txtInstallmentPeriod.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtInstallmentPeriod.LabelText = "فاصله تقسیط";
            this.txtInstallmentPeriod.LabelVisable = true;
            this.txtInstallmentPeriod.Location = new System.Drawing.Point(335, 450);
            this.txtInstallmentPeriod.Name = "txtInstallmentPeriod";
            this.txtInstallmentPeriod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtInstallmentPeriod.Size = new System.Drawing.Size(49, 21);
            this.txtInstallmentPeriod.TabIndex = 9;
            this.txtInstallmentPeriod.TextType = CustomControls.CustomEdit.eTextType.FloatNumric;
            this.txtInstallmentPeriod.Value = "";
            // 
            // txtInstallmentCount
            // 
            this.txtInstallmentCount.AllowNegative = false;
            this.txtInstallmentCount.AllowNewline = true;
            this.txtInstallmentCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInstallmentCount.CanShowBigTextEdit = true;
            this.txtInstallmentCount.CanShowCalculate = false;
            this.txtInstallmentCount.DesignMode = CustomControls.Common.eDesignMode.Design;
            this.txtInstallmentCount.FloatCount = 4;
            this.txtInstallmentCount.Formul = "";
            this.txtInstallmentCount.IsCurency = false;
            this.txtInstallmentCount.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtInstallmentCount.LabelText = "تعداد تقسیط";
            this.txtInstallmentCount.LabelVisable = true;
            this.txtInstallmentCount.Location = new System.Drawing.Point(494, 450);
            this.txtInstallmentCount.Name = "txtInstallmentCount";
            this.txtInstallmentCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtInstallmentCount.Size = new System.Drawing.Size(49, 21);
            this.txtInstallmentCount.TabIndex = 8;
            this.txtInstallmentCount.TextType = CustomControls.CustomEdit.eTextType.FloatNumric;
            this.txtInstallmentCount.Value = "";
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.AllowNegative = false;
            this.txtTotalAmount.AllowNewline = true;
            this.txtTotalAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTotalAmount.CanShowBigTextEdit = true;
            this.txtTotalAmount.CanShowCalculate = false;
            this.txtTotalAmount.DesignMode = CustomControls.Common.eDesignMode.Design;
            this.txtTotalAmount.FloatCount = 4;
            this.txtTotalAmount.Formul = "";
            this.txtTotalAmount.IsCurency = true;
            this.txtTotalAmount.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtTotalAmount.LabelText = "مانده مستمر تا تاریخ تسویه";
            this.txtTotalAmount.LabelVisable = true;
            this.txtTotalAmount.Location = new System.Drawing.Point(3, 450);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTotalAmount.Size = new System.Drawing.Size(123, 21);
            this.txtTotalAmount.TabIndex = 7;
            this.txtTotalAmount.TextType = CustomControls.CustomEdit.eTextType.FloatNumric;
            this.txtTotalAmount.Value = "";
            // 
            // headerGroupBox
            // 
            this.headerGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.headerGroupBox.Controls.Add(this.btnRefresh);
            this.headerGroupBox.Controls.Add(this.btnRelatedForms);
            this.headerGroupBox.Controls.Add(this.lblBaseDate);
            this.headerGroupBox.Controls.Add(this.lblRasDate);
            this.headerGroupBox.Controls.Add(this.txtBaseDate);
            this.headerGroupBox.Controls.Add(this.txtRasDate);
            this.headerGroupBox.Controls.Add(this.txtRasDays);
            this.headerGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerGroupBox.Location = new System.Drawing.Point(0, 0);
            this.headerGroupBox.Name = "headerGroupBox";
            this.headerGroupBox.Size = new System.Drawing.Size(654, 42);
            this.headerGroupBox.TabIndex = 6;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.Image = Properties.Resources.Refresh_16x16;
            this.btnRefresh.Location = new System.Drawing.Point(197, 13);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(27, 23);
            this.btnRefresh.TabIndex = 9;
            this.btnRefresh.ToolTipText = "محاسبه مجدد";
            this.btnRefresh.Click += new System.EventHandler(this.BtnRefresh_Click);
            // 
            // btnRelatedForms
            // 
            this.btnRelatedForms.Image = Properties.Resources.Go_back;
            this.btnRelatedForms.Location = new System.Drawing.Point(1, 13);
            this.btnRelatedForms.Name = "btnRelatedForms";
            this.btnRelatedForms.Size = new System.Drawing.Size(161, 23);
            this.btnRelatedForms.TabIndex = 8;
            this.btnRelatedForms.Text = "فرم های مرتبط با رسید و پرداخت بستانکاران";
            this.btnRelatedForms.Click += new System.EventHandler(this.BtnRelatedForms_Click);
            // 
            // lblBaseDate
            // 
            this.lblBaseDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBaseDate.AutoSize = true;
            this.lblBaseDate.Location = new System.Drawing.Point(598, 19);
            this.lblBaseDate.Name = "lblBaseDate";
            this.lblBaseDate.Size = new System.Drawing.Size(50, 13);
            this.lblBaseDate.TabIndex = 6;
            this.lblBaseDate.Text = "تاریخ واریز";
            // 
            // lblRasDate
            // 
            this.lblRasDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRasDate.AutoSize = true;
            this.lblRasDate.Location = new System.Drawing.Point(319, 20);
            this.lblRasDate.Name = "lblRasDate";
            this.lblRasDate.Size = new System.Drawing.Size(51, 13);
            this.lblRasDate.TabIndex = 5;
            this.lblRasDate.Text = "تاریخ فعلی";
            // 
            // txtBaseDate
            // 
            this.txtBaseDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBaseDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.NextOfCurrentMonth;
            this.txtBaseDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtBaseDate.CalendarType = CustomControls.Common.eCalendarType.Miladi;
            this.txtBaseDate.FuncMiladyToShamsi = null;
            this.txtBaseDate.FuncShamsiToMiladi = null;
            this.txtBaseDate.GetDate = null;
            this.txtBaseDate.GetTime = null;
            this.txtBaseDate.HourLenght = 2;
            this.txtBaseDate.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtBaseDate.LabelText = "";
            this.txtBaseDate.LabelVisable = false;
            this.txtBaseDate.LinkMaskEdit = null;
            this.txtBaseDate.Location = new System.Drawing.Point(505, 14);
            this.txtBaseDate.Mask = "0000/00/00";
            this.txtBaseDate.Name = "txtBaseDate";
            this.txtBaseDate.ShowMonthButton = false;
            this.txtBaseDate.Size = new System.Drawing.Size(87, 21);
            this.txtBaseDate.TabIndex = 0;
            this.txtBaseDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtBaseDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtBaseDate.TextChanged += new System.EventHandler(this.TxtBaseDate_TextChanged);
            // 
            // txtRasDate
            // 
            this.txtRasDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRasDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.NextOfCurrentMonth;
            this.txtRasDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtRasDate.CalendarType = CustomControls.Common.eCalendarType.Miladi;
            this.txtRasDate.FuncMiladyToShamsi = null;
            this.txtRasDate.FuncShamsiToMiladi = null;
            this.txtRasDate.GetDate = null;
            this.txtRasDate.GetTime = null;
            this.txtRasDate.HourLenght = 2;
            this.txtRasDate.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtRasDate.LabelText = "";
            this.txtRasDate.LabelVisable = false;
            this.txtRasDate.LinkMaskEdit = null;
            this.txtRasDate.Location = new System.Drawing.Point(230, 14);
            this.txtRasDate.Mask = "0000/00/00";
            this.txtRasDate.Name = "txtRasDate";
            this.txtRasDate.ReadOnly = true;
            this.txtRasDate.ShowMonthButton = false;
            this.txtRasDate.Size = new System.Drawing.Size(83, 21);
            this.txtRasDate.TabIndex = 4;
            this.txtRasDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtRasDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtRasDays
            // 
            this.txtRasDays.AllowNegative = false;
            this.txtRasDays.AllowNewline = true;
            this.txtRasDays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRasDays.CanShowBigTextEdit = true;
            this.txtRasDays.CanShowCalculate = false;
            this.txtRasDays.DesignMode = CustomControls.Common.eDesignMode.Design;
            this.txtRasDays.FloatCount = 4;
            this.txtRasDays.Formul = "";
            this.txtRasDays.IsCurency = false;
            this.txtRasDays.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtRasDays.LabelText = "تعداد روز";
            this.txtRasDays.LabelVisable = true;
            this.txtRasDays.Location = new System.Drawing.Point(380, 14);
            this.txtRasDays.Name = "txtRasDays";
            this.txtRasDays.ReadOnly = true;
            this.txtRasDays.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRasDays.Size = new System.Drawing.Size(64, 21);
            this.txtRasDays.TabIndex = 3;
            this.txtRasDays.TextType = CustomControls.CustomEdit.eTextType.FloatNumric;
            this.txtRasDays.Value = "";
            // 
            // gridRas
            // 
            this.gridRas.AllowChangeData = true;
            this.gridRas.AllowNewRecord = true;
            this.gridRas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridRas.ContextMenuStrip = this.gridMenu;
            this.gridRas.DoNotAddAnyRow = false;
            this.gridRas.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridRas.FuncMiladyToShamsi = null;
            this.gridRas.FuncShamsiToMiladi = null;
            this.gridRas.GetDate = null;
            this.gridRas.GetTime = null;
            this.gridRas.Location = new System.Drawing.Point(0, 45);
            this.gridRas.MenuStringGrid = this.gridMenu;
            this.gridRas.Name = "gridRas";
            this.gridRas.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridRas.ShowOkButton = false;
            this.gridRas.ShowToolBar = true;
            this.gridRas.ShowViewButton = false;
            this.gridRas.Size = new System.Drawing.Size(653, 398);
            this.gridRas.TabIndex = 5;
            this.gridRas.VisableSelector = true;
            // 
            // gridMenu
            // 
            this.gridMenu.Name = "gridMenu";
            this.gridMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridMenu.Size = new System.Drawing.Size(224, 276);
            this.gridMenu.StringGrid = this.gridRas;
            // 
            // relatedFormsMenu
            // 
            this.relatedFormsMenu.Name = "relatedFormsMenu";
            this.relatedFormsMenu.Size = new System.Drawing.Size(61, 4);
            // 
            // FrmRasGiri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(656, 476);
            this.Controls.Add(this.mainPanel);
            this.Name = "FrmRasGiri";
            this.Text = "فرم رصد و پرداخت بستانکاران";
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
            this.mainPanel.ResumeLayout(false);
            this.mainPanelContainer.ResumeLayout(false);
            this.mainPanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerGroupBox)).EndInit();
            this.headerGroupBox.ResumeLayout(false);
            this.headerGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        #endregion 
    }
}
