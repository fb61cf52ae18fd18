/*
 * Loads and filters the receipt/payment order list, builds the column layout of the refer-check
 * detail grid, and keeps the form's search boxes and detail grid in step with the selected order.
 * RefreshData gathers filters and fills MainGrid, and SetOtherControlsValue reacts to each
 * selected row by reloading the detail grid through LoadReferCheckDetail. It also sets the
 * receiver box, the level boxes and the no-date checkbox from that row. DoInsert and DoUpdate save
 * through vTrhTEmp, then reload the detail grid for the saved order. InitReferCheckColumns must
 * run before any detail data is shown, and it runs from the Load handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DataApp;

using BaseOperationClass;
using BaseOperationClass.Trh;

using Types;

using CustomControls;
using BaseF2;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;

namespace LansaRia
{
    public partial class frmRecPayOrder : frmBasicSimple
    {
        #region protected---------------------------------------------------RefreshData
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected DataTable RefreshData()
        {
            // Passed by reference to SetDataGrid1, which may fill it; the value it ends up with is
            // not used here.
            string ShowFieldList = "";
            // Filters accumulate on this method-info object and are applied together when MainShow
            // runs. The nature filter uses _InOutType and the year filter uses the current
            // session's year, so both always apply.
            TBaseOperation.TMethodInfo _MethodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            _MethodInfo.Filters.AddManualFilters(new Guid("8c35b625-8425-e111-b701-00155d2f324b").ToString()/*حوزه*/, this._InOutType);//Nature
            _MethodInfo.Filters.AddManualFilters(new Guid("a1fc6a19-3221-e011-9c0a-00155d2f324b").ToString()/*AccYear*/, FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId/*حساب سال جاری*/);//Year Id      
            
            // A key of zero or less means no single order was requested, so the whole filtered
            // list is loaded.
            if (_KeyId > 0)
            {
                _MethodInfo.Filters.AddManualFilters(new Guid("F60023D8-D325-449C-AC9F-B3FA3784849F").ToString()/*RecPayOrderId*/, this._KeyId);
            }
            // A null status adds no status filter. -1 also adds none, so it shows all statuses. -2
            // adds a separate filter with the fixed value 1, and any other value filters by that
            // status id.
            if (_VoucherStatId != null)
            {
                if (_VoucherStatId == -1)
                {
                }
                else
                    if (_VoucherStatId == -2)
                    {
                        _MethodInfo.Filters.AddManualFilters(new Guid("aaafe9e0-20cb-4d6d-b3a6-c4196606cda5").ToString(), 1);
                    }
                    else
                        _MethodInfo.Filters.AddManualFilters(new Guid("7C2C081B-2A19-4BAE-875D-DE773490A955").ToString()/*VoucherStatId*/, _VoucherStatId);
            }

            // The returned table may be null. In that case the grid layout is left as it was and
            // null is passed on to the caller.
            DataTable data = vTrhTEmp.MainShow(FData.SessionId, _MethodInfo, _ShowVoucherPlaceInfo);

            if (data != null)
            {
                vTrhTEmp.SetDataGrid1(MainGrid, _arrInfoColumnValue, ref ShowFieldList, null);
            }

            return data;
        }
        #endregion protected---------------------------------------------------RefreshData

        #region other Methdos and events handler-----------------------------
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void MainGrid_CellMouseDown(object sender, CellMouseDownEventArgs e)
        {
            // Only clicks in the document-number column matter. For voucher types 53 and 54 that
            // column's entry is made editable.
            if (e.Cell.Column.DataMember == OpDetailItem.DocNum.GridFieldName)
            {
                if (sbVoucherType.KeyValue.ToInt(0).ExistIN(53, 54))//چک واریز وپرداخت
                {
                    // The ColInfo entry is found three positions below the clicked column's index.
                    // For example, a click in column 5 unlocks ColInfo[2], which is the DocNum
                    // entry in the order InitReferCheckColumns adds them. Reordering those columns
                    // would unlock the wrong one.
                    stringGrid1.stringGrid.ColInfo[e.Cell.Column.Index - 3].ReadOnly = false;
                }
            }
        }

        #region EnableDisableLevels
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void EnableDisableLevels(bool FifthVal, bool sixthVal, bool SeventhVal, bool Clear)
        {
            // Clearing happens before the boxes are enabled or disabled, so a box that is being
            // disabled never keeps a stale value. Callers that only show a loaded row pass false
            // to keep its values.
            if (Clear)
            {
                sbFifth.ClearAllField();
                sbSixth.ClearAllField();
                sbSeventh.ClearAllField();
            }
            sbFifth.Enabled = FifthVal;
            sbSixth.Enabled = sixthVal;
            sbSeventh.Enabled = SeventhVal;
        }
        #endregion

        #region SearchBox_Level5EnterKeyDown
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SearchBox_Level5EnterKeyDown(object sender, ChangedAnyValueEventArgs e)
        {
            // Any Enter-key value change in a level box marks the form as edited.
            IsChangedFieldValue = true;
        }
        #endregion

        #region InitReferCheckColumns
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitReferCheckColumns()
        {
            // Columns are added in a fixed order that other code depends on. The cell-click
            // handler maps a grid column index to ColInfo by subtracting three, and
            // SetOtherControlsValue looks up "LocationID" by name.
            StringGrid grid = stringGrid1.stringGrid;

            // The detail key column is hidden and read-only, so it is carried in the row but never
            // edited.
            ColumnInfo col = new ColumnInfo(OpDetailItem.RecPayOrderDetailId.GridFieldName, OpDetailItem.RecPayOrderDetailId.Caption, OpDetailItem.RecPayOrderDetailId.Width);
            col.ReadOnly = true;
            col.Visable = false;
            col.ColumnType = ColumnInfo.eColumnType.Number;
            grid.ColInfo.Add(col);

            col = new ColumnInfo(OpDetailItem.ChequeId.GridFieldName);
            col.Visable = false;
            col.ReadOnly = true;
            col.ShowField = OpDetailItem.ChequeId.GridFieldName;
            grid.ColInfo.Add(col);

            // The document number is picked through the VoucherNumberTafsili5 lookup rather than
            // typed. Its RelatedColumn list names the cheque id, account, bank, price, location,
            // maturity and serial columns linked to that pick.
            col = new ColumnInfo(OpDetailItem.DocNum.GridFieldName, OpDetailItem.DocNum.Caption, OpDetailItem.DocNum.Width);
            col.ShowField = OpDetailItem.DocNum.GridFieldName;
            col.ReadOnly = true;
            col.ColumnType = ColumnInfo.eColumnType.SearchBox;
            col.SearchBox = VoucherNumberTafsili5;
            col.RelatedColumn.AddRange(new string[] {
                OpDetailItem.ChequeId.GridFieldName,
                OpDetailItem.AccountCode.GridFieldName,
                OpDetailItem.BankBranch.GridFieldName,
                OpDetailItem.BankDesc.GridFieldName,
                OpDetailItem.DocNum.GridFieldName,
                OpDetailItem.DocPrice.GridFieldName,
                OpDetailItem.LocationDesc.GridFieldName,
                OpDetailItem.MaturityDate.GridFieldName,
                OpDetailItem.Serial.GridFieldName });
            grid.ColInfo.Add(col);

            col = new ColumnInfo(OpDetailItem.DocDate.GridFieldName, OpDetailItem.DocDate.Caption, OpDetailItem.DocDate.Width);
            col.ColumnType = ColumnInfo.eColumnType.Date;
            grid.ColInfo.Add(col);

            col = new ColumnInfo(OpDetailItem.DocPrice.GridFieldName, OpDetailItem.DocPrice.Caption, OpDetailItem.DocPrice.Width);
            col.ColumnType = ColumnInfo.eColumnType.Number;
            col.IsCurrency = true;
            col.ShowField = OpDetailItem.DocPrice.GridFieldName;
            grid.ColInfo.Add(col);

            col = new ColumnInfo(OpDetailItem.Serial.GridFieldName, OpDetailItem.Serial.Caption, OpDetailItem.Serial.Width);
            col.ShowField = OpDetailItem.Serial.GridFieldName;
            col.ReadOnly = true;
            grid.ColInfo.Add(col);

            col = new ColumnInfo(OpDetailItem.MaturityDate.GridFieldName, OpDetailItem.MaturityDate.Caption, OpDetailItem.MaturityDate.Width);
            col.ColumnType = ColumnInfo.eColumnType.Date;
            col.ShowField = OpDetailItem.MaturityDate.GridFieldName;
            col.ReadOnly = true;
            grid.ColInfo.Add(col);

            col = new ColumnInfo(OpDetailItem.BankID.GridFieldName);
            col.Visable = false;
            col.ReadOnly = true;
            col.ShowField = OpDetailItem.BankID.GridFieldName;
            grid.ColInfo.Add(col);

            // The visible bank description uses the sbWarranty lookup and is tied to the hidden
            // BankID column added just above it.
            col = new ColumnInfo(OpDetailItem.BankDesc.GridFieldName, OpDetailItem.BankDesc.Caption, OpDetailItem.BankDesc.Width);
            col.ReadOnly = true;
            col.ColumnType = ColumnInfo.eColumnType.SearchBox;
            col.SearchBox = sbWarranty;
            col.ShowField = OpDetailItem.BankDesc.GridFieldName;
            col.RelatedColumn.AddRange(new string[] { OpDetailItem.BankID.GridFieldName });
            grid.ColInfo.Add(col);

            col = new ColumnInfo(OpDetailItem.BankBranch.GridFieldName, OpDetailItem.BankBranch.Caption, OpDetailItem.BankBranch.Width);
            col.ReadOnly = true;
            col.ShowField = OpDetailItem.BankBranch.GridFieldName;
            grid.ColInfo.Add(col);

            col = new ColumnInfo(OpDetailItem.AccountCode.GridFieldName, OpDetailItem.AccountCode.Caption, OpDetailItem.AccountCode.Width);
            col.ShowField = OpDetailItem.AccountCode.GridFieldName;
            col.ReadOnly = true;
            grid.ColInfo.Add(col);

            col = new ColumnInfo(OpDetailItem.LocationID.GridFieldName);
            col.Visable = false;
            col.ReadOnly = true;
            col.ShowField = OpDetailItem.LocationID.GridFieldName;
            grid.ColInfo.Add(col);

            // The location description uses the sbSource lookup and is tied to the hidden
            // LocationID column. SetOtherControlsValue hides this pair's LocationID entry for one
            // type and nature combination.
            col = new ColumnInfo(OpDetailItem.LocationDesc.GridFieldName, OpDetailItem.LocationDesc.Caption, OpDetailItem.LocationDesc.Width);
            col.ReadOnly = true;
            col.ShowField = OpDetailItem.LocationDesc.GridFieldName;
            col.ColumnType = ColumnInfo.eColumnType.SearchBox;
            col.SearchBox = sbSource;
            col.RelatedColumn.AddRange(new string[] { OpDetailItem.LocationID.GridFieldName });
            grid.ColInfo.Add(col);

            // The only column explicitly made editable here; it also shows a button.
            col = new ColumnInfo(OpDetailItem.DetailXDesc.GridFieldName, OpDetailItem.DetailXDesc.Caption, OpDetailItem.DetailXDesc.Width);
            col.ColumnType = ColumnInfo.eColumnType.Text;
            col.ShowButton = true;
            col.ReadOnly = false;
            grid.ColInfo.Add(col);

            col = new ColumnInfo(OpDetailItem.PaymentStatId.GridFieldName, OpDetailItem.PaymentStatId.Caption, OpDetailItem.PaymentStatId.Width);
            col.ColumnType = ColumnInfo.eColumnType.ComboBox;
            col.ShowField = OpDetailItem.PaymentStatId.GridFieldName;
            grid.ColInfo.Add(col);

            // After the layout is applied, a row left in the grid is removed by moving to the last
            // row and deleting it.
            grid.ShowColumn(StringGrid.eShowColumnType.All);
            if (grid.RowCount > 0)
            {
                grid.MoveLast();
                grid.SelectDelete();
            }
        }
        #endregion InitReferCheckColumns

        #region frmRecPayOrder_Load
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void frmRecPayOrder_Load(object sender, EventArgs e)
        {
            // Returning in design mode keeps the data and middle-layer calls from running inside
            // the designer.
            if (DesignMode)
                return;
            // The refer-count label is placed 2 pixels below the top of sbReferDet and 53 pixels
            // to its left.
            lblReferCount.Top = sbReferDet.Top + 2;
            lblReferCount.Left = sbReferDet.Left - 53;

            InitReferCheckColumns();

            // With no current row, both ids fall back to 0.
            DataRow row = MainGrid.GetCurrentRow(false);
            short VoucherTypeId = Convert.ToInt16(row == null ? 0 : row[vTrhTEmp.VoucherTypeId.GridFieldName]);
            short VoucherIdentityId = Convert.ToInt16(row == null ? 0 : row[vTrhTEmp.VoucherIdentityId.GridFieldName]);

            // Only the identity id is passed on; the type id read above is not used here.
            SetGridVoucherType(VoucherIdentityId, null);

            sbCheckPlacement.ShowDesc2 = sbBankAccount.ShowDesc2 = true;
            sbCheckPlacement.Desc1With = sbBankAccount.Desc1With = 60;

            // Reset after setup, so that the value changes made while preparing controls do not
            // leave the form marked as edited.
            IsChangedFieldValue = false;

            CreateVoucherStatRb();
        }
        #endregion frmRecPayOrder_Load
        #region DoInsert
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override int DoInsert(long SessionId)
        {
            // Fields that do not belong to the chosen voucher type are cleared before saving, in
            // both insert and update.
            ClearFieldsNotForVoucherType();
            List<decimal[]> referDet = new List<decimal[]>();
            // An object[] key means several refer rows were selected. Each selected row becomes a
            // pair of its key and its Remains value. A single key becomes one pair with 0 as the
            // second value.
            if (sbReferDet.KeyValue is object[])
            {
                foreach (DataRow r in sbReferDet.GetSelectRows().Rows)
                    referDet.Add(new decimal[] { r[sbReferDet.KeyFieldName].ToDecimalDBNULL(), r["Remains"].ToDecimalDBNULL() });
            }
            else
            {
                referDet.Add(new decimal[] { (decimal)sbReferDet.KeyValue.ToInt(), 0 });
            }

            // The detail table is sent only while the cheque panel is open (height above zero);
            // otherwise null is sent.
            int Result = vTrhTEmp.MainInsert(SessionId, pnlChecqe.Height > 0 && pnlChecqe.Height > 0 ? GetDetailTableToSave() : null, referDet);

            // A positive result is the new order's id, and it is used to reload the detail grid. A
            // result of zero or less skips the reload and is returned as is.
            if (Result > 0)
            {
                LoadReferCheckDetail(Result, Convert.ToInt16(MainGrid.GetCurrentRow(false)[vTrhTEmp.VoucherIdentityId.GridFieldName]));
            }

            return Result;
        }
        #endregion DoInsert

        #region DoUpdate
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override bool DoUpdate(long SessionId)
        {
            ClearFieldsNotForVoucherType();
            bool Result = vTrhTEmp.MainUpdate(SessionId, pnlChecqe.Height > 0 && pnlChecqe.Height > 0 ? GetDetailTableToSave() : null);

            // On success the detail grid is reloaded for the order in the current MainGrid row.
            if (Result)
                LoadReferCheckDetail(Convert.ToInt32(MainGrid.GetCurrentGridRow().Cells[vTrhTEmp.RecPayOrderId.GridFieldName].Value), Convert.ToInt16(MainGrid.GetCurrentRow(false)[vTrhTEmp.VoucherIdentityId.GridFieldName]));

            return Result;
        }
        #endregion DoUpdate

        #region SetSearchBox_GL
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetSearchBox_GL(object sender, SearchFormOutputData e)
        {
            // Nothing was picked, so the account, receiver and level settings stay as they were.
            if (e.SelectRowCount == 0)
                return;
            // The picked way's account id is kept in sbRPWay.Tag, the same slot
            // SetOtherControlsValue fills from a loaded row.
            sbRPWay.Tag = e.SelectRow.Rows[0][_TrhRPWay.AccountId.GridFieldName];
            ShowHideReceiver(Convert.ToBoolean(e.SelectRow.Rows[0][_TrhRPWay.HasTafsili.GridFieldName]),
                Convert.ToInt32(e.SelectRow.Rows[0][_TrhRPWay.VoucherTypeId.GridFieldName]));

            // A newly picked way passes Clear as true, so the level boxes are emptied as well as
            // enabled or disabled by its HasFifth, HasSixth and HasSeventh flags.
            if (e.SelectRow != null && e.SelectRow.Rows.Count > 0)
                EnableDisableLevels(e.SelectRow.Rows[0][_TrhRPWay.HasFifth.GridFieldName].ToBoolDBNULL(false),
                                    e.SelectRow.Rows[0][_TrhRPWay.HasSixth.GridFieldName].ToBoolDBNULL(false),
                                    e.SelectRow.Rows[0][_TrhRPWay.HasSeventh.GridFieldName].ToBoolDBNULL(false), true);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ShowHideReceiver(bool IsVisible, int VoucherTypeId)
        {
            // Types in this first list always enable the receiver and keep its value, whatever
            // IsVisible says. For example, 46 gives an enabled receiver even when IsVisible is
            // false.
            if (VoucherTypeId.ExistIN(46/*Income*/, 50/*Payment*/, 56/*جایزه*/, 53/*واریز چک*/, 54/*Payment*/, 61/*چک*/, 68/*برات ضمانت نامه*/, 69/*برات دریافتی*/, 70/*برات پرداختی*/, 88 /*ضمانت نامه دریافتی*/, 89 /*ضمانت نامه پرداختی*/))
            {
                sbReciever.Enabled = true;
                return;
            }
            // Every other type clears the receiver first. It is then enabled only when IsVisible
            // is true and the type is not in the second list. For example, 48 with IsVisible true
            // stays disabled, while a type in neither list with IsVisible true is enabled but
            // empty.
            sbReciever.ClearAllField();

            sbReciever.Enabled = IsVisible && !VoucherTypeId.ExistIN(48/*اسناد حسابداری*/, 49/*حواله داخلی*/
                , 57/*خرج ازمساعد*/, 63/*مساعده*/, 64 /*Settelment*/, 66, 67/*CCR*/, 65 /*CCP */, 86, 87/*RCR / RCP*/, 71/*فعال سازی ضمانت نامه*/);
        }
        #endregion SetSearchBox_GL
        #region SetSearchBox_CheckPlaceMent
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetSearchBox_CheckPlaceMent(object sender)
        {
            // Binds sbRPWay to its data fetch and grid layout, with one key field and two
            // description fields. The sender is not used.
            sbRPWay.MethodGetData = new SearchBox.OnMethodGetData(sbRPWay_OnGetData);
            sbRPWay.SetDataGrid = new SearchBox.OnSetDataGrid(_TrhRPWay.SetDataGrid1);
            sbRPWay.KeyFieldName = _TrhRPWay.KeyFieldName;
            sbRPWay.Desc1FieldName = _TrhRPWay.RPWayCode.GridFieldName;
            sbRPWay.Desc2FieldName = _TrhRPWay.RPWayDesc.GridFieldName;
        }
        #endregion SetSearchBox_CheckPlaceMent
        #region SetSearchBox_ChkPlcmnt
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetSearchBox_ChkPlcmnt(object sender)
        {
            if (sbCheckPlacement.KeyValue == null)
                return;
            // The handler is added with +=, not assigned. Each call with a placement set adds
            // CheckNumber_OnGetData again, so the lookup can fetch data more than once.
            JKeEOSawbj.MethodGetData += new SearchBox.OnMethodGetData(CheckNumber_OnGetData);
            // Key and first description use the same check-number field, so the picked value is
            // also what is shown.
            JKeEOSawbj.SetDataGrid = new SearchBox.OnSetDataGrid(_CheckPlaceMent.SetDataGrid1);
            JKeEOSawbj.KeyFieldName = _CheckPlaceMent.CheckNumber.GridFieldName;
            JKeEOSawbj.Desc1FieldName = _CheckPlaceMent.CheckNumber.GridFieldName;
        }
        #endregion SetSearchBox_ChkPlcmnt

        //-- SelectedRowChanged
        #region SetOtherControlsValue
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetOtherControlsValue(DataRow row)
        {
            // An open cheque panel is reset to 110 pixels, while a collapsed one (height 0) stays
            // collapsed.
            if (pnlChecqe.Height > 0)
                pnlChecqe.Height = 110;

            if (row != null)
            {

                // The refer count is shown with a fixed text suffix, and the label is hidden when
                // the count is zero.
                int TafsiliCount = row["ReferCount"].ToInt(0);
                lblReferCount.Text = TafsiliCount.ToString() + "مستند";
                lblReferCount.Visible = TafsiliCount > 0;

                int RecPayOrderId = row == null ? 0 : Convert.ToInt32(row[vTrhTEmp.RecPayOrderId.GridFieldName]);
                int VoucherIdentityId = row == null ? 0 : Convert.ToInt16(row[vTrhTEmp.VoucherIdentityId.GridFieldName]);
                // The detail grid is reloaded before the no-date checkbox is worked out below,
                // because that step reads the grid's new DataSource.
                LoadReferCheckDetail(RecPayOrderId, VoucherIdentityId);

                sbVoucherNature.Tag = row == null ? null : row[vTrhTEmp.VoucherIdentityId.GridFieldName];

                setpaymentType(row == null ? Convert.ToInt16(0) : Convert.ToInt16(row[vTrhTEmp.VoucherTypeId.GridFieldName]),
                    row == null ? Convert.ToInt16(0) : Convert.ToInt16(row[vTrhTEmp.VoucherIdentityId.GridFieldName]),
                    row == null ? Convert.ToInt16(0) : (row[vTrhTEmp.Type1.GridFieldName] == DBNull.Value ? Convert.ToInt16(0) : Convert.ToInt16(row[vTrhTEmp.Type1.GridFieldName])));

                JKeEOSawbj.BringToFront();
                // Loaded rows pass Clear as false, so showing an order enables or disables the
                // level boxes without erasing their values.
                EnableDisableLevels(row[_TrhRPWay.HasFifth.GridFieldName].ToBoolDBNULL(false),//HasFifth
                    row[_TrhRPWay.HasSixth.GridFieldName].ToBoolDBNULL(false),
                    row[_TrhRPWay.HasSeventh.GridFieldName].ToBoolDBNULL(false), false);


                sbRPWay.Tag = row[_TrhRPWay.AccountId.GridFieldName].ToInt(0);

                SetReceiverCaption(new Nullable<short>(Convert.ToInt16(row[vTrhTEmp.VoucherTypeId.GridFieldName])), null);
                ShowHideReceiver(Convert.ToBoolean(row[vTrhTEmp.HasTafsili.GridFieldName]),
                    Convert.ToInt32(row[vTrhTEmp.VoucherTypeId.GridFieldName]));

                // The no-date checkbox is enabled only for voucher type 61 with nature 49, and the
                // LocationID column is hidden in exactly that case.
                chkWithoutDate.Enabled = sbVoucherType.KeyValue.ToInt(0) == 61
                        && sbVoucherNature.KeyValue.ToInt(0) == 49;

                // Skipped when the column layout has not been built yet.
                if (stringGrid1.stringGrid.ColInfo.Count > 0)
                {
                    ColumnInfo column = stringGrid1.stringGrid["LocationID"];
                    if (column != null)
                        column.Visable = !(sbVoucherType.KeyValue.ToInt(0) == 61
                    && sbVoucherNature.KeyValue.ToInt(0) == 49);

                    if (sbVoucherType.KeyValue.ToInt(0) == 61)
                    {
                        // The checkbox is ticked when at least one detail row has a maturity date
                        // that is neither DBNull nor null. An empty detail table leaves it
                        // unticked.
                        chkWithoutDate.Checked = (from c in (stringGrid1.stringGrid.DataSource as DataTable).AsEnumerable()
                                                  where c.Field<object>("MaturityDate") != DBNull.Value
                                                  && c.Field<object>("MaturityDate") != null
                                                  select c).Count() > 0;

                        // The handler is called directly, because assigning Checked raises
                        // CheckedChanged only when the value actually changes. Without this call,
                        // dependent controls would not refresh when the value stays the same.
                        chkWithOutDate_CheckedChanged(null, null);

                    }
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetReceiverCaption(short? vt, short? Type1)
        {
            // Only types 69, 70, 71, 88 and 89 change the label. Any other type, or no value,
            // leaves the previous caption in place.
            if (vt.HasValue)
            {
                switch (vt.Value)
                {
                    case 69: // دریافتی برات درعوض
                        sbReciever.LabelText = "طرف حساب(برات است)";
                        break;
                    case 70: // پرداختی برات درعوض
                        sbReciever.LabelText = "طرف حساب(برات پرداختی)";
                        break;
                    case 71: // فعال سازی برات ضمانت نامه
                        sbReciever.LabelText = "طرف حساب(برات ضمانت است)";
                        break;
                    case 88: // ضمانت نامه دریافتی

                        sbReciever.LabelText = "طرف حساب(ضمانت نامه دریافتی)";
                        break;
                    case 89: // ضمانت نامه پرداختی

                        sbReciever.LabelText = "طرف حساب(ضمانت نامه پرداختی)";
                        break;
                }
            }
            // The receiver's second description is hidden for types 88 and 89 and shown for all
            // others.
            sbReciever.ShowDesc2 = !vt.ToInt(0).ExistIN(88, 89);

        }
        #endregion SetOtherControlsValue

        #region others_void
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void LoadReferCheckDetail(int RecPayOrderId, int VoucherIdentityId)
        {
            // The VoucherIdentityId argument is not used; the detail rows depend only on the order
            // id.
            DataTable dtRes = OpDetailItem.ShowDetail(FData.SessionId, RecPayOrderId);
            if (dtRes != null)
            {
                stringGrid1.stringGrid.DataSource = dtRes;
                // An empty result gets one blank row, so the user has a line to start entering
                // details.
                if (dtRes.Rows.Count == 0)
                    stringGrid1.AddNewRow();
            }
            else
                FData.MiddleLayer.MessageCenter.ShowMessageError(OpDetailItem.ErrorMessage, null);
        }
        #endregion others_void
        #endregion

    }
}
