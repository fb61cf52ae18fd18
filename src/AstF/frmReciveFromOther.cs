/*
 * Runs a voucher form that records assets received from other parties. Each field of an
 * astReciveFromOtherAsset object is bound to a control, and the seller, consumer, category, place
 * and cost center fields are bound to search boxes. Picking a category calls GenerateCode, which
 * asks the voucher data object for the next asset code according to the asset settings. Entering a
 * complete release date fills in the depreciation computation date. Before each insert or update,
 * InitData copies the control text into the operation fields and turns the entered total price
 * into a per-unit price.
 */
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.Ast;
using BaseOperationClass.AstVoucher;
using BaseOperationClass.Common;
using CustomControls;
using DataApp;
using System;
using System.Drawing;
using System.Windows.Forms;
using Types;
using TEFun = BaseOperationClass.TBaseOperation.FieldInfo;

namespace AstF
{
    /// <summary>
    /// FData, FOperationClass, MainGrid, FEnterControl, _SerachBoxPlaceInfo and
    /// _ShowVoucherPlaceInfo are not declared in this class, so they come from the frmBasicSimple
    /// chain. The form's handlers depend on them.
    /// </summary>
    public class frmReciveFromOther : frmBasicSimple
    {
        /// <summary>
        /// Holds every value the form edits. The same instance is also assigned to FOperationClass,
        /// so the bindings and the save methods work on one object.
        /// </summary>
        private astReciveFromOtherAsset _OperationClass;
        private AstAssetVoucher _OperationData;
        /// <summary>
        /// One instance serves both the seller and the consumer search boxes and their selection
        /// handlers, so both lists show the same persons.
        /// </summary>
        private PersonCompnay _PersonCompnay;
        private AstAssetPlace _AssetPlace;
        private CommonInfo _CommonInfo;
        private AstAssetCategory _AssetCategory;
        private ComCostCenter _ComCostCenter;
        private ComVoucherType _ComVoucherType;
        /// <summary>
        /// GenerateCode uses this instance to fetch the next asset code.
        /// </summary>
        private AstAssetVoucher _AstAssetVoucher;

        private System.ComponentModel.IContainer components = null;
        private CustomMaskEdit txtVoucherDate;
        private CustomEdit oldAstCode;
        private CustomEdit txtVoucherNumber;
        private SearchBox txtCostCenterCode;
        private CustomMaskEdit txtReceiveDate;
        private CustomMaskEdit txtReleaseDate;
        private SearchBox txtAssetCategoryCode;
        private SearchBox ctrlsrchConsumer;
        private SearchBox ctrlsrchAssetPlace;
        private SearchBox srchSeller;
        private CustomEdit BuyPrice;
        private CustomEdit LatinName;
        private CustomEdit txtAssetCode;
        private CustomEdit txtAssetDesc;
        private CustomEdit txtQuantity;
        private CustomEdit txtDescription;
        private CustomMaskEdit txtDepcompdate;

        /// <summary>
        /// Only the controls are built here. The operation objects, relations and search boxes are
        /// set up only by the constructors that take TData.
        /// </summary>
        public frmReciveFromOther()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The base constructor runs before InitialRrrorControl, which then reads FData.MiddleLayer
        /// and FData.SysSetting.
        /// </summary>
        public frmReciveFromOther(TData AData)
            : base(AData)
        {
            InitialRrrorControl(AData);
        }

        /// <summary>
        /// HeaderId goes only to the base constructor. The rest of the setup is the same as in the
        /// one-argument constructor.
        /// </summary>
        public frmReciveFromOther(TData AData, int HeaderId)
            : base(AData, HeaderId)
        {
            InitialRrrorControl(AData);
        }

