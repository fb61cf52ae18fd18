using System;
using System.Data;

namespace BaseOperationClass.Common
{
    /// <summary>The groups that contacts' titles are kept in (table ComContactGroup); group 1 is the program's own.</summary>
    public class ComContactGroup : TBaseOperation
    {
        public FieldInfo ContactGroupID, ContactGroupDesc;

        public ComContactGroup(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComContactGroup", 0, "ContactGroupID");
            ContactGroupID = AddField("ContactGroupID", typeof(int));
            ContactGroupDesc = AddField("ContactGroupDesc", typeof(string));
        }

        /// <summary>The contact groups, narrowed by MethodInfo, for the contacts' tree.</summary>
        public DataTable MainShowForTel(long SessionId, TMethodInfo MethodInfo)
        {
            return SelectRows(SessionId, MethodInfo);
        }
    }
}
