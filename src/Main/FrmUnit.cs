/*
 * A frmBasicSimple form for unit records, with three text editors for a code and two descriptions.
 * The data constructor builds a ComUnit operation object over FData.MiddleLayer and installs it as
 * FOperationClass. It then relates each field to its editor with the binary search operator and
 * resumes binding. The parameterless constructor only lays out the controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BaseF2;
using CustomControls;
using DataApp;

namespace Main
{
    public class FrmUnit : frmBasicSimple
    {
        private System.ComponentModel.IContainer components;
        private CustomEdit UnitCode;
        private CustomEdit UnitDescL;
        private CustomEdit UnitDesc;

        public FrmUnit()
            : base()
        {
            InitializeComponent();
        }

        public FrmUnit(TData AData)
            : base(AData)
        {
            InitializeComponent();
            // This runs after InitializeComponent because the editors passed to AddRealation are
            // created there.
            BaseOperationClass.Common.ComUnit oDBSojs = new BaseOperationClass.Common.ComUnit(FData.MiddleLayer);
            FOperationClass = oDBSojs;
           
            FOperationClass.AddRealation(oDBSojs.UnitCode, UnitCode, BaseOperationClass.TBaseOperation.FieldInfo.eSearchOperaror.eOptBinary);
            FOperationClass.AddRealation(oDBSojs.UnitDesc, UnitDesc, BaseOperationClass.TBaseOperation.FieldInfo.eSearchOperaror.eOptBinary);
            FOperationClass.AddRealation(oDBSojs.UnitDescL, UnitDescL, BaseOperationClass.TBaseOperation.FieldInfo.eSearchOperaror.eOptBinary);
            // This is called only once all three relations are in place.
            oDBSojs.ResumeBinding();
        }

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
            this.UnitCode = new CustomControls.CustomEdit();
            this.UnitDesc = new CustomControls.CustomEdit();
            this.UnitDescL = new CustomControls.CustomEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Location = new System.Drawing.Point(1, 2);
            this.PanelContBaseBottom.Size = new System.Drawing.Size(440, 88);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.UnitCode);
            this.pnlBaseControl.Controls.Add(this.UnitDescL);
            this.pnlBaseControl.Controls.Add(this.UnitDesc);
            this.pnlBaseControl.Size = new System.Drawing.Size(440, 88);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 289);
            this.pnlBaseBottom.Size = new System.Drawing.Size(442, 91);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(375, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(442, 261);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(442, 261);
            // 
            // MainGrid
            // 
            this.MainGrid.ShowToolBarPanel = true;
            this.MainGrid.Size = new System.Drawing.Size(442, 261);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(442, 261);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(362, 7);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 15);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(442, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 380);
            this.sbBaseMain.Size = new System.Drawing.Size(442, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 293);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("e9a046cb-65e0-452e-a663-af9b262f1a5c");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("ef44216a-ffd0-4523-9119-4df6187a2c0c");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("e9a046cb-65e0-452e-a663-af9b262f1a5c"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(442, 91), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("ef44216a-ffd0-4523-9119-4df6187a2c0c"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(442, 261), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("e9a046cb-65e0-452e-a663-af9b262f1a5c"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("ef44216a-ffd0-4523-9119-4df6187a2c0c"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3b636c90-e4e0-49c4-886c-fba41a08d90f"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // UnitCode
            // 
            this.UnitCode.AllowNegative = false;
            this.UnitCode.AllowNewline = true;
            this.UnitCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UnitCode.CanShowBigTextEdit = true;
            this.UnitCode.DesignMode = CustomControls.Common.eDesignMode.none;
            this.UnitCode.FloatCount = 4;
            this.UnitCode.IsCurency = false;
            this.UnitCode.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.UnitCode.LabelText = "کد";
            this.UnitCode.LabelVisable = true;
            this.UnitCode.Location = new System.Drawing.Point(248, 10);
            this.UnitCode.Name = "UnitCode";
            this.UnitCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.UnitCode.Size = new System.Drawing.Size(100, 21);
            this.UnitCode.TabIndex = 0;
            this.UnitCode.TextType = CustomControls.CustomEdit.eTextType.String;
            this.UnitCode.Value = "";
            // 
            // UnitDesc
            // 
            this.UnitDesc.AllowNegative = false;
            this.UnitDesc.AllowNewline = true;
            this.UnitDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UnitDesc.CanShowBigTextEdit = true;
            this.UnitDesc.DesignMode = CustomControls.Common.eDesignMode.none;
            this.UnitDesc.FloatCount = 4;
            this.UnitDesc.IsCurency = false;
            this.UnitDesc.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.UnitDesc.LabelText = "شرح فارسی";
            this.UnitDesc.LabelVisable = true;
            this.UnitDesc.Location = new System.Drawing.Point(73, 33);
            this.UnitDesc.Name = "UnitDesc";
            this.UnitDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.UnitDesc.Size = new System.Drawing.Size(275, 21);
            this.UnitDesc.TabIndex = 1;
            this.UnitDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            this.UnitDesc.Value = "";
            // 
            // UnitDescL
            // 
            this.UnitDescL.AllowNegative = false;
            this.UnitDescL.AllowNewline = true;
            this.UnitDescL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UnitDescL.CanShowBigTextEdit = true;
            this.UnitDescL.DesignMode = CustomControls.Common.eDesignMode.none;
            this.UnitDescL.FloatCount = 4;
            this.UnitDescL.IsCurency = false;
            this.UnitDescL.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.UnitDescL.LabelText = "شرح لاتین";
            this.UnitDescL.LabelVisable = true;
            this.UnitDescL.Location = new System.Drawing.Point(73, 56);
            this.UnitDescL.Name = "UnitDescL";
            this.UnitDescL.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.UnitDescL.Size = new System.Drawing.Size(275, 21);
            this.UnitDescL.TabIndex = 2;
            this.UnitDescL.TextType = CustomControls.CustomEdit.eTextType.String;
            this.UnitDescL.Value = "";
            // 
            // FrmUnit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(442, 403);
            this.Name = "FrmUnit";
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
