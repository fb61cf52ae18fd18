using System;
using System.Data;

namespace BaseOperationClass.System
{
    /// <summary>
    /// The support chat's messages (table SysChat): a customer (CustomerId) and his user (AUserId) write on a
    /// conversation keyed by PartId and ElemId; a reply of the support side carries its user in AddedBy.
    /// AddedTime is written as yyyy/MM/dd HH:mm:ss. Every result's key column is idkey.
    /// </summary>
    public class SysChat : TBaseOperation
    {
        /// <summary>The period whose messages are shown, counted back from now.</summary>
        public enum eDateFilterMode { Today, Week, Month, LastMonth, AllTime }

        public FieldInfo CId, CAUserId, LastTime, Message, AddedTime;

        public SysChat(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysChat", 0, "idkey");
            CId = ResultField("CId", typeof(int), "مشتری");
            CAUserId = ResultField("CAUserId", typeof(int), "کاربر مشتری");
            LastTime = ResultField("LastTime", typeof(string), "آخرین پیام");
            Message = ResultField("Message", typeof(string), "پیام");
            AddedTime = ResultField("AddedTime", typeof(string), "زمان");
        }

        /// <summary>The first moment of DateFilterMode's period, as AddedTime is written.</summary>
        static string Since(int DateFilterMode)
        {
            DateTime today = DateTime.Today;
            switch ((eDateFilterMode)DateFilterMode)
            {
                case eDateFilterMode.Today: break;
                case eDateFilterMode.Week: today = today.AddDays(-7); break;
                case eDateFilterMode.Month: today = today.AddDays(1 - today.Day); break;
                case eDateFilterMode.LastMonth: today = today.AddDays(1 - today.Day).AddMonths(-1); break;
                default: return "";
            }
            return today.ToString("yyyy/MM/dd HH:mm:ss", global::System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>The conversations with a message in the period, the latest first; they become MainTable.</summary>
        public DataTable ShowChat(long SessionId, int DateFilterMode)
        {
            DataTable dt = OpenQuery(SessionId, "SELECT MIN(ChatId) AS idkey, CustomerId AS CId, AUserId AS CAUserId, PartId AS PartID, ElemId AS ElemID, MAX(AddedTime) AS LastTime "
                + "FROM SysChat WHERE AddedTime >= @p0 GROUP BY CustomerId, AUserId, PartId, ElemId ORDER BY MAX(AddedTime) DESC", Since(DateFilterMode));
            if (dt != null) FMainTable = dt;
            return dt;
        }

        /// <summary>The messages of conversation PartId, ElemId in the period, in order; me marks the support side's. They become MainTable.</summary>
        public DataTable ShowChat(long SessionId, int DateFilterMode, int PartId, int ElemId)
        {
            DataTable dt = OpenQuery(SessionId, "SELECT ChatId AS idkey, Message, AddedTime, CASE WHEN AddedBy IS NULL THEN 0 ELSE 1 END AS me "
                + "FROM SysChat WHERE AddedTime >= @p0 AND PartId = @p1 AND ElemId = @p2 ORDER BY AddedTime, ChatId", Since(DateFilterMode), PartId, ElemId);
            if (dt != null) FMainTable = dt;
            return dt;
        }
    }
}
