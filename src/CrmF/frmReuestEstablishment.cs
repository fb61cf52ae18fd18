/*
 * Runs a master-detail voucher form for establishment requests. Every constructor that takes TData
 * sets _VoucherTypeId and then calls Init, which builds the controls, creates the header operation
 * class and wires the detail-grid search boxes. The base form calls CreateGridColumn to lay out
 * the detail grid from _VoucherTypeId. The Load handler binds header fields to the header
 * controls. The customer search box is switched on or off as a referenced voucher is picked,
 * cleared or shown on the list grid, so a customer taken from a reference cannot be edited.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass.Common;
using BaseOperationClass.Crm;
using BaseOperationClass.Sale;
using CustomControls;
using CustomControls.Common;
using DataApp;
using Types;

namespace CrmF
{
	public class frmReuestEstablishment : frmMasterDetail
	{
		/// <summary>
		/// Header operation class; Init fills it only when _VoucherTypeId is 990005, and
		/// CreateGridColumn and the Load handler read its fields.
		/// </summary>
		protected CrmEstablishmentHeader _Header;
		protected ServiceGoods _ServiceGood;
		protected User _Supporter;
		/// <summary>
		/// Every constructor sets 990005. The value decides which header class Init creates and
		/// which columns CreateGridColumn adds, and it is returned to the base form for references
		/// and voucher numbering.
		/// </summary>
		protected int _VoucherTypeId;
		protected SaleCustomer _Customer;
		/// <summary>
		/// Source for the section search box and its grid layout.
		/// </summary>
		protected ComGoodsRelatedHeader _GRDetail;
		private System.ComponentModel.IContainer components;
		private SearchBox sbServiceGoods;
		private SearchBox sbSupporter;
		public SearchBox sbCustomer;
		private SearchBox sbGRDetail;
		public CustomEdit txtVoucherDesc;
		public CustomEdit txtInstaller;
		public CustomCheckBox chbInActive;

		/// <summary>
		/// Callback that supplies the goods id which GetGoodsRelatedDetailData passes on.
		/// </summary>
		public delegate int OnGetHeaderGoodsId();

        private OnGetHeaderGoodsId myGetHeaderGoodsId;
        /// <summary>
        /// Explicit accessors combine and remove handlers on the private field, so the form can
        /// invoke it directly. With several handlers, the value of the last one is used.
        /// </summary>
        public event OnGetHeaderGoodsId GetHeaderGoodsId
        {
            add { myGetHeaderGoodsId = myGetHeaderGoodsId + value; }
            remove { myGetHeaderGoodsId = myGetHeaderGoodsId - value; }
        }

		/// <summary>
		/// Builds only the controls, with no data objects or search-box wiring.
		/// </summary>
		public frmReuestEstablishment()
		{
			_VoucherTypeId = 990005;
			InitializeComponent();
		}

		public frmReuestEstablishment(TData AData)
			: base(AData, false)
		{
			_VoucherTypeId = 990005;
			Init();
		}

		public frmReuestEstablishment(TData AData, int HeaderId)
			: base(AData, HeaderId)
		{
			_VoucherTypeId = 990005;
			Init();
		}

		public frmReuestEstablishment(TData AData, int HeaderId, int DetailId)
			: base(AData, HeaderId, DetailId)
		{
			_VoucherTypeId = 990005;
			Init();
		}

		public frmReuestEstablishment(TData AData, bool OnlyShowHeader, bool Tag1)
			: base(AData, OnlyShowHeader, Tag1)
		{
			_VoucherTypeId = 990005;
			Init();
		}

		public frmReuestEstablishment(TData AData, int SourceVoucherTypeId, int DestVoucherTypeId, DataTable ReferSourceDT)
			: base(AData, SourceVoucherTypeId, DestVoucherTypeId, ReferSourceDT)
		{
			_VoucherTypeId = 990005;
			Init();
		}

		/// <summary>
		/// InitializeComponent must run first, because the lines after it use the search boxes and
		/// txtInstaller that it creates.
		/// </summary>
		private void Init()
		{
			InitializeComponent();
			txtInstaller.ReadOnly = true;
			if (_VoucherTypeId == 990005)
			{
				// Only the 990005 branch assigns _Header; any other value leaves it unset before
				// CreateGridColumn and the Load handler read it.
				_Header = new CrmRequestEstablishment(FData.MiddleLayer);
			}
			_Customer = new SaleCustomer(FData.MiddleLayer);
			_ServiceGood = new ServiceGoods(FData.MiddleLayer);
			_Supporter = new User(FData.MiddleLayer);
			_ServiceGood = new ServiceGoods(FData.MiddleLayer);
			sbServiceGoods.MethodGetData = GetServiceGoodsData;
			sbServiceGoods.SetDataGrid = _ServiceGood.SetDataGrid1;
			sbServiceGoods.KeyFieldName = _ServiceGood.ServiceGoodsId.GridFieldName;
			sbServiceGoods.Desc1FieldName = _ServiceGood.ServiceGoodsCode.GridFieldName;
			sbServiceGoods.Desc2FieldName = _ServiceGood.ServiceGoodsDesc.GridFieldName;
			sbSupporter.MethodGetData = GetSupporterData;
			sbSupporter.SetDataGrid = _Supporter.SetDataGrid1;
			sbSupporter.KeyFieldName = _Supporter.KeyFieldName;
			sbSupporter.Desc1FieldName = _Supporter.PersonFullName.GridFieldName;
			_GRDetail = new ComGoodsRelatedHeader(FData.MiddleLayer);
			// Overrides the Quantity caption of _GRDetail before its grid setup is handed to
			// sbGRDetail.
			_GRDetail.Quantity.Caption = "‌سهم";
			sbGRDetail.MethodGetData = GetGoodsRelatedDetailData;
			sbGRDetail.SetDataGrid = _GRDetail.SetDataGrid1;
			// Must match the "ServiceGoodsId" ShowField of the hidden GoodsRelatedDetailId column
			// in CreateGridColumn; change both together.
			sbGRDetail.KeyFieldName = "ServiceGoodsId";
			sbGRDetail.Desc1FieldName = _GRDetail.ServiceGoodsDesc.GridFieldName;
			base._ReadOnlyColor = System.Drawing.Color.Gainsboro;
			// Points the base form at the header class; the Load handler assigns it again.
			_operationclass = _Header;
		}

		/// <summary>
		/// Appends ColInfo entries in sequence. Hidden id columns sit next to the search columns
		/// that name them in RelatedColumn. With _VoucherTypeId left at 990005, both 990006 and
		/// 990007 branches are skipped and the visible columns are RowNum, ServiceGoodsCode,
		/// ServiceGoodsDesc, Quantity and DetailDesc.
		/// </summary>
		protected override void CreateGridColumn()
		{
			ColumnInfo columnInfo = new ColumnInfo(_Header.Detail.RowNum.FieldName, _Header.Detail.RowNum.Caption, _Header.Detail.RowNum.Width);
			columnInfo.Visable = true;
			columnInfo.ColumnType = ColumnInfo.eColumnType.NumberBox;
			columnInfo.AutoNumber = true;
			columnInfo.ReadOnly = true;
			DetailGrid.stringGrid.ColInfo.Add(columnInfo);
			columnInfo = new ColumnInfo(_Header.Detail.ReferId.FieldName);
			columnInfo.Visable = false;
			columnInfo.ShowField = "ReferHeaderId";
			columnInfo.ColumnType = ColumnInfo.eColumnType.NumberBox;
			DetailGrid.stringGrid.ColInfo.Add(columnInfo);
			columnInfo = new ColumnInfo(_Header.Detail.Ref_Number.GridFieldName, _Header.Detail.Ref_Number.Caption, _Header.Detail.Ref_Number.Width);
			columnInfo.Visable = false;
			columnInfo.ColumnType = ColumnInfo.eColumnType.SearchTextBox;
			columnInfo.SearchBox = sbReferDet;
			columnInfo.RelatedColumn.AddRange(new string[1] { _Header.Detail.ReferId.GridFieldName });
			DetailGrid.stringGrid.ColInfo.Add(columnInfo);
			columnInfo = new ColumnInfo(_Header.Detail.ServiceGoodsId.GridFieldName);
			columnInfo.Visable = false;
			columnInfo.ShowField = _ServiceGood.ServiceGoodsId.GridFieldName;
			columnInfo.Visable = false;
			DetailGrid.stringGrid.ColInfo.Add(columnInfo);
			columnInfo = new ColumnInfo(_Header.Detail.ServiceGoodsCode.GridFieldName, _Header.Detail.ServiceGoodsCode.Caption, _Header.Detail.ServiceGoodsCode.Width);
			columnInfo.ColumnType = ColumnInfo.eColumnType.SearchTextBox;
			columnInfo.SearchBox = sbServiceGoods;
			columnInfo.ShowField = _ServiceGood.ServiceGoodsCode.GridFieldName;
			columnInfo.RelatedColumn.AddRange(new string[2]
			{
				_Header.Detail.ServiceGoodsId.GridFieldName,
				_Header.Detail.ServiceGoodsDesc.GridFieldName
			});
			// These visibility tests are true unless the type is 990007, which shows section and
			// percent columns instead of the goods columns.
			ColumnInfo columnInfo2 = columnInfo;
			columnInfo2.Visable = _VoucherTypeId != 990007;
			DetailGrid.stringGrid.ColInfo.Add(columnInfo);
			columnInfo = new ColumnInfo(_Header.Detail.ServiceGoodsDesc.GridFieldName, _Header.Detail.ServiceGoodsDesc.Caption, _Header.Detail.ServiceGoodsDesc.Width);
			columnInfo.ReadOnly = true;
			columnInfo.ShowField = _ServiceGood.ServiceGoodsDesc.GridFieldName;
			ColumnInfo columnInfo3 = columnInfo;
			columnInfo3.Visable = _VoucherTypeId != 990007;
			DetailGrid.stringGrid.ColInfo.Add(columnInfo);
			columnInfo = new ColumnInfo(_Header.Detail.Quantity.GridFieldName, _Header.Detail.Quantity.Caption, _Header.Detail.Quantity.Width);
			columnInfo.ColumnType = ColumnInfo.eColumnType.NumberBox;
			columnInfo.IsCurrency = true;
			ColumnInfo columnInfo4 = columnInfo;
			columnInfo4.Visable = _VoucherTypeId != 990007;
			DetailGrid.stringGrid.ColInfo.Add(columnInfo);
			columnInfo = new ColumnInfo(_Header.Detail.RemainQuantity.GridFieldName, _Header.Detail.RemainQuantity.Caption, _Header.Detail.RemainQuantity.Width);
			columnInfo.ColumnType = ColumnInfo.eColumnType.NumberBox;
			columnInfo.IsCurrency = true;
			columnInfo.Visable = false;
			DetailGrid.stringGrid.ColInfo.Add(columnInfo);
			// Date, time range and supporter columns appear for 990006 and above.
			if (_VoucherTypeId >= 990006)
			{
				columnInfo = new ColumnInfo(_Header.Detail.DetailDate.GridFieldName, _Header.Detail.DetailDate.Caption, _Header.Detail.DetailDate.Width);
				columnInfo.ColumnType = ColumnInfo.eColumnType.Calendar;
				DetailGrid.stringGrid.ColInfo.Add(columnInfo);
				columnInfo = new ColumnInfo(_Header.Detail.StartTime.GridFieldName, "از‌‌ساعت", _Header.Detail.StartTime.Width);
				columnInfo.ColumnType = ColumnInfo.eColumnType.TimeSpan;
				DetailGrid.stringGrid.ColInfo.Add(columnInfo);
				columnInfo = new ColumnInfo(_Header.Detail.EndTime.GridFieldName, "تا‌‌ساعت", _Header.Detail.EndTime.Width);
				columnInfo.ColumnType = ColumnInfo.eColumnType.TimeSpan;
				DetailGrid.stringGrid.ColInfo.Add(columnInfo);
				columnInfo = new ColumnInfo(_Header.Detail.SupporterId.GridFieldName);
				columnInfo.Visable = false;
				columnInfo.ShowField = _Supporter.UserId.GridFieldName;
				columnInfo.Visable = false;
				DetailGrid.stringGrid.ColInfo.Add(columnInfo);
				columnInfo = new ColumnInfo(_Header.Detail.SupporterName.GridFieldName, _Header.Detail.SupporterName.Caption, _Header.Detail.SupporterName.Width);
				columnInfo.ColumnType = ColumnInfo.eColumnType.SearchTextBox;
				columnInfo.SearchBox = sbSupporter;
				columnInfo.ShowField = _Supporter.PersonFullName.GridFieldName;
				columnInfo.RelatedColumn.AddRange(new string[1] { _Header.Detail.SupporterId.GridFieldName });
				DetailGrid.stringGrid.ColInfo.Add(columnInfo);
			}
			// Section search column backed by sbGRDetail, plus a percent column.
			if (_VoucherTypeId == 990007)
			{
				columnInfo = new ColumnInfo(_Header.Detail.GoodsRelatedDetailId.GridFieldName);
				columnInfo.Visable = false;
				columnInfo.ShowField = "ServiceGoodsId";
				columnInfo.Visable = false;
				DetailGrid.stringGrid.ColInfo.Add(columnInfo);
				columnInfo = new ColumnInfo(_Header.Detail.SectionName.GridFieldName, _Header.Detail.SectionName.Caption, _Header.Detail.SectionName.Width);
				columnInfo.ColumnType = ColumnInfo.eColumnType.SearchTextBox;
				columnInfo.SearchBox = sbGRDetail;
				columnInfo.ShowField = _GRDetail.ServiceGoodsDesc.GridFieldName;
				columnInfo.RelatedColumn.AddRange(new string[1] { _Header.Detail.GoodsRelatedDetailId.GridFieldName });
				DetailGrid.stringGrid.ColInfo.Add(columnInfo);
				columnInfo = new ColumnInfo(_Header.Detail.EPercent.GridFieldName, _Header.Detail.EPercent.Caption, _Header.Detail.EPercent.Width);
				columnInfo.ColumnType = ColumnInfo.eColumnType.NumberBox;
				DetailGrid.stringGrid.ColInfo.Add(columnInfo);
			}
			columnInfo = new ColumnInfo(_Header.Detail.DetailDesc.GridFieldName, _Header.Detail.DetailDesc.Caption, _Header.Detail.DetailDesc.Width);
			columnInfo.ColumnType = ColumnInfo.eColumnType.TextBox;
			DetailGrid.stringGrid.ColInfo.Add(columnInfo);
			if (_VoucherTypeId == 990007)
			{
				columnInfo = new ColumnInfo(_Header.Detail.IsCanceled.GridFieldName, _Header.Detail.IsCanceled.Caption, _Header.Detail.IsCanceled.Width);
				columnInfo.ColumnType = ColumnInfo.eColumnType.CheckBox;
				DetailGrid.stringGrid.ColInfo.Add(columnInfo);
				columnInfo = new ColumnInfo(_Header.Detail.CancelDesc.GridFieldName, _Header.Detail.CancelDesc.Caption, _Header.Detail.CancelDesc.Width);
				columnInfo.ColumnType = ColumnInfo.eColumnType.TextBox;
				DetailGrid.stringGrid.ColInfo.Add(columnInfo);
			}
		}

		protected override int GetVoucherTypeIdForRefer()
		{
			return _VoucherTypeId;
		}

		protected override int? GetVoucherTypeIdForAutoVoucherNumber()
		{
			return _VoucherTypeId;
		}

		/// <summary>
		/// Copies the customer from the chosen referenced header. When sbRefer's key is 4, the name
		/// comes from the "CustomerFullName" column and the installer is left alone. Otherwise the
		/// name and installer come from the header's own grid fields. Nothing changes when no row
		/// was selected.
		/// </summary>
		private void SearchBox1_Selected(object Sender, SearchFormOutputData Output)
		{
			if (Output.SelectRowCount != 0)
			{
				sbCustomer.KeyValue = Output.SelectRow.Rows[0][_Header.CustomerId.GridFieldName].ToString();
				// Convert.ToInt32 throws if sbRefer.KeyValue holds non-numeric text.
				if (Convert.ToInt32(sbRefer.KeyValue) == 4)
				{
					sbCustomer.Desc1Value = Output.SelectRow.Rows[0]["CustomerFullName"].ToString();
				}
				else
				{
					sbCustomer.Desc1Value = Output.SelectRow.Rows[0][_Header.CustomerName.GridFieldName].ToString();
					txtInstaller.Text=Output.SelectRow.Rows[0][_Header.InstallerName.GridFieldName].ToString();
				}
			}
		}

		/// <summary>
		/// Binds each header field to a control property. Skipped in the designer, where the data
		/// objects built in Init are absent.
		/// </summary>
		private void frmRequestEstablishment_Load(object sender, EventArgs e)
		{
			if (!base.DesignMode)
			{
				_operationclass = _Header;
				_operationclass.AddRealation(_Header.ReferVoucherTypeId, sbRefer, "ReferVoucherTypeId");
				_operationclass.AddRealation(_Header.ReferVoucherTypeDesc, sbRefer, "DescrivePersianName");
				_operationclass.AddRealation(_Header.VoucherNumber, txtVoucherNumber, "Text");
				_operationclass.AddRealation(_Header.VoucherDate, dpVoucherDate, "Value");
				_operationclass.AddRealation(_Header.ReferNumber, txtReferNumber, "Text");
				_operationclass.AddRealation(_Header.ReferDate, dpReferDate, "Value");
				_operationclass.AddRealation(_Header.VoucherDesc, txtVoucherDesc, "Value");
				_operationclass.AddRealation(_Header.InActive, chbInActive, "Checked");
				_operationclass.AddRealation(_Header.InstallerName, txtInstaller, "Value");
				_operationclass.AddRealation(_Header.CustomerId, sbCustomer, "KeyValue");
				_operationclass.AddRealation(_Header.CustomerName, sbCustomer, "Desc1Value");
				// Customer lookup is wired here rather than in Init.
				sbCustomer.MethodGetData = GetCustomerData;
				sbCustomer.NewRecordClass = _Customer;
				sbCustomer.SetDataGrid = _Customer.SetDataGrid1;
				sbCustomer.KeyFieldName = _Customer.KeyFieldName;
				sbCustomer.Desc1FieldName = _Customer.PersonFullName.GridFieldName;
			}
		}

		private void sbRefer_Selected(object Sender, SearchFormOutputData Output)
		{
			// Picking a reference locks the customer, since it then comes from that voucher; an
			// empty selection unlocks it.
			sbCustomer.Enabled = Output.SelectRowCount == 0;
		}

		private void GridTop_CurrentRowChanged(DataRow Row)
		{
			if (Row != null)
			{
				// Rows with no ReferVoucherTypeId keep the customer editable.
				sbCustomer.Enabled = Row[_Header.ReferVoucherTypeId.GridFieldName] == DBNull.Value;
			}
		}

		/// <summary>
		/// Unlocks the customer only when the base switch to new mode succeeded.
		/// </summary>
		protected override bool SetNewMode(bool CanChangeTabOnEmpty, bool ClearDetail)
		{
			bool result = base.SetNewMode(CanChangeTabOnEmpty, ClearDetail);
			if (result)
			{
				sbCustomer.Enabled = true;
			}
			return result;
		}

		/// <summary>
		/// Clearing the reference gives the customer back to the user.
		/// </summary>
		private void sbRefer_Cleared(object Sender, ClearedEventArgs e)
		{
			sbCustomer.Enabled = true;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the controls and hooks the grid, reference and Load events. It places
		/// sbServiceGoods, sbSupporter and sbGRDetail hidden in the detail panel, where they serve
		/// as cell editors through ColumnInfo.SearchBox.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CrmF.frmReuestEstablishment));
			CustomControls.Common.TreeModeOptionClass treeModeOption = new CustomControls.Common.TreeModeOptionClass();
			CustomControls.Common.TreeModeOptionClass treeModeOption2 = new CustomControls.Common.TreeModeOptionClass();
			CustomControls.Common.TreeModeOptionClass treeModeOption3 = new CustomControls.Common.TreeModeOptionClass();
			CustomControls.Common.TreeModeOptionClass treeModeOption4 = new CustomControls.Common.TreeModeOptionClass();
			this.txtInstaller = new CustomControls.CustomEdit();
			this.txtVoucherDesc = new CustomControls.CustomEdit();
			this.sbServiceGoods = new CustomControls.SearchBox();
			this.chbInActive = new CustomControls.CustomCheckBox();
			this.sbSupporter = new CustomControls.SearchBox();
			this.sbCustomer = new CustomControls.SearchBox();
			this.sbGRDetail = new CustomControls.SearchBox();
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
			base.SuspendLayout();
			this.uiPanel0Container.Size = new System.Drawing.Size(1096, 128);
			this.TabMain.Size = new System.Drawing.Size(1096, 128);
			this.GridTop.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.GridTop_CurrentRowChanged);
			this.uiPanel1Container.Controls.Add(this.sbGRDetail);
			this.uiPanel1Container.Controls.Add(this.sbServiceGoods);
			this.uiPanel1Container.Controls.Add(this.sbSupporter);
			this.uiPanel1Container.Size = new System.Drawing.Size(1094, 480);
			this.uiPanel1Container.Controls.SetChildIndex(this.ErrorGrid, 0);
			this.uiPanel1Container.Controls.SetChildIndex(this.splitterError, 0);
			this.uiPanel1Container.Controls.SetChildIndex(this.DetailGrid, 0);
			this.uiPanel1Container.Controls.SetChildIndex(this.sbReferDet, 0);
			this.uiPanel1Container.Controls.SetChildIndex(this.sbSupporter, 0);
			this.uiPanel1Container.Controls.SetChildIndex(this.sbServiceGoods, 0);
			this.uiPanel1Container.Controls.SetChildIndex(this.sbGRDetail, 0);
			this.DetailGrid.Size = new System.Drawing.Size(1094, 380);
			this.uiPanel2Container.Size = new System.Drawing.Size(969, 55);
			this.ErrorGrid.Location = new System.Drawing.Point(0, 408);
			this.ErrorGrid.Size = new System.Drawing.Size(1094, 72);
			this.TopRebar1.Size = new System.Drawing.Size(1096, 56);
			this.imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageList1.ImageStream");
			this.imageList1.Images.SetKeyName(0, "");
			this.imageList1.Images.SetKeyName(1, "");
			this.imageList1.Images.SetKeyName(2, "");
			this.imageList1.Images.SetKeyName(3, "");
			this.imageList1.Images.SetKeyName(4, "");
			this.imageList1.Images.SetKeyName(5, "xpToolTipPV.PNG");
			this.imageList1.Images.SetKeyName(6, "");
			this.imageList1.Images.SetKeyName(7, "Help.ico");
			this.imageList1.Images.SetKeyName(8, "Wizard_03_14.bmp");
			this.imageList1.Images.SetKeyName(9, "");
			this.imageList1.Images.SetKeyName(10, "Sales Representative.ico");
			this.imageList1.Images.SetKeyName(11, "");
			this.imageList1.Images.SetKeyName(12, "");
			this.imageList1.Images.SetKeyName(13, "");
			this.imageList1.Images.SetKeyName(14, "");
			this.imageList1.Images.SetKeyName(15, "SHOPPING50.ICO");
			this.txtReferNumber.Anchor = AnchorStyles.Top | AnchorStyles.Left;
			this.txtReferNumber.LabelVisable = true;
			this.txtReferNumber.Location = new System.Drawing.Point(9, 55);
			this.txtVoucherNumber.Anchor = AnchorStyles.Top | AnchorStyles.Left;
			this.txtVoucherNumber.LabelVisable = true;
			this.txtVoucherNumber.Location = new System.Drawing.Point(9, 3);
			this.splitterError.Location = new System.Drawing.Point(0, 405);
			this.splitterError.Size = new System.Drawing.Size(1094, 3);
			this.lblVoucherStatus.Location = new System.Drawing.Point(-1493, 6);
			this.uiGroupBox1.Controls.SetChildIndex(this.rbAllVoucher, 0);
			this.uiGroupBox1.Controls.SetChildIndex(this.rbTempSave, 0);
			this.uiGroupBox1.Controls.SetChildIndex(this.rbNormal, 0);
			this.uiGroupBox1.Controls.SetChildIndex(this.rbDeleted, 0);
			this.uiGroupBox1.Controls.SetChildIndex(this.txtVoucherCount, 0);
			this.dpReferDate.LabelVisable = true;
			this.dpReferDate.Location = new System.Drawing.Point(9, 81);
			this.dpVoucherDate.LabelVisable = true;
			this.dpVoucherDate.Location = new System.Drawing.Point(9, 29);
			this.sbRefer.Location = new System.Drawing.Point(861, 3);
			this.sbRefer.Visible = true;
			this.sbRefer.Selected += new CustomControls.SearchBox.OnSelected(this.sbRefer_Selected);
			this.sbRefer.Cleared += new CustomControls.SearchBox.OnCleared(this.sbRefer_Cleared);
			this.tpHeader.Controls.Add(this.sbCustomer);
			this.tpHeader.Controls.Add(this.chbInActive);
			this.tpHeader.Controls.Add(this.txtVoucherDesc);
			this.tpHeader.Controls.Add(this.txtInstaller);
			this.tpHeader.Size = new System.Drawing.Size(1094, 106);
			this.tpHeader.Controls.SetChildIndex(this.sbSelectReferHeader, 0);
			this.tpHeader.Controls.SetChildIndex(this.sbRefer, 0);
			this.tpHeader.Controls.SetChildIndex(this.txtInstaller, 0);
			this.tpHeader.Controls.SetChildIndex(this.txtVoucherNumber, 0);
			this.tpHeader.Controls.SetChildIndex(this.txtReferNumber, 0);
			this.tpHeader.Controls.SetChildIndex(this.dpVoucherDate, 0);
			this.tpHeader.Controls.SetChildIndex(this.dpReferDate, 0);
			this.tpHeader.Controls.SetChildIndex(this.lblExportMess, 0);
			this.tpHeader.Controls.SetChildIndex(this.txtVoucherDesc, 0);
			this.tpHeader.Controls.SetChildIndex(this.chbInActive, 0);
			this.tpHeader.Controls.SetChildIndex(this.sbCustomer, 0);
			this.pnlHeader.Location = new System.Drawing.Point(0, 56);
			this.pnlHeader.Size = new System.Drawing.Size(1096, 132);
			this.pnlDetail.Location = new System.Drawing.Point(0, 188);
			this.pnlDetail.Size = new System.Drawing.Size(1096, 482);
			this.pnlSum.AutoHide = true;
			this.pnlSum.Size = new System.Drawing.Size(969, 82);
			this.sbSelectReferHeader.Location = new System.Drawing.Point(834, 3);
			this.sbSelectReferHeader.MultiSelect = false;
			this.sbSelectReferHeader.Visible = true;
			this.sbSelectReferHeader.Selected += new CustomControls.SearchBox.OnSelected(this.SearchBox1_Selected);
			this.sbReferDet.Location = new System.Drawing.Point(-1709, 36);
			this.CommandBarDesign.Location = new System.Drawing.Point(0, 28);
			this.cbOtherInfo.Size = new System.Drawing.Size(25, 28);
			this.sbBaseMain.Location = new System.Drawing.Point(0, 696);
			this.sbBaseMain.Size = new System.Drawing.Size(1096, 23);
			this.lblExportMess.Location = new System.Drawing.Point(95, 7);
			this.PanelManagerMain.PanelPadding.Bottom = 0;
			this.PanelManagerMain.PanelPadding.Left = 0;
			this.PanelManagerMain.PanelPadding.Right = 0;
			this.PanelManagerMain.PanelPadding.Top = 0;
			this.pnlSum.Id = new System.Guid("07a4eb80-8be6-429d-b47e-26b5621e1659");
			this.PanelManagerMain.Panels.Add(this.pnlSum);
			this.pnlHeader.Id = new System.Guid("753aa1f3-7a78-46e3-9988-ee325669536b");
			this.PanelManagerMain.Panels.Add(this.pnlHeader);
			this.pnlDetail.Id = new System.Guid("f6111520-bd23-421b-b204-6af4caba8a29");
			this.PanelManagerMain.Panels.Add(this.pnlDetail);
			this.PanelManagerMain.BeginPanelInfo();
			this.PanelManagerMain.AddDockPanelInfo(new System.Guid("07a4eb80-8be6-429d-b47e-26b5621e1659"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(969, 82), true);
			this.PanelManagerMain.AddDockPanelInfo(new System.Guid("753aa1f3-7a78-46e3-9988-ee325669536b"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(1096, 132), true);
			this.PanelManagerMain.AddDockPanelInfo(new System.Guid("f6111520-bd23-421b-b204-6af4caba8a29"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(1096, 482), true);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("d90cfa82-6170-4931-88f7-ffcee613ddab"), new System.Drawing.Point(544, 155), new System.Drawing.Size(200, 200), false);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("fcc2a87b-e3e8-473f-81a9-1b8c49ac7733"), new System.Drawing.Point(465, 403), new System.Drawing.Size(200, 200), false);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("7c60df25-06bb-4fba-8a50-8a1435c7b8b7"), new System.Drawing.Point(592, 570), new System.Drawing.Size(200, 200), false);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("eeb739c7-b1c6-4e29-973a-d1c8b9ff3bab"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("35ff78fb-4b58-4c5b-8530-eff86d28c9a5"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.PanelManagerMain.EndPanelInfo();
			this.txtInstaller.AllowNegative = false;
			this.txtInstaller.AllowNewline = true;
			this.txtInstaller.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.txtInstaller.CanShowBigTextEdit = true;
			this.txtInstaller.CanShowCalculate = false;
			this.txtInstaller.DesignMode = CustomControls.Common.eDesignMode.None;
			this.txtInstaller.FloatCount = 4;
			this.txtInstaller.Formul = "";
			this.txtInstaller.IsCurency = false;
			this.txtInstaller.LabelPosition = CustomControls.Common.eLabelPosition.Left;
			this.txtInstaller.LabelText = "پشتیبان";
			this.txtInstaller.LabelVisable = true;
			this.txtInstaller.Location = new System.Drawing.Point(412, 30);
			this.txtInstaller.Name = "txtInstaller";
			this.txtInstaller.RightToLeft = RightToLeft.Yes;
			this.txtInstaller.Size = new System.Drawing.Size(183, 21);
			this.txtInstaller.TabIndex = 28;
			this.txtInstaller.TextType = CustomControls.CustomEdit.eTextType.Any;
			this.txtInstaller.Value = "";
			this.txtVoucherDesc.AllowNegative = false;
			this.txtVoucherDesc.AllowNewline = true;
			this.txtVoucherDesc.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.txtVoucherDesc.CanShowBigTextEdit = true;
			this.txtVoucherDesc.CanShowCalculate = false;
			this.txtVoucherDesc.DesignMode = CustomControls.Common.eDesignMode.None;
			this.txtVoucherDesc.FloatCount = 4;
			this.txtVoucherDesc.Formul = "";
			this.txtVoucherDesc.IsCurency = false;
			this.txtVoucherDesc.LabelPosition = CustomControls.Common.eLabelPosition.Left;
			this.txtVoucherDesc.LabelText = "توضیح سند";
			this.txtVoucherDesc.LabelVisable = true;
			this.txtVoucherDesc.Location = new System.Drawing.Point(354, 56);
			this.txtVoucherDesc.Multiline = true;
			this.txtVoucherDesc.Name = "txtVoucherDesc";
			this.txtVoucherDesc.RightToLeft = RightToLeft.Yes;
			this.txtVoucherDesc.Size = new System.Drawing.Size(663, 46);
			this.txtVoucherDesc.TabIndex = 33;
			this.txtVoucherDesc.TextType = CustomControls.CustomEdit.eTextType.Any;
			this.txtVoucherDesc.Value = "";
			this.sbServiceGoods.AllowChangeHeight = false;
			this.sbServiceGoods.AllowOnlineSearch = true;
			this.sbServiceGoods.BackColor = System.Drawing.Color.Transparent;
			this.sbServiceGoods.ColorScheme = null;
			this.sbServiceGoods.Desc1FieldName = null;
			this.sbServiceGoods.Desc1Value = "";
			this.sbServiceGoods.Desc1With = 100;
			this.sbServiceGoods.Desc2FieldName = null;
			this.sbServiceGoods.Desc2Value = "";
			this.sbServiceGoods.Font = new System.Drawing.Font("IranSans", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbServiceGoods.GridFont = new System.Drawing.Font("IranSans", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbServiceGoods.GridShowMode = CustomControls.SearchBox.eGridShowMode.Default;
			this.sbServiceGoods.InfoColumnValue = null;
			this.sbServiceGoods.KeyFieldName = null;
			this.sbServiceGoods.KeyValue = null;
			this.sbServiceGoods.LabelPosition = CustomControls.Common.eLabelPosition.Left;
			this.sbServiceGoods.LabelText = "کد";
			this.sbServiceGoods.LabelVisable = true;
			this.sbServiceGoods.Location = new System.Drawing.Point(512, 67);
			this.sbServiceGoods.MethodGetData = null;
			this.sbServiceGoods.MultiSelect = true;
			this.sbServiceGoods.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CommaSeperate;
			this.sbServiceGoods.Name = "sbServiceGoods";
			this.sbServiceGoods.NewRecordClass = null;
			this.sbServiceGoods.ReadOnly = false;
			this.sbServiceGoods.ReOpenDataTable = false;
			this.sbServiceGoods.RightToLeft = RightToLeft.Yes;
			this.sbServiceGoods.SaveGridInfo = null;
			this.sbServiceGoods.ShowDesc2 = true;
			this.sbServiceGoods.ShowOpenFormButton = false;
			this.sbServiceGoods.Size = new System.Drawing.Size(238, 21);
			this.sbServiceGoods.SpecifySelectedRow = true;
			this.sbServiceGoods.TabIndex = 28;
			this.sbServiceGoods.Tag1 = null;
			this.sbServiceGoods.TagSaveColumn = null;
			treeModeOption.ChildDataMember = null;
			treeModeOption.ExpandColumnDataMember = null;
			treeModeOption.ParentDataMember = null;
			this.sbServiceGoods.TreeModeOption = treeModeOption;
			this.sbServiceGoods.Visible = false;
			this.sbServiceGoods.VisualStyleManager = null;
			this.chbInActive.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.chbInActive.BackColor = System.Drawing.Color.Transparent;
			this.chbInActive.Location = new System.Drawing.Point(354, 29);
			this.chbInActive.Name = "chbInActive";
			this.chbInActive.Size = new System.Drawing.Size(52, 23);
			this.chbInActive.TabIndex = 36;
			this.chbInActive.Text = "غیرفعال";
			this.sbSupporter.AllowChangeHeight = false;
			this.sbSupporter.AllowOnlineSearch = true;
			this.sbSupporter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.sbSupporter.BackColor = System.Drawing.Color.Transparent;
			this.sbSupporter.ColorScheme = null;
			this.sbSupporter.Desc1FieldName = null;
			this.sbSupporter.Desc1Value = "";
			this.sbSupporter.Desc1With = 189;
			this.sbSupporter.Desc2FieldName = null;
			this.sbSupporter.Desc2Value = "";
			this.sbSupporter.Font = new System.Drawing.Font("IranSans", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbSupporter.GridFont = new System.Drawing.Font("IranSans", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbSupporter.GridShowMode = CustomControls.SearchBox.eGridShowMode.Default;
			this.sbSupporter.InfoColumnValue = null;
			this.sbSupporter.KeyFieldName = null;
			this.sbSupporter.KeyValue = null;
			this.sbSupporter.LabelPosition = CustomControls.Common.eLabelPosition.Left;
			this.sbSupporter.LabelText = "پشتیبان";
			this.sbSupporter.LabelVisable = true;
			this.sbSupporter.Location = new System.Drawing.Point(488, 67);
			this.sbSupporter.MethodGetData = null;
			this.sbSupporter.MultiSelect = false;
			this.sbSupporter.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CommaSeperate;
			this.sbSupporter.Name = "sbSupporter";
			this.sbSupporter.NewRecordClass = null;
			this.sbSupporter.ReadOnly = false;
			this.sbSupporter.ReOpenDataTable = false;
			this.sbSupporter.RightToLeft = RightToLeft.Yes;
			this.sbSupporter.SaveGridInfo = null;
			this.sbSupporter.ShowDesc2 = false;
			this.sbSupporter.ShowOpenFormButton = false;
			this.sbSupporter.Size = new System.Drawing.Size(209, 21);
			this.sbSupporter.SpecifySelectedRow = true;
			this.sbSupporter.TabIndex = 37;
			this.sbSupporter.Tag1 = null;
			this.sbSupporter.TagSaveColumn = null;
			treeModeOption2.ChildDataMember = null;
			treeModeOption2.ExpandColumnDataMember = null;
			treeModeOption2.ParentDataMember = null;
			this.sbSupporter.TreeModeOption = treeModeOption2;
			this.sbSupporter.Visible = false;
			this.sbSupporter.VisualStyleManager = null;
			this.sbCustomer.AllowChangeHeight = false;
			this.sbCustomer.AllowOnlineSearch = true;
			this.sbCustomer.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.sbCustomer.BackColor = System.Drawing.Color.Transparent;
			this.sbCustomer.ColorScheme = null;
			this.sbCustomer.Desc1FieldName = null;
			this.sbCustomer.Desc1Value = "";
			this.sbCustomer.Desc1With = 324;
			this.sbCustomer.Desc2FieldName = null;
			this.sbCustomer.Desc2Value = "";
			this.sbCustomer.Font = new System.Drawing.Font("IranSans", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbCustomer.GridFont = new System.Drawing.Font("IranSans", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbCustomer.GridShowMode = CustomControls.SearchBox.eGridShowMode.Default;
			this.sbCustomer.InfoColumnValue = null;
			this.sbCustomer.KeyFieldName = null;
			this.sbCustomer.KeyValue = null;
			this.sbCustomer.LabelPosition = CustomControls.Common.eLabelPosition.Left;
			this.sbCustomer.LabelText = "نام مشتری";
			this.sbCustomer.LabelVisable = true;
			this.sbCustomer.Location = new System.Drawing.Point(673, 30);
			this.sbCustomer.MethodGetData = null;
			this.sbCustomer.MultiSelect = false;
			this.sbCustomer.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CommaSeperate;
			this.sbCustomer.Name = "sbCustomer";
			this.sbCustomer.NewRecordClass = null;
			this.sbCustomer.ReadOnly = false;
			this.sbCustomer.ReOpenDataTable = false;
			this.sbCustomer.RightToLeft = RightToLeft.Yes;
			this.sbCustomer.SaveGridInfo = null;
			this.sbCustomer.ShowDesc2 = false;
			this.sbCustomer.ShowOpenFormButton = false;
			this.sbCustomer.Size = new System.Drawing.Size(344, 21);
			this.sbCustomer.SpecifySelectedRow = true;
			this.sbCustomer.TabIndex = 40;
			this.sbCustomer.Tag1 = null;
			this.sbCustomer.TagSaveColumn = null;
			treeModeOption3.ChildDataMember = null;
			treeModeOption3.ExpandColumnDataMember = null;
			treeModeOption3.ParentDataMember = null;
			this.sbCustomer.TreeModeOption = treeModeOption3;
			this.sbCustomer.VisualStyleManager = null;
			this.sbGRDetail.AllowChangeHeight = false;
			this.sbGRDetail.AllowOnlineSearch = true;
			this.sbGRDetail.BackColor = System.Drawing.Color.Transparent;
			this.sbGRDetail.ColorScheme = null;
			this.sbGRDetail.Desc1FieldName = null;
			this.sbGRDetail.Desc1Value = "";
			this.sbGRDetail.Desc1With = 104;
			this.sbGRDetail.Desc2FieldName = null;
			this.sbGRDetail.Desc2Value = "";
			this.sbGRDetail.Font = new System.Drawing.Font("IranSans", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbGRDetail.GridFont = new System.Drawing.Font("IranSans", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.sbGRDetail.GridShowMode = CustomControls.SearchBox.eGridShowMode.Default;
			this.sbGRDetail.InfoColumnValue = null;
			this.sbGRDetail.KeyFieldName = null;
			this.sbGRDetail.KeyValue = null;
			this.sbGRDetail.LabelPosition = CustomControls.Common.eLabelPosition.Left;
			this.sbGRDetail.LabelText = "شماره ارائه";
			this.sbGRDetail.LabelVisable = true;
			this.sbGRDetail.Location = new System.Drawing.Point(388, 40);
			this.sbGRDetail.MethodGetData = null;
			this.sbGRDetail.MultiSelect = false;
			this.sbGRDetail.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CommaSeperate;
			this.sbGRDetail.Name = "sbGRDetail";
			this.sbGRDetail.NewRecordClass = null;
			this.sbGRDetail.ReadOnly = false;
			this.sbGRDetail.ReOpenDataTable = true;
			this.sbGRDetail.RightToLeft = RightToLeft.Yes;
			this.sbGRDetail.SaveGridInfo = null;
			this.sbGRDetail.ShowDesc2 = false;
			this.sbGRDetail.ShowOpenFormButton = false;
			this.sbGRDetail.Size = new System.Drawing.Size(124, 21);
			this.sbGRDetail.SpecifySelectedRow = true;
			this.sbGRDetail.TabIndex = 38;
			this.sbGRDetail.Tag1 = null;
			this.sbGRDetail.TagSaveColumn = null;
			treeModeOption4.ChildDataMember = null;
			treeModeOption4.ExpandColumnDataMember = null;
			treeModeOption4.ParentDataMember = null;
			this.sbGRDetail.TreeModeOption = treeModeOption4;
			this.sbGRDetail.Visible = false;
			this.sbGRDetail.VisualStyleManager = null;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(1096, 719);
			base.Name = "frmReuestEstablishment";
			this.Text = "dfnfnmnmgjkfmgkfm";
			base.Load += new System.EventHandler(this.frmRequestEstablishment_Load);
			base.Controls.SetChildIndex(this.TopRebar1, 0);
			base.Controls.SetChildIndex(this.sbBaseMain, 0);
			base.Controls.SetChildIndex(this.pnlHeader, 0);
			base.Controls.SetChildIndex(this.pnlDetail, 0);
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
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Each Get*Data method is a search-box MethodGetData and ignores the search text.
		/// </summary>
		private DataTable GetSupporterData(string param0)
		{
			return _Supporter.ComShowUserForWorkRefer(FData.SessionId, false);
		}

		private DataTable GetServiceGoodsData(string param0)
		{
			return _ServiceGood.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo);
		}

		private DataTable GetGoodsRelatedDetailData(string param0)
		{
			// myGetHeaderGoodsId is called directly, so a handler must be attached before the
			// section search opens. The customer key is converted with 0 passed as the fallback.
			return _GRDetail.GetGoodsRelatedDetail(FData.SessionId, myGetHeaderGoodsId(), Types.CustomExtensions.ToInt(sbCustomer.KeyValue, 0));
		}

		private DataTable GetCustomerData(string param0)
		{
			return _Customer.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo);
		}
	}
}
