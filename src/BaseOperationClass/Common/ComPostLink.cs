using System;
using System.Data;
using System.Linq;
using Types;

namespace BaseOperationClass.Common
{
    /// <summary>The post links (table ComPostLink) that a voucher condition of the common values points at.</summary>
    public class ComPostLink : TBaseOperation
    {
        public FieldInfo PostLinkId, PostLinkDesc;

        public ComPostLink(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComPostLink", 0, "PostLinkId");
            PostLinkId = AddField("PostLinkId", typeof(int));
            PostLinkDesc = AddField("PostLinkDesc", typeof(string));
        }

        /// <summary>Every post link, for a search box (its text is not used).</summary>
        public DataTable MainShowSelectSearchBox1(string FilterStr)
        {
            return MainShow(FMiddleLayer.Sessions.GetAllSessions().Last().SessionId);
        }

        /// <summary>Shows the post links in a search box's grid.</summary>
        public bool MainSetGrid(object CustomDataGrid, InfoColumnValue[] SGI, ref string Msg, object Table)
        {
            return SetDataGrid1(CustomDataGrid, SGI, ref Msg, Table);
        }
    }
}
