using System;
using System.Collections; using System.Diagnostics; using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BaseF2;
using Janus.Windows.GridEX;
using System.Reflection.Emit;
using System.Collections.Generic;
using CustomControls.Common;

namespace AutoF
{
	public partial class frmEmployment : BaseF2.frmBasicSimple
	{
		/// <summary>
		/// Each BeginInit or SuspendLayout above has a matching EndInit or ResumeLayout at the end;
		/// set new controls up between them.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem6 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem7 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem8 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem9 = new Janus.Windows.EditControls.UIComboBoxItem();
			CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
			CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
			CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
			CustomControls.Common.TreeModeOptionClass treeModeOptionClass4 = new CustomControls.Common.TreeModeOptionClass();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmployment));
			this.txtRightRow4 = new CustomControls.CustomEdit();
			this.txtRightRow3 = new CustomControls.CustomEdit();
			this.txtRightRow2 = new CustomControls.CustomEdit();
			this.txtMiddleRow2 = new CustomControls.CustomEdit();
			this.txtMiddleRow3 = new CustomControls.CustomEdit();
			this.txtMiddleRow4 = new CustomControls.CustomEdit();
			this.txtMiddleRow6 = new CustomControls.CustomEdit();
			this.txtMiddleRow1 = new CustomControls.CustomEdit();
			this.txtLeftRow2 = new CustomControls.CustomEdit();
			this.txtLeftRow3 = new CustomControls.CustomEdit();
			this.txtLeftRow4 = new CustomControls.CustomEdit();
			this.txtLeftRow5 = new CustomControls.CustomEdit();
			this.txtLeftRow6 = new CustomControls.CustomEdit();
			this.txtContact = new CustomControls.CustomEdit();
			this.medDate = new CustomControls.CustomMaskEdit();
			this.cmbFlag1 = new CustomControls.CustomComboBox();
			this.txtFullRow1 = new CustomControls.CustomEdit();
			this.txtFullRow2 = new CustomControls.CustomEdit();
			this.medTime = new CustomControls.CustomMaskEdit();
			this.lblTime = new System.Windows.Forms.Label();
			this.txtLeftRow1 = new CustomControls.CustomEdit();
			this.txtRightRow6 = new CustomControls.CustomEdit();
			this.cmbFlag2 = new CustomControls.CustomComboBox();
			this.tabMain = new Janus.Windows.UI.Tab.UITab();
			this.tpgGeneral = new Janus.Windows.UI.Tab.UITabPage();
			this.btnTelegram = new Janus.Windows.EditControls.UIButton();
			this.cmbStatus = new CustomControls.CustomComboBox();
			this.tpgDetail1 = new Janus.Windows.UI.Tab.UITabPage();
			this.sbDetail1 = new CustomControls.SearchBox();
			this.grdDetail1 = new CustomControls.StringGridEX();
			this.cmsGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuGridItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuGridItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.pnlDetail1Bottom = new System.Windows.Forms.Panel();
			this.grdDetail1Bottom = new CustomControls.StringGridEX();
			this.tpgDetail2 = new Janus.Windows.UI.Tab.UITabPage();
			this.sbDetail2 = new CustomControls.SearchBox();
			this.grdDetail2 = new CustomControls.StringGridEX();
			this.pnlDetail2Bottom = new System.Windows.Forms.Panel();
			this.sbDetail2Bottom = new CustomControls.SearchBox();
			this.grdDetail2Bottom = new CustomControls.StringGridEX();
			this.tpgDetail3 = new Janus.Windows.UI.Tab.UITabPage();
			this.sbDetail3 = new CustomControls.SearchBox();
			this.grdDetail3 = new CustomControls.StringGridEX();
			this.pnlDetail3Bottom = new System.Windows.Forms.Panel();
			this.grdDetail3Bottom = new CustomControls.StringGridEX();
			this.cmdExtra1 = new Janus.Windows.UI.CommandBars.UICommand("cmdExtra1");
			this.cmdOtherInfoItem = new Janus.Windows.UI.CommandBars.UICommand("cmdOtherInfoItem");
			((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
			this.PanelContBaseBottom.SuspendLayout();
			this.pnlBaseControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).BeginInit();
			this.pnlBaseBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).BeginInit();
			this.pnlJanusBaseGridContainer.SuspendLayout();
			this.pnlBaseMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).BeginInit();
			this.pnlJanusBaseGrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).BeginInit();
			this.toolBarBaseMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gbBaseVoucherStat)).BeginInit();
			this.gbBaseVoucherStat.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gbBaseCustomFields)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabMain)).BeginInit();
			this.tabMain.SuspendLayout();
			this.tpgGeneral.SuspendLayout();
			this.tpgDetail1.SuspendLayout();
			this.cmsGrid.SuspendLayout();
			this.pnlDetail1Bottom.SuspendLayout();
			this.tpgDetail2.SuspendLayout();
			this.pnlDetail2Bottom.SuspendLayout();
			this.tpgDetail3.SuspendLayout();
			this.pnlDetail3Bottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// PanelContBaseBottom
			// 
			this.PanelContBaseBottom.Size = new System.Drawing.Size(1059, 220);
			// 
			// pnlBaseControl
			// 
			this.pnlBaseControl.Controls.Add(this.tabMain);
			this.pnlBaseControl.Size = new System.Drawing.Size(1059, 220);
			this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.tabMain, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
			// 
			// pnlBaseBottom
			// 
			this.pnlBaseBottom.Location = new System.Drawing.Point(0, 326);
			this.pnlBaseBottom.Size = new System.Drawing.Size(1061, 245);
			// 
			// CommandManagerBaseMain
			// 
			this.CommandManagerBaseMain.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
			this.cmdExtra1});
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(994, 0);
			// 
			// pnlJanusBaseGridContainer
			// 
			this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(1061, 298);
			// 
			// pnlBaseMain
			// 
			this.pnlBaseMain.Size = new System.Drawing.Size(1061, 298);
			// 
			// MainGrid
			// 
			this.MainGrid.Size = new System.Drawing.Size(1061, 266);
			this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);
			this.MainGrid.RowAndCellValidated += new CustomControls.CustomGrid.OnRowAndCellValidated(this.MainGrid_RowAndCellValidated);
			// 
			// pnlJanusBaseGrid
			// 
			this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
			this.pnlJanusBaseGrid.Size = new System.Drawing.Size(1061, 298);
			// 
			// lblVoucherStatus
			// 
			this.lblVoucherStatus.Location = new System.Drawing.Point(363, 9);
			// 
			// toolBarBaseMain
			// 
			this.toolBarBaseMain.Size = new System.Drawing.Size(1061, 28);
			// 
			// sbBaseMain
			// 
			this.sbBaseMain.Location = new System.Drawing.Point(0, 571);
			this.sbBaseMain.Size = new System.Drawing.Size(1061, 23);
			// 
			// CommandBarBaseSetting
			// 
			this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
			this.CommandBarBaseSetting.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.CommandBarBaseSetting_CommandClick);
			// 
			// cmdOtherInfo
			// 
			this.cmdOtherInfo.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
			this.cmdOtherInfoItem});
			// 
			// progressBaseMain
			// 
			this.progressBaseMain.Location = new System.Drawing.Point(9, 330);
			// 
			// sbRefer
			// 
			this.sbRefer.Location = new System.Drawing.Point(-511, 2);
			// 
			// sbReferDet
			// 
			this.sbReferDet.Location = new System.Drawing.Point(-473, 30);
			// 
			// gbBaseVoucherStat
			// 
			this.gbBaseVoucherStat.Size = new System.Drawing.Size(1061, 32);
			// 
			// rbDeleted
			// 
			this.rbDeleted.Location = new System.Drawing.Point(190, 7);
			// 
			// rbNormal
			// 
			this.rbNormal.Location = new System.Drawing.Point(303, 7);
			// 
			// rbAllVoucher
			// 
			this.rbAllVoucher.Location = new System.Drawing.Point(385, 7);
			// 
			// gbBaseCustomFields
			// 
			this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 594);
			this.gbBaseCustomFields.Size = new System.Drawing.Size(1061, 44);
			// 
			// PanelManagerMain
			// 
			this.PanelManagerMain.PanelPadding.Bottom = 0;
			this.PanelManagerMain.PanelPadding.Left = 0;
			this.PanelManagerMain.PanelPadding.Right = 0;
			this.PanelManagerMain.PanelPadding.Top = 0;
			this.pnlBaseBottom.Id = new System.Guid("00000000-0000-0000-0000-000000000001");
			this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
			this.pnlJanusBaseGrid.Id = new System.Guid("00000000-0000-0000-0000-000000000002");
			this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
			// 
			// Design Time Panel Info:
			// 
			this.PanelManagerMain.BeginPanelInfo();
			this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(1061, 245), true);
			this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(1061, 298), true);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000003"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000004"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000005"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.PanelManagerMain.EndPanelInfo();
			// 
			// txtRightRow4
			// 
			this.txtRightRow4.AllowNegative = false;
			this.txtRightRow4.AllowNewline = true;
			this.txtRightRow4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtRightRow4.CanShowBigTextEdit = true;
			this.txtRightRow4.CanShowCalculate = false;
			this.txtRightRow4.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtRightRow4.FloatCount = 4;
			this.txtRightRow4.Formul = "";
			this.txtRightRow4.IsCurency = false;
			this.txtRightRow4.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtRightRow4.LabelText = "";
			this.txtRightRow4.LabelVisable = true;
			this.txtRightRow4.Location = new System.Drawing.Point(854, 75);
			this.txtRightRow4.Name = "txtRightRow4";
			this.txtRightRow4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtRightRow4.Size = new System.Drawing.Size(112, 21);
			this.txtRightRow4.TabIndex = 38;
			this.txtRightRow4.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtRightRow4.Value = "";
			// 
			// txtRightRow3
			// 
			this.txtRightRow3.AllowNegative = false;
			this.txtRightRow3.AllowNewline = true;
			this.txtRightRow3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtRightRow3.CanShowBigTextEdit = true;
			this.txtRightRow3.CanShowCalculate = false;
			this.txtRightRow3.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtRightRow3.FloatCount = 4;
			this.txtRightRow3.Formul = "";
			this.txtRightRow3.IsCurency = false;
			this.txtRightRow3.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtRightRow3.LabelText = "";
			this.txtRightRow3.LabelVisable = true;
			this.txtRightRow3.Location = new System.Drawing.Point(854, 51);
			this.txtRightRow3.Name = "txtRightRow3";
			this.txtRightRow3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtRightRow3.Size = new System.Drawing.Size(112, 21);
			this.txtRightRow3.TabIndex = 39;
			this.txtRightRow3.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtRightRow3.Value = "";
			// 
			// txtRightRow2
			// 
			this.txtRightRow2.AllowNegative = false;
			this.txtRightRow2.AllowNewline = true;
			this.txtRightRow2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtRightRow2.CanShowBigTextEdit = true;
			this.txtRightRow2.CanShowCalculate = false;
			this.txtRightRow2.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtRightRow2.FloatCount = 4;
			this.txtRightRow2.Formul = "";
			this.txtRightRow2.IsCurency = false;
			this.txtRightRow2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtRightRow2.LabelText = "";
			this.txtRightRow2.LabelVisable = true;
			this.txtRightRow2.Location = new System.Drawing.Point(854, 27);
			this.txtRightRow2.Name = "txtRightRow2";
			this.txtRightRow2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtRightRow2.Size = new System.Drawing.Size(112, 21);
			this.txtRightRow2.TabIndex = 40;
			this.txtRightRow2.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtRightRow2.Value = "";
			// 
			// txtMiddleRow2
			// 
			this.txtMiddleRow2.AllowNegative = false;
			this.txtMiddleRow2.AllowNewline = true;
			this.txtMiddleRow2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtMiddleRow2.CanShowBigTextEdit = true;
			this.txtMiddleRow2.CanShowCalculate = false;
			this.txtMiddleRow2.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtMiddleRow2.FloatCount = 4;
			this.txtMiddleRow2.Formul = "";
			this.txtMiddleRow2.IsCurency = false;
			this.txtMiddleRow2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtMiddleRow2.LabelText = "";
			this.txtMiddleRow2.LabelVisable = true;
			this.txtMiddleRow2.Location = new System.Drawing.Point(622, 27);
			this.txtMiddleRow2.Name = "txtMiddleRow2";
			this.txtMiddleRow2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtMiddleRow2.Size = new System.Drawing.Size(125, 21);
			this.txtMiddleRow2.TabIndex = 46;
			this.txtMiddleRow2.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtMiddleRow2.Value = "";
			// 
			// txtMiddleRow3
			// 
			this.txtMiddleRow3.AllowNegative = false;
			this.txtMiddleRow3.AllowNewline = true;
			this.txtMiddleRow3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtMiddleRow3.CanShowBigTextEdit = true;
			this.txtMiddleRow3.CanShowCalculate = false;
			this.txtMiddleRow3.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtMiddleRow3.FloatCount = 4;
			this.txtMiddleRow3.Formul = "";
			this.txtMiddleRow3.IsCurency = false;
			this.txtMiddleRow3.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtMiddleRow3.LabelText = "";
			this.txtMiddleRow3.LabelVisable = true;
			this.txtMiddleRow3.Location = new System.Drawing.Point(622, 51);
			this.txtMiddleRow3.Name = "txtMiddleRow3";
			this.txtMiddleRow3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtMiddleRow3.Size = new System.Drawing.Size(125, 21);
			this.txtMiddleRow3.TabIndex = 45;
			this.txtMiddleRow3.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtMiddleRow3.Value = "";
			// 
			// txtMiddleRow4
			// 
			this.txtMiddleRow4.AllowNegative = false;
			this.txtMiddleRow4.AllowNewline = true;
			this.txtMiddleRow4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtMiddleRow4.CanShowBigTextEdit = true;
			this.txtMiddleRow4.CanShowCalculate = false;
			this.txtMiddleRow4.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtMiddleRow4.FloatCount = 4;
			this.txtMiddleRow4.Formul = "";
			this.txtMiddleRow4.IsCurency = false;
			this.txtMiddleRow4.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtMiddleRow4.LabelText = "";
			this.txtMiddleRow4.LabelVisable = true;
			this.txtMiddleRow4.Location = new System.Drawing.Point(622, 75);
			this.txtMiddleRow4.Name = "txtMiddleRow4";
			this.txtMiddleRow4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtMiddleRow4.Size = new System.Drawing.Size(125, 21);
			this.txtMiddleRow4.TabIndex = 44;
			this.txtMiddleRow4.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtMiddleRow4.Value = "";
			// 
			// txtMiddleRow6
			// 
			this.txtMiddleRow6.AllowNegative = false;
			this.txtMiddleRow6.AllowNewline = true;
			this.txtMiddleRow6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtMiddleRow6.CanShowBigTextEdit = true;
			this.txtMiddleRow6.CanShowCalculate = false;
			this.txtMiddleRow6.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtMiddleRow6.FloatCount = 4;
			this.txtMiddleRow6.Formul = "";
			this.txtMiddleRow6.IsCurency = false;
			this.txtMiddleRow6.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtMiddleRow6.LabelText = "";
			this.txtMiddleRow6.LabelVisable = true;
			this.txtMiddleRow6.Location = new System.Drawing.Point(622, 123);
			this.txtMiddleRow6.Name = "txtMiddleRow6";
			this.txtMiddleRow6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtMiddleRow6.Size = new System.Drawing.Size(125, 21);
			this.txtMiddleRow6.TabIndex = 42;
			this.txtMiddleRow6.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtMiddleRow6.Value = "";
			// 
			// txtMiddleRow1
			// 
			this.txtMiddleRow1.AllowNegative = false;
			this.txtMiddleRow1.AllowNewline = true;
			this.txtMiddleRow1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtMiddleRow1.CanShowBigTextEdit = true;
			this.txtMiddleRow1.CanShowCalculate = false;
			this.txtMiddleRow1.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtMiddleRow1.FloatCount = 4;
			this.txtMiddleRow1.Formul = "";
			this.txtMiddleRow1.IsCurency = false;
			this.txtMiddleRow1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtMiddleRow1.LabelText = "";
			this.txtMiddleRow1.LabelVisable = true;
			this.txtMiddleRow1.Location = new System.Drawing.Point(622, 3);
			this.txtMiddleRow1.Name = "txtMiddleRow1";
			this.txtMiddleRow1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtMiddleRow1.Size = new System.Drawing.Size(125, 21);
			this.txtMiddleRow1.TabIndex = 41;
			this.txtMiddleRow1.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtMiddleRow1.Value = "";
			// 
			// txtLeftRow2
			// 
			this.txtLeftRow2.AllowNegative = false;
			this.txtLeftRow2.AllowNewline = true;
			this.txtLeftRow2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtLeftRow2.CanShowBigTextEdit = true;
			this.txtLeftRow2.CanShowCalculate = false;
			this.txtLeftRow2.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtLeftRow2.FloatCount = 4;
			this.txtLeftRow2.Formul = "";
			this.txtLeftRow2.IsCurency = false;
			this.txtLeftRow2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtLeftRow2.LabelText = "";
			this.txtLeftRow2.LabelVisable = true;
			this.txtLeftRow2.Location = new System.Drawing.Point(3, 27);
			this.txtLeftRow2.Name = "txtLeftRow2";
			this.txtLeftRow2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtLeftRow2.Size = new System.Drawing.Size(520, 21);
			this.txtLeftRow2.TabIndex = 52;
			this.txtLeftRow2.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtLeftRow2.Value = "";
			// 
			// txtLeftRow3
			// 
			this.txtLeftRow3.AllowNegative = false;
			this.txtLeftRow3.AllowNewline = true;
			this.txtLeftRow3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtLeftRow3.CanShowBigTextEdit = true;
			this.txtLeftRow3.CanShowCalculate = false;
			this.txtLeftRow3.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtLeftRow3.FloatCount = 4;
			this.txtLeftRow3.Formul = "";
			this.txtLeftRow3.IsCurency = false;
			this.txtLeftRow3.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtLeftRow3.LabelText = "";
			this.txtLeftRow3.LabelVisable = true;
			this.txtLeftRow3.Location = new System.Drawing.Point(3, 51);
			this.txtLeftRow3.Name = "txtLeftRow3";
			this.txtLeftRow3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtLeftRow3.Size = new System.Drawing.Size(520, 21);
			this.txtLeftRow3.TabIndex = 51;
			this.txtLeftRow3.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtLeftRow3.Value = "";
			// 
			// txtLeftRow4
			// 
			this.txtLeftRow4.AllowNegative = false;
			this.txtLeftRow4.AllowNewline = true;
			this.txtLeftRow4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtLeftRow4.CanShowBigTextEdit = true;
			this.txtLeftRow4.CanShowCalculate = false;
			this.txtLeftRow4.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtLeftRow4.FloatCount = 4;
			this.txtLeftRow4.Formul = "";
			this.txtLeftRow4.IsCurency = false;
			this.txtLeftRow4.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtLeftRow4.LabelText = "";
			this.txtLeftRow4.LabelVisable = true;
			this.txtLeftRow4.Location = new System.Drawing.Point(3, 75);
			this.txtLeftRow4.Name = "txtLeftRow4";
			this.txtLeftRow4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtLeftRow4.Size = new System.Drawing.Size(520, 21);
			this.txtLeftRow4.TabIndex = 50;
			this.txtLeftRow4.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtLeftRow4.Value = "";
			// 
			// txtLeftRow5
			// 
			this.txtLeftRow5.AllowNegative = false;
			this.txtLeftRow5.AllowNewline = true;
			this.txtLeftRow5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtLeftRow5.CanShowBigTextEdit = true;
			this.txtLeftRow5.CanShowCalculate = false;
			this.txtLeftRow5.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtLeftRow5.FloatCount = 4;
			this.txtLeftRow5.Formul = "";
			this.txtLeftRow5.IsCurency = false;
			this.txtLeftRow5.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtLeftRow5.LabelText = "";
			this.txtLeftRow5.LabelVisable = true;
			this.txtLeftRow5.Location = new System.Drawing.Point(3, 99);
			this.txtLeftRow5.Name = "txtLeftRow5";
			this.txtLeftRow5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtLeftRow5.Size = new System.Drawing.Size(520, 21);
			this.txtLeftRow5.TabIndex = 49;
			this.txtLeftRow5.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtLeftRow5.Value = "";
			// 
			// txtLeftRow6
			// 
			this.txtLeftRow6.AllowNegative = false;
			this.txtLeftRow6.AllowNewline = true;
			this.txtLeftRow6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtLeftRow6.CanShowBigTextEdit = true;
			this.txtLeftRow6.CanShowCalculate = false;
			this.txtLeftRow6.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtLeftRow6.FloatCount = 4;
			this.txtLeftRow6.Formul = "";
			this.txtLeftRow6.IsCurency = false;
			this.txtLeftRow6.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtLeftRow6.LabelText = "";
			this.txtLeftRow6.LabelVisable = true;
			this.txtLeftRow6.Location = new System.Drawing.Point(3, 123);
			this.txtLeftRow6.Name = "txtLeftRow6";
			this.txtLeftRow6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtLeftRow6.Size = new System.Drawing.Size(520, 21);
			this.txtLeftRow6.TabIndex = 48;
			this.txtLeftRow6.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtLeftRow6.Value = "";
			// 
			// txtContact
			// 
			this.txtContact.AllowNegative = false;
			this.txtContact.AllowNewline = true;
			this.txtContact.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtContact.CanShowBigTextEdit = true;
			this.txtContact.CanShowCalculate = false;
			this.txtContact.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtContact.FloatCount = 4;
			this.txtContact.Formul = "";
			this.txtContact.IsCurency = false;
			this.txtContact.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtContact.LabelText = "";
			this.txtContact.LabelVisable = true;
			this.txtContact.Location = new System.Drawing.Point(383, 3);
			this.txtContact.Name = "txtContact";
			this.txtContact.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtContact.Size = new System.Drawing.Size(140, 21);
			this.txtContact.TabIndex = 47;
			this.txtContact.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtContact.Value = "";
			// 
			// medDate
			// 
			this.medDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.medDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Default;
			this.medDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Image;
			this.medDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
			this.medDate.FuncMiladyToShamsi = null;
			this.medDate.FuncShamsiToMiladi = null;
			this.medDate.GetDate = null;
			this.medDate.GetTime = null;
			this.medDate.HourLenght = 2;
			this.medDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.medDate.LabelText = "";
			this.medDate.LabelVisable = true;
			this.medDate.LinkMaskEdit = null;
			this.medDate.Location = new System.Drawing.Point(886, 3);
			this.medDate.Mask = "";
			this.medDate.Name = "medDate";
			this.medDate.ShowMonthButton = false;
			this.medDate.Size = new System.Drawing.Size(80, 21);
			this.medDate.TabIndex = 53;
			this.medDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
			this.medDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
			// 
			// cmbFlag1
			// 
			this.cmbFlag1.AllowChangeItem = true;
			this.cmbFlag1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			uiComboBoxItem1.FormatStyle.Alpha = 0;
			uiComboBoxItem1.IsSeparator = false;
			uiComboBoxItem1.Text = "";
			uiComboBoxItem1.Value = false;
			uiComboBoxItem2.FormatStyle.Alpha = 0;
			uiComboBoxItem2.IsSeparator = false;
			uiComboBoxItem2.Text = "";
			uiComboBoxItem2.Value = true;
			this.cmbFlag1.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
			uiComboBoxItem1,
			uiComboBoxItem2});
			this.cmbFlag1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.cmbFlag1.LabelText = "";
			this.cmbFlag1.LabelVisable = true;
			this.cmbFlag1.Location = new System.Drawing.Point(762, 99);
			this.cmbFlag1.Name = "cmbFlag1";
			this.cmbFlag1.SelectedIndex = 0;
			this.cmbFlag1.Size = new System.Drawing.Size(40, 21);
			this.cmbFlag1.TabIndex = 54;
			this.cmbFlag1.Text = "";
			this.cmbFlag1.SelectedIndexChanged += new System.EventHandler(this.cmbFlag1_SelectedIndexChanged);
			// 
			// txtFullRow1
			// 
			this.txtFullRow1.AllowNegative = false;
			this.txtFullRow1.AllowNewline = true;
			this.txtFullRow1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtFullRow1.CanShowBigTextEdit = true;
			this.txtFullRow1.CanShowCalculate = false;
			this.txtFullRow1.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtFullRow1.FloatCount = 4;
			this.txtFullRow1.Formul = "";
			this.txtFullRow1.IsCurency = false;
			this.txtFullRow1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtFullRow1.LabelText = "";
			this.txtFullRow1.LabelVisable = true;
			this.txtFullRow1.Location = new System.Drawing.Point(3, 148);
			this.txtFullRow1.Name = "txtFullRow1";
			this.txtFullRow1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtFullRow1.Size = new System.Drawing.Size(963, 21);
			this.txtFullRow1.TabIndex = 59;
			this.txtFullRow1.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtFullRow1.Value = "";
			// 
			// txtFullRow2
			// 
			this.txtFullRow2.AllowNegative = false;
			this.txtFullRow2.AllowNewline = true;
			this.txtFullRow2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtFullRow2.CanShowBigTextEdit = true;
			this.txtFullRow2.CanShowCalculate = false;
			this.txtFullRow2.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtFullRow2.FloatCount = 4;
			this.txtFullRow2.Formul = "";
			this.txtFullRow2.IsCurency = false;
			this.txtFullRow2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtFullRow2.LabelText = "";
			this.txtFullRow2.LabelVisable = true;
			this.txtFullRow2.Location = new System.Drawing.Point(3, 172);
			this.txtFullRow2.Name = "txtFullRow2";
			this.txtFullRow2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtFullRow2.Size = new System.Drawing.Size(963, 21);
			this.txtFullRow2.TabIndex = 57;
			this.txtFullRow2.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtFullRow2.Value = "";
			// 
			// medTime
			// 
			this.medTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.medTime.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Default;
			this.medTime.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
			this.medTime.FuncMiladyToShamsi = null;
			this.medTime.FuncShamsiToMiladi = null;
			this.medTime.GetDate = null;
			this.medTime.GetTime = null;
			this.medTime.HourLenght = 2;
			this.medTime.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.medTime.LabelText = "";
			this.medTime.LabelVisable = false;
			this.medTime.LinkMaskEdit = null;
			this.medTime.Location = new System.Drawing.Point(808, 3);
			this.medTime.Mask = "";
			this.medTime.Name = "medTime";
			this.medTime.ShowMonthButton = false;
			this.medTime.Size = new System.Drawing.Size(46, 21);
			this.medTime.TabIndex = 63;
			this.medTime.TextType = CustomControls.CustomMaskEdit.eTextType.Time;
			this.medTime.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
			// 
			// lblTime
			// 
			this.lblTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblTime.AutoSize = true;
			this.lblTime.BackColor = System.Drawing.Color.Transparent;
			this.lblTime.Location = new System.Drawing.Point(851, 8);
			this.lblTime.Name = "lblTime";
			this.lblTime.Size = new System.Drawing.Size(38, 13);
			this.lblTime.TabIndex = 64;
			this.lblTime.Text = "";
			// 
			// txtLeftRow1
			// 
			this.txtLeftRow1.AllowNegative = false;
			this.txtLeftRow1.AllowNewline = true;
			this.txtLeftRow1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtLeftRow1.CanShowBigTextEdit = true;
			this.txtLeftRow1.CanShowCalculate = false;
			this.txtLeftRow1.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtLeftRow1.FloatCount = 4;
			this.txtLeftRow1.Formul = "";
			this.txtLeftRow1.IsCurency = false;
			this.txtLeftRow1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtLeftRow1.LabelText = "";
			this.txtLeftRow1.LabelVisable = true;
			this.txtLeftRow1.Location = new System.Drawing.Point(3, 3);
			this.txtLeftRow1.Name = "txtLeftRow1";
			this.txtLeftRow1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtLeftRow1.Size = new System.Drawing.Size(253, 21);
			this.txtLeftRow1.TabIndex = 65;
			this.txtLeftRow1.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtLeftRow1.Value = "";
			// 
			// txtRightRow6
			// 
			this.txtRightRow6.AllowNegative = false;
			this.txtRightRow6.AllowNewline = true;
			this.txtRightRow6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtRightRow6.CanShowBigTextEdit = true;
			this.txtRightRow6.CanShowCalculate = false;
			this.txtRightRow6.DesignMode = CustomControls.Common.eDesignMode.Normal;
			this.txtRightRow6.FloatCount = 4;
			this.txtRightRow6.Formul = "";
			this.txtRightRow6.IsCurency = false;
			this.txtRightRow6.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtRightRow6.LabelText = "";
			this.txtRightRow6.LabelVisable = true;
			this.txtRightRow6.Location = new System.Drawing.Point(854, 123);
			this.txtRightRow6.Name = "txtRightRow6";
			this.txtRightRow6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtRightRow6.Size = new System.Drawing.Size(112, 21);
			this.txtRightRow6.TabIndex = 66;
			this.txtRightRow6.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtRightRow6.Value = "";
			// 
			// cmbFlag2
			// 
			this.cmbFlag2.AllowChangeItem = true;
			this.cmbFlag2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			uiComboBoxItem3.FormatStyle.Alpha = 0;
			uiComboBoxItem3.IsSeparator = false;
			uiComboBoxItem3.Text = "";
			uiComboBoxItem3.Value = false;
			uiComboBoxItem4.FormatStyle.Alpha = 0;
			uiComboBoxItem4.IsSeparator = false;
			uiComboBoxItem4.Text = "";
			uiComboBoxItem4.Value = true;
			this.cmbFlag2.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
			uiComboBoxItem3,
			uiComboBoxItem4});
			this.cmbFlag2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.cmbFlag2.LabelText = "";
			this.cmbFlag2.LabelVisable = true;
			this.cmbFlag2.Location = new System.Drawing.Point(622, 99);
			this.cmbFlag2.Name = "cmbFlag2";
			this.cmbFlag2.SelectedIndex = 0;
			this.cmbFlag2.Size = new System.Drawing.Size(49, 21);
			this.cmbFlag2.TabIndex = 67;
			this.cmbFlag2.Text = "";
			this.cmbFlag2.SelectedIndexChanged += new System.EventHandler(this.cmbFlag2_SelectedIndexChanged);
			// 
			// tabMain
			// 
			this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabMain.FirstTabOffset = 3;
			this.tabMain.Location = new System.Drawing.Point(0, 0);
			this.tabMain.Name = "tabMain";
			this.tabMain.Size = new System.Drawing.Size(1059, 220);
			this.tabMain.TabIndex = 68;
			this.tabMain.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
			this.tpgGeneral,
			this.tpgDetail1,
			this.tpgDetail2,
			this.tpgDetail3});
			this.tabMain.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2010;
			// 
			// tpgGeneral
			// 
			this.tpgGeneral.Controls.Add(this.btnTelegram);
			this.tpgGeneral.Controls.Add(this.cmbStatus);
			this.tpgGeneral.Controls.Add(this.txtFullRow1);
			this.tpgGeneral.Controls.Add(this.txtFullRow2);
			this.tpgGeneral.Controls.Add(this.cmbFlag2);
			this.tpgGeneral.Controls.Add(this.medDate);
			this.tpgGeneral.Controls.Add(this.txtRightRow6);
			this.tpgGeneral.Controls.Add(this.txtLeftRow1);
			this.tpgGeneral.Controls.Add(this.medTime);
			this.tpgGeneral.Controls.Add(this.cmbFlag1);
			this.tpgGeneral.Controls.Add(this.txtLeftRow5);
			this.tpgGeneral.Controls.Add(this.txtRightRow4);
			this.tpgGeneral.Controls.Add(this.txtLeftRow6);
			this.tpgGeneral.Controls.Add(this.txtMiddleRow6);
			this.tpgGeneral.Controls.Add(this.txtRightRow3);
			this.tpgGeneral.Controls.Add(this.txtRightRow2);
			this.tpgGeneral.Controls.Add(this.txtMiddleRow1);
			this.tpgGeneral.Controls.Add(this.txtLeftRow2);
			this.tpgGeneral.Controls.Add(this.lblTime);
			this.tpgGeneral.Controls.Add(this.txtMiddleRow4);
			this.tpgGeneral.Controls.Add(this.txtLeftRow3);
			this.tpgGeneral.Controls.Add(this.txtLeftRow4);
			this.tpgGeneral.Controls.Add(this.txtMiddleRow3);
			this.tpgGeneral.Controls.Add(this.txtMiddleRow2);
			this.tpgGeneral.Controls.Add(this.txtContact);
			this.tpgGeneral.Location = new System.Drawing.Point(1, 21);
			this.tpgGeneral.Name = "tpgGeneral";
			this.tpgGeneral.Size = new System.Drawing.Size(1057, 198);
			this.tpgGeneral.TabStop = true;
			this.tpgGeneral.Text = "";
			// 
			// btnTelegram
			// 
			this.btnTelegram.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnTelegram.Image = global::AutoF.Properties.Resources.if_Telegram_2460228_24;
			this.btnTelegram.ImageSize = new System.Drawing.Size(24, 24);
			this.btnTelegram.Location = new System.Drawing.Point(356, 1);
			this.btnTelegram.Name = "btnTelegram";
			this.btnTelegram.Size = new System.Drawing.Size(25, 25);
			this.btnTelegram.TabIndex = 69;
			this.btnTelegram.Click += new System.EventHandler(this.btnTelegram_Click);
			// 
			// cmbStatus
			// 
			this.cmbStatus.AllowChangeItem = true;
			this.cmbStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbStatus.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			uiComboBoxItem5.FormatStyle.Alpha = 0;
			uiComboBoxItem5.IsSeparator = false;
			uiComboBoxItem5.Text = "";
			uiComboBoxItem5.Value = ((short)(0));
			uiComboBoxItem6.FormatStyle.Alpha = 0;
			uiComboBoxItem6.IsSeparator = false;
			uiComboBoxItem6.Text = "";
			uiComboBoxItem6.Value = ((short)(1));
			uiComboBoxItem7.FormatStyle.Alpha = 0;
			uiComboBoxItem7.IsSeparator = false;
			uiComboBoxItem7.Text = "";
			uiComboBoxItem7.Value = "";
			uiComboBoxItem8.FormatStyle.Alpha = 0;
			uiComboBoxItem8.IsSeparator = false;
			uiComboBoxItem8.Text = "";
			uiComboBoxItem8.Value = ((short)(2));
			uiComboBoxItem9.FormatStyle.Alpha = 0;
			uiComboBoxItem9.IsSeparator = false;
			uiComboBoxItem9.Text = "";
			uiComboBoxItem9.Value = ((short)(3));
			this.cmbStatus.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
			uiComboBoxItem5,
			uiComboBoxItem6,
			uiComboBoxItem7,
			uiComboBoxItem8,
			uiComboBoxItem9});
			this.cmbStatus.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.cmbStatus.LabelText = "";
			this.cmbStatus.LabelVisable = true;
			this.cmbStatus.Location = new System.Drawing.Point(854, 99);
			this.cmbStatus.Name = "cmbStatus";
			this.cmbStatus.Size = new System.Drawing.Size(112, 21);
			this.cmbStatus.TabIndex = 68;
			this.cmbStatus.Text = "";
			this.cmbStatus.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
			this.cmbStatus.SelectedIndexChanged += new System.EventHandler(this.cmbStatus_SelectedIndexChanged);
			// 
			// tpgDetail1
			// 
			this.tpgDetail1.Controls.Add(this.sbDetail1);
			this.tpgDetail1.Controls.Add(this.grdDetail1);
			this.tpgDetail1.Controls.Add(this.pnlDetail1Bottom);
			this.tpgDetail1.Location = new System.Drawing.Point(1, 21);
			this.tpgDetail1.Name = "tpgDetail1";
			this.tpgDetail1.Size = new System.Drawing.Size(942, 198);
			this.tpgDetail1.TabStop = true;
			this.tpgDetail1.Text = "";
			// 
			// sbDetail1
			// 
			this.sbDetail1.AllowChangeHeight = false;
			this.sbDetail1.AllowOnlineSearch = true;
			this.sbDetail1.BackColor = System.Drawing.Color.Transparent;
			this.sbDetail1.ColorScheme = null;
			this.sbDetail1.Desc1FieldName = null;
			this.sbDetail1.Desc1Value = "";
			this.sbDetail1.Desc1With = 121;
			this.sbDetail1.Desc2FieldName = null;
			this.sbDetail1.Desc2Value = "";
			this.sbDetail1.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbDetail1.GridFont = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbDetail1.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
			this.sbDetail1.InfoColumnValue = null;
			this.sbDetail1.KeyFieldName = null;
			this.sbDetail1.KeyValue = null;
			this.sbDetail1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbDetail1.LabelText = "";
			this.sbDetail1.LabelVisable = true;
			this.sbDetail1.Location = new System.Drawing.Point(422, 38);
			this.sbDetail1.MethodGetData = null;
			this.sbDetail1.MultiSelect = false;
			this.sbDetail1.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
			this.sbDetail1.Name = "sbDetail1";
			this.sbDetail1.NewRecordClass = null;
			this.sbDetail1.ReadOnly = false;
			this.sbDetail1.ReOpenDataTable = true;
			this.sbDetail1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbDetail1.SaveGridInfo = null;
			this.sbDetail1.ShowDesc2 = false;
			this.sbDetail1.ShowOpenFormButton = false;
			this.sbDetail1.Size = new System.Drawing.Size(141, 21);
			this.sbDetail1.SpecifySelectedRow = true;
			this.sbDetail1.TabIndex = 2;
			this.sbDetail1.Tag1 = null;
			this.sbDetail1.TagSaveColumn = null;
			treeModeOptionClass1.ChildDataMember = null;
			treeModeOptionClass1.ExpandColumnDataMember = null;
			treeModeOptionClass1.ParentDataMember = null;
			this.sbDetail1.TreeModeOption = treeModeOptionClass1;
			this.sbDetail1.Visible = false;
			this.sbDetail1.VisualStyleManager = null;
			// 
			// grdDetail1
			// 
			this.grdDetail1.AllowChangeData = true;
			this.grdDetail1.AllowNewRecord = true;
			this.grdDetail1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.grdDetail1.ContextMenuStrip = this.cmsGrid;
			this.grdDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdDetail1.DoNotAddAnyRow = false;
			this.grdDetail1.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.grdDetail1.FuncMiladyToShamsi = null;
			this.grdDetail1.FuncShamsiToMiladi = null;
			this.grdDetail1.GetDate = null;
			this.grdDetail1.GetTime = null;
			this.grdDetail1.Location = new System.Drawing.Point(0, 0);
			this.grdDetail1.MenuStringGrid = null;
			this.grdDetail1.Name = "grdDetail1";
			this.grdDetail1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.grdDetail1.ShowOkButton = false;
			this.grdDetail1.ShowToolBar = false;
			this.grdDetail1.ShowViewButton = false;
			this.grdDetail1.Size = new System.Drawing.Size(942, 120);
			this.grdDetail1.TabIndex = 1;
			this.grdDetail1.VisableRowNumber = false;
			this.grdDetail1.VisableSelector = false;
			this.grdDetail1.GridCurrentCellChanged += new System.EventHandler(this.grdDetail1_GridCurrentCellChanged);
			// 
			// cmsGrid
			// 
			this.cmsGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuGridItem1,
			this.mnuGridItem2});
			this.cmsGrid.Name = "cmsGrid";
			this.cmsGrid.Size = new System.Drawing.Size(127, 48);
			// 
			// mnuGridItem1
			// 
			this.mnuGridItem1.Name = "mnuGridItem1";
			this.mnuGridItem1.Size = new System.Drawing.Size(126, 22);
			this.mnuGridItem1.Text = "";
			this.mnuGridItem1.Click += new System.EventHandler(this.mnuGridItem1_Click);
			// 
			// mnuGridItem2
			// 
			this.mnuGridItem2.Name = "mnuGridItem2";
			this.mnuGridItem2.Size = new System.Drawing.Size(126, 22);
			this.mnuGridItem2.Text = "";
			this.mnuGridItem2.Click += new System.EventHandler(this.mnuGridItem2_Click);
			// 
			// pnlDetail1Bottom
			// 
			this.pnlDetail1Bottom.Controls.Add(this.grdDetail1Bottom);
			this.pnlDetail1Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlDetail1Bottom.Location = new System.Drawing.Point(0, 120);
			this.pnlDetail1Bottom.Name = "pnlDetail1Bottom";
			this.pnlDetail1Bottom.Size = new System.Drawing.Size(942, 78);
			this.pnlDetail1Bottom.TabIndex = 0;
			// 
			// grdDetail1Bottom
			// 
			this.grdDetail1Bottom.AllowChangeData = true;
			this.grdDetail1Bottom.AllowNewRecord = true;
			this.grdDetail1Bottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.grdDetail1Bottom.ContextMenuStrip = this.cmsGrid;
			this.grdDetail1Bottom.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdDetail1Bottom.DoNotAddAnyRow = false;
			this.grdDetail1Bottom.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.grdDetail1Bottom.FuncMiladyToShamsi = null;
			this.grdDetail1Bottom.FuncShamsiToMiladi = null;
			this.grdDetail1Bottom.GetDate = null;
			this.grdDetail1Bottom.GetTime = null;
			this.grdDetail1Bottom.Location = new System.Drawing.Point(0, 0);
			this.grdDetail1Bottom.MenuStringGrid = null;
			this.grdDetail1Bottom.Name = "grdDetail1Bottom";
			this.grdDetail1Bottom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.grdDetail1Bottom.ShowOkButton = false;
			this.grdDetail1Bottom.ShowToolBar = false;
			this.grdDetail1Bottom.ShowViewButton = false;
			this.grdDetail1Bottom.Size = new System.Drawing.Size(942, 78);
			this.grdDetail1Bottom.TabIndex = 2;
			this.grdDetail1Bottom.VisableRowNumber = false;
			this.grdDetail1Bottom.VisableSelector = false;
			this.grdDetail1Bottom.GridCurrentCellChanged += new System.EventHandler(this.grdDetail1Bottom_GridCurrentCellChanged);
			// 
			// tpgDetail2
			// 
			this.tpgDetail2.Controls.Add(this.sbDetail2);
			this.tpgDetail2.Controls.Add(this.grdDetail2);
			this.tpgDetail2.Controls.Add(this.pnlDetail2Bottom);
			this.tpgDetail2.Location = new System.Drawing.Point(1, 21);
			this.tpgDetail2.Name = "tpgDetail2";
			this.tpgDetail2.Size = new System.Drawing.Size(942, 198);
			this.tpgDetail2.TabStop = true;
			this.tpgDetail2.Text = "";
			// 
			// sbDetail2
			// 
			this.sbDetail2.AllowChangeHeight = false;
			this.sbDetail2.AllowOnlineSearch = true;
			this.sbDetail2.BackColor = System.Drawing.Color.Transparent;
			this.sbDetail2.ColorScheme = null;
			this.sbDetail2.Desc1FieldName = null;
			this.sbDetail2.Desc1Value = "";
			this.sbDetail2.Desc1With = 97;
			this.sbDetail2.Desc2FieldName = null;
			this.sbDetail2.Desc2Value = "";
			this.sbDetail2.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbDetail2.GridFont = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbDetail2.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
			this.sbDetail2.InfoColumnValue = null;
			this.sbDetail2.KeyFieldName = null;
			this.sbDetail2.KeyValue = null;
			this.sbDetail2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbDetail2.LabelText = "";
			this.sbDetail2.LabelVisable = true;
			this.sbDetail2.Location = new System.Drawing.Point(469, 52);
			this.sbDetail2.MethodGetData = null;
			this.sbDetail2.MultiSelect = false;
			this.sbDetail2.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
			this.sbDetail2.Name = "sbDetail2";
			this.sbDetail2.NewRecordClass = null;
			this.sbDetail2.ReadOnly = false;
			this.sbDetail2.ReOpenDataTable = true;
			this.sbDetail2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbDetail2.SaveGridInfo = null;
			this.sbDetail2.ShowDesc2 = false;
			this.sbDetail2.ShowOpenFormButton = false;
			this.sbDetail2.Size = new System.Drawing.Size(117, 21);
			this.sbDetail2.SpecifySelectedRow = true;
			this.sbDetail2.TabIndex = 3;
			this.sbDetail2.Tag1 = null;
			this.sbDetail2.TagSaveColumn = null;
			treeModeOptionClass2.ChildDataMember = null;
			treeModeOptionClass2.ExpandColumnDataMember = null;
			treeModeOptionClass2.ParentDataMember = null;
			this.sbDetail2.TreeModeOption = treeModeOptionClass2;
			this.sbDetail2.Visible = false;
			this.sbDetail2.VisualStyleManager = null;
			// 
			// grdDetail2
			// 
			this.grdDetail2.AllowChangeData = true;
			this.grdDetail2.AllowNewRecord = true;
			this.grdDetail2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.grdDetail2.ContextMenuStrip = this.cmsGrid;
			this.grdDetail2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdDetail2.DoNotAddAnyRow = false;
			this.grdDetail2.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.grdDetail2.FuncMiladyToShamsi = null;
			this.grdDetail2.FuncShamsiToMiladi = null;
			this.grdDetail2.GetDate = null;
			this.grdDetail2.GetTime = null;
			this.grdDetail2.Location = new System.Drawing.Point(0, 0);
			this.grdDetail2.MenuStringGrid = null;
			this.grdDetail2.Name = "grdDetail2";
			this.grdDetail2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.grdDetail2.ShowOkButton = false;
			this.grdDetail2.ShowToolBar = false;
			this.grdDetail2.ShowViewButton = false;
			this.grdDetail2.Size = new System.Drawing.Size(942, 98);
			this.grdDetail2.TabIndex = 2;
			this.grdDetail2.VisableRowNumber = false;
			this.grdDetail2.VisableSelector = false;
			this.grdDetail2.GridCurrentCellChanged += new System.EventHandler(this.grdDetail2_GridCurrentCellChanged);
			// 
			// pnlDetail2Bottom
			// 
			this.pnlDetail2Bottom.Controls.Add(this.sbDetail2Bottom);
			this.pnlDetail2Bottom.Controls.Add(this.grdDetail2Bottom);
			this.pnlDetail2Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlDetail2Bottom.Location = new System.Drawing.Point(0, 98);
			this.pnlDetail2Bottom.Name = "pnlDetail2Bottom";
			this.pnlDetail2Bottom.Size = new System.Drawing.Size(942, 100);
			this.pnlDetail2Bottom.TabIndex = 0;
			// 
			// sbDetail2Bottom
			// 
			this.sbDetail2Bottom.AllowChangeHeight = false;
			this.sbDetail2Bottom.AllowOnlineSearch = true;
			this.sbDetail2Bottom.BackColor = System.Drawing.Color.Transparent;
			this.sbDetail2Bottom.ColorScheme = null;
			this.sbDetail2Bottom.Desc1FieldName = null;
			this.sbDetail2Bottom.Desc1Value = "";
			this.sbDetail2Bottom.Desc1With = 97;
			this.sbDetail2Bottom.Desc2FieldName = null;
			this.sbDetail2Bottom.Desc2Value = "";
			this.sbDetail2Bottom.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbDetail2Bottom.GridFont = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbDetail2Bottom.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
			this.sbDetail2Bottom.InfoColumnValue = null;
			this.sbDetail2Bottom.KeyFieldName = null;
			this.sbDetail2Bottom.KeyValue = null;
			this.sbDetail2Bottom.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbDetail2Bottom.LabelText = "";
			this.sbDetail2Bottom.LabelVisable = true;
			this.sbDetail2Bottom.Location = new System.Drawing.Point(413, 40);
			this.sbDetail2Bottom.MethodGetData = null;
			this.sbDetail2Bottom.MultiSelect = false;
			this.sbDetail2Bottom.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
			this.sbDetail2Bottom.Name = "sbDetail2Bottom";
			this.sbDetail2Bottom.NewRecordClass = null;
			this.sbDetail2Bottom.ReadOnly = false;
			this.sbDetail2Bottom.ReOpenDataTable = true;
			this.sbDetail2Bottom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbDetail2Bottom.SaveGridInfo = null;
			this.sbDetail2Bottom.ShowDesc2 = false;
			this.sbDetail2Bottom.ShowOpenFormButton = false;
			this.sbDetail2Bottom.Size = new System.Drawing.Size(117, 21);
			this.sbDetail2Bottom.SpecifySelectedRow = true;
			this.sbDetail2Bottom.TabIndex = 6;
			this.sbDetail2Bottom.Tag1 = null;
			this.sbDetail2Bottom.TagSaveColumn = null;
			treeModeOptionClass3.ChildDataMember = null;
			treeModeOptionClass3.ExpandColumnDataMember = null;
			treeModeOptionClass3.ParentDataMember = null;
			this.sbDetail2Bottom.TreeModeOption = treeModeOptionClass3;
			this.sbDetail2Bottom.Visible = false;
			this.sbDetail2Bottom.VisualStyleManager = null;
			// 
			// grdDetail2Bottom
			// 
			this.grdDetail2Bottom.AllowChangeData = true;
			this.grdDetail2Bottom.AllowNewRecord = true;
			this.grdDetail2Bottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.grdDetail2Bottom.ContextMenuStrip = this.cmsGrid;
			this.grdDetail2Bottom.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdDetail2Bottom.DoNotAddAnyRow = false;
			this.grdDetail2Bottom.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.grdDetail2Bottom.FuncMiladyToShamsi = null;
			this.grdDetail2Bottom.FuncShamsiToMiladi = null;
			this.grdDetail2Bottom.GetDate = null;
			this.grdDetail2Bottom.GetTime = null;
			this.grdDetail2Bottom.Location = new System.Drawing.Point(0, 0);
			this.grdDetail2Bottom.MenuStringGrid = null;
			this.grdDetail2Bottom.Name = "grdDetail2Bottom";
			this.grdDetail2Bottom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.grdDetail2Bottom.ShowOkButton = false;
			this.grdDetail2Bottom.ShowToolBar = false;
			this.grdDetail2Bottom.ShowViewButton = false;
			this.grdDetail2Bottom.Size = new System.Drawing.Size(942, 100);
			this.grdDetail2Bottom.TabIndex = 2;
			this.grdDetail2Bottom.VisableRowNumber = false;
			this.grdDetail2Bottom.VisableSelector = false;
			this.grdDetail2Bottom.GridCurrentCellChanged += new System.EventHandler(this.grdDetail2Bottom_GridCurrentCellChanged);
			// 
			// tpgDetail3
			// 
			this.tpgDetail3.Controls.Add(this.sbDetail3);
			this.tpgDetail3.Controls.Add(this.grdDetail3);
			this.tpgDetail3.Controls.Add(this.pnlDetail3Bottom);
			this.tpgDetail3.Location = new System.Drawing.Point(1, 21);
			this.tpgDetail3.Name = "tpgDetail3";
			this.tpgDetail3.Size = new System.Drawing.Size(942, 198);
			this.tpgDetail3.TabStop = true;
			this.tpgDetail3.Text = "";
			// 
			// sbDetail3
			// 
			this.sbDetail3.AllowChangeHeight = false;
			this.sbDetail3.AllowOnlineSearch = true;
			this.sbDetail3.BackColor = System.Drawing.Color.Transparent;
			this.sbDetail3.ColorScheme = null;
			this.sbDetail3.Desc1FieldName = null;
			this.sbDetail3.Desc1Value = "";
			this.sbDetail3.Desc1With = 97;
			this.sbDetail3.Desc2FieldName = null;
			this.sbDetail3.Desc2Value = "";
			this.sbDetail3.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbDetail3.GridFont = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbDetail3.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
			this.sbDetail3.InfoColumnValue = null;
			this.sbDetail3.KeyFieldName = null;
			this.sbDetail3.KeyValue = null;
			this.sbDetail3.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.sbDetail3.LabelText = "";
			this.sbDetail3.LabelVisable = true;
			this.sbDetail3.Location = new System.Drawing.Point(422, 56);
			this.sbDetail3.MethodGetData = null;
			this.sbDetail3.MultiSelect = false;
			this.sbDetail3.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
			this.sbDetail3.Name = "sbDetail3";
			this.sbDetail3.NewRecordClass = null;
			this.sbDetail3.ReadOnly = false;
			this.sbDetail3.ReOpenDataTable = true;
			this.sbDetail3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbDetail3.SaveGridInfo = null;
			this.sbDetail3.ShowDesc2 = false;
			this.sbDetail3.ShowOpenFormButton = false;
			this.sbDetail3.Size = new System.Drawing.Size(117, 21);
			this.sbDetail3.SpecifySelectedRow = true;
			this.sbDetail3.TabIndex = 6;
			this.sbDetail3.Tag1 = null;
			this.sbDetail3.TagSaveColumn = null;
			treeModeOptionClass4.ChildDataMember = null;
			treeModeOptionClass4.ExpandColumnDataMember = null;
			treeModeOptionClass4.ParentDataMember = null;
			this.sbDetail3.TreeModeOption = treeModeOptionClass4;
			this.sbDetail3.Visible = false;
			this.sbDetail3.VisualStyleManager = null;
			// 
			// grdDetail3
			// 
			this.grdDetail3.AllowChangeData = true;
			this.grdDetail3.AllowNewRecord = true;
			this.grdDetail3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.grdDetail3.ContextMenuStrip = this.cmsGrid;
			this.grdDetail3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdDetail3.DoNotAddAnyRow = false;
			this.grdDetail3.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.grdDetail3.FuncMiladyToShamsi = null;
			this.grdDetail3.FuncShamsiToMiladi = null;
			this.grdDetail3.GetDate = null;
			this.grdDetail3.GetTime = null;
			this.grdDetail3.Location = new System.Drawing.Point(0, 0);
			this.grdDetail3.MenuStringGrid = null;
			this.grdDetail3.Name = "grdDetail3";
			this.grdDetail3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.grdDetail3.ShowOkButton = false;
			this.grdDetail3.ShowToolBar = false;
			this.grdDetail3.ShowViewButton = false;
			this.grdDetail3.Size = new System.Drawing.Size(942, 98);
			this.grdDetail3.TabIndex = 3;
			this.grdDetail3.VisableRowNumber = false;
			this.grdDetail3.VisableSelector = false;
			this.grdDetail3.GridCurrentCellChanged += new System.EventHandler(this.grdDetail3_GridCurrentCellChanged);
			// 
			// pnlDetail3Bottom
			// 
			this.pnlDetail3Bottom.Controls.Add(this.grdDetail3Bottom);
			this.pnlDetail3Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlDetail3Bottom.Location = new System.Drawing.Point(0, 98);
			this.pnlDetail3Bottom.Name = "pnlDetail3Bottom";
			this.pnlDetail3Bottom.Size = new System.Drawing.Size(942, 100);
			this.pnlDetail3Bottom.TabIndex = 0;
			// 
			// grdDetail3Bottom
			// 
			this.grdDetail3Bottom.AllowChangeData = true;
			this.grdDetail3Bottom.AllowNewRecord = true;
			this.grdDetail3Bottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.grdDetail3Bottom.ContextMenuStrip = this.cmsGrid;
			this.grdDetail3Bottom.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdDetail3Bottom.DoNotAddAnyRow = false;
			this.grdDetail3Bottom.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.grdDetail3Bottom.FuncMiladyToShamsi = null;
			this.grdDetail3Bottom.FuncShamsiToMiladi = null;
			this.grdDetail3Bottom.GetDate = null;
			this.grdDetail3Bottom.GetTime = null;
			this.grdDetail3Bottom.Location = new System.Drawing.Point(0, 0);
			this.grdDetail3Bottom.MenuStringGrid = null;
			this.grdDetail3Bottom.Name = "grdDetail3Bottom";
			this.grdDetail3Bottom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.grdDetail3Bottom.ShowOkButton = false;
			this.grdDetail3Bottom.ShowToolBar = false;
			this.grdDetail3Bottom.ShowViewButton = false;
			this.grdDetail3Bottom.Size = new System.Drawing.Size(942, 100);
			this.grdDetail3Bottom.TabIndex = 3;
			this.grdDetail3Bottom.VisableRowNumber = false;
			this.grdDetail3Bottom.VisableSelector = false;
			this.grdDetail3Bottom.GridCurrentCellChanged += new System.EventHandler(this.grdDetail3Bottom_GridCurrentCellChanged);
			// 
			// cmdExtra1
			// 
			this.cmdExtra1.Key = "cmdExtra1";
			this.cmdExtra1.Name = "cmdExtra1";
			// 
			// cmdOtherInfoItem
			// 
			this.cmdOtherInfoItem.Image = ((System.Drawing.Image)(resources.GetObject("cmdOtherInfoItem.Image")));
			this.cmdOtherInfoItem.Key = "cmdOtherInfoItem";
			this.cmdOtherInfoItem.Name = "cmdOtherInfoItem";
			this.cmdOtherInfoItem.Text = "";
			// 
			// frmEmployment
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1061, 638);
			this.Name = "frmEmployment";
			this.Text = "";
			this.Load += new System.EventHandler(this.frmEmployment_Load);
			this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
			this.Controls.SetChildIndex(this.gbBaseCustomFields, 0);
			this.Controls.SetChildIndex(this.sbBaseMain, 0);
			this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
			this.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
			this.Controls.SetChildIndex(this.progressBaseMain, 0);
			((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
			this.PanelContBaseBottom.ResumeLayout(false);
			this.pnlBaseControl.ResumeLayout(false);
			this.pnlBaseControl.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).EndInit();
			this.pnlBaseBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).EndInit();
			this.pnlJanusBaseGridContainer.ResumeLayout(false);
			this.pnlBaseMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).EndInit();
			this.pnlJanusBaseGrid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).EndInit();
			this.toolBarBaseMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gbBaseVoucherStat)).EndInit();
			this.gbBaseVoucherStat.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gbBaseCustomFields)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabMain)).EndInit();
			this.tabMain.ResumeLayout(false);
			this.tpgGeneral.ResumeLayout(false);
			this.tpgGeneral.PerformLayout();
			this.tpgDetail1.ResumeLayout(false);
			this.tpgDetail1.PerformLayout();
			this.cmsGrid.ResumeLayout(false);
			this.pnlDetail1Bottom.ResumeLayout(false);
			this.tpgDetail2.ResumeLayout(false);
			this.tpgDetail2.PerformLayout();
			this.pnlDetail2Bottom.ResumeLayout(false);
			this.pnlDetail2Bottom.PerformLayout();
			this.tpgDetail3.ResumeLayout(false);
			this.tpgDetail3.PerformLayout();
			this.pnlDetail3Bottom.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