        /// <summary>
        /// InitializeComponent is called here rather than in the constructor body, because the
        /// controls must exist before the AddRealation calls and search-box settings below refer to
        /// them. The operation objects are created from FData.MiddleLayer, except _CommonInfo,
        /// which takes the middle layer from the argument.
        /// </summary>
        private void InitialRrrorControl(TData a)
        {
            InitializeComponent();
            _OperationData = new AstAssetVoucher(FData.MiddleLayer);
            _OperationClass = new astReciveFromOtherAsset(FData.MiddleLayer);
            _PersonCompnay = new PersonCompnay(FData.MiddleLayer);
            _AssetPlace = new AstAssetPlace(FData.MiddleLayer);
            _CommonInfo = new CommonInfo(a.MiddleLayer, CommonInfo.TCommonType.ComInpVouTyp);
            _AssetCategory = new AstAssetCategory(FData.MiddleLayer);
            _ComCostCenter = new ComCostCenter(FData.MiddleLayer);
            _ComVoucherType = new ComVoucherType(FData.MiddleLayer);
            _AstAssetVoucher = new AstAssetVoucher(FData.MiddleLayer);

            // Auto-numbering of AssetCode follows the same setting that GenerateCode checks. Keep
            // the two in step.
            _OperationClass.AssetCode.AutoNumber = FData.SysSetting.AstSetting.IsAssetAutoCode;
            // FOperationClass must be set before the AddRealation calls below, because they are
            // all made through it.
            FOperationClass = _OperationClass;

            // Each call links an operation field to a control and gives it a caption from
            // csb.GetCaption.
            FOperationClass.AddRealation(_OperationClass.AssetCode, txtAssetCode, csb.GetCaption("کد دارایی"));
            FOperationClass.AddRealation(_OperationClass.LastAssetCode, oldAstCode, csb.GetCaption("کد سند قبل"));
            FOperationClass.AddRealation(_OperationClass.AssetDesc, txtAssetDesc, csb.GetCaption("شرح دارایی"));
            FOperationClass.AddRealation(_OperationClass.AssetDescL, LatinName, csb.GetCaption("شرح لاتین "));
            FOperationClass.AddRealation(_OperationClass.ReleaseDate, txtReleaseDate, csb.GetCaption("تاریخ شروع سرشکن"));
            FOperationClass.AddRealation(_OperationClass.ReceiveDate, txtReceiveDate, csb.GetCaption("تاریخ دریافت "));
            FOperationClass.AddRealation(_OperationClass.VoucherNumber, txtVoucherNumber, csb.GetCaption("شماره سند"));
            FOperationClass.AddRealation(_OperationClass.VoucherDate, txtVoucherDate, csb.GetCaption("تاریخ سند"));

            FOperationClass.AddRealation(_OperationClass.Quantity, txtQuantity, csb.GetCaption("تعدادکل"));

            FOperationClass.AddRealation(_OperationClass.BuyPrice, BuyPrice, csb.GetCaption("قیمت خرید"));
            FOperationClass.AddRealation(_OperationClass.VoucherDesc, txtDescription, csb.GetCaption("شرح سند"));
            FOperationClass.AddRealation(_OperationClass.DepComputeDate, txtDepcompdate, csb.GetCaption("تاریخ محاسبه استهلاك"));
            // The id field is bound together with its display field, and the display field is then
            // bound to the same control. The same pattern is used for the category, place,
            // consumer and cost center search boxes.
            FOperationClass.AddRealation(_OperationClass.SellerID, _OperationClass.Seller, srchSeller, null);
            FOperationClass.AddRealation(_OperationClass.Seller, srchSeller);
            // ابزار جستجوی طرف حسابها
            this.srchSeller.MethodGetData = delegate { return this._PersonCompnay.MainShowLimitColumn(this.FData.SessionId); };
            this.srchSeller.SetDataGrid = new SearchBox.OnSetDataGrid(this._PersonCompnay.SetDataGrid1);
            this.srchSeller.KeyFieldName = this._PersonCompnay.KeyFieldName;
            this.srchSeller.Desc1FieldName = this._PersonCompnay.PersonFullName.GridFieldName;

            FOperationClass.AddRealation(_OperationClass.AssetsCategoryID, _OperationClass.CategoryCode, txtAssetCategoryCode, null);
            FOperationClass.AddRealation(_OperationClass.CategoryCode, txtAssetCategoryCode);
            FOperationClass.AddRealation(_OperationClass.CategoryDesc, txtAssetCategoryCode);

            // Filter is built once. The delegate on txtAssetCategoryCode captures it, so the same
            // filter applies to every category search.
            TBaseOperation.TMethodInfo Filter = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // Rows whose father id is 0 are excluded from the category search. Only categories
            // that have a parent can be chosen.
            Filter.Filters.AddManualFilters(_AssetCategory.AssetCategoryFatherId.GridFieldName, 0, Types.FilterInfo.eOperationType.NotEqualTo);
            // The captions are set on the category object before its grid settings are handed to
            // the search box.
            _AssetCategory.AssetCategoryCode.Caption = "کد گروه دارایی";
            _AssetCategory.AssetCategoryDesc.Caption = "شرح گروه دارایی";
            // ابزار جستجوی گروه دارایی
            this.txtAssetCategoryCode.MethodGetData = delegate { return this._AssetCategory.MainShow(this.FData.SessionId, Filter); };
            this.txtAssetCategoryCode.SetDataGrid = new SearchBox.OnSetDataGrid(this._AssetCategory.SetDataGrid1);
            this.txtAssetCategoryCode.KeyFieldName = this._AssetCategory.KeyFieldName;
            this.txtAssetCategoryCode.Desc1FieldName = this._AssetCategory.AssetCategoryCode.GridFieldName;
            this.txtAssetCategoryCode.Desc2FieldName = this._AssetCategory.AssetCategoryDesc.GridFieldName;

            FOperationClass.AddRealation(_OperationClass.AssetPlaceID, _OperationClass.AssetPlaceCode, ctrlsrchAssetPlace, null);
            FOperationClass.AddRealation(_OperationClass.AssetPlaceCode, ctrlsrchAssetPlace);
            FOperationClass.AddRealation(_OperationClass.AssetPlaceDesc, ctrlsrchAssetPlace);

            // ابزار جستجوی واحد مستقر دارایی
            this.ctrlsrchAssetPlace.MethodGetData = delegate { return this._AssetPlace.MainShowSelect(this.FData.SessionId, null, _SerachBoxPlaceInfo); };
            this.ctrlsrchAssetPlace.SetDataGrid = new SearchBox.OnSetDataGrid(this._AssetPlace.SetDataGrid1);
            this.ctrlsrchAssetPlace.KeyFieldName = this._AssetPlace.KeyFieldName;
            this.ctrlsrchAssetPlace.Desc1FieldName = this._AssetPlace.AssetPlaceCode.GridFieldName;
            this.ctrlsrchAssetPlace.Desc2FieldName = this._AssetPlace.AssetPlaceDesc.GridFieldName;
            // The place search shows a tree. Rows are linked through the father id, and the tree
            // expands on the place code.
            this.ctrlsrchAssetPlace.TreeModeOption.ChildDataMember = this._AssetPlace.PlaceFatherId.GridFieldName;
            this.ctrlsrchAssetPlace.TreeModeOption.ParentDataMember = this._AssetPlace.AssetPlaceID.GridFieldName;
            this.ctrlsrchAssetPlace.TreeModeOption.ExpandColumnDataMember = this._AssetPlace.AssetPlaceCode.GridFieldName;
            // The consumer id is paired with the person's description, not with a code. The
            // consumer and seller boxes set only Desc1FieldName, and ShowDesc2 is false for both.
            FOperationClass.AddRealation(_OperationClass.ConsumerID, _OperationClass.ConsumerDesc, ctrlsrchConsumer, null);
            FOperationClass.AddRealation(_OperationClass.ConsumerDesc, ctrlsrchConsumer);
            // ابزار جستجوی متصدی
            this.ctrlsrchConsumer.MethodGetData = delegate { return this._PersonCompnay.MainShowLimitColumn(this.FData.SessionId); };
            this.ctrlsrchConsumer.SetDataGrid = new SearchBox.OnSetDataGrid(this._PersonCompnay.SetDataGrid1);
            this.ctrlsrchConsumer.KeyFieldName = this._PersonCompnay.KeyFieldName;
            this.ctrlsrchConsumer.Desc1FieldName = this._PersonCompnay.PersonFullName.GridFieldName;
            // InitializeComponent attaches no Selected handler to the cost center box or the place
            // box. Only the category, consumer and seller boxes have handlers that copy the
            // selected row into fields.
            FOperationClass.AddRealation(_OperationClass.CostCenterID, _OperationClass.CostCenterCode, txtCostCenterCode, null);
            FOperationClass.AddRealation(_OperationClass.CostCenterCode, txtCostCenterCode);
            FOperationClass.AddRealation(_OperationClass.CostCenterDesc, txtCostCenterCode);
            this.txtCostCenterCode.MethodGetData = delegate { return this._ComCostCenter.GetCostCenter(this.FData.SessionId, null, this._SerachBoxPlaceInfo); };
            this.txtCostCenterCode.SetDataGrid = new SearchBox.OnSetDataGrid(this._ComCostCenter.SetDataGrid1);
            this.txtCostCenterCode.KeyFieldName = this._ComCostCenter.KeyFieldName;
            this.txtCostCenterCode.Desc1FieldName = this._ComCostCenter.CostCenterCode.GridFieldName;
            this.txtCostCenterCode.Desc2FieldName = this._ComCostCenter.CostCenterDesc.GridFieldName;
            // Binding resumes only after every relation and search box is configured.
            FOperationClass.ResumeBinding();
        }

