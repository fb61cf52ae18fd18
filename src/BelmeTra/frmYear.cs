/*
 * Builds a form captioned Fiscal Year on top of the base simple form. The constructor creates a
 * ComYear on the data's middle layer, relates its YearDesc, StartDate and FinishDate fields to
 * three edit controls, then resumes binding. InitializeComponent lays out those controls and
 * resizes the inherited panels.
 */
using BaseOperationClass;
using BaseOperationClass.Common;
using CustomControls;
using CustomControls.Common;
using DataApp;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.Dock;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelmeTra
{
    public class frmYear : BaseF2.frmBasicSimple
    {
        private IContainer components;
        private CustomEdit txtYearDesc;
        private CustomMaskEdit mskFinishDate;
        private CustomMaskEdit mskStartDate;

        public frmYear(TData AData)
            : base(AData)
        {
            // Runs first so the three edit controls exist before they are related to the record
            // fields below.
            InitializeComponent();

            ComYear Operation = new ComYear(FData.MiddleLayer);
            // Assigned before the relations are added, because they are added through
            // FOperationClass.
            FOperationClass = Operation;

            FOperationClass.AddRealation(Operation.YearDesc, this.txtYearDesc, "Year description");
            FOperationClass.AddRealation(Operation.StartDate, this.mskStartDate, "Start date");
            FOperationClass.AddRealation(Operation.FinishDate, this.mskFinishDate, "Finish date");

            // Called only after all three fields are related, so binding resumes with the full set
            // in place.
            Operation.ResumeBinding();

        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so it stays null and this branch does
            // nothing here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Guids given to AddDockPanelInfo must match the Ids assigned just before to
        /// pnlBaseBottom and pnlJanusBaseGrid, or the dock layout will not apply to those panels.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmYear));
            this.txtYearDesc = new CustomEdit();
            this.mskStartDate = new CustomMaskEdit();
            this.mskFinishDate = new CustomMaskEdit();
            ((ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((ISupportInitialize)(this.RightRebar1)).BeginInit();
            this.PanelContBaseBottom.SuspendLayout();
            this.pnlBaseControl.SuspendLayout();
            ((ISupportInitialize)(this.pnlBaseBottom)).BeginInit();
            this.pnlBaseBottom.SuspendLayout();
            ((ISupportInitialize)(this.CommandManagerBaseMain)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.CommandBarBase)).BeginInit();
            ((ISupportInitialize)(this.CommandBarFromSetting)).BeginInit();
            this.pnlJanusBaseGridContainer.SuspendLayout();
            this.pnlBaseMain.SuspendLayout();
            ((ISupportInitialize)(this.pnlJanusBaseGrid)).BeginInit();
            this.pnlJanusBaseGrid.SuspendLayout();
            ((ISupportInitialize)(this.toolBarBaseMain)).BeginInit();
            this.toolBarBaseMain.SuspendLayout();
            ((ISupportInitialize)(this.CommandBarBaseSetting)).BeginInit();
            ((ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new Size(507, 103);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.mskFinishDate);
            this.pnlBaseControl.Controls.Add(this.mskStartDate);
            this.pnlBaseControl.Controls.Add(this.txtYearDesc);
            this.pnlBaseControl.Size = new Size(507, 103);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Image = ((Image)(resources.GetObject("pnlBaseBottom.Image")));
            this.pnlBaseBottom.Location = new Point(0, 188);
            this.pnlBaseBottom.Size = new Size(509, 128);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new Point(442, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new Size(509, 160);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new Size(509, 160);
            // 
            // MainGrid
            // 
            this.MainGrid.ShowToolBarPanel = true;
            this.MainGrid.Size = new Size(509, 160);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new Point(0, 28);
            this.pnlJanusBaseGrid.Size = new Size(509, 160);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new Point(421, 9);
            this.lblVoucherStatus.Size = new Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new Size(509, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new Point(0, 316);
            this.sbBaseMain.Size = new Size(509, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new Point(8, 192);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new Guid("5b1c2d3e-4f50-4a61-8b72-9c83d4e5f601");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new Guid("6c2d3e4f-5061-4b72-9c83-ad94e5f60712");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new Guid("5b1c2d3e-4f50-4a61-8b72-9c83d4e5f601"), PanelDockStyle.Bottom, new Size(509, 128), true);
            this.PanelManagerMain.AddDockPanelInfo(new Guid("6c2d3e4f-5061-4b72-9c83-ad94e5f60712"), PanelDockStyle.Fill, new Size(509, 160), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new Guid("7d3e4f50-6172-4c83-ad94-bea5f6071823"), new Point(195, 476), new Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new Guid("8e4f5061-7283-4d94-bea5-cfb607182934"), new Point(327, 469), new Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new Guid("9f506172-8394-4ea5-cfb6-d0c718293a45"), new Point(-1, -1), new Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // txtYearDesc
            // 
            this.txtYearDesc.AllowNegative = false;
            this.txtYearDesc.AllowNewline = true;
            this.txtYearDesc.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtYearDesc.CanShowBigTextEdit = true;
            this.txtYearDesc.DesignMode = default(eDesignMode);
            this.txtYearDesc.FloatCount = 4;
            this.txtYearDesc.IsCurency = false;
            this.txtYearDesc.LabelPosition = default(eLabelPosition);
            this.txtYearDesc.LabelText = "Year";
            this.txtYearDesc.LabelVisable = true;
            this.txtYearDesc.Location = new Point(280, 17);
            this.txtYearDesc.Name = "txtYearDesc";
            this.txtYearDesc.RightToLeft = RightToLeft.Yes;
            this.txtYearDesc.Size = new Size(120, 21);
            this.txtYearDesc.TabIndex = 0;
            this.txtYearDesc.TextType = default(CustomEdit.eTextType);
            this.txtYearDesc.Value = "";
            // 
            // mskStartDate
            // 
            this.mskStartDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.mskStartDate.BehaviorMonthButton = default(CustomMaskEdit.eBehaviorMonthButton);
            this.mskStartDate.ButtonStyle = EditButtonStyle.NoButton;
            this.mskStartDate.CalendarType = default(eCalendarType);
            this.mskStartDate.FuncMiladyToShamsi = null;
            this.mskStartDate.FuncShamsiToMiladi = null;
            this.mskStartDate.GetDate = null;
            this.mskStartDate.GetTime = null;
            this.mskStartDate.HourLenght = 2;
            this.mskStartDate.LabelPosition = default(eLabelPosition);
            this.mskStartDate.LabelText = "Start date";
            this.mskStartDate.LabelVisable = true;
            this.mskStartDate.LinkMaskEdit = null;
            this.mskStartDate.Location = new Point(300, 47);
            this.mskStartDate.Mask = "####/##/##";
            this.mskStartDate.Name = "mskStartDate";
            this.mskStartDate.ShowMonthButton = false;
            this.mskStartDate.Size = new Size(100, 21);
            this.mskStartDate.TabIndex = 5;
            this.mskStartDate.TextType = default(CustomMaskEdit.eTextType);
            this.mskStartDate.VisualStyle = VisualStyle.Office2010;
            // 
            // mskFinishDate
            // 
            this.mskFinishDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.mskFinishDate.BehaviorMonthButton = default(CustomMaskEdit.eBehaviorMonthButton);
            this.mskFinishDate.ButtonStyle = EditButtonStyle.NoButton;
            this.mskFinishDate.CalendarType = default(eCalendarType);
            this.mskFinishDate.FuncMiladyToShamsi = null;
            this.mskFinishDate.FuncShamsiToMiladi = null;
            this.mskFinishDate.GetDate = null;
            this.mskFinishDate.GetTime = null;
            this.mskFinishDate.HourLenght = 2;
            this.mskFinishDate.LabelPosition = default(eLabelPosition);
            this.mskFinishDate.LabelText = "Finish date";
            this.mskFinishDate.LabelVisable = true;
            this.mskFinishDate.LinkMaskEdit = null;
            this.mskFinishDate.Location = new Point(300, 74);
            this.mskFinishDate.Mask = "####/##/##";
            this.mskFinishDate.Name = "mskFinishDate";
            this.mskFinishDate.ShowMonthButton = false;
            this.mskFinishDate.Size = new Size(100, 21);
            this.mskFinishDate.TabIndex = 6;
            this.mskFinishDate.TextType = default(CustomMaskEdit.eTextType);
            this.mskFinishDate.VisualStyle = VisualStyle.Office2010;
            // 
            // frmYear
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(509, 339);
            this.Name = "frmYear";
            this.Text = "Fiscal Year";
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
            this.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
            this.Controls.SetChildIndex(this.progressBaseMain, 0);
            ((ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((ISupportInitialize)(this.RightRebar1)).EndInit();
            this.PanelContBaseBottom.ResumeLayout(false);
            this.pnlBaseControl.ResumeLayout(false);
            this.pnlBaseControl.PerformLayout();
            ((ISupportInitialize)(this.pnlBaseBottom)).EndInit();
            this.pnlBaseBottom.ResumeLayout(false);
            ((ISupportInitialize)(this.CommandManagerBaseMain)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.CommandBarBase)).EndInit();
            ((ISupportInitialize)(this.CommandBarFromSetting)).EndInit();
            this.pnlJanusBaseGridContainer.ResumeLayout(false);
            this.pnlBaseMain.ResumeLayout(false);
            ((ISupportInitialize)(this.pnlJanusBaseGrid)).EndInit();
            this.pnlJanusBaseGrid.ResumeLayout(false);
            ((ISupportInitialize)(this.toolBarBaseMain)).EndInit();
            this.toolBarBaseMain.ResumeLayout(false);
            ((ISupportInitialize)(this.CommandBarBaseSetting)).EndInit();
            ((ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
