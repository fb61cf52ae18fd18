using System;
using System.Data;

namespace BaseOperationClass.System
{
    /// <summary>
    /// The lists that a user's alarms watch (table SysJobTrigger, by mode: 2 a change, 3 a new document),
    /// those given to a user (SysJobTriggerUser) and each one's recipients (Sys_JobTriggerUsers).
    /// Every result's key column is idkey.
    /// </summary>
    public class SysJobTrigger : TBaseOperation
    {
        public FieldInfo Title, IsCurrentUserOnly, VoucherStatDesc, FieldVoucherStatId;

        public SysJobTrigger(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysJobTrigger", 0, "idkey");
            Title = ResultField("Title", typeof(string), "عنوان");
            IsCurrentUserOnly = ResultField("IsCurrentUserOnly", typeof(bool), "فقط کاربر جاری");
            VoucherStatDesc = ResultField("VoucherStatDesc", typeof(string), "وضعیت سند");
            FieldVoucherStatId = ResultField("VoucherStatId", typeof(int));
            FieldVoucherStatId.Visible = false;
        }

        /// <summary>The lists of Mode given to UserId (Assigned), or those still waiting for him; they become MainTable.</summary>
        public DataTable GetJobTrigger(long SessionId, int Mode, int UserId, bool Assigned)
        {
            const string recipients = "(SELECT COUNT(*) FROM Sys_JobTriggerUsers r WHERE r.JobTriggerId = t.JobTriggerId AND r.UserId = u.UserId)";
            DataTable dt = Assigned
                ? OpenQuery(SessionId, "SELECT t.JobTriggerId AS idkey, t.JobTriggerId AS NIDMasterKey, t.Title, u.IsCurrentUserOnly, u.EditStatus, u.Del_Wating, u.Del_Sarparast, "
                    + "CASE WHEN " + recipients + " > 0 THEN 1 ELSE 0 END AS hasuser, CASE WHEN " + recipients + " > 0 THEN N'متصل' ELSE N'غیر متصل' END AS cancelcolumn "
                    + "FROM SysJobTrigger t JOIN SysJobTriggerUser u ON u.JobTriggerId = t.JobTriggerId WHERE t.Mode = @p0 AND u.UserId = @p1", Mode, UserId)
                : OpenQuery(SessionId, "SELECT t.JobTriggerId AS idkey, t.Title FROM SysJobTrigger t WHERE t.Mode = @p0 "
                    + "AND NOT EXISTS (SELECT 1 FROM SysJobTriggerUser u WHERE u.JobTriggerId = t.JobTriggerId AND u.UserId = @p1)", Mode, UserId);
            if (dt != null) FMainTable = dt;
            return dt;
        }

        /// <summary>
        /// Action 1 gives list JobTriggerId to UserId (Flag1: sent without the supervisor), 2 takes it back
        /// (with its recipients when HasUser), 3 sets its Del_Wating (Flag1) and Del_Sarparast (Flag2).
        /// </summary>
        public bool InsertDeleteJobUser(long SessionId, int Action, int HasUser, int JobTriggerId, int UserId, int Mode, bool Flag1, bool Flag2)
        {
            if (Action == 2 && HasUser != 0
                && OpenQuery(SessionId, "DELETE FROM Sys_JobTriggerUsers WHERE JobTriggerId = @p0 AND UserId = @p1", JobTriggerId, UserId) == null)
                return false;
            string sql = Action == 1 ? "INSERT INTO SysJobTriggerUser (JobTriggerId, UserId, EditStatus, Del_Wating, Del_Sarparast, IsCurrentUserOnly) VALUES (@p0, @p1, 0, 0, @p2, 0)"
                : Action == 2 ? "DELETE FROM SysJobTriggerUser WHERE JobTriggerId = @p0 AND UserId = @p1"
                : "UPDATE SysJobTriggerUser SET Del_Wating = @p2, Del_Sarparast = @p3 WHERE JobTriggerId = @p0 AND UserId = @p1";
            return OpenQuery(SessionId, sql, JobTriggerId, UserId, Flag1, Flag2) != null;
        }

        /// <summary>The recipients of list JobTriggerId of UserId, each with its document state; they become MainTable.</summary>
        public DataTable GetJobTriggerUsers(long SessionId, int JobTriggerId, int UserId)
        {
            DataTable dt = OpenQuery(SessionId, "SELECT r.RecUserId AS idkey, p.syUserName AS UserName, r.VoucherStatId, s.VoucherStatDesc FROM Sys_JobTriggerUsers r "
                + "JOIN SyUser p ON p.SyUserId = r.RecUserId LEFT JOIN ComVoucherStat s ON s.VoucherStatId = r.VoucherStatId "
                + "WHERE r.JobTriggerId = @p0 AND r.UserId = @p1", JobTriggerId, UserId);
            if (dt != null) FMainTable = dt;
            return dt;
        }

        /// <summary>Adds (Insert) or removes recipient RecUserId, with document state VoucherStatId, of list JobTriggerId of UserId.</summary>
        public bool InsertDeleteUsers(long SessionId, bool Insert, int JobTriggerId, int UserId, int RecUserId, int VoucherStatId)
        {
            return OpenQuery(SessionId, Insert
                ? "INSERT INTO Sys_JobTriggerUsers (JobTriggerId, UserId, RecUserId, VoucherStatId) VALUES (@p0, @p1, @p2, @p3)"
                : "DELETE FROM Sys_JobTriggerUsers WHERE JobTriggerId = @p0 AND UserId = @p1 AND RecUserId = @p2 AND VoucherStatId = @p3",
                JobTriggerId, UserId, RecUserId, VoucherStatId) != null;
        }
    }
}
