using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    /// <summary>
    /// The telephone calls (table ComContactPhone): the caller's number, the inner line and the
    /// user that took it, when, the contact's person, and the recording.
    /// </summary>
    public class ComContactPhone : TBaseOperation
    {
        public FieldInfo clsContactPhoneId, CallerNumber, CallerName, PreNumber, InnerCode, StartDateTime, UserId, UserName, ComPersonId, TafsiliPersonId, CallStatus, TelephoneRelationEnum;

        public ComContactPhone(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComContactPhone", 0, "clsContactPhoneId");
            OrderBy = "ComContactPhone.StartDateTime desc";
            clsContactPhoneId = AddField("clsContactPhoneId", typeof(int));
            CallerNumber = AddField("CallerNumber", typeof(string));
            CallerName = AddField("CallerName", typeof(string));
            PreNumber = AddField("PreNumber", typeof(string));
            InnerCode = AddField("InnerCode", typeof(string));
            StartDateTime = AddField("StartDateTime", typeof(string));
            UserId = AddField("UserId", typeof(int));
            UserName = AddExpressionField("UserName", "(select syUserName from SyUser where SyUser.SyUserId = ComContactPhone.UserId)", typeof(string));
            ComPersonId = AddField("ComPersonId", typeof(int));
            TafsiliPersonId = AddField("TafsiliPersonId", typeof(int));
            // The call's kind (3 inner, 4 outgoing, 5 and 6 outgoing and busy) and its relation to the customer (2 the customer's last call).
            CallStatus = AddField("CallStatus", typeof(int));
            TelephoneRelationEnum = AddField("TelephoneRelationEnum", typeof(int));
        }

        /// <summary>Records a call from TelNumber now, of person ComPersonId (and TafsiliPersonId when it is the person's own number).</summary>
        public bool DoSaveContactInfo(long SessionId, string TelNumber, object ComPersonId, object TafsiliPersonId)
        {
            CallerNumber.Value = TelNumber;
            StartDateTime.Value = DateTime.Now;
            this.ComPersonId.Value = ComPersonId;
            this.TafsiliPersonId.Value = TafsiliPersonId;
            UserId.Value = FMiddleLayer.GetSessionInfo(SessionId).UserId;
            return MainInsert(SessionId) != 0;
        }

        /// <summary>The calls, narrowed by MethodInfo, of user UserId when given (0 or null for all users).</summary>
        public DataTable RepContactInfo(long SessionId, int Mode, object CallerNumber, object InnerCode, object Date, TMethodInfo MethodInfo, int? UserId)
        {
            return SelectRows(SessionId, MethodInfo, "(isnull(@x0, 0) = 0 or ComContactPhone.UserId = @x0) and (@x1 is null or ComContactPhone.CallerNumber = @x1)"
                + " and (@x2 is null or ComContactPhone.InnerCode = @x2) and (@x3 is null or ComContactPhone.StartDateTime like @x3 + '%')", UserId, CallerNumber, InnerCode, Date);
        }

        /// <summary>The recording of call ContactPhoneId, null when it has none.</summary>
        public byte[] GetContactVoice(long SessionId, int ContactPhoneId)
        {
            DataTable dt = OpenQuery(SessionId, "select Voice from ComContactPhone where clsContactPhoneId = @p0", ContactPhoneId);
            return dt == null || dt.Rows.Count == 0 ? null : dt.Rows[0]["Voice"] as byte[];
        }

        /// <summary>Names the calls that have no caller name yet after the contact whose phone or mobile is their number.</summary>
        public bool ContactInfoCorrection(long SessionId)
        {
            return OpenQuery(SessionId, "update ComContactPhone set CallerName = (select min(coalesce(P.PersonTitle, ltrim(isnull(P.PersonFName, '') + ' ' + isnull(P.PersonLName, ''))))"
                + " from ComContact C join PersonCompnay P on (P.PersonId = C.PersonID) where C.Phone = ComContactPhone.CallerNumber or C.Mobile = ComContactPhone.CallerNumber)"
                + " where CallerName is null or CallerName = @p0", "") != null;
        }
    }
}
