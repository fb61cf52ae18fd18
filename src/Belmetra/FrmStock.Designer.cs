using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Data.Common;
using CustomControls;
using Janus.Windows.EditControls;

namespace Belmetra
{
	public class frmStock : BaseF2.frmBasicSimple
	{
		
		private System.ComponentModel.IContainer components;

		

        private CustomEdit medStockDesc;
        private CustomEdit medStockCode;
        private CustomEdit medStockDescL;
        private CustomCheckBox ncbInactive;
        private CustomCheckBox ncbIsFormSale;
        private CustomCheckBox ncbStockCountMode;
        private CustomCheckBox ncbNoCheckGoodesCount;
		
		public frmStock()
		{
            InitializeComponent();
		}

		public frmStock(DataApp.TData AData) : base (AData)
		{
            InitializeComponent();
            var StockNew = new BaseOperationClass.Common.ComStock(AData.MiddleLayer);
            FOperationClass = StockNew;
            StockNew.AddRealation(StockNew.NoCheckGoodsCount, ncbNoCheckGoodesCount, "NoCheckGoodsCount");
            StockNew.AddRealation(StockNew.StockCode, medStockCode, "StockCode");
            StockNew.AddRealation(StockNew.StockDesc, medStockDesc, "StockDesc");
            StockNew.AddRealation(StockNew.StockDescL, medStockDescL, "StockDescL");
            StockNew.AddRealation(StockNew.InActive, ncbInactive, "InActive");
            StockNew.AddRealation(StockNew.IsFormSale, ncbIsFormSale, "IsFormSale");
            StockNew.AddRealation(StockNew.StockCountMode, ncbStockCountMode, "StockCountMode");
            StockNew.ResumeBinding();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


        private void InitializeComponent()
        {
            this.medStockDesc = new CustomControls.CustomEdit();
            this.medStockCode = new CustomControls.CustomEdit();
            this.medStockDescL = new CustomControls.CustomEdit();
            this.ncbInactive = new CustomControls.CustomCheckBox();
            this.ncbIsFormSale = new CustomControls.CustomCheckBox();
            this.ncbStockCountMode = new CustomControls.CustomCheckBox();
            this.ncbNoCheckGoodesCount = new CustomControls.CustomCheckBox();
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
            this.PanelContBaseBottom.Location = new System.Drawing.Point(1, 2);
            this.PanelContBaseBottom.Size = new System.Drawing.Size(515, 105);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.ncbStockCountMode);
            this.pnlBaseControl.Controls.Add(this.ncbIsFormSale);
            this.pnlBaseControl.Controls.Add(this.ncbNoCheckGoodesCount);
            this.pnlBaseControl.Controls.Add(this.ncbInactive);
            this.pnlBaseControl.Controls.Add(this.medStockDescL);
            this.pnlBaseControl.Controls.Add(this.medStockDesc);
            this.pnlBaseControl.Controls.Add(this.medStockCode);
            this.pnlBaseControl.Size = new System.Drawing.Size(515, 105);
            this.pnlBaseControl.Controls.SetChildIndex(this.medStockCode, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.medStockDesc, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.medStockDescL, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.ncbInactive, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.ncbNoCheckGoodesCount, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.ncbIsFormSale, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.ncbStockCountMode, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 266);
            this.pnlBaseBottom.Size = new System.Drawing.Size(517, 108);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(450, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(517, 238);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(517, 238);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(517, 206);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(517, 238);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-244, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 15);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(517, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 418);
            this.sbBaseMain.Size = new System.Drawing.Size(517, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(157, 270);
            this.progressBaseMain.Size = new System.Drawing.Size(85, 10);
            // 
            // sbRefer
            // 
            this.sbRefer.Desc1With = ((byte)(8));
            this.sbRefer.Location = new System.Drawing.Point(11, 55);
            this.sbRefer.Size = new System.Drawing.Size(28, 21);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-8, 13);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(517, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(235, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(348, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(430, 7);
            // 
            // gbBaseCustomFields
            // 
            this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 374);
            this.gbBaseCustomFields.Size = new System.Drawing.Size(517, 44);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("cb9a4813-609c-4820-9b93-372bcaa4d49b");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("d9ffd76a-b22b-48b8-b088-a9e1a55e4c0b");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("cb9a4813-609c-4820-9b93-372bcaa4d49b"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(517, 108), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("d9ffd76a-b22b-48b8-b088-a9e1a55e4c0b"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(517, 238), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("d0be1015-bc57-4fd4-8143-bf6118f3174c"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("d2fe2652-a884-4407-aa66-c07392737d8d"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("1d6b83a1-e333-4f19-b95e-d4741def8285"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // medStockDesc
            // 
            this.medStockDesc.AcceptsReturn = true;
            this.medStockDesc.AcceptsTab = true;
            this.medStockDesc.AllowNegative = false;
            this.medStockDesc.AllowNewline = true;
            this.medStockDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.medStockDesc.CanShowBigTextEdit = true;
            this.medStockDesc.CanShowCalculate = false;
            this.medStockDesc.DesignMode = CustomControls.Common.eDesignMode.DataBase;
            this.medStockDesc.FloatCount = 4;
            this.medStockDesc.Formul = "";
            this.medStockDesc.IsCurency = false;
            this.medStockDesc.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.medStockDesc.LabelText = "اسم المستودع";
            this.medStockDesc.LabelVisable = true;
            this.medStockDesc.Location = new System.Drawing.Point(88, 31);
            this.medStockDesc.Name = "medStockDesc";
            this.medStockDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.medStockDesc.Size = new System.Drawing.Size(359, 21);
            this.medStockDesc.TabIndex = 1;
            this.medStockDesc.TextType = CustomControls.CustomEdit.eTextType.General;
            this.medStockDesc.Value = "";
            // 
            // medStockCode
            // 
            this.medStockCode.AcceptsReturn = true;
            this.medStockCode.AcceptsTab = true;
            this.medStockCode.AllowNegative = false;
            this.medStockCode.AllowNewline = true;
            this.medStockCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.medStockCode.CanShowBigTextEdit = true;
            this.medStockCode.CanShowCalculate = false;
            this.medStockCode.DesignMode = CustomControls.Common.eDesignMode.DataBase;
            this.medStockCode.FloatCount = 4;
            this.medStockCode.Formul = "";
            this.medStockCode.IsCurency = false;
            this.medStockCode.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.medStockCode.LabelText = "مـــ ستودع م";
            this.medStockCode.LabelVisable = true;
            this.medStockCode.Location = new System.Drawing.Point(363, 7);
            this.medStockCode.Name = "medStockCode";
            this.medStockCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.medStockCode.Size = new System.Drawing.Size(84, 21);
            this.medStockCode.TabIndex = 0;
            this.medStockCode.TextType = CustomControls.CustomEdit.eTextType.General;
            this.medStockCode.Value = "";
            // 
            // medStockDescL
            // 
            this.medStockDescL.AcceptsReturn = true;
            this.medStockDescL.AcceptsTab = true;
            this.medStockDescL.AllowNegative = false;
            this.medStockDescL.AllowNewline = true;
            this.medStockDescL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.medStockDescL.CanShowBigTextEdit = true;
            this.medStockDescL.CanShowCalculate = false;
            this.medStockDescL.DesignMode = CustomControls.Common.eDesignMode.DataBase;
            this.medStockDescL.FloatCount = 4;
            this.medStockDescL.Formul = "";
            this.medStockDescL.IsCurency = false;
            this.medStockDescL.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.medStockDescL.LabelText = "اسم المستودع أخر";
            this.medStockDescL.LabelVisable = true;
            this.medStockDescL.Location = new System.Drawing.Point(88, 55);
            this.medStockDescL.Name = "medStockDescL";
            this.medStockDescL.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.medStockDescL.Size = new System.Drawing.Size(359, 21);
            this.medStockDescL.TabIndex = 2;
            this.medStockDescL.TextType = CustomControls.CustomEdit.eTextType.General;
            this.medStockDescL.Value = "";
            // 
            // ncbInactive
            // 
            this.ncbInactive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ncbInactive.Location = new System.Drawing.Point(207, 3);
            this.ncbInactive.Name = "ncbInactive";
            this.ncbInactive.Size = new System.Drawing.Size(104, 23);
            this.ncbInactive.TabIndex = 5;
            this.ncbInactive.Text = "موقوفة";
            this.ncbInactive.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // ncbIsFormSale
            // 
            this.ncbIsFormSale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ncbIsFormSale.Location = new System.Drawing.Point(343, 78);
            this.ncbIsFormSale.Name = "ncbIsFormSale";
            this.ncbIsFormSale.Size = new System.Drawing.Size(104, 23);
            this.ncbIsFormSale.TabIndex = 3;
            this.ncbIsFormSale.Text = "مستودع مبيعات";
            this.ncbIsFormSale.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // ncbStockCountMode
            // 
            this.ncbStockCountMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ncbStockCountMode.Location = new System.Drawing.Point(205, 78);
            this.ncbStockCountMode.Name = "ncbStockCountMode";
            this.ncbStockCountMode.Size = new System.Drawing.Size(104, 23);
            this.ncbStockCountMode.TabIndex = 4;
            this.ncbStockCountMode.Text = "نظام جرد المستودع";
            this.ncbStockCountMode.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // ncbNoCheckGoodesCount
            // 
            this.ncbNoCheckGoodesCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ncbNoCheckGoodesCount.Location = new System.Drawing.Point(88, 3);
            this.ncbNoCheckGoodesCount.Name = "ncbNoCheckGoodesCount";
            this.ncbNoCheckGoodesCount.Size = new System.Drawing.Size(117, 23);
            this.ncbNoCheckGoodesCount.TabIndex = 5;
            this.ncbNoCheckGoodesCount.Text = "عدم التحقق من الكميات";
            this.ncbNoCheckGoodesCount.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // frmStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(517, 441);
            this.Name = "frmStock";
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.gbBaseCustomFields, 0);
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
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
	}
}
