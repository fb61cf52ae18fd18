/*
 * Provides the screen for editing conversion rates between two currencies, built on the base
 * simple form. The constructor binds the rate operation object's fields (rate, date, source and
 * destination currency IDs and descriptions) to the edit controls. It also connects each currency
 * search box to its own currency lookup object. Insert and update go to the rate operation object.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using BaseF2;
using DataApp;
using Types;
using CustomControls;
using BaseOperationClass.Trh;
using BaseOperationClass;
using BaseOperationClass.Common;
using Janus.Windows.GridEX.EditControls;


namespace LansaRia
{
    public class frmCurrencyRate : BaseF2.frmBasicSimple
    {
        /// <summary>
        /// Also assigned to FOperationClass, so the base form saves through this object.
        /// </summary>
        private BaseOperationClass.Trh.TrhCurrencyRate trhCurrencyRate;
        /// <summary>
        /// Each search box gets its own lookup instance, so their grid setups stay separate.
        /// </summary>
        ComCurrency Cur1, Cur2;

        public frmCurrencyRate(TData AData)
            : base(AData)
        {
            #region InitializeComponent
            InitializeComponent();

            #endregion
            trhCurrencyRate = new TrhCurrencyRate(FData.MiddleLayer);
            Cur1 = new ComCurrency(FData.MiddleLayer);
            Cur2 = new ComCurrency(FData.MiddleLayer);
            // Must be set before the AddRealation calls below, which go through FOperationClass.
            FOperationClass = trhCurrencyRate;

            FOperationClass.AddRealation(trhCurrencyRate.Rate, txtRate, "نرخ");
            FOperationClass.AddRealation(trhCurrencyRate.RateDate, mskDate, "تاريخ");
            FOperationClass.AddRealation(trhCurrencyRate.CurrencyID, txtCurrency1, "شماره ارز1");
            // The ID and the description bind to the same search box, which holds both the key and
            // the Desc1 text.
            FOperationClass.AddRealation(trhCurrencyRate.SourceCurrencyDesc, txtCurrency1, "ارز1");
            txtCurrency1.MethodGetData = CurrencyGetData1;
            txtCurrency1.NewRecordClass = Cur1;
            txtCurrency1.SetDataGrid = Cur1.SetDataGrid1;
            txtCurrency1.KeyFieldName = Cur1.KeyFieldName;
            txtCurrency1.Desc1FieldName = Cur1.CurrencyDesc.GridFieldName;

            FOperationClass.AddRealation(trhCurrencyRate.ToCurrencyID, txtCurrency2, "ارز2");
            FOperationClass.AddRealation(trhCurrencyRate.DestCurrencyDesc, txtCurrency2, "ارز2");
            txtCurrency2.MethodGetData = CurrencyGetData2;
            txtCurrency2.NewRecordClass = Cur2;
            txtCurrency2.SetDataGrid = Cur2.SetDataGrid1;
            txtCurrency2.KeyFieldName = Cur2.KeyFieldName;
            txtCurrency2.Desc1FieldName = Cur2.CurrencyDesc.GridFieldName;

        }

        private System.ComponentModel.IContainer components;

        #region InitializeComponent
        CustomControls.CustomEdit txtRate;
        CustomControls.CustomMaskEdit mskDate;
        CustomControls.SearchBox txtCurrency1;
        CustomControls.SearchBox txtCurrency2;
        System.Windows.Forms.Label lbl2;
        System.Windows.Forms.Label lbl1;

        /// <summary>
        /// Lays out the rate box (four decimals, no negatives), two currency search boxes and a
        /// Shamsi date box with mask 0000/00/00.
        /// </summary>
        private void InitializeComponent()
        {
            #region Variable

            CustomControls.Common.TreeModeOptionClass tmocc2 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass tmocc1 = new CustomControls.Common.TreeModeOptionClass();

            #endregion

            #region SetComponentItem
            this.txtRate = new CustomControls.CustomEdit();
            this.txtCurrency2 = new CustomControls.SearchBox();
            this.txtCurrency1 = new CustomControls.SearchBox();
            this.mskDate = new CustomControls.CustomMaskEdit();
            this.lbl2 = new System.Windows.Forms.Label();
            this.lbl1 = new System.Windows.Forms.Label();
            #endregion

            #region Rebar Setting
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
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            this.SuspendLayout();

            #endregion

            #region frmCurrencyRate

            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(466, 67);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.lbl1);
            this.pnlBaseControl.Controls.Add(this.lbl2);
            this.pnlBaseControl.Controls.Add(this.mskDate);
            this.pnlBaseControl.Controls.Add(this.txtCurrency2);
            this.pnlBaseControl.Controls.Add(this.txtCurrency1);
            this.pnlBaseControl.Controls.Add(this.txtRate);
            this.pnlBaseControl.Size = new System.Drawing.Size(466, 67);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 267);
            this.pnlBaseBottom.Size = new System.Drawing.Size(468, 92);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(401, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(468, 239);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(468, 239);
            // 
            // MainGrid
            // 
            this.MainGrid.ShowToolBarPanel = true;
            this.MainGrid.Size = new System.Drawing.Size(468, 239);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(468, 239);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(380, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(468, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Size = new System.Drawing.Size(468, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 271);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("2f6a079f-bee6-478b-a55a-910c0ca57c06");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("2f2f12b7-974f-462d-8eb7-e2a5a5dd7b27");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("2f6a079f-bee6-478b-a55a-910c0ca57c06"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(468, 92), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("2f2f12b7-974f-462d-8eb7-e2a5a5dd7b27"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(468, 239), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("2f6a079f-bee6-478b-a55a-910c0ca57c06"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("2f2f12b7-974f-462d-8eb7-e2a5a5dd7b27"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3db1d547-01cd-4ace-8ab8-46d8a31ecdb3"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();

            #endregion

            #region ComponentTypes

            // txtRate
            this.txtRate.AllowNegative = false;
            this.txtRate.AllowNewline = true;
            this.txtRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRate.CanShowBigTextEdit = true;
            this.txtRate.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtRate.FloatCount = 4;
            this.txtRate.IsCurency = true;
            this.txtRate.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtRate.LabelText = "";
            this.txtRate.LabelVisable = false;
            this.txtRate.Location = new System.Drawing.Point(170, 11);
            this.txtRate.Name = "txtRate";
            this.txtRate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRate.Size = new System.Drawing.Size(97, 21);
            this.txtRate.TabIndex = 0;
            this.txtRate.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.txtRate.Value = "";

            // txtCurrency2
            this.txtCurrency2.AllowChangeHeight = false;
            this.txtCurrency2.AllowOnlineSearch = true;
            this.txtCurrency2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurrency2.BackColor = System.Drawing.Color.Transparent;
            this.txtCurrency2.ColorScheme = null;
            this.txtCurrency2.Desc1FieldName = null;
            this.txtCurrency2.Desc1Value = "";
            this.txtCurrency2.Desc1With = 120;
            this.txtCurrency2.Desc2FieldName = null;
            this.txtCurrency2.Desc2Value = "";
            this.txtCurrency2.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCurrency2.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.txtCurrency2.InfoColumnValue = null;
            this.txtCurrency2.KeyFieldName = null;
            this.txtCurrency2.KeyValue = null;
            this.txtCurrency2.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtCurrency2.LabelText = "ارز2";
            this.txtCurrency2.LabelVisable = false;
            this.txtCurrency2.Location = new System.Drawing.Point(24, 11);
            this.txtCurrency2.MethodGetData = null;
            this.txtCurrency2.MultiSelect = false;
            this.txtCurrency2.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Normal;
            this.txtCurrency2.Name = "txtCurrency2";
            this.txtCurrency2.NewRecordClass = null;
            this.txtCurrency2.ReadOnly = false;
            this.txtCurrency2.ReOpenDataTable = false;
            this.txtCurrency2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCurrency2.SaveGridInfo = null;
            this.txtCurrency2.ShowDesc2 = false;
            this.txtCurrency2.ShowOpenFormButton = false;
            this.txtCurrency2.Size = new System.Drawing.Size(140, 21);
            this.txtCurrency2.SpecifySelectedRow = true;
            this.txtCurrency2.TabIndex = 6;
            tmocc2.ChildDataMember = null;
            tmocc2.ExpandColumnDataMember = null;
            tmocc2.ParentDataMember = null;
            this.txtCurrency2.TreeModeOption = tmocc2;
            this.txtCurrency2.VisualStyleManager = null;

            // txtCurrency1
            this.txtCurrency1.AllowChangeHeight = false;
            this.txtCurrency1.AllowOnlineSearch = true;
            this.txtCurrency1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurrency1.BackColor = System.Drawing.Color.Transparent;
            this.txtCurrency1.ColorScheme = null;
            this.txtCurrency1.Desc1FieldName = null;
            this.txtCurrency1.Desc1Value = "";
            this.txtCurrency1.Desc1With = 80;
            this.txtCurrency1.Desc2FieldName = null;
            this.txtCurrency1.Desc2Value = "";
            this.txtCurrency1.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCurrency1.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.txtCurrency1.InfoColumnValue = null;
            this.txtCurrency1.KeyFieldName = null;
            this.txtCurrency1.KeyValue = null;
            this.txtCurrency1.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtCurrency1.LabelText = "ارز1";
            this.txtCurrency1.LabelVisable = false;
            this.txtCurrency1.Location = new System.Drawing.Point(304, 11);
            this.txtCurrency1.MethodGetData = null;
            this.txtCurrency1.MultiSelect = false;
            this.txtCurrency1.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Normal;
            this.txtCurrency1.Name = "txtCurrency1";
            this.txtCurrency1.NewRecordClass = null;
            this.txtCurrency1.ReadOnly = false;
            this.txtCurrency1.ReOpenDataTable = false;
            this.txtCurrency1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCurrency1.SaveGridInfo = null;
            this.txtCurrency1.ShowDesc2 = false;
            this.txtCurrency1.ShowOpenFormButton = false;
            this.txtCurrency1.Size = new System.Drawing.Size(100, 21);
            this.txtCurrency1.SpecifySelectedRow = true;
            this.txtCurrency1.TabIndex = 2;
            tmocc1.ChildDataMember = null;
            tmocc1.ExpandColumnDataMember = null;
            tmocc1.ParentDataMember = null;
            this.txtCurrency1.TreeModeOption = tmocc1;
            this.txtCurrency1.VisualStyleManager = null;

            // mskDate
            this.mskDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.AddMonth;
            this.mskDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.EllipsisGlyph;
            this.mskDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.mskDate.FuncMiladyToShamsi = null;
            this.mskDate.FuncShamsiToMiladi = null;
            this.mskDate.GetDate = null;
            this.mskDate.GetTime = null;
            this.mskDate.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.mskDate.LabelText = "تاريخ";
            this.mskDate.LabelVisable = true;
            this.mskDate.LinkMaskEdit = null;
            this.mskDate.Location = new System.Drawing.Point(304, 37);
            this.mskDate.Mask = "0000/00/00";
            this.mskDate.Name = "mskDate";
            this.mskDate.ShowMonthButton = false;
            this.mskDate.Size = new System.Drawing.Size(100, 21);
            this.mskDate.TabIndex = 7;
            this.mskDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.mskDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;

            // lbl2
            this.lbl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl2.AutoSize = true;
            this.lbl2.Location = new System.Drawing.Point(405, 14);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(20, 13);
            this.lbl2.TabIndex = 8;
            this.lbl2.Text = "به";

            // lbl1
            this.lbl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl1.AutoSize = true;
            this.lbl1.Location = new System.Drawing.Point(268, 14);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(34, 13);
            this.lbl1.TabIndex = 9;
            this.lbl1.Text = "از ارز";

            #endregion

            #region thisProperty

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(468, 382);
            this.Name = "frmCurrencyRate";
            this.Text = "/نرخ تبديل ارز";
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
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            this.ResumeLayout(false);

            #endregion
        }

        #endregion

        #region MethodSetCurrency
        /// <summary>
        /// Loads the currency list through Cur1 with the form's session, null and the base form's
        /// search-box placement info.
        /// </summary>
        private DataTable CurrencyGetData1(string AFilter)
        {
            return Cur1.MainShow(FData.SessionId, null, _SerachBoxPlaceInfo);
        }
        private DataTable CurrencyGetData2(string AFilter)
        {
            return Cur2.MainShow(FData.SessionId, null, _SerachBoxPlaceInfo);
        }
        #endregion     

        #region DataBaseFunction
        /// <summary>
        /// Returns the value that MainInsert gives for the form's session.
        /// </summary>
        protected override Int32 DoInsert(Int64 SessionId)
        {
            return trhCurrencyRate.MainInsert(FData.SessionId);
        }

        protected override bool DoUpdate(Int64 SessionId)
        {
            return trhCurrencyRate.MainUpdate(FData.SessionId);
        }
        #endregion

        #region Disposing

        /// <summary>
        /// The components container is disposed only on explicit disposal; the base form is always
        /// disposed after.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }
}
