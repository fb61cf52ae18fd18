using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    /// <summary>
    /// The items a form offers to message templates: a caption, put into a template as [Caption]
    /// or %Caption%, and the field of the form's record that it stands for.
    /// </summary>
    public class SysRalbetoItem : TBaseOperation
    {
        public FieldInfo Caption, SysRalbetoItemId, FormId, FieldName;

        public SysRalbetoItem(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysRalbetoItem", 0, "SysRalbetoItemId");
            SysRalbetoItemId = AddField("SysRalbetoItemId", typeof(int));
            FormId = AddField("FormID", typeof(int));
            FieldName = AddField("FieldName", typeof(string));
            Caption = AddField("Caption", typeof(string));
        }

        /// <summary>The items of the forms FormIds.</summary>
        public DataTable MainShow(long SessionId, List<int> FormIds)
        {
            var mi = new TMethodInfo(FMiddleLayer);
            mi.Filters.AddManualFilters(FormId, FormIds, Types.FilterInfo.eOperationType.In);
            return SelectRows(SessionId, mi);
        }
    }
}
