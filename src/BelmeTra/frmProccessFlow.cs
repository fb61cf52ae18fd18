/*
 * Shows and edits the flow records of one process in a grid form built on the base simple form.
 * The constructor that takes a process id stores it and hooks GetRequestFlows to FOnOpenMainSp, so
 * the grid is filled from ShowForRequest for that id and the session. InitializeFormData binds the
 * flow fields to the title, description and two search boxes, and sets where each search box gets
 * its rows. DoInsert stamps the stored id onto each new record.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BaseOperationClass;
using BaseOperationClass.Common;
using BaseOperationClass.Auto;
using CustomControls;
using Janus.Windows.GridEX;
using Types;

namespace BelmeTra
{
	public class frmProccessFlow : BaseF2.frmBasicSimple
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public frmProccessFlow(DataApp.TData AData) : base(AData)
		{
			// This constructor leaves _proccessId at 0 and hooks no loader to FOnOpenMainSp.
			InitializeComponent();
			// InitializeComponent has to run first, because InitializeFormData binds controls that
			// it creates.
			InitializeFormData();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public frmProccessFlow(DataApp.TData AData, int proccessid) : base(AData)
		{
			InitializeComponent();
			_proccessId = proccessid;
			// Subscribing here, before InitializeFormData assigns _autoProccessFlow, works only if
			// the event is raised after the constructor returns.
			FOnOpenMainSp += GetRequestFlows;
			InitializeFormData();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private DataTable GetRequestFlows()
		{
			// Returns only the flows of the process given to the constructor.
			return _autoProccessFlow.ShowForRequest(FData.SessionId, (_proccessId));
		}

		#region Private Variabels

		private AutoProccess _autoProccess;
		private AutoProccessFlow _autoProccessFlow;
		private frmExecRequest _frmExecRequest;
		private IContainer components;
        private int _proccessId;
        private CustomEdit txtDescription;
        private SearchBox sbFlowType;
        private Panel panel1;
        private CustomEdit txtTitle;
        private SearchBox sbRefPerson;
        private ImageList imageList1;
        private PersonCompnay _personCompnay;

        #endregion
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeFormData()
		{
			// Becomes the form's operation class, so the base form's load and save go through this
			// flow object.
			_autoProccessFlow = new AutoProccessFlow(FData.MiddleLayer);
			FOperationClass = _autoProccessFlow;
			FOperationClass.AddRealation(_autoProccessFlow.ProccessflowDesc, _autoProccessFlow.ProccessflowDesc, txtTitle, "");
			FOperationClass.AddRealation(_autoProccessFlow.Description, _autoProccessFlow.Description, txtDescription, "");
			// The ID and its description are both bound to the same search box, which holds a key
			// and a text.
			FOperationClass.AddRealation(_autoProccessFlow.FlowTypeID, sbFlowType, "");
			FOperationClass.AddRealation(_autoProccessFlow.FlowTypeDesc, sbFlowType, "");
			FOperationClass.AddRealation(_autoProccessFlow.RefPersonID, sbRefPerson, "");
			FOperationClass.AddRealation(_autoProccessFlow.ReceiverName, sbRefPerson, "");

			var _flowtype = new CommonInfo(FData.MiddleLayer, CommonInfo.TCommonType.cfFlowType);
			var MetInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
			// These filters go only to the user query used by sbRefPerson.
			MetInfo.Filters.AddManualFilters("ContractId", 411, FilterInfo.eOperationType.Equals);
			MetInfo.Filters.AddManualFilters("Flag", 0, FilterInfo.eOperationType.NotEquals);
			// The lambda ignores its argument and passes no filter, so the whole flow type list is
			// returned.
			sbFlowType.MethodGetData = (idIp) => _flowtype.MainShow(FData.SessionId, null);
			sbFlowType.SetDataGrid = _flowtype.SetDataGrid1;
			sbFlowType.KeyFieldName = _flowtype.KeyFieldName;
			sbFlowType.Desc1FieldName = _flowtype.CommonDesc.GridFieldName;

			var _User = new User(FData.MiddleLayer);
			sbRefPerson.MethodGetData = (idIp) => _User.MainShow_AllUser(FData.SessionId, MetInfo, _SerachBoxPlaceInfo);
			sbRefPerson.SetDataGrid = _User.SetDataGrid1;
			sbRefPerson.KeyFieldName = _User.KeyFieldName;
			sbRefPerson.Desc1FieldName = _User.PersonFullName.GridFieldName;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override int DoInsert(long SessionId)
		{
			// Set just before the base insert so that each new flow row belongs to the current
			// process; with the first constructor this is 0.
			_autoProccessFlow.ProccessId.Value = (_proccessId);
			return base.DoInsert(SessionId);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override bool SetNewMode()
		{
			return base.SetNewMode();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void MainGrid_DrawCellImage(object sender, CustomControls.DrawCellImageEventArgs e)
		{
			// Names are compared in lower case, and a true boolean cell renders as "True".
			if ((e.Column.DataMember.ToLower() == _autoProccessFlow.Isvisite.GridFieldName.ToLower()) && e.Value.ToString() == "True")
			{
				// Index 0 is the only image in imageList1, which is assigned to MainGrid in
				// InitializeComponent.
				e.ImageIndex = 0;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				// components is created in InitializeComponent and owns imageList1.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
		{
			components = new Container();
			DesignControlData designControlData1 = new DesignControlData();
			DesignControlData designControlData2 = new DesignControlData();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProccessFlow));
			CustomControls.Common.TreeModeOptionClass treeModeOptionClass = new CustomControls.Common.TreeModeOptionClass();
			CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
			txtDescription = new CustomControls.CustomEdit();
			sbFlowType = new CustomControls.SearchBox();
			txtTitle = new CustomControls.CustomEdit();
			panel1 = new Panel();
			sbRefPerson = new CustomControls.SearchBox();
			imageList1 = new ImageList(components);
			((System.ComponentModel.ISupportInitialize)BottomRebar1).BeginInit();
			((System.ComponentModel.ISupportInitialize)LeftRebar1).BeginInit();
			((System.ComponentModel.ISupportInitialize)RightRebar1).BeginInit();
			PanelContBaseBottom.SuspendLayout();
			pnlBaseControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pnlBaseBottom).BeginInit();
			pnlBaseBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)CommandManagerBaseMain).BeginInit();
			((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
			((System.ComponentModel.ISupportInitialize)CommandBarBase).BeginInit();
			((System.ComponentModel.ISupportInitialize)CommandBarFromSetting).BeginInit();
			pnlJanusBaseGridContainer.SuspendLayout();
			pnlBaseMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pnlJanusBaseGrid).BeginInit();
			pnlJanusBaseGrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)toolBarBaseMain).BeginInit();
			toolBarBaseMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)PanelManagerMain).BeginInit();
			panel1.SuspendLayout();
			SuspendLayout();
			PanelContBaseBottom.Size = new System.Drawing.Size(647, 120);
			pnlBaseControl.Controls.Add(panel1);
			pnlBaseControl.Size = new System.Drawing.Size(647, 120);
			pnlBaseBottom.Image = ((System.Drawing.Image)(resources.GetObject("pnlBaseBottom.Image")));
			pnlBaseBottom.Location = new System.Drawing.Point(0, 335);
			pnlBaseBottom.Size = new System.Drawing.Size(647, 144);
			pictureBox1.Location = new System.Drawing.Point(580, 0);
			pnlJanusBaseGridContainer.Size = new System.Drawing.Size(647, 307);
			pnlBaseMain.Size = new System.Drawing.Size(647, 307);
			MainGrid.ImageList = imageList1;
			MainGrid.ShowToolBarPanel = true;
			MainGrid.Size = new System.Drawing.Size(647, 307);
			MainGrid.DrawCellImage += MainGrid_DrawCellImage;
			pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
			pnlJanusBaseGrid.Size = new System.Drawing.Size(647, 307);
			lblVoucherStatus.Location = new System.Drawing.Point(594, 9);
			lblVoucherStatus.Size = new System.Drawing.Size(65, 13);
			toolBarBaseMain.Size = new System.Drawing.Size(647, 28);
			PanelManagerMain.PanelPadding.Bottom = 0;
			PanelManagerMain.PanelPadding.Left = 0;
			PanelManagerMain.PanelPadding.Right = 0;
			PanelManagerMain.PanelPadding.Top = 0;
			pnlBaseBottom.Id = new System.Guid("a30c582f-cd7f-4df7-a12d-3ea47c83ed73");
			PanelManagerMain.Panels.Add(pnlBaseBottom);
			pnlJanusBaseGrid.Id = new System.Guid("abc4e7b5-0552-414b-8f91-eaf8acb16577");
			PanelManagerMain.Panels.Add(pnlJanusBaseGrid);
			PanelManagerMain.BeginPanelInfo();
			PanelManagerMain.AddDockPanelInfo(new System.Guid("a30c582f-cd7f-4df7-a12d-3ea47c83ed73"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(647, 144), true);
			PanelManagerMain.AddDockPanelInfo(new System.Guid("abc4e7b5-0552-414b-8f91-eaf8acb16577"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(647, 307), true);
			PanelManagerMain.AddFloatingPanelInfo(new System.Guid("9f264785-e7f2-4946-9eff-419def5432bf"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
			PanelManagerMain.AddFloatingPanelInfo(new System.Guid("2b965159-a979-4e18-8902-2fe06576869c"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
			PanelManagerMain.AddFloatingPanelInfo(new System.Guid("b6e169cb-5af7-4d8a-af41-a543e85c4e5d"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			PanelManagerMain.AddFloatingPanelInfo(new System.Guid("6f2a238f-2ae4-4750-a53a-32f8c62deba1"), new System.Drawing.Point(167, 239), new System.Drawing.Size(200, 200), false);
			PanelManagerMain.EndPanelInfo();
			txtDescription.AllowNegative = false;
			txtDescription.AllowNewline = true;
			txtDescription.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			txtDescription.DesignControlData = designControlData1;
			txtDescription.DesignMode = CustomControls.Common.eDesignMode.Design_Mode_for_Window;
			txtDescription.FloatCount = 4;
			txtDescription.IsCurency = false;
			txtDescription.LabelPosition = CustomControls.Common.eLabelPosition.West;
			txtDescription.LabelText = "شرح";
			txtDescription.LabelVisable = true;
			txtDescription.Location = new System.Drawing.Point(18, 52);
			txtDescription.Multiline = true;
			txtDescription.Name = "NomberFrom";
			txtDescription.RightToLeft = RightToLeft.Yes;
			txtDescription.Size = new System.Drawing.Size(543, 52);
			txtDescription.TabIndex = 5;
			txtDescription.TextType = CustomControls.CustomEdit.eTextType.General;
			txtDescription.Value = "";
			sbFlowType.AllowChangeHeight = false;
			sbFlowType.AllowOnlineSearch = true;
			sbFlowType.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			sbFlowType.BackColor = System.Drawing.Color.Transparent;
			sbFlowType.ColorScheme = null;
			sbFlowType.Desc1FieldName = "";
			sbFlowType.Desc1Value = "";
			sbFlowType.Desc1With = 168;
			sbFlowType.Desc2FieldName = "";
			sbFlowType.Desc2Value = "";
			sbFlowType.Font = new System.Drawing.Font("Ahang", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			sbFlowType.GridShowMode = CustomControls.SearchBox.eGridShowMode.Grid;
			sbFlowType.InfoColumnValue = null;
			sbFlowType.KeyFieldName = "";
			sbFlowType.KeyValue = 0;
			sbFlowType.LabelPosition = CustomControls.Common.eLabelPosition.West;
			sbFlowType.LabelText = "گروه شرح";
			sbFlowType.LabelVisable = true;
			sbFlowType.Location = new System.Drawing.Point(18, 6);
			sbFlowType.MethodGetData = null;
			sbFlowType.MultiSelect = false;
			sbFlowType.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.UnderGrid;
			sbFlowType.Name = "vrixQBvhH";
			sbFlowType.NewRecordClass = null;
			sbFlowType.ReadOnly = false;
			sbFlowType.ReOpenDataTable = false;
			sbFlowType.RightToLeft = RightToLeft.Yes;
			sbFlowType.SaveGridInfo = null;
			sbFlowType.ShowDesc2 = false;
			sbFlowType.ShowOpenFormButton = true;
			sbFlowType.Size = new System.Drawing.Size(188, 21);
			sbFlowType.SpecifySelectedRow = true;
			sbFlowType.TabIndex = 0;
			treeModeOptionClass.ChildDataMember = null;
			treeModeOptionClass.ExpandColumnDataMember = null;
			treeModeOptionClass.ParentDataMember = null;
			sbFlowType.TreeModeOption = treeModeOptionClass;
			sbFlowType.VisualStyleManager = null;
			txtTitle.AllowNegative = false;
			txtTitle.AllowNewline = true;
			txtTitle.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			txtTitle.DesignControlData = designControlData2;
			txtTitle.DesignMode = CustomControls.Common.eDesignMode.Design_Mode_for_Window;
			txtTitle.FloatCount = 4;
			txtTitle.IsCurency = false;
			txtTitle.LabelPosition = CustomControls.Common.eLabelPosition.West;
			txtTitle.LabelText = "عنوان";
			txtTitle.LabelVisable = true;
			txtTitle.Location = new System.Drawing.Point(18, 29);
			txtTitle.Name = "NomberTo";
			txtTitle.RightToLeft = RightToLeft.Yes;
			txtTitle.Size = new System.Drawing.Size(543, 21);
			txtTitle.TabIndex = 6;
			txtTitle.TextType = CustomControls.CustomEdit.eTextType.General;
			txtTitle.Value = "";
			panel1.Controls.Add(txtTitle);
			panel1.Controls.Add(sbRefPerson);
			panel1.Controls.Add(sbFlowType);
			panel1.Controls.Add(txtDescription);
			panel1.Dock = DockStyle.Top;
			panel1.Location = new System.Drawing.Point(0, 0);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(647, 187);
			panel1.TabIndex = 7;
			sbRefPerson.AllowChangeHeight = false;
			sbRefPerson.AllowOnlineSearch = true;
			sbRefPerson.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			sbRefPerson.BackColor = System.Drawing.Color.Transparent;
			sbRefPerson.ColorScheme = null;
			sbRefPerson.Desc1FieldName = "";
			sbRefPerson.Desc1Value = "";
			sbRefPerson.Desc1With = 226;
			sbRefPerson.Desc2FieldName = "";
			sbRefPerson.Desc2Value = "";
			sbRefPerson.Font = new System.Drawing.Font("Ahang", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			sbRefPerson.GridShowMode = CustomControls.SearchBox.eGridShowMode.Grid;
			sbRefPerson.InfoColumnValue = null;
			sbRefPerson.KeyFieldName = "";
			sbRefPerson.KeyValue = 0;
			sbRefPerson.LabelPosition = CustomControls.Common.eLabelPosition.West;
			sbRefPerson.LabelText = "شماره حساب بانکی";
			sbRefPerson.LabelVisable = true;
			sbRefPerson.Location = new System.Drawing.Point(315, 6);
			sbRefPerson.MethodGetData = null;
			sbRefPerson.MultiSelect = false;
			sbRefPerson.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.UnderGrid;
			sbRefPerson.Name = "RefPersonID";
			sbRefPerson.NewRecordClass = null;
			sbRefPerson.ReadOnly = false;
			sbRefPerson.ReOpenDataTable = false;
			sbRefPerson.RightToLeft = RightToLeft.Yes;
			sbRefPerson.SaveGridInfo = null;
			sbRefPerson.ShowDesc2 = false;
			sbRefPerson.ShowOpenFormButton = true;
			sbRefPerson.Size = new System.Drawing.Size(246, 21);
			sbRefPerson.SpecifySelectedRow = true;
			sbRefPerson.TabIndex = 0;
			treeModeOptionClass2.ChildDataMember = null;
			treeModeOptionClass2.ExpandColumnDataMember = null;
			treeModeOptionClass2.ParentDataMember = null;
			sbRefPerson.TreeModeOption = treeModeOptionClass2;
			sbRefPerson.VisualStyleManager = null;
			imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("aB7As63pu9.ImageStream")));
			imageList1.TransparentColor = System.Drawing.Color.Transparent;
			imageList1.Images.SetKeyName(0, "Reminding.png");
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			ClientSize = new System.Drawing.Size(647, 504);
			Name = "frmProccessFlow";
			Text = "تاریخچه وضعیت درخواست";
			Controls.SetChildIndex(toolBarBaseMain, 0);
			Controls.SetChildIndex(pnlBaseBottom, 0);
			Controls.SetChildIndex(pnlJanusBaseGrid, 0);
			((System.ComponentModel.ISupportInitialize)BottomRebar1).EndInit();
			((System.ComponentModel.ISupportInitialize)LeftRebar1).EndInit();
			((System.ComponentModel.ISupportInitialize)RightRebar1).EndInit();
			PanelContBaseBottom.ResumeLayout(false);
			pnlBaseControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)pnlBaseBottom).EndInit();
			pnlBaseBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)CommandManagerBaseMain).EndInit();
			((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
			((System.ComponentModel.ISupportInitialize)CommandBarBase).EndInit();
			((System.ComponentModel.ISupportInitialize)CommandBarFromSetting).EndInit();
			pnlJanusBaseGridContainer.ResumeLayout(false);
			pnlBaseMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)pnlJanusBaseGrid).EndInit();
			pnlJanusBaseGrid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)toolBarBaseMain).EndInit();
			toolBarBaseMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)PanelManagerMain).EndInit();
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
