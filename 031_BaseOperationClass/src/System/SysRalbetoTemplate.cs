using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysRalbetoTemplate : TBaseOperation
    {
        public FieldInfo RalbetoTemplateId, AutoSend, RalbetoSettingCaption, RalbetoSettingId, Stat, SysRalbetoFormId, TemplateName, TemplateText, VouchergId, _formId;

        public SysRalbetoTemplate(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysRalbetoTemplate", 0, "RalbetoTemplateId");
            RalbetoTemplateId = AddField("RalbetoTemplateId", typeof(int));
            AutoSend = AddField("AutoSend", typeof(bool));
            RalbetoSettingCaption = AddField("RalbetoSettingCaption", typeof(string));
            RalbetoSettingId = AddField("RalbetoSettingId", typeof(int));
            Stat = AddField("Stat", typeof(int));
            SysRalbetoFormId = AddField("SysRalbetoFormId", typeof(int));
            TemplateName = AddField("TemplateName", typeof(string));
            TemplateText = AddField("TemplateText", typeof(string));
            VouchergId = AddField("VouchergId", typeof(int));
            _formId = AddField("_formId", typeof(int));
        }
    }
}
