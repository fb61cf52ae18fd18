using System;
using System.ComponentModel;
using Janus.Windows.GridEX.EditControls;

namespace BaseF2
{
    partial class frmElementSearch
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.txtRequestDate = new CustomControls.CustomMaskEdit();
            this.btnShowList = new Janus.Windows.EditControls.UIButton();
            this.lblRequestDate = new System.Windows.Forms.Label();
            this.lblFormName = new System.Windows.Forms.Label();
            this.ssBoxGoronh = new CustomControls.SearchBox();
            this.ssBoxKalla = new CustomControls.SearchBox();
            this.ssBoxElement = new CustomControls.SearchBox();
            this.gridGoods = new CustomControls.CustomGrid();
            this.button2 = new Janus.Windows.EditControls.UIButton();
            this.btnShow = new Janus.Windows.EditControls.UIButton();
            this.gridElement = new CustomControls.CustomGrid();
            this.uiPanel1 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel1Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.gridBomForGoods = new CustomControls.CustomGrid();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            ((System.Windows.Forms.Control)this.uiPanel0).SuspendLayout();
            ((System.Windows.Forms.Control)this.uiPanel0Container).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).BeginInit();
            ((System.Windows.Forms.Control)this.uiPanel1).SuspendLayout();
            ((System.Windows.Forms.Control)this.uiPanel1Container).SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanel0.Id = new System.Guid("77891834-d24e-4352-a3b8-120760cd1650");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            this.uiPanel1.Id = new System.Guid("dc9c7b1e-960c-4d11-bb64-57375b4b153f");
            this.PanelManagerMain.Panels.Add(this.uiPanel1);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("77891834-d24e-4352-a3b8-120760cd1650"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(910, 219), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("dc9c7b1e-960c-4d11-bb64-57375b4b153f"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(910, 271), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("38d7eeac-9311-4afc-aa79-b1e2a46f30e9"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("91374b4e-4203-48b8-b92d-b3141958df71"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanel0
            // 
            ((Janus.Windows.UI.Dock.UIPanelBase)(this.uiPanel0)).CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormDisplayLayout;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            ((System.Windows.Forms.Control)this.uiPanel0).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)this.uiPanel0).Name = "uiPanel0";
            ((Janus.Windows.UI.Dock.UIPanelBase)(this.uiPanel0)).Size = new System.Drawing.Size(910, 219);
            ((System.Windows.Forms.Control)this.uiPanel0).TabIndex = 4;
            ((System.Windows.Forms.Control)this.uiPanel0).Text = "uiPanel0";
            // 
            // uiPanel0Container
            // 
            ((System.Windows.Forms.Control)this.uiPanel0Container).Controls.Add(this.txtRequestDate);
            ((System.Windows.Forms.Control)this.uiPanel0Container).Controls.Add(this.btnShowList);
            ((System.Windows.Forms.Control)this.uiPanel0Container).Controls.Add(this.lblRequestDate);
            ((System.Windows.Forms.Control)this.uiPanel0Container).Controls.Add(this.lblFormName);
            ((System.Windows.Forms.Control)this.uiPanel0Container).Controls.Add(this.ssBoxGoronh);
            ((System.Windows.Forms.Control)this.uiPanel0Container).Controls.Add(this.ssBoxKalla);
            ((System.Windows.Forms.Control)this.uiPanel0Container).Controls.Add(this.ssBoxElement);
            ((System.Windows.Forms.Control)this.uiPanel0Container).Controls.Add(this.gridGoods);
            ((System.Windows.Forms.Control)this.uiPanel0Container).Controls.Add(this.button2);
            ((System.Windows.Forms.Control)this.uiPanel0Container).Controls.Add(this.btnShow);
            ((System.Windows.Forms.Control)this.uiPanel0Container).Controls.Add(this.gridElement);
            ((System.Windows.Forms.Control)this.uiPanel0Container).Location = new System.Drawing.Point(1, 1);
            ((System.Windows.Forms.Control)this.uiPanel0Container).Name = "uiPanel0Container";
            ((System.Windows.Forms.Control)this.uiPanel0Container).Size = new System.Drawing.Size(908, 213);
            ((System.Windows.Forms.Control)this.uiPanel0Container).TabIndex = 0;
            // 
            // txtRequestDate
            // 
            ((System.Windows.Forms.Control)this.txtRequestDate).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtRequestDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.ChangeDateOfBillyDate;
            ((Janus.Windows.GridEX.EditControls.EditBase)this.txtRequestDate).ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtRequestDate.CalendarType = CustomControls.Common.eCalendarType.Miladi;
            this.txtRequestDate.FuncMiladyToShamsi = null;
            this.txtRequestDate.FuncShamsiToMiladi = null;
            this.txtRequestDate.GetDate = null;
            this.txtRequestDate.GetTime = null;
            this.txtRequestDate.HourLenght = 2;
            this.txtRequestDate.LabelPosition = CustomControls.Common.eLabelPosition.IsOnRight;
            this.txtRequestDate.LabelText = "تاریخ";
            this.txtRequestDate.LabelVisable = true;
            this.txtRequestDate.LinkMaskEdit = null;
            ((System.Windows.Forms.Control)this.txtRequestDate).Location = new System.Drawing.Point(75, 89);
            ((Janus.Windows.GridEX.EditControls.MaskedEditBox)this.txtRequestDate).Mask = "0000/00/00";
            ((System.Windows.Forms.Control)this.txtRequestDate).Name = "txtRequestDate";
            this.txtRequestDate.ShowMonthButton = false;
            ((System.Windows.Forms.Control)this.txtRequestDate).Size = new System.Drawing.Size(83, 21);
            ((System.Windows.Forms.Control)this.txtRequestDate).TabIndex = 57;
            this.txtRequestDate.TextType = CustomControls.CustomMaskEdit.eTextType.AnyDate;
            ((Janus.Windows.GridEX.EditControls.EditBase)this.txtRequestDate).VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // btnShowList
            // 
            ((System.Windows.Forms.Control)this.btnShowList).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnShowList.Image = global::BaseF2.Properties.Resources.View;
            ((System.Windows.Forms.Control)this.btnShowList).Location = new System.Drawing.Point(75, 165);
            ((System.Windows.Forms.Control)this.btnShowList).Name = "btnShowList";
            ((System.Windows.Forms.Control)this.btnShowList).Size = new System.Drawing.Size(75, 23);
            ((System.Windows.Forms.Control)this.btnShowList).TabIndex = 56;
            ((System.Windows.Forms.Control)this.btnShowList).Text = "نمایش";
            this.btnShowList.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnShowList.Click += new System.EventHandler(this.btnShowList_Click);
            // 
            // lblRequestDate
            // 
            this.lblRequestDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblRequestDate.AutoSize = true;
            this.lblRequestDate.BackColor = System.Drawing.Color.Transparent;
            this.lblRequestDate.Location = new System.Drawing.Point(321, 42);
            this.lblRequestDate.Name = "lblRequestDate";
            this.lblRequestDate.Size = new System.Drawing.Size(77, 13);
            this.lblRequestDate.TabIndex = 55;
            this.lblRequestDate.Text = "تاریخ";
            // 
            // lblFormName
            // 
            this.lblFormName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblFormName.AutoSize = true;
            this.lblFormName.BackColor = System.Drawing.Color.Transparent;
            this.lblFormName.Location = new System.Drawing.Point(344, 3);
            this.lblFormName.Name = "lblFormName";
            this.lblFormName.Size = new System.Drawing.Size(54, 13);
            this.lblFormName.TabIndex = 54;
            this.lblFormName.Text = "ساختار:";
            // 
            // ssBoxGoronh
            // 
            ((System.Windows.Forms.Control)this.ssBoxGoronh).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ssBoxGoronh.AllowChangeHeight = false;
            this.ssBoxGoronh.AllowOnlineSearch = true;
            this.ssBoxGoronh.BackColor = System.Drawing.Color.Transparent;
            this.ssBoxGoronh.ColorScheme = null;
            this.ssBoxGoronh.Desc1FieldName = null;
            this.ssBoxGoronh.Desc1Value = "";
            this.ssBoxGoronh.Desc1With = 75;
            this.ssBoxGoronh.Desc2FieldName = null;
            this.ssBoxGoronh.Desc2Value = "";
            ((System.Windows.Forms.Control)this.ssBoxGoronh).Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ssBoxGoronh.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ssBoxGoronh.GridShowMode = CustomControls.SearchBox.eGridShowMode.Combo;
            this.ssBoxGoronh.InfoColumnValue = null;
            this.ssBoxGoronh.KeyFieldName = null;
            this.ssBoxGoronh.KeyValue = null;
            this.ssBoxGoronh.LabelPosition = CustomControls.Common.eLabelPosition.IsOnRight;
            this.ssBoxGoronh.LabelText = "";
            this.ssBoxGoronh.LabelVisable = true;
            ((System.Windows.Forms.Control)this.ssBoxGoronh).Location = new System.Drawing.Point(75, 58);
            this.ssBoxGoronh.MethodGetData = null;
            this.ssBoxGoronh.MultiSelect = false;
            this.ssBoxGoronh.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ShowByRow;
            ((System.Windows.Forms.Control)this.ssBoxGoronh).Name = "ssBoxGoronh";
            this.ssBoxGoronh.NewRecordClass = null;
            this.ssBoxGoronh.ReadOnly = false;
            this.ssBoxGoronh.ReOpenDataTable = false;
            ((System.Windows.Forms.Control)this.ssBoxGoronh).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ssBoxGoronh.SaveGridInfo = null;
            this.ssBoxGoronh.ShowDesc2 = true;
            this.ssBoxGoronh.ShowOpenFormButton = false;
            ((System.Windows.Forms.Control)this.ssBoxGoronh).Size = new System.Drawing.Size(321, 21);
            this.ssBoxGoronh.SpecifySelectedRow = true;
            ((System.Windows.Forms.Control)this.ssBoxGoronh).TabIndex = 53;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.ssBoxGoronh.TreeModeOption = treeModeOptionClass1;
            this.ssBoxGoronh.VisualStyleManager = null;
            // 
            // ssBoxKalla
            // 
            ((System.Windows.Forms.Control)this.ssBoxKalla).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ssBoxKalla.AllowChangeHeight = false;
            this.ssBoxKalla.AllowOnlineSearch = true;
            this.ssBoxKalla.BackColor = System.Drawing.Color.Transparent;
            this.ssBoxKalla.ColorScheme = null;
            this.ssBoxKalla.Desc1FieldName = null;
            this.ssBoxKalla.Desc1Value = "";
            this.ssBoxKalla.Desc1With = 75;
            this.ssBoxKalla.Desc2FieldName = null;
            this.ssBoxKalla.Desc2Value = "";
            ((System.Windows.Forms.Control)this.ssBoxKalla).Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ssBoxKalla.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ssBoxKalla.GridShowMode = CustomControls.SearchBox.eGridShowMode.Combo;
            this.ssBoxKalla.InfoColumnValue = null;
            this.ssBoxKalla.KeyFieldName = null;
            this.ssBoxKalla.KeyValue = null;
            this.ssBoxKalla.LabelPosition = CustomControls.Common.eLabelPosition.IsOnRight;
            this.ssBoxKalla.LabelText = "";
            this.ssBoxKalla.LabelVisable = true;
            ((System.Windows.Forms.Control)this.ssBoxKalla).Location = new System.Drawing.Point(75, 19);
            this.ssBoxKalla.MethodGetData = null;
            this.ssBoxKalla.MultiSelect = false;
            this.ssBoxKalla.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ShowByRow;
            ((System.Windows.Forms.Control)this.ssBoxKalla).Name = "ssBoxKalla";
            this.ssBoxKalla.NewRecordClass = null;
            this.ssBoxKalla.ReadOnly = false;
            this.ssBoxKalla.ReOpenDataTable = false;
            ((System.Windows.Forms.Control)this.ssBoxKalla).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ssBoxKalla.SaveGridInfo = null;
            this.ssBoxKalla.ShowDesc2 = true;
            this.ssBoxKalla.ShowOpenFormButton = false;
            ((System.Windows.Forms.Control)this.ssBoxKalla).Size = new System.Drawing.Size(321, 21);
            this.ssBoxKalla.SpecifySelectedRow = true;
            ((System.Windows.Forms.Control)this.ssBoxKalla).TabIndex = 52;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.ssBoxKalla.TreeModeOption = treeModeOptionClass2;
            this.ssBoxKalla.VisualStyleManager = null;
            // 
            // ssBoxElement
            // 
            ((System.Windows.Forms.Control)this.ssBoxElement).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ssBoxElement.AllowChangeHeight = false;
            this.ssBoxElement.AllowOnlineSearch = true;
            this.ssBoxElement.BackColor = System.Drawing.Color.Transparent;
            this.ssBoxElement.ColorScheme = null;
            this.ssBoxElement.Desc1FieldName = "";
            this.ssBoxElement.Desc1Value = "";
            this.ssBoxElement.Desc1With = 122;
            this.ssBoxElement.Desc2FieldName = "";
            this.ssBoxElement.Desc2Value = "";
            ((System.Windows.Forms.Control)this.ssBoxElement).Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ssBoxElement.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ssBoxElement.GridShowMode = CustomControls.SearchBox.eGridShowMode.Combo;
            this.ssBoxElement.InfoColumnValue = null;
            this.ssBoxElement.KeyFieldName = "";
            this.ssBoxElement.KeyValue = 0;
            this.ssBoxElement.LabelPosition = CustomControls.Common.eLabelPosition.IsOnRight;
            this.ssBoxElement.LabelText = "مقدار:";
            this.ssBoxElement.LabelVisable = false;
            ((System.Windows.Forms.Control)this.ssBoxElement).Location = new System.Drawing.Point(574, 50);
            this.ssBoxElement.MethodGetData = null;
            this.ssBoxElement.MultiSelect = true;
            this.ssBoxElement.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ShowByRow;
            ((System.Windows.Forms.Control)this.ssBoxElement).Name = "ssBoxElement";
            this.ssBoxElement.NewRecordClass = null;
            this.ssBoxElement.ReadOnly = false;
            this.ssBoxElement.ReOpenDataTable = true;
            ((System.Windows.Forms.Control)this.ssBoxElement).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ssBoxElement.SaveGridInfo = null;
            this.ssBoxElement.ShowDesc2 = false;
            this.ssBoxElement.ShowOpenFormButton = true;
            ((System.Windows.Forms.Control)this.ssBoxElement).Size = new System.Drawing.Size(142, 21);
            this.ssBoxElement.SpecifySelectedRow = false;
            ((System.Windows.Forms.Control)this.ssBoxElement).TabIndex = 51;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.ssBoxElement.TreeModeOption = treeModeOptionClass3;
            ((System.Windows.Forms.Control)this.ssBoxElement).Visible = false;
            this.ssBoxElement.VisualStyleManager = null;
            this.ssBoxElement.Selected += new CustomControls.SearchBox.OnSelected(this.ssBoxElement_Selected);
            this.ssBoxElement.Showing += new CustomControls.SearchBox.OnShowing(this.gridElement_Showing);
            // 
            // gridGoods
            // 
            ((System.Windows.Forms.Control)this.gridGoods).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.gridGoods.CustomCultureInfo = null;
            this.gridGoods.DataSource = null;
            this.gridGoods.DoFilterWithCurrentRowChange = false;
            ((System.Windows.Forms.Control)this.gridGoods).Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridGoods.FuncMiladyToShamsi = null;
            this.gridGoods.FuncShamsiToMiladi = null;
            this.gridGoods.GetDate = null;
            this.gridGoods.GetTime = null;
            this.gridGoods.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridGoods.ImageList = null;
            this.gridGoods.janusSuperTip = null;
            this.gridGoods.KeyFieldName = null;
            ((System.Windows.Forms.Control)this.gridGoods).Location = new System.Drawing.Point(406, 1);
            this.gridGoods.MustSaveColumn = false;
            this.gridGoods.MustSaveSort = true;
            ((System.Windows.Forms.Control)this.gridGoods).Name = "gridGoods";
            this.gridGoods.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Simple;
            ((System.Windows.Forms.Control)this.gridGoods).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridGoods.ShowAddButton = false;
            this.gridGoods.ShowCancelButton = false;
            this.gridGoods.ShowChartButton = false;
            this.gridGoods.ShowColumnHeader = true;
            this.gridGoods.ShowColumnSettingButton = true;
            this.gridGoods.ShowConfirmButton = false;
            this.gridGoods.ShowFilterButton = true;
            this.gridGoods.ShowFilterEditor = false;
            this.gridGoods.ShowGroupButton = true;
            this.gridGoods.ShowPrintButton = true;
            this.gridGoods.ShowRefreshButton = false;
            this.gridGoods.ShowSaveButton = false;
            this.gridGoods.ShowSearchPanel = true;
            this.gridGoods.ShowSelectorButton = true;
            this.gridGoods.ShowSumPanel = false;
            this.gridGoods.ShowToolBarPanel = false;
            this.gridGoods.ShowTotalRow = false;
            this.gridGoods.ShowUsageButton = true;
            this.gridGoods.ShowViewButton = true;
            ((System.Windows.Forms.Control)this.gridGoods).Size = new System.Drawing.Size(287, 210);
            ((System.Windows.Forms.Control)this.gridGoods).TabIndex = 50;
            this.gridGoods.TagSaveColumn = "";
            this.gridGoods.VisualFilter = null;
            // 
            // button2
            // 
            ((System.Windows.Forms.Control)this.button2).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ((System.Windows.Forms.Control)this.button2).Location = new System.Drawing.Point(697, 27);
            ((System.Windows.Forms.Control)this.button2).Name = "button2";
            ((System.Windows.Forms.Control)this.button2).Size = new System.Drawing.Size(20, 20);
            ((System.Windows.Forms.Control)this.button2).TabIndex = 49;
            ((System.Windows.Forms.Control)this.button2).Text = "-";
            this.button2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnShow
            // 
            ((System.Windows.Forms.Control)this.btnShow).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ((System.Windows.Forms.Control)this.btnShow).Location = new System.Drawing.Point(697, 3);
            ((System.Windows.Forms.Control)this.btnShow).Name = "btnShow";
            ((System.Windows.Forms.Control)this.btnShow).Size = new System.Drawing.Size(20, 20);
            ((System.Windows.Forms.Control)this.btnShow).TabIndex = 48;
            ((System.Windows.Forms.Control)this.btnShow).Text = "+";
            this.btnShow.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // gridElement
            // 
            this.gridElement.CustomCultureInfo = null;
            this.gridElement.DataSource = null;
            ((System.Windows.Forms.Control)this.gridElement).Dock = System.Windows.Forms.DockStyle.Right;
            this.gridElement.DoFilterWithCurrentRowChange = false;
            ((System.Windows.Forms.Control)this.gridElement).Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridElement.FuncMiladyToShamsi = null;
            this.gridElement.FuncShamsiToMiladi = null;
            this.gridElement.GetDate = null;
            this.gridElement.GetTime = null;
            this.gridElement.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridElement.ImageList = null;
            this.gridElement.janusSuperTip = null;
            this.gridElement.KeyFieldName = null;
            ((System.Windows.Forms.Control)this.gridElement).Location = new System.Drawing.Point(720, 0);
            this.gridElement.MustSaveColumn = false;
            this.gridElement.MustSaveSort = true;
            ((System.Windows.Forms.Control)this.gridElement).Name = "gridElement";
            this.gridElement.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Simple;
            ((System.Windows.Forms.Control)this.gridElement).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridElement.ShowAddButton = false;
            this.gridElement.ShowCancelButton = false;
            this.gridElement.ShowChartButton = false;
            this.gridElement.ShowColumnHeader = true;
            this.gridElement.ShowColumnSettingButton = true;
            this.gridElement.ShowConfirmButton = false;
            this.gridElement.ShowFilterButton = true;
            this.gridElement.ShowFilterEditor = false;
            this.gridElement.ShowGroupButton = true;
            this.gridElement.ShowPrintButton = true;
            this.gridElement.ShowRefreshButton = false;
            this.gridElement.ShowSaveButton = false;
            this.gridElement.ShowSearchPanel = true;
            this.gridElement.ShowSelectorButton = true;
            this.gridElement.ShowSumPanel = false;
            this.gridElement.ShowToolBarPanel = false;
            this.gridElement.ShowTotalRow = false;
            this.gridElement.ShowUsageButton = true;
            this.gridElement.ShowViewButton = true;
            ((System.Windows.Forms.Control)this.gridElement).Size = new System.Drawing.Size(188, 213);
            ((System.Windows.Forms.Control)this.gridElement).TabIndex = 46;
            this.gridElement.TagSaveColumn = "";
            this.gridElement.VisualFilter = null;
            // 
            // uiPanel1
            // 
            ((Janus.Windows.UI.Dock.UIPanelBase)(this.uiPanel1)).CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel1.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormDisplayLayout;
            this.uiPanel1.InnerContainer = this.uiPanel1Container;
            ((System.Windows.Forms.Control)this.uiPanel1).Location = new System.Drawing.Point(0, 219);
            ((System.Windows.Forms.Control)this.uiPanel1).Name = "uiPanel1";
            ((Janus.Windows.UI.Dock.UIPanelBase)(this.uiPanel1)).Size = new System.Drawing.Size(910, 271);
            ((System.Windows.Forms.Control)this.uiPanel1).TabIndex = 4;
            ((System.Windows.Forms.Control)this.uiPanel1).Text = "uiPanel1";
            // 
            // uiPanel1Container
            // 
            ((System.Windows.Forms.Control)this.uiPanel1Container).Controls.Add(this.gridBomForGoods);
            ((System.Windows.Forms.Control)this.uiPanel1Container).Location = new System.Drawing.Point(1, 1);
            ((System.Windows.Forms.Control)this.uiPanel1Container).Name = "uiPanel1Container";
            ((System.Windows.Forms.Control)this.uiPanel1Container).Size = new System.Drawing.Size(908, 269);
            ((System.Windows.Forms.Control)this.uiPanel1Container).TabIndex = 0;
            // 
            // gridBomForGoods
            // 
            this.gridBomForGoods.CustomCultureInfo = null;
            this.gridBomForGoods.DataSource = null;
            ((System.Windows.Forms.Control)this.gridBomForGoods).Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBomForGoods.DoFilterWithCurrentRowChange = false;
            ((System.Windows.Forms.Control)this.gridBomForGoods).Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridBomForGoods.FuncMiladyToShamsi = null;
            this.gridBomForGoods.FuncShamsiToMiladi = null;
            this.gridBomForGoods.GetDate = null;
            this.gridBomForGoods.GetTime = null;
            this.gridBomForGoods.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridBomForGoods.ImageList = null;
            this.gridBomForGoods.janusSuperTip = null;
            this.gridBomForGoods.KeyFieldName = null;
            ((System.Windows.Forms.Control)this.gridBomForGoods).Location = new System.Drawing.Point(0, 0);
            this.gridBomForGoods.MustSaveColumn = false;
            this.gridBomForGoods.MustSaveSort = true;
            ((System.Windows.Forms.Control)this.gridBomForGoods).Name = "gridBomForGoods";
            this.gridBomForGoods.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Complex;
            ((System.Windows.Forms.Control)this.gridBomForGoods).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridBomForGoods.ShowAddButton = false;
            this.gridBomForGoods.ShowCancelButton = false;
            this.gridBomForGoods.ShowChartButton = false;
            this.gridBomForGoods.ShowColumnHeader = true;
            this.gridBomForGoods.ShowColumnSettingButton = true;
            this.gridBomForGoods.ShowConfirmButton = false;
            this.gridBomForGoods.ShowFilterButton = true;
            this.gridBomForGoods.ShowFilterEditor = false;
            this.gridBomForGoods.ShowGroupButton = true;
            this.gridBomForGoods.ShowPrintButton = true;
            this.gridBomForGoods.ShowRefreshButton = false;
            this.gridBomForGoods.ShowSaveButton = false;
            this.gridBomForGoods.ShowSearchPanel = true;
            this.gridBomForGoods.ShowSelectorButton = false;
            this.gridBomForGoods.ShowSumPanel = false;
            this.gridBomForGoods.ShowTotalRow = false;
            this.gridBomForGoods.ShowUsageButton = true;
            this.gridBomForGoods.ShowViewButton = false;
            ((System.Windows.Forms.Control)this.gridBomForGoods).Size = new System.Drawing.Size(908, 269);
            ((System.Windows.Forms.Control)this.gridBomForGoods).TabIndex = 51;
            this.gridBomForGoods.TagSaveColumn = "";
            this.gridBomForGoods.VisualFilter = null;
            this.gridBomForGoods.PrintBottonClick += new System.EventHandler(this.gridBomForGoods_PrintBottonClick);
            this.gridBomForGoods.CrystalButtonClick += new CustomControls.CustomGrid.onCrystalButtonClick(this.gridBomForGoods_CrystalButtonClick);
            // 
            // frmElementSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(910, 490);
            this.Controls.Add(this.uiPanel1);
            this.Controls.Add(this.uiPanel0);
            this.Name = "frmElementSearch";
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            ((System.Windows.Forms.Control)this.uiPanel0).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.uiPanel0Container).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.uiPanel0Container).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).EndInit();
            ((System.Windows.Forms.Control)this.uiPanel1).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.uiPanel1Container).ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private Janus.Windows.UI.Dock.UIPanel uiPanel1;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel1Container;
        private CustomControls.CustomGrid gridElement;
        private Janus.Windows.EditControls.UIButton btnShow;
        private CustomControls.CustomGrid gridGoods;
        private Janus.Windows.EditControls.UIButton button2;
        private CustomControls.SearchBox ssBoxElement;        
        private CustomControls.SearchBox ssBoxKalla;
        private CustomControls.SearchBox ssBoxGoronh;        
        private Janus.Windows.EditControls.UIButton btnShowList;
        private System.Windows.Forms.Label lblRequestDate;
        private System.Windows.Forms.Label lblFormName;
        private CustomControls.CustomMaskEdit txtRequestDate;
        private CustomControls.CustomGrid gridBomForGoods;        
    }
}
