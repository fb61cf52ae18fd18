using System.Linq;
using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysUserVisualFilters : TBaseOperation
    {
        public FieldInfo SysUserVisualFiltersId, UserId, FormId, GridView, FilterName, ItemName, OpType, Value1, Value2, Desc1, Desc2;

        public SysUserVisualFilters(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysUserVisualFilters", 0, "SysUserVisualFiltersId");
            SysUserVisualFiltersId = AddField("SysUserVisualFiltersId", typeof(int));
            UserId = AddField("UserId", typeof(int));
            FormId = AddField("FormId", typeof(int));
            GridView = AddField("GridView", typeof(string));
            FilterName = AddField("FilterName", typeof(string));
            ItemName = AddField("ItemName", typeof(string));
            OpType = AddField("OpType", typeof(int));
            Value1 = AddField("Value1", typeof(string));
            Value2 = AddField("Value2", typeof(string));
            Desc1 = AddField("Desc1", typeof(string));
            Desc2 = AddField("Desc2", typeof(string));
        }

        /// <summary>The names of the filters the session's user saved for grid FormGridView of form FormId.</summary>
        public List<string> GetUserFilters(long SessionId, string FormGridView, int FormId)
        {
            DataTable dt = GetUserFiltersData(SessionId, null, FormGridView, FormId);
            return dt == null ? null : dt.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[FilterName.GridFieldName])).Distinct().ToList();
        }

        /// <summary>The items of the user's filter FindRow (all filters when null) of grid FormGridView of form FormId.</summary>
        public DataTable GetUserFiltersData(long SessionId, string FindRow, string FormGridView, int FormId)
        {
            return SelectRows(SessionId, null, "SysUserVisualFilters.UserId = @x0 and SysUserVisualFilters.FormId = @x1 and SysUserVisualFilters.GridView = @x2"
                + (FindRow == null ? "" : " and SysUserVisualFilters.FilterName = @x3"), FMiddleLayer.GetSessionInfo(SessionId).UserId, FormId, FormGridView ?? "", FindRow ?? "");
        }

        /// <summary>Deletes the user's filter FindRow of grid FormGridView of form FormId.</summary>
        public bool DeleteFilter(long SessionId, string FindRow, string FormGridView, int FormId, object Transaction)
        {
            DataTable dt = GetUserFiltersData(SessionId, FindRow, FormGridView, FormId);
            if (dt == null) return false;
            foreach (DataRow r in dt.Rows)
            {
                SysUserVisualFiltersId.Value = r[SysUserVisualFiltersId.GridFieldName];
                if (!MainDelete(SessionId)) return false;
            }
            return true;
        }

        /// <summary>Saves Items as the user's filter FilterName of grid FormGridView of form FormId, replacing one of that name.</summary>
        public bool InsertFilter(long SessionId, int FormId, string AFilterName, string FormGridView, List<CustomControls.VisualFilterItem> Items)
        {
            if (!DeleteFilter(SessionId, AFilterName, FormGridView, FormId, null)) return false;
            int user = FMiddleLayer.GetSessionInfo(SessionId).UserId;
            foreach (CustomControls.VisualFilterItem item in Items)
            {
                CustomControls.SettingClass s = item.Setting;
                SysUserVisualFiltersId.Value = null;
                UserId.Value = user;
                this.FormId.Value = FormId;
                GridView.Value = FormGridView;
                FilterName.Value = AFilterName;
                ItemName.Value = s.FilterName;
                OpType.Value = s.OpType;
                Value1.Value = s.Value1 == null ? null : s.Value1.ToString();
                Value2.Value = s.Value2 == null ? null : s.Value2.ToString();
                Desc1.Value = s.Desc1;
                Desc2.Value = s.Desc2;
                if (MainInsert(SessionId) == 0) return false;
            }
            return true;
        }
    }
}
