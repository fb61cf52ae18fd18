using System.Data;

namespace BaseOperationClass.Common
{
    /// <summary>The goods groups (ComSGGroup) of a voucher group (table ComAccVoucherGroupInfo).</summary>
    public class ComAccVoucherGroupInfo : TBaseOperation
    {
        public FieldInfo AccVoucherGroupInfoId, AccVoucherGroupId, SGGroupId;

        public ComAccVoucherGroupInfo(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComAccVoucherGroupInfo", 0, "AccVoucherGroupInfoId");
            AccVoucherGroupInfoId = AddField("AccVoucherGroupInfoId", typeof(int));
            AccVoucherGroupId = AddField("AccVoucherGroupId", typeof(int));
            SGGroupId = AddField("SGGroupId", typeof(int));
        }

        /// <summary>The goods groups of voucher group AAccVoucherGroupId.</summary>
        public DataTable GetAccVoucherGroups(long SessionId, int AAccVoucherGroupId)
        {
            return SelectRows(SessionId, null, "ComAccVoucherGroupInfo.AccVoucherGroupId = @x0", AAccVoucherGroupId);
        }

        /// <summary>Makes the goods groups of Members (their first column) those of voucher group AAccVoucherGroupId.</summary>
        public bool SaveGroups(long SessionId, int AAccVoucherGroupId, DataTable Members)
        {
            DataTable saved = GetAccVoucherGroups(SessionId, AAccVoucherGroupId);
            if (saved == null) return false;
            foreach (DataRow dr in saved.Copy().Rows)
            {
                AccVoucherGroupInfoId.Value = dr["AccVoucherGroupInfoId"];
                if (!MainDelete(SessionId)) return false;
            }
            foreach (DataRow dr in Members.Rows)
            {
                AccVoucherGroupInfoId.Value = null;
                AccVoucherGroupId.Value = AAccVoucherGroupId;
                SGGroupId.Value = dr[0];
                if (MainInsert(SessionId) == 0) return false;
            }
            return true;
        }
    }
}
