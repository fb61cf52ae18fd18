using System;
using System.Data;
using CustomControls;
using CustomControls.Common;
using Janus.Windows.EditControls;

namespace CrmF
{
    /// <summary>
    /// this form records setup requests and their requested service goods
    /// </summary>    
    public class frmRequestSetup : BaseF2.frmMasterDetail
    {    
        #region "Binding Members and Object"

        private BaseOperationClass.Crm.CrmRequestSetupHeader CrmRequestSetupHeader;// for working with master data operation
        private BaseOperationClass.Sale.SaleCustomer _customer;
        protected BaseOperationClass.Common.ServiceGoods _ServiceGood;// for working with ServiceGoods data

        #endregion "Binding Members and Object"
        #region Fiels
        private System.ComponentModel.IContainer components;
        private CustomControls.CustomRadioButton rbInCompany;
        private CustomControls.CustomRadioButton rbOutCompany;
        private CustomControls.CustomEdit txtVoucherDesc;
        private CustomControls.CustomCheckBox chkHasRealDB;
        private CustomControls.CustomMaskEdit txtSetupTime;
        private CustomControls.CustomEdit txtClientsCount;
        private CustomControls.CustomMaskEdit dpSetupDate;
        private CustomControls.SearchBox sbServiceGoods;
        private CustomControls.CustomCheckBox chkInActive;
        private CustomControls.SearchBox sbCustomer;

        #endregion

        #region "Constructors"

        /// <summary>
        /// this method is form constructor with "new" keyword
        /// </summary>
        public frmRequestSetup()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// this method is form constructor with DataApp.TData
        /// </summary>
        public frmRequestSetup(DataApp.TData AData)
            : base(AData)
        {
            this.InitializeComponent();

            //---------------- init class members -------------------
            CrmRequestSetupHeader = new BaseOperationClass.Crm.CrmRequestSetupHeader(FData.MiddleLayer);
            _ServiceGood = new BaseOperationClass.Common.ServiceGoods(FData.MiddleLayer);
            _customer = new BaseOperationClass.Sale.SaleCustomer(FData.MiddleLayer);
            _operationclass = CrmRequestSetupHeader;

            //---------------- establish relation between header control and request setup object -------------------
            _operationclass.AddRealation(CrmRequestSetupHeader.ReferVoucherTypeId, sbRefer, "VoucherTypeId");
            _operationclass.AddRealation(CrmRequestSetupHeader.ReferVoucherTypeDesc, sbRefer, "VoucherTypeDesc");
            _operationclass.AddRealation(CrmRequestSetupHeader.VoucherNumber, txtVoucherNumber, "Text");
            _operationclass.AddRealation(CrmRequestSetupHeader.VoucherDate, dpVoucherDate, "Text");
            _operationclass.AddRealation(CrmRequestSetupHeader.ClientsCount, this.txtClientsCount, "ValueLong");
            _operationclass.AddRealation(CrmRequestSetupHeader.ReferNumber, this.txtReferNumber, "Text");
            _operationclass.AddRealation(CrmRequestSetupHeader.ReferDate, this.dpReferDate, "Text");
            _operationclass.AddRealation(CrmRequestSetupHeader.SetupDate, this.dpSetupDate, "Text");
            _operationclass.AddRealation(CrmRequestSetupHeader.SetupTime, this.txtSetupTime, "Text");
            _operationclass.AddRealation(CrmRequestSetupHeader.VoucherDesc, this.txtVoucherDesc, "Text");
            _operationclass.AddRealation(CrmRequestSetupHeader.HasRealDB, this.chkHasRealDB, "Checked");
            _operationclass.AddRealation(CrmRequestSetupHeader.InActive, this.chkInActive, "Checked");
            _operationclass.AddRealation(CrmRequestSetupHeader.InOrOutCompany, this.rbInCompany, "Checked");
            _operationclass.AddRealation(CrmRequestSetupHeader.CustomerId, this.sbCustomer, "KeyValue");
            _operationclass.AddRealation(CrmRequestSetupHeader.CustomerName, this.sbCustomer, "Desc1Value");

            //________________________
            sbCustomer.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(SearchBoxCustomerId_MethodGetData);
            sbCustomer.NewRecordClass = _customer;
            sbCustomer.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_customer.SetDataGrid1);
            sbCustomer.KeyFieldName = (_customer.KeyFieldName);
            sbCustomer.Desc1FieldName = (_customer.PersonFullName.GridFieldName);

