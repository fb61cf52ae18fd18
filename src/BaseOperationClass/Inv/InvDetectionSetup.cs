using System;
using System.Data;

namespace BaseOperationClass.Inv
{
    /// <summary>
    /// The detection items that goods can ask for on their vouchers (table InvDetectionSetup): each
    /// item's title, the kind of its data, its order and whether it is in use. Selected under the
    /// name dt, as frmDetectionGoods filters them.
    /// </summary>
    public class InvDetectionSetup : TBaseOperation
    {
        public FieldInfo DetectionSetupId, ColTitle, ColDataTypeDesc, ShowPriority, IsActive;

        public InvDetectionSetup(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("InvDetectionSetup", 0, "InvDetectionSetupID");
            FromClause = "InvDetectionSetup dt";
            OrderBy = "dt.ShowPriority";
            DetectionSetupId = AddField("InvDetectionSetupID", typeof(int), null, "dt");
            ColTitle = AddField("ColTitle", typeof(string), null, "dt");
            ColDataTypeDesc = AddField("ColDataTypeDesc", typeof(string), null, "dt");
            ShowPriority = AddField("ShowPriority", typeof(int), null, "dt");
            IsActive = AddField("IsActive", typeof(bool), null, "dt");
        }
    }
}
