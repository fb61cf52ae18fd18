/*
 * Saves and edits asset voucher records. DoInsert and DoUpdate call FillAssetFields, which copies
 * the editor fields into the _astFirst record, before MainInsert or MainUpdate. FillAssetFields
 * also validates edited property grid rows, reconciles their CommonId and InfoValue cells and
 * packs them into _lstInfo, a list of property lists that is reset after each save. Choosing a
 * category sets sbAssetCat.Tag and txtAssetDesc.Tag, which are read later when saving, and reloads
 * the property grid; outside edit mode it also proposes a new asset code. The seller, status and
 * cost center pickers copy the chosen row into the record or into another picker.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BaseOperationClass;
using Janus.Windows.GridEX;
using CustomControls;
using System.Linq;

namespace AstF
{
    public partial class frmAssetVoucher : BaseF2.frmBasicSimple
    {
        #region Methode  

        /// <summary>
        /// Marks the property grid as edited so that FillAssetFields packs its rows into _lstInfo
        /// on the next save; without this flag the grid rows are not sent.
        /// </summary>
        private void GridPropertyInfo_ChangedAnyValue(object sender, CustomControls.ChangedAnyValueEventArgs e)
        {
            _isChangedPropertyInfo = true;
            IsChangedFieldValue = true;
        }

        /// <summary>
        /// Returns the new asset id from MainInsert, or 0 when FillAssetFields rejects the input,
        /// in which case nothing is sent. A positive id reloads the property grid for the new
        /// asset.
        /// </summary>
        protected override int DoInsert(long SessionId)
        {
            int v = 0;
            if (FillAssetFields())
            {
                v = _astFirst.MainInsert(SessionId, _AssetInfoId, _lstInfo, FData.SysSetting.AstSetting.WithAlphabetic);
            }
            if (v > 0)
            {
                setDataGridProperty(0, v);
            }
            // FillAssetFields appends to _lstInfo, so clearing it here, even after a failed
            // insert, keeps a later save from sending the same property rows again.
            _lstInfo = new List<List<object>>();
            return v;
        }

        /// <summary>
        /// Returns true only when FillAssetFields accepts the input and MainUpdate reports success
        /// for the record identified by _AssetInfoId.
        /// </summary>
        protected override bool DoUpdate(long SessionId)
        {
            if (FillAssetFields())
            {
                if (_astFirst.MainUpdate(SessionId, _AssetInfoId, _lstInfo))
                {
                    _lstInfo = new List<List<object>>();
                    return true;
                }
            }
            // As after an insert, the property list is reset whether or not the update succeeded.
            _lstInfo = new List<List<object>>();
            return false;
        }
        /// <summary>
        /// Runs only after the base cancel succeeds. It restores the form from the current grid
        /// row: the category type sets the usage text boxes and hour labels, both tags used when
        /// saving are reloaded, and the property grid is refilled for that asset.
        /// </summary>
        protected override bool DoCancel()
        {
            if (!base.DoCancel())
                return false;

            var row = MainGrid.GetCurrentGridRow();

            int depType;
            // A cell value that is not an integer leaves depType at 0, which falls to the last
            // label choice below.
            int.TryParse(row.Cells[_astFirst.DepId.GridFieldName].Value.ToString(), out depType);
            txtMotorLandingerHelpFull.Visible = txtMotorLandingerWorked.Visible = depType == 370001;
            txtHelpFullOld.Visible = txtWorked.Visible = depType != 370001;
            txtHelpFullOld.Visible = txtWorked.Visible = depType == 510;
            txtMotorLandingerWorked.Visible = txtMotorLandingerHelpFull.Visible = depType != 510;
            // depType picks one of three label texts: one for 510, one for 370001 or 370002, and a
            // third for any other value.
            string _lbl = depType == 510 ? "مػ مجموع" :
                          depType == 370001 || depType == 370002 ? "مػ اولیه" : "مػ تکه";
            lblToHour1.Text = _lbl;
            lblToHour2.Text = _lbl;
            // FillAssetFields later compares sbAssetCat.Tag with 510 to decide which pair of usage
            // boxes to read.
            sbAssetCat.Tag = depType;
            txtAssetDesc.Tag = row.Cells[_astFirst.CategoryTypeId.GridFieldName].Value;
            // The direct cast needs the AssetID cell to hold a boxed int; any other numeric type
            // throws InvalidCastException.
            setDataGridProperty(0, (int)row.Cells[_astFirst.AssetID.GridFieldName].Value);
            return true;
        }

        /// <summary>
        /// Returns false only when property validation fails; otherwise it fills _astFirst and
        /// returns true. Blank numeric boxes default to 0 for the price, depreciation and technical
        /// number fields and to 1 for quantity.
        /// </summary>
        private bool FillAssetFields()
        {
            _astFirst.AssetCode.Value = txtAssetCode.Text;
            _astFirst.AssetCodeLen = FData.SysSetting.AstSetting.AssetCodeLen;
            _astFirst.AssetDesc.Value = txtAssetDesc.Text;
            _astFirst.AssetDescL.Value = txtNameLatin.Value;
            _astFirst.BuyDate.Value = txtBuyDate.Text;
            string qty = (txtQuantity.Text == "" ? "1" : txtQuantity.Text);
            // BuyPrice is stored per unit: the entered total is divided by the quantity, with a
            // blank quantity read as 1. For example, a total of 1200 with quantity 3 stores 400. A
            // quantity of "0" divides by 1, as it makes one asset, and non-numeric text throws a
            // format error.
            _astFirst.BuyPrice.Value = txtBuyPrice.Text == "" ? 0 : Convert.ToDecimal(Convert.ToDecimal(txtBuyPrice.Text) / Math.Max(Convert.ToDecimal(qty), 1));
            _astFirst.DepreciationPrice.Value = txtDepreciationPrice.Text == "" ? 0 : Convert.ToDecimal(txtDepreciationPrice.Text);
            _astFirst.DisposeCost.Value = _astFirst.DepreciationPrice.Value;
            _astFirst.LastAssetCode.Value = txtLastAssetCode.Text;
            _astFirst.ReleaseDate.Value = txtReleaseDate.Text;
            _astFirst.DepComputeDate.Value = txtDepComputeDate.Text;
            _astFirst.TechnicalNo.Value = txtTechnicalNo.Text == "" ? 0 : Convert.ToInt32(txtTechnicalNo.Text);
            _astFirst.Quantity.Value = txtQuantity.Text == "" ? 1 : Convert.ToInt32(txtQuantity.Text);
            _astFirst.VoucherDate.Value = txtVoucherDate.Text;
            // Category type 510 reads txtHelpFullOld and txtWorked, and any other type reads the
            // txtMotorLandinger pair. Convert.ToInt32 turns a null Tag into 0, so an unset
            // category also takes the second pair.
            _astFirst.MuchHelpFullOld.Value = Convert.ToInt32(sbAssetCat.Tag) == 510 ? txtHelpFullOld.Text : txtMotorLandingerHelpFull.Text;
            _astFirst.MuchWorked.Value = Convert.ToInt32(sbAssetCat.Tag) == 510 ? txtWorked.Text : txtMotorLandingerWorked.Text;

            //Save property of asset.
            if (_isChangedPropertyInfo)
            {
                // ValidatePropertyInfo shows its own messages; returning false here stops the
                // insert or update before anything is sent.
                if (!ValidatePropertyInfo(GridPropertyInfo.stringGrid.GetRows()))
                    return false;

                //Grid property info null map common Id property info null
                foreach (GridEXRow row in GridPropertyInfo.stringGrid.GetRows())
                {
                    // First pass: a row with an empty InfoValue has its CommonId set to DBNull,
                    // unless the CommonId is "000" or "335", which are kept.
                    if (Convert.ToString(row.Cells[_assetInfo.InfoValue.GridFieldName].Value) == ""
                        && row.Cells[_assetInfo.CommonId.GridFieldName].Value.ToString() != "000"
                        && row.Cells[_assetInfo.CommonId.GridFieldName].Value.ToString() != "335")
                    {
                        row.BeginEdit();
                        row.Cells[_assetInfo.CommonId.GridFieldName].Value = DBNull.Value;
                    }
                }

                //Grid valuse commonId get map grid valuse propert infoValuse
                foreach (GridEXRow row in GridPropertyInfo.stringGrid.GetRows())
                {
                    // Second pass: CommonId is copied into InfoValue for the same rows. A row
                    // blanked in the first pass therefore ends with DBNull in both cells, while
                    // "000" and "335" rows keep the InfoValue that was typed.
                    if (row.Cells[_assetInfo.CommonId.GridFieldName].Value.ToString() != "000"
                        && row.Cells[_assetInfo.CommonId.GridFieldName].Value.ToString() != "335")
                    {
                        row.BeginEdit();
                        row.Cells[_assetInfo.InfoValue.GridFieldName].Value = row.Cells[_assetInfo.CommonId.GridFieldName].Value;
                    }
                }

                List<object> info = new List<object>();

                // Each grid row becomes an anonymous object holding its Unit, CommonId,
                // CommonTypeId, PropertyTypeId and InfoValue cells.
                info = (from p in GridPropertyInfo.stringGrid.GetRows().AsEnumerable()
                        select (object)new
                        {
                            Unit = p.Cells[_assetInfo.Unit.GridFieldName].Value,
                            CommonId = p.Cells[_assetInfo.CommonId.GridFieldName].Value,
                            CommonTypeId = p.Cells[_assetInfo.CommonTypeId.GridFieldName].Value,
                            PropertyTypeId = p.Cells[_assetInfo.PropertyTypeId.GridFieldName].Value,
                            InfoValue = p.Cells[_assetInfo.InfoValue.GridFieldName].Value,
                        }
                      ).ToList<object>();
                // Each property list ends with two extra items after the row objects: a false
                // flag, then the category type id from txtAssetDesc.Tag. Anything reading _lstInfo
                // depends on this order.
                info.Add((object)false);
                info.Add((object)txtAssetDesc.Tag);
                // _lstInfo can be null here, because the branch below turns an empty list into
                // null.
                if (_lstInfo == null)
                {
                    _lstInfo = new List<List<object>>();
                }
                _lstInfo.Add(info);
            }
            else if (_lstInfo != null && _lstInfo.Count == 0)
            {
                // With no grid edits, an empty list becomes null, and that null is what MainInsert
                // or MainUpdate receive.
                _lstInfo = null;
            }

            return true;
        }

        /// <summary>
        /// Checks each property row, then shows every collected message and returns false if any
        /// row failed.
        /// </summary>
        private bool ValidatePropertyInfo(GridEXRow[] rows)
        {

            int CommonInfoId = 0;

            List<string> msgErr = new List<string>();

            string CheckFieldNull = "";
            bool res = true;
            foreach (GridEXRow _dr in rows)
            {
                if (Convert.ToString(_dr.Cells[_assetInfo.CommonTypeId.GridFieldName].Value) != "000" &&
                    Convert.ToString(_dr.Cells[_assetInfo.CommonId.GridFieldName].Value) != "335" &&
                    Convert.ToString(_dr.Cells[_assetInfo.InfoValue.GridFieldName].Value) != "")
                {

                    CheckFieldNull = _dr.Cells["PropertyTypeId"].Value.ToString();
                    // A PropertyTypeId that is not an integer gives 0 as the id to look for.
                    int.TryParse(CheckFieldNull, out CommonInfoId);
                    TBaseOperation.TMethodInfo tb = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                    tb.Filters.AddManualFilters("CommonTypeId", _dr.Cells[_assetInfo.CommonTypeId.GridFieldName].Value);
                    // Loads the stored values of this row's common type into
                    // _propertyValues.MainTable, so one query runs for each qualifying row.
                    _propertyValues.MainShowSelect(FData.SessionId, tb);
                    // Field<long> needs the CommonInfoId column to be a 64-bit integer; otherwise
                    // it throws.
                    var TableComressResult = _propertyValues.MainTable.AsEnumerable().Where(CommonInfoId_ => CommonInfoId_.Field<long>("CommonInfoId") == CommonInfoId).AsDataView();
                    // An empty result means the row's PropertyTypeId is not among the stored
                    // values. The error is recorded and the loop stops, so later rows are not
                    // checked.
                    if (TableComressResult != null && TableComressResult.Count == 0)
                    {
                        msgErr.Add("خصوصیت " + _dr.Cells[_assetInfo.PropertyDesc.GridFieldName].Value.ToString() + " قبلا در سیستم ثبت شده است. لطفا نسبت به مشخص نمودن مقدار جدید اقدام بفرمائید.");
                        res = false;
                        break;
                    }
                }
                else if (Convert.ToString(_dr.Cells[_assetInfo.CommonTypeId.GridFieldName].Value) == "100")
                {
                    CheckFieldNull = Convert.ToString(_dr.Cells[_assetInfo.InfoValue.GridFieldName].Value);
                    int.TryParse(CheckFieldNull, out CommonInfoId);
                    if (CheckFieldNull != "" && CheckFieldNull != "معمولی" && CommonInfoId == 0)
                    {
                        msgErr.Add("برای خصوصیت " + Convert.ToString(_dr.Cells[_assetInfo.PropertyDesc.GridFieldName].Value) + " نوع اتصال انتخاب نشده است.");
                        res = false;
                    }
                }
            }
            // Messages are shown only after the loop ends, with one ShowError call per message.
            foreach (string msg_ in msgErr)
            {
                FData.MiddleLayer.MessageCenter.ShowError(msg_, DateTime.Now, 0, Application.ProductName, false);
            }

            return res;
        }


        /// <summary>
        /// Applies a chosen asset category: it sets the usage boxes and labels, the two category
        /// tags, the property grid and the category fields of _astFirst. In new-record mode it also
        /// fills in a generated asset code.
        /// </summary>
        public void sbAssetCat_Selected(object sender, SearchFormOutputData e)
        {
            // Multi-edit mode edits the grid's rows, not one record, so choosing a category there
            // changes nothing.
            if (e.SelectRowCount == 0 || FFormStat == TFormStat.fsMultiEdit)
                return;

            int depType;
            int.TryParse(e.SelectRow.Rows[0][_assetCategory.DepId.GridFieldName].ToString(), out depType);
            txtHelpFullOld.Visible = txtWorked.Visible = depType == 510;
            txtMotorLandingerWorked.Visible = txtMotorLandingerHelpFull.Visible = depType != 510;
            string _lblText = depType == 510 ? "مػ مجموع" :
                              depType == 370001 || depType == 370002 ? "مػ اولیه" : "مػ تکه";
            lblToHour1.Text = _lblText;
            lblToHour2.Text = _lblText;

            // In edit mode the property grid is reloaded for the current asset's id; otherwise id
            // 0 is used.
            int assetInfoID = FFormStat == TFormStat.Edit ? Convert.ToInt32(MainGrid.GetCurrentGridRow().Cells[_astFirst.AssetID.GridFieldName].Value) : 0;

            sbAssetCat.Tag = depType;
            //Load Default property
            txtAssetDesc.Tag = e.SelectRow.Rows[0][_assetCategory.CategoryTypeId.GridFieldName];

            try
            {
                // Skips the reload when the grid row index is negative and the current row already
                // has this category. Any exception from this test is swallowed, and the reload
                // then goes ahead.
                if (((GridEX)MainGrid.gridMain).Row < 0 && MainGrid.GetCurrentGridRow() != null &&
                    MainGrid.GetCurrentGridRow().Cells[_astFirst.AssetsCategoryID.GridFieldName].Value.ToString() == e.SelectRow.Rows[0][_assetCategory.AssetCategoryId.GridFieldName].ToString())
                    return;
            }
            catch { }
            setDataGridProperty(0, assetInfoID);

            _astFirst.AssetsCategoryID.Value = e.SelectRow.Rows[0][_assetCategory.AssetCategoryId.GridFieldName];
            _astFirst.CategoryCode.Value = e.SelectRow.Rows[0][_assetCategory.AssetCategoryCode.GridFieldName];
            _astFirst.CategoryDesc.Value = e.SelectRow.Rows[0][_assetCategory.AssetCategoryDesc.GridFieldName];

            // حالت جدید پیدا کردن کد دارایی از تابع مربوطه دریافت شود
            if (FFormStat == TFormStat.Edit)
                return;

            int assetCategoryId;
            int.TryParse(Convert.ToString(e.SelectRow.Rows[0][_assetCategory.AssetCategoryId.GridFieldName]), out assetCategoryId);
            // pIsUpdateMax is passed as false. An empty result from GetMaxAssetCode clears the
            // code box.
            txtAssetCode.Text = GetMaxAssetCode(
                assetCategoryId,
                Convert.ToString(e.SelectRow.Rows[0][_assetCategory.AstGroupCode.GridFieldName]),
                Convert.ToString(e.SelectRow.Rows[0][_assetCategory.AssetCategoryCode.GridFieldName]), false);
            _astFirst.AssetCode.Value = txtAssetCode.Text;
        }

        /// <summary>
        /// رشته شامل سه فیلد کد طبقه و گروه دارایی و پشت سر هم تولید می شود.
        /// </summary>
        /// <param name="pCategoryId">آیدی طبقه دارایی</param>
        /// <param name="pGroupCode">کد گروه دارایی وابسته</param>
        /// <param name="pCategoryCode">کد طبقه دارایی</param>
        /// <returns>رشته شامل سه فیلد کد طبقه و گروه دارایی و پشت سر هم</returns>
        private string GetMaxAssetCode(int pCategoryId, string pGroupCode, string pCategoryCode, bool pIsUpdateMax)
        {
            // Settings choose one of six modes for _assetVoucher.GetMaxAssetCode, which writes the
            // code into _assetCode by ref. Modes 0 and 1 send the category id, 2 the category
            // code, 3 the group code and 4 both codes; mode 5, used for auto code, sends none of
            // them.
            string _assetCode = "";
            int? _placeId = null;
            // The session's place id is sent only when a place-based setting is on; otherwise null
            // is sent.
            if (FData.SysSetting.AstSetting.BaseOnPlaceId || FData.SysSetting.AstSetting.IncludePlaceId)
                _placeId = (int)FData.MiddleLayer.GetSessionInfo(FData.SessionId).PlaceId;
            // Without auto code, if no setting matches any of the branches, no call is made and an
            // empty string is returned.
            if (!FData.SysSetting.AstSetting.IsAssetAutoCode)
            {
                if (FData.SysSetting.AstSetting.BaseOnCategoryCode)
                    _assetVoucher.GetMaxAssetCode(FData.SessionId, 0, pCategoryId, "", "", _placeId, ref _assetCode);
                else if (FData.SysSetting.AstSetting.BaseOnGroupCode)
                    _assetVoucher.GetMaxAssetCode(FData.SessionId, 1, pCategoryId, "", "", _placeId, ref _assetCode);
                else if (FData.SysSetting.AstSetting.WithCategoryCode && !FData.SysSetting.AstSetting.WithGroupCode)
                    _assetVoucher.GetMaxAssetCode(FData.SessionId, 2, null, "", pCategoryCode, _placeId, ref _assetCode);
                else if (FData.SysSetting.AstSetting.WithGroupCode && !FData.SysSetting.AstSetting.WithCategoryCode)
                    _assetVoucher.GetMaxAssetCode(FData.SessionId, 3, null, pGroupCode, "", _placeId, ref _assetCode);
                else if (FData.SysSetting.AstSetting.WithGroupCode && FData.SysSetting.AstSetting.WithCategoryCode)
                    _assetVoucher.GetMaxAssetCode(FData.SessionId, 4, null, pGroupCode, pCategoryCode, _placeId, ref _assetCode);
            }
            else
            {
                Boolean res = _assetVoucher.GetMaxAssetCode(FData.SessionId, 5, null, "", "", _placeId, ref _assetCode);
                // Only the auto-code call has its result checked; on failure an error is shown and
                // an empty code is returned.
                if (!res)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("لطفا ، مراحل قبلی را انجام دهید.", null);
                    return "";
                }
            }
            return _assetCode;
        }
        /// <summary>
        /// Copies the chosen person's id and full name into the seller fields; an empty selection
        /// leaves them unchanged.
        /// </summary>
        private void sbSeller_Selected(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount > 0)
            {
                _astFirst.SellerID.Value = e.SelectRow.Rows[0][_personCompany.PersonId.GridFieldName];
                _astFirst.Seller.Value = e.SelectRow.Rows[0][_personCompany.PersonFullName.GridFieldName];
            }
        }
        /// <summary>
        /// Copies the chosen status id and description into the record; an empty selection leaves
        /// them unchanged.
        /// </summary>
        private void sbStatus_Selected(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount > 0)
            {
                _astFirst.StatusId.Value = e.SelectRow.Rows[0][_voucherStatus.CommonId.GridFieldName];
                _astFirst.StatusDesc.Value = e.SelectRow.Rows[0][_voucherStatus.CommonDesc.GridFieldName];
            }
        }

        /// <summary>
        /// Quantity is editable only while inserting. In other modes FillAssetFields still reads
        /// the box, but the user cannot change it.
        /// </summary>
        private void frmAssetVoucher_FormStatChanged(object sender, EventArgs e)
        {
            if (FFormStat == TFormStat.Insert)
                txtQuantity.ReadOnly = false;
            else
                txtQuantity.ReadOnly = true;
        }

        /// <summary>
        /// Clears the usage boxes before base.SetNewMode runs. Afterwards it sets quantity to 1,
        /// loads an empty property grid for asset id 0 and enables the Cancel button.
        /// </summary>
        protected override bool SetNewMode()
        {
            txtAssetCode.MaxLength = FData.SysSetting.AstSetting.AssetCodeLen;
            txtHelpFullOld.Text = txtWorked.Text = txtMotorLandingerHelpFull.Text = txtMotorLandingerWorked.Text = "";
            base.SetNewMode();
            txtQuantity.Text = "1";
            setDataGridProperty(0, 0);
            btnBaseCancel.Enabled = Janus.Windows.UI.InheritableBoolean.True;
            return true;
        }

        /// <summary>
        /// Only at run time, applies the asset code length and the display settings of the search
        /// boxes, then sets up the property grid columns.
        /// </summary>
        private void frmAssetVoucher_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                txtAssetCode.MaxLength = FData.SysSetting.AstSetting.AssetCodeLen;
                sbAssetCat.ShowDesc2 = sbCostCenter.ShowDesc2 = true;
                sbAssetCat.Desc1With = sbCostCenter.Desc1With = 70;

                OnSetColumnGridProperty();
            }
        }

        /// <summary>
        /// A cost center whose FatherRelated value is neither null nor DBNull also fills
        /// sbWorkStation with its id and description; otherwise the work station is left as it is.
        /// </summary>
        private void sbCostCenter_Selected(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount > 0 && e.SelectRow.Rows[0][_costCenter.FatherRelated.GridFieldName] != null && e.SelectRow.Rows[0][_costCenter.FatherRelated.GridFieldName] != DBNull.Value)
            {
                this.sbWorkStation.KeyValue = e.SelectRow.Rows[0][_costCenter.CostCenterID.GridFieldName];
                this.sbWorkStation.Desc1Value = e.SelectRow.Rows[0][_costCenter.CostCenterDesc.GridFieldName].ToString();
            }
        }
        #endregion
    }
}