            _ServiceGood = new BaseOperationClass.Common.ServiceGoods(FData.MiddleLayer);
            this.sbServiceGoods.MethodGetData = this.OnServiceGoodsCodeMethodGetData;
            this.sbServiceGoods.SetDataGrid = this._ServiceGood.SetDataGrid1;
            this.sbServiceGoods.KeyFieldName = this._ServiceGood.ServiceGoodsId.GridFieldName;
            this.sbServiceGoods.Desc1FieldName = this._ServiceGood.ServiceGoodsCode.GridFieldName;
            this.sbServiceGoods.Desc2FieldName =this._ServiceGood.ServiceGoodsDesc.GridFieldName;

            this._ReadOnlyColor = System.Drawing.Color.Gainsboro;
        }

        #endregion "Constructors"

        #region Method "CreateGridColumn"

        /// <summary>
        /// initial detail grid columns
        /// </summary>
        protected override void CreateGridColumn()
        {
            ColumnInfo _ColInfo = new ColumnInfo(CrmRequestSetupHeader.Detail.RowNum.FieldName, CrmRequestSetupHeader.Detail.RowNum.Caption, CrmRequestSetupHeader.Detail.RowNum.Width) { Visable = true, ColumnType = ColumnInfo.eColumnType.TextBox, AutoNumber = true, ReadOnly=true };
            DetailGrid.stringGrid.ColInfo.Add(_ColInfo);

            _ColInfo = new ColumnInfo(CrmRequestSetupHeader.Detail.ReferId.FieldName) { Visable = false, ShowField="ReferId", ColumnType = ColumnInfo.eColumnType.TextBox };
            DetailGrid.stringGrid.ColInfo.Add(_ColInfo);

            _ColInfo = new ColumnInfo(CrmRequestSetupHeader.Detail.Ref_Number.GridFieldName, CrmRequestSetupHeader.Detail.Ref_Number.Caption, CrmRequestSetupHeader.Detail.Ref_Number.Width) { Visable = false, ColumnType = ColumnInfo.eColumnType.SearchBox, SearchBox=this.sbReferDet, RelatedColumn = {CrmRequestSetupHeader.Detail.ReferId.GridFieldName} };
            DetailGrid.stringGrid.ColInfo.Add(_ColInfo);

            _ColInfo = new ColumnInfo(CrmRequestSetupHeader.Detail.ServiceGoodsId.GridFieldName) { Visable = false, ShowField = _ServiceGood.ServiceGoodsId.GridFieldName };
            DetailGrid.stringGrid.ColInfo.Add(_ColInfo);

            _ColInfo = new ColumnInfo(CrmRequestSetupHeader.Detail.ServiceGoodsCode.GridFieldName, CrmRequestSetupHeader.Detail.ServiceGoodsCode.Caption, CrmRequestSetupHeader.Detail.ServiceGoodsCode.Width) { ReadOnly = true, ColumnType = ColumnInfo.eColumnType.SearchBox, SearchBox = this.sbServiceGoods, ShowField = _ServiceGood.ServiceGoodsCode.GridFieldName, RelatedColumn = { CrmRequestSetupHeader.Detail.ServiceGoodsId.GridFieldName, CrmRequestSetupHeader.Detail.ServiceGoodsDesc.GridFieldName } };
            DetailGrid.stringGrid.ColInfo.Add(_ColInfo);

            _ColInfo = new ColumnInfo(CrmRequestSetupHeader.Detail.ServiceGoodsDesc.GridFieldName, CrmRequestSetupHeader.Detail.ServiceGoodsDesc.Caption, CrmRequestSetupHeader.Detail.ServiceGoodsDesc.Width) { ReadOnly = true, ShowField = _ServiceGood.ServiceGoodsDesc.GridFieldName, Visable = true };
            DetailGrid.stringGrid.ColInfo.Add(_ColInfo);

            _ColInfo = new ColumnInfo(CrmRequestSetupHeader.Detail.Quantity.GridFieldName, CrmRequestSetupHeader.Detail.Quantity.Caption, CrmRequestSetupHeader.Detail.Quantity.Width) { ColumnType = ColumnInfo.eColumnType.TextBox, IsCurrency = true };
            DetailGrid.stringGrid.ColInfo.Add(_ColInfo);

            _ColInfo = new ColumnInfo(CrmRequestSetupHeader.Detail.RemainQuantity.GridFieldName, CrmRequestSetupHeader.Detail.RemainQuantity.Caption, CrmRequestSetupHeader.Detail.RemainQuantity.Width) { ColumnType = ColumnInfo.eColumnType.TextBox, IsCurrency = true, Visable = false };
            DetailGrid.stringGrid.ColInfo.Add(_ColInfo);
        }

