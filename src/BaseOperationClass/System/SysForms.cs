using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    /// <summary>
    /// The program's forms (SysForms), each under a category of a system of a tab (scope), and
    /// the rights of each user on them (SysUserAccess).
    /// </summary>
    public class SysForms : TBaseOperation
    {
        /// <summary>The user id that callers pass to list every form, whoever may open it.</summary>
        public const int AllUsers = 10000000;

        public FieldInfo FormId, FormName, DllName, FormCaption, CustomFormCaption, SystemCategoryId, CategoryDesc,
            SystemId, SystemDesc, ScopeId, ScopeDesc, StateID, ReportFilterEnable;
        /// <summary>A form state that is no longer used, or that follows a property (CRM states).</summary>
        public FieldInfo InActive, ByProperty;
        /// <summary>The order of the system, category and form: their ids, as the lists are ordered.</summary>
        public FieldInfo SystemOrders, CategoryOrders, FormOrders, SystemName;
        public FieldInfo SystemID { get { return SystemId; } }
        public FieldInfo SystemScopeId { get { return ScopeId; } }
        public FieldInfo Id, FatherId, level, SDesc, FKRef_FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow;

        public SysForms(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysForms", 1, "FormId");
            MainOpInfo.KeyIsIdentity = false;
            FromClause = "SysForms left join SysSystemCategory on (SysSystemCategory.SystemCategoryId = SysForms.SystemCategoryId)"
                + " left join SysSystems on (SysSystems.SystemId = SysSystemCategory.SystemId)"
                + " left join SysScope on (SysScope.ScopeId = SysSystems.ScopeId)";
            OrderBy = "SysForms.FormId";
            FormId = AddField("FormId", typeof(int));
            FormName = AddField("FormName", typeof(string));
            DllName = AddField("DllName", typeof(string));
            FormCaption = AddField("FormCaption", typeof(string));
            CustomFormCaption = AddExpressionField("CustomFormCaption", "isnull(SysForms.CustomFormCaption, SysForms.FormCaption)", typeof(string));
            SystemCategoryId = AddField("SystemCategoryId", typeof(int));
            CategoryDesc = AddField("CategoryDesc", typeof(string), null, "SysSystemCategory");
            SystemId = AddField("SystemId", typeof(int), null, "SysSystems");
            SystemDesc = AddField("SystemDesc", typeof(string), null, "SysSystems");
            ScopeId = AddField("ScopeId", typeof(int), null, "SysScope");
            ScopeDesc = AddField("ScopeDesc", typeof(string), null, "SysScope");
            StateID = AddField("StateID", typeof(int));
            ReportFilterEnable = AddField("ReportFilterEnable", typeof(bool));
            InActive = AddField("InActive", typeof(bool));
            ByProperty = AddField("ByProperty", typeof(bool));
            SystemName = AddExpressionField("SystemName", "SysSystems.SystemDesc", typeof(string));
            SystemOrders = AddExpressionField("SystemOrders", "SysSystems.SystemId", typeof(int));
            CategoryOrders = AddExpressionField("CategoryOrders", "SysSystemCategory.SystemCategoryId", typeof(int));
            FormOrders = AddExpressionField("FormOrders", "SysForms.FormId", typeof(int));

            Id = ResultField("Id", typeof(int));
            FatherId = ResultField("FatherId", typeof(int));
            level = ResultField("level", typeof(int));
            SDesc = ResultField("SDesc", typeof(string));
            FKRef_FormId = ResultField("FKRef_FormId", typeof(int));
            CanSee = ResultField("CanSee", typeof(bool));
            CanInsert = ResultField("CanInsert", typeof(bool));
            CanUpdate = ResultField("CanUpdate", typeof(bool));
            CanDelete = ResultField("CanDelete", typeof(bool));
            CanDeleteTemp = ResultField("CanDeleteTemp", typeof(bool));
            CanDelRow = ResultField("CanDelRow", typeof(bool));
        }

        /// <summary>
        /// The forms that UserId may see (every form for AllUsers), with their category, system and
        /// tab, narrowed by MethodInfo's filters.
        /// </summary>
        public DataTable GetUserForms(long SessionId, int UserId, bool includeAddData, TMethodInfo MethodInfo)
        {
            if (UserId == AllUsers)
                return SelectRows(SessionId, MethodInfo);
            return SelectRows(SessionId, MethodInfo,
                "exists (select 1 from SysUserAccess where SysUserAccess.FormId = SysForms.FormId and SysUserAccess.UserId = @x0 and SysUserAccess.CanSee = 1)", UserId);
        }

        /// <summary>The forms of the reports' systems that UserId may see, narrowed by MethodInfo.</summary>
        public DataTable MainShowForReports(long SessionId, TMethodInfo MethodInfo, int UserId)
        {
            return GetUserForms(SessionId, UserId, false, MethodInfo);
        }

        /// <summary>The forms (CRM states) that MethodInfo chooses and that are in use, when UserId may see them.</summary>
        public DataTable MainShowForCrm(long SessionId, TMethodInfo MethodInfo, int UserId)
        {
            return UserId == AllUsers ? SelectRows(SessionId, MethodInfo, "isnull(SysForms.InActive, 0) = 0")
                : SelectRows(SessionId, MethodInfo, "isnull(SysForms.InActive, 0) = 0 and exists (select 1 from SysUserAccess where SysUserAccess.FormId = SysForms.FormId"
                    + " and SysUserAccess.UserId = @x0 and SysUserAccess.CanSee = 1)", UserId);
        }

        /// <summary>The forms' filters also name the table Sys_Forms, and a form's id FormCodingId (frmControl.ShowForm).</summary>
        protected override string FilterExpression(string Name)
        {
            if (Name == "FormCodingId") return FormId.SelectExpression;
            return base.FilterExpression(Name != null && Name.StartsWith("Sys_Forms.") ? "SysForms." + Name.Substring(10) : Name);
        }

        /// <summary>The custom form defined on form AFormId; 0 when there is none.</summary>
        public int GetCustomFormId(long SessionId, int AFormId)
        {
            DataTable dt = OpenQuery(SessionId, "select CustomFormId from SysCustomForms where FormId = @p0", AFormId);
            return (dt == null || dt.Rows.Count == 0 || dt.Rows[0][0] == DBNull.Value) ? 0 : Convert.ToInt32(dt.Rows[0][0]);
        }

        /// <summary>UserId's rights on form FormId: one row, or none when the user has none.</summary>
        public DataTable GetUserFormAccess(long SessionId, int UserId, int FormId, bool includeAddData)
        {
            return OpenQuery(SessionId, "select FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow from SysUserAccess"
                + " where UserId = @p0 and FormId = @p1", UserId, FormId);
        }

        /// <summary>
        /// The tree of tabs (level 0), systems (1), categories (2) and forms (3), each row with its
        /// Id and FatherId, and on the forms the rights of UserId (none for -1).
        /// </summary>
        public DataTable ShowFormWithUser(long SessionId, int UserId, bool includeAddData, bool GroupScope)
        {
            const string access = ", null as CanSee, null as CanInsert, null as CanUpdate, null as CanDelete, null as CanDeleteTemp, null as CanDelRow";
            return OpenQuery(SessionId,
                // The forms first: their rights columns give the result's types (bit), which the tree reads as bool.
                "select f.FormId as Id, 1000000000 + f.SystemCategoryId as FatherId, 3 as level, f.FormCaption as SDesc, f.FormId as FormId, f.FormId as FKRef_FormId,"
                + " a.CanSee as CanSee, a.CanInsert as CanInsert, a.CanUpdate as CanUpdate, a.CanDelete as CanDelete, a.CanDeleteTemp as CanDeleteTemp, a.CanDelRow as CanDelRow"
                + " from SysForms f left join SysUserAccess a on (a.FormId = f.FormId and a.UserId = @p0)"
                + " union all select 2000000000 + ScopeId, null, 0, ScopeDesc, null, null" + access + " from SysScope"
                + " union all select 1500000000 + SystemId, 2000000000 + ScopeId, 1, SystemDesc, null, null" + access + " from SysSystems"
                + " union all select 1000000000 + SystemCategoryId, 1500000000 + SystemId, 2, CategoryDesc, null, null" + access + " from SysSystemCategory", UserId);
        }
    }
}
