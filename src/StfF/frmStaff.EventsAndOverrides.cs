using System;
using System.Data;
using System.Windows.Forms;

using CustomControls;

using BaseF2;

using Types;
using BaseOperationClass;
using BaseOperationClass.stf;
using System.Collections.Generic;
using Janus.Windows.UI.Tab;
namespace StfF
{
    public partial class frmStaff : frmBasicSimple
    {
        #region protected override bool OpenShowSp()

        protected override bool OpenShowSp()
        {
            if (MainTab.SelectedIndex == 0)
            {
                String oErrorMsg = "";
                if (StaffOperation.ShowMain(FData.SessionId, null, null, null, null, FData.MiddleLayer.GetSessionInfo(FData.SessionId).ComputeYearId, null, _ShowVoucherPlaceInfo, true, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId,null,false, IsReadOnlyView) == null ||
                     !StaffOperation.SetDataGrid1(MainGrid, _arrInfoColumnValue, ref oErrorMsg))
                {
                    return false;
                }

                if (FFormStat != TFormStat.fsEdit)
                {
                    SetBrowseMode(true);
                }
                return true;
            }
            else
            {
               return LoadTabData();
            }
        }

        #endregion

        #region protected override bool SetNewMode()

        protected override bool SetNewMode()
        {
            PersonSearchBox.Enabled = true;
            savedPhoto = PhotoBox.Image;
            PhotoBox.Image = null;
            DocumentPictureBox.Image = null;
            InfoLabel.Visible = true;
            PhotoPlaceholderLabel.Visible = true;
            bool bUC = base.SetNewMode();
            if (bUC)
            {
                IsChangedFieldValue = false;
                NationalCodeEdit.Clear();
                IdentityNumberEdit.Clear();
                BirthDescEdit.Clear();
                RegDescEdit.Clear();
                BirthDateEdit.Clear();
                FatherNameEdit.Clear();
            }
            return bUC;
        }

        #endregion

        #region private void FillPersonFromSearch(object sender, SearchFormOutputData e)

        private void FillPersonFromSearch(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount > 0)
            {
                NationalCodeEdit.Text = e.SelectRow.Rows[0][PersonInfo.NationalCode.GridFieldName] != null ? e.SelectRow.Rows[0][PersonInfo.NationalCode.GridFieldName].ToString() : "";
                IdentityNumberEdit.Text = e.SelectRow.Rows[0][PersonInfo.IdentityNumber.GridFieldName] != null ? e.SelectRow.Rows[0][PersonInfo.IdentityNumber.GridFieldName].ToString() : "";
                BirthDescEdit.Text = e.SelectRow.Rows[0][PersonInfo.BirthDesc.GridFieldName] != null ? e.SelectRow.Rows[0][PersonInfo.BirthDesc.GridFieldName].ToString() : "";
                RegDescEdit.Text = e.SelectRow.Rows[0][PersonInfo.RegDesc.GridFieldName] != null ? e.SelectRow.Rows[0][PersonInfo.RegDesc.GridFieldName].ToString() : "";
                FatherNameEdit.Text = e.SelectRow.Rows[0][PersonInfo.FatherName.GridFieldName] != null ? e.SelectRow.Rows[0][PersonInfo.FatherName.GridFieldName].ToString() : "";
                BirthDateEdit.Text = e.SelectRow.Rows[0][PersonInfo.BirthDate.GridFieldName] != null ? e.SelectRow.Rows[0][PersonInfo.BirthDate.GridFieldName].ToString() : "";

                SecondaryEdit.Text = e.SelectRow.Rows[0]["AliasName"].ToStringDBNULL();

            }
        }

        #endregion

        #region private void OnPayPlaceSearchSelected(object sender, SearchFormOutputData e)

        private void OnPayPlaceSearchSelected(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
            {
                return;
            }
            if (e.SelectRow.Rows[0]["BAnkFormatId"] == System.DBNull.Value ||
                e.SelectRow.Rows[0]["BankFormatId"].ToInt(0) == 0)
            {
                BankSearchBox.ClearAllField();
                BankSearchBox.Enabled = false;
                return;
            }

            if (e.SelectRow.Rows[0]["BankFormatId"].ToInt(0) == 1)
            {
                BankSearchBox.Enabled = true;
            }

        }