        #endregion

        #region "Base Methods"

        protected override int GetVoucherTypeIdForRefer()
        {
            return 990003;
        }

        protected override int? GetVoucherTypeIdForAutoVoucherNumber()
        {
            return 990003;
        }

        #endregion "Base Methods"
        #region sbCustomer     

        private void sbSelectReferHeader_Selected(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
            {
                return;
            }

            this.sbCustomer.KeyValue = e.SelectRow.Rows[0]["CustomerId"];
            this.sbCustomer.Desc1Value = e.SelectRow.Rows[0]["PersonFullName"].ToString();

        }
        private void DetailGrid_CurrentRowChanged(DataRow Arow)
        {
            if (Arow == null)
            {
                return;
            }

            this.rbOutCompany.Checked = !this.rbInCompany.Checked;
            this.sbCustomer.Enabled = Arow[CrmRequestSetupHeader.ReferVoucherTypeId.GridFieldName] == DBNull.Value;
            this.isChangefFieldValue = false;
        }
        private void CrmInvoiceOrder_CheckedChanged(object sender, EventArgs e)
        {
            this.isChangefFieldValue = true;

        }
        protected override bool SetNewMode(bool CanChangeTabOnEmpty, bool ClearDetail)
        {
            bool _result = base.SetNewMode(CanChangeTabOnEmpty, ClearDetail);
            if (_result)
            {
                this.sbCustomer.Enabled = true;
            }

            return _result;
        }
        #endregion sbCustomer
        #region sbRefer

