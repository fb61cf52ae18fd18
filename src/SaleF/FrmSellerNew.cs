/*
 * Extends the inherited seller/visitor form with a required expiry date and a fixed person type of
 * 41. The data constructor binds the date box to the operation class's ToDate field, presets the
 * hidden type selector and hooks the main-list loader. SetNewMode reapplies the preset after each
 * reset, and the loader fetches only rows of that type through MainShow.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BaseOperationClass.Sale;
using static BaseOperationClass.TBaseOperation;
using CustomControls;
using CustomControls.Common;
using DataApp;
using Janus.Windows.GridEX.EditControls;
using Types;

namespace SaleF
{
    public class FrmSellerNew : frmSellerVisitor
    {
        private IContainer components;
        /// <summary>
        /// Masked date box using the Shamsi calendar with a year/month/day mask; the data
        /// constructor binds it to ToDate.
        /// </summary>
        private CustomMaskEdit txtToDate;
        private Label label1;

        /// <summary>
        /// Builds the layout only: no field binding, type preset or loader hook is set up on this
        /// path.
        /// </summary>
        public FrmSellerNew()
        {
            InitializeComponent();
        }

        public FrmSellerNew(TData AData)
            : base(AData)
        {
            InitializeComponent();

            // Binds ToDate to the date box and makes it required, so a record cannot be saved
            // without an expiry date.
            FOperationClass.AddRealation((FieldInfo)(FOperationClass as SaleSellerVisitor).ToDate, txtToDate, TMethodInfo.DataType.Date);
            (FOperationClass as SaleSellerVisitor).ToDate.AllowNull = false;
            // Presets the hidden person-type selector to 41 so new records get that type;
            // SetNewMode repeats this because the base reset would otherwise clear it.
            sbPersonType.KeyValue = 41;
            // Hooks the filtered loader below to FOnOpenMainSp.
            FOnOpenMainSp+=FrmSellerNew_FOnOpenMainSp;
        }

        private DataTable FrmSellerNew_FOnOpenMainSp()
        {
            // Built on the form's middle layer, it carries the type filter into MainShow together
            // with the session id.
            TMethodInfo MethodInfo = new TMethodInfo(FData.MiddleLayer);
            // Restricts the main list to person type 41, the same value preset on new records, so
            // saved records stay visible in the grid.
            MethodInfo.Filters.AddManualFilters("PersonTypeID", 41);
            return FOperationClass.MainShow(FData.SessionId, MethodInfo);
        }

        protected override bool SetNewMode(bool IsResetBinding)
        {
            var result = base.SetNewMode(IsResetBinding);
            sbPersonType.KeyValue = 41;
            return result;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            
            base.Dispose(disposing);
        }        

        /// <summary>
        /// Designer layout; txtToDate and label1 are added to pnlBaseControl beside the inherited
        /// controls.
        /// </summary>
        private void InitializeComponent()
        {
            txtToDate = new CustomMaskEdit();
            label1 = new Label();
        
        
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
            ((ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            SuspendLayout();
            // 
            // sbPersonCompany
            // 
            sbPersonCompany.Location = new Point(280, 9);
            // 
            // sbGeo
            // 
            sbGeo.Desc1With = 44;
            sbGeo.Location = new Point(3, 79);
            sbGeo.Size = new Size(64, 21);
            sbGeo.Visible = false;
            // 
            // sbCustomerClass
            // 
            sbCustomerClass.Location = new Point(280, 33);
            // 
            // sbPersonType
            // 
            sbPersonType.Desc1With = 53;
            sbPersonType.Location = new Point(3, 60);
            sbPersonType.Size = new Size(73, 21);
            sbPersonType.Visible = false;
            // 
            // ChkInActive
            // 
            ChkInActive.Location = new Point(79, 55);
            pnlBaseControl.Controls.Add(label1);
            pnlBaseControl.Controls.Add(txtToDate);
            pnlBaseControl.Controls.SetChildIndex(this.txtToDate, 0);
            pnlBaseControl.Controls.SetChildIndex(this.label1, 0);
            pnlBaseControl.Controls.SetChildIndex(this.sbPersonType, 0);
            pnlBaseControl.Controls.SetChildIndex(this.sbGeo, 0);
            pnlBaseControl.Controls.SetChildIndex(this.ChkInActive, 0);
            pnlBaseControl.Controls.SetChildIndex(this.sbPersonCompany, 0);
            pnlBaseControl.Controls.SetChildIndex(this.txtShortCut, 0);
            pnlBaseControl.Controls.SetChildIndex(this.txtDesc, 0);
            pnlBaseControl.Controls.SetChildIndex(this.sbCustomerClass, 0);
            pnlBaseControl.Controls.SetChildIndex(this.txtPersonCode, 0);
            MainGrid.ShowToolBarPanel = true;
            // 
            // pnlJanusBaseGrid
            // 
            pnlJanusBaseGrid.Location = new Point(0, 28);
            pnlJanusBaseGrid.Size = new Size(591, 223);
            // 
            // toolBarBaseMain
            // 
            toolBarBaseMain.Size = new Size(591, 28);
            // 
            // PanelManagerMain
            // 
            PanelManagerMain.PanelPadding.Bottom = 0;
            PanelManagerMain.PanelPadding.Left = 0;
            PanelManagerMain.PanelPadding.Right = 0;
            PanelManagerMain.PanelPadding.Top = 0;
            pnlBaseBottom.Id = new Guid("f4a8d952-c056-4d9a-9a1c-300342461a16");
            PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            pnlJanusBaseGrid.Id = new Guid("aa2532de-fb02-4c93-ab35-e49d8fea4b42");
            PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            PanelManagerMain.BeginPanelInfo();
            PanelManagerMain.AddDockPanelInfo(new Guid("b025812b-4f09-4b5a-8e98-61d25c29613b"), Janus.Windows.UI.Dock.PanelDockStyle.Left, new Size(591, 114), true);
            PanelManagerMain.AddDockPanelInfo(new Guid("e13f4106-fb7d-41a9-8f44-9f023539a856"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new Size(591, 223), true);
            PanelManagerMain.AddFloatingPanelInfo(new Guid("394a7f47-8eec-43a9-89c8-865ce0476c43"), new Point(195, 476), new Size(200, 200), false);
            PanelManagerMain.AddFloatingPanelInfo(new Guid("f6918c19-b282-4608-b4e4-f1a924b6d919"), new Point(327, 469), new Size(200, 200), false);
            PanelManagerMain.AddFloatingPanelInfo(new Guid("dd2c3d8f-b31d-4c2a-a14a-30f9a8acf071"), new Point(-1, -1), new Size(-1, -1), false);
            PanelManagerMain.EndPanelInfo();
            // 
            // txtToDate
            // 
            txtToDate.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            txtToDate.BehaviorMonthButton = CustomMaskEdit.eBehaviorMonthButton.NextMonth;
            txtToDate.ButtonStyle = EditButtonStyle.Ellipsis;
            txtToDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            txtToDate.FuncMiladyToShamsi = null;
            txtToDate.FuncShamsiToMiladi = null;
            txtToDate.GetDate = null;
            txtToDate.GetTime = null;
            txtToDate.LabelPosition = CustomControls.Common.eLabelPosition.Default;
            txtToDate.LabelText = "عنوان :";
            txtToDate.LabelVisable = false;
            txtToDate.LinkMaskEdit = null;
            txtToDate.Location = new Point(356, 57);
            txtToDate.Mask = "____/__/__";
            txtToDate.Name = "txtToDate";
            txtToDate.ShowMonthButton = false;
            txtToDate.Size = new Size(114, 21);
            txtToDate.TabIndex = 8;
            txtToDate.TextType = CustomMaskEdit.eTextType.Date;
            txtToDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label1
            // 
            label1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            label1.AutoSize = true;
            label1.Location = new Point(479, 62);
            label1.Name = "label1";
            label1.Size = new Size(56, 13);
            label1.TabIndex = 9;
            label1.Text = "تایخ انقضا";
            // 
            // FrmSellerNew
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            ClientSize = new Size(591, 388);
            Name = "FrmSellerNew";
            Controls.SetChildIndex(this.sbBaseMain, 0);
            Controls.SetChildIndex(this.toolBarBaseMain, 0);
            Controls.SetChildIndex(this.pnlBaseBottom, 0);
            Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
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
            ((ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ResumeLayout(false);
        }
    }
}
