/*
 * Records an asset repair. The user picks an asset in sbAsset, which fills the read-only asset
 * fields and loads two property grids: one for the current asset and one for the new asset. Before
 * each insert or update, CheckSpForQtar checks the work time, converts it to minutes, validates
 * the new-asset property values through CheckAssetSpecific, fills the derived MainClassR values
 * and packs the grid's values into _lstInfo for MainInsert or MainUpdate. Moving to a MainGrid row
 * restores the same state from the stored row. Handlers share state through sbAsset.Tag
 * (department id), txtAssetDescL.Tag (category type id), txtCategoryDesc.Tag (category id) and
 * _isChangedPropertyInfo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.AstVoucher;
using BaseOperationClass.Ast;
using BaseOperationClass.Common;
using CustomControls;
using Janus.Windows.GridEX;
using Types;
using BaseOperationClass.Accounting;

namespace AstF
{
    public partial class frmZenleNiaRepair : frmBasicSimple
    {
        /// <summary>
        /// Department id compared with the selected asset's department; a match gives the work
        /// labels their count caption.
        /// </summary>
        private const int ElectPartDepId = 370001;
        /// <summary>
        /// For this department the work value is typed as "hhh:mm" in txtWorkTime and stored as
        /// total minutes. Its work inputs are enabled only when the repair kind's value is true.
        /// </summary>
        private const int RailDepId = 510;
        /// <summary>
        /// Operation class behind the form; AddRealation binds its fields to the controls, and its
        /// field values are what MainInsert and MainUpdate receive.
        /// </summary>
        AstAssetRepair MainClassR;
        AstAsset Asset;
        AccAccount Moeen;
        PersonCompnay Man;
        AstAssetInfo AssetInfo;
        CommonInfo ComInf;
        /// <summary>
        /// Filter objects reused on every call: ComInfMT by grdNewAssetInfo_CellButtonClick and
        /// AssetInfoMt by sbCommonInfo_Showing. Each clears its manual filters before adding the
        /// current row's value.
        /// </summary>
        TBaseOperation.TMethodInfo ComInfMT;
        TBaseOperation.TMethodInfo AssetInfoMt;
        /// <summary>
        /// Set only by setDataGridProperty when grdNewAssetInfo is loaded: the first row's
        /// AssetInfoId, or null when the table has no rows. Passed to MainInsert and MainUpdate.
        /// </summary>
        protected Object _AssetInfoId;
        /// <summary>
        /// Rebuilt by CheckSpForQtar on each save. When properties changed, it holds one list:
        /// every new-asset row's InfoValue in grid order, then false and 141005. Otherwise it is
        /// set to null.
        /// </summary>
        protected List<List<object>> _lstInfo;
        /// <summary>
        /// Set by grid edits and by sbCommonInfo selection, and cleared after MainGrid loads a row.
        /// Only when it is set does CheckSpForQtar rebuild the property values.
        /// </summary>
        protected bool _isChangedPropertyInfo = false;

        #region ضروری

        /// <summary>
        /// Builds the controls only; InitializeControlsAndClasses is not called, so the
        /// middle-layer objects and field bindings stay unset.
        /// </summary>
        public frmZenleNiaRepair()
        {
            this._lstInfo = new List<List<object>>();
            InitializeComponent();
        }
        /// <summary>
        /// _lstInfo is created before InitializeControlsAndClasses so it is never null when the
        /// form starts.
        /// </summary>
        public frmZenleNiaRepair(DataApp.TData AData) : base(AData)
        {
            this._lstInfo = new List<List<object>>();
            InitializeControlsAndClasses();
        }
        public frmZenleNiaRepair(DataApp.TData AData, int HeaderId)
            : base(AData, HeaderId)
        {
            this._lstInfo = new List<List<object>>();
            InitializeControlsAndClasses();
        }
        #endregion

        #region تابع تخصیص معادل کنترل هی جدول و کلاس محیط لایه میانی
        /// <summary>
        /// InitializeComponent must run first, because every later step configures controls it
        /// creates.
        /// </summary>
        private void InitializeControlsAndClasses()
        {
            InitializeComponent();

            MainClassR = new AstAssetRepair(FData.MiddleLayer);
            Asset = new AstAsset(FData.MiddleLayer);
            Moeen = new AccAccount(FData.MiddleLayer);
            Man = new PersonCompnay(FData.MiddleLayer);
            AssetInfo = new AstAssetInfo(FData.MiddleLayer);
            ComInf = new CommonInfo(FData.MiddleLayer);
            ComInfMT = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            AssetInfoMt = new TBaseOperation.TMethodInfo(FData.MiddleLayer);


            // Must be set before the AddRealation calls below, which are made through
            // FOperationClass.
            FOperationClass = MainClassR;

            FOperationClass.AddRealation(MainClassR.RepairDate, txtRepairDate, "تاریخ تعمیر");
            FOperationClass.AddRealation(MainClassR.Price, txtPrice, "هزینه");
            FOperationClass.AddRealation(MainClassR.RepairNum, txtRepairNum, "شماره برگه درخواست");
            FOperationClass.AddRealation(MainClassR.RepairKind, cmbRepairKind, "نوع تعمیر");
            FOperationClass.AddRealation(MainClassR.EffectDate, txtEffectDate, "تاریخ موثر بودن");
            FOperationClass.AddRealation(MainClassR.Repairdesc, txtRepairDesc, "توضیحات");
            FOperationClass.AddRealation(MainClassR.BuyPrice, txtBuyPrice, "ارزش خرید");
            FOperationClass.AddRealation(MainClassR.CategoryDesc, txtCategoryDesc, "نوع دارائی");
            FOperationClass.AddRealation(MainClassR.ConsumerDesc, txtConsumerDesc, "شرکت بهره بردار");
            FOperationClass.AddRealation(MainClassR.CostCenterDesc, txtCostCenterDesc, "مرکز هزینه");
            FOperationClass.AddRealation(MainClassR.AssetDescL, txtAssetDescL, "دارائی");
            FOperationClass.AddRealation(MainClassR.ReceiveDate, txtReceiveDate, "تاریخ بازگشت");
            FOperationClass.AddRealation(MainClassR.Seller, txtSeller, "تامین کننده");
            FOperationClass.AddRealation(MainClassR.VoucherDate, txtVoucherDate, "تاریخ صدور سند");
            FOperationClass.AddRealation(MainClassR.ReleaseDate, txtReleaseDate, "تاریخ تحویل");
            FOperationClass.AddRealation(MainClassR.AssetPlaceDesc, txtAssetPlaceDesc, "محل استقرار");
            FOperationClass.AddRealation(MainClassR.MuchHelpFullOld, txtMuchHelpFullOld);
            FOperationClass.AddRealation(MainClassR.MuchWorked, txtMuchWorked);
            FOperationClass.AddRealation(MainClassR.MuchWorkedTotal, txtMuchWorkedTotal);
            FOperationClass.AddRealation(MainClassR.NewAssetWorkedTotal, txtNewAssetWorkedTotal);
            FOperationClass.AddRealation(MainClassR.NewAssetCode, txtNewAssetCode, "کد کالای جدید");
            FOperationClass.AddRealation(MainClassR.NewAssetDesc, txtNewAssetDesc, "توضیحات کالای جدید");
            FOperationClass.AddRealation(MainClassR.NewAssetMuchHelpFullOld, txtNewAssetMuchHelpFullOld);
            FOperationClass.AddRealation(MainClassR.NewAssetCategoryDesc, txtNewAssetCategoryDesc);
            // Id, code and description are all bound to sbAsset: the box's key supplies the id,
            // and its description parts supply the other two.
            FOperationClass.AddRealation(MainClassR.AssetId, sbAsset, "کد دارائی");
            FOperationClass.AddRealation(MainClassR.AssetCode, sbAsset, "کد دارائی");
            FOperationClass.AddRealation(MainClassR.AssetDesc, sbAsset);
            #region AstAsset
            TBaseOperation.TMethodInfo assetFilter = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // The asset search excludes records whose AssetSearchFilters field equals 141005.
            assetFilter.Filters.AddManualFilters(FData.SysSetting.AstSetting.AssetSearchFilters, 141005, Types.FilterInfo.eOperationType.NotEqual);


            // The search text passed in is ignored; the list always comes from MainShow with the
            // captured assetFilter.
            sbAsset.MethodGetData = delegate (string filterStr)
            {
                return Asset.MainShow(FData.SessionId, assetFilter, 4, null, null, null, Types.FilterInfo.eOperationType.IsNull, null, null, null, true, null, null, 0);
            };

            this.Asset.SetFieldInfoVisible(
              new List<TBaseOperation.FieldInfo>() {
                this.Asset.AssetCode,
                this.Asset.AssetDesc,

              });
            // The Desc1 and Desc2 columns decide what the box displays. Desc2Value is later copied
            // into the new asset's description.
            sbAsset.SetDataGrid = this.Asset.SetDataGrid1;
            sbAsset.KeyFieldName = Asset.KeyFieldName;
            sbAsset.Desc1FieldName = this.Asset.AssetCode.GridFieldName;
            sbAsset.Desc2FieldName = this.Asset.AssetDesc.GridFieldName;
            #endregion

            // sbMoeen, like sbAsset, carries three bound fields: the relation key, the account
            // code and the account description.
            FOperationClass.AddRealation(MainClassR.MoeenRelation, sbMoeen, "حساب تفضیلی");
            FOperationClass.AddRealation(MainClassR.AccountCode, sbMoeen, "کد حساب تفضیلی");
            FOperationClass.AddRealation(MainClassR.AccountDesc, sbMoeen, "شرح حساب تفضیلی");
            #region AccAccount
            sbMoeen.MethodGetData = delegate (string filterStr)
            {
                return Moeen.MoeenShow(FData.SessionId, null);
            };

            sbMoeen.SetDataGrid = this.Moeen.SetDataGrid1;
            sbMoeen.KeyFieldName = Moeen.KeyFieldName;
            sbMoeen.Desc1FieldName = this.Moeen.AccountCode.GridFieldName;
            sbMoeen.Desc2FieldName = this.Moeen.AccountDesc.GridFieldName;
            #endregion

            FOperationClass.AddRealation(MainClassR.RepairPersonId, sbRepairPerson, "کد تعمیر کار");
            FOperationClass.AddRealation(MainClassR.RepairPersonName, sbRepairPerson, "نام تعمیرکار");
            #region PersonCompnay
            sbRepairPerson.MethodGetData = delegate (string filterStr)
            {
                return Man.ShowPersonCompany(FData.SessionId);
            };

            sbRepairPerson.SetDataGrid = this.Man.SetDataGrid1;
            sbRepairPerson.KeyFieldName = Man.KeyFieldName;
            sbRepairPerson.Desc1FieldName = this.Man.PersonFullName.GridFieldName;
            #endregion
            // Any edit in the new-asset grid marks the form dirty and flags the property values
            // for rebuilding on save.
            grdNewAssetInfo.stringGrid.ChangedAnyValue += StringGrid_ChangedAnyValue;
            // With no current row, the first item is selected. Its Value is false, so the
            // handlers' Boolean casts of SelectedValue have a value to read.
            if (MainGrid.GetCurrentRow(false) == null)
                cmbRepairKind.SelectedIndex = 0;

        }
        #endregion
        /// <summary>
        /// Both flags are needed: IsChangedFieldValue marks the record as edited, and
        /// _isChangedPropertyInfo makes CheckSpForQtar rebuild _lstInfo.
        /// </summary>
        private void StringGrid_ChangedAnyValue(object sender, ChangedAnyValueEventArgs e)
        {
            _isChangedPropertyInfo = true;
            IsChangedFieldValue = true;
        }
        #region جستجو

        #region  کد های شناسایی دارائی
        /// <summary>
        /// Fills the form from the first selected asset row and does nothing when the selection is
        /// empty. The grids and generated code are refreshed only in new mode, so an existing
        /// record keeps its stored new asset.
        /// </summary>
        private void sbAsset_Selected(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
                return;
            int IdDepId=0;
            // A department value that is not a number leaves IdDepId at 0, which counts as a
            // non-rail department below.
            int.TryParse(e.SelectRow.Rows[0][Asset.DepId.GridFieldName].ToString(), out IdDepId);
            // DBNull columns become empty strings, so cleared fields do not show stale text from a
            // previous asset.
            txtAssetDescL.Text = e.SelectRow.Rows[0][Asset.AssetDescL.GridFieldName] != DBNull.Value ? e.SelectRow.Rows[0][Asset.AssetDescL.GridFieldName].ToString() : "";
            txtCategoryDesc.Text = e.SelectRow.Rows[0][Asset.CategoryDesc.GridFieldName] != DBNull.Value ? e.SelectRow.Rows[0][Asset.CategoryDesc.GridFieldName].ToString() : "";
            txtConsumerDesc.Text = e.SelectRow.Rows[0][Asset.ConsumerDesc.GridFieldName] != DBNull.Value ? e.SelectRow.Rows[0][Asset.ConsumerDesc.GridFieldName].ToString() : "";
            txtCostCenterDesc.Text = e.SelectRow.Rows[0][Asset.CostCenterDesc.GridFieldName] != DBNull.Value ? e.SelectRow.Rows[0][Asset.CostCenterDesc.GridFieldName].ToString() : "";
            txtAssetPlaceDesc.Text = e.SelectRow.Rows[0][Asset.AssetPlaceDesc.GridFieldName] != DBNull.Value ? e.SelectRow.Rows[0][Asset.AssetPlaceDesc.GridFieldName].ToString() : "";
            txtReceiveDate.Text = e.SelectRow.Rows[0][Asset.ReceiveDate.GridFieldName] != DBNull.Value ? e.SelectRow.Rows[0][Asset.ReceiveDate.GridFieldName].ToString() : "";
            txtSeller.Text = e.SelectRow.Rows[0][Asset.Seller.GridFieldName] != DBNull.Value ? e.SelectRow.Rows[0][Asset.Seller.GridFieldName].ToString() : "";
            txtReleaseDate.Text = e.SelectRow.Rows[0][Asset.ReleaseDate.GridFieldName] != DBNull.Value ? e.SelectRow.Rows[0][Asset.ReleaseDate.GridFieldName].ToString() : "";
            txtVoucherDate.Text = e.SelectRow.Rows[0][Asset.VoucherDate.GridFieldName] != DBNull.Value ? e.SelectRow.Rows[0][Asset.VoucherDate.GridFieldName].ToString() : "";
            txtBuyPrice.Text = e.SelectRow.Rows[0][Asset.BuyPrice.GridFieldName] != DBNull.Value ? e.SelectRow.Rows[0][Asset.BuyPrice.GridFieldName].ToString() : "";
            // ElectPartDepId selects the count caption, RailDepId the other caption, and any other
            // department leaves the label empty.
            lblWorkUnit.Text = (IdDepId == ElectPartDepId) ? "تعداد:" : (IdDepId == RailDepId) ? "نام:" : "";
            // These tags are read later by cmbRepairKind_SelectedIndexChanged, CheckSpForQtar and
            // DoInsert, so they must be set before any save.
            sbAsset.Tag = IdDepId;
            txtAssetDescL.Tag = e.SelectRow.Rows[0][Asset.CategoryTypeId.GridFieldName].ToString();
            txtCategoryDesc.Tag = e.SelectRow.Rows[0][Asset.AssetsCategoryID.GridFieldName].ToString();
            // For RailDepId, work input is enabled only when the repair kind's value is true;
            // every other department is enabled. Example: department 510 with item 0 (false) is
            // disabled; department 370001 is enabled under either kind.
            txtWorkTime.Enabled = chkWorkChange.Enabled = (((IdDepId == RailDepId) && (Boolean)cmbRepairKind.SelectedValue)||(IdDepId!=RailDepId));
            lblWorkUnit.Enabled = (((IdDepId == RailDepId) && (Boolean)cmbRepairKind.SelectedValue) || (IdDepId != RailDepId));
            txtMuchHelpFullOld.Text = e.SelectRow.Rows[0][Asset.MuchHelpFullOld.GridFieldName].ToString();
            txtMuchWorked.Text = e.SelectRow.Rows[0][Asset.MuchWorked.GridFieldName].ToString();
            txtMuchWorkedTotal.Text = e.SelectRow.Rows[0][Asset.MuchWorkedTotal.GridFieldName].ToString();
            // Both boxes sit at the same point in grpWorkChange, so exactly one is shown: the time
            // box for the rail department, the count box otherwise.
            txtWorkTime.Visible = (IdDepId == RailDepId);
            txtWorkCount.Visible = !txtWorkTime.Visible;
            if (FFormStat == TFormStat.fsNew)
            {
                // Show mode 0 loads the current asset's properties and show mode 3 loads the
                // new-asset properties, both keyed by the selected asset and category.
                setDataGridProperty(grdAssetInfo, 0, Convert.ToInt32(e.SelectRow.Rows[0][Asset.AssetID.GridFieldName]), Convert.ToInt32(e.SelectRow.Rows[0][Asset.AssetsCategoryID.GridFieldName]));
                setDataGridProperty(grdNewAssetInfo, 3, Convert.ToInt32(e.SelectRow.Rows[0][Asset.AssetID.GridFieldName]), Convert.ToInt32(e.SelectRow.Rows[0][Asset.AssetsCategoryID.GridFieldName]));
                // If GenerateAssetCode fails it returns 0, so the box then shows "0".
                txtNewAssetCode.Text = GenerateAssetCode().ToString();
                // Category type equal to AstCategoryTypes.Eqpmns gives "E", "3" gives "U", "2"
                // gives "R", and anything else gives no prefix. The same mapping is repeated in
                // CheckSpForQtar and both must match.
                string categoryPrefix = txtAssetDescL.Tag.ToString() == AstCategoryTypes.Eqpmns ? "E" : txtAssetDescL.Tag.ToString() == "3" ? "U" : txtAssetDescL.Tag.ToString() == "2" ? "R" : "";

                // Uses the repair date as typed now; in new mode CheckSpForQtar rebuilds this text
                // at save, so a later date change still reaches the stored value.
                txtNewAssetDesc.Text = "تعمیر " + categoryPrefix + "  " + this.sbAsset.Desc2Value + " دستگاه " + this.txtRepairDate.Text + " کد دستگاه جدید  ";
            }
        }
        #endregion
        #endregion

        #region رویداد های فرم عملیاتی

        #region دکمه های نوع تعمیر
        /// <summary>
        /// The enable rule matches sbAsset_Selected, but with no asset selected (null Tag) all
        /// three controls are disabled. When the rule is false, the time text is cleared so a
        /// hidden value is not saved.
        /// </summary>
        private void cmbRepairKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbRepairKind.Tag = cmbRepairKind.SelectedValue;
            lblWorkUnit.Enabled = txtWorkTime.Enabled = chkWorkChange.Enabled = ((sbAsset.Tag != null && sbAsset.Tag.ToString() == RailDepId.ToString() && (Boolean)cmbRepairKind.SelectedValue) || (sbAsset.Tag != null && sbAsset.Tag.ToString() != RailDepId.ToString()));
            txtWorkTime.Text = (sbAsset.Tag != null && sbAsset.Tag.ToString() == RailDepId.ToString() && (Boolean)cmbRepairKind.SelectedValue) || (sbAsset.Tag != null && sbAsset.Tag.ToString() != RailDepId.ToString()) ? txtWorkTime.Text : "";
        }

        #endregion
        #region main grid
        /// <summary>
        /// Returns 0 without inserting when CheckSpForQtar fails. After a successful insert the
        /// asset box is disabled, so the repaired asset cannot be swapped on the saved record.
        /// </summary>
        protected override int DoInsert(long SessionId)
        {
            int MissionId = 0;
            if (CheckSpForQtar())
            {
                // The category id comes from the tag that sbAsset_Selected stored.
                MissionId = MainClassR.MainInsert(SessionId, _AssetInfoId, Convert.ToInt32(txtCategoryDesc.Tag), _lstInfo);
                sbAsset.Enabled = false;
            }
            return MissionId;
        }
        /// <summary>
        /// Unlike DoInsert, the category id is read from the current MainGrid row. Returns false
        /// when validation fails.
        /// </summary>
        protected override bool DoUpdate(long SessionId)
        {

            GridEXRow r = MainGrid.GetCurrentGridRow();
            if (CheckSpForQtar())
            {

                return MainClassR.MainUpdate(SessionId, _AssetInfoId, Convert.ToInt32(r.Cells[MainClassR.AssetsCategoryId.GridFieldName].Value), _lstInfo);

            }
            return false;

        }
        /// <summary>
        /// Validates the input and copies derived values into MainClassR before any save; returning
        /// false stops the insert or update. The mask "000:00" yields six characters, so shorter
        /// text means the time is incomplete.
        /// </summary>
        private Boolean CheckSpForQtar()
        {
            if (chkWorkChange.Checked && sbAsset.Tag.ToString() == RailDepId.ToString() && txtWorkTime.Text.Length < 6)
            {
                FData.MiddleLayer.MessageCenter.ShowError("لطفا زمان پرواز قطار را صحیح ورودی نمایید", DateTime.Now, 0, FFormStat == TFormStat.fsNew ? "ثبت" : "ویرایش", false);
                FData.MiddleLayer.MessageCenter.ShowMessageError("لطفا زمان پرواز قطار را صحیح ورودی نمایید", null);
                return false;
            }
            #region تعیین کارکرد قبل از تراز تعمیر
            // Rail time "012:30" splits at ':' (index 3) into 12*60 + 30 = 750. Other departments
            // store the count text as typed. Unchecked stores null.
            MainClassR.WorkChangeValue.Value = chkWorkChange.Checked ? (sbAsset.Tag.ToString() != RailDepId.ToString() ? txtWorkCount.Text : (Convert.ToInt32(txtWorkTime.Text.Substring(0, (txtWorkTime.Text.IndexOf(':')))) * 60 + Convert.ToInt32(txtWorkTime.Text.Substring(txtWorkTime.Text.IndexOf(':') + 1, 2))).ToString()) : null;
            // Reset stores 0, change stores 1, and neither stores DBNull.
            // MainGrid_CurrentRowChanged reads the value back as a Boolean: true means change,
            // false means reset.
            if (chkWorkReset.Checked)
                MainClassR.WorkChangeType.Value = 0;
            else if (chkWorkChange.Checked)
                MainClassR.WorkChangeType.Value = 1;
            else
                MainClassR.WorkChangeType.Value = DBNull.Value;
            #endregion 
            // The work fields are already set at this point, but a failed property check still
            // stops the save.
            if (!CheckAssetSpecific(grdNewAssetInfo.stringGrid.GetRows()))
                return false;
            // The voucher date takes the repair date. The price text is parsed as an int, and text
            // that does not parse as an int stores 0.
            MainClassR.VoucherDate.Value = txtRepairDate.Text;
            int price;
            int.TryParse(txtPrice.Text, out price);
            MainClassR.BuyPrice.Value = price;
            // New records get a freshly generated code and description; edits keep whatever the
            // user left in the two text boxes.
            if (FFormStat == TFormStat.fsNew)
            {
                MainClassR.NewAssetCode.Value = GenerateAssetCode();
                string categoryPrefix = txtAssetDescL.Tag.ToString() == AstCategoryTypes.Eqpmns ? "E" : txtAssetDescL.Tag.ToString() == "3" ? "U" : txtAssetDescL.Tag.ToString() == "2" ? "R" : "";
                MainClassR.NewAssetDesc.Value = "تعمیر " + categoryPrefix + "  " + this.sbAsset.Desc2Value + " دستگاه " + this.txtRepairDate.Text + " کد دستگاه جدید  ";
            }
            else
            {
                MainClassR.NewAssetCode.Value = txtNewAssetCode.Text;
                MainClassR.NewAssetDesc.Value = txtNewAssetDesc.Text;
            }
            GridEXRow r = MainGrid.GetCurrentGridRow();
            // Takes the value from whichever work box is visible, as set by the department.
            MainClassR.NewAssetMuchHelpFullOld.Value = txtWorkTime.Visible ? txtWorkTime.Text : txtWorkCount.Text;
            // Null when MainGrid has no current row, as for a first record.
            MainClassR.NewAssetId.Value = r == null ? null : (object)r.Cells[MainClassR.NewAssetId.GridFieldName].Value;
            _lstInfo = new List<List<object>>();
            #region جدول جزئيات اموال
            // First pass: rows with empty InfoValue have their CommonId cleared, except rows whose
            // CommonId text is "0" or "null". Second pass: a non-empty, non-zero CommonId
            // overwrites InfoValue, so a lookup id chosen through sbCommonInfo replaces its
            // display text. Example: CommonId 12 with text "Red" is stored as 12.
            if (_isChangedPropertyInfo)
            {
                foreach (GridEXRow drr in grdNewAssetInfo.stringGrid.GetRows())
                {
                    if (Convert.ToString(drr.Cells[AssetInfo.InfoValue.GridFieldName].Value) == "" && drr.Cells[AssetInfo.CommonId.GridFieldName].Value.ToString() != "0" && drr.Cells[AssetInfo.CommonId.GridFieldName].Value.ToString() != "null")
                    {
                        drr.BeginEdit();
                        drr.Cells[AssetInfo.CommonId.GridFieldName].Value = DBNull.Value;

                    }
                }
                foreach (GridEXRow dr in grdNewAssetInfo.stringGrid.GetRows())
                {
                    if (Convert.ToString(dr.Cells[AssetInfo.CommonId.GridFieldName].Value) != "" && Convert.ToString(dr.Cells[AssetInfo.CommonId.GridFieldName].Value) != "0")
                    {
                        dr.BeginEdit();
                        dr.Cells[AssetInfo.InfoValue.GridFieldName].Value = dr.Cells[AssetInfo.CommonId.GridFieldName].Value;
                    }
                }
                var   res = new List<object>();

                // Values are taken in grid row order, with false and 141005 appended, giving
                // _lstInfo exactly one entry.
                res = grdNewAssetInfo.stringGrid.GetRows().AsEnumerable().Select(c => c.Cells[AssetInfo.InfoValue.GridFieldName].Value).ToList();
                res.Add(false);
                res.Add(141005);
                _lstInfo.Add(res); 
            }
            else
                if (_lstInfo.Count == 0)
                _lstInfo = null;
            #endregion
            return true;
        }
        /// <summary>
        /// Collects one message for each bad row and reports them all at once, rather than stopping
        /// at the first. Rows with CommonTypeId other than "1", a non-zero CommonId and a value
        /// must have their id present in the CommonInfo list for that type. Type "1" rows must hold
        /// a non-zero integer when not empty or "0". Example: "abc" parses to 0 and is reported.
        /// </summary>
        private Boolean CheckAssetSpecific(GridEXRow[] dr)
        {
            int CommonId;
            string CommonValue;
            List<string> strCaption = new List<string>();
            CommonValue = "";
            Boolean isTrue = true;
            foreach (GridEXRow arr in dr)
            {
                if (Convert.ToString(arr.Cells[AssetInfo.CommonTypeId.GridFieldName].Value) != "1" && Convert.ToString(arr.Cells[AssetInfo.CommonId.GridFieldName].Value) != "0" && Convert.ToString(arr.Cells[AssetInfo.InfoValue.GridFieldName].Value) != "")
                {
                    CommonValue = arr.Cells["F2bpwie2qp"].Value.ToString();
                    int.TryParse(CommonValue, out CommonId);
                    TBaseOperation.TMethodInfo commonFilter = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                    commonFilter.Filters.AddManualFilters(FData.SysSetting.CommonSetting.SearchFilters, arr.Cells[AssetInfo.CommonTypeId.GridFieldName].Value, Types.FilterInfo.eOperationType.Equal);
                    // This queries the middle layer once for each qualifying row, filtered by that
                    // row's CommonTypeId.
                    ComInf.MainShowSelect(FData.SessionId, commonFilter);
                    DataView dv = ComInf.MainTable.AsEnumerable().Where(Row => Row.Field<int>("XnjBIhwrpdsxeS") == CommonId).AsDataView();
                    // An empty match means the chosen id is no longer in the list for its type.
                    if (dv != null)
                        if (dv.Count == 0)
                        {
                            strCaption.Add("مشخصه " + arr.Cells[AssetInfo.PropertyDesc.GridFieldName].Value.ToString() + " انتخاب شده در سیستم ثبت نیست");
                            isTrue = false;
                        }
                }
                else
                    if (Convert.ToString(arr.Cells[AssetInfo.CommonTypeId.GridFieldName].Value) == "1")
                {
                    CommonValue = Convert.ToString(arr.Cells[AssetInfo.InfoValue.GridFieldName].Value);
                    int.TryParse(CommonValue, out CommonId);
                    if (CommonValue != "" && CommonValue != "0" && CommonId == 0)
                    {
                        strCaption.Add("مشخصه " + Convert.ToString(arr.Cells[AssetInfo.PropertyDesc.GridFieldName].Value) + " را بدرستی پر کنید");
                        isTrue = false;
                    };
                }
            }
            foreach (String s in strCaption)
            {
                FData.MiddleLayer.MessageCenter.ShowError(s, DateTime.Now, 0, "کسترش دارائی", false);

            }
            return isTrue;
        }
        /// <summary>
        /// Returns the code string from GetMaxAssetCode. When that call returns false, it shows an
        /// error and returns the int 0, which callers store or display as is.
        /// </summary>
        private object GenerateAssetCode()
        {
            string AssetCode = "";
            AstAssetVoucher VAstA = new AstAssetVoucher(FData.MiddleLayer);
            if (!VAstA.GetMaxAssetCode(FData.SessionId, 5, null, "",  "", null,ref AssetCode))
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("قبل از کسترش دارائی کد رسمی را در تنظیمات سیستم ثبت نمایید", null);
                return 0; 
            }
            return AssetCode;
        }
        private string FormatAssetCode(Object Code, Boolean allLR)
        {
            int LenZero = FData.SysSetting.AstSetting.AssetCodeLen - Code.ToString().Length;
            string Zero = new string('0', LenZero <= 0 ? 0 : LenZero);
            if (Zero.Length > 0)
            {
                Char[] tmpDemo = Zero.ToCharArray();
                tmpDemo[Zero.Length - 1] = char.Parse(Code.ToString() == "0" ? "9" : "1");
                Zero = new String(tmpDemo);
            }
            Zero = (allLR == true) ? (Code == null ? null : Code.ToString()) + Zero : Zero + (Code == null ? null : Code.ToString());
            return Zero.Substring(0, FData.SysSetting.AstSetting.AssetCodeLen == 0 ? Zero.Length : FData.SysSetting.AstSetting.AssetCodeLen);
        }
        /// <summary>
        /// Turns stored total minutes into "hhh:mm". Text that is not a number is returned as is.
        /// </summary>
        private static string FormatWorkMinutes(string value)
        {
            int minutes;
            if (!int.TryParse(value, out minutes))
                return value;
            // Example: "750" gives 750/60 = 12 and 750%60 = 30, so "012:30". This reverses the
            // minutes conversion in CheckSpForQtar and fits the "000:00" mask.
            return (minutes / 60).ToString("000") + ":" + (minutes % 60).ToString("00");
        }
        #region زمان پرواز قطار
        /// <summary>
        /// Keeps the two check boxes exclusive: checking reset unchecks change and clears and
        /// disables the count box. Unchecking does nothing, so both boxes can end up unchecked.
        /// </summary>
        private void chkWorkReset_CheckedChanged(object sender, EventArgs e)
        {
            if (chkWorkReset.Checked)
            {
                chkWorkChange.Checked = false;
                IsChangedFieldValue = true;
                txtWorkCount.Enabled = false;
                txtWorkCount.Text = "";
            }
        }
        #endregion
        #region عمگر ریلی
        /// <summary>
        /// Unchecking reset here fires chkWorkReset_CheckedChanged, which acts only when checked,
        /// so the two handlers do not loop.
        /// </summary>
        private void chkWorkChange_CheckedChanged(object sender, EventArgs e)
        {

            if (chkWorkChange.Checked)
            {
                chkWorkReset.Checked = false;
                IsChangedFieldValue = true;
                txtWorkCount.Enabled = true;
            }
        }
        #endregion
        /// <summary>
        /// Restores the tags, repair kind, work check boxes, work values and both grids from the
        /// stored row. A null row is ignored.
        /// </summary>
        private void MainGrid_CurrentRowChanged(DataRow dr)
        {
            if (dr != null)
            {
                Int32 IdDepId;
                Int32.TryParse(dr[MainClassR.DepId.GridFieldName].ToString(), out IdDepId);
                sbAsset.Tag = IdDepId;
                txtAssetDescL.Tag = (dr[MainClassR.CategoryTypeId.GridFieldName].ToString());
                txtCategoryDesc.Tag = (dr[MainClassR.AssetsCategoryId.GridFieldName].ToString());
                // The stored RepairKind value is used directly as the key into Items.
                cmbRepairKind.SelectedItem = cmbRepairKind.Items[dr[MainClassR.RepairKind.GridFieldName]];
                if (dr[MainClassR.WorkChangeType.GridFieldName] == DBNull.Value)

                    chkWorkReset.Checked = chkWorkChange.Checked = false;
                else
                {
                    chkWorkChange.Checked = (Boolean)dr[MainClassR.WorkChangeType.GridFieldName];
                    chkWorkReset.Checked = !(Boolean)dr[MainClassR.WorkChangeType.GridFieldName];
                }
                // The inner assignment sets the time box's visibility first, and the count box
                // takes the opposite.
                txtWorkCount.Visible = !(txtWorkTime.Visible = (IdDepId == RailDepId));
                // The same stored value goes to the time box for RailDepId, shown as hhh:mm, and to
                // the count box for every other department.
                txtWorkCount.Text = (IdDepId != RailDepId) ? dr[MainClassR.WorkChangeValue.GridFieldName].ToString() : "";
                txtWorkTime.Text = (IdDepId == RailDepId) ? FormatWorkMinutes(dr[MainClassR.WorkChangeValue.GridFieldName].ToString()) : "";
                // All five labels get the same department caption, empty for departments other
                // than the two constants.
                lblMuchHelpFullOld.Text = lblMuchWorked.Text = lblMuchWorkedTotal.Text = lblNewAssetWorkedTotal.Text = lblWorkUnit.Text = (IdDepId == ElectPartDepId) ? "تعداد:" : (IdDepId == RailDepId) ? "نام:" : "";
                // A DBNull asset or new-asset id loads the grid with id 0.
                setDataGridProperty(grdAssetInfo, 0, dr[MainClassR.AssetId.GridFieldName] != DBNull.Value ? Convert.ToInt32(dr[MainClassR.AssetId.GridFieldName]) : 0, Convert.ToInt32(dr[MainClassR.AssetsCategoryId.GridFieldName]));
                setDataGridProperty(grdNewAssetInfo, 3, dr[MainClassR.NewAssetId.GridFieldName] != DBNull.Value ? Convert.ToInt32(dr[MainClassR.NewAssetId.GridFieldName]) : 0, Convert.ToInt32(dr[MainClassR.NewAssetsCategoryId.GridFieldName] != DBNull.Value ? dr[MainClassR.NewAssetsCategoryId.GridFieldName] : 0));
                // Cleared after the grids load, so loaded values do not count as edits and
                // _lstInfo is not rebuilt unless the user changes something.
                _isChangedPropertyInfo = false;
                sbAsset.Enabled = false;
            }
        }
        #endregion

        #region body object
        /// <summary>
        /// Clears the work inputs and enables asset selection before base.SetNewMode. The read-only
        /// loop runs afterwards so the asset details stay locked, since they are filled only from
        /// sbAsset.
        /// </summary>
        protected override bool SetNewMode()
        {
            txtWorkCount.Text = txtWorkTime.Text = "";
            chkWorkReset.Checked = chkWorkChange.Checked = false;
            sbAsset.Enabled = true;
            base.SetNewMode();
            for (int i = 0; i < grpAsset.Controls.Count; i++)
            {
                if (grpAsset.Controls[i] is CustomControls.CustomEdit)
                    (grpAsset.Controls[i] as CustomControls.CustomEdit).ReadOnly = true;
            }
            txtNewAssetCategoryDesc.ReadOnly = true;
            txtNewAssetMuchHelpFullOld.ReadOnly = true;
            // Id 0 loads both grids with no asset, clearing rows left from the previous record.
            setDataGridProperty(grdAssetInfo, 0, 0, 0);
            setDataGridProperty(grdNewAssetInfo, 3, 0, 0);
            return true;
        }
        /// <summary>
        /// When the middle layer returns null, the grid keeps its previous rows and an error is
        /// shown. _AssetInfoId is updated only for grdNewAssetInfo, recognised by its control Name.
        /// </summary>
        public void setDataGridProperty(CustomControls.StringGridEX Grid, int ShowMode, int AssetId, int AssetCategoryId)
        {
            DataTable values = AssetInfo.ShowAssetInfo(FData.SessionId, ShowMode, AssetId, AssetCategoryId,0);
            if (values != null)
            {
                Grid.stringGrid.DataSource = values;
                if (Grid.Name == grdNewAssetInfo.Name)
                {
                    _AssetInfoId = values.Rows.Count > 0 ? values.Rows[0][AssetInfo.AssetInfoId.GridFieldName] : null;
                }
            }
            else
                FData.MiddleLayer.MessageCenter.ShowMessageError("جدول جزئیات خالی است", null);
        }
        /// <summary>
        /// Adds four columns: a read-only property description, the editable InfoValue, and the
        /// hidden CommonTypeId and CommonId that CheckSpForQtar and CheckAssetSpecific read.
        /// </summary>
        private void SetGridColumns(CustomControls.StringGridEX grid)
        {
            CustomControls.ColumnInfo ColInfo = new CustomControls.ColumnInfo(AssetInfo.PropertyDesc.FieldName, AssetInfo.PropertyDesc.Caption, 140);
            ColInfo.ReadOnly = true;
            ColInfo.ColumnType = CustomControls.ColumnInfo.eColumnType.Txt;
            grid.stringGrid.ColInfo.Add(ColInfo);
            ColInfo = new CustomControls.ColumnInfo(AssetInfo.InfoValue.GridFieldName, AssetInfo.InfoValue.Caption, 106);
            ColInfo.ColumnType = CustomControls.ColumnInfo.eColumnType.Txt;
            grid.stringGrid.ColInfo.Add(ColInfo);
            ColInfo = new CustomControls.ColumnInfo(AssetInfo.CommonTypeId.GridFieldName, AssetInfo.CommonTypeId.Caption, 40);
            ColInfo.ColumnType = CustomControls.ColumnInfo.eColumnType.Int;
            ColInfo.Visable = false;
            grid.stringGrid.ColInfo.Add(ColInfo);
            ColInfo = new CustomControls.ColumnInfo(AssetInfo.CommonId.GridFieldName, AssetInfo.CommonId.Caption, 40);
            ColInfo.ColumnType = CustomControls.ColumnInfo.eColumnType.Int;
            ColInfo.Visable = false;
            grid.stringGrid.ColInfo.Add(ColInfo);
            grid.stringGrid.ShowColumn();
        }
        /// <summary>
        /// Columns are set up once on Load, for both grids, before any data source is assigned by
        /// row changes.
        /// </summary>
        private void frmZenleNiaRepair_Load(object sender, EventArgs e)
        {
            SetGridColumns(grdAssetInfo);
            SetGridColumns(grdNewAssetInfo);
        }
        /// <summary>
        /// The asset box is disabled again so a cancelled new record does not leave it open.
        /// </summary>
        protected override bool DoCancel()
        {
            sbAsset.Enabled = false;
            return base.DoCancel();
        }
        #endregion

        #endregion

        #region جزئیات دارائی
        /// <summary>
        /// As in DoCancel, the asset box is disabled before the base method runs.
        /// </summary>
        protected override bool OpenShowSp()
        {
            sbAsset.Enabled = false;
            return base.OpenShowSp();
        }

        /// <summary>
        /// When the current column index is above 0, the button in column "F2bpwie2qp" shows only
        /// when column "mrljnetn9m" is not "0". The cell text is then selected for typing.
        /// </summary>
        private void grdNewAssetInfo_RowChanged(object sender, EventArgs e)
        {

            if (grdNewAssetInfo.stringGrid.Col > 0)
            {
                grdNewAssetInfo.stringGrid["F2bpwie2qp"].ShowButton = (Convert.ToString(grdNewAssetInfo.stringGrid["mrljnetn9m"].Value)) != "0";
            }
            grdNewAssetInfo.Validate();
            grdNewAssetInfo.stringGrid.SelectCurrentCellText();
        }
        /// <summary>
        /// Preselects the lookup row matching the current row's CommonId, so the search form opens
        /// on the existing choice. If nothing matches, the box keeps its previous key.
        /// </summary>
        private void sbCommonInfo_Showing(object sender)
        {
            this.AssetInfoMt.Filters.ClearManualFilter();
            this.AssetInfoMt.Filters.AddManualFilters("wBNeprX4M5blzI", grdNewAssetInfo.stringGrid[AssetInfo.CommonId.GridFieldName].Value, Types.FilterInfo.eOperationType.Equal);
            ComInf.MainShowSelect(FData.SessionId, AssetInfoMt);
            if (ComInf.MainTable != null && ComInf.MainTable.Rows.Count > 0)
            {
                sbCommonInfo.SetSelectRows(ComInf.MainTable);
                sbCommonInfo.KeyValue = ComInf.MainTable.Rows[0]["XnjBIhwrpdsxeS"];
            }
        }
        /// <summary>
        /// Stores the chosen id in CommonId and its display value in InfoValue. The flag makes
        /// CheckSpForQtar copy the id into InfoValue at save.
        /// </summary>
        private void sbCommonInfo_Selected(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
                return;
            grdNewAssetInfo.stringGrid[AssetInfo.CommonId.GridFieldName].Value = e.SelectRow.Rows[0]["XnjBIhwrpdsxeS"];
            grdNewAssetInfo.stringGrid[AssetInfo.InfoValue.GridFieldName].Value = e.SelectRow.Rows[0]["_1ngferc"];
            _isChangedPropertyInfo = true;
        }
        /// <summary>
        /// Opens the lookup only for the InfoValue column on rows with a non-zero CommonId. The
        /// data source, key and description columns are re-wired on each click because the filter
        /// depends on the row's CommonTypeId. The box is placed at the grid's width and the bottom
        /// panel's top before it is shown.
        /// </summary>
        private void grdNewAssetInfo_CellButtonClick(object sender, CustomControls.CellButtonClickEventArgs e)
        {
            if (e.ColInfo.FieldName == AssetInfo.InfoValue.GridFieldName && grdNewAssetInfo.stringGrid[AssetInfo.CommonId.GridFieldName].Value.ToString() != "0")
            {
                this.ComInfMT.Filters.ClearManualFilter();
                ComInfMT.Filters.AddManualFilters("_1dpwhmezf10ff2", grdNewAssetInfo.stringGrid[AssetInfo.CommonTypeId.GridFieldName].Value, Types.FilterInfo.eOperationType.Equal);
                sbCommonInfo.MethodGetData = delegate (string filterStr)
                {
                    return ComInf.MainShowSelect(FData.SessionId, ComInfMT);
                };
                sbCommonInfo.SetDataGrid = this.ComInf.SetDataGrid1;
                sbCommonInfo.KeyFieldName = ComInf.CommonId.GridFieldName;
                sbCommonInfo.Desc1FieldName = ComInf.CommonCode.GridFieldName;
                sbCommonInfo.Desc2FieldName = ComInf.CommonDesc.GridFieldName;
                sbCommonInfo.SetBounds(grdNewAssetInfo.Width, pnlBaseBottom.Top, sbCommonInfo.Width, sbCommonInfo.Height);

                sbCommonInfo.Show();
            }
        }
        #endregion
    }
}
