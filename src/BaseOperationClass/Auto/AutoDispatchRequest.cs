using System.Data;

namespace BaseOperationClass.Auto
{
    /// <summary>
    /// The requests to send an expert to a customer (table AutoDispatchRequest): its number, date,
    /// the customer (SaleCustomer), the systems asked for, the time needed and its state; a
    /// request that follows another names it (FatherId), so a customer's requests form a tree.
    /// </summary>
    public class AutoDispatchRequest : TBaseOperation
    {
        public FieldInfo DispatchRequestId, FatherId, VoucherNumber, VoucherDate, NeedDate, EducationTime, CompanyId, CompanyName, SystemIds, SystemDesc,
            PersonName, VoucherDesc, VoucherTypeId, VoucherStatId, VoucherStatDesc, StepDesc, RequestId, DispatchResultId;

        public AutoDispatchRequest(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoDispatchRequest", 0, "DispatchRequestId");
            FromClause = "AutoDispatchRequest left join SaleCustomer on (SaleCustomer.CustomerID = AutoDispatchRequest.CompanyId)"
                + " left join CommonInfo on (CommonInfo.CommonId = AutoDispatchRequest.VoucherStatId)";
            OrderBy = "AutoDispatchRequest.DispatchRequestId";
            DispatchRequestId = AddField("DispatchRequestId", typeof(int), "کد");
            FatherId = AddField("FatherId", typeof(int));
            VoucherNumber = AddField("VoucherNumber", typeof(int), "شماره");
            VoucherDate = AddField("VoucherDate", typeof(string), "تاریخ");
            NeedDate = AddField("NeedDate", typeof(string), "تاریخ درخواست");
            EducationTime = AddField("EducationTime", typeof(string), "زمان");
            CompanyId = AddField("CompanyId", typeof(int));
            CompanyName = AddExpressionField("CompanyName", "(select coalesce(P.PersonTitle, ltrim(isnull(P.PersonFName, '') + ' ' + isnull(P.PersonLName, ''))) from PersonCompnay P where P.PersonId = SaleCustomer.PersonID)", typeof(string), "شرکت");
            SystemIds = AddField("SystemIds", typeof(string));
            SystemDesc = AddField("SystemDesc", typeof(string), "سیستم");
            PersonName = AddField("PersonName", typeof(string), "کاربر");
            VoucherDesc = AddField("VoucherDesc", typeof(string), "توضیحات");
            VoucherTypeId = AddField("VoucherTypeId", typeof(int));
            VoucherStatId = AddField("VoucherStatId", typeof(int));
            VoucherStatDesc = AddExpressionField("VoucherStatDesc", "CommonInfo.CommonDesc", typeof(string), "وضعیت");
            StepDesc = AddField("StepDesc", typeof(string), "مرحله");
            RequestId = AddField("RequestId", typeof(int));
            DispatchResultId = AddField("DispatchResultId", typeof(int));
        }

        /// <summary>The requests of customer ACustomerId (all when null), kept as MainTable; ADispatchRequestId is the one its caller shows.</summary>
        public DataTable RepDispatch(long SessionId, int? ACustomerId, int? ADispatchRequestId)
        {
            return ACustomerId == null ? SelectRows(SessionId, null) : SelectRows(SessionId, null, "AutoDispatchRequest.CompanyId = @x0", ACustomerId);
        }
    }
}
