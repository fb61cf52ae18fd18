using System.Data;

namespace BaseOperationClass.Inv
{
    /// <summary>
    /// The waybill (FrmBarName) of an inventory voucher: one record per voucher header, with the
    /// vehicle's, driver's and police details.
    /// </summary>
    public class InvBarName : TBaseOperation
    {
        public FieldInfo BarNameId, InvHeaderId, VoucherNumber, VoucherDate, PelakDate, HavaleNumber, MotorCode, DetCount,
            NamayandeCode, PoliceDesc, PelakSerial, PoliceBossCode, DriverCode, Desc;

        public InvBarName(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("InvBarName", 0, "BarNameId");
            BarNameId = AddField("BarNameId", typeof(int));
            InvHeaderId = AddField("InvHeaderId", typeof(int));
            VoucherNumber = AddField("VoucherNumber", typeof(string));
            VoucherDate = AddField("VoucherDate", typeof(string));
            PelakDate = AddField("PelakDate", typeof(string));
            HavaleNumber = AddField("HavaleNumber", typeof(string));
            MotorCode = AddField("MotorCode", typeof(string));
            DetCount = AddField("DetCount", typeof(string));
            NamayandeCode = AddField("NamayandeCode", typeof(string));
            PoliceDesc = AddField("PoliceDesc", typeof(string));
            PelakSerial = AddField("PelakSerial", typeof(string));
            PoliceBossCode = AddField("PoliceBossCode", typeof(string));
            DriverCode = AddField("DriverCode", typeof(string));
            Desc = AddField("Description", typeof(string));
        }

        /// <summary>Loads the waybill of voucher header InvHeaderId into the bound controls, whose edits then set the fields.</summary>
        public DataTable MainShow(long SessionId, int InvHeaderId)
        {
            DataTable dt = SelectRows(SessionId, null, "InvBarName.InvHeaderId = @x0", InvHeaderId);
            ResumeBinding();
            return dt;
        }

        /// <summary>Saves the waybill of voucher header InvHeaderId: inserted the first time, then updated.</summary>
        public bool InsertUpdate(long SessionId, int InvHeaderId)
        {
            this.InvHeaderId.Value = InvHeaderId;
            return InsertUpdate(SessionId);
        }
    }
}
