/*
 * Handles detection for the voucher detail grid: it works out which detection type applies to the
 * current form, shows and enables the detection columns and search box, fills that box's data on
 * request, and opens an auto-detection dialog for the current row. GetDetectionTypeId supplies the
 * type id to SetDetectionVisible and SetVisibleOnLineDetectionCode, which pass it with DetailGrid
 * and DetectGoodsDt to inv_Detection. PrepareDetectionSearch stores row state in _iseshantion,
 * _ReferId and _ReferNumber, and the data callback it installs reads those fields only later, when
 * the box asks for data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BaseOperationClass;
using BaseOperationClass.Inv;
using Types;
using CustomControls;
using BaseOperationClass.InvVoucher;

namespace InvF
{
    public partial class frmBaseInvVoucher : BaseF2.frmMasterDetail
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected int GetDetectionTypeId()
        {
            // Selects the detection rows whose voucherid equals this form's FormId; the query is
            // deferred, so Count and SingleOrDefault each run it again.
            IEnumerable<DataRow> lst = FData.MiddleLayer._VoucherTypeDetection.AsEnumerable().Where(n => Convert.ToInt32(n.Field<object>("voucherid")) == FFormInfo.FormId);
            // Where never returns null, so only Count matters; SingleOrDefault throws if two rows
            // map to the same form.
            if (lst != null&&lst.Count()>0)
                return Convert.ToInt32(lst.SingleOrDefault().Field<object>("DetectionType"));

            // Used when no row maps to this form.
            return 138004;
        }

        #region Detection
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void SetDetectionVisible()
        {
            int DetectionTypeId = GetDetectionTypeId();
            // Column visibility is applied first; with no current row the method stops there and
            // no enable state is set.
            inv_Detection.ShowHideInStringGrid(DetailGrid, DetectionTypeId, 2, "sbDetection", DetectGoodsDt);
            DataRow dr = DetailGrid.stringGrid.GetCurrentRow();
            if (dr == null)
                return;
            SetDetectionEnable(dr, DetectionTypeId);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void SetVisibleOnLineDetectionCode()
        {
            int DetectionTypeId = GetDetectionTypeId();
            // Shown only when online detection mode is on and the type id is one of the four
            // listed, so type 138002 with online mode off stays hidden.
            txtSelectedRowsSum.Visible = FData.SysSetting.InvSetting.IsDetectionOnlineMode && DetectionTypeId.ExistIN(new int[] { 138002, 138006, 138008, 138009 });
            lblSelectedRows.Visible = txtSelectedRowsSum.Visible;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void SetDetectionEnable(DataRow dr, int DetectionTypeId)
        {
            inv_Detection.SetDetectionEnable(DetailGrid, dr, DetectionTypeId, "sbDetection", DetectGoodsDt,null,FData.SysSetting);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void BeforeReadFromExcel(BaseF2.frmReadFromExcel frm)
        {
            // Both settings are made before the base import runs, so every row filled from Excel
            // goes through ColumnTrim_ColumnValueChanged; the flag is not reset here.
            _IgnorePropertyOnDetectionSelect = true;
            frm._ActionAfterRowFillData = ColumnTrim_ColumnValueChanged;
            base.BeforeReadFromExcel(frm);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrepareDetectionSearch(object sender)
        {
            DataRow dr = DetailGrid.stringGrid.GetCurrentRow();
            if (dr == null)
                return;
            // A null or DBNull cell counts as false.
            _iseshantion = dr[_Main.Detail.IsEshantion.GridFieldName] != DBNull.Value && dr[_Main.Detail.IsEshantion.GridFieldName] != null && Convert.ToBoolean(dr[_Main.Detail.IsEshantion.GridFieldName]);
            // The refer ids are read from the row only when the refer box has a key; otherwise
            // _ReferId and _ReferNumber keep their earlier values.
            if (sbRefer.KeyValue!= DBNull.Value && sbRefer.KeyValue != null)
            {
                _ReferId = Convert.ToInt32(dr[_Main.Detail.ReferId.GridFieldName]);
                _ReferNumber = Convert.ToInt32(dr[_Main.Detail.Ref_Number.GridFieldName]);
            }
            // The callback keeps dr from this call but reads _iseshantion and the refer fields
            // when it runs.
            sbDetection.MethodGetData = s => sbDetection.DataFilledBy(() =>
            {
                if (inv_Detection.AllowToGetData(DetailGrid, sbDetection, FData, FFormInfo.FormId, false, 0, 0, false,null,null, _iseshantion, this._ReferId, this._ReferNumber))
                {
                    // With MultiRedif the box gets the whole data view; otherwise it gets only the
                    // key of the first row.
                    if (inv_Detection.InvDetectionHeader.MultiRedif == true)
                        sbDetection.FillDataWith(inv_Detection.InvDetectionData.AsDataView());
                    else
                        sbDetection.FillDataOneWith(Convert.ToInt32(inv_Detection.InvDetectionData.Select(0)[inv_Detection.InvDetectionData.KeyFieldName]));
                }
                else
                {
                    if (inv_Detection.InvDetectionData == null)
                    {
                        // When there is no detection data at all, the box is cleared and nothing
                        // else runs.
                        sbDetection.FillDataOne(null);
                        return;
                    }
                    else
                    {
                        // The row's first detection field must be found through the data's view sort
                        // key; a miss throws.
                        object cat4 = dr[_Main.Detail.DetectionField1.GridFieldName];
                        int RowIndex = inv_Detection.InvDetectionData.AsDataView().Find(cat4);
                        if (RowIndex >= 0)
                        {
                            sbDetection.FillDataOneWith(Convert.ToInt32(inv_Detection.InvDetectionData.Select(0)[inv_Detection.InvDetectionData.KeyFieldName]));
                        }
                        else throw new Exception();
                    }
                }
            });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DoAutoDetection(object sender)
        {         
            // The dialog opens only after two checks pass: the first detection column is visible,
            // and its value is neither DBNull nor empty text. Each failed check shows its own
            // message.
            if (DetailGrid.stringGrid[_Main.Detail.DetectionField1.GridFieldName].Visable==false)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("7001", false);
                return;
            }
            if (DetailGrid.stringGrid[_Main.Detail.DetectionField1.GridFieldName].Value == DBNull.Value || DetailGrid.stringGrid[_Main.Detail.DetectionField1.GridFieldName].Value.ToString()=="")
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("4996",false);
                return;
            }
            
            FrmAutoDetection frm = new FrmAutoDetection(FData, DetailGrid, DetailGrid.stringGrid.CurrentRow.Position, FFormInfo.FormId,_operationclass.FDetailOperation.MainOpInfo.TableId);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Set only when the dialog returns OK; on cancel the flag is left unchanged.
                isChangefFieldValue = true;
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after the result has been read.
            frm.Dispose();
        }

        #endregion
    }

}
