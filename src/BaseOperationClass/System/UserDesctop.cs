using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BaseOperationClass.System
{
    /// <summary>
    /// A user's own desktop (table UserDesktop): forms that the user put into categories of
    /// his own under each system.
    /// </summary>
    public class UserDesctop : TBaseOperation
    {
        public FieldInfo UserDesktopID, UserId, SystemId, SystemDesc, CategoryDesc, FormId, FormCaption;

        public UserDesctop(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("UserDesktop", 5, "UserDesktopID");
            FromClause = "UserDesktop left join SysForms on (SysForms.FormId = UserDesktop.FormId)"
                + " left join SysSystems on (SysSystems.SystemId = UserDesktop.SystemId)";
            OrderBy = "UserDesktop.SystemId, UserDesktop.CategoryDesc, UserDesktop.UserDesktopID";
            UserDesktopID = AddField("UserDesktopID", typeof(int));
            UserId = AddField("UserId", typeof(int));
            SystemId = AddField("SystemId", typeof(int));
            SystemDesc = AddField("SystemDesc", typeof(string), null, "SysSystems");
            CategoryDesc = AddField("CategoryDesc", typeof(string));
            FormId = AddField("FormId", typeof(int));
            FormCaption = AddField("FormCaption", typeof(string), null, "SysForms");
        }

        /// <summary>The desktop of UserId, narrowed by MethodInfo's filters.</summary>
        public DataTable GetUserDesktop(long SessionId, int UserId, bool includeAddData, TMethodInfo MethodInfo)
        {
            return SelectRows(SessionId, MethodInfo, "UserDesktop.UserId = @x0", UserId);
        }

        /// <summary>
        /// Adds the current form to its category; 0 when the form is there already, so a form
        /// stands once in a category.
        /// </summary>
        public override int MainInsert(long SessionId)
        {
            DataTable dt = OpenQuery(SessionId, "select count(*) from UserDesktop where UserId = @p0 and SystemId = @p1 and CategoryDesc = @p2 and FormId = @p3",
                UserId.Value, SystemId.Value, CategoryDesc.Value, FormId.Value);
            if (dt == null || Convert.ToInt32(dt.Rows[0][0]) > 0) return 0;
            return base.MainInsert(SessionId);
        }

        private DataTable Distinct(IEnumerable<DataRow> Rows, params FieldInfo[] Fields)
        {
            DataTable all = FMainTable.Clone();
            foreach (DataRow r in Rows) all.ImportRow(r);
            return all.DefaultView.ToTable(true, Fields.Select(f => f.GridFieldName).ToArray());
        }

        /// <summary>The systems of the desktop last read.</summary>
        public DataTable GetSystemDistinct()
        {
            return Distinct(FMainTable.Rows.Cast<DataRow>(), SystemId, SystemDesc);
        }

        /// <summary>The categories under system ASystemId of the desktop last read.</summary>
        public DataTable GetSystemCategoryDistinct(int ASystemId)
        {
            return Distinct(FMainTable.Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r[SystemId.GridFieldName]) == ASystemId), CategoryDesc);
        }

        /// <summary>The forms in category ACategoryDesc of system ASystemId of the desktop last read.</summary>
        public DataTable GetFormsDistinct(int ASystemId, string ACategoryDesc)
        {
            return Distinct(FMainTable.Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r[SystemId.GridFieldName]) == ASystemId
                && Convert.ToString(r[CategoryDesc.GridFieldName]) == ACategoryDesc), FormId, FormCaption, UserDesktopID);
        }

        /// <summary>Runs Change on each row of UserId's desktop that Condition (values @x1, ...) picks; false at the first failure.</summary>
        private bool ForEachRow(long SessionId, int AUserId, string Condition, Func<bool> Change, params object[] Values)
        {
            var table = FMainTable;
            DataTable dt = SelectRows(SessionId, null, "UserDesktop.UserId = @x0 and " + Condition, new object[] { AUserId }.Concat(Values).ToArray());
            FMainTable = table;
            if (dt == null) return false;
            foreach (DataRow r in dt.Rows)
            {
                SetCurrentRecord(r);
                if (!Change()) return false;
            }
            return true;
        }

        public bool DeleteSystem(long SessionId, int AUserId, int ASystemId)
        {
            return ForEachRow(SessionId, AUserId, "UserDesktop.SystemId = @x1", () => MainDelete(SessionId), ASystemId);
        }

        public bool DeleteCategory(long SessionId, int AUserId, int ASystemId, string ACategoryDesc)
        {
            return ForEachRow(SessionId, AUserId, "UserDesktop.SystemId = @x1 and UserDesktop.CategoryDesc = @x2", () => MainDelete(SessionId), ASystemId, ACategoryDesc);
        }

        /// <summary>Renames category OldDesc of system ASystemId to NewDesc.</summary>
        public bool UpdateCategoryDesc(long SessionId, int AUserId, int ASystemId, string OldDesc, string NewDesc)
        {
            return ForEachRow(SessionId, AUserId, "UserDesktop.SystemId = @x1 and UserDesktop.CategoryDesc = @x2", () =>
            {
                CategoryDesc.Value = NewDesc;
                return MainUpdate(SessionId, new List<FieldInfo> { CategoryDesc });
            }, ASystemId, OldDesc);
        }
    }
}
