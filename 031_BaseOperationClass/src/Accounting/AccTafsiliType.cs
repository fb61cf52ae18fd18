using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Accounting
{
    /// <summary>
    /// The tafsili types (table AccTafsiliType): the kinds of tafsili account. A person's type is
    /// one with a TafsiliKindId (0 a company, 1 a person, 2 another), which lays out the persons' form.
    /// </summary>
    public class AccTafsiliType : TBaseOperation
    {
        public FieldInfo TafsiliTypeId, TafsiliTypeDesc, TafsiliKindId;

        public AccTafsiliType(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AccTafsiliType", 0, "TafsiliTypeId");
            OrderBy = "AccTafsiliType.TafsiliTypeId";
            TafsiliTypeId = AddField("TafsiliTypeId", typeof(int));
            TafsiliTypeDesc = AddField("TafsiliTypeDesc", typeof(string));
            TafsiliKindId = AddField("TafsiliKindId", typeof(byte));
        }

        /// <summary>The persons' types, each with its id also as PersonTypeId.</summary>
        public DataTable ShowTafsiliTypeForPerson(long SessionId)
        {
            return OpenQuery(SessionId, "select TafsiliTypeId, TafsiliTypeDesc, TafsiliKindId, TafsiliTypeId as PersonTypeId from AccTafsiliType"
                + " where TafsiliKindId is not null order by TafsiliTypeId");
        }
    }
}
