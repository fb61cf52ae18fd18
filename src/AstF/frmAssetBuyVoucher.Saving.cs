/*
 * Gathers the values entered on the asset buy voucher form into `_buyAsset` and saves them. It
 * either inserts or updates the main voucher, or hands off to `SavePart` when tab index 1 is
 * selected. Before a main save, the cost fields are split per unit by quantity. When the property
 * grid has changed, its values are checked against the common-code table and packed into
 * `_propertyInfoValues`. Choosing a category stores two values in control Tags that saving and tab
 * switching read later: its DepId in `sbAssetCategory.Tag` and its category type id in
 * `txtAssetDesc.Tag`. On insert, choosing a category also generates a new asset code from the
 * system settings.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.AstVoucher;
using Janus.Windows.GridEX;
using Janus.Windows.UI;
using Janus.Windows.UI.Tab;
using WelreVel;
using Types;
using System.Linq;
using System.Data.SqlClient;
using System.Collections.Generic;
using CustomControls;
using TMethodInfo = BaseOperationClass.TBaseOperation.TMethodInfo;


namespace AstF
{
    public partial class frmAssetBuyVoucher : frmBasicSimple
    {
        /// <summary>
        /// Keeps one cached `TMethodInfo` and reuses it. It is created on the first call, and later
        /// calls clear its manual filters first, so it only ever holds the latest AssetInfoId
        /// equality filter. Every caller gets the same instance, so each new call replaces the
        /// filter seen by earlier holders.
        /// </summary>
        private TMethodInfo MethodAssetInfo(int id)
        {
            if (_assetInfoMethod == null)
            {
                _assetInfoMethod = new TMethodInfo(FData.MiddleLayer);
            }
            else
            {
                _assetInfoMethod.Filters.ClearManualFilter();
            }
            _assetInfoMethod.Filters.AddManualFilters("AssetInfoId", id, Types.FilterInfo.eOperationType.Eq);
            return _assetInfoMethod;
        }
        protected void SetTafsilis(bool HasTaf, bool HasFif, bool HasSix, bool HasSev)
        {
            sbTafsili.Enabled = true;
            sbFifth.Enabled = true;
            sbSixth.Enabled = true;
            sbSeventh.Enabled = true;
        }
        /// <summary>
        /// Marks the property grid as changed, so the next `SaveParametersAssetBuyVoucher` rebuilds
        /// `_propertyInfoValues` from the grid. It also raises the form's general changed-value
        /// flag.
        /// </summary>
        private void PropertyInfoChange(object sender, ChangedAnyValueEventArgs e)
        {
            _isChangedPropertyInfo = true;
            
            IsChangedFieldValue = true;
            
        }
        /// <summary>
        /// Tab index 1 saves through `SavePart`. Any other tab fills `_buyAsset` and calls
        /// `MainInsert`, passing the alphabetic-code setting. A positive result counts as success.
        /// </summary>
        protected override int DoInsert(long SessionId)
        {
            int IsInserted = 0;
            if(tabMain.SelectedIndex != 1)
            {
                if (SaveParametersAssetBuyVoucher())
                {
                    IsInserted =
                        _buyAsset.MainInsert(SessionId, _AssetInfoId, _propertyInfoValues, FData.SysSetting.AstSetting.WithAlphabetic);
                }
            }
            else
            {
                IsInserted = SavePart();
            }
           
            if (tabMain.SelectedIndex != 1)
            {
                // After a successful main insert, the returned value is used as the id to reload
                // asset info. The property list is then dropped, and both reference selectors are
                // disabled.
                if (IsInserted > 0)
                {
                    LoadAssetInfo(IsInserted);
                    _propertyInfoValues = null;
                    sbRefer.Enabled = sbReferDet.Enabled = false;
                }
            }

            return IsInserted;
        }

        /// <summary>
        /// Returns false when parameter collection fails validation or `MainUpdate` reports
        /// failure. `_propertyInfoValues` is cleared only after a successful main update.
        /// </summary>
        protected override bool DoUpdate(long SessionId)
        {
            bool UpdateInfo = false;
            if (tabMain.SelectedIndex != 1)
            {
                if (SaveParametersAssetBuyVoucher() &&
                    _buyAsset.MainUpdate(SessionId, _AssetInfoId, _propertyInfoValues))
                {
                    _propertyInfoValues = null;
                    return true;
                }
            }
            else
            {
                UpdateInfo = SavePart() > 0;
            }
            return UpdateInfo;
        }
        /// <summary>
        /// Copies control values into the `_buyAsset` fields, and returns false only when the
        /// property grid fails `IfValidateMyControls`.
        /// </summary>
        private bool SaveParametersAssetBuyVoucher()
        {
            //تهیه پارامترهای فاکتور خرید
            _buyAsset.AssetCode.Value = txtAssetCode.Text;
            _buyAsset.AssetCodeLen = FData.SysSetting.AstSetting.AssetCodeLen;
            _buyAsset.AssetDesc.Value = txtAssetDesc.Text;
            _buyAsset.AssetDescL.Value = txtAssetDescL.Value;
            _buyAsset.ReceiveDate.Value = dtReceiveDate.Text;
            _buyAsset.VoucherNumber.Value = txtVoucherNumber.Text;
            _buyAsset.VoucherDate.Value = dtVoucherDate.Text;

            int quantity;
            // An empty quantity box counts as 1.
            int.TryParse(txtQuantity.Text == "" ? "1" : txtQuantity.Text, out quantity);

            // Applies when quantity is above 1 and no reference detail is chosen. Example with
            // quantity 4, total `_costs[5]` = 1000 and side costs 40, 20, 20, 20: the total box
            // becomes 250 and the side costs become 10, 5, 5, 5. BuyPrice is set twice; the second
            // value is (c0/4 + 250) − (c0/4 + 10 + 5 + 5 + 5) = 225, the per-unit total less the
            // per-unit side costs.
            if (quantity > 1 && sbReferDet.KeyValue == null) //در این حالت ارزش دارائی تقسیم بر تعداد میشود
            {
                txtTotalCost.Text = Convert.ToString(_costs[5] / quantity);
                _buyAsset.BuyPrice.Value = _costs[0] / quantity;
                _buyAsset.TransferCost.Value = _costs[1] / quantity;
                _buyAsset.InsuranceCost.Value = _costs[2] / quantity;
                _buyAsset.InstallCost.Value = _costs[3] / quantity;
                _buyAsset.OtherCost.Value = _costs[4] / quantity;
                _buyAsset.BuyPrice.Value =
                    (_costs[0] / quantity + _costs[5] / quantity) -
                    (_costs[0] / quantity + _costs[1] / quantity + _costs[2] / quantity +
                     _costs[3] / quantity + _costs[4] / quantity);
            }
            else if (FFormStat == TFormStat.Insert)
            {
                _buyAsset.BuyPrice.Value = _costs[5];
            }
            else
            {
                _buyAsset.TransferCost.Value = _costs[1] / quantity;
                _buyAsset.InsuranceCost.Value = _costs[2] / quantity;
                _buyAsset.InstallCost.Value = _costs[3] / quantity;
                _buyAsset.OtherCost.Value = _costs[4] / quantity;
                _buyAsset.BuyPrice.Value = Convert.ToDecimal(txtTotalCost.Text);
            }

            // This reads the total-cost box after the branch above may have rewritten its text to
            // the per-unit value.
            _buyAsset.DisposeCost.Value = txtTotalCost.Value;
            _buyAsset.LastAssetCode.Value = txtLastAssetCode.Text;
            _buyAsset.ReleaseDate.Value = dtReleaseDate.Text;
            _buyAsset.DepComputeDate.Value = dtDepComputeDate.Text;
            _buyAsset.TechnicalNo.Value = txtTechnicalNo.Text;
            _buyAsset.Quantity.Value = (txtQuantity.Text == "") ? 1 : Convert.ToInt32(txtQuantity.Text);
            // `sbAssetCategory.Tag` holds the DepId stored when a category was chosen. A value of
            // 510 reads the same pair of boxes that `TxtAssetCategory_BeforeInsert` made visible
            // for that value; any other value reads the motor boxes.
            _buyAsset.MuchHelpFullOld.Value = Convert.ToInt32(sbAssetCategory.Tag) == 510
                ? txtMuchHelpFullOld.Text
                : txtMotorLandingerHelpFull.Text;
            _buyAsset.MuchWorked.Value = Convert.ToInt32(sbAssetCategory.Tag) == 510
                ? txtMuchWorked.Text
                : txtMotorLandingerWorked.Text;


            // On insert with a reference detail, ReferID comes from the first selected row. If the
            // selection has a VoucherDetID column, the "ID" column is read; otherwise
            // "VoucherDetailID" is read.
            if (FFormStat == TFormStat.Insert && sbReferDet.KeyValue != null)
            {
                string ColName = "ID";
                if (sbReferDet.GetSelectRows().Columns.IndexOf("VoucherDetID") == -1)
                {
                    ColName = "VoucherDetailID";
                }
                _buyAsset.ReferID.Value = sbReferDet.GetSelectRows().Rows[0][ColName];
            }

            // Quantity is locked as soon as parameters are collected, even if grid validation then
            // fails.
            txtQuantity.ReadOnly = true;
            if (_isChangedPropertyInfo)
            {
                if (!IfValidateMyControls(gridAssetInfoAssist.stringGrid.GetRows()))
                {
                    return false;
                }

				Janus.Windows.GridEX.GridEXRow[] propRows = gridAssetInfoAssist.stringGrid.GetRows();
                // For each row whose CommonId cell is not "0", the chosen code id is copied into
                // InfoValue. The saved list then carries the code id for those rows and the typed
                // text for the rest.
                for (int r = 0; r < propRows.Length; ++r)
                {
                    if (propRows[r].Cells[_assetInfo.CommonId.GridFieldName].Value.ToString() != "0")
                    {
                        propRows[r].BeginEdit();
                        propRows[r].Cells[_assetInfo.InfoValue.GridFieldName].Value = propRows[r].Cells[_assetInfo.CommonId.GridFieldName].Value;
                    }                    
                }
                
				// Builds one inner list that holds every grid row's InfoValue in grid order.
				_propertyInfoValues = new List<List<object>>();
                List<object> tmp = new List<object>();
                tmp = gridAssetInfoAssist.stringGrid.GetRows().AsEnumerable().Select(dr => dr.Cells[_assetInfo.InfoValue.GridFieldName].Value)
                    .ToList();
                // Two entries always follow the per-row values: false, then the category type id
                // held in the description box's Tag.
                tmp.Add(false);
                tmp.Add(txtAssetDesc.Tag);
                _propertyInfoValues.Add(tmp);
            }
            else
            {
                _propertyInfoValues = null;
            }
            return true;
        }

        /// <summary>
        /// Checks every grid row and collects all errors before showing any, then returns false if
        /// at least one row failed. Rows that have a common type, a CommonId other than "-1" and a
        /// non-empty value must match a code in the common table. Other rows of type 705015 must
        /// hold a whole number.
        /// </summary>
        private bool IfValidateMyControls(Janus.Windows.GridEX.GridEXRow[] row_s)
        {
            //اعتبارسنجی کدهای شناسائی
            List<string> messageList = new List<string>();
            bool isValid = true;
            foreach (Janus.Windows.GridEX.GridEXRow dr in row_s)
            {
                if (Convert.ToString(dr.Cells[_assetInfo.CommonTypeId.GridFieldName].Value) != "null" && Convert.ToString(dr.Cells[_assetInfo.CommonId.GridFieldName].Value) != "-1" && Convert.ToString(dr.Cells[_assetInfo.InfoValue.GridFieldName].Value) != "")
                {
                    int CommonId = 0;
                    string CommonSelectedId = "";
                    CommonSelectedId = dr.Cells["CommonID"].Value.ToString();
                    // A CommonID that does not parse leaves `CommonId` at 0, and 0 is what gets
                    // looked up.
                    int.TryParse(CommonSelectedId,out CommonId);

                    // For each qualifying row, this builds a new filter on that row's CommonTypeID
                    // and runs `MainShowSelect`, then searches `MainTable` for the row's CommonID.
                    // The `(int)` cast requires that column to hold an int.
                    TMethodInfo MethodCom = new TMethodInfo(FData.MiddleLayer);
                    MethodCom.Filters.AddManualFilters("CommonTypeID", dr.Cells[_assetInfo.CommonTypeId.GridFieldName].Value,
                        Types.FilterInfo.eOperationType.Eq);
                    _commonInfo.MainShowSelect(FData.SessionId, MethodCom);
                    var dvselect = (from DataRow dr2 in _commonInfo.MainTable.AsEnumerable()
                            where (int)dr2["CommonID"] == CommonId
                            select dr2).AsDataView();

                    if (dvselect != null && dvselect.Count == 0)
                    {
                        messageList.Add("مقدار ثبت شده " + dr.Cells[_assetInfo.PropertyDesc.GridFieldName].Value.ToString() + " در بین کدهای سازمانی ثبت نشده است.");
                        isValid = false;
                    }
                }
                else if (Convert.ToString(dr.Cells[_assetInfo.CommonTypeId.GridFieldName].Value) == "705015")
                {
                    string CommonSelectedId = Convert.ToString(dr.Cells[_assetInfo.InfoValue.GridFieldName].Value);
                    int CommonId = 0;
                    int.TryParse(CommonSelectedId,out CommonId);
                    if (CommonSelectedId != "" && CommonSelectedId != "-1" && CommonId == 0)
                    {
                        messageList.Add("در سطر " + Convert.ToString(dr.Cells[_assetInfo.PropertyDesc.GridFieldName].Value) + " اطلاعات ورودی نادرست می باشد.");
                        isValid = false;
                    }
                }
            }

            // Errors are shown after the loop so that every bad row is reported in one save
            // attempt.
            foreach (string message in messageList)
            {
                FData.MiddleLayer.MessageCenter.ShowError(message, System.DateTime.Now, 0, "هشدار", false);
            }            
            return isValid;
        }
        /// <summary>
        /// Does nothing when nothing is selected; otherwise it reads only the first selected row.
        /// It records the account id, enables the selectors, chooses which boxes and label text to
        /// show from DepId, and stores DepId and the category type id in Tags for later steps.
        /// </summary>
        private void TxtAssetCategory_BeforeInsert(object Sendor, SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
                return ;

            _AccountId = e.SelectRow.Rows[0][_assetCategory.AssetAccountID.GridFieldName].ToInt();
            SetTafsilis(e.SelectRow.Rows[0]["HasAsstTaf"].ToBoolDBNULL(), e.SelectRow.Rows[0]["HasAsstFif"].ToBoolDBNULL(), e.SelectRow.Rows[0]["HasAsstSix"].ToBoolDBNULL(), e.SelectRow.Rows[0]["HasAsstSev"].ToBoolDBNULL());
           
            int DepId;
            // A DepId that does not parse becomes 0. That gives the default label and shows the
            // motor boxes.
            int.TryParse(e.SelectRow.Rows[0][_assetCategory.DepId.GridFieldName].ToString(), out DepId);
                CustomEdit Worked = txtMotorLandingerWorked;
                CustomEdit HelpFull = txtMotorLandingerHelpFull;
                txtMuchHelpFullOld.Visible = txtMuchWorked.Visible = DepId == 510;
                txtMotorLandingerHelpFull.Visible = txtMotorLandingerWorked.Visible = DepId != 510;
                string reasonTitle;
                // 510 gets one label, 370001 and 370002 share a second, and every other value gets
                // the third.
                switch (DepId)
                {
                    case 510:
                        reasonTitle = "مكانیك";
                        break;
                    case 370001:
                    case 370002:
                        reasonTitle = "کارشناس فنی";
                        break;
                    default:
                        reasonTitle = "پشتیبانی فنی";
                        break;
                }
                lblMuchHelpFullOld.Text = lblMuchWorked.Text = reasonTitle;

            // In edit mode, asset info is reloaded for the current grid row's AssetID; in any
            // other state the id is 0.
            int Id = (FFormStat == TFormStat.fsEdit) ? Convert.ToInt32(MainGrid.GetCurrentGridRow().Cells[_buyAsset.AssetID.GridFieldName].Value) : 0;
            sbAssetCategory.Tag = DepId;
            txtAssetDesc.Tag = e.SelectRow.Rows[0][_assetCategory.CategoryTypeId.GridFieldName];

            // If the grid row index is negative while a current row exists with the same category,
            // the handler stops here. The Tags above are already updated, but the category fields
            // and asset info are not reloaded.
            if (MainGrid.gridMain.Row < 0 && MainGrid.GetCurrentGridRow() != null && MainGrid.GetCurrentGridRow().Cells[_buyAsset.AssetsCategoryID.GridFieldName].Value.ToString() == e.SelectRow.Rows[0][_assetCategory.AssetCategoryId.GridFieldName].ToString())
                return;

            _buyAsset.AssetsCategoryID.Value = e.SelectRow.Rows[0][_assetCategory.AssetCategoryId.GridFieldName];
            _buyAsset.CategoryCode.Value = e.SelectRow.Rows[0][_assetCategory.AssetCategoryCode.GridFieldName];
            _buyAsset.CategoryDesc.Value = e.SelectRow.Rows[0][_assetCategory.AssetCategoryDesc.GridFieldName];
            LoadAssetInfo(Id);

            // Edit mode keeps the existing asset code.
            if (FFormStat == TFormStat.fsEdit) //اگر آپدیت بود کد را عوض نمیکند
                return;

            int CategoryId;
            // An unparsable category id becomes 0 before code lookup.
            int.TryParse(Convert.ToString(e.SelectRow.Rows[0][_assetCategory.AssetCategoryId.GridFieldName]), out CategoryId);
            txtAssetCode.Text = FindAssetCode(Convert.ToInt32(CategoryId), Convert.ToString(e.SelectRow.Rows[0][_assetCategory.AstGroupCode.GridFieldName]), Convert.ToString(e.SelectRow.Rows[0][_assetCategory.AssetCategoryCode.GridFieldName]), false);
            _buyAsset.AssetCode.Value = txtAssetCode.Text;
            // Runs last because it reads the category type id just stored in `txtAssetDesc.Tag`.
            GetTechinalNo();
        }

        /// <summary>
        /// Acts only when the IsAminAmval setting is on. Category type 140006 shows only the estate
        /// tab, 141004 shows only the car tab, and any other type hides both.
        /// </summary>
        private void GetTechinalNo()
        {
            if (FData.SysSetting.AstSetting.IsAminAmval)
            {
                if (txtAssetDesc.Tag.ToInt(0) == 140006)
                {
                    tabPageEstate.TabVisible = true;
                    tabPageCar.TabVisible = false;
                }
                else if (txtAssetDesc.Tag.ToInt(0) == 141004)
                {
                    tabPageCar.TabVisible = true;
                    tabPageEstate.TabVisible = false;
                }
                else
                {
                    tabPageEstate.TabVisible = tabPageCar.TabVisible = false;
                }
            }
        }

        /// <summary>
        /// The place id comes from the session when either place setting is on. Without
        /// auto-coding, the first matching setting picks lookup mode 0 to 4, and if none matches
        /// the code stays "". With auto-coding, mode 5 is used, and a failed lookup shows an error
        /// and returns "".
        /// </summary>
        private string FindAssetCode(int CategroyId, string GroupCode, string CategroyCode, bool option)
        {
            string AssetCode = "";
            int? depId = null;
            if (FData.SysSetting.AstSetting.BaseOnPlaceId || FData.SysSetting.AstSetting.IncludePlaceId)
                depId = (int)FData.MiddleLayer.GetSessionInfo(FData.SessionId).PlaceId;
            if (!FData.SysSetting.AstSetting.IsAssetAutoCode)
            {
                if (FData.SysSetting.AstSetting.BaseOnCategoryCode)
                    _assetVoucher.GetMaxAssetCode(FData.SessionId, 0, CategroyId, "", "", depId, ref AssetCode);
                else if (FData.SysSetting.AstSetting.BaseOnGroupCode)
                    _assetVoucher.GetMaxAssetCode(FData.SessionId, 1, CategroyId, "", "", depId, ref AssetCode);
                else if (FData.SysSetting.AstSetting.WithCategoryCode && !FData.SysSetting.AstSetting.WithGroupCode)
                    _assetVoucher.GetMaxAssetCode(FData.SessionId, 2, null, "", CategroyCode, depId, ref AssetCode);
                else if (FData.SysSetting.AstSetting.WithGroupCode && !FData.SysSetting.AstSetting.WithCategoryCode)
                    _assetVoucher.GetMaxAssetCode(FData.SessionId, 3, null, GroupCode, "", depId, ref AssetCode);
                else if (FData.SysSetting.AstSetting.WithGroupCode && FData.SysSetting.AstSetting.WithCategoryCode)
                    _assetVoucher.GetMaxAssetCode(FData.SessionId, 4, null, GroupCode, CategroyCode, depId, ref AssetCode);
            }
            else
            {
                if (!_assetVoucher.GetMaxAssetCode(FData.SessionId, 5, null, "", "", depId, ref AssetCode))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("کد چند بعدی شناسائی مقدار گذاری نشده است", null);
                    return "";
                }
            }
            return AssetCode;
        }
        /// <summary>
        /// Copies the seller id and full name from the first selected row; nothing changes when no
        /// row is selected.
        /// </summary>
        private void TxtAssetSeller_BeforeInsert(object Sendor, SearchFormOutputData e)
        {
            if (e.SelectRowCount > 0)
            {
                _buyAsset.SellerID.Value = e.SelectRow.Rows[0][_personCompany.PersonId.GridFieldName];
                _buyAsset.Seller.Value = e.SelectRow.Rows[0][_personCompany.PersonFullName.GridFieldName];
            }
        }
    }
}