        private void sbRefer_Cleared(object sender, ClearedEventArgs e)
        {
            this.sbCustomer.Enabled = true;
        }
        private void sbRefer_Selected(object sender, SearchFormOutputData e)
        {
            this.sbCustomer.Enabled = e.SelectRowCount == 0;
        }
        #endregion sbRefer
        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if( disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion Dispose

        #region InitializeComponent
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRequestSetup));
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            this.txtClientsCount = new CustomControls.CustomEdit();
            this.dpSetupDate = new CustomControls.CustomMaskEdit();
            this.txtSetupTime = new CustomControls.CustomMaskEdit();
            this.chkHasRealDB = new CustomControls.CustomCheckBox();
            this.txtVoucherDesc = new CustomControls.CustomEdit();
            this.rbOutCompany = new CustomControls.CustomRadioButton();
            this.rbInCompany = new CustomControls.CustomRadioButton();
            this.sbServiceGoods = new CustomControls.SearchBox();
            this.chkInActive = new CustomControls.CustomCheckBox();
            this.sbCustomer = new CustomControls.SearchBox();
            this.uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).BeginInit();
            this.TabMain.SuspendLayout();
            this.uiPanel1Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.tpHeader.SuspendLayout();
            this.tpVoucherList.SuspendLayout();
            this.tpHeaderDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDetail)).BeginInit();
            this.pnlDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSum)).BeginInit();
            this.pnlSum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarDesign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOtherInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Size = new System.Drawing.Size(920, 128);
            // 
            // TabMain
            // 
            this.TabMain.Size = new System.Drawing.Size(920, 128);
            // 
            // GridTop
            // 
            this.GridTop.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.DetailGrid_CurrentRowChanged);
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Controls.Add(this.sbServiceGoods);
            this.uiPanel1Container.Size = new System.Drawing.Size(918, 304);
            this.uiPanel1Container.Controls.SetChildIndex(this.ErrorGrid, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.splitterError, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.DetailGrid, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbReferDet, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbServiceGoods, 0);
            // 
            // DetailGrid
            // 
            this.DetailGrid.Size = new System.Drawing.Size(918, 228);
            // 
            // ErrorGrid
            // 
            this.ErrorGrid.Location = new System.Drawing.Point(0, 232);
            this.ErrorGrid.Size = new System.Drawing.Size(918, 72);
            // 
            // TopRebar1
            // 
            this.TopRebar1.Size = new System.Drawing.Size(920, 56);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            this.imageList1.Images.SetKeyName(4, "");
            this.imageList1.Images.SetKeyName(5, "");
            this.imageList1.Images.SetKeyName(6, "");
            this.imageList1.Images.SetKeyName(7, "");
            this.imageList1.Images.SetKeyName(8, "");
            this.imageList1.Images.SetKeyName(9, "");
            this.imageList1.Images.SetKeyName(10, "");
            this.imageList1.Images.SetKeyName(11, "");
            this.imageList1.Images.SetKeyName(12, "");
            this.imageList1.Images.SetKeyName(13, "");
            this.imageList1.Images.SetKeyName(14, "");
            this.imageList1.Images.SetKeyName(15, "");
            // 
            // txtReferNumber
            // 
            this.txtReferNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtReferNumber.LabelVisable = true;
            this.txtReferNumber.Location = new System.Drawing.Point(5, 55);
            // 
            // txtVoucherNumber
            // 
            this.txtVoucherNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtVoucherNumber.LabelVisable = true;
            this.txtVoucherNumber.Location = new System.Drawing.Point(5, 3);
            // 
            // splitterError
            // 
            this.splitterError.Location = new System.Drawing.Point(0, 228);
            this.splitterError.Size = new System.Drawing.Size(918, 4);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(806, 6);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.SetChildIndex(this.rbAllVoucher, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbTempSave, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbNormal, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbDeleted, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.txtVoucherCount, 0);
            // 
            // dpReferDate
            // 
            this.dpReferDate.LabelVisable = true;
            this.dpReferDate.Location = new System.Drawing.Point(5, 81);
            // 
            // dpVoucherDate
            // 
            this.dpVoucherDate.LabelVisable = true;
            this.dpVoucherDate.Location = new System.Drawing.Point(5, 29);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(678, 3);
            this.sbRefer.Visible = true;
            this.sbRefer.Selected += new CustomControls.SearchBox.OnSelected(this.sbRefer_Selected);
            this.sbRefer.Cleared += new CustomControls.SearchBox.OnCleared(this.sbRefer_Cleared);
            // 
            // tpHeader
            // 
            this.tpHeader.Controls.Add(this.sbCustomer);
            this.tpHeader.Controls.Add(this.chkInActive);
            this.tpHeader.Controls.Add(this.rbInCompany);
            this.tpHeader.Controls.Add(this.rbOutCompany);
            this.tpHeader.Controls.Add(this.txtVoucherDesc);
            this.tpHeader.Controls.Add(this.chkHasRealDB);
            this.tpHeader.Controls.Add(this.txtSetupTime);
            this.tpHeader.Controls.Add(this.txtClientsCount);
            this.tpHeader.Controls.Add(this.dpSetupDate);
            this.tpHeader.Size = new System.Drawing.Size(918, 106);
            this.tpHeader.Controls.SetChildIndex(this.dpSetupDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbSelectReferHeader, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbRefer, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtClientsCount, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtVoucherNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtReferNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.dpVoucherDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.dpReferDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.lblExportMess, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtSetupTime, 0);
            this.tpHeader.Controls.SetChildIndex(this.chkHasRealDB, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtVoucherDesc, 0);
            this.tpHeader.Controls.SetChildIndex(this.rbOutCompany, 0);
            this.tpHeader.Controls.SetChildIndex(this.rbInCompany, 0);
            this.tpHeader.Controls.SetChildIndex(this.chkInActive, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbCustomer, 0);
            // 
            // pnlHeader
            // 
            this.pnlHeader.Location = new System.Drawing.Point(0, 56);
            this.pnlHeader.Size = new System.Drawing.Size(920, 132);
            // 
            // pnlDetail
            // 
            this.pnlDetail.Location = new System.Drawing.Point(0, 188);
            this.pnlDetail.Size = new System.Drawing.Size(920, 306);
            // 
            // pnlSum
            // 
            this.pnlSum.AutoHide = true;
            // 
            // sbSelectReferHeader
            // 
            this.sbSelectReferHeader.Location = new System.Drawing.Point(651, 3);
            this.sbSelectReferHeader.Visible = true;
            this.sbSelectReferHeader.Selected += new CustomControls.SearchBox.OnSelected(this.sbSelectReferHeader_Selected);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(590, 36);
            // 
            // CommandBarDesign
            // 
            this.CommandBarDesign.Location = new System.Drawing.Point(0, 28);
            // 
            // cbOtherInfo
            // 
            this.cbOtherInfo.Size = new System.Drawing.Size(25, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 520);
            this.sbBaseMain.Size = new System.Drawing.Size(920, 23);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlSum.Id = new System.Guid("e820c7f0-21d0-414d-91a9-b31b719c78e8");
            this.PanelManagerMain.Panels.Add(this.pnlSum);
            this.pnlHeader.Id = new System.Guid("b0b6f0eb-0a5f-4a9d-9ced-a1907f41057b");
            this.PanelManagerMain.Panels.Add(this.pnlHeader);
            this.pnlDetail.Id = new System.Guid("af74bf0f-58ec-4c6c-9ddf-f4ce78c14d55");
            this.PanelManagerMain.Panels.Add(this.pnlDetail);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("e820c7f0-21d0-414d-91a9-b31b719c78e8"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(969, 82), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("b0b6f0eb-0a5f-4a9d-9ced-a1907f41057b"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(920, 132), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("af74bf0f-58ec-4c6c-9ddf-f4ce78c14d55"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(920, 306), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("e820c7f0-21d0-414d-91a9-b31b719c78e8"), new System.Drawing.Point(544, 155), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("b0b6f0eb-0a5f-4a9d-9ced-a1907f41057b"), new System.Drawing.Point(465, 403), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("af74bf0f-58ec-4c6c-9ddf-f4ce78c14d55"), new System.Drawing.Point(592, 570), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("ecfdbf59-1100-4ffd-9e78-ab5ac3de92fa"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("26b9dee4-1a8e-451f-8676-ed0264291591"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // txtClientsCount
            // 
            this.txtClientsCount.AllowNegative = false;
            this.txtClientsCount.AllowNewline = true;
            this.txtClientsCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtClientsCount.CanShowBigTextEdit = true;
            this.txtClientsCount.CanShowCalculate = false;
            this.txtClientsCount.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtClientsCount.FloatCount = 4;
            this.txtClientsCount.IsCurency = false;
            this.txtClientsCount.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtClientsCount.LabelText = "تعداد مشتریان :  ";
            this.txtClientsCount.LabelVisable = true;
            this.txtClientsCount.Location = new System.Drawing.Point(505, 30);
            this.txtClientsCount.Name = "txtClientsCount";
            this.txtClientsCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtClientsCount.Size = new System.Drawing.Size(39, 21);
            this.txtClientsCount.TabIndex = 28;
            this.txtClientsCount.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.txtClientsCount.Value = "";
            // 
            // dpSetupDate
            // 
            this.dpSetupDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dpSetupDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.LastDay;
            this.dpSetupDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.ComboButton;
            this.dpSetupDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.dpSetupDate.FuncMiladyToShamsi = null;
            this.dpSetupDate.FuncShamsiToMiladi = null;
            this.dpSetupDate.GetDate = null;
            this.dpSetupDate.GetTime = null;
            this.dpSetupDate.HourLenght = 2;
            this.dpSetupDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.dpSetupDate.LabelText = "تاریخ ثبت : ";
            this.dpSetupDate.LabelVisable = true;
            this.dpSetupDate.LinkMaskEdit = null;
            this.dpSetupDate.Location = new System.Drawing.Point(734, 30);
            this.dpSetupDate.Mask = "____/__/__";
            this.dpSetupDate.Name = "dpSetupDate";
            this.dpSetupDate.ShowMonthButton = false;
            this.dpSetupDate.Size = new System.Drawing.Size(100, 21);
            this.dpSetupDate.TabIndex = 29;
            this.dpSetupDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.dpSetupDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtSetupTime
            // 
            this.txtSetupTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSetupTime.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.LastDay;
            this.txtSetupTime.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtSetupTime.FuncMiladyToShamsi = null;
            this.txtSetupTime.FuncShamsiToMiladi = null;
            this.txtSetupTime.GetDate = null;
            this.txtSetupTime.GetTime = null;
            this.txtSetupTime.HourLenght = 2;
            this.txtSetupTime.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtSetupTime.LabelText = "ساعت ثبت :";
            this.txtSetupTime.LabelVisable = true;
            this.txtSetupTime.LinkMaskEdit = null;
            this.txtSetupTime.Location = new System.Drawing.Point(621, 30);
            this.txtSetupTime.Mask = "__:__";
            this.txtSetupTime.Name = "txtSetupTime";
            this.txtSetupTime.ShowMonthButton = false;
            this.txtSetupTime.Size = new System.Drawing.Size(51, 21);
            this.txtSetupTime.TabIndex = 30;
            this.txtSetupTime.TextType = CustomControls.CustomMaskEdit.eTextType.Time;
            this.txtSetupTime.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // chkHasRealDB
            // 
            this.chkHasRealDB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkHasRealDB.BackColor = System.Drawing.Color.Transparent;
            this.chkHasRealDB.Location = new System.Drawing.Point(386, 28);
            this.chkHasRealDB.Name = "chkHasRealDB";
            this.chkHasRealDB.Size = new System.Drawing.Size(104, 23);
            this.chkHasRealDB.TabIndex = 31;
            this.chkHasRealDB.Text = "واقعی بودن سند";
            // 
            // txtVoucherDesc
            // 
            this.txtVoucherDesc.AllowNegative = false;
            this.txtVoucherDesc.AllowNewline = true;
            this.txtVoucherDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVoucherDesc.CanShowBigTextEdit = true;
            this.txtVoucherDesc.CanShowCalculate = false;
            this.txtVoucherDesc.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtVoucherDesc.FloatCount = 4;
            this.txtVoucherDesc.IsCurency = false;
            this.txtVoucherDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtVoucherDesc.LabelText = "شرح :";
            this.txtVoucherDesc.LabelVisable = true;
            this.txtVoucherDesc.Location = new System.Drawing.Point(191, 57);
            this.txtVoucherDesc.Multiline = true;
            this.txtVoucherDesc.Name = "txtVoucherDesc";
            this.txtVoucherDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVoucherDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtVoucherDesc.Size = new System.Drawing.Size(643, 46);
            this.txtVoucherDesc.TabIndex = 33;
            this.txtVoucherDesc.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtVoucherDesc.Value = "";
            // 
            // rbOutCompany
            // 
            this.rbOutCompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbOutCompany.BackColor = System.Drawing.Color.Transparent;
            this.rbOutCompany.Checked = true;
            this.rbOutCompany.Location = new System.Drawing.Point(281, 30);
            this.rbOutCompany.Name = "rbOutCompany";
            this.rbOutCompany.Size = new System.Drawing.Size(72, 23);
            this.rbOutCompany.TabIndex = 34;
            this.rbOutCompany.TabStop = true;
            this.rbOutCompany.Text = "خارج شرکت";
            this.rbOutCompany.CheckedChanged += new System.EventHandler(this.CrmInvoiceOrder_CheckedChanged);
            // 
            // rbInCompany
            // 
            this.rbInCompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbInCompany.BackColor = System.Drawing.Color.Transparent;
            this.rbInCompany.Location = new System.Drawing.Point(191, 30);
            this.rbInCompany.Name = "rbInCompany";
            this.rbInCompany.Size = new System.Drawing.Size(70, 23);
            this.rbInCompany.TabIndex = 35;
            this.rbInCompany.Text = "داخل شرکت";
            // 
            // sbServiceGoods
            // 
            this.sbServiceGoods.AllowChangeHeight = false;
            this.sbServiceGoods.AllowOnlineSearch = true;
            this.sbServiceGoods.BackColor = System.Drawing.Color.Transparent;
            this.sbServiceGoods.ColorScheme = null;
            this.sbServiceGoods.Desc1FieldName = null;
            this.sbServiceGoods.Desc1Value = "";
            this.sbServiceGoods.Desc1With = 100;
            this.sbServiceGoods.Desc2FieldName = null;
            this.sbServiceGoods.Desc2Value = "";
            this.sbServiceGoods.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbServiceGoods.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbServiceGoods.GridShowMode = CustomControls.SearchBox.eGridShowMode.Combo;
            this.sbServiceGoods.InfoColumnValue = null;
            this.sbServiceGoods.KeyFieldName = null;
            this.sbServiceGoods.KeyValue = null;
            this.sbServiceGoods.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbServiceGoods.LabelText = "شماره  خدمات";
            this.sbServiceGoods.LabelVisable = true;
            this.sbServiceGoods.Location = new System.Drawing.Point(512, 67);
            this.sbServiceGoods.MethodGetData = null;
            this.sbServiceGoods.MultiSelect = true;
            this.sbServiceGoods.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Window;
            this.sbServiceGoods.Name = "sbServiceGoods";
            this.sbServiceGoods.NewRecordClass = null;
            this.sbServiceGoods.ReadOnly = false;
            this.sbServiceGoods.ReOpenDataTable = false;
            this.sbServiceGoods.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbServiceGoods.SaveGridInfo = null;
            this.sbServiceGoods.ShowDesc2 = true;
            this.sbServiceGoods.ShowOpenFormButton = false;
            this.sbServiceGoods.Size = new System.Drawing.Size(238, 21);
            this.sbServiceGoods.SpecifySelectedRow = true;
            this.sbServiceGoods.TabIndex = 28;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbServiceGoods.TreeModeOption = treeModeOptionClass1;
            this.sbServiceGoods.Visible = false;
            this.sbServiceGoods.VisualStyleManager = null;
            // 
            // chkInActive
            // 
            this.chkInActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkInActive.BackColor = System.Drawing.Color.Transparent;
            this.chkInActive.Location = new System.Drawing.Point(202, 3);
            this.chkInActive.Name = "chkInActive";
            this.chkInActive.Size = new System.Drawing.Size(58, 23);
            this.chkInActive.TabIndex = 36;
            this.chkInActive.Text = "غیر فعال";
            // 
            // sbCustomer
            // 
            this.sbCustomer.AllowChangeHeight = false;
            this.sbCustomer.AllowOnlineSearch = true;
            this.sbCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCustomer.BackColor = System.Drawing.Color.Transparent;
            this.sbCustomer.ColorScheme = null;
            this.sbCustomer.Desc1FieldName = null;
            this.sbCustomer.Desc1Value = "";
            this.sbCustomer.Desc1With = 239;
            this.sbCustomer.Desc2FieldName = null;
            this.sbCustomer.Desc2Value = "";
            this.sbCustomer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCustomer.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCustomer.GridShowMode = CustomControls.SearchBox.eGridShowMode.Combo;
            this.sbCustomer.InfoColumnValue = null;
            this.sbCustomer.KeyFieldName = null;
            this.sbCustomer.KeyValue = null;
            this.sbCustomer.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbCustomer.LabelText = "مشتری : ";
            this.sbCustomer.LabelVisable = true;
            this.sbCustomer.Location = new System.Drawing.Point(285, 3);
            this.sbCustomer.MethodGetData = null;
            this.sbCustomer.MultiSelect = false;
            this.sbCustomer.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Window;
            this.sbCustomer.Name = "sbCustomer";
            this.sbCustomer.NewRecordClass = null;
            this.sbCustomer.ReadOnly = false;
            this.sbCustomer.ReOpenDataTable = false;
            this.sbCustomer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbCustomer.SaveGridInfo = null;
            this.sbCustomer.ShowDesc2 = false;
            this.sbCustomer.ShowOpenFormButton = false;
            this.sbCustomer.Size = new System.Drawing.Size(259, 21);
            this.sbCustomer.SpecifySelectedRow = true;
            this.sbCustomer.TabIndex = 37;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.sbCustomer.TreeModeOption = treeModeOptionClass2;
            this.sbCustomer.VisualStyleManager = null;
            // 
            // frmRequestSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 543);
            this.FormStat = BaseF2.frmMasterDetail.eFormStat.fsNone;
            this.Name = "frmRequestSetup";
            this.Text = "مستند : ";
            this.Controls.SetChildIndex(this.TopRebar1, 0);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.pnlHeader, 0);
            this.Controls.SetChildIndex(this.pnlDetail, 0);
            this.uiPanel0Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.uiPanel1Container.ResumeLayout(false);
            this.uiPanel1Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.tpHeader.ResumeLayout(false);
            this.tpHeader.PerformLayout();
            this.tpVoucherList.ResumeLayout(false);
            this.tpHeaderDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDetail)).EndInit();
            this.pnlDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSum)).EndInit();
            this.pnlSum.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarDesign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOtherInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion InitializeComponent
        #region Methods

        private System.Data.DataTable SearchBoxCustomerId_MethodGetData(string SearchPattern)
        {
            return _customer.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo);
        }
        private System.Data.DataTable OnServiceGoodsCodeMethodGetData(string SearchPattern)
        {
            return _ServiceGood.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo);
        }

        #endregion Methods
    }
}
