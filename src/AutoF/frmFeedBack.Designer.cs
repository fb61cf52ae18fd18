namespace AutoF
{
	partial class frmFeedBack
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
			CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
			this.txtCreatorName = new CustomControls.CustomEdit();
			this.txtCreateDate = new CustomControls.CustomEdit();
			this.txtFeedbackDesc = new CustomControls.CustomEdit();
			this._ReciverPositionId = new CustomControls.SearchBox();
			this._TypeId = new CustomControls.SearchBox();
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
			((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
			this.SuspendLayout();
			// 
			// PanelContBaseBottom
			// 
			this.PanelContBaseBottom.Size = new System.Drawing.Size(818, 161);
			// 
			// pnlBaseControl
			// 
			this.pnlBaseControl.Controls.Add(this._TypeId);
			this.pnlBaseControl.Controls.Add(this._ReciverPositionId);
			this.pnlBaseControl.Controls.Add(this.txtFeedbackDesc);
			this.pnlBaseControl.Controls.Add(this.txtCreateDate);
			this.pnlBaseControl.Controls.Add(this.txtCreatorName);
			this.pnlBaseControl.Size = new System.Drawing.Size(818, 161);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtCreatorName, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtCreateDate, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.txtFeedbackDesc, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this._ReciverPositionId, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this._TypeId, 0);
			// 
			// pnlBaseBottom
			// 
			this.pnlBaseBottom.Location = new System.Drawing.Point(0, 341);
			this.pnlBaseBottom.Size = new System.Drawing.Size(820, 186);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(753, 0);
			// 
			// pnlJanusBaseGridContainer
			// 
			this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(820, 313);
			// 
			// pnlBaseMain
			// 
			this.pnlBaseMain.Size = new System.Drawing.Size(820, 313);
			// 
			// MainGrid
			// 
			this.MainGrid.Size = new System.Drawing.Size(820, 281);
			this.MainGrid.FormattingRow += new CustomControls.CustomGrid.OnFormattingRow(this.frmFeedBack_FormattingRow);
			// 
			// pnlJanusBaseGrid
			// 
			this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
			this.pnlJanusBaseGrid.Size = new System.Drawing.Size(820, 313);
			// 
			// toolBarBaseMain
			// 
			this.toolBarBaseMain.Size = new System.Drawing.Size(820, 28);
			// 
			// sbBaseMain
			// 
			this.sbBaseMain.Location = new System.Drawing.Point(0, 527);
			this.sbBaseMain.Size = new System.Drawing.Size(820, 23);
			// 
			// CommandBarBaseSetting
			// 
			this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
			// 
			// progressBaseMain
			// 
			this.progressBaseMain.Location = new System.Drawing.Point(9, 345);
			// 
			// sbRefer
			// 
			this.sbRefer.Location = new System.Drawing.Point(-36, 3);
			// 
			// sbReferDet
			// 
			this.sbReferDet.Location = new System.Drawing.Point(-1, 13);
			// 
			// gbBaseVoucherStat
			// 
			this.gbBaseVoucherStat.Size = new System.Drawing.Size(820, 32);
			// 
			// rbDeleted
			// 
			this.rbDeleted.Location = new System.Drawing.Point(538, 7);
			// 
			// rbNormal
			// 
			this.rbNormal.Location = new System.Drawing.Point(651, 7);
			// 
			// rbAllVoucher
			// 
			this.rbAllVoucher.Location = new System.Drawing.Point(733, 7);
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
			this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(820, 186), true);
			this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(820, 313), true);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000003"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000004"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000005"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.PanelManagerMain.EndPanelInfo();
			// 
			// txtCreatorName
			// 
			this.txtCreatorName.AllowNegative = false;
			this.txtCreatorName.AllowNewline = true;
			this.txtCreatorName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtCreatorName.CanShowBigTextEdit = true;
			this.txtCreatorName.CanShowCalculate = false;
			this.txtCreatorName.DesignMode = CustomControls.Common.eDesignMode.None;
			this.txtCreatorName.FloatCount = 4;
			this.txtCreatorName.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.txtCreatorName.IsCurency = false;
			this.txtCreatorName.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtCreatorName.LabelText = "Creator";
			this.txtCreatorName.LabelVisable = true;
			this.txtCreatorName.Location = new System.Drawing.Point(583, 3);
			this.txtCreatorName.Name = "txtCreatorName";
			this.txtCreatorName.ReadOnly = true;
			this.txtCreatorName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtCreatorName.Size = new System.Drawing.Size(153, 21);
			this.txtCreatorName.TabIndex = 31;
			this.txtCreatorName.TabStop = false;
			this.txtCreatorName.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtCreatorName.Value = "";
			// 
			// txtCreateDate
			// 
			this.txtCreateDate.AllowNegative = false;
			this.txtCreateDate.AllowNewline = true;
			this.txtCreateDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtCreateDate.CanShowBigTextEdit = true;
			this.txtCreateDate.CanShowCalculate = false;
			this.txtCreateDate.DesignMode = CustomControls.Common.eDesignMode.None;
			this.txtCreateDate.FloatCount = 4;
			this.txtCreateDate.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.txtCreateDate.IsCurency = false;
			this.txtCreateDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtCreateDate.LabelText = "Date";
			this.txtCreateDate.LabelVisable = true;
			this.txtCreateDate.Location = new System.Drawing.Point(240, 3);
			this.txtCreateDate.Name = "txtCreateDate";
			this.txtCreateDate.ReadOnly = true;
			this.txtCreateDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtCreateDate.Size = new System.Drawing.Size(150, 21);
			this.txtCreateDate.TabIndex = 1;
			this.txtCreateDate.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtCreateDate.Value = "";
			this.txtCreateDate.Enter += new System.EventHandler(this.pnlBaseControl_EBSizeChanged);
			// 
			// txtFeedbackDesc
			// 
			this.txtFeedbackDesc.AllowNegative = false;
			this.txtFeedbackDesc.AllowNewline = true;
			this.txtFeedbackDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtFeedbackDesc.CanShowBigTextEdit = true;
			this.txtFeedbackDesc.CanShowCalculate = false;
			this.txtFeedbackDesc.DesignMode = CustomControls.Common.eDesignMode.None;
			this.txtFeedbackDesc.FloatCount = 4;
			this.txtFeedbackDesc.IsCurency = false;
			this.txtFeedbackDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.txtFeedbackDesc.LabelText = "Description";
			this.txtFeedbackDesc.LabelVisable = true;
			this.txtFeedbackDesc.Location = new System.Drawing.Point(3, 53);
			this.txtFeedbackDesc.Multiline = true;
			this.txtFeedbackDesc.Name = "txtFeedbackDesc";
			this.txtFeedbackDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtFeedbackDesc.Size = new System.Drawing.Size(733, 106);
			this.txtFeedbackDesc.TabIndex = 0;
			this.txtFeedbackDesc.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtFeedbackDesc.Value = "";
			this.txtFeedbackDesc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFeedbackDesc_KeyDown);
			// 
			// _ReciverPositionId
			// 
			this._ReciverPositionId.AllowChangeHeight = false;
			this._ReciverPositionId.AllowOnlineSearch = true;
			this._ReciverPositionId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._ReciverPositionId.BackColor = System.Drawing.Color.Transparent;
			this._ReciverPositionId.ColorScheme = null;
			this._ReciverPositionId.Desc1FieldName = null;
			this._ReciverPositionId.Desc1Value = "";
			this._ReciverPositionId.Desc1With = 367;
			this._ReciverPositionId.Desc2FieldName = null;
			this._ReciverPositionId.Desc2Value = "";
			this._ReciverPositionId.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._ReciverPositionId.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._ReciverPositionId.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
			this._ReciverPositionId.InfoColumnValue = null;
			this._ReciverPositionId.KeyFieldName = null;
			this._ReciverPositionId.KeyValue = null;
			this._ReciverPositionId.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this._ReciverPositionId.LabelText = "Receiver position";
			this._ReciverPositionId.LabelVisable = true;
			this._ReciverPositionId.Location = new System.Drawing.Point(3, 28);
			this._ReciverPositionId.MethodGetData = null;
			this._ReciverPositionId.MultiSelect = false;
			this._ReciverPositionId.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
			this._ReciverPositionId.Name = "_ReciverPositionId";
			this._ReciverPositionId.NewRecordClass = null;
			this._ReciverPositionId.ReadOnly = false;
			this._ReciverPositionId.ReOpenDataTable = false;
			this._ReciverPositionId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._ReciverPositionId.SaveGridInfo = null;
			this._ReciverPositionId.ShowDesc2 = false;
			this._ReciverPositionId.ShowOpenFormButton = false;
			this._ReciverPositionId.Size = new System.Drawing.Size(387, 21);
			this._ReciverPositionId.SpecifySelectedRow = true;
			this._ReciverPositionId.TabIndex = 32;
			treeModeOptionClass1.ChildDataMember = null;
			treeModeOptionClass1.ExpandColumnDataMember = null;
			treeModeOptionClass1.ParentDataMember = null;
			this._ReciverPositionId.TreeModeOption = treeModeOptionClass1;
			this._ReciverPositionId.VisualStyleManager = null;
			// 
			// _TypeId
			// 
			this._TypeId.AllowChangeHeight = false;
			this._TypeId.AllowOnlineSearch = true;
			this._TypeId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._TypeId.BackColor = System.Drawing.Color.Transparent;
			this._TypeId.ColorScheme = null;
			this._TypeId.Desc1FieldName = null;
			this._TypeId.Desc1Value = "";
			this._TypeId.Desc1With = 133;
			this._TypeId.Desc2FieldName = null;
			this._TypeId.Desc2Value = "";
			this._TypeId.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._TypeId.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._TypeId.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
			this._TypeId.InfoColumnValue = null;
			this._TypeId.KeyFieldName = null;
			this._TypeId.KeyValue = null;
			this._TypeId.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this._TypeId.LabelText = "Type";
			this._TypeId.LabelVisable = true;
			this._TypeId.Location = new System.Drawing.Point(583, 28);
			this._TypeId.MethodGetData = null;
			this._TypeId.MultiSelect = false;
			this._TypeId.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
			this._TypeId.Name = "_TypeId";
			this._TypeId.NewRecordClass = null;
			this._TypeId.ReadOnly = false;
			this._TypeId.ReOpenDataTable = false;
			this._TypeId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._TypeId.SaveGridInfo = null;
			this._TypeId.ShowDesc2 = false;
			this._TypeId.ShowOpenFormButton = false;
			this._TypeId.Size = new System.Drawing.Size(153, 21);
			this._TypeId.SpecifySelectedRow = true;
			this._TypeId.TabIndex = 33;
			treeModeOptionClass2.ChildDataMember = null;
			treeModeOptionClass2.ExpandColumnDataMember = null;
			treeModeOptionClass2.ParentDataMember = null;
			this._TypeId.TreeModeOption = treeModeOptionClass2;
			this._TypeId.VisualStyleManager = null;
			// 
			// frmFeedBack
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(820, 550);
			this.Name = "frmFeedBack";
			this.Text = "Feedback";
			this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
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
			((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private CustomControls.CustomEdit txtFeedbackDesc;
		private CustomControls.CustomEdit txtCreateDate;
		private CustomControls.CustomEdit txtCreatorName;
		private CustomControls.SearchBox _ReciverPositionId;
		private CustomControls.SearchBox _TypeId;
	}
}