        /// <summary>
        /// The control values are copied into the operation class before the base insert runs.
        /// </summary>
        protected override int DoInsert(long SessionId)
        {
            InitData();
            // If the base insert fails, txtQuantity is still read-only, because InitData has
            // already set it.
            return base.DoInsert(SessionId);
        }

        /// <summary>
        /// An update goes straight to MainUpdate on this form's operation class after the same
        /// copy.
        /// </summary>
        protected override bool DoUpdate(long SessionId)
        {
            InitData();
            // base.DoUpdate is not called. The result is the return value of MainUpdate.
            return _OperationClass.MainUpdate(SessionId);
        }

        /// <summary>
        /// Copies the control values into the operation fields just before saving. AssetCodeLen is
        /// refreshed from the system settings on every save.
        /// </summary>
        private void InitData()
        {
            // Most fields take the control's Text. LatinName is read through its Value.
            _OperationClass.AssetCode.Value = this.txtAssetCode.Text;
            // AssetCodeLen is a property of the operation class, not a bound field. It is set here
            // and not during setup, so it follows the setting as it stands at save time.
            _OperationClass.AssetCodeLen = FData.SysSetting.AstSetting.AssetCodeLen;
            _OperationClass.AssetDesc.Value = this.txtAssetDesc.Text;
            _OperationClass.AssetDescL.Value = this.LatinName.Value;
            _OperationClass.ReceiveDate.Value = (this.txtReceiveDate).Text;
            _OperationClass.VoucherNumber.Value = this.txtVoucherNumber.Text;
            _OperationClass.VoucherDate.Value = (this.txtVoucherDate).Text;
            _OperationClass.DepComputeDate.Value = (this.txtDepcompdate).Text;
            string temQuantity=txtQuantity.Text == "" || txtQuantity.Text == "0" ? "1" : txtQuantity.Text;
            // The price entered is the total. It is divided by the quantity so that the stored
            // value is per unit. For example, a price of 1000 with quantity 4 stores 250. An empty
            // price stores 0, and an empty or 0 quantity counts as 1, both here and in the Quantity
            // line below.
            _OperationClass.BuyPrice.Value = this.BuyPrice.Text == "" ? 0 : Convert.ToDecimal(Convert.ToDecimal(this.BuyPrice.Text) / Convert.ToDecimal(temQuantity));
            // The earlier code comes straight from oldAstCode's text. No check is made here.
            _OperationClass.LastAssetCode.Value = oldAstCode.Text;
            _OperationClass.ReleaseDate.Value = (this.txtReleaseDate).Text;
            // The quantity passed to Convert.ToInt32 is the same string used for the price
            // division, so a quantity of 1 is stored whenever the box is empty or "0".
            _OperationClass.Quantity.Value = Convert.ToInt32(temQuantity);
            #region
            // After any insert or update, the quantity field becomes read-only.
            txtQuantity.ReadOnly=true;
            #endregion
        }

        /// <summary>
        /// Attached in InitializeComponent to the Selected event of txtAssetCategoryCode.
        /// </summary>
        private void opnAssetsCategory(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0) return;
            // Only the first selected row is used. An empty selection changes nothing.
            _OperationClass.AssetsCategoryID.Value = e.SelectRow.Rows[0][_AssetCategory.AssetCategoryId.GridFieldName];
            _OperationClass.CategoryCode.Value = e.SelectRow.Rows[0][_AssetCategory.AssetCategoryCode.GridFieldName];
            _OperationClass.CategoryDesc.Value = e.SelectRow.Rows[0][_AssetCategory.AssetCategoryDesc.GridFieldName];
            // The category is copied into the record before this check. So if the grid has no
            // selected row (Row < 0) and the current grid row already holds this category, the
            // category is updated but the asset code is left alone.
            if (MainGrid.gridMain.Row < 0 && MainGrid.GetCurrentGridRow() != null && MainGrid.GetCurrentGridRow().Cells[_OperationClass.AssetsCategoryID.GridFieldName].Value.ToString() == e.SelectRow.Rows[0][_AssetCategory.AssetCategoryId.GridFieldName].ToString()) return;
            int CatCode;
            // If the category id cannot be parsed as an int, CatCode stays 0 and is still passed
            // to GenerateCode.
            int.TryParse(Convert.ToString(e.SelectRow.Rows[0][_AssetCategory.AssetCategoryId.GridFieldName]), out CatCode);
            // The group code comes from the AstGroupCode column and the category code from
            // AssetCategoryCode. If GenerateCode returns an empty string, the textbox is cleared
            // and so is AssetCode on the next line.
            txtAssetCode.Text = GenerateCode(CatCode, Convert.ToString(e.SelectRow.Rows[0][_AssetCategory.AstGroupCode.GridFieldName]), Convert.ToString(e.SelectRow.Rows[0][_AssetCategory.AssetCategoryCode.GridFieldName]), false);
            // The generated code is written back to the operation field as well as to the textbox,
            // so both match before the next save.
            _OperationClass.AssetCode.Value = this.txtAssetCode.Text;
        }

