using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    /// <summary>The rights of each user on each form (table SysUserAccess, which SysForms.GetUserForms reads).</summary>
    public partial class SysUserAccess : TBaseOperation
    {
        public FieldInfo UserAccessId, UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow;

        public SysUserAccess(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysUserAccess", 8, "UserAccessId");
            UserAccessId = AddField("UserAccessId", typeof(int));
            UserId = AddField("UserId", typeof(int));
            FormId = AddField("FormId", typeof(int));
            CanSee = AddField("CanSee", typeof(bool));
            CanInsert = AddField("CanInsert", typeof(bool));
            CanUpdate = AddField("CanUpdate", typeof(bool));
            CanDelete = AddField("CanDelete", typeof(bool));
            CanDeleteTemp = AddField("CanDeleteTemp", typeof(bool));
            CanDelRow = AddField("CanDelRow", typeof(bool));
        }

        /// <summary>
        /// Stores the rights of Rights (columns FormID, CanSee, ...; a null right counts as none) as
        /// those of AUserId (of AGroupId when AUserId is not above 0), replacing the forms' earlier rights.
        /// </summary>
        public bool MainInsert(long SessionId, int AUserId, int AGroupId, bool GroupScope, DataTable Rights)
        {
            int user = AUserId > 0 ? AUserId : AGroupId;
            foreach (DataRow r in Rights.Rows)
            {
                DataTable old = SelectRows(SessionId, null, "SysUserAccess.UserId = @x0 and SysUserAccess.FormId = @x1", user, r["FormID"]);
                if (old == null) return false;
                if (old.Rows.Count == 0) { UserAccessId.Value = null; UserId.Value = user; FormId.Value = r["FormID"]; }
                foreach (FieldInfo f in new[] { CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow })
                    f.Value = Rights.Columns.Contains(f.GridFieldName) && r[f.GridFieldName] != DBNull.Value && Convert.ToBoolean(r[f.GridFieldName]);
                if (old.Rows.Count == 0 ? MainInsert(SessionId) == 0 : !MainUpdate(SessionId)) return false;
            }
            return true;
        }
    }
}
