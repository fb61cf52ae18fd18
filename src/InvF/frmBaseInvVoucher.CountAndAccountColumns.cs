/*
 * Adds and shows detail-grid columns for an inventory voucher, and fills some of them with data.
 * Goods-count columns are created hidden and read-only. CalcFillGoodCountColumn later makes them
 * visible and fills them from an InvVoucherHeader query, either for the checked rows or for the
 * current row. Cost-center, workstation, project and project-center columns are added as pairs of
 * a hidden id column and a visible combo column. Accounting level columns (detail tafsili, fifth,
 * sixth, seventh) are shown or hidden in three ways: by PlaceCount together with each row's
 * AccDocSegmentStatus, by _AccMode, and by the current row's Has flags. SetLevelClear blanks a
 * level's cells when its flag is off.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CustomControls;
using MHMessage;
using BaseOperationClass;
using BaseOperationClass.Common;
using BaseOperationClass.InvVoucher;
using BaseF2;
using Types;
using Janus.Windows.GridEX;

namespace InvF
{
    public partial class frmBaseInvVoucher : frmMasterDetail
    {
        /// <summary>
        /// اضافه کردن ستون تعداد کالا در سطر سند
        /// صدا زدن این بخش قبل از فعال کردن آبجکت تفصیل می باشد
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void AddGoodsCountColumn()
        {
            // Both columns start hidden and read-only, so users never type into them.
            // CalcFillGoodCountColumn turns them visible and writes server counts into them; the
            // remaining-count column is shown only when IsShowRemainMojoodi is set.
            CustomControls.ColumnInfo _col = new CustomControls.ColumnInfo(_Main.Detail.GoodsCount.GridFieldName, _Main.Detail.GoodsCount.Caption, _Main.Detail.GoodsCount.Width);
            _col.ColumnType = CustomControls.ColumnInfo.eColumnType.Text;
            _col.Visable = false;
            _col.ReadOnly = true;
            DetailGrid.stringGrid.ColInfo.Add(_col);

            _col = new CustomControls.ColumnInfo(_Main.Detail.RemainGoodsCount.GridFieldName, _Main.Detail.RemainGoodsCount.Caption, _Main.Detail.RemainGoodsCount.Width);
            _col.ColumnType = CustomControls.ColumnInfo.eColumnType.Text;
            _col.Visable = false;
            _col.ReadOnly = true;
            DetailGrid.stringGrid.ColInfo.Add(_col);
        }

        /// <summary>
        /// نمایش تنظیمات اطلاعات اضافی کالا در لیست اطلاعات
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetServiceGoodOtherInformationColumns()
        {
            // Hands the system settings to _Main before any GetFieldInfo lookup in the loop, so
            // the field info read below comes after that call.
            _Main.SettingOtherInfoCaption(FData.SysSetting);
            // The setting is a comma-separated list of suffixes; for example "1,3" yields lookups
            // of "Other1" and "Other3". Split keeps empty entries, so an empty setting gives one
            // empty suffix and a lookup of plain "Other".
            List<string> _lstInfo = FData.SysSetting.InvSetting.IsInvShowOtherInfo.Split
             (new char[] { ',' }).ToList();
            // ReSharper disable once PossibleNullReferenceException
            CustomControls.ColumnInfo _srvCol = DetailGrid.stringGrid[_Main.Detail.ServiceGoodsCode.GridFieldName];
            foreach (string _field in _lstInfo)
            {
                BaseOperationClass.TBaseOperation.FieldInfo _fieldinfo =
                    _Main.Detail.GetFieldInfo("Other" + _field);

                // Suffixes that match no field are skipped without any message.
                if (_fieldinfo != null)
                {
                    CustomControls.ColumnInfo _col = new CustomControls.ColumnInfo(_fieldinfo.GridFieldName, _fieldinfo.Caption, _fieldinfo.Width);
                    _col.ReadOnly = true;
                    _col.Visable = true;
                    // Each column is paired with a show field built from the same suffix; suffix
                    // "1" gives "_ShowOther1".
                    _col.ShowField = "_ShowOther" + _field;
                    DetailGrid.stringGrid.ColInfo.Add(_col);
                    _srvCol.RelatedColumn.Add(_fieldinfo.GridFieldName);
                }
            }
        }

        /// <summary>
        /// اضافه کردن ستون های مراکز هزینه و گردش کار
        /// </summary>
        /// <param name="Index">ایندکس مورد نظر</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void AddCentersColumn(int Index)
        {
            // Every Insert uses the same Index, so each new column pushes the earlier ones to the
            // right. The final order at Index is the reverse of insertion: CostCenterDesc,
            // CostCenterId, WorkStationDesc, WorkStationId, ProjectDesc, ProjectId,
            // ProjectCenterDesc, ProjectCenterId.
            CustomControls.ColumnInfo col = new CustomControls.ColumnInfo(_Main.Detail.ProjectCenterId.GridFieldName);
            col.ColumnType = CustomControls.ColumnInfo.eColumnType.Hidden;
            // Each hidden id column names another field as its ShowField. ProjectCenterId points
            // to ProjectId, ProjectId and CostCenterId point to _ComCostCenterInfo.FatherId, and
            // WorkStationId points to CostCenterId.
            col.ShowField = _Main.Detail.ProjectId.GridFieldName;
            col.IsCurrency = true;
            col.Visable = false;
            DetailGrid.stringGrid.ColInfo.Insert(Index, col);

            col = new CustomControls.ColumnInfo(_Main.Detail.ProjectCenterDesc.GridFieldName, _Main.Detail.ProjectCenterDesc.Caption,
                _Main.Detail.ProjectCenterDesc.Width);
            // Each visible description column is a combo driven by its own search box, and it
            // lists its hidden id column in RelatedColumn. All eight columns start hidden;
            // SetAccMode shows them by _AccMode.
            col.ColumnType = CustomControls.ColumnInfo.eColumnType.Cobo;
            col.SearchBox = sbProjectCenter;
            col.Visable = false;
            col.RelatedColumn.AddRange(new[] { _Main.Detail.ProjectCenterId.GridFieldName });
            DetailGrid.stringGrid.ColInfo.Insert(Index, col);

            col = new CustomControls.ColumnInfo(_Main.Detail.ProjectId.GridFieldName);
            col.ColumnType = CustomControls.ColumnInfo.eColumnType.Hidden;
            col.ShowField = _ComCostCenterInfo.FatherId.GridFieldName;
            col.IsCurrency = true;
            col.Visable = false;
            DetailGrid.stringGrid.ColInfo.Insert(Index, col);

            col = new CustomControls.ColumnInfo(_Main.Detail.ProjectDesc.GridFieldName, _Main.Detail.ProjectDesc.Caption,
                _Main.Detail.ProjectDesc.Width);
            col.ColumnType = CustomControls.ColumnInfo.eColumnType.Cobo;
            col.SearchBox = sbProject;
            col.Visable = false;
            col.RelatedColumn.AddRange(new[] { _Main.Detail.ProjectId.GridFieldName });
            DetailGrid.stringGrid.ColInfo.Insert(Index, col);

            col = new CustomControls.ColumnInfo(_Main.Detail.WorkStationId.GridFieldName);
            col.ColumnType = CustomControls.ColumnInfo.eColumnType.Hidden;
            col.ShowField = _Main.Detail.CostCenterId.GridFieldName;
            col.IsCurrency = true;
            col.Visable = false;
            DetailGrid.stringGrid.ColInfo.Insert(Index, col);

            col = new CustomControls.ColumnInfo(_Main.Detail.WorkStationDesc.GridFieldName, _Main.Detail.WorkStationDesc.Caption, _Main.Detail.WorkStationDesc.Width);
            col.ColumnType = CustomControls.ColumnInfo.eColumnType.Cobo;
            col.SearchBox = sbWorkStation;
            col.Visable = false;
            col.RelatedColumn.AddRange(new[] { _Main.Detail.WorkStationId.GridFieldName });
            DetailGrid.stringGrid.ColInfo.Insert(Index, col);

            col = new CustomControls.ColumnInfo(_Main.Detail.CostCenterId.GridFieldName);
            col.ColumnType = CustomControls.ColumnInfo.eColumnType.Hidden;
            col.ShowField = _ComCostCenterInfo.FatherId.GridFieldName;
            col.IsCurrency = true;
            col.Visable = false;
            DetailGrid.stringGrid.ColInfo.Insert(Index, col);

            col = new CustomControls.ColumnInfo(_Main.Detail.CostCenterDesc.GridFieldName, _Main.Detail.CostCenterDesc.Caption,
                _Main.Detail.CostCenterDesc.Width);
            col.ColumnType = CustomControls.ColumnInfo.eColumnType.Cobo;
            col.SearchBox = sbCostCenter;
            col.Visable = false;
            col.RelatedColumn.AddRange(new[] { _Main.Detail.CostCenterId.GridFieldName });
            DetailGrid.stringGrid.ColInfo.Insert(Index, col);
        }

        /// <summary>
        /// محاسبه تعداد موجودی کالا در زمان ایجاد ستون تعداد کالا
        /// </summary>
        /// <param name="sender">سندر WFG</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void CalcFillGoodCountColumn(object sender)
        {
            try
            {
                DetailGrid.stringGrid[_Main.Detail.GoodsCount.GridFieldName].Visable = true;
                if (FData.SysSetting.InvSetting.IsShowRemainMojoodi)
                {
                    DetailGrid.stringGrid[_Main.Detail.RemainGoodsCount.GridFieldName].Visable = true;
                }

                // Collects the goods ids to send to the count query. When no rows are checked, it
                // holds only the current row's id.
                List<object> lst = new List<object>();
                // Checked rows take priority. A checked row whose goods id is null or DBNull is
                // left out of the request and skipped when the results are written back.
                GridEXRow[] rows = ((PrimaryGrid)DetailGrid.stringGrid).GetCheckedRows();
                foreach (GridEXRow row in rows)
                {
                    if (row.Cells[_Main.Detail.ServiceGoodsID.GridFieldName].Value != null
                        && row.Cells[_Main.Detail.ServiceGoodsID.GridFieldName].Value != DBNull.Value)
                    {
                        lst.Add(row.Cells[_Main.Detail.ServiceGoodsID.GridFieldName].Value);
                    }
                }

                // A null goods id on the current row converts to 0 here and is sent as is.
                if (rows.Count() == 0)
                {
                    //اضافه کردن سطر فعال در صورت نبودن کالاهای چک شده
                    lst.Add(Convert.ToInt32(((GridEX)DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.ServiceGoodsID.GridFieldName].Value));
                }


                DetailGrid.stringGrid[_Main.Detail.GoodsCount.GridFieldName].Visable = true;
                if (FData.SysSetting.InvSetting.IsShowRemainMojoodi)
                {
                    DetailGrid.stringGrid[_Main.Detail.RemainGoodsCount.GridFieldName].Visable = true;
                }

                // Saves the current row's state before any cell is written. If the row was
                // Unchanged, AcceptChanges is called after filling, so the display-only counts do
                // not leave the row marked as modified.
                DataRowState currPosition = DetailGrid.stringGrid.GetCurrentRow().RowState;
                using (InvVoucherHeader _inv = new InvVoucherHeader(FData.MiddleLayer))
                {
                    SessionInformation _sesInfo = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
                    // The stock id comes from the current row's StockID cell when stock is chosen
                    // per detail row; otherwise it comes from the header sbStock. The query also
                    // takes the voucher date, the session's fiscal year and start date, and the
                    // property values.
                    DataTable dt = _inv.GetCurrentListGoodCount(FData.SessionId,
                        _sesInfo.YearId,
                        _sesInfo.YearStartDate,
                        dpVoucherDate.Text, lst.ConvertAll(Convert.ToInt32),
                        IsSelectStockFromDetail() ? (int)((GridEX)DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.StockID.GridFieldName].Value : Convert.ToInt32(sbStock.KeyValue),
                        GetPropertyValue(),
                        FData.SysSetting.InvSetting.IsSelectStockFromDetail,
                        _ShowVoucherPlaceInfo);

                    // With checked rows, each row is matched to its own result row. Otherwise the
                    // current row gets the first result row, or 0 when the table is null or has no
                    // rows.
                    if (rows.Count() > 0)
                    {
                        foreach (GridEXRow row in rows)
                        {
                            if (row.Cells[_Main.Detail.ServiceGoodsID.GridFieldName].Value == null
                                || row.Cells[_Main.Detail.ServiceGoodsID.GridFieldName].Value == DBNull.Value)
                            {
                                continue;
                            }
                            // Builds a filter from the row's goods id; id 125 gives
                            // "ServiceGoodsID=125". Only the first match is used, and rows with no
                            // match keep their previous counts.
                            DataRow[] rs = dt.Select("ServiceGoodsID=" + row.Cells[_Main.Detail.ServiceGoodsID.GridFieldName].Value.ToString());
                            if (rs.Count() != 0)
                            {
                                // The Number and RemainNumber result columns go through DelZero
                                // before being stored in the grid's data row.
                                row.GetDataRow()[_Main.Detail.GoodsCount.GridFieldName] = DelZero(rs[0]["Number"].ToString());
                                if (FData.SysSetting.InvSetting.IsShowRemainMojoodi)
                                {
                                    row.GetDataRow()[_Main.Detail.RemainGoodsCount.GridFieldName] = DelZero(rs[0]["RemainNumber"].ToString());
                                }
                                // The check is against the state saved before filling, so a row
                                // that was already edited stays pending.
                                if (currPosition == DataRowState.Unchanged)
                                {
                                    DetailGrid.stringGrid.GetCurrentRow().AcceptChanges();
                                }
                            }
                        }
                    }
                    else
                    {
                        ((GridEX)DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.GoodsCount.GridFieldName].Value =
                            ((dt == null || dt.Rows.Count == 0) ? 0 : DelZero(dt.Rows[0]["Number"].ToString()));
                        // The remaining count is written only when IsShowRemainMojoodi is set;
                        // otherwise that cell is left untouched.
                        if (FData.SysSetting.InvSetting.IsShowRemainMojoodi)
                        {
                            ((GridEX)DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.RemainGoodsCount.GridFieldName].Value =
                                ((dt == null || dt.Rows.Count == 0) ? 0 : DelZero(dt.Rows[0]["RemainNumber"].ToString()));
                        }

                        // Same rule as in the checked-row branch: a row that was Unchanged before
                        // filling is accepted again afterwards.
                        if (currPosition == DataRowState.Unchanged)
                        {
                            DetailGrid.stringGrid.GetCurrentRow().AcceptChanges();
                        }
                    }
                    _inv.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Any failure in the block, including a failed cast of the stock cell or a failed
                // query, is reported as an error message with the exception text and is not
                // rethrown.
                FData.MiddleLayer.MessageCenter.ShowError(ex.Message, DateTime.Now, 0, "", false);
            }
        }

        /// <summary>
        /// تنظیم اجازه خواندن از پورت
        /// </summary>
        /// <param name="sender">SenDer سرچ باکس</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void SetReadFromPort(object sender)
        {
            // Stores this form's handle and raises the ReadFromPort flag on the shared FData
            // object, where other code reads them to route port input to this form.
            FData.LastFormHandle = this.Handle;
            FData.ReadFromPort = true;
        }

        /// <summary>
        /// نمایش تعداد موجودی کالا در سطوح دیگر
        /// </summary>
        /// <param name="sender">سندر WFG</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void ShowAllStockGoodsCount(object sender)
        {
            //کالایی برای کنترل موجودی انتخاب نگردیده
            if (DetailGrid.stringGrid[_Main.Detail.ServiceGoodsID.GridFieldName].Value == DBNull.Value ||
                DetailGrid.stringGrid[_Main.Detail.ServiceGoodsID.GridFieldName].Value == null)
            {
                // Stops with a message and opens nothing when the current row has no goods
                // selected.
                FData.MiddleLayer.MessageCenter.ShowMessage("کالایی برای کنترل موجودی انتخاب نگردیده می باشد", false);
                return;
            }

            // Builds the header text as code, a blank line, then description, with a missing part
            // becoming empty. Code "A10" and description "Bolt" give "A10\r\n\r\nBolt".
            string _goodValuecode = (DetailGrid.stringGrid[_Main.Detail.ServiceGoodsCode.GridFieldName].Value == DBNull.Value ||
                DetailGrid.stringGrid[_Main.Detail.ServiceGoodsCode.GridFieldName].Value == null)
                ? "" : DetailGrid.stringGrid[_Main.Detail.ServiceGoodsCode.GridFieldName].Value.ToString();
            _goodValuecode += "\r\n\r\n" +
                ((DetailGrid.stringGrid[_Main.Detail.ServiceGoodsDesc.GridFieldName].Value == DBNull.Value ||
                DetailGrid.stringGrid[_Main.Detail.ServiceGoodsDesc.GridFieldName].Value == null)
                ? "" : DetailGrid.stringGrid[_Main.Detail.ServiceGoodsDesc.GridFieldName].Value.ToString());

            // The stock-count form receives the goods id, the header text, the voucher date, the
            // place-info flag, the session's year and the value returned by GetPropertyFilter.
            SessionInformation sesInfo=FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            string where="";
            BaseF2.FrmStockGoodsCount f2 = new BaseF2.FrmStockGoodsCount
                (FData, Convert.ToInt32(DetailGrid.stringGrid[_Main.Detail.ServiceGoodsID.GridFieldName].Value), _goodValuecode, dpVoucherDate.Text, _ShowVoucherPlaceInfo
                    , sesInfo.YearId, sesInfo.YearStartDate, GetPropertyFilter(out where, true));
            // Registers the form under its parent by handle and shows it non-modally, so this
            // method returns without waiting.
            FData.SetParentForm(f2.Handle.ToInt32());
            f2.Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmBaseAccounting_PropertyChangedEvent(object sender)
        {
            // Each of these four handlers assigns a data-fill method to one level's search box:
            // DetTafsili, Fifth, Sixth and Seventh, in that order.
            sbDetTafsili.MethodGetData = FillMoeenTafsiliDoc;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmBaseAccounting_PropertyChangedEvent_1(object sender)
        {
            sbDetFifth.MethodGetData = FillMoeenTafsiliDocDetail;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmBaseAccounting_PropertyChangedEvent_2(object sender)
        {
            sbDetSixth.MethodGetData = FillMoeenTafsiliDet;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmBaseAccounting_PropertyChangedEvent_3(object sender)
        {
            sbDetSeventh.MethodGetData = FillMoeenTafsiliDetail;
        }

        /// <summary>
        /// رابط تغییرات ستون دو قلو
        /// </summary>
        /// <param name="newValues"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ColumnTrim_ColumnValueChanged(DataRow newValues)
        {
            // Returns without changes when no row is given or its HasTafsili value is missing. The
            // other Has flags are read through ToBoolDBNULL without this check.
            if (newValues == null || newValues[_Main.Detail.HasTafsili.GridFieldName] == DBNull.Value ||
                newValues[_Main.Detail.HasTafsili.GridFieldName] == null) return;

            //اگر این سطح دارای حداکثر سطوح دیگر بود آنها را غیر فعال نیز می کنیم
            if (newValues[_Main.Detail.HasTafsili.GridFieldName].ToBoolDBNULL())
            {
                // With the flag on, the level's description column becomes a combo. Each level
                // compares the cell against its own marker value ("1", "-1", "-3", "-5"), and a
                // matching value is replaced with an empty string.
                DetailGrid.stringGrid[_Main.Detail.DetTafsiliDesc.GridFieldName].ColumnType = ColumnInfo.eColumnType.Cobo;
                if (Convert.ToString(newValues[_Main.Detail.DetTafsiliDesc.GridFieldName]) == "1")
                {
                    newValues[_Main.Detail.DetTafsiliDesc.GridFieldName] = "";
                }
            }
            else
            {
                // With the flag off, the level is cleared. The same Desc name is passed as both
                // code and desc, so SetLevelClear first sets that column to "", then to "--", and
                // leaves it as a Text column with its id set to DBNull.
                SetLevelClear(_Main.Detail.TafsiliId.GridFieldName,
                    _Main.Detail.DetTafsiliDesc.GridFieldName,
                    _Main.Detail.DetTafsiliDesc.GridFieldName);
            }

            if (newValues[_Main.Detail.HasFifth.GridFieldName].ToBoolDBNULL())
            {
                DetailGrid.stringGrid[_Main.Detail.FifthDesc.GridFieldName].ColumnType = ColumnInfo.eColumnType.Cobo;
                if (Convert.ToString(newValues[_Main.Detail.FifthDesc.GridFieldName]) == "-1")
                {
                    newValues[_Main.Detail.FifthDesc.GridFieldName] = "";
                }
            }
            else
            {
                // Same flag-on or clear rule as above, for the fifth level.
                SetLevelClear(_Main.Detail.FifthId.GridFieldName,
                    _Main.Detail.FifthDesc.GridFieldName,
                    _Main.Detail.FifthDesc.GridFieldName);
            }

            if (newValues[_Main.Detail.HasSixth.GridFieldName].ToBoolDBNULL())
            {
                DetailGrid.stringGrid[_Main.Detail.SixthDesc.GridFieldName].ColumnType = ColumnInfo.eColumnType.Cobo;
                if (Convert.ToString(newValues[_Main.Detail.SixthDesc.GridFieldName]) == "-3")
                {
                    newValues[_Main.Detail.SixthDesc.GridFieldName] = "";
                }
            }
            else
            {
                // Same rule for the sixth level.
                SetLevelClear(_Main.Detail.SixthId.GridFieldName,
                    _Main.Detail.SixthDesc.GridFieldName,
                    _Main.Detail.SixthDesc.GridFieldName);
            }

            if (newValues[_Main.Detail.HasSeventh.GridFieldName].ToBoolDBNULL())
            {
                DetailGrid.stringGrid[_Main.Detail.SeventhDesc.GridFieldName].ColumnType = ColumnInfo.eColumnType.Cobo;
                if (Convert.ToString(newValues[_Main.Detail.SeventhDesc.GridFieldName]) == "-5")
                {
                    newValues[_Main.Detail.SeventhDesc.GridFieldName] = "";
                }
            }
            else
            {
                // Same rule for the seventh level.
                SetLevelClear(_Main.Detail.SeventhId.GridFieldName,
                    _Main.Detail.SeventhDesc.GridFieldName,
                    _Main.Detail.SeventhDesc.GridFieldName);
            }
        }

        /// <summary>
        /// یک رند لود کردن داری هایی که در لیست وجود دارند
        /// والد یا فرزندان آنها می باشند
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadAccSubjects()
        {
            // Skips Deleted rows, since Field cannot read their current values, and keeps rows
            // whose status is above WithoutTafsili. The query is deferred, so each Count below
            // enumerates the table again.
            var rows = from s in
                         (DetailGrid.stringGrid.DataSource as DataTable).AsEnumerable()
                       where s.RowState != DataRowState.Deleted &&
                             s.Field<int>(_Main.Detail.AccDocSegmentStatus.GridFieldName) >
                             (int)Enums.AccDocSegmentStatus.WithoutTafsili
                       select s;


            // PlaceCount gates each level: at least 4 for tafsili, 5 for fifth, 6 for sixth and 7
            // for seventh. A level is also shown only when some row reaches its status. For
            // example, with PlaceCount 5 and one row at WithLevelTwo, tafsili is shown and fifth,
            // sixth and seventh are hidden.
            int accCount = FData.PlaceCount;
            if (accCount >= 4)
            {
                var res = rows.Where(row => row.Field<int>(_Main.Detail.AccDocSegmentStatus.GridFieldName)
                      >= (int)Enums.AccDocSegmentStatus.WithLevelTwo);
                DetailGrid.stringGrid
                    [_Main.Detail.DetTafsiliDesc.GridFieldName].Visable = res.Count() > 0;
            }
            else
            {
                DetailGrid.stringGrid
                    [_Main.Detail.DetTafsiliDesc.GridFieldName].Visable = false;
            }

            if (accCount >= 5)
            {
                DetailGrid.stringGrid
                   [_Main.Detail.FifthDesc.GridFieldName].Visable =
                    rows.Where(row => row.Field<int>(_Main.Detail.AccDocSegmentStatus.GridFieldName)
                        >= (int)Enums.AccDocSegmentStatus.WithLevelThree).Count() > 0;
            }
            else
            {
                DetailGrid.stringGrid
                  [_Main.Detail.FifthDesc.GridFieldName].Visable = false;
            }

            if (accCount >= 6)
            {
                DetailGrid.stringGrid
                   [_Main.Detail.SixthDesc.GridFieldName].Visable =
                    rows.Where(row => row.Field<int>(_Main.Detail.AccDocSegmentStatus.GridFieldName)
                        >= (int)Enums.AccDocSegmentStatus.WithLevelFour).Count() > 0;
            }
            else
            {
                DetailGrid.stringGrid
                    [_Main.Detail.SixthDesc.GridFieldName].Visable = false;
            }

            if (accCount >= 7)
            {
                // The seventh level tests for a status equal to WithLevelFive, while the levels
                // above test for greater than or equal.
                DetailGrid.stringGrid
                 [_Main.Detail.SeventhDesc.GridFieldName].Visable =
                        rows.Where(row => row.Field<int>(_Main.Detail.AccDocSegmentStatus.GridFieldName)
                      == (int)Enums.AccDocSegmentStatus.WithLevelFive).Count() > 0;
            }
            else
            {
                DetailGrid.stringGrid
                 [_Main.Detail.SeventhDesc.GridFieldName].Visable = false;
            }
        }

        /// <summary>
        /// تنظیمات قبل از نمایش جدول سطوح در سند حسابداری
        /// </summary>
        /// <param name="id">آی دی</param>
        /// <param name="code">کد</param>
        /// <param name="desc">شرح</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void SetLevelClear(string id, string code, string desc)
        {
            // The order matters when code and desc name the same column, as in
            // ColumnTrim_ColumnValueChanged: the later desc write leaves "--" in it.
            DetailGrid.stringGrid[code].Value = "";
            DetailGrid.stringGrid[id].Value = DBNull.Value;
            DetailGrid.stringGrid[desc].Value = "--";
            DetailGrid.stringGrid[code].ColumnType = ColumnInfo.eColumnType.Text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ScmdPropertyManagement_Click(object sender, EventArgs e)
        {
            // Re-applies the Has-flag rules to the grid's current row on click.
            ColumnTrim_ColumnValueChanged(DetailGrid.stringGrid.GetCurrentRow());
        }

        /// <summary>
        /// تنظیم حسابهای با سطوح مختلف
        /// </summary>
        /// <param name="IsShowLevels">نمایش سطوح</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void SetAccMode(bool IsShowLevels)
        {
            // Only one group can be shown at a time. _AccMode 3 shows the four level columns, 1
            // shows cost center and workstation, and 2 shows project and project center. Any other
            // mode, or IsShowLevels false, hides all eight columns.
            DetailGrid.stringGrid[_Main.Detail.DetTafsiliDesc.GridFieldName].Visable = IsShowLevels && _AccMode == 3;
            DetailGrid.stringGrid[_Main.Detail.FifthDesc.GridFieldName].Visable = IsShowLevels && _AccMode == 3;
            DetailGrid.stringGrid[_Main.Detail.SixthDesc.GridFieldName].Visable = IsShowLevels && _AccMode == 3;
            DetailGrid.stringGrid[_Main.Detail.SeventhDesc.GridFieldName].Visable = IsShowLevels && _AccMode == 3;

            // The chained assignment gives both columns of the group the same visibility.
            DetailGrid.stringGrid[_Main.Detail.CostCenterDesc.GridFieldName].Visable = DetailGrid.stringGrid[_Main.Detail.WorkStationDesc.GridFieldName].Visable = IsShowLevels && _AccMode == 1;
            DetailGrid.stringGrid[_Main.Detail.ProjectCenterDesc.GridFieldName].Visable = DetailGrid.stringGrid[_Main.Detail.ProjectDesc.GridFieldName].Visable = IsShowLevels && _AccMode == 2;
        }
    }
}
