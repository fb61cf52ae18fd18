using System;
using System.Data;

namespace BaseOperationClass.Common
{
    /// <summary>The log of the database's updates (table _DB_VERSION: each program's version and when it was updated), as the log viewer lists it.</summary>
    public class ComLogUpdate : TBaseOperation
    {
        public FieldInfo Program, Version, UpdateDate;

        public ComLogUpdate(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("_DB_VERSION", 0, "Program");
            Program = AddField("Program", typeof(string));
            Version = AddField("Version", typeof(string));
            UpdateDate = AddField("_cUpdateDate", typeof(string));
        }

        /// <summary>Every update's program, version and date.</summary>
        public DataTable ShowLogUpdate(long SessionId)
        {
            return MainShow(SessionId);
        }
    }
}
