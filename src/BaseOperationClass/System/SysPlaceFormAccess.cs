using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysPlaceFormAccess : TBaseOperation
    {
        public FieldInfo PlaceFormAccessId, AccessType, ControlName, FormId, PlaceIds, State1, State2, PlaceId;

        public SysPlaceFormAccess(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysPlaceFormAccess", 0, "PlaceFormAccessId");
            PlaceFormAccessId = AddField("PlaceFormAccessId", typeof(int));
            AccessType = AddField("AccessType", typeof(int));
            ControlName = AddField("ControlName", typeof(string));
            FormId = AddField("FormId", typeof(int));
            PlaceIds = AddField("PlaceIds", typeof(string));
            State1 = AddField("State1", typeof(string));
            State2 = AddField("State2", typeof(string));
            PlaceId = AddField("PlaceId", typeof(int));
        }

        /// <summary>The places whose rows search box AControlName of form AFormId shows at place APlaceId.</summary>
        public DataTable MainShowSearchBox(long SessionId, long APlaceId, int AFormId, string AControlName)
        {
            return SelectRows(SessionId, null, "SysPlaceFormAccess.PlaceId = @x0 and SysPlaceFormAccess.FormId = @x1 and SysPlaceFormAccess.ControlName = @x2", APlaceId, AFormId, AControlName);
        }

        /// <summary>Gives (Grant) or takes search box AControlName of form AFormId at place APlaceId access to the rows of place AccessPlaceId.</summary>
        public bool InsertUpdate(long SessionId, int APlaceId, int AFormId, string AControlName, int AAccessType, short AccessPlaceId, bool Grant)
        {
            DataTable dt = SelectRows(SessionId, null, "SysPlaceFormAccess.PlaceId = @x0 and SysPlaceFormAccess.FormId = @x1 and SysPlaceFormAccess.ControlName = @x2 and SysPlaceFormAccess.PlaceIds = @x3",
                APlaceId, AFormId, AControlName, AccessPlaceId.ToString());
            if (dt == null) return false;
            if (!Grant)
            {
                foreach (DataRow r in dt.Rows)
                {
                    SetCurrentRecord(r);
                    if (!MainDelete(SessionId)) return false;
                }
                return true;
            }
            if (dt.Rows.Count > 0) return true;
            PlaceFormAccessId.Value = null;
            PlaceId.Value = APlaceId;
            FormId.Value = AFormId;
            ControlName.Value = AControlName;
            AccessType.Value = AAccessType;
            PlaceIds.Value = AccessPlaceId.ToString();
            return MainInsert(SessionId) > 0;
        }
    }
}
