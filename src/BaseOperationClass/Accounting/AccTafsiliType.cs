using System;
using System.Data;

namespace BaseOperationClass.Accounting
{
    /// <summary>
    /// The kinds of tafsili (table AccTafsiliType): persons, banks, ...; IsPerson marks those a person or company is of,
    /// TafsiliKindId (0 a company, 1 a person, 2 another) how the persons' form lays out one of it, PersonTypeId its id as a person's type.
    /// </summary>
    public class AccTafsiliType : TBaseOperation
    {
        public FieldInfo TafsiliTypeID, TafsiliTypeDesc, IsPerson, TafsiliKindId, PersonTypeId;

        public AccTafsiliType(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AccTafsiliType", 0, "TafsiliTypeID");
            TafsiliTypeID = AddField("TafsiliTypeID", typeof(int));
            TafsiliTypeDesc = AddField("TafsiliTypeDesc", typeof(string));
            IsPerson = AddField("IsPerson", typeof(bool));
            TafsiliKindId = AddField("TafsiliKindId", typeof(byte));
            PersonTypeId = AddExpressionField("PersonTypeId", "AccTafsiliType.TafsiliTypeID", typeof(int));
        }

        /// <summary>The kinds of tafsili that a person or company is of.</summary>
        public DataTable ShowTafsiliTypeForPerson(long SessionId)
        {
            return SelectRows(SessionId, null, "AccTafsiliType.IsPerson = 1");
        }

        /// <summary>The kinds of the tafsilis that moeen account AAccountId is assigned at level ALevel (as AccTafsili.ShowMoeenTafsili chooses them), narrowed by MethodInfo.</summary>
        public DataTable ShowForCurrentMoeenLevel(long SessionId, int AAccountId, int ALevel, TMethodInfo MethodInfo, PlaceInfo PlaceInfo)
        {
            return SelectRows(SessionId, MethodInfo, "exists (select 1 from AccTafsili T where T.TafsiliTypeId = AccTafsiliType.TafsiliTypeID and T.TafsiliLevel = @x1 and (T.AccountId = @x0 or exists (select 1 from AccAccountTafsili A where A.TafsiliId = T.TafsiliId and A.AccountId = @x0)))", AAccountId, ALevel);
        }
    }
}