        /// <summary>
        /// Builds an asset code from the system settings. Manual-code settings pick one of modes 0
        /// to 4, chosen by the first matching flag in this order: category-based, group-based,
        /// category only, group only, then both. If none of them match, the result is an empty
        /// string. The auto-code setting uses mode 5.
        /// </summary>
        private string GenerateCode(int CatId, string grp, string cat, bool IsUpdate)
        {
            // GetMaxAssetCode fills Code through the ref argument. When no branch calls it, the
            // empty starting value is returned.
            string Code = "";
            // The type is nullable so that null can be passed when neither place setting is on.
            int? PlaceId = null;
            // The session's place id is passed only when a place-based setting is on. Otherwise
            // null is passed.
            if (FData.SysSetting.AstSetting.BaseOnPlaceId || FData.SysSetting.AstSetting.IncludePlaceId)
            {
                // The place id is read from the session info on every call, not cached.
                PlaceId = FData.MiddleLayer.GetSessionInfo(FData.SessionId).PlaceId;
            }
            if (!FData.SysSetting.AstSetting.IsAssetAutoCode)
            {
                if (FData.SysSetting.AstSetting.BaseOnCategoryCode)
                {
                    // Modes 0 and 1 pass the category id with empty group and category strings.
                    // BaseOnCategoryCode is checked first, so it wins even if the With flags are
                    // also set.
                    this._AstAssetVoucher.GetMaxAssetCode(FData.SessionId, 0, CatId, "", "", PlaceId, ref Code);
                }
                else if (FData.SysSetting.AstSetting.BaseOnGroupCode)
                {
                    this._AstAssetVoucher.GetMaxAssetCode(FData.SessionId, 1, CatId, "", "", PlaceId, ref Code);
                }
                else if (FData.SysSetting.AstSetting.WithCategoryCode && !FData.SysSetting.AstSetting.WithGroupCode)
                {
                    // Modes 2 to 4 pass a null id and send the codes as strings. For example,
                    // WithCategoryCode and WithGroupCode both on, with neither BaseOn flag,
                    // reaches mode 4 with both grp and cat.
                    this._AstAssetVoucher.GetMaxAssetCode(FData.SessionId, 2, null, "", cat, PlaceId, ref Code);
                }
                else if (FData.SysSetting.AstSetting.WithGroupCode && !FData.SysSetting.AstSetting.WithCategoryCode)
                {
                    this._AstAssetVoucher.GetMaxAssetCode(FData.SessionId, 3, null, grp, "", PlaceId, ref Code);
                }
                else if (FData.SysSetting.AstSetting.WithGroupCode && FData.SysSetting.AstSetting.WithCategoryCode)
                {
                    this._AstAssetVoucher.GetMaxAssetCode(FData.SessionId, 4, null, grp, cat, PlaceId, ref Code);
                }
            }
            else
            {
                // In auto-code mode a false result is treated as the asset count having reached
                // its maximum. An error is shown and an empty code is returned.
                if (!this._AstAssetVoucher.GetMaxAssetCode(FData.SessionId, 5, null, "", "", PlaceId, ref Code))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("تعداد اقلام دارایی به حداکثر رسیده است", null);
                    return "";
                }
            }
            // In the manual modes the bool returned by GetMaxAssetCode is not checked, so Code is
            // returned as that call left it.
            return Code;
        }

        /// <summary>
        /// Copies the selected person's id and full name into the seller fields. An empty selection
        /// changes nothing.
        /// </summary>
        private void opnSeller(object sender, SearchFormOutputData e)
        {
            // Attached to the Selected event of srchSeller. Only the first selected row is read.
            if (e.SelectRowCount > 0)
            {
                _OperationClass.SellerID.Value = e.SelectRow.Rows[0][_PersonCompnay.PersonId.GridFieldName];
                _OperationClass.Seller.Value = e.SelectRow.Rows[0][_PersonCompnay.PersonFullName.GridFieldName];
            }
        }

        /// <summary>
        /// Copies the selected person's id and full name into the consumer fields. An empty
        /// selection changes nothing.
        /// </summary>
        private void opnConsumer(object sender, SearchFormOutputData e)
        {
            // Attached to the Selected event of ctrlsrchConsumer. The columns are the same as in
            // opnSeller, but they fill the consumer fields.
            if (e.SelectRowCount > 0)
            {
                _OperationClass.ConsumerID.Value = e.SelectRow.Rows[0][_PersonCompnay.PersonId.GridFieldName];
                _OperationClass.ConsumerDesc.Value = e.SelectRow.Rows[0][_PersonCompnay.PersonFullName.GridFieldName];
            }
        }

        /// <summary>
        /// Attached to the form's Load event in InitializeComponent. The length comes from the same
        /// setting that InitData passes to AssetCodeLen on save.
        /// </summary>
        private void frmJAstAssetVoucher_Load(object sender, EventArgs e)
        {
            // The asset code length is limited to the length set in the asset settings.
            this.txtAssetCode.MaxLength = this.FData.SysSetting.AstSetting.AssetCodeLen;
        }

        /// <summary>
        /// The base form receives this form's voucher place info through this override.
        /// </summary>
        protected override PlaceInfo GetShowPlaceInfo()
        {
            return _ShowVoucherPlaceInfo;
        }

        /// <summary>
        /// Attached to TextChanged, so it runs on every change to the text, including partial
        /// input. Any exception is swallowed, and the depreciation date keeps whatever it held
        /// before.
        /// </summary>
        private void txtReleaseDate_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Only derives the depreciation date while the user types (a new record or an
                // edit, not a record shown on browsing) and the release date has at least ten
                // characters with no '*'. Otherwise the depreciation date field is left as it is.
                if (!FEnterControl || txtReleaseDate.Text.Length < 10 || txtReleaseDate.Text.Contains("*"))
                    return;
                // Reads fixed positions of the "0000/00/00" mask: year at 0-3, month at 5-6, day
                // at 8-9. A part that fails to parse becomes 0.
                string tmp = txtReleaseDate.Text;
                int yr = tmp.Substring(0, 4).ToInt(0);
                int mh = tmp.Substring(5, 2).ToInt(0);
                int day = tmp.Substring(8, 2).ToInt(0);
                // A release day after the 15th moves depreciation to the first day of the next
                // month. Days 1 to 15 keep the same date. For example, 1402/05/10 stays 1402/05/10
                // and 1402/05/16 becomes 1402/06/01.
                mh = day > 15 ? mh + 1 : mh;
                // Month 13 can only come from the step above. It rolls into month 1 of the next
                // year, so 1402/12/20 becomes 1403/01/01.
                yr = mh == 13 ? yr + 1 : yr;
                // This line must come after the year line above, because the year test reads mh
                // while it is still 13.
                mh = mh == 13 ? 1 : mh;
                // The day is reset only after the month step has used the original day. Resetting
                // it first would leave the month unchanged for days over 15.
                day = day > 15 ? 1 : day;
                // The month and day are zero-padded back to the same "0000/00/00" shape the mask
                // expects.
                txtDepcompdate.Text = yr.ToString() + "/" + (mh < 10 ? "0" : "") + mh.ToString() + "/" + (day < 10 ? "0" : "") + day.ToString();
            }
            catch { }
        }

        protected override Int32? GetVoucherTypeId()
        {
            // Fixed voucher type id for this form, returned to the base form.
            return 16005;
        }

        /// <summary>
        /// components is disposed only when it is non-null. Disposal then continues in the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls on pnlBaseControl and attaches the events: txtReleaseDate
        /// TextChanged, the Selected handlers for category, consumer and seller, and the form's
        /// Load. txtVoucherNumber and txtQuantity start read-only. The place box uses tree mode,
        /// and the other search boxes use grid mode. This is called once per instance, from a
        /// constructor or from InitialRrrorControl.
        /// </summary>
        private void InitializeComponent()
        {
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass4 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass5 = new CustomControls.Common.TreeModeOptionClass();
            this.txtVoucherDate = new CustomControls.CustomMaskEdit();
            this.oldAstCode = new CustomControls.CustomEdit();
            this.txtVoucherNumber = new CustomControls.CustomEdit();
            this.txtCostCenterCode = new CustomControls.SearchBox();
            this.txtReceiveDate = new CustomControls.CustomMaskEdit();
            this.txtReleaseDate = new CustomControls.CustomMaskEdit();
            this.txtAssetCategoryCode = new CustomControls.SearchBox();
            this.ctrlsrchConsumer = new CustomControls.SearchBox();
            this.ctrlsrchAssetPlace = new CustomControls.SearchBox();
            this.srchSeller = new CustomControls.SearchBox();
            this.BuyPrice = new CustomControls.CustomEdit();
            this.LatinName = new CustomControls.CustomEdit();
            this.txtAssetCode = new CustomControls.CustomEdit();
            this.txtAssetDesc = new CustomControls.CustomEdit();
            this.txtQuantity = new CustomControls.CustomEdit();
            this.txtDescription = new CustomControls.CustomEdit();
            this.txtDepcompdate = new CustomControls.CustomMaskEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(787, 181);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.txtDepcompdate);
            this.pnlBaseControl.Controls.Add(this.txtDescription);
            this.pnlBaseControl.Controls.Add(this.txtVoucherDate);
            this.pnlBaseControl.Controls.Add(this.oldAstCode);
            this.pnlBaseControl.Controls.Add(this.txtVoucherNumber);
            this.pnlBaseControl.Controls.Add(this.txtCostCenterCode);
            this.pnlBaseControl.Controls.Add(this.txtReceiveDate);
            this.pnlBaseControl.Controls.Add(this.txtReleaseDate);
            this.pnlBaseControl.Controls.Add(this.txtAssetCategoryCode);
            this.pnlBaseControl.Controls.Add(this.ctrlsrchConsumer);
            this.pnlBaseControl.Controls.Add(this.ctrlsrchAssetPlace);
            this.pnlBaseControl.Controls.Add(this.srchSeller);
            this.pnlBaseControl.Controls.Add(this.BuyPrice);
            this.pnlBaseControl.Controls.Add(this.LatinName);
            this.pnlBaseControl.Controls.Add(this.txtAssetCode);
            this.pnlBaseControl.Controls.Add(this.txtAssetDesc);
            this.pnlBaseControl.Controls.Add(this.txtQuantity);
            this.pnlBaseControl.Size = new System.Drawing.Size(787, 181);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtQuantity, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtAssetDesc, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtAssetCode, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.LatinName, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.BuyPrice, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.srchSeller, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.ctrlsrchAssetPlace, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.ctrlsrchConsumer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtAssetCategoryCode, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtReleaseDate, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtReceiveDate, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtCostCenterCode, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtVoucherNumber, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.oldAstCode, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtVoucherDate, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtDescription, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtDepcompdate, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 267);
            this.pnlBaseBottom.Size = new System.Drawing.Size(789, 206);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(722, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(789, 239);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(789, 239);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(789, 207);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(789, 239);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(701, 7);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(789, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 473);
            this.sbBaseMain.Size = new System.Drawing.Size(789, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 271);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(789, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(507, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(620, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(702, 7);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("6f1d2b3a-4c5e-4a7b-9c8d-0e1f2a3b4c5d");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("a1b2c3d4-e5f6-4789-8abc-def012345678");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("6f1d2b3a-4c5e-4a7b-9c8d-0e1f2a3b4c5d"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(789, 206), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("a1b2c3d4-e5f6-4789-8abc-def012345678"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(789, 239), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("6f1d2b3a-4c5e-4a7b-9c8d-0e1f2a3b4c5d"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("a1b2c3d4-e5f6-4789-8abc-def012345678"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("0c9e8d7f-6a5b-4c3d-8e2f-1a0b9c8d7e6f"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // txtVoucherDate
            // 
            this.txtVoucherDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVoucherDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.None;
            this.txtVoucherDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Image;
            this.txtVoucherDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtVoucherDate.FuncMiladyToShamsi = null;
            this.txtVoucherDate.FuncShamsiToMiladi = null;
            this.txtVoucherDate.GetDate = null;
            this.txtVoucherDate.GetTime = null;
            this.txtVoucherDate.HourLenght = 2;
            this.txtVoucherDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtVoucherDate.LabelText = "تاریخ سند";
            this.txtVoucherDate.LabelVisable = true;
            this.txtVoucherDate.LinkMaskEdit = null;
            this.txtVoucherDate.Location = new System.Drawing.Point(389, 7);
            this.txtVoucherDate.Mask = "0000/00/00";
            this.txtVoucherDate.Name = "txtVoucherDate";
            this.txtVoucherDate.ShowMonthButton = false;
            this.txtVoucherDate.Size = new System.Drawing.Size(100, 21);
            this.txtVoucherDate.TabIndex = 6;
            this.txtVoucherDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtVoucherDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // oldAstCode
            // 
            this.oldAstCode.AllowNegative = false;
            this.oldAstCode.AllowNewline = true;
            this.oldAstCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.oldAstCode.CanShowBigTextEdit = true;
            this.oldAstCode.CanShowCalculate = false;
            this.oldAstCode.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.oldAstCode.FloatCount = 4;
            this.oldAstCode.IsCurency = false;
            this.oldAstCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.oldAstCode.LabelText = "کد سند قبل";
            this.oldAstCode.LabelVisable = true;
            this.oldAstCode.Location = new System.Drawing.Point(389, 32);
            this.oldAstCode.Name = "oldAstCode";
            this.oldAstCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.oldAstCode.Size = new System.Drawing.Size(100, 21);
            this.oldAstCode.TabIndex = 7;
            this.oldAstCode.TextType = CustomControls.CustomEdit.eTextType.Number;
            this.oldAstCode.Value = "";
            // 
            // txtVoucherNumber
            // 
            this.txtVoucherNumber.AllowNegative = false;
            this.txtVoucherNumber.AllowNewline = true;
            this.txtVoucherNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVoucherNumber.CanShowBigTextEdit = true;
            this.txtVoucherNumber.CanShowCalculate = false;
            this.txtVoucherNumber.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtVoucherNumber.FloatCount = 4;
            this.txtVoucherNumber.IsCurency = false;
            this.txtVoucherNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtVoucherNumber.LabelText = "شماره سند";
            this.txtVoucherNumber.LabelVisable = true;
            this.txtVoucherNumber.Location = new System.Drawing.Point(585, 7);
            this.txtVoucherNumber.Name = "txtVoucherNumber";
            this.txtVoucherNumber.ReadOnly = true;
            this.txtVoucherNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVoucherNumber.Size = new System.Drawing.Size(90, 21);
            this.txtVoucherNumber.TabIndex = 0;
            this.txtVoucherNumber.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtVoucherNumber.Value = "";
            // 
            // txtCostCenterCode
            // 
            this.txtCostCenterCode.AllowChangeHeight = false;
            this.txtCostCenterCode.AllowOnlineSearch = true;
            this.txtCostCenterCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCostCenterCode.BackColor = System.Drawing.Color.Transparent;
            this.txtCostCenterCode.ColorScheme = null;
            this.txtCostCenterCode.Desc1FieldName = null;
            this.txtCostCenterCode.Desc1Value = "";
            this.txtCostCenterCode.Desc1With = 60;
            this.txtCostCenterCode.Desc2FieldName = null;
            this.txtCostCenterCode.Desc2Value = "";
            this.txtCostCenterCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCostCenterCode.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCostCenterCode.GridShowMode = CustomControls.SearchBox.eGridShowMode.Grid;
            this.txtCostCenterCode.InfoColumnValue = null;
            this.txtCostCenterCode.KeyFieldName = null;
            this.txtCostCenterCode.KeyValue = null;
            this.txtCostCenterCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtCostCenterCode.LabelText = "مركز هزینه";
            this.txtCostCenterCode.LabelVisable = true;
            this.txtCostCenterCode.Location = new System.Drawing.Point(4, 107);
            this.txtCostCenterCode.MethodGetData = null;
            this.txtCostCenterCode.MultiSelect = false;
            this.txtCostCenterCode.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.txtCostCenterCode.Name = "txtCostCenterCode";
            this.txtCostCenterCode.NewRecordClass = null;
            this.txtCostCenterCode.ReadOnly = false;
            this.txtCostCenterCode.ReOpenDataTable = false;
            this.txtCostCenterCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCostCenterCode.SaveGridInfo = null;
            this.txtCostCenterCode.ShowDesc2 = true;
            this.txtCostCenterCode.ShowOpenFormButton = false;
            this.txtCostCenterCode.Size = new System.Drawing.Size(297, 21);
            this.txtCostCenterCode.SpecifySelectedRow = true;
            this.txtCostCenterCode.TabIndex = 11;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.txtCostCenterCode.TreeModeOption = treeModeOptionClass1;
            this.txtCostCenterCode.VisualStyleManager = null;
            // 
            // txtReceiveDate
            // 
            this.txtReceiveDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReceiveDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.None;
            this.txtReceiveDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Image;
            this.txtReceiveDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtReceiveDate.FuncMiladyToShamsi = null;
            this.txtReceiveDate.FuncShamsiToMiladi = null;
            this.txtReceiveDate.GetDate = null;
            this.txtReceiveDate.GetTime = null;
            this.txtReceiveDate.HourLenght = 2;
            this.txtReceiveDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtReceiveDate.LabelText = "تاریخ دریافت";
            this.txtReceiveDate.LabelVisable = true;
            this.txtReceiveDate.LinkMaskEdit = null;
            this.txtReceiveDate.Location = new System.Drawing.Point(201, 6);
            this.txtReceiveDate.Mask = "0000/00/00";
            this.txtReceiveDate.Name = "txtReceiveDate";
            this.txtReceiveDate.ShowMonthButton = false;
            this.txtReceiveDate.Size = new System.Drawing.Size(100, 21);
            this.txtReceiveDate.TabIndex = 8;
            this.txtReceiveDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtReceiveDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtReleaseDate
            // 
            this.txtReleaseDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReleaseDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.None;
            this.txtReleaseDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Image;
            this.txtReleaseDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtReleaseDate.FuncMiladyToShamsi = null;
            this.txtReleaseDate.FuncShamsiToMiladi = null;
            this.txtReleaseDate.GetDate = null;
            this.txtReleaseDate.GetTime = null;
            this.txtReleaseDate.HourLenght = 2;
            this.txtReleaseDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtReleaseDate.LabelText = "تاریخ شروع سرشکن";
            this.txtReleaseDate.LabelVisable = true;
            this.txtReleaseDate.LinkMaskEdit = null;
            this.txtReleaseDate.Location = new System.Drawing.Point(201, 32);
            this.txtReleaseDate.Mask = "0000/00/00";
            this.txtReleaseDate.Name = "txtReleaseDate";
            this.txtReleaseDate.ShowMonthButton = false;
            this.txtReleaseDate.Size = new System.Drawing.Size(100, 21);
            this.txtReleaseDate.TabIndex = 9;
            this.txtReleaseDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtReleaseDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtReleaseDate.TextChanged += new System.EventHandler(this.txtReleaseDate_TextChanged);
            // 
            // txtAssetCategoryCode
            // 
            this.txtAssetCategoryCode.AllowChangeHeight = false;
            this.txtAssetCategoryCode.AllowOnlineSearch = true;
            this.txtAssetCategoryCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAssetCategoryCode.BackColor = System.Drawing.Color.Transparent;
            this.txtAssetCategoryCode.ColorScheme = null;
            this.txtAssetCategoryCode.Desc1FieldName = null;
            this.txtAssetCategoryCode.Desc1Value = "";
            this.txtAssetCategoryCode.Desc1With = 60;
            this.txtAssetCategoryCode.Desc2FieldName = null;
            this.txtAssetCategoryCode.Desc2Value = "";
            this.txtAssetCategoryCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtAssetCategoryCode.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtAssetCategoryCode.GridShowMode = CustomControls.SearchBox.eGridShowMode.Grid;
            this.txtAssetCategoryCode.InfoColumnValue = null;
            this.txtAssetCategoryCode.KeyFieldName = null;
            this.txtAssetCategoryCode.KeyValue = null;
            this.txtAssetCategoryCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtAssetCategoryCode.LabelText = "گروه دارایی";
            this.txtAssetCategoryCode.LabelVisable = true;
            this.txtAssetCategoryCode.Location = new System.Drawing.Point(437, 107);
            this.txtAssetCategoryCode.MethodGetData = null;
            this.txtAssetCategoryCode.MultiSelect = false;
            this.txtAssetCategoryCode.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.txtAssetCategoryCode.Name = "txtAssetCategoryCode";
            this.txtAssetCategoryCode.NewRecordClass = null;
            this.txtAssetCategoryCode.ReadOnly = false;
            this.txtAssetCategoryCode.ReOpenDataTable = false;
            this.txtAssetCategoryCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAssetCategoryCode.SaveGridInfo = null;
            this.txtAssetCategoryCode.ShowDesc2 = true;
            this.txtAssetCategoryCode.ShowOpenFormButton = false;
            this.txtAssetCategoryCode.Size = new System.Drawing.Size(238, 21);
            this.txtAssetCategoryCode.SpecifySelectedRow = true;
            this.txtAssetCategoryCode.TabIndex = 4;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.txtAssetCategoryCode.TreeModeOption = treeModeOptionClass2;
            this.txtAssetCategoryCode.VisualStyleManager = null;
            this.txtAssetCategoryCode.Selected += new CustomControls.SearchBox.OnSelected(this.opnAssetsCategory);
            // 
            // ctrlsrchConsumer
            // 
            this.ctrlsrchConsumer.AllowChangeHeight = false;
            this.ctrlsrchConsumer.AllowOnlineSearch = true;
            this.ctrlsrchConsumer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrlsrchConsumer.BackColor = System.Drawing.Color.Transparent;
            this.ctrlsrchConsumer.ColorScheme = null;
            this.ctrlsrchConsumer.Desc1FieldName = null;
            this.ctrlsrchConsumer.Desc1Value = "";
            this.ctrlsrchConsumer.Desc1With = 218;
            this.ctrlsrchConsumer.Desc2FieldName = null;
            this.ctrlsrchConsumer.Desc2Value = "";
            this.ctrlsrchConsumer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ctrlsrchConsumer.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ctrlsrchConsumer.GridShowMode = CustomControls.SearchBox.eGridShowMode.Grid;
            this.ctrlsrchConsumer.InfoColumnValue = null;
            this.ctrlsrchConsumer.KeyFieldName = null;
            this.ctrlsrchConsumer.KeyValue = null;
            this.ctrlsrchConsumer.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.ctrlsrchConsumer.LabelText = "متصدی";
            this.ctrlsrchConsumer.LabelVisable = true;
            this.ctrlsrchConsumer.Location = new System.Drawing.Point(437, 132);
            this.ctrlsrchConsumer.MethodGetData = null;
            this.ctrlsrchConsumer.MultiSelect = false;
            this.ctrlsrchConsumer.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.ctrlsrchConsumer.Name = "ctrlsrchConsumer";
            this.ctrlsrchConsumer.NewRecordClass = null;
            this.ctrlsrchConsumer.ReadOnly = false;
            this.ctrlsrchConsumer.ReOpenDataTable = false;
            this.ctrlsrchConsumer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ctrlsrchConsumer.SaveGridInfo = null;
            this.ctrlsrchConsumer.ShowDesc2 = false;
            this.ctrlsrchConsumer.ShowOpenFormButton = false;
            this.ctrlsrchConsumer.Size = new System.Drawing.Size(238, 21);
            this.ctrlsrchConsumer.SpecifySelectedRow = true;
            this.ctrlsrchConsumer.TabIndex = 5;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.ctrlsrchConsumer.TreeModeOption = treeModeOptionClass3;
            this.ctrlsrchConsumer.VisualStyleManager = null;
            this.ctrlsrchConsumer.Selected += new CustomControls.SearchBox.OnSelected(this.opnConsumer);
            // 
            // ctrlsrchAssetPlace
            // 
            this.ctrlsrchAssetPlace.AllowChangeHeight = false;
            this.ctrlsrchAssetPlace.AllowOnlineSearch = true;
            this.ctrlsrchAssetPlace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrlsrchAssetPlace.BackColor = System.Drawing.Color.Transparent;
            this.ctrlsrchAssetPlace.ColorScheme = null;
            this.ctrlsrchAssetPlace.Desc1FieldName = null;
            this.ctrlsrchAssetPlace.Desc1Value = "";
            this.ctrlsrchAssetPlace.Desc1With = 60;
            this.ctrlsrchAssetPlace.Desc2FieldName = null;
            this.ctrlsrchAssetPlace.Desc2Value = "";
            this.ctrlsrchAssetPlace.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ctrlsrchAssetPlace.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ctrlsrchAssetPlace.GridShowMode = CustomControls.SearchBox.eGridShowMode.Tree;
            this.ctrlsrchAssetPlace.InfoColumnValue = null;
            this.ctrlsrchAssetPlace.KeyFieldName = null;
            this.ctrlsrchAssetPlace.KeyValue = null;
            this.ctrlsrchAssetPlace.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.ctrlsrchAssetPlace.LabelText = "واحد مستقر";
            this.ctrlsrchAssetPlace.LabelVisable = true;
            this.ctrlsrchAssetPlace.Location = new System.Drawing.Point(4, 82);
            this.ctrlsrchAssetPlace.MethodGetData = null;
            this.ctrlsrchAssetPlace.MultiSelect = false;
            this.ctrlsrchAssetPlace.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.ctrlsrchAssetPlace.Name = "ctrlsrchAssetPlace";
            this.ctrlsrchAssetPlace.NewRecordClass = null;
            this.ctrlsrchAssetPlace.ReadOnly = false;
            this.ctrlsrchAssetPlace.ReOpenDataTable = false;
            this.ctrlsrchAssetPlace.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ctrlsrchAssetPlace.SaveGridInfo = null;
            this.ctrlsrchAssetPlace.ShowDesc2 = true;
            this.ctrlsrchAssetPlace.ShowOpenFormButton = false;
            this.ctrlsrchAssetPlace.Size = new System.Drawing.Size(297, 21);
            this.ctrlsrchAssetPlace.SpecifySelectedRow = true;
            this.ctrlsrchAssetPlace.TabIndex = 10;
            treeModeOptionClass4.ChildDataMember = null;
            treeModeOptionClass4.ExpandColumnDataMember = null;
            treeModeOptionClass4.ParentDataMember = null;
            this.ctrlsrchAssetPlace.TreeModeOption = treeModeOptionClass4;
            this.ctrlsrchAssetPlace.VisualStyleManager = null;
            // 
            // srchSeller
            // 
            this.srchSeller.AllowChangeHeight = false;
            this.srchSeller.AllowOnlineSearch = true;
            this.srchSeller.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.srchSeller.BackColor = System.Drawing.Color.Transparent;
            this.srchSeller.ColorScheme = null;
            this.srchSeller.Desc1FieldName = null;
            this.srchSeller.Desc1Value = "";
            this.srchSeller.Desc1With = 277;
            this.srchSeller.Desc2FieldName = null;
            this.srchSeller.Desc2Value = "";
            this.srchSeller.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchSeller.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srchSeller.GridShowMode = CustomControls.SearchBox.eGridShowMode.Grid;
            this.srchSeller.InfoColumnValue = null;
            this.srchSeller.KeyFieldName = null;
            this.srchSeller.KeyValue = null;
            this.srchSeller.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.srchSeller.LabelText = "طرف حساب";
            this.srchSeller.LabelVisable = true;
            this.srchSeller.Location = new System.Drawing.Point(4, 132);
            this.srchSeller.MethodGetData = null;
            this.srchSeller.MultiSelect = false;
            this.srchSeller.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.srchSeller.Name = "srchSeller";
            this.srchSeller.NewRecordClass = null;
            this.srchSeller.ReadOnly = false;
            this.srchSeller.ReOpenDataTable = false;
            this.srchSeller.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srchSeller.SaveGridInfo = null;
            this.srchSeller.ShowDesc2 = false;
            this.srchSeller.ShowOpenFormButton = false;
            this.srchSeller.Size = new System.Drawing.Size(297, 21);
            this.srchSeller.SpecifySelectedRow = true;
            this.srchSeller.TabIndex = 12;
            treeModeOptionClass5.ChildDataMember = null;
            treeModeOptionClass5.ExpandColumnDataMember = null;
            treeModeOptionClass5.ParentDataMember = null;
            this.srchSeller.TreeModeOption = treeModeOptionClass5;
            this.srchSeller.VisualStyleManager = null;
            this.srchSeller.Selected += new CustomControls.SearchBox.OnSelected(this.opnSeller);
            // 
            // BuyPrice
            // 
            this.BuyPrice.AllowNegative = false;
            this.BuyPrice.AllowNewline = true;
            this.BuyPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BuyPrice.CanShowBigTextEdit = true;
            this.BuyPrice.CanShowCalculate = false;
            this.BuyPrice.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.BuyPrice.FloatCount = 4;
            this.BuyPrice.IsCurency = true;
            this.BuyPrice.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.BuyPrice.LabelText = "قیمت خرید";
            this.BuyPrice.LabelVisable = true;
            this.BuyPrice.Location = new System.Drawing.Point(4, 33);
            this.BuyPrice.Name = "BuyPrice";
            this.BuyPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BuyPrice.Size = new System.Drawing.Size(100, 21);
            this.BuyPrice.TabIndex = 14;
            this.BuyPrice.TextType = CustomControls.CustomEdit.eTextType.Number;
            this.BuyPrice.Value = "";
            // 
            // LatinName
            // 
            this.LatinName.AllowNegative = false;
            this.LatinName.AllowNewline = true;
            this.LatinName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LatinName.CanShowBigTextEdit = true;
            this.LatinName.CanShowCalculate = false;
            this.LatinName.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.LatinName.FloatCount = 4;
            this.LatinName.IsCurency = false;
            this.LatinName.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.LatinName.LabelText = "شرح لاتین";
            this.LatinName.LabelVisable = true;
            this.LatinName.Location = new System.Drawing.Point(389, 82);
            this.LatinName.Name = "LatinName";
            this.LatinName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LatinName.Size = new System.Drawing.Size(286, 21);
            this.LatinName.TabIndex = 3;
            this.LatinName.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.LatinName.Value = "";
            // 
            // txtAssetCode
            // 
            this.txtAssetCode.AllowNegative = false;
            this.txtAssetCode.AllowNewline = true;
            this.txtAssetCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAssetCode.CanShowBigTextEdit = true;
            this.txtAssetCode.CanShowCalculate = false;
            this.txtAssetCode.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtAssetCode.FloatCount = 4;
            this.txtAssetCode.IsCurency = false;
            this.txtAssetCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtAssetCode.LabelText = "کد دارایی";
            this.txtAssetCode.LabelVisable = true;
            this.txtAssetCode.Location = new System.Drawing.Point(585, 32);
            this.txtAssetCode.Name = "txtAssetCode";
            this.txtAssetCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAssetCode.Size = new System.Drawing.Size(90, 21);
            this.txtAssetCode.TabIndex = 1;
            this.txtAssetCode.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtAssetCode.Value = "";
            // 
            // txtAssetDesc
            // 
            this.txtAssetDesc.AllowNegative = false;
            this.txtAssetDesc.AllowNewline = true;
            this.txtAssetDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAssetDesc.CanShowBigTextEdit = true;
            this.txtAssetDesc.CanShowCalculate = false;
            this.txtAssetDesc.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtAssetDesc.FloatCount = 4;
            this.txtAssetDesc.IsCurency = false;
            this.txtAssetDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtAssetDesc.LabelText = "شرح دارایی";
            this.txtAssetDesc.LabelVisable = true;
            this.txtAssetDesc.Location = new System.Drawing.Point(389, 57);
            this.txtAssetDesc.Name = "txtAssetDesc";
            this.txtAssetDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAssetDesc.Size = new System.Drawing.Size(286, 21);
            this.txtAssetDesc.TabIndex = 2;
            this.txtAssetDesc.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtAssetDesc.Value = "";
            // 
            // txtQuantity
            // 
            this.txtQuantity.AllowNegative = false;
            this.txtQuantity.AllowNewline = true;
            this.txtQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQuantity.CanShowBigTextEdit = true;
            this.txtQuantity.CanShowCalculate = false;
            this.txtQuantity.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtQuantity.FloatCount = 4;
            this.txtQuantity.IsCurency = false;
            this.txtQuantity.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtQuantity.LabelText = "تعدادکل";
            this.txtQuantity.LabelVisable = true;
            this.txtQuantity.Location = new System.Drawing.Point(4, 8);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.ReadOnly = true;
            this.txtQuantity.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtQuantity.Size = new System.Drawing.Size(100, 21);
            this.txtQuantity.TabIndex = 13;
            this.txtQuantity.TextType = CustomControls.CustomEdit.eTextType.Number;
            this.txtQuantity.Value = "";
            // 
            // txtDescription
            // 
            this.txtDescription.AllowNegative = false;
            this.txtDescription.AllowNewline = true;
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.CanShowBigTextEdit = true;
            this.txtDescription.CanShowCalculate = false;
            this.txtDescription.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtDescription.FloatCount = 4;
            this.txtDescription.IsCurency = false;
            this.txtDescription.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtDescription.LabelText = "شرح سند";
            this.txtDescription.LabelVisable = true;
            this.txtDescription.Location = new System.Drawing.Point(4, 156);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescription.Size = new System.Drawing.Size(671, 21);
            this.txtDescription.TabIndex = 19;
            this.txtDescription.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtDescription.Value = "";
            // 
            // txtDepcompdate
            // 
            this.txtDepcompdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDepcompdate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.None;
            this.txtDepcompdate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Image;
            this.txtDepcompdate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtDepcompdate.FuncMiladyToShamsi = null;
            this.txtDepcompdate.FuncShamsiToMiladi = null;
            this.txtDepcompdate.GetDate = null;
            this.txtDepcompdate.GetTime = null;
            this.txtDepcompdate.HourLenght = 2;
            this.txtDepcompdate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtDepcompdate.LabelText = "تاریخ محاسبه استهلاك";
            this.txtDepcompdate.LabelVisable = true;
            this.txtDepcompdate.LinkMaskEdit = null;
            this.txtDepcompdate.Location = new System.Drawing.Point(201, 57);
            this.txtDepcompdate.Mask = "0000/00/00";
            this.txtDepcompdate.Name = "txtDepcompdate";
            this.txtDepcompdate.ShowMonthButton = false;
            this.txtDepcompdate.Size = new System.Drawing.Size(100, 21);
            this.txtDepcompdate.TabIndex = 55;
            this.txtDepcompdate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtDepcompdate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // frmReciveFromOther
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 496);
            this.MinimumSize = new System.Drawing.Size(797, 530);
            this.Name = "frmReciveFromOther";
            this.Text = "دریافت دارایی از سایرین";
            this.Load += new System.EventHandler(this.frmJAstAssetVoucher_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseVoucherStat)).EndInit();
            this.gbBaseVoucherStat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
