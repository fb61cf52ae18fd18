using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysEntityUser : TBaseOperation
    {
        public FieldInfo EntityUserId, CanDelete, CanEdit, CanSee, FullName, UserId, EntityId, DesignationId;

        public SysEntityUser(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysEntityUser", 0, "EntityUserId");
            EntityUserId = AddField("EntityUserId", typeof(int));
            CanDelete = AddField("CanDelete", typeof(bool));
            CanEdit = AddField("CanEdit", typeof(bool));
            CanSee = AddField("CanSee", typeof(bool));
            FullName = AddField("FullName", typeof(string));
            UserId = AddField("UserId", typeof(int));
            EntityId = AddField("EntityId", typeof(int));
            DesignationId = AddField("DesignationId", typeof(int));
        }

        /// <summary>The rights of users on entity AEntityId: of AUserId alone unless 0, of designation ADesignationId when given.</summary>
        public DataTable ShowEntityUsers(long SessionId, int? AUserId, int? ADesignationId, int Unused, int AEntityId, bool AllUsers, object Extra)
        {
            return SelectRows(SessionId, Extra as TMethodInfo, "SysEntityUser.EntityId = @x0 and (@x1 = 0 or SysEntityUser.UserId = @x1) and (@x2 = 0 or SysEntityUser.DesignationId = @x2)",
                AEntityId, AUserId ?? 0, ADesignationId ?? 0);
        }

        /// <summary>Sets the rights of ARowUserId on entity AEntityId, adding the row when it has none; a null right stays as it is.</summary>
        public bool InsertUpdate_One(long SessionId, int? AUserId, int? ADesignationId, int? ARowUserId, object Transaction, int AEntityId, bool? ACanSee, bool? ACanEdit, bool? ACanDelete)
        {
            DataTable dt = SelectRows(SessionId, null, "SysEntityUser.EntityId = @x0 and SysEntityUser.UserId = @x1", AEntityId, ARowUserId);
            if (dt == null) return false;
            bool isNew = dt.Rows.Count == 0;
            if (isNew)
            {
                foreach (FieldInfo f in Fields) f.Value = null;
                EntityId.Value = AEntityId;
                UserId.Value = ARowUserId;
                DesignationId.Value = ADesignationId;
            }
            if (ACanSee.HasValue) CanSee.Value = ACanSee.Value;
            if (ACanEdit.HasValue) CanEdit.Value = ACanEdit.Value;
            if (ACanDelete.HasValue) CanDelete.Value = ACanDelete.Value;
            return isNew ? MainInsert(SessionId) > 0 : MainUpdate(SessionId);
        }

        /// <summary>Writes the changed rows of Changes (columns UserId, CanSee, CanEdit, CanDelete) for entity AEntityId.</summary>
        public bool InsertUpdate(long SessionId, int? AUserId, int? ADesignationId, int AEntityId, DataTable Changes)
        {
            if (Changes == null) return true;
            foreach (DataRow r in Changes.Rows)
            {
                if (r.RowState == DataRowState.Deleted) continue;
                Func<string, bool?> b = c => Changes.Columns.Contains(c) && r[c] != DBNull.Value ? (bool?)Convert.ToBoolean(r[c]) : null;
                if (!InsertUpdate_One(SessionId, AUserId, ADesignationId, Convert.ToInt32(r["UserId"]), null, AEntityId, b("CanSee"), b("CanEdit"), b("CanDelete")))
                    return false;
            }
            return true;
        }
    }
}
