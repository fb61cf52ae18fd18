using System;

namespace CustomControls
{
    /// <summary>
    /// A control shape of a flow chart: the voucher status that a route checks.
    /// </summary>
    [Serializable]
    public class ControlProcess : CommonShape
    {
        public ControlProcess()
        {
            ActionType = Common.eActionType.Contorl;
        }

        protected ControlProcess(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        public int VoucherStatId { get; set; }
        public string VoucherStatDesc { get; set; }
    }
}
