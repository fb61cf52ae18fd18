using System.Linq;
using Types;
using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysRefer : TBaseOperation
    {
        public FieldInfo ReferId, EntityCaption, VoucherTypeId, HeaderId, ReferHeaderId, ReferVoucherTypeId;
        /// <summary>
        /// A kind of source that may fill a voucher of type DestVoucherTypeId (frmMasterDetail's sbRefer): vouchers
        /// of type VoucherTypeId (RefVoucherTypeId the type that their form refers by), made by class
        /// BaseTypeCaption of assembly ClassName; ColumnName names the form's CtrlQuery rows for it.
        /// </summary>
        public FieldInfo DestVoucherTypeId, RefVoucherTypeId, SystemId, EntityId, ClassName, BaseTypeCaption, IsModule, Caption, ColumnName, RegisterTypeID, VoucherTypeValue;

        public SysRefer(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysRefer", 0, "ReferId");
            ReferId = AddField("ReferId", typeof(int));
            EntityCaption = AddField("EntityCaption", typeof(string));
            VoucherTypeId = AddField("VoucherTypeId", typeof(int));
            HeaderId = AddField("HeaderId", typeof(int));
            ReferHeaderId = AddField("ReferHeaderId", typeof(int));
            ReferVoucherTypeId = AddField("ReferVoucherTypeId", typeof(int));
            DestVoucherTypeId = AddField("DestVoucherTypeId", typeof(int));
            RefVoucherTypeId = AddField("RefVoucherTypeId", typeof(int));
            SystemId = AddField("SystemId", typeof(int));
            EntityId = AddField("EntityId", typeof(int));
            ClassName = AddField("ClassName", typeof(string));
            BaseTypeCaption = AddField("BaseTypeCaption", typeof(string));
            IsModule = AddField("IsModule", typeof(bool));
            Caption = AddExpressionField("Caption", "SysRefer.EntityCaption", typeof(string));
            ColumnName = AddExpressionField("ColumnName", "CAST(SysRefer.VoucherTypeId AS nvarchar(20))", typeof(string));
            RegisterTypeID = AddExpressionField("RegisterTypeID", "SysRefer.RefVoucherTypeId", typeof(int));
            VoucherTypeValue = AddExpressionField("VoucherTypeValue", "SysRefer.RefVoucherTypeId", typeof(int));
        }

        /// <summary>
        /// The references (which voucher came from which) of the vouchers listed in InputDt (its
        /// first column the header ids; all when null), by voucher (Kind 0) or by goods (1),
        /// narrowed by MethodInfo.
        /// </summary>
        public DataTable GetReferReport(long SessionId, int Kind, DataTable InputDt, TMethodInfo MethodInfo, PlaceInfo PlaceInfo, int GoodsCountMode, int EndDateMode, int YearId, long PlaceId, bool IsShowAll)
        {
            var mi = MethodInfo ?? new TMethodInfo(FMiddleLayer);
            if (InputDt != null && InputDt.Columns.Count > 0)
                mi.Filters.AddManualFilters(HeaderId, InputDt.Rows.Cast<DataRow>().Select(r => r[0]).ToList(), Types.FilterInfo.eOperationType.In);
            DataTable dt = SelectRows(SessionId, mi);
            if (InputDt != null && InputDt.Columns.Count > 0) mi.Filters.DeleteManualFilter(HeaderId);
            return dt;
        }

        /// <summary>Shows the references last read in Grid.</summary>
        public bool SetReferColumnGrid(long SessionId, object Grid, InfoColumnValue[] SGI, object DetectionSetup, ref string Msg)
        {
            return SetDataGrid1(Grid, SGI, ref Msg);
        }
    }
}
