using System;
using System.Data;

namespace BaseOperationClass.Crm
{
    /// <summary>
    /// The forms of the customer relations stations (table CRMFormStat): each station is a
    /// CommonInfo value of type 236, and each row joins one of its forms (SysForms) with the form's
    /// state and its inactive and by-property flags.
    /// </summary>
    public class CRMFormStat : TBaseOperation
    {
        public FieldInfo CRMFormStatId, CRMStatId, FormId, State, InActive, ByProperty, FormCaption;
        /// <summary>The columns of the stations' tree (CrmShowFormWithUser).</summary>
        public FieldInfo Id, FatherId, SDesc;

        public CRMFormStat(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("CRMFormStat", 0, "CRMFormStatId");
            FromClause = "CRMFormStat join SysForms on (SysForms.FormId = CRMFormStat.FormId)";
            OrderBy = "CRMFormStat.CRMFormStatId";
            CRMFormStatId = AddField("CRMFormStatId", typeof(int));
            CRMStatId = AddField("CRMStatId", typeof(int));
            FormId = AddField("FormId", typeof(int));
            State = AddField("State", typeof(int));
            InActive = AddField("InActive", typeof(bool));
            ByProperty = AddField("ByProperty", typeof(bool));
            FormCaption = AddField("FormCaption", typeof(string), null, "SysForms");
            Id = ResultField("Id", typeof(int));
            FatherId = ResultField("FatherId", typeof(int));
            // The user's tree shows only its "SDESC" column.
            SDesc = ResultField("SDESC", typeof(string));
        }

        /// <summary>The program keeps no menu bar pictures: every form is a plain entry (PictureType 0).</summary>
        protected override string FilterExpression(string Name)
        {
            return Name == "Sys_MenuBars.PictureType" ? "0" : base.FilterExpression(Name);
        }

        /// <summary>The station forms that MethodInfo chooses, of the forms that UserId may see.</summary>
        public DataTable ShowMain(long SessionId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo, int UserId, bool Unused)
        {
            return SelectRows(SessionId, MethodInfo, "exists (select 1 from SysUserAccess where SysUserAccess.FormId = CRMFormStat.FormId and SysUserAccess.UserId = @x0 and SysUserAccess.CanSee = 1)", UserId);
        }

        /// <summary>
        /// The tree of the stations (Id 1000000000 + station) and under each its active forms that
        /// UserId may see (Id the row's CRMFormStatId); it becomes MainTable.
        /// </summary>
        public DataTable CrmShowFormWithUser(long SessionId, int UserId)
        {
            DataTable dt = OpenQuery(SessionId,
                "select 1000000000 + CommonId as Id, null as FatherId, CommonDesc as SDESC, null as CRMFormStatId, null as FormId from CommonInfo where CommonTypeId = 236 and isnull(InActive, 0) = 0"
                + " union all select s.CRMFormStatId, 1000000000 + s.CRMStatId, f.FormCaption, s.CRMFormStatId, s.FormId from CRMFormStat s join SysForms f on (f.FormId = s.FormId)"
                + " where isnull(s.InActive, 0) = 0 and exists (select 1 from SysUserAccess a where a.FormId = s.FormId and a.UserId = @p0 and a.CanSee = 1)", UserId);
            if (dt != null) MainTable = dt;
            return dt;
        }
    }
}
