using System.Data;

namespace BaseOperationClass.TrhVoucher
{
    /// <summary>
    /// The issued cheques as the day's work takes them (TrhDocumentPayment's rows): those in
    /// circulation, those due to be settled (maturity today or before) and those passed.
    /// </summary>
    public class TrhDailyDocumentPayment : TrhDocumentPayment
    {
        /// <summary>Which cheques MainShow lists: in circulation, passed, due to be settled.</summary>
        public new enum vouchertype { ChekNaqd, Vosol, Tasvie }

        public FieldInfo YearId;
        /// <summary>The entity whose changes the log keeps: the cheques' table.</summary>
        public int EntityId { get { return MainOpInfo.TableId; } }

        public TrhDailyDocumentPayment(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            YearId = AddField("YearId", typeof(int));
        }

        public DataTable MainShow(long SessionId, vouchertype Type, TMethodInfo MethodInfo, PlaceInfo PlaceInfo)
        {
            return Type == vouchertype.Vosol ? MainShow(SessionId, TrhDocumentPayment.vouchertype.Passed, MethodInfo, PlaceInfo, false)
                : MainShow(SessionId, TrhDocumentPayment.vouchertype.UnPassed, MethodInfo, PlaceInfo, Type == vouchertype.Tasvie);
        }
    }
}
