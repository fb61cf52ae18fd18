/*
 * Sets up a currency maintenance form on the shared simple base form, with four edit controls
 * placed in the base's bottom panel. The data constructor creates a currency operation object and
 * hands it to the base as FOperationClass. It then ties each control to one of that object's
 * fields and resumes binding. Insert and update let the base do the work and reload the list when
 * it reports success. Update also makes the edited record current again by its key.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;


using Janus.Windows.GridEX;
using CustomControls;
using DataApp;


using BaseOperationClass;

namespace BelmeTra
{
    public class frmCurrency : BaseF2.frmBasicSimple
    {
        #region Variable Declarations
        private CustomEdit cCurrencyCode;
        private CustomEdit cCurrencyDesc;
        private CustomEdit cCurrencyDescE;
        private CustomEdit cCurrencySign;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Created only by the data constructor and shared with FOperationClass; the insert and
        /// update overrides call it directly, so they need that constructor to have run.
        /// </summary>
        private BaseOperationClass.Common.ComCurrency ComCurrencyOp;
        #endregion

        #region Constructor
        /// <summary>
        /// Designer-only constructor. It never creates ComCurrencyOp, so the insert and update
        /// overrides cannot run on this instance.
        /// </summary>
        public frmCurrency()
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();

        }

        public frmCurrency(TData AData)
            : base(AData)
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();


            ComCurrencyOp = new BaseOperationClass.Common.ComCurrency(FData.MiddleLayer);

            // The base form works through FOperationClass, so it must hold the same object the
            // relations below are added to.
            this.FOperationClass = ComCurrencyOp;


            // Each relation pairs a field of the operation object with its edit control and a
            // display text; all four are registered before binding resumes.
            this.FOperationClass.AddRealation(ComCurrencyOp.CurrencyDesc, cCurrencyDesc, "اسم العملة");
            this.FOperationClass.AddRealation(ComCurrencyOp.CurrencyDescE, cCurrencyDescE, "اسم العملة الاجنبي");
            this.FOperationClass.AddRealation(ComCurrencyOp.CurrencySign, cCurrencySign, "رمز العملة");
            this.FOperationClass.AddRealation(ComCurrencyOp.CurrencyCode, cCurrencyCode, "كود العملة");

            // Binding resumes only after every field relation is registered, so all four controls
            // bind together.
            ComCurrencyOp.ResumeBinding();
        }
        #endregion

        #region InsertClickedEvent
        protected override int DoInsert(long SessionId)
        {
            // The base performs the insert; its int result decides whether the list is reloaded.
            int result = base.DoInsert(SessionId);

            // Reload the list only when the base insert reports a positive result. A zero or
            // negative result leaves the grid as it was.
            if (result > 0)
            {
                // Reloads using the form's FData.SessionId rather than the SessionId argument.
                ComCurrencyOp.MainShow(FData.SessionId);
            }

            return result;
        }
        #endregion

        #region UpdateClickedEvent
        protected override bool DoUpdate(long SessionId)
        {
            // Capture the edited record's key before the base update, because MainShow reloads the list
            // and would otherwise lose the selection.
            int selectedKey = ComCurrencyOp.GetKeyValue();

            // The list is reloaded and the record reselected only when the base update returns
            // true.
            bool result = base.DoUpdate(SessionId);
            if (result)
            {
                ComCurrencyOp.MainShow(FData.SessionId);
                // The filter joins the key field name with the captured key, so a key of 7 gives
                // "<KeyFieldName> = 7"; the first matching row in the reloaded MainTable becomes
                // the current record.
                ComCurrencyOp.SetCurrentRecord(ComCurrencyOp.MainTable.Select(ComCurrencyOp.KeyFieldName + " = " + selectedKey)[0]);
            }

            return result;
        }
        #endregion

        #region Dispose Method
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only base.Dispose
            // does any cleanup here.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {

            this.cCurrencyCode = new CustomControls.CustomEdit();
            this.cCurrencyDesc = new CustomControls.CustomEdit();
            this.cCurrencyDescE = new CustomControls.CustomEdit();
            this.cCurrencySign = new CustomControls.CustomEdit();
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
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.cCurrencyCode);
            this.pnlBaseControl.Controls.Add(this.cCurrencySign);
            this.pnlBaseControl.Controls.Add(this.cCurrencyDescE);
            this.pnlBaseControl.Controls.Add(this.cCurrencyDesc);
            this.pnlBaseControl.Size = new System.Drawing.Size(488, 73);
            this.pnlBaseControl.Controls.SetChildIndex(this.cCurrencyDesc, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.cCurrencyDescE, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.cCurrencySign, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.cCurrencyCode, 0);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(490, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 292);
            this.progressBaseMain.Size = new System.Drawing.Size(81, 10);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 288);
            this.pnlBaseBottom.Size = new System.Drawing.Size(490, 76);
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Location = new System.Drawing.Point(1, 2);
            this.PanelContBaseBottom.Size = new System.Drawing.Size(488, 73);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(423, 0);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 408);
            this.sbBaseMain.Size = new System.Drawing.Size(490, 23);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(-663, 13);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-688, 13);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(490, 260);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(490, 260);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(490, 260);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(490, 228);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(490, 32);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-912, 7);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 15);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(-1114, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(-1001, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(-919, 7);
            // 
            // gbBaseCustomFields
            // 
            this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 364);
            this.gbBaseCustomFields.Size = new System.Drawing.Size(490, 44);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("5ccabd9e-010b-4eb2-b21b-c92c8bcfb2cd");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("e4f2c64b-3bf3-4d6d-a927-678cff3692b2");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("5ccabd9e-010b-4eb2-b21b-c92c8bcfb2cd"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(490, 76), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("e4f2c64b-3bf3-4d6d-a927-678cff3692b2"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(490, 260), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("c53638fd-72f8-463f-84b6-abdf717382c6"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("bda5d50e-0cd8-49b4-982f-71e599321212"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("dfe49842-9e2e-4e41-8db9-0362f4ff9bcd"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // cCurrencyCode
            // 
            this.cCurrencyCode.AllowNegative = false;
            this.cCurrencyCode.AllowNewline = true;
            this.cCurrencyCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cCurrencyCode.CanShowBigTextEdit = true;
            this.cCurrencyCode.CanShowCalculate = false;
            this.cCurrencyCode.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.cCurrencyCode.FloatCount = 4;
            this.cCurrencyCode.Formul = "";
            this.cCurrencyCode.IsCurency = false;
            this.cCurrencyCode.LabelPosition = CustomControls.Common.eLabelPosition.Up;
            this.cCurrencyCode.LabelText = "كود العملة";
            this.cCurrencyCode.LabelVisable = true;
            this.cCurrencyCode.Location = new System.Drawing.Point(105, 13);
            this.cCurrencyCode.Name = "cCurrencyCode";
            this.cCurrencyCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cCurrencyCode.Size = new System.Drawing.Size(102, 21);
            this.cCurrencyCode.TabIndex = 31;
            this.cCurrencyCode.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.cCurrencyCode.Value = "";
            // 
            // cCurrencyDesc
            // 
            this.cCurrencyDesc.AllowNegative = false;
            this.cCurrencyDesc.AllowNewline = true;
            this.cCurrencyDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cCurrencyDesc.CanShowBigTextEdit = true;
            this.cCurrencyDesc.CanShowCalculate = false;
            this.cCurrencyDesc.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.cCurrencyDesc.FloatCount = 4;
            this.cCurrencyDesc.Formul = "";
            this.cCurrencyDesc.IsCurency = false;
            this.cCurrencyDesc.LabelPosition = CustomControls.Common.eLabelPosition.Up;
            this.cCurrencyDesc.LabelText = "اســم العملة";
            this.cCurrencyDesc.LabelVisable = true;
            this.cCurrencyDesc.Location = new System.Drawing.Point(271, 13);
            this.cCurrencyDesc.Name = "cCurrencyDesc";
            this.cCurrencyDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cCurrencyDesc.Size = new System.Drawing.Size(144, 21);
            this.cCurrencyDesc.TabIndex = 0;
            this.cCurrencyDesc.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.cCurrencyDesc.Value = "";
            // 
            // cCurrencyDescE
            // 
            this.cCurrencyDescE.AllowNegative = false;
            this.cCurrencyDescE.AllowNewline = true;
            this.cCurrencyDescE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cCurrencyDescE.CanShowBigTextEdit = true;
            this.cCurrencyDescE.CanShowCalculate = false;
            this.cCurrencyDescE.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.cCurrencyDescE.FloatCount = 4;
            this.cCurrencyDescE.Formul = "";
            this.cCurrencyDescE.IsCurency = false;
            this.cCurrencyDescE.LabelPosition = CustomControls.Common.eLabelPosition.Up;
            this.cCurrencyDescE.LabelText = "اســم العملة الاجنبية";
            this.cCurrencyDescE.LabelVisable = true;
            this.cCurrencyDescE.Location = new System.Drawing.Point(271, 40);
            this.cCurrencyDescE.Name = "cCurrencyDescE";
            this.cCurrencyDescE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cCurrencyDescE.Size = new System.Drawing.Size(144, 21);
            this.cCurrencyDescE.TabIndex = 1;
            this.cCurrencyDescE.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.cCurrencyDescE.Value = "";
            // 
            // cCurrencySign
            // 
            this.cCurrencySign.AllowNegative = false;
            this.cCurrencySign.AllowNewline = true;
            this.cCurrencySign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cCurrencySign.CanShowBigTextEdit = true;
            this.cCurrencySign.CanShowCalculate = false;
            this.cCurrencySign.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.cCurrencySign.FloatCount = 4;
            this.cCurrencySign.Formul = "";
            this.cCurrencySign.IsCurency = false;
            this.cCurrencySign.LabelPosition = CustomControls.Common.eLabelPosition.Up;
            this.cCurrencySign.LabelText = "رمز العملة";
            this.cCurrencySign.LabelVisable = true;
            this.cCurrencySign.Location = new System.Drawing.Point(105, 40);
            this.cCurrencySign.Name = "cCurrencySign";
            this.cCurrencySign.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cCurrencySign.Size = new System.Drawing.Size(102, 21);
            this.cCurrencySign.TabIndex = 2;
            this.cCurrencySign.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.cCurrencySign.Value = "";
            // 
            // frmCurrency
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(490, 431);
            this.Name = "frmCurrency";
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
        #endregion
    }
}
