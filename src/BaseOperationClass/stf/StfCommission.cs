using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BaseOperationClass.stf
{
    public class StfCommission : TBaseOperation
    {
        public FieldInfo StfCommissionId, FlowChartId, StaffID, VoucherStatId, StaffElementId, SumPremium, Email, RecruitmentDate,
            CommissionEffectDate, CostCenterId, CostCenterCode, CostCenterDesc, CommissionCode, CommissionDesc;

        /// <summary>The commission form's name for the key.</summary>
        public FieldInfo CommissionID { get { return StfCommissionId; } }

        public StfCommission(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("StfCommission", 0, "StfCommissionId");
            StfCommissionId = AddField("StfCommissionId", typeof(int));
            FlowChartId = AddField("FlowChartId", typeof(int));
            StaffID = AddField("StaffID", typeof(int));
            VoucherStatId = AddField("VoucherStatId", typeof(int));
            StaffElementId = AddField("StaffElementId", typeof(int));
            SumPremium = AddField("SumPremium", typeof(decimal));
            Email = AddField("Email", typeof(string));
            RecruitmentDate = AddField("RecruitmentDate", typeof(string));
            CommissionEffectDate = AddField("CommissionEffectDate", typeof(string));
            CostCenterId = AddField("CostCenterId", typeof(int));
            CostCenterCode = AddField("CostCenterCode", typeof(string));
            CostCenterDesc = AddField("CostCenterDesc", typeof(string));
            CommissionCode = AddField("CommissionCode", typeof(string));
            CommissionDesc = AddField("CommissionDesc", typeof(string));
            // The organisational columns that the form copies from a chosen commission.
            foreach (string n in new[] { "StaffCode", "StaffName", "AuthorityTypeID", "AuthorityTypeCode", "AuthorityTypeDesc", "OfficeJobID", "OfficeJobCode", "OfficeJobDesc",
                "JobID", "JobCode", "JobDesc", "PvrgrpId", "PvrgrpCode", "PvrgrpTitle", "OstanID", "OstanCode", "OstanTitle", "CityId", "CityCode", "CityTitle", "UnitID", "UnitCode", "UnitTitle" })
                AddField(n, n.EndsWith("ID") || n.EndsWith("Id") ? typeof(int) : typeof(string));
        }

        /// <summary>The commissions that MethodInfo chooses, for the commission form's modes.</summary>
        public DataTable MainShow(long SessionId, TMethodInfo MethodInfo, int CommissionMode, int? StaffMode, string Filter, int? CommissionId, PlaceInfo PlaceInfo)
        {
            return SelectRows(SessionId, MethodInfo);
        }

        /// <summary>The staff member's other commissions, latest first.</summary>
        public DataTable ShowCommission_LastPremium(long SessionId, int CommissionId, int StaffId)
        {
            return OpenQuery(SessionId, "select " + SelectList() + " from StfCommission where StaffID = @p0 and StfCommissionId <> @p1 order by StfCommissionId desc", StaffId, CommissionId);
        }

        public DataTable ShowCommission_LastInfo(long SessionId, int CommissionId, int StaffId)
        {
            return ShowCommission_LastPremium(SessionId, CommissionId, StaffId);
        }

        public DataTable ShowCommissionInfo(long SessionId, int CommissionId)
        {
            return SelectRows(SessionId, null, "StfCommissionId = @x0", CommissionId);
        }

        /// <summary>
        /// Inserts the current record once for each of StaffIds (once as it is when none are
        /// given), each with its properties and, when WithPremiums, its premiums. Returns the last
        /// new key, 0 when an insert fails.
        /// </summary>
        public int MainInsert(long SessionId, DataTable Premiums, DataTable Properties, bool WithPremiums, List<object> StaffIds, short CommissionType)
        {
            int id = 0;
            StaffElementId.Value = CommissionType;
            foreach (object staff in StaffIds == null || StaffIds.Count == 0 ? new List<object> { StaffID.Value } : StaffIds)
            {
                StaffID.Value = staff;
                id = MainInsert(SessionId);
                if (id == 0 || !SaveRows(SessionId, "StfCommissionProperty", "CommissionPropValueId", id, Properties)
                    || (WithPremiums && !SaveRows(SessionId, "StfCommissionPremium", "CommissionPremiumId", id, Premiums)))
                    return 0;
            }
            return id;
        }

        /// <summary>Updates the commission Ids[0] with its properties and, when WithPremiums, its premiums.</summary>
        public bool MainUpdate(long SessionId, DataTable Premiums, DataTable Properties, bool WithPremiums, List<int> Ids)
        {
            return MainUpdate(SessionId) && SaveRows(SessionId, "StfCommissionProperty", "CommissionPropValueId", Ids[0], Properties)
                && (!WithPremiums || SaveRows(SessionId, "StfCommissionPremium", "CommissionPremiumId", Ids[0], Premiums));
        }

        /// <summary>Deletes the commission Ids[0] with its properties and premiums.</summary>
        public bool MainDelete(long SessionId, int[] Ids)
        {
            if (Ids[0] == 0) return false;
            SetKeyValue(Ids[0]);
            return MainDelete(SessionId) && SaveRows(SessionId, "StfCommissionProperty", "", Ids[0], null)
                && SaveRows(SessionId, "StfCommissionPremium", "", Ids[0], null);
        }

        /// <summary>Replaces the rows of Table that belong to the commission by Rows (none when null), its key column left out.</summary>
        internal bool SaveRows(long SessionId, string Table, string KeyName, int CommissionId, DataTable Rows)
        {
            if (OpenQuery(SessionId, "delete from " + Table + " where CommissionId = @p0", CommissionId) == null) return false;
            if (Rows == null) return true;
            foreach (DataRow r in Rows.Rows)
            {
                if (r.RowState == DataRowState.Deleted) continue;
                var cols = new List<string>();
                var values = new List<object> { CommissionId };
                foreach (DataColumn c in Rows.Columns)
                    if (!string.Equals(c.ColumnName, KeyName, StringComparison.OrdinalIgnoreCase) && !string.Equals(c.ColumnName, "CommissionId", StringComparison.OrdinalIgnoreCase))
                    {
                        cols.Add("[" + c.ColumnName + "]");
                        values.Add(r[c]);
                    }
                string names = string.Join("", cols.Select(c => ", " + c));
                string places = string.Join("", cols.Select((c, i) => ", @p" + (i + 1)));
                if (OpenQuery(SessionId, "insert into " + Table + " (CommissionId" + names + ") values (@p0" + places + ")", values.ToArray()) == null) return false;
            }
            return true;
        }

        /// <summary>Deletes the print attachments of the flow charts FlowChartIds.</summary>
        public bool DelAttachPrint(long SessionId, List<int> FlowChartIds)
        {
            var mi = new TMethodInfo(FMiddleLayer);
            mi.Filters.AddManualFilters(FlowChartId, FlowChartIds, Types.FilterInfo.eOperationType.In);
            DataTable dt = SelectRows(SessionId, mi);
            if (dt == null) return false;
            foreach (DataRow r in dt.Rows)
            {
                SetCurrentRecord(r);
                if (!MainDelete(SessionId)) return false;
            }
            return true;
        }
    }
}