        #endregion



        #region private void RefreshTabFields(DataRow pRow)

        private void RefreshTabFields(DataRow pRow)
        {
            if (pRow == null)
            {
                if (FOperationClass.GetKeyValue() == 0)
                {
                    SetNewMode();
                }
            }
            else
            {
                if (MainTab.SelectedTab == BankTabPage )
                {
                    if (PayPlaceOperation.BankFormatId.Value == System.DBNull.Value)
                    {
                        BankSearchBox.Enabled = false;
                    }
                    else
                    {
                        BankSearchBox.Enabled = true;
                    }
                }
                else if (MainTab.SelectedTab == RadioTabPage)
                {
                    PrimaryRadioButton.CheckedChanged -= OnFieldValueChanged;
                    try
                    {
                        PrimaryRadioButton.Checked = pRow["MarriageState"].ToInt(0) == 81;
                        SecondaryRadioButton.Checked = !PrimaryRadioButton.Checked;
                    }
                    catch
                    {

                    }
                    PrimaryRadioButton.CheckedChanged += OnFieldValueChanged;

                }
                SetBrowseMode(true);
            }
        }

        #endregion

        #region private void ShowComputeYears(object sender)

        private void ShowComputeYears(object sender)
        {
            TBaseOperation.TMethodInfo oMethodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            oMethodInfo.Filters.AddManualFilters("WageYear", FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId, Types.FilterInfo.eOperationType.Equal);
            ComputeYearsOperation.MainShow(FData.SessionId, oMethodInfo, Convert.ToInt32(MainGrid.GetCurrentRow(false)[StaffOperation.StaffID.GridFieldName]), 1,_SerachBoxPlaceInfo);
        }

        #endregion

        #region private void ScanPrimaryDocument(object sender, EventArgs e)

        private void ScanPrimaryDocument(object sender, EventArgs e)
        {
            if (FFormStat == TFormStat.fsEdit)
            {
               FData.MiddleLayer.MessageCenter.ShowMessage( "ابتدا یک کارمند را انتخاب نمایید",false);
                return;
            }
            savedPhoto = PhotoBox.Image;
            FormScanner oFormScanner;
            if (FFormStat != TFormStat.fsEdit)
            {
                oFormScanner = new FormScanner(FData, StaffOperation.MainOpInfo.TableId, Convert.ToInt32(MainGrid.GetCurrentGridRow().Cells[StaffOperation.StaffID.GridFieldName].Value), 0, true, true);
            }
            else
            {
                oFormScanner = new FormScanner(FData, true, true);
            }
            oFormScanner.ScanCount = 1;
            oFormScanner.ShowDialog();
            ShowScannedImage(1);

        }

        #endregion

        #region private void OnMainTabChanging(object sender, TabCancelEventArgs e)

        private void OnMainTabChanging(object sender, TabCancelEventArgs e)
        {
        }

        #endregion


        #region private void ScanSecondaryDocument(object sender, EventArgs e)

        private void ScanSecondaryDocument(object sender, EventArgs e)
        {
            if (FFormStat == TFormStat.fsEdit)
            {
               FData.MiddleLayer.MessageCenter.ShowMessage("ابتدا یک کارمند را انتخاب نمایید", false);
                return;
            }
            savedDocumentImage = DocumentPictureBox.Image;
            FormScanner oFormScanner;
            if (FFormStat != TFormStat.fsEdit)
            {
                oFormScanner = new FormScanner(FData, StaffOperation.MainOpInfo.TableId, Convert.ToInt32(MainGrid.GetCurrentGridRow().Cells[StaffOperation.StaffID.GridFieldName].Value), 1, true, true);
            }
            else
            {
                oFormScanner = new FormScanner(FData, true, true);
            }
            oFormScanner.ScanCount = 1;
            oFormScanner.ShowDialog();
            ShowScannedImage(2);

        }

        #endregion


        #region private void DeleteDocumentImage(object sender, EventArgs e)

