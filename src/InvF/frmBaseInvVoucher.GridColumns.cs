/*
 * Builds the column layout of the inventory voucher's detail grid by filling
 * base.DetailGrid.stringGrid.ColInfo with ColumnInfo entries, each made from a field descriptor on
 * _Main.Detail cast to FieldInfo. CreateGridColumn appends most columns in order and calls helper
 * methods at fixed points so their columns fall in between. One of those helpers is
 * CreateRialColumn. At the end it inserts the consume-center columns right after RemainQuantity
 * through CreateConsumeCenterColumn. A common pattern pairs a hidden ID column with a read-only
 * description column that owns a search box and names the ID, and sometimes flag columns, in
 * RelatedColumn. ShowField ties a column to the matching field of a lookup info object such as
 * _ServiceGoodsInfo or _ComConsumeCentersInfo.
 */
using BaseOperationClass;
using CustomControls;
using System;
using System.Windows.Forms;
using FieldInfo = BaseOperationClass.TBaseOperation.FieldInfo;

namespace InvF
{
    public partial class frmBaseInvVoucher : BaseF2.frmMasterDetail
    {
        /// <summary>
        /// Overrides the base form's column builder. The order of the Add calls is the order of
        /// ColInfo, so moving a block, or a helper call such as AddBarCodeColumn, moves those
        /// columns too. The one position-based step, the insertion after RemainQuantity, finds its
        /// anchor by name. NoInlining keeps the JIT from inlining the method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void CreateGridColumn()
        {
            // The row number column is built from FieldName, while every other column here uses
            // GridFieldName. It is auto-numbered and read-only, so its values are never typed in.
            ColumnInfo columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.RowNum).FieldName, ((FieldInfo)_Main.Detail.RowNum).Caption, ((FieldInfo)_Main.Detail.RowNum).Width);
            columnInfo.Visable = true;
            columnInfo.ColumnType = (ColumnInfo.eColumnType)0;
            columnInfo.AutoNumber = true;
            columnInfo.ReadOnly = true;
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            // VoucherDetailId is the one column in this method flagged IsKey, and it stays hidden.
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.VoucherDetailId).GridFieldName);
            columnInfo.IsKey = true;
            columnInfo.Visable = false;
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            // Hidden goods attributes start here. Each ShowField names the matching grid field on
            // _ServiceGoodsInfo or _ComUnitSedInfo. The same columns reappear in the RelatedColumn
            // list of ServiceGoodsCode further down.
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.ServiceGoodsID).GridFieldName);
            columnInfo.Visable = false;
            columnInfo.ShowField = ((FieldInfo)_ServiceGoodsInfo.ServiceGoodsId).GridFieldName;
            columnInfo.Visable = false;
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            // UnitSecID and ChangeValue take their values from _ComUnitSedInfo. Both are also the
            // related columns of the SecUnitDesc search-box column.
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.UnitSecID).GridFieldName);
            columnInfo.Visable = false;
            columnInfo.ShowField = ((FieldInfo)_ComUnitSedInfo.UnitSecID).GridFieldName;
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.ChangeValue).GridFieldName);
            columnInfo.Visable = false;
            columnInfo.ShowField = ((FieldInfo)_ComUnitSedInfo.ChangeValue).GridFieldName;
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.SecUnitType).GridFieldName);
            columnInfo.Visable = false;
            columnInfo.ShowField = ((FieldInfo)_ServiceGoodsInfo.SecUnitType).GridFieldName;
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            // The three detection flags (buy, inventory, sale) are hidden and mapped to
            // _ServiceGoodsInfo. All three are among the ten columns related to ServiceGoodsCode.
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.HasDetectionBuy).GridFieldName);
            columnInfo.Visable = false;
            columnInfo.ShowField = ((FieldInfo)_ServiceGoodsInfo.HasDetectionBuy).GridFieldName;
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.HasDetectionInv).GridFieldName);
            columnInfo.Visable = false;
            columnInfo.ShowField = ((FieldInfo)_ServiceGoodsInfo.HasDetectionInv).GridFieldName;
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.HasDetectionSale).GridFieldName);
            columnInfo.Visable = false;
            columnInfo.ShowField = ((FieldInfo)_ServiceGoodsInfo.HasDetectionSale).GridFieldName;
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            // ReferId is hidden, and its ShowField comes from a string lookup call rather than a
            // FieldInfo. Ref_Number, right below, lists it as its related column.
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.ReferId).GridFieldName);
            columnInfo.ShowField = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(10438);
            columnInfo.Visable = false;
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            // Ref_Number is a read-only, hidden column driven by the sbReferDet search box. Its
            // RelatedColumn entry links the shown number to the hidden ReferId.
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.Ref_Number).GridFieldName, ((FieldInfo)_Main.Detail.Ref_Number).Caption, ((FieldInfo)_Main.Detail.Ref_Number).Width);
            columnInfo.ReadOnly = true;
            columnInfo.ColumnType = (ColumnInfo.eColumnType)4;
            columnInfo.SearchBox = base.sbReferDet;
            columnInfo.Visable = false;
            columnInfo.RelatedColumn.AddRange(new string[1]
            {
                ((FieldInfo)_Main.Detail.ReferId).GridFieldName
            });
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            // Because this call runs between these Adds, anything AddBarCodeColumn adds sits after
            // the reference columns and before the stock columns.
            AddBarCodeColumn();
            // Stock pair: the hidden StockID maps to _ReferDetStockInfo. DetStockDesc, with the
            // sbDetStock search box, lists StockID as related.
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.StockID).GridFieldName);
            columnInfo.Visable = false;
            columnInfo.ShowField = ((FieldInfo)_ReferDetStockInfo.StockID).GridFieldName;
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.DetStockDesc).GridFieldName, ((FieldInfo)_Main.Detail.DetStockDesc).Caption, ((FieldInfo)_Main.Detail.DetStockDesc).Width);
            // IsSelectStockFromDetail() is read once, while the columns are built. This method
            // does not re-evaluate the column's visibility later.
            columnInfo.Visable = IsSelectStockFromDetail();
            columnInfo.ColumnType = (ColumnInfo.eColumnType)4;
            columnInfo.SearchBox = sbDetStock;
            columnInfo.RelatedColumn.AddRange(new string[1]
            {
                ((FieldInfo)_Main.Detail.StockID).GridFieldName
            });
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            // This extra column exists only when IsSpecialGoodscode is set. When present, it moves
            // every later column one place right, so code that finds a column by name still works
            // while a fixed position would not.
            if (FData.SysSetting.CommonSystem.IsSpecialGoodscode)
            {
                // The column's field name and caption come from string lookup calls. It is 20
                // wide, read-only and shows a button. Its UsedDataRow is hidden.
                columnInfo = new ColumnInfo(V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(10456), V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(10472), 20);
                columnInfo.Visable = true;
                columnInfo.ReadOnly = true;
                columnInfo.ColumnType = (ColumnInfo.eColumnType)0;
                columnInfo.ShowButton = true;
                columnInfo.UsedDataRow.Visible = false;
                base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            }
            // ServiceGoodsCode is where goods are chosen through sbServiceGood. Its ten related
            // columns are the hidden ID, unit and detection-flag columns above, plus the
            // description and unit-text columns below. Each of the ten names belongs to a column
            // this method adds.
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.ServiceGoodsCode).GridFieldName, ((FieldInfo)_Main.Detail.ServiceGoodsCode).Caption, ((FieldInfo)_Main.Detail.ServiceGoodsCode).Width);
            columnInfo.ReadOnly = true;
            columnInfo.ColumnType = (ColumnInfo.eColumnType)4;
            columnInfo.SearchBox = sbServiceGood;
            columnInfo.ShowField = ((FieldInfo)_ServiceGoodsInfo.ServiceGoodsCode).GridFieldName;
            columnInfo.RelatedColumn.AddRange(new string[10]
            {
                ((FieldInfo)_Main.Detail.ServiceGoodsID).GridFieldName,
                ((FieldInfo)_Main.Detail.ServiceGoodsDesc).GridFieldName,
                ((FieldInfo)_Main.Detail.ChangeValue).GridFieldName,
                ((FieldInfo)_Main.Detail.SecUnitType).GridFieldName,
                ((FieldInfo)_Main.Detail.UnitDesc).GridFieldName,
                ((FieldInfo)_Main.Detail.UnitSecID).GridFieldName,
                ((FieldInfo)_Main.Detail.SecUnitDesc).GridFieldName,
                ((FieldInfo)_Main.Detail.HasDetectionBuy).GridFieldName,
                ((FieldInfo)_Main.Detail.HasDetectionInv).GridFieldName,
                ((FieldInfo)_Main.Detail.HasDetectionSale).GridFieldName
            });
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            // The goods description is visible and read-only. Its value maps to the
            // _ServiceGoodsInfo description field.
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.ServiceGoodsDesc).GridFieldName, ((FieldInfo)_Main.Detail.ServiceGoodsDesc).Caption, ((FieldInfo)_Main.Detail.ServiceGoodsDesc).Width);
            columnInfo.ReadOnly = true;
            columnInfo.ShowField = ((FieldInfo)_ServiceGoodsInfo.ServiceGoodsDesc).GridFieldName;
            columnInfo.Visable = true;
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            // Columns added by SetServiceGoodOtherInformationColumns land between the goods
            // description and UnitDesc.
            SetServiceGoodOtherInformationColumns();
            // UnitDesc is read-only and takes its text from _ServiceGoodsInfo. It uses column type
            // 2, the same type as the quantity columns.
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.UnitDesc).GridFieldName, ((FieldInfo)_Main.Detail.UnitDesc).Caption, ((FieldInfo)_Main.Detail.UnitDesc).Width);
            columnInfo.ShowField = ((FieldInfo)_ServiceGoodsInfo.UnitDesc).GridFieldName;
            columnInfo.ReadOnly = true;
            columnInfo.ColumnType = (ColumnInfo.eColumnType)2;
            columnInfo.Visable = true;
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            // AddGoodsCountColumn runs just before the Quantity column is added, so its columns
            // sit right in front of it.
            AddGoodsCountColumn();
            // The caption comes from InvSetting.QuantityCaption when its trimmed text is
            // non-empty, and otherwise from the field's own Caption. Example: "Count " trims to
            // "Count", so "Count " is used as given. "   " trims to empty, so the default caption
            // is used.
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.Quantity).GridFieldName, (FData.SysSetting.InvSetting.QuantityCaption.Trim() != string.Empty) ? FData.SysSetting.InvSetting.QuantityCaption : ((FieldInfo)_Main.Detail.Quantity).Caption, ((FieldInfo)_Main.Detail.Quantity).Width);
            // Quantity is one of only two columns this method sets to ReadOnly = false; the other
            // is DetailDesc. It is also the only column here that turns AllowNegative off.
            columnInfo.ColumnType = (ColumnInfo.eColumnType)2;
            columnInfo.IsCurrency = true;
            columnInfo.ReadOnly = false;
            columnInfo.Visable = true;
            columnInfo.ShowField = V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM(10482);
            columnInfo.AllowNegative = false;
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            // SecUnitDesc is hidden but still carries the sbUnit search box. Its related columns
            // are the hidden UnitSecID and ChangeValue, both fed from _ComUnitSedInfo.
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.SecUnitDesc).GridFieldName, ((FieldInfo)_Main.Detail.SecUnitDesc).Caption, ((FieldInfo)_Main.Detail.SecUnitDesc).Width);
            columnInfo.ShowField = ((FieldInfo)_ComUnitSedInfo.SecUnitDesc).GridFieldName;
            columnInfo.ReadOnly = true;
            columnInfo.ColumnType = (ColumnInfo.eColumnType)0;
            columnInfo.SearchBox = sbUnit;
            columnInfo.RelatedColumn.AddRange(new string[2]
            {
                ((FieldInfo)_Main.Detail.UnitSecID).GridFieldName,
                ((FieldInfo)_Main.Detail.ChangeValue).GridFieldName
            });
            columnInfo.Visable = false;
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            // SecQuantity and RemainQuantity are hidden, read-only and currency-formatted.
            // RemainQuantity later serves as the anchor for inserting the center columns.
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.SecQuantity).GridFieldName, ((FieldInfo)_Main.Detail.SecQuantity).Caption, ((FieldInfo)_Main.Detail.SecQuantity).Width);
            columnInfo.ColumnType = (ColumnInfo.eColumnType)2;
            columnInfo.IsCurrency = true;
            columnInfo.Visable = false;
            columnInfo.ReadOnly = true;
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.RemainQuantity).GridFieldName, ((FieldInfo)_Main.Detail.RemainQuantity).Caption, ((FieldInfo)_Main.Detail.RemainQuantity).Width);
            columnInfo.ColumnType = (ColumnInfo.eColumnType)2;
            columnInfo.IsCurrency = true;
            columnInfo.ReadOnly = true;
            columnInfo.Visable = false;
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            // Detection columns are added through inv_Detection with the session id, the detail
            // grid and sbDetection. The center columns inserted at the end go right after
            // RemainQuantity, so they end up ahead of whatever this call and the later Adds placed
            // after it.
            inv_Detection.AddColumnToStringGrid(FData.SessionId, base.DetailGrid, 0, sbDetection, 2, true);
            // Price columns come right after the detection columns and before the account columns.
            CreateRialColumn();
            // AccountID is hidden and maps to _ComConsumeCentersInfo. The ConsumeCenterDesc
            // column, inserted at the end, lists it as related.
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.AccountID).GridFieldName, ((FieldInfo)_Main.Detail.AccountID).Caption, ((FieldInfo)_Main.Detail.AccountID).Width);
            columnInfo.Visable = false;
            columnInfo.ShowField = ((FieldInfo)_ComConsumeCentersInfo.AccountID).GridFieldName;
            columnInfo.ColumnType = (ColumnInfo.eColumnType)1;
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            // Four accounting levels follow, each as a hidden ID plus a hidden, read-only
            // description with its own search box. TafsiliId maps to _DetAccTafsili5, FifthId to
            // _DetAccTafsili6, SixthId to _DetAccTafsili7 and SeventhId to _DetAccTafsili8.
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.TafsiliId).GridFieldName);
            columnInfo.ShowField = ((FieldInfo)_DetAccTafsili5.TafsiliId).GridFieldName;
            columnInfo.Visable = false;
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.DetTafsiliDesc).GridFieldName, ((FieldInfo)_Main.Detail.DetTafsiliDesc).Caption, ((FieldInfo)_Main.Detail.DetTafsiliDesc).Width);
            columnInfo.ColumnType = (ColumnInfo.eColumnType)4;
            columnInfo.SearchBox = sbDetTafsili;
            columnInfo.Visable = false;
            columnInfo.ReadOnly = true;
            columnInfo.RelatedColumn.AddRange(new string[1]
            {
                ((FieldInfo)_Main.Detail.TafsiliId).GridFieldName
            });
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.FifthId).GridFieldName);
            columnInfo.ShowField = ((FieldInfo)_DetAccTafsili6.TafsiliId).GridFieldName;
            columnInfo.Visable = false;
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.FifthDesc).GridFieldName, ((FieldInfo)_Main.Detail.FifthDesc).Caption, ((FieldInfo)_Main.Detail.FifthDesc).Width);
            columnInfo.ColumnType = (ColumnInfo.eColumnType)4;
            columnInfo.Visable = false;
            columnInfo.ReadOnly = true;
            columnInfo.SearchBox = sbDetFifth;
            columnInfo.RelatedColumn.AddRange(new string[1]
            {
                ((FieldInfo)_Main.Detail.FifthId).GridFieldName
            });
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.SixthId).GridFieldName);
            columnInfo.ShowField = ((FieldInfo)_DetAccTafsili7.TafsiliId).GridFieldName;
            columnInfo.Visable = false;
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.SixthDesc).GridFieldName, ((FieldInfo)_Main.Detail.SixthDesc).Caption, ((FieldInfo)_Main.Detail.SixthDesc).Width);
            columnInfo.ColumnType = (ColumnInfo.eColumnType)4;
            columnInfo.Visable = false;
            columnInfo.ReadOnly = true;
            columnInfo.SearchBox = sbDetSixth;
            columnInfo.RelatedColumn.AddRange(new string[1]
            {
                ((FieldInfo)_Main.Detail.SixthId).GridFieldName
            });
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.SeventhId).GridFieldName);
            columnInfo.ShowField = ((FieldInfo)_DetAccTafsili8.TafsiliId).GridFieldName;
            columnInfo.Visable = false;
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.SeventhDesc).GridFieldName, ((FieldInfo)_Main.Detail.SeventhDesc).Caption, ((FieldInfo)_Main.Detail.SeventhDesc).Width);
            columnInfo.ColumnType = (ColumnInfo.eColumnType)4;
            columnInfo.Visable = false;
            columnInfo.ReadOnly = true;
            columnInfo.SearchBox = sbDetSeventh;
            columnInfo.RelatedColumn.AddRange(new string[1]
            {
                ((FieldInfo)_Main.Detail.SeventhId).GridFieldName
            });
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            // HasTafsili, HasFifth, HasSixth and HasSeventh are hidden, read-only flags mapped to
            // _ComConsumeCentersInfo. All four, together with AccountID, are related to
            // ConsumeCenterDesc, so one consume-center choice is tied to the account and the four
            // flags.
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.HasTafsili).GridFieldName, ((FieldInfo)_Main.Detail.HasTafsili).Caption, ((FieldInfo)_Main.Detail.HasTafsili).Width);
            columnInfo.ColumnType = (ColumnInfo.eColumnType)0;
            columnInfo.IsCurrency = false;
            columnInfo.Visable = false;
            columnInfo.ReadOnly = true;
            columnInfo.ShowField = ((FieldInfo)_ComConsumeCentersInfo.HasTafsili).GridFieldName;
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.HasFifth).GridFieldName, ((FieldInfo)_Main.Detail.HasFifth).Caption, ((FieldInfo)_Main.Detail.HasFifth).Width);
            columnInfo.ColumnType = (ColumnInfo.eColumnType)0;
            columnInfo.IsCurrency = false;
            columnInfo.Visable = false;
            columnInfo.ReadOnly = true;
            columnInfo.ShowField = ((FieldInfo)_ComConsumeCentersInfo.HasFifth).GridFieldName;
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.HasSixth).GridFieldName, ((FieldInfo)_Main.Detail.HasSixth).Caption, ((FieldInfo)_Main.Detail.HasSixth).Width);
            columnInfo.ColumnType = (ColumnInfo.eColumnType)0;
            columnInfo.IsCurrency = false;
            columnInfo.Visable = false;
            columnInfo.ReadOnly = true;
            columnInfo.ShowField = ((FieldInfo)_ComConsumeCentersInfo.HasSixth).GridFieldName;
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.HasSeventh).GridFieldName, ((FieldInfo)_Main.Detail.HasSeventh).Caption, ((FieldInfo)_Main.Detail.HasSeventh).Width);
            columnInfo.ColumnType = (ColumnInfo.eColumnType)0;
            columnInfo.IsCurrency = false;
            columnInfo.Visable = false;
            columnInfo.ReadOnly = true;
            columnInfo.ShowField = ((FieldInfo)_ComConsumeCentersInfo.HasSeventh).GridFieldName;
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            // RevokDate is hidden. It is the only column in this file that uses column type 5.
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.RevokDate).GridFieldName, ((FieldInfo)_Main.Detail.RevokDate).Caption, ((FieldInfo)_Main.Detail.RevokDate).Width);
            columnInfo.Visable = false;
            columnInfo.ColumnType = (ColumnInfo.eColumnType)5;
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            // Status pair: the hidden DetailStatusId maps to _ReferInfo.CommonId.
            // DetailStatusDesc, picked with sbDetailStatus, lists it as related.
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.DetailStatusId).GridFieldName);
            columnInfo.Visable = false;
            columnInfo.ShowField = ((FieldInfo)_ReferInfo.CommonId).GridFieldName;
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.DetailStatusDesc).GridFieldName, ((FieldInfo)_Main.Detail.DetailStatusDesc).Caption, ((FieldInfo)_Main.Detail.DetailStatusDesc).Width);
            columnInfo.ReadOnly = true;
            columnInfo.ColumnType = (ColumnInfo.eColumnType)4;
            columnInfo.SearchBox = sbDetailStatus;
            columnInfo.Visable = false;
            columnInfo.RelatedColumn.AddRange(new string[1]
            {
                ((FieldInfo)_Main.Detail.DetailStatusId).GridFieldName
            });
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            // IsConfirm and NotConfirm are hidden and read-only.
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.IsConfirm).GridFieldName, ((FieldInfo)_Main.Detail.IsConfirm).Caption, ((FieldInfo)_Main.Detail.IsConfirm).Width);
            columnInfo.ColumnType = (ColumnInfo.eColumnType)1;
            columnInfo.ReadOnly = true;
            columnInfo.Visable = false;
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.NotConfirm).GridFieldName, ((FieldInfo)_Main.Detail.NotConfirm).Caption, ((FieldInfo)_Main.Detail.NotConfirm).Width);
            columnInfo.ColumnType = (ColumnInfo.eColumnType)1;
            columnInfo.ReadOnly = true;
            columnInfo.Visable = false;
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            // DetailDesc is visible free text that can be edited.
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.DetailDesc).GridFieldName, ((FieldInfo)_Main.Detail.DetailDesc).Caption, ((FieldInfo)_Main.Detail.DetailDesc).Width);
            columnInfo.ColumnType = (ColumnInfo.eColumnType)0;
            columnInfo.Visable = true;
            columnInfo.ReadOnly = false;
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            // IsEshantion gets no caption or width and is hidden. It is the last column appended
            // by this method.
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.IsEshantion).GridFieldName);
            columnInfo.Visable = false;
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            // The anchor is found after every append, so the optional special-code column or
            // helper columns cannot shift it. Example: if RemainQuantity sits at position 25,
            // colindex is 25 and both calls insert at 26.
            int colindex = base.DetailGrid.stringGrid.ColInfo.IndexOf(base.DetailGrid.stringGrid[((FieldInfo)_Main.Detail.RemainQuantity).GridFieldName]);
            // CreateConsumeCenterColumn runs second and inserts at the same index. Its columns
            // therefore end up directly after RemainQuantity, ahead of anything already at that
            // index.
            AddCentersColumn(colindex + 1);
            CreateConsumeCenterColumn(colindex + 1);
        }

        /// <summary>
        /// Adds five currency-formatted, hidden price columns. Only FinalPrice and FinalRowMab are
        /// set read-only here. RowMab and FinalRowMab use column type 1, while the three price
        /// columns use type 2. CreateGridColumn calls this right after the detection columns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void CreateRialColumn()
        {
            ColumnInfo columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.Price).GridFieldName, ((FieldInfo)_Main.Detail.Price).Caption, ((FieldInfo)_Main.Detail.Price).Width);
            columnInfo.ColumnType = (ColumnInfo.eColumnType)2;
            columnInfo.IsCurrency = true;
            columnInfo.Visable = false;
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.EstimatePrice).GridFieldName, ((FieldInfo)_Main.Detail.EstimatePrice).Caption, ((FieldInfo)_Main.Detail.EstimatePrice).Width);
            columnInfo.ColumnType = (ColumnInfo.eColumnType)2;
            columnInfo.IsCurrency = true;
            columnInfo.Visable = false;
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.FinalPrice).GridFieldName, ((FieldInfo)_Main.Detail.FinalPrice).Caption, ((FieldInfo)_Main.Detail.FinalPrice).Width);
            columnInfo.ColumnType = (ColumnInfo.eColumnType)2;
            columnInfo.IsCurrency = true;
            columnInfo.Visable = false;
            columnInfo.ReadOnly = true;
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.RowMab).GridFieldName, ((FieldInfo)_Main.Detail.RowMab).Caption, ((FieldInfo)_Main.Detail.RowMab).Width);
            columnInfo.ColumnType = (ColumnInfo.eColumnType)1;
            columnInfo.IsCurrency = true;
            columnInfo.Visable = false;
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.FinalRowMab).GridFieldName, ((FieldInfo)_Main.Detail.FinalRowMab).Caption, ((FieldInfo)_Main.Detail.FinalRowMab).Width);
            columnInfo.ColumnType = (ColumnInfo.eColumnType)1;
            columnInfo.IsCurrency = true;
            columnInfo.Visable = false;
            columnInfo.ReadOnly = true;
            base.DetailGrid.stringGrid.ColInfo.Add(columnInfo);
        }

        /// <summary>
        /// Inserts the consume-center columns at Index instead of appending them. Each insert goes
        /// to the same Index, so the description ends up before the ID. Example: with Index 26, the
        /// ID goes to 26, then the description is inserted at 26 and the ID moves to 27.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void CreateConsumeCenterColumn(int Index)
        {
            ColumnInfo columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.ConsumeCenterId).GridFieldName);
            columnInfo.ColumnType = (ColumnInfo.eColumnType)1;
            // Unlike the other hidden ID columns, its ShowField is its own grid field name rather
            // than a field of a lookup info object.
            columnInfo.ShowField = ((FieldInfo)_Main.Detail.ConsumeCenterId).GridFieldName;
            columnInfo.IsCurrency = true;
            columnInfo.Visable = false;
            base.DetailGrid.stringGrid.ColInfo.Insert(Index, columnInfo);
            columnInfo = new ColumnInfo(((FieldInfo)_Main.Detail.ConsumeCenterDesc).GridFieldName, ((FieldInfo)_Main.Detail.ConsumeCenterDesc).Caption, ((FieldInfo)_Main.Detail.ConsumeCenterDesc).Width);
            columnInfo.ColumnType = (ColumnInfo.eColumnType)4;
            columnInfo.SearchBox = sbConsumeCenter;
            columnInfo.Visable = false;
            // The related names are AccountID and the four Has flags, all appended earlier in
            // CreateGridColumn. Every one of these columns already exists by the time this runs.
            columnInfo.RelatedColumn.AddRange(new string[6]
            {
                ((FieldInfo)_Main.Detail.ConsumeCenterId).GridFieldName,
                ((FieldInfo)_Main.Detail.AccountID).GridFieldName,
                ((FieldInfo)_Main.Detail.HasTafsili).GridFieldName,
                ((FieldInfo)_Main.Detail.HasFifth).GridFieldName,
                ((FieldInfo)_Main.Detail.HasSixth).GridFieldName,
                ((FieldInfo)_Main.Detail.HasSeventh).GridFieldName
            });
            base.DetailGrid.stringGrid.ColInfo.Insert(Index, columnInfo);
        }
    }
}
