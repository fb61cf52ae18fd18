using System;
using System.Data;

namespace BaseOperationClass.System
{
    /// <summary>The users' signatures (table SysSign): the signing user, the kind of signature (CommonInfo) and its scanned image.</summary>
    public class SysSign : TBaseOperation
    {
        public FieldInfo SignId, SignTypeId, SignTypeDesc, UserId, UserName, PersonId;

        public SysSign(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysSign", 0, "SignId");
            FromClause = "SysSign left join SyUser on (SyUser.SyUserId = SysSign.UserId) left join CommonInfo on (CommonInfo.CommonId = SysSign.SignTypeId)";
            SignId = AddField("SignId", typeof(int));
            SignTypeId = AddField("SignTypeId", typeof(int));
            SignTypeDesc = AddExpressionField("SignTypeDesc", "CommonInfo.CommonDesc", typeof(string), "نوع امضا");
            UserId = AddField("UserId", typeof(int));
            UserName = AddExpressionField("UserName", "SyUser.syUserName", typeof(string), "امضا کننده");
            PersonId = AddExpressionField("PersonId", "SyUser.PersonId", typeof(int));
        }

        /// <summary>Stores a new signature with the current field values and the image AImage; its id, 0 on failure.</summary>
        public int MainInsert(long SessionId, byte[] AImage)
        {
            int id = MainInsert(SessionId);
            return id > 0 && SetImage(SessionId, id, AImage) ? id : 0;
        }

        /// <summary>Stores the signature again with the current field values and the image AImage.</summary>
        public bool MainUpdate(long SessionId, byte[] AImage)
        {
            return MainUpdate(SessionId) && SetImage(SessionId, Convert.ToInt32(SignId.Value), AImage);
        }

        private bool SetImage(long SessionId, int ASignId, byte[] AImage)
        {
            return OpenQuery(SessionId, "update SysSign set SignImage = @p0 where SignId = @p1", (object)AImage ?? DBNull.Value, ASignId) != null;
        }

        /// <summary>The image of signature ASignId, which person APersonId signs with; null when it has none.</summary>
        public byte[] GetSign(long SessionId, int ASignId, int APersonId)
        {
            DataTable t = OpenQuery(SessionId, "select SignImage from SysSign where SignId = @p0", ASignId);
            return t != null && t.Rows.Count > 0 ? t.Rows[0][0] as byte[] : null;
        }
    }
}