        private void DeleteDocumentImage(object sender, EventArgs e)
        {
            if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا از حذف تصویر اطمینان دارید؟"))
            {
                ScanOperation.ScanId.Value = DocumentPictureBox.Tag;
                if (ScanOperation.MainDelete(FData.SessionId))
                {
                    DocumentPictureBox.Image = null;
                    photoData = null;
                    PhotoPlaceholderLabel.Visible = true;
                }
                else
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در حذف تصویر:", null);
                }
            }

        }

        #endregion

        #region protected override Control GetDefaultParentControl()

        protected override Control GetDefaultParentControl()
        {
            return MainTab.SelectedTab;
        }

        #endregion

        #region protected override Control GetMultiSaveParentControl()

        protected override Control GetMultiSaveParentControl()
        {
            return MainTab.SelectedTab;
        }

        #endregion

        #region protected override Control GetPanelForAssignEventToControls()

        protected override Control GetPanelForAssignEventToControls()
        {
            return MainTab;
        }

        #endregion

        #region private void OpenStudyHistoryForm(object sender, CellDoubleClickEventArgs e)

        private void OpenStudyHistoryForm(object sender, CellDoubleClickEventArgs e)
        {

            var frm = (Form)CreateClass("StfBanA.frmStaffBankAccount", "",
                new object[]
                    {
                        FData,
                        MainGrid.GetCurrentRow(false)[StaffOperation.StaffID.GridFieldName],null,null,
                        MainGrid.GetCurrentRow(false)["PersonId"].ToString(),true,""
                    });
            FData.SetParentForm((int)frm.Handle);
            frm.Show();

        }

        #endregion

        #region private void OnColumnSettingAction(object sender, SelectColumnSettingItemEventArgs e)

        private void OnColumnSettingAction(object sender, SelectColumnSettingItemEventArgs e)
        {
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.Show)
            {
                if (FOperationClass == null)
                {
                    return;
                }
                String oErrorMsg = "";
                if (!FOperationClass.SetDataGrid1(DetailGrid, null, ref oErrorMsg))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(oErrorMsg);
                    return;
                }
            }
            else if (e.Action == SelectColumnSettingItemEventArgs.eAction.Save)
            {
                FindGridAndSaveColumn(DetailGrid);
            }

        }

        #endregion


        #region protected override List<DataRow> GetSelectedRowForDelete()

        protected override List<DataRow> GetSelectedRowForDelete()
        {
            if (MainTab.SelectedIndex == 0)
            {
                return MainGrid.GetSelectedOrCurrentDataRow();
            }
            return DetailGrid.GetSelectedOrCurrentDataRow();
        }

        #endregion

        #region private void OnFirstNoOpEvent(object sender, EventArgs e)

        private void OnFirstNoOpEvent(object sender, EventArgs e)
        {


        }

        #endregion

        #region protected override bool DoRefresh()

        protected override bool DoRefresh()
        {
            Object oKeyValue = null;
            var dr = MainTab.SelectedIndex == 0 ? MainGrid.GetCurrentRow(false) : DetailGrid.GetCurrentRow(false);
            if (dr != null)
            {
                oKeyValue = dr[FOperationClass.KeyFieldName];
            }
            var vRetVal = OpenShowSp();
            if (vRetVal && oKeyValue != null && MainTab.SelectedIndex == 0)
            {
                MainGrid.selectRow(FOperationClass.KeyFieldName, oKeyValue);
                return vRetVal;
            }
            DetailGrid.selectRow(FOperationClass.KeyFieldName, oKeyValue);
            return vRetVal;
        }

        #endregion

        private void OnFieldValueChanged(object sender, EventArgs e)
        {
            IsChangedFieldValue = true;
        }

        private void LoadInstituteNames(object sender)
        {
            CommonInfoService.GetOneFieldNameTable(FData.SessionId, StudyHistoryOperation.MainOpInfo.TableName, StudyHistoryOperation.KeyFieldName, StudyHistoryOperation.InstituteName.GridFieldName, "DataMemberKeyValuesNot(3,1)", ref InstituteSearchBox, "");
        }

        private void SetImageIndexForStatus(object sender, DrawCellImageEventArgs e)
        {
            try
            {
                if (e.Column.DataMember.ToLower() == "Tag".ToLower())
                {

                    if (e.Value.ToString() == "1")
                    {//image
                        e.ImageIndex = 0;
                    }
                }
            }
            catch
            {

            }
        }


        private void OnSecondNoOpEvent(object sender, EventArgs e)
        {

        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
