using System; using System.Collections.Generic; using BaseF2; using BaseOperationClass.AstVoucher; using CustomControls; using Janus.Windows.Common; using System.ComponentModel; using System.Drawing; using System.Runtime.InteropServices; using System.Windows.Forms; using AstF; using Janus.Windows.UI.Tab; using BaseOperationClass; using BaseOperationClass.Ast; using Janus.Windows.EditControls; using MHMiddle; using System.Linq; using System.Data; using Janus.Windows.UI.CommandBars; using Types; namespace AstF { public partial class frmAssetVoucher : BaseF2.frmBasicSimple
	{
        private void OnSetValueCurrentRowMain(System.Data.DataRow pCurrentRowValue)
        {
            if (pCurrentRowValue is null)
                return;
            int tempInt = 0;
            int.TryParse(Convert.ToString(pCurrentRowValue[_astFirst.DepId.GridFieldName]), out tempInt);
            txtHelpFullOld.Visible = 
                txtWorked.Visible = tempInt == 510;
            txtMotorLandingerWorked.Visible = tempInt != 510;
            txtMotorLandingerHelpFull.Visible = tempInt != 510;
            lblToHour2.Text =
                lblToHour1.Text =
                    tempInt == 370001 
                        ? "حساب تسویه حقوق و مزایا:" 
                        : tempInt == 510 
                            ? "واحد مصرف کننده" 
                            : "واحد مسئول:";
            txtMotorLandingerHelpFull.Text = tempInt== 510 ? "" : Convert.ToString(pCurrentRowValue[_astFirst.MuchHelpFullOld.GridFieldName]);
            txtMotorLandingerWorked.Text = tempInt== 510 ? "" : Convert.ToString(pCurrentRowValue[_astFirst.MuchWorked.GridFieldName]);
            int tempInt2 = 0;
            int.TryParse(Convert.ToString(pCurrentRowValue[_astFirst.AssetID.GridFieldName]), out tempInt2);
            setDataGridProperty(0,  tempInt2);
            this._isChangedPropertyInfo = false;
            this.sbAssetCat.Tag = tempInt;
            this.txtAssetDesc.Tag = pCurrentRowValue[_astFirst.CategoryTypeId.GridFieldName];
        }
        public void setDataGridProperty(int ShowMode, int AssetId)
        {
            int AssetCategoryId = 0;
            int.TryParse(Convert.ToString(sbAssetCat.KeyValue), out AssetCategoryId);
            System.Data.DataTable tempTable = _assetInfo.ShowAssetInfo(FData.SessionId, ShowMode, AssetId, AssetCategoryId, 0);
            if (!(tempTable is null))
            {
                GridPropertyInfo.stringGrid.DataSource = tempTable;
                _AssetInfoId = tempTable.Rows.Count > 0 ? tempTable.Rows[0][_assetInfo.AssetInfoId.GridFieldName] : null;
            }
            else
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("تنظیم اطلاعات ویژگی ها با مشکل مواجه شده است.", null);
            }
        }
        private void OnSetColumnGridProperty()
        {
            ColumnInfo tempCol;
            tempCol = new ColumnInfo(_assetInfo.PropertyDesc.FieldName, _assetInfo.PropertyDesc.Caption, 50);
            tempCol.ReadOnly = true;
            tempCol.ColumnType = ColumnInfo.eColumnType.Text;
            this.GridPropertyInfo.stringGrid.ColInfo.Add(tempCol);

            tempCol = new ColumnInfo(_assetInfo.InfoValue.GridFieldName, _assetInfo.InfoValue.Caption, this.GridPropertyInfo.Width - 145);
            tempCol.ColumnType = ColumnInfo.eColumnType.Text;
            tempCol.ShowButton = true;
            this.GridPropertyInfo.stringGrid.ColInfo.Add(tempCol);

            tempCol = new ColumnInfo(_assetInfo.CommonTypeId.GridFieldName, _assetInfo.CommonTypeId.Caption, 40);
            tempCol.ColumnType = ColumnInfo.eColumnType.Decimal;
            tempCol.Visable = false;
            this.GridPropertyInfo.stringGrid.ColInfo.Add(tempCol);

            tempCol = new ColumnInfo(_assetInfo.CommonId.GridFieldName, _assetInfo.CommonId.Caption, 40);
            tempCol.ColumnType = ColumnInfo.eColumnType.Decimal;
            tempCol.Visable = false;
            this.GridPropertyInfo.stringGrid.ColInfo.Add(tempCol);

            // The unit and the property type go with each row into the save, unseen.
            foreach (BaseOperationClass.TBaseOperation.FieldInfo field in new[] { _assetInfo.Unit, _assetInfo.PropertyTypeId })
            {
                tempCol = new ColumnInfo(field.GridFieldName, field.Caption, 40);
                tempCol.Visable = false;
                this.GridPropertyInfo.stringGrid.ColInfo.Add(tempCol);
            }
            GridPropertyInfo.stringGrid.ShowColumn(CustomControls.StringGrid.eShowColumnType.ShowAllColumn);
        }
        private void LoadFaEnKeyBorard(object sender, EventArgs e)
        {
            LoadKeyboardLayout("00000401", 1);
        }
        private void LoadEnKeyBorard(object sender, EventArgs e)
        {
            LoadKeyboardLayout("00000409", 1);
        }
        private void SetGridPropertyNewRow(object sender, CellButtonClickEventArgs e)
        {
            if (e.ColInfo.FieldName == "ButtonClicked")
            {
                if (GridPropertyInfo.stringGrid[_assetInfo.CommonId.GridFieldName].Value.ToString() != "0")
                {
                    _commonTypeFilter.Filters.ClearManualFilter();
                    _commonTypeFilter.Filters.AddManualFilters("CommonTypeId", GridPropertyInfo.stringGrid[_assetInfo.CommonTypeId.GridFieldName].Value, Types.FilterInfo.eOperationType.fEqual);
                    sbPropertyValue.MethodGetData = SelectCommonInfo;
                    sbPropertyValue.SetDataGrid = _propertyValues.SetDataGrid1;
                    sbPropertyValue.KeyFieldName = _propertyValues.CommonId.GridFieldName;
                    sbPropertyValue.Desc1FieldName = _propertyValues.CommonCode.GridFieldName;
                    sbPropertyValue.Desc2FieldName = _propertyValues.CommonDesc.GridFieldName;
                    sbPropertyValue.SetBounds(100, pnlBaseBottom.Top - 100, sbPropertyValue.Width, 300);
                    sbPropertyValue.Show();
                }
            }
        }
        private void SearchCorrectProperty(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount != 0)
            {
                GridPropertyInfo.stringGrid[_assetInfo.CommonId.GridFieldName].Value = e.SelectRow.Rows[0]["CommonId"];
                GridPropertyInfo.stringGrid[_assetInfo.InfoValue.GridFieldName].Value = e.SelectRow.Rows[0]["CommonDecs"];
                _isChangedPropertyInfo = true;
                base.IsChangedFieldValue = true;
            }
        }
        private void SetAutoComplatePropertyEvents(object sender)
        {
            _propertyValueFilter.Filters.ClearManualFilter();
            _propertyValueFilter.Filters.AddManualFilters("AstPropertyId", GridPropertyInfo.stringGrid[_assetInfo.CommonId.GridFieldName].Value, Types.FilterInfo.eOperationType.fEqual);
            _propertyValues.MainShowSelect(FData.SessionId, _propertyValueFilter);
            if (!(_propertyValues.MainTable is null) && _propertyValues.MainTable.Rows.Count > 0)
            {
                sbPropertyValue.SetSelectRows(_propertyValues.MainTable);
                sbPropertyValue.KeyValue = _propertyValues.MainTable.Rows[0]["CommonDecId"];
            }
        }
        private void SetSelectedCellGeridProperty(object sender, EventArgs e)
        {
            if (GridPropertyInfo.stringGrid.Col > 0)
            {
                GridPropertyInfo.stringGrid[_assetInfo.InfoValue.GridFieldName].ShowButton = Convert.ToString(GridPropertyInfo.stringGrid[_assetInfo.CommonTypeId.GridFieldName].Value) == "0" ? false : true;
            }
            GridPropertyInfo.Validate();
            GridPropertyInfo.stringGrid.SelectCurrentCellText();
        }
        protected override BaseOperationClass.PlaceInfo GetShowPlaceInfo()
        {
            return _ShowVoucherPlaceInfo;
        }
        protected override bool DoCopy()
        {
            var ret = base.DoCopy();
            if (ret)
            {
                int tempAssetId;
                int.TryParse(Convert.ToString(MainGrid.GetCurrentGridRow().Cells[_astFirst.AssetCode.GridFieldName].Value), out tempAssetId);
                this.txtAssetCode.Text = GetMaxAssetCode(tempAssetId, Convert.ToString(MainGrid.GetCurrentGridRow().Cells[_astFirst.AstGroupCode.GridFieldName].Value), Convert.ToString(MainGrid.GetCurrentGridRow().Cells[_astFirst.CategoryCode.GridFieldName].Value), true);
            }
            return ret;
        }
        private void RIBSTabs1_SelectionChanging(object sender, TabEventArgs e)
        {
            if (e.Page.Index == 1)
            {
                this.sbTafsili.ShowDesc2 = true;
                this.sbFifth.ShowDesc2 = true;
                this.sbSixth.ShowDesc2 = true;
                this.sbSeventh.ShowDesc2 = true;
                this.sbTafsili.Desc1With = 90;
                this.sbFifth.Desc1With = 90;
                this.sbSixth.Desc1With = 90;
                this.sbSeventh.Desc1With = 90;
            }
        }
        protected override Control GetMultiSaveParentControl()
        {
            return this.MainTab.SelectedTab;
        }
        protected override Control GetPanelForAssignEventToControls()
        {
            return this.MainTab.SelectedTab;
        }
        protected override void rbAllVoucher_Click(object sender, System.EventArgs e)
        {
            base.rbAllVoucher_Click(sender, e);
            if ((sender as Janus.Windows.EditControls.UIRadioButton).Checked)
            {
                _VoucherStatId = Convert.ToInt32((sender as Janus.Windows.EditControls.UIRadioButton).Tag);
                OpenShowSp();
            }
        }
        protected override bool OpenShowSp()
        {
            if (btnBaseRefresh.Enabled == Janus.Windows.UI.InheritableBoolean.False || btnBaseRefresh.Visible == Janus.Windows.UI.InheritableBoolean.False)
                return false;
            if (!SetBrowseMode(false))
                return false;
            
            string strResualt = string.Empty;
            DataTable tempTable;
            BaseOperationClass.TBaseOperation.TMethodInfo m  = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            if (_IsShowOneId)
                m.Filters.AddManualFilters(_keyFieldNameEgain, _KeyId, Types.FilterInfo.eOperationType.fEqual);
            else if (_VoucherStatId.HasValue)
            {
                if (_VoucherStatId != -1)
                {
                    m.Filters.AddManualFilters("VoucherStatId__IS_NULL", _VoucherStatId == -2 ? 1 : 0, Types.FilterInfo.eOperationType.fEqual);
                    if (_VoucherStatId != -2)
                        m.Filters.AddManualFilters("VoucherStatId", _VoucherStatId, Types.FilterInfo.eOperationType.fEqual);
                }
            }
            tempTable = _astFirst.MainShow(FData.SessionId, m, GetShowPlaceInfo());
            if (tempTable is null)
                FData.MiddleLayer.MessageCenter.ShowMessageError("عملیات نمایش اطلاعات با مشکل مواجه شده است.", null);
            else
            {
                strResualt = string.Empty;
                if (!FOperationClass.SetDataGrid1(MainGrid, _arrInfoColumnValue, ref strResualt, null))
                    FData.MiddleLayer.MessageCenter.ShowMessage(strResualt, false);

                if (!(tempTable is null) && tempTable.Rows.Count > 0)
                    SetBrowseMode(true);
                else
                    SetNewMode();
                sbRefer.Enabled = sbReferDet.Enabled = MainGrid.GetCurrentRow(false) is null;
            }
            return !(tempTable is null);
        }
        private void SearchProject(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount <= 0)
                return;

            if (e.SelectRow.Rows[0][_project.FatherRelated.GridFieldName] is null || e.SelectRow.Rows[0][_project.FatherRelated.GridFieldName].Equals(DBNull.Value))
            {
                sbProjectCenter.ClearAllField();
                return;
            }
            sbProject.KeyValue = e.SelectRow.Rows[0][_project.ProjectFatherId.GridFieldName];
            sbProjectCenter.KeyValue = e.SelectRow.Rows[0][_project.ProjectId.GridFieldName];
            sbProjectCenter.Desc1Value = e.SelectRow.Rows[0][_project.ProjectDesc.GridFieldName].ToString();
        }
        protected override void GetSaveMultiOther(DataRow dr, List<BaseOperationClass.TBaseOperation.FieldInfo> lf)
        {
            if (!lf.Any(p =>p.FieldName.Equals("AssetId")))
            {
                lf.Add(_astFirst.AssetID);
            }
            lf[lf.IndexOf(_astFirst.AssetID)].Value = dr[_astFirst.AssetID.GridFieldName];
        }
        private void SbDefinition_ButtonCustomClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
        }
        private void mainGrid_UbuttonPressed(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            if (e.Command == _btnbaseShowAttach)
            {
                _AttachTableId = 97;
                _AttachKeyValue = Convert.ToInt32(MainGrid.GetCurrentRow(false)[_astFirst.AssetID.GridFieldName]);
            }
        }
        protected override int? GetVoucherTypeId()
        {
            return 16001;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is object)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
