using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    /// <summary>
    /// The message templates of a form (frmRalbetoTemplate): name and text, the form they belong
    /// to (SysRalbetoFormId, which frmRalbetoTemplate calls _formId), and the sending setting,
    /// whose caption is joined in.
    /// </summary>
    public class SysRalbetoTemplate : TBaseOperation
    {
        public FieldInfo RalbetoTemplateID { get { return RalbetoTemplateId; } }
        public FieldInfo RalbetoTemplateId, AutoSend, RalbetoSettingCaption, RalbetoSettingId, Stat, SysRalbetoFormId, TemplateName, TemplateText, VouchergId, _formId;

        public SysRalbetoTemplate(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysRalbetoTemplate", 0, "RalbetoTemplateId");
            FromClause = "SysRalbetoTemplate left join SysRalbetoSetting on (SysRalbetoSetting.SysRalbetoSettingID = SysRalbetoTemplate.RalbetoSettingId)";
            RalbetoTemplateId = AddField("RalbetoTemplateId", typeof(int));
            AutoSend = AddField("AutoSend", typeof(bool));
            RalbetoSettingCaption = AddField("Caption", typeof(string), null, "SysRalbetoSetting");
            RalbetoSettingCaption.GridFieldName = "RalbetoSettingCaption";
            RalbetoSettingCaption.CanInsert = RalbetoSettingCaption.CanUpdate = false;
            RalbetoSettingId = AddField("RalbetoSettingId", typeof(int));
            Stat = AddField("Stat", typeof(string));
            SysRalbetoFormId = AddField("FormID", typeof(int));
            _formId = SysRalbetoFormId;
            TemplateName = AddField("TemplateName", typeof(string));
            TemplateName.AllowNullWhenNew = false;
            TemplateText = AddField("TemplateText", typeof(string));
            VouchergId = AddField("VouchergId", typeof(int));
        }

        /// <summary>
        /// The template that form AFormId sends by itself (AutoSend), narrowed by ExtraFilter (SQL of
        /// the caller's own) when given: its sending setting and its text; null when there is none.
        /// </summary>
        public object[] GetAutoSend(long SessionId, int AFormId, string ExtraFilter)
        {
            DataTable dt = SelectRows(SessionId, null, "SysRalbetoTemplate.FormID = @x0 and SysRalbetoTemplate.AutoSend = 1"
                + (string.IsNullOrEmpty(ExtraFilter) ? "" : " and " + ExtraFilter), AFormId);
            if (dt == null || dt.Rows.Count == 0) return null;
            return new object[] { dt.Rows[0][RalbetoSettingId.GridFieldName], dt.Rows[0][TemplateText.GridFieldName] };
        }
    }
}
