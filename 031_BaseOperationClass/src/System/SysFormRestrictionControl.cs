using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysFormRestrictionControl : TBaseOperation
    {
        public FieldInfo SysFormRestrictionControlId, FormId, ControlName, HostComputer, EventName;

        public SysFormRestrictionControl(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFormRestrictionControl", 0, "SysFormRestrictionControlId");
            SysFormRestrictionControlId = AddField("SysFormRestrictionControlId", typeof(int));
            FormId = AddField("FormId", typeof(int));
            ControlName = AddField("ControlName", typeof(string));
            HostComputer = AddField("HostComputer", typeof(string));
            EventName = AddField("EventName", typeof(string));
        }

        /// <summary>
        /// Restricts (or with Restrict false frees) the controls Ids (comma separated names) of form
        /// AFormId on computer AHostComputer for event AEventName.
        /// </summary>
        public bool Modify(long SessionId, int AFormId, string Ids, string AHostComputer, string AEventName, bool Restrict)
        {
            foreach (string name in (Ids ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                DataTable dt = SelectRows(SessionId, null, "SysFormRestrictionControl.FormId = @x0 and SysFormRestrictionControl.ControlName = @x1 and SysFormRestrictionControl.HostComputer = @x2 and SysFormRestrictionControl.EventName = @x3",
                    AFormId, name.Trim(), AHostComputer ?? "", AEventName ?? "");
                if (dt == null) return false;
                if (!Restrict)
                {
                    if (dt.Rows.Count > 0 && !MainDelete(SessionId)) return false;
                    continue;
                }
                if (dt.Rows.Count > 0) continue;
                SysFormRestrictionControlId.Value = null;
                FormId.Value = AFormId; ControlName.Value = name.Trim(); HostComputer.Value = AHostComputer ?? ""; EventName.Value = AEventName ?? "";
                if (MainInsert(SessionId) == 0) return false;
            }
            return true;
        }
    }
}
