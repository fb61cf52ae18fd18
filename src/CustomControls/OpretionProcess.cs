using System;
using System.Collections.Generic;
using CustomControls.Common;

namespace CustomControls
{
    /// <summary>
    /// A process shape of a flow chart: the entity (form) whose operation it runs and the
    /// settings saved with it.
    /// </summary>
    [Serializable]
    public class OpretionProcess : CommonShape
    {
        public OpretionProcess()
        {
            ActionType = eActionType.Process;
            SaveSetting = new SaveSettingClass();
        }

        protected OpretionProcess(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        public int EntityId { get; set; }
        public int FlowChartId { get; set; }
        public string EntityCaption { get; set; }
        public string DllName { get; set; }
        public string ClassName { get; set; }
        public int SystemId { get; set; }
        public SaveSettingClass SaveSetting { get; set; }

        /// <summary>
        /// The vouchers a process may select from, per voucher type.
        /// </summary>
        [Serializable]
        public class SaveSettingClass
        {
            public SaveSettingClass()
            {
                SelectVoucher = new List<SelectVoucherClass>();
                VocherTypeTable = new System.Data.DataTable("VocherTypeTable");
            }

            public List<SelectVoucherClass> SelectVoucher { get; set; }
            /// <summary>
            /// The voucher types the process makes.
            /// </summary>
            public System.Data.DataTable VocherTypeTable { get; set; }

            [Serializable]
            public class SelectVoucherClass
            {
                public SelectVoucherClass()
                {
                    RefId = new List<int>();
                }
                public int VoucherId { get; set; }
                public List<int> RefId { get; set; }
            }
        }
    }
}
