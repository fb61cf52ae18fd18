using System;
using System.Data;

namespace BaseOperationClass.Auto
{
    /// <summary>
    /// The copies of a letter waiting to be referred (table AutoLetterCopy): to which user
    /// (RecieveUserID), with what description (Comment), priority, security level, kind of
    /// referral (ActionTypeId) and date to answer by.
    /// </summary>
    public class AutoLetterCopy : TBaseOperation
    {
        public FieldInfo LetterCopyId, LetterId, CopyUserId, UserName, CopyDesc, PriorityId, SecurityLevel, ReferenceTypeID, ResponseDate;

        public AutoLetterCopy(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoLetterCopy", 0, "LetterCopyId");
            OrderBy = "AutoLetterCopy.LetterCopyId";
            LetterCopyId = AddField("LetterCopyId", typeof(int));
            LetterId = AddField("LetterId", typeof(int));
            CopyUserId = AddField("RecieveUserID", typeof(int));
            UserName = AddExpressionField("UserName", "(select u.syUserName from SyUser u where u.SyUserId = AutoLetterCopy.RecieveUserID)", typeof(string), "گیرنده");
            CopyDesc = AddField("Comment", typeof(string), "شرح");
            PriorityId = AddField("PriorityId", typeof(int));
            SecurityLevel = AddField("SecurityLevel", typeof(int));
            ReferenceTypeID = AddField("ActionTypeId", typeof(int));
            ResponseDate = AddField("ResponseDate", typeof(string), "مهلت پاسخ");
        }

        /// <summary>The copies of letter ALetterId, kept as MainTable.</summary>
        public DataTable MainShow(long SessionId, int ALetterId)
        {
            return SelectRows(SessionId, null, "AutoLetterCopy.LetterId = @x0", ALetterId);
        }

        /// <summary>The descriptions given to copies before, each once.</summary>
        public DataTable ShowSaveDesc(long SessionId)
        {
            return OpenQuery(SessionId, "select distinct Comment from AutoLetterCopy where Comment is not null");
        }
    }
}
