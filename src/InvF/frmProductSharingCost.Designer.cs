namespace InvF
{
	partial class frmProductSharingCost : BaseF2.frmBasicSimple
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
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.valWorkValueHour = new CustomControls.CustomEdit();
            this.valPersonCount = new CustomControls.CustomEdit();
            this.JqwReferType = new CustomControls.CustomComboBox();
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
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(587, 37);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.JqwReferType);
            this.pnlBaseControl.Controls.Add(this.valPersonCount);
            this.pnlBaseControl.Controls.Add(this.valWorkValueHour);
            this.pnlBaseControl.Size = new System.Drawing.Size(587, 37);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.valWorkValueHour, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.valPersonCount, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.JqwReferType, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 389);
            this.pnlBaseBottom.Size = new System.Drawing.Size(589, 62);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(522, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(589, 361);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(589, 361);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(589, 329);
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(589, 361);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-1817, 9);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(589, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 495);
            this.sbBaseMain.Size = new System.Drawing.Size(589, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(9, 393);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(-2993, 40);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-2955, 13);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(589, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(-2520, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(-2407, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(-2325, 7);
            // 
            // gbBaseCustomFields
            // 
            this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 451);
            this.gbBaseCustomFields.Size = new System.Drawing.Size(589, 44);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("c4b1754c-ede0-4440-aec4-5afa2e950f14");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("ac78bd22-1f5e-40bc-a971-2020712e4ff2");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("c4b1754c-ede0-4440-aec4-5afa2e950f14"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(589, 62), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("ac78bd22-1f5e-40bc-a971-2020712e4ff2"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(589, 361), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("56af7ab8-a6e5-4896-b5ea-b0a06927dd55"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("0ded8c37-afd1-45c1-9e97-f31464ed0b16"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("db9dba19-1c07-47f8-b3ce-851c9cfff160"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("ea0f5452-c34f-444f-9e06-bacb4a19c48c"), new System.Drawing.Point(779, 569), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // valWorkValueHour
            // 
            this.valWorkValueHour.AllowNegative = false;
            this.valWorkValueHour.AllowNewline = true;
            this.valWorkValueHour.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.valWorkValueHour.CanShowBigTextEdit = true;
            this.valWorkValueHour.CanShowCalculate = false;
            this.valWorkValueHour.DesignMode = CustomControls.Common.eDesignMode.Calculator;
            this.valWorkValueHour.FloatCount = 4;
            this.valWorkValueHour.Formul = "";
            this.valWorkValueHour.IsCurency = true;
            this.valWorkValueHour.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.valWorkValueHour.LabelText = "Нийт үнэ:";
            this.valWorkValueHour.LabelVisable = true;
            this.valWorkValueHour.Location = new System.Drawing.Point(405, 8);
            this.valWorkValueHour.Name = "valWorkValueHour";
            this.valWorkValueHour.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.valWorkValueHour.Size = new System.Drawing.Size(100, 21);
            this.valWorkValueHour.TabIndex = 1;
            this.valWorkValueHour.TextType = CustomControls.CustomEdit.eTextType.NumberFloat;
            this.valWorkValueHour.Value = "";
            // 
            // valPersonCount
            // 
            this.valPersonCount.AllowNegative = false;
            this.valPersonCount.AllowNewline = true;
            this.valPersonCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.valPersonCount.CanShowBigTextEdit = true;
            this.valPersonCount.CanShowCalculate = false;
            this.valPersonCount.DesignMode = CustomControls.Common.eDesignMode.Calculator;
            this.valPersonCount.FloatCount = 4;
            this.valPersonCount.Formul = "";
            this.valPersonCount.IsCurency = false;
            this.valPersonCount.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.valPersonCount.LabelText = "Ажиллсан цаг:";
            this.valPersonCount.LabelVisable = true;
            this.valPersonCount.Location = new System.Drawing.Point(197, 8);
            this.valPersonCount.Name = "valPersonCount";
            this.valPersonCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.valPersonCount.Size = new System.Drawing.Size(100, 21);
            this.valPersonCount.TabIndex = 2;
            this.valPersonCount.TextType = CustomControls.CustomEdit.eTextType.NumberInt;
            this.valPersonCount.Value = "";
            // 
            // JqwReferType
            // 
            this.JqwReferType.AllowChangeItem = true;
            this.JqwReferType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "Сонгоогүй";
            uiComboBoxItem1.Value = ((short)(0));
            this.JqwReferType.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1});
            this.JqwReferType.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.JqwReferType.LabelText = "Тохиргоо төрөл:";
            this.JqwReferType.LabelVisable = true;
            this.JqwReferType.Location = new System.Drawing.Point(24, 8);
            this.JqwReferType.Name = "JqwReferType";
            this.JqwReferType.SelectedIndex = 0;
            this.JqwReferType.Size = new System.Drawing.Size(100, 21);
            this.JqwReferType.TabIndex = 0;
            this.JqwReferType.Text = "Сонгоогүй";
            this.JqwReferType.Visible = false;
            this.JqwReferType.VisualStyle = Janus.Windows.UI.VisualStyle.VS2010;
            this.JqwReferType.SelectedIndexChanged += new System.EventHandler(this.C_evReferType);
            // 
            // frmProductSharingCost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(589, 518);
            this.Name = "frmProductSharingCost";
            this.Text = "Хуваарилалтын хувь оруулах";
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.gbBaseCustomFields, 0);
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
            this.ResumeLayout(false);

		}

		#endregion

		private CustomControls.CustomEdit valWorkValueHour;
		private CustomControls.CustomEdit valPersonCount;
		private CustomControls.CustomComboBox JqwReferType;
	}
}
