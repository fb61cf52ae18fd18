using System.Collections.Generic;
using System.Linq;

namespace BaseOperationClass.Crm
{
    /// <summary>
    /// The referrals of a customer relations record to users (table CrmInfoRefer): the receiver
    /// (a user and the user's person), the description and when it was made.
    /// </summary>
    public class CrmInfoRefer : TBaseOperation
    {
        public FieldInfo InfoReferId, CrmInfoId, RecieverId, PersonId, ReferDesc, CreateDate;

        public CrmInfoRefer(MHMiddle.TMiddleLayer MiddleLayer) : this(MiddleLayer, "CrmInfoRefer", 413, "InfoReferId", "CrmInfoId")
        {
        }

        /// <summary>The referrals of another kind of record: table TableName, key KeyName, the record's key HeaderName.</summary>
        protected CrmInfoRefer(MHMiddle.TMiddleLayer MiddleLayer, string TableName, int TableId, string KeyName, string HeaderName) : base(MiddleLayer)
        {
            SetMainTable(TableName, TableId, KeyName);
            OrderBy = TableName + "." + KeyName;
            InfoReferId = AddField(KeyName, typeof(int));
            CrmInfoId = AddField(HeaderName, typeof(int));
            RecieverId = AddField("RecieverId", typeof(int));
            PersonId = AddField("PersonId", typeof(int));
            ReferDesc = AddField("ReferDesc", typeof(string));
            CreateDate = AddField("CreateDate", typeof(string));
        }

        /// <summary>Refers the record (CrmInfoId set) to each receiver of Receivers (object[] of user id and person id); the last new key, 0 when one fails.</summary>
        public int MainInsert(long SessionId, List<object> Receivers)
        {
            int id = 0;
            foreach (object[] r in Receivers.Cast<object[]>())
            {
                RecieverId.Value = r[0];
                PersonId.Value = r[1];
                if ((id = MainInsert(SessionId)) == 0) return 0;
            }
            return id;
        }
    }
}
