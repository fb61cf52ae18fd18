using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysFormRestrictionControl : TBaseOperation
    {
        public FieldInfo SysFormRestrictionControlId, FormId, UserId, ControlId, ControlName, HostComputer, EventName;

        public SysFormRestrictionControl(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFormRestrictionControl", 0, "SysFormRestrictionControlId");
            SysFormRestrictionControlId = AddField("SysFormRestrictionControlId", typeof(int));
            FormId = AddField("FormId", typeof(int));
            UserId = AddField("UserId", typeof(int));
            ControlId = AddField("ControlId", typeof(int));
            ControlName = AddField("ControlName", typeof(string));
            HostComputer = AddField("HostComputer", typeof(string));
            EventName = AddField("EventName", typeof(string));
        }

        /// <summary>
        /// Restricts (or with Restrict false frees) for each of the users AUserIds the controls
        /// AControlIds of form AFormId, each with its event name of AEventNames (all ';'-separated,
        /// as frmUserAccessForm collects them).
        /// </summary>
        public bool Modify(long SessionId, int AFormId, string AUserIds, string AControlIds, string AEventNames, bool Restrict)
        {
            string[] events = (AEventNames ?? "").Split(';');
            string[] controls = (AControlIds ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string user in (AUserIds ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                for (int i = 0; i < controls.Length; i++)
                {
                    DataTable dt = SelectRows(SessionId, null, "SysFormRestrictionControl.FormId = @x0 and SysFormRestrictionControl.UserId = @x1 and SysFormRestrictionControl.ControlId = @x2",
                        AFormId, int.Parse(user), int.Parse(controls[i]));
                    if (dt == null) return false;
                    if (!Restrict)
                    {
                        if (dt.Rows.Count > 0 && !MainDelete(SessionId)) return false;
                        continue;
                    }
                    if (dt.Rows.Count > 0) continue;
                    SysFormRestrictionControlId.Value = null;
                    FormId.Value = AFormId; UserId.Value = int.Parse(user); ControlId.Value = int.Parse(controls[i]);
                    EventName.Value = i < events.Length ? events[i] : "";
                    if (MainInsert(SessionId) == 0) return false;
                }
            return true;
        }
    }
}
