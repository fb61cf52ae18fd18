/*
 * A frmBasicSimple form for records with two description fields, each edited in its own text
 * editor. The data constructor creates a ComSGType operation object over FData.MiddleLayer and
 * keeps it both in oDBSojs and as FOperationClass. It then relates each description field to its
 * editor with the binary search operator.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass;
using CustomControls;
using DataApp;

namespace Main
{
    public class frmsgType : frmBasicSimple
    {     
        /// <summary>
        /// This is typed as ComSGType so the constructor can reach its SGTypeDesc and SGTypeDescL
        /// members. It is the same object that FOperationClass holds.
        /// </summary>
        BaseOperationClass.Common.ComSGType oDBSojs;
        private System.ComponentModel.IContainer components = null;
        CustomControls.CustomEdit SGTypeDesc;
        CustomControls.CustomEdit SGTypeDescL;

        public frmsgType()
            : base()
        {
            InitializeComponent();
        }

        public frmsgType(TData AData) : base(AData)
        {
            InitializeComponent();

            oDBSojs = new BaseOperationClass.Common.ComSGType(FData.MiddleLayer);
            FOperationClass = oDBSojs;           
            oDBSojs.AddRealation(oDBSojs.SGTypeDesc, SGTypeDesc, BaseOperationClass.TBaseOperation.FieldInfo.eSearchOperaror.eOptBinary);
            oDBSojs.AddRealation(oDBSojs.SGTypeDescL, SGTypeDescL, BaseOperationClass.TBaseOperation.FieldInfo.eSearchOperaror.eOptBinary);           
        }
        void APnl_Paint(object sender, PaintEventArgs e)
        {            
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SGTypeDesc = new CustomControls.CustomEdit();
            this.SGTypeDescL = new CustomControls.CustomEdit();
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
            this.PanelContBaseBottom.Size = new System.Drawing.Size(491, 77);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.SGTypeDescL);
            this.pnlBaseControl.Controls.Add(this.SGTypeDesc);
            this.pnlBaseControl.Size = new System.Drawing.Size(491, 77);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.FloatingLocation = new System.Drawing.Point(175, 491);
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 259);
            this.pnlBaseBottom.Size = new System.Drawing.Size(491, 101);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(424, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(491, 231);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(491, 231);
            // 
            // MainGrid
            // 
            this.MainGrid.ShowToolBarPanel = true;
            this.MainGrid.Size = new System.Drawing.Size(491, 231);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(491, 231);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(283, 7);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(491, 28);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("c5dd41d9-29a6-4dc1-a831-2af1d73b90e4");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("454120b5-f1ec-4a4d-9f88-7be5edd94c3a");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("c5dd41d9-29a6-4dc1-a831-2af1d73b90e4"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(491, 101), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("454120b5-f1ec-4a4d-9f88-7be5edd94c3a"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(491, 231), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("c5dd41d9-29a6-4dc1-a831-2af1d73b90e4"), new System.Drawing.Point(175, 491), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("454120b5-f1ec-4a4d-9f88-7be5edd94c3a"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("9c88e966-5245-46f8-8928-81d354af5b25"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // SGTypeDesc
            // 
            this.SGTypeDesc.IsCurency = false;
            this.SGTypeDesc.LabelText = "شرح فارسی";
            this.SGTypeDesc.LabelVisable = true;
            this.SGTypeDesc.Location = new System.Drawing.Point(136, 16);
            this.SGTypeDesc.Name = "SGTypeDesc";
            this.SGTypeDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SGTypeDesc.Size = new System.Drawing.Size(213, 21);
            this.SGTypeDesc.TabIndex = 4;
            this.SGTypeDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            // 
            // SGTypeDescL
            // 
            this.SGTypeDescL.IsCurency = false;
            this.SGTypeDescL.LabelText = "شرح لاتین";
            this.SGTypeDescL.LabelVisable = true;
            this.SGTypeDescL.Location = new System.Drawing.Point(136, 41);
            this.SGTypeDescL.Name = "SGTypeDescL";
            this.SGTypeDescL.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SGTypeDescL.Size = new System.Drawing.Size(211, 21);
            this.SGTypeDescL.TabIndex = 4;
            this.SGTypeDescL.TextType = CustomControls.CustomEdit.eTextType.String;
            // 
            // frmsgType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(491, 360);
            this.Name = "frmsgType";
            this.Text = "تعریف سر فصلها";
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

        }
     
    }
}
