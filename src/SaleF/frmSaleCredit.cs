/*
 * A data-entry form for credit records, built on a shared base form. InitForm creates three
 * operation objects on the same middle layer and hands the credit one to the base as
 * FOperationClass. It then points two search boxes at customer and cash-control queries and binds
 * each credit field to its control before resuming binding. Both constructors call
 * InitializeComponent before InitForm, because InitForm configures controls that must already
 * exist.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace SaleF
{
    public class frmSaleCredit : BaseF2.frmBasicSimple
    {

        /// <summary>
        /// Typed reference to the object also stored in FOperationClass, so the credit-specific
        /// fields can be reached without a cast.
        /// </summary>
        BaseOperationClass.Sale.SaleCredit _OperationClass;
        BaseOperationClass.Sale.SaleCustomer SaleCustomer;
        BaseOperationClass.Common.CommonInfo CashControl;

        public frmSaleCredit(DataApp.TData AData)
            : base(AData) {
            InitializeComponent();
            InitForm();
        }

        /// <summary>
        /// InitForm reads FData.MiddleLayer here too, so this path depends on what the base
        /// parameterless constructor leaves in FData.
        /// </summary>
        public frmSaleCredit()
        {
            InitializeComponent();
            InitForm();
        }

        public void InitForm()
        {
            _OperationClass = new BaseOperationClass.Sale.SaleCredit(FData.MiddleLayer);
            SaleCustomer = new BaseOperationClass.Sale.SaleCustomer(FData.MiddleLayer);
            CashControl = new BaseOperationClass.Common.CommonInfo(FData.MiddleLayer, BaseOperationClass.Common.CommonInfo.TCommonType.CashControl);

            // This must run before the AddRealation calls below, which all go through
            // FOperationClass.
            this.FOperationClass = _OperationClass;

            #region SearchBox CustomerId
            searchBoxCustomerId.MethodGetData = SearchBoxDataGet;
            searchBoxCustomerId.SetDataGrid = SaleCustomer.SetDataGrid1;
            searchBoxCustomerId.KeyFieldName = SaleCustomer.KeyFieldName;
            searchBoxCustomerId.Desc1FieldName = SaleCustomer.CustomerCode.GridFieldName;
            searchBoxCustomerId.Desc2FieldName = SaleCustomer.PersonFullName.GridFieldName;
            #endregion

            #region SearchBox CashControlId
            searchBoxCashControl.MethodGetData = SearchBoxDataGetCashControl;
            searchBoxCashControl.SetDataGrid = CashControl.SetDataGrid1;
            searchBoxCashControl.KeyFieldName = CashControl.KeyFieldName;
            searchBoxCashControl.Desc1FieldName = CashControl.CommonDesc.GridFieldName;
            #endregion

            // Three fields share searchBoxCustomerId and are told apart only by the property-name
            // string.
            FOperationClass.AddRealation(_OperationClass.CustomerId, searchBoxCustomerId, "CustomerId");
            FOperationClass.AddRealation(_OperationClass.CustomerCode, searchBoxCustomerId, "CustomerCode");
            FOperationClass.AddRealation(_OperationClass.CustomerName, searchBoxCustomerId, "CustomerName");

            FOperationClass.AddRealation(_OperationClass.CreditAmount, customEdit1, "customEdit1");
            FOperationClass.AddRealation(_OperationClass.CreditDate, customMaskEdit1, "customMaskEdit1");
            FOperationClass.AddRealation(_OperationClass.CreditDayCount, customEdit2, "customEdit2");
            FOperationClass.AddRealation(_OperationClass.IsCanSaveFactor, customCheckBox1, "customCheckBox1");
            FOperationClass.AddRealation(_OperationClass.CreditDesc, customEdit3, "customEdit3");
            FOperationClass.AddRealation(_OperationClass.CashControlId, searchBoxCashControl, "CashControlId");
            // The cash-control id and its description come from one search box, the id through
            // CashControlId and the text through the box's Desc1 property.
            FOperationClass.AddRealation(_OperationClass.CashControlDesc, searchBoxCashControl, "Desc1");


            // Called once, after every relation is registered.
            FOperationClass.ResumeBinding();
        }

        private System.ComponentModel.IContainer components = null;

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
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            Types.DesignControlData designControlData1 = new Types.DesignControlData();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            Types.DesignControlData designControlData2 = new Types.DesignControlData();
            Types.DesignControlData designControlData3 = new Types.DesignControlData();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSaleCredit));
            this.searchBoxCustomerId = new CustomControls.SearchBox();
            this.customEdit1 = new CustomControls.CustomEdit();
            this.customMaskEdit1 = new CustomControls.CustomMaskEdit();
            this.searchBoxCashControl = new CustomControls.SearchBox();
            this.customCheckBox1 = new CustomControls.CustomCheckBox();
            this.customEdit2 = new CustomControls.CustomEdit();
            this.customEdit3 = new CustomControls.CustomEdit();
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
            this.PanelContBaseBottom.Location = new System.Drawing.Point(0, 1);
            this.PanelContBaseBottom.Size = new System.Drawing.Size(543, 170);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.customEdit3);
            this.pnlBaseControl.Controls.Add(this.customEdit2);
            this.pnlBaseControl.Controls.Add(this.customCheckBox1);
            this.pnlBaseControl.Controls.Add(this.searchBoxCashControl);
            this.pnlBaseControl.Controls.Add(this.customMaskEdit1);
            this.pnlBaseControl.Controls.Add(this.customEdit1);
            this.pnlBaseControl.Controls.Add(this.searchBoxCustomerId);
            this.pnlBaseControl.Size = new System.Drawing.Size(543, 170);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 247);
            this.pnlBaseBottom.Size = new System.Drawing.Size(543, 171);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(543, 219);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(543, 219);
            // 
            // MainGrid
            // 
            this.MainGrid.ShowToolBarPanel = true;
            this.MainGrid.Size = new System.Drawing.Size(543, 219);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(543, 219);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(490, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(65, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(543, 28);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("06070e5a-46e9-4eb0-ab23-3b34232303c4");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("3ef5f536-e965-4ed7-9f9b-ab02acc2e8ec");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("46c9ce97-ce40-4f51-a4f2-d52a5a9514ba"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(543, 171), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("2c95e302-d6b6-4de7-9513-1b90eb5482f2"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(543, 219), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("25e7a4ed-1d1b-4538-b184-2ef67cc6a478"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("84d89d5f-b86f-4ffb-9e7a-2857dc47e3b9"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("28aa6590-2954-4762-83ed-2b0256be05a6"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // searchBoxCustomerId
            // 
            this.searchBoxCustomerId.AllowChangeHeight = false;
            this.searchBoxCustomerId.AllowOnlineSearch = true;
            this.searchBoxCustomerId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchBoxCustomerId.BackColor = System.Drawing.Color.Transparent;
            this.searchBoxCustomerId.ColorScheme = null;
            this.searchBoxCustomerId.Desc1FieldName = null;
            this.searchBoxCustomerId.Desc1Value = "";
            this.searchBoxCustomerId.Desc1With = 100;
            this.searchBoxCustomerId.Desc2FieldName = null;
            this.searchBoxCustomerId.Desc2Value = "";
            this.searchBoxCustomerId.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBoxCustomerId.GridShowMode = CustomControls.SearchBox.eGridShowMode.AllColumn;
            this.searchBoxCustomerId.InfoColumnValue = null;
            this.searchBoxCustomerId.KeyFieldName = null;
            this.searchBoxCustomerId.KeyValue = null;
            this.searchBoxCustomerId.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.searchBoxCustomerId.LabelText = "شماره حسابداری مشتری:";
            this.searchBoxCustomerId.LabelVisable = true;
            this.searchBoxCustomerId.Location = new System.Drawing.Point(120, 5);
            this.searchBoxCustomerId.MethodGetData = null;
            this.searchBoxCustomerId.MultiSelect = false;
            this.searchBoxCustomerId.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Panel;
            this.searchBoxCustomerId.Name = "searchBoxCustomerId";
            this.searchBoxCustomerId.NewRecordClass = null;
            this.searchBoxCustomerId.ReadOnly = false;
            this.searchBoxCustomerId.ReOpenDataTable = false;
            this.searchBoxCustomerId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchBoxCustomerId.ShowDesc2 = true;
            this.searchBoxCustomerId.ShowOpenFormButton = false;
            this.searchBoxCustomerId.Size = new System.Drawing.Size(300, 21);
            this.searchBoxCustomerId.SpecifySelectedRow = true;
            this.searchBoxCustomerId.TabIndex = 0;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.searchBoxCustomerId.TreeModeOption = treeModeOptionClass1;
            this.searchBoxCustomerId.VisualStyleManager = null;
            // 
            // customEdit1
            // 
            this.customEdit1.AllowNegative = false;
            this.customEdit1.AllowNewline = true;
            this.customEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.customEdit1.DesignControlData = designControlData1;
            this.customEdit1.DesignMode = CustomControls.Common.eDesignMode.FlatMode;
            this.customEdit1.FloatCount = 4;
            this.customEdit1.IsCurency = true;
            this.customEdit1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.customEdit1.LabelText = "مبلغ حو ال ابتدايي :";
            this.customEdit1.LabelVisable = true;
            this.customEdit1.Location = new System.Drawing.Point(301, 30);
            this.customEdit1.Name = "customEdit1";
            this.customEdit1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.customEdit1.Size = new System.Drawing.Size(100, 21);
            this.customEdit1.TabIndex = 6;
            this.customEdit1.TextType = CustomControls.CustomEdit.eTextType.Number;
            this.customEdit1.Value = "";
            // 
            // customMaskEdit1
            // 
            this.customMaskEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.customMaskEdit1.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.LeftMonth;
            this.customMaskEdit1.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.customMaskEdit1.CalendarType = CustomControls.Common.eCalendarType.None;
            this.customMaskEdit1.FuncMiladyToShamsi = null;
            this.customMaskEdit1.FuncShamsiToMiladi = null;
            this.customMaskEdit1.GetDate = null;
            this.customMaskEdit1.GetTime = null;
            this.customMaskEdit1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.customMaskEdit1.LabelText = "تاريخ اعتبار يابي :";
            this.customMaskEdit1.LabelVisable = true;
            this.customMaskEdit1.LinkMaskEdit = null;
            this.customMaskEdit1.Location = new System.Drawing.Point(120, 30);
            this.customMaskEdit1.Mask = "0000/00/00";
            this.customMaskEdit1.Name = "customMaskEdit1";
            this.customMaskEdit1.ShowMonthButton = false;
            this.customMaskEdit1.Size = new System.Drawing.Size(100, 21);
            this.customMaskEdit1.TabIndex = 7;
            this.customMaskEdit1.TextType = CustomControls.CustomMaskEdit.eTextType.Shamsi;
            this.customMaskEdit1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Word2003;
            // 
            // searchBoxCashControl
            // 
            this.searchBoxCashControl.AllowChangeHeight = false;
            this.searchBoxCashControl.AllowOnlineSearch = true;
            this.searchBoxCashControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchBoxCashControl.BackColor = System.Drawing.Color.Transparent;
            this.searchBoxCashControl.ColorScheme = null;
            this.searchBoxCashControl.Desc1FieldName = null;
            this.searchBoxCashControl.Desc1Value = "";
            this.searchBoxCashControl.Desc1With = 159;
            this.searchBoxCashControl.Desc2FieldName = null;
            this.searchBoxCashControl.Desc2Value = "";
            this.searchBoxCashControl.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBoxCashControl.GridShowMode = CustomControls.SearchBox.eGridShowMode.AllColumn;
            this.searchBoxCashControl.InfoColumnValue = null;
            this.searchBoxCashControl.KeyFieldName = null;
            this.searchBoxCashControl.KeyValue = null;
            this.searchBoxCashControl.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.searchBoxCashControl.LabelText = "سند صندوق :";
            this.searchBoxCashControl.LabelVisable = true;
            this.searchBoxCashControl.Location = new System.Drawing.Point(120, 55);
            this.searchBoxCashControl.MethodGetData = null;
            this.searchBoxCashControl.MultiSelect = false;
            this.searchBoxCashControl.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Panel;
            this.searchBoxCashControl.Name = "searchBoxCashControl";
            this.searchBoxCashControl.NewRecordClass = null;
            this.searchBoxCashControl.ReadOnly = false;
            this.searchBoxCashControl.ReOpenDataTable = false;
            this.searchBoxCashControl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchBoxCashControl.SaveGridInfo = null;
            this.searchBoxCashControl.ShowDesc2 = false;
            this.searchBoxCashControl.ShowOpenFormButton = false;
            this.searchBoxCashControl.Size = new System.Drawing.Size(179, 21);
            this.searchBoxCashControl.SpecifySelectedRow = true;
            this.searchBoxCashControl.TabIndex = 8;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.searchBoxCashControl.TreeModeOption = treeModeOptionClass2;
            this.searchBoxCashControl.VisualStyleManager = null;
            // 
            // customCheckBox1
            // 
            this.customCheckBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.customCheckBox1.Location = new System.Drawing.Point(161, 101);
            this.customCheckBox1.Name = "customCheckBox1";
            this.customCheckBox1.Size = new System.Drawing.Size(259, 23);
            this.customCheckBox1.TabIndex = 9;
            this.customCheckBox1.Text = "قابليت صدور فاكتور فروش:";
            // 
            // customEdit2
            // 
            this.customEdit2.AllowNegative = false;
            this.customEdit2.AllowNewline = true;
            this.customEdit2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.customEdit2.DesignControlData = designControlData2;
            this.customEdit2.DesignMode = CustomControls.Common.eDesignMode.FlatMode;
            this.customEdit2.FloatCount = 4;
            this.customEdit2.IsCurency = true;
            this.customEdit2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.customEdit2.LabelText = "مهلت تسويه به روز:";
            this.customEdit2.LabelVisable = true;
            this.customEdit2.Location = new System.Drawing.Point(245, 80);
            this.customEdit2.Name = "customEdit2";
            this.customEdit2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.customEdit2.Size = new System.Drawing.Size(54, 21);
            this.customEdit2.TabIndex = 10;
            this.customEdit2.TextType = CustomControls.CustomEdit.eTextType.Number;
            this.customEdit2.Value = "";
            // 
            // customEdit3
            // 
            this.customEdit3.AllowNegative = false;
            this.customEdit3.AllowNewline = true;
            this.customEdit3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.customEdit3.DesignControlData = designControlData3;
            this.customEdit3.DesignMode = CustomControls.Common.eDesignMode.FlatMode;
            this.customEdit3.FloatCount = 4;
            this.customEdit3.IsCurency = false;
            this.customEdit3.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.customEdit3.LabelText = "شرح اعتبار:";
            this.customEdit3.LabelVisable = true;
            this.customEdit3.Location = new System.Drawing.Point(120, 127);
            this.customEdit3.Multiline = true;
            this.customEdit3.Name = "customEdit3";
            this.customEdit3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.customEdit3.Size = new System.Drawing.Size(300, 38);
            this.customEdit3.TabIndex = 11;
            this.customEdit3.TextType = CustomControls.CustomEdit.eTextType.String;
            this.customEdit3.Value = "";
            // 
            // frmSaleCredit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(543, 443);
            this.Name = "frmSaleCredit";
            this.Text = "اطلاعات اعتبار مشتريان";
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

        #region Method

        /// <summary>
        /// FilterString is not passed on; the query always gets a null second argument plus the
        /// inherited _SerachBoxPlaceInfo.
        /// </summary>
        private System.Data.DataTable SearchBoxDataGet(string FilterString)
        {
            System.Data.DataTable FDataTable = SaleCustomer.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo);
            return FDataTable;
        }

        /// <summary>
        /// As with the customer lookup, FilterString is unused and the full MainShow result for the
        /// session is returned.
        /// </summary>
        private System.Data.DataTable SearchBoxDataGetCashControl(string FilterString)
        {
            System.Data.DataTable FDataTable = CashControl.MainShow(FData.SessionId, null);
            return FDataTable;
        }

        #endregion

        CustomControls.SearchBox searchBoxCustomerId;
        CustomControls.CustomEdit customEdit1;
        CustomControls.CustomMaskEdit customMaskEdit1;
        CustomControls.SearchBox searchBoxCashControl;
        CustomControls.CustomCheckBox customCheckBox1;
        CustomControls.CustomEdit customEdit2;
        CustomControls.CustomEdit customEdit3;

    }
}
