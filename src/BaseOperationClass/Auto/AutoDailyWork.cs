using System;
using System.Data;

namespace BaseOperationClass.Auto
{
    /// <summary>
    /// The daily work reports (table AutoDailyWork): one a day for each person, with its rows
    /// (AutoDailyWorkDetail): the customer (tafsili) worked for, the goods, the hours, the kind of
    /// work, the travel expense and a description.
    /// </summary>
    public class AutoDailyWork : TBaseMasterDetailOperation
    {
        public class AutoDailyWorkDetail : TBaseOperation
        {
            public FieldInfo DailyWorkDetailID, DailyWorkID, RowNum, TafsiliId, CompanyName, GoodsID, GoodDesc, StartTime, EndTime, DailyWorkType, WorkTypeDesc,
                TransportationExpense, DetailDesc, CompanyUserId, CustUserName, CompanyPersonId;
            /// <summary>The report's person, date and the person's name.</summary>
            public FieldInfo PersonID, VoucherDate, UserName;

            public AutoDailyWorkDetail(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
            {
                SetMainTable("AutoDailyWorkDetail", 0, "DailyWorkDetailID");
                // The rows' customer is also tafsili_id, the column by which frmCustomerReport filters them.
                FromClause = "(select AutoDailyWorkDetail.*, AutoDailyWorkDetail.TafsiliId as tafsili_id from AutoDailyWorkDetail) AutoDailyWorkDetail inner join AutoDailyWork on (AutoDailyWork.DailyWorkID = AutoDailyWorkDetail.DailyWorkID)"
                    + " left join AccTafsili on (AccTafsili.TafsiliId = AutoDailyWorkDetail.TafsiliId) left join ServiceGoods on (ServiceGoods.ServiceGoodsId = AutoDailyWorkDetail.GoodsID)"
                    + " left join SyUser on (SyUser.SyUserId = AutoDailyWork.PersonID)";
                OrderBy = "AutoDailyWork.VoucherDate, AutoDailyWorkDetail.RowNum";
                DailyWorkDetailID = AddField("DailyWorkDetailID", typeof(int));
                DailyWorkID = AddField("DailyWorkID", typeof(int));
                RowNum = AddField("RowNum", typeof(int));
                TafsiliId = AddField("TafsiliId", typeof(int));
                CompanyName = AddExpressionField("CompanyName", "AccTafsili.TafsiliDesc", typeof(string));
                GoodsID = AddField("GoodsID", typeof(int));
                GoodDesc = AddExpressionField("GoodDesc", "ServiceGoods.ServiceGoodsDesc", typeof(string));
                StartTime = AddField("StartTime", typeof(string));
                EndTime = AddField("EndTime", typeof(string));
                DailyWorkType = AddField("DailyWorkType", typeof(int));
                WorkTypeDesc = AddExpressionField("WorkTypeDesc", "(select c.CommonDesc from CommonInfo c where c.CommonId = AutoDailyWorkDetail.DailyWorkType)", typeof(string));
                TransportationExpense = AddField("TransportationExpense", typeof(decimal));
                DetailDesc = AddField("DetailDesc", typeof(string));
                CompanyUserId = AddField("CompanyUserId", typeof(int));
                CustUserName = AddExpressionField("CustUserName", "(select u.syUserName from SyUser u where u.SyUserId = AutoDailyWorkDetail.CompanyUserId)", typeof(string));
                CompanyPersonId = AddField("CompanyPersonId", typeof(int));
                PersonID = AddExpressionField("PersonID", "AutoDailyWork.PersonID", typeof(int));
                VoucherDate = AddExpressionField("VoucherDate", "AutoDailyWork.VoucherDate", typeof(string));
                UserName = AddExpressionField("UserName", "SyUser.syUserName", typeof(string));
            }

            /// <summary>The rows that MethodInfo and Filter (SQL of the caller's own) choose.</summary>
            public DataTable MainShow(long SessionId, TMethodInfo MethodInfo, string Filter)
            {
                return SelectRows(SessionId, MethodInfo, string.IsNullOrEmpty(Filter) ? null : Filter);
            }

            /// <summary>The rows of the reports from AFromDate to AToDate (yyyy/MM/dd).</summary>
            public DataTable DailyWorkReport(long SessionId, string AFromDate, string AToDate)
            {
                return SelectRows(SessionId, null, "AutoDailyWork.VoucherDate >= @x0 and AutoDailyWork.VoucherDate <= @x1", AFromDate ?? "", AToDate ?? "");
            }

            /// <summary>
            /// Records a telephone contact as a row (with the current field values) of PersonID's
            /// report of VoucherDate, which is made when the person has none that day.
            /// </summary>
            public bool InsertTelContacts(long SessionId, System.SysSetting Setting)
            {
                DataTable dt = OpenQuery(SessionId, "select DailyWorkID from AutoDailyWork where PersonID = @p0 and VoucherDate = @p1", PersonID.Value, VoucherDate.Value);
                if (dt == null) return false;
                object header = dt.Rows.Count > 0 ? dt.Rows[0][0] : null;
                if (header == null)
                {
                    if (OpenQuery(SessionId, "insert into AutoDailyWork (PersonID, VoucherDate, YearID) values (@p0, @p1, @p2)",
                        PersonID.Value, VoucherDate.Value, FMiddleLayer.GetSessionInfo(SessionId).YearId) == null) return false;
                    dt = OpenQuery(SessionId, "select max(DailyWorkID) from AutoDailyWork where PersonID = @p0 and VoucherDate = @p1", PersonID.Value, VoucherDate.Value);
                    if (dt == null) return false;
                    header = dt.Rows[0][0];
                }
                DailyWorkID.Value = header;
                DailyWorkDetailID.Value = null;
                return MainInsert(SessionId) > 0;
            }
        }

        public FieldInfo DailyWorkID, PersonID, PersonName, VoucherDate, VoucherDesc, YearID;
        public AutoDailyWorkDetail Detail;

        public AutoDailyWork(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoDailyWork", 0, "DailyWorkID");
            FromClause = "AutoDailyWork left join SyUser on (SyUser.SyUserId = AutoDailyWork.PersonID)";
            DailyWorkID = AddField("DailyWorkID", typeof(int));
            PersonID = AddField("PersonID", typeof(int));
            PersonName = AddExpressionField("PersonName", "SyUser.syUserName", typeof(string));
            VoucherDate = AddField("VoucherDate", typeof(string));
            VoucherDesc = AddField("VoucherDesc", typeof(string));
            YearID = AddField("YearID", typeof(int));
            FDetailOperation = Detail = new AutoDailyWorkDetail(MiddleLayer);
            DetailLinkField = Detail.DailyWorkID;
        }
    }
}
