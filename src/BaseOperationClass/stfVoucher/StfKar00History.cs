using System;
using System.Data;

namespace BaseOperationClass.stfVoucher
{
    /// <summary>
    /// The employer rows of the insurance disks saved before (table StfKar00), by the employer's code
    /// (PersonnelCode, the disk number), the year's place code and the month.
    /// </summary>
    public class StfKar00History : TBaseOperation
    {
        public FieldInfo PersonnelCode, PlaceCode, Month, NotShowPersonnelCode;

        public StfKar00History(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("StfKar00", 0, "Kar00Id");
            AddField("Kar00Id", typeof(int));
            PersonnelCode = AddField("DiskNumber", typeof(string));
            PersonnelCode.GridFieldName = "PersonnelCode";
            PlaceCode = AddExpressionField("PlaceCode", "StfKar00.[Year]", typeof(int));
            Month = AddField("Month", typeof(int));
            NotShowPersonnelCode = AddExpressionField("NotShowPersonnelCode", "0", typeof(bool));
        }

        /// <summary>The saved employer rows that MethodInfo's filters choose.</summary>
        public DataTable ShowHeader(long SessionId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo)
        {
            return SelectRows(SessionId, MethodInfo);
        }
    }
}
