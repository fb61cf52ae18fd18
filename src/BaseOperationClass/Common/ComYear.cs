using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    public class ComYear : TBaseOperation
    {
        public FieldInfo YearID, YearDesc, StartDate, FinishDate;

        public ComYear(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComYear", 0, "YearID");
            YearID = AddField("YearID", typeof(int));
            YearDesc = AddField("YearDesc", typeof(string));
            StartDate = AddField("StartDate", typeof(string));
            FinishDate = AddField("FinishDate", typeof(string));
        }
    }
}
