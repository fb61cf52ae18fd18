/*
 * Provides an editing form for asset groups on top of the shared base form. The data constructor
 * creates an AstAssetGroup over the data's middle layer and makes it the base form's operation
 * class. It then ties three entity members to three edit controls before resuming binding.
 * InitializeComponent resizes the inherited panels and places the three edits in the bottom
 * control panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Types;
using DataApp;
using BaseOperationClass;
using BaseF2;
using BaseOperationClass.Ast;
using static BaseOperationClass.TBaseOperation;
using CustomControls;
namespace AstF
{
	public class frmAssetGroup : frmBasicSimple
	{
		private AstAssetGroup FAssetGroup;
		public frmAssetGroup():base()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Only this constructor wires the entity and bindings; the parameterless one builds the
		/// layout alone.
		/// </summary>
		public frmAssetGroup(TData AData):base(AData)
		{
			InitializeComponent();
			FAssetGroup = new AstAssetGroup(this.FData.MiddleLayer);
			// The relations below are registered through FOperationClass, so it must point at the
			// entity before any AddRealation call.
			this.FOperationClass = FAssetGroup;
			// Bindings pair entity members with controls by value, not by control name: txtTitle
			// is the numeric field and carries the group code, while txtCode holds the
			// description.
			FOperationClass.AddRealation(FAssetGroup.AssetGroupCode, this.txtTitle, "AssetGroupCode");
			FOperationClass.AddRealation(FAssetGroup.AssetGroupDesc, this.txtCode, "AssetGroupDesc");
			// The field string here ends in a space and must match the entity member's registered
			// name.
			FOperationClass.AddRealation(FAssetGroup.AssetsroupDescL, this.cusCustomEdit1,"AssetsroupDescL ");
			// Binding resumes only after all three relations are registered.
			FOperationClass.ResumeBinding();
		}
		protected override void Dispose(bool disposing)
		{
			// Components are released only on explicit disposal, not on the finalizer path; the
			// base form is disposed in both cases.
			if (disposing)
            {
	            if (components != null)
	            {
	                components.Dispose();
	            }
            }
            base.Dispose(disposing);
		}

		private void InitializeComponent()
        {
			Types.DesignControlData designControlData1 = new Types.DesignControlData();
			Types.DesignControlData designControlData2 = new Types.DesignControlData();
			Types.DesignControlData designControlData3 = new Types.DesignControlData();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAssetGroup));
			this.txtTitle = new CustomControls.CustomEdit();
			this.txtCode = new CustomControls.CustomEdit();
			this.cusCustomEdit1 = new CustomControls.CustomEdit();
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
			((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
			this.SuspendLayout();
			// 
			// PanelContBaseBottom
			// 
			this.PanelContBaseBottom.Size = new System.Drawing.Size(509, 85);
			// 
			// pnlBaseControl
			// 
			this.pnlBaseControl.Controls.Add(this.cusCustomEdit1);
			this.pnlBaseControl.Controls.Add(this.txtCode);
			this.pnlBaseControl.Controls.Add(this.txtTitle);
			this.pnlBaseControl.Size = new System.Drawing.Size(509, 85);
			// 
			// pnlBaseBottom
			// 
			this.pnlBaseBottom.Location = new System.Drawing.Point(0, 283);
			this.pnlBaseBottom.Size = new System.Drawing.Size(509, 109);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(442, 0);
			// 
			// CommandBarFromSetting
			// 
			this.CommandBarFromSetting.Size = new System.Drawing.Size(136, 28);
			// 
			// pnlJanusBaseGridContainer
			// 
			this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(509, 255);
			// 
			// pnlBaseMain
			// 
			this.pnlBaseMain.Size = new System.Drawing.Size(509, 255);
			// 
			// MainGrid
			// 
			this.MainGrid.ShowToolBarPanel = true;
			this.MainGrid.Size = new System.Drawing.Size(509, 255);
			// 
			// pnlJanusBaseGrid
			// 
			this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
			this.pnlJanusBaseGrid.Size = new System.Drawing.Size(509, 255);
			// 
			// lblVoucherStatus
			// 
			this.lblVoucherStatus.Location = new System.Drawing.Point(448, 9);
			this.lblVoucherStatus.Size = new System.Drawing.Size(65, 13);
			// 
			// toolBarBaseMain
			// 
			this.toolBarBaseMain.Size = new System.Drawing.Size(509, 28);
			// 
			// PanelManagerMain
			// 
			this.PanelManagerMain.PanelPadding.Bottom = 0;
			this.PanelManagerMain.PanelPadding.Left = 0;
			this.PanelManagerMain.PanelPadding.Right = 0;
			this.PanelManagerMain.PanelPadding.Top = 0;
			this.pnlBaseBottom.Id = new System.Guid("21e58f21-6af1-4dc2-af82-5269a3267f22");
			this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
			this.pnlJanusBaseGrid.Id = new System.Guid("49b45088-c540-43a3-9d2f-f8f272c4b36e");
			this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
			this.PanelManagerMain.BeginPanelInfo();
			this.PanelManagerMain.AddDockPanelInfo(new System.Guid("21e58f21-6af1-4dc2-af82-5269a3267f22"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(509, 109), true);
			this.PanelManagerMain.AddDockPanelInfo(new System.Guid("49b45088-c540-43a3-9d2f-f8f272c4b36e"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(509, 255), true);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("41cc0b95-a46c-46a6-8aeb-c8029699dea7"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("e5eeaeec-d992-46ee-8170-493dae689343"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("88bdc270-872f-4e3b-a68b-d45a058a38d2"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.PanelManagerMain.EndPanelInfo();
			// 
			// txtTitle
			// 
			this.txtTitle.AllowNewline = true;
			this.txtTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtTitle.DesignControlData = designControlData1;
			this.txtTitle.DesignMode = CustomControls.Common.eDesignMode.CustomEdit;
			this.txtTitle.FloatCount = 4;
			this.txtTitle.IsCurency = false;
			this.txtTitle.LabelPosition = CustomControls.Common.eLabelPosition.Left;
			this.txtTitle.LabelText = "عنوان";
			this.txtTitle.LabelVisable = true;
			this.txtTitle.Location = new System.Drawing.Point(304, 9);
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtTitle.Size = new System.Drawing.Size(100, 21);
			this.txtTitle.TabIndex = 0;
			this.txtTitle.TextType = CustomControls.CustomEdit.eTextType.Number;
			this.txtTitle.Value = "";
			// 
			// txtCode
			// 
			this.txtCode.AllowNewline = true;
			this.txtCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtCode.DesignControlData = designControlData2;
			this.txtCode.DesignMode = CustomControls.Common.eDesignMode.CustomEdit;
			this.txtCode.FloatCount = 4;
			this.txtCode.IsCurency = false;
			this.txtCode.LabelPosition = CustomControls.Common.eLabelPosition.Left;
			this.txtCode.LabelText = "توضیحات";
			this.txtCode.LabelVisable = true;
			this.txtCode.Location = new System.Drawing.Point(64, 34);
			this.txtCode.Name = "txtCode";
			this.txtCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtCode.Size = new System.Drawing.Size(340, 21);
			this.txtCode.TabIndex = 2;
			this.txtCode.TextType = CustomControls.CustomEdit.eTextType.String;
			this.txtCode.Value = "";
			// 
			// cusCustomEdit1
			// 
			this.cusCustomEdit1.AllowNewline = true;
			this.cusCustomEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cusCustomEdit1.DesignControlData = designControlData3;
			this.cusCustomEdit1.DesignMode = CustomControls.Common.eDesignMode.CustomEdit;
			this.cusCustomEdit1.FloatCount = 4;
			this.cusCustomEdit1.IsCurency = false;
			this.cusCustomEdit1.LabelPosition = CustomControls.Common.eLabelPosition.Left;
			this.cusCustomEdit1.LabelText = "عنوان لاتین";
			this.cusCustomEdit1.LabelVisable = true;
			this.cusCustomEdit1.Location = new System.Drawing.Point(64, 59);
			this.cusCustomEdit1.Name = "cusCustomEdit1";
			this.cusCustomEdit1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.cusCustomEdit1.Size = new System.Drawing.Size(340, 21);
			this.cusCustomEdit1.TabIndex = 3;
			this.cusCustomEdit1.TextType = CustomControls.CustomEdit.eTextType.String;
			this.cusCustomEdit1.Value = "";
			// 
			// frmAssetGroup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(509, 417);
			this.Name = "frmAssetGroup";
			this.Text = "مدیریت گروههای دارائی ثابت";
			this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
			this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
			this.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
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
			((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private System.ComponentModel.IContainer components; //required by designer
		private CustomControls.CustomEdit txtTitle;
		private CustomControls.CustomEdit cusCustomEdit1;
		private CustomControls.CustomEdit txtCode;
    }
}
