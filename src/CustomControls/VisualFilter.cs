using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Types;

namespace CustomControls
{
    /// <summary>
    /// A panel of filter lines (VisualFilterItem): a fiscal-year or a date line and up to MaxItem
    /// lines on the user's filter fields. Each line's add button adds another, its confirm button
    /// raises ButtonConfirmClick, and GetFilter gathers every line into the middle layer's filters.
    /// </summary>
    public partial class VisualFilter : UserControl
    {
        public delegate void OnButtonConfirmClick(object sender, ButtonConfirmClickEventArgs e);
        public delegate void OnRaiseError(object sender, Common.RaisedErrorEventArg e);
        public delegate DataTable OnLoadFilters(object sender, string findRow, string formGridView);
        public delegate bool OnFilterName(object sender, string filterName, string formGridView);
        public delegate bool OnSaveFilters(object sender, string filterName, string formGridView, List<VisualFilterItem> items);
        public delegate DataTable OnGetFilterData(object sender, string[] namesInfo);

        public event OnButtonConfirmClick ButtonConfirmClick;
        public event OnRaiseError RaiseError;
        public event OnSaveFilters SaveFilters;
        public event OnLoadFilters LoadFilters;
        public event OnFilterName DeleteFilter;
        public event OnGetFilterData GetFilterData;

        readonly FlowLayoutPanel pnlItems;
        readonly VisualFilterItemList<VisualFilterItem> _items = new VisualFilterItemList<VisualFilterItem>();

        public VisualFilter()
        {
            pnlItems = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, AutoScroll = true, WrapContents = false };
            Controls.Add(pnlItems);
            MaxItem = 5;
            DateFilterSetting = new Common.DateFilterSettingClass();
        }

        #region Properties
        public string ColorScheme { get; set; }
        public Common.DateFilterSettingClass DateFilterSetting { get; set; }
        public string StartDateFieldName { get; set; }
        public string FinishDateFieldName { get; set; }
        public Func<string, string> FuncMiladyToShamsi { get; set; }
        public Func<string, string> FuncShamsiToMiladi { get; set; }
        public Func<string> GetDate { get; set; }
        public Func<string> GetTime { get; set; }
        public int MaxItem { get; set; }
        public string MethodName { get; set; }
        public object MiddleLayer { get; set; }
        public long SessionId { get; set; }
        public bool ShowSaveItem { get; set; }
        /// <summary>
        /// The user's filter fields: FilterId, FilterName and the rest that each line lists.
        /// </summary>
        public DataTable UserFilterTable { get; set; }
        public DataTable ClassMethodTable { get; set; }
        #endregion

        #region Items
        public VisualFilterItem AddYear()
        {
            return AddItem(Common.VisualFilterItemType.Year);
        }

        public VisualFilterItem AddDate()
        {
            return AddItem(Common.VisualFilterItemType.Date);
        }

        /// <summary>
        /// Adds a line set to the filter field of this name and operation, or null when MaxItem
        /// lines are there.
        /// </summary>
        public VisualFilterItem AddManual(string filterName, FilterInfo.eOperationType operationType)
        {
            VisualFilterItem item = AddItem(Common.VisualFilterItemType.OfSearchExt);
            if (item != null)
            {
                item.SetFilterName(filterName);
                item.SetOperationType(operationType);
            }
            return item;
        }

        VisualFilterItem AddItem(Common.VisualFilterItemType type)
        {
            if (_items.Count >= MaxItem)
                return null;
            VisualFilterItem item = new VisualFilterItem(type);
            item.Width = pnlItems.ClientSize.Width - 6;
            item.MiddleLayer = MiddleLayer;
            item.SessionId = SessionId;
            item.ClassMethod = ClassMethodTable;
            item.ShowSaveItem = ShowSaveItem;
            item.GetDate = GetDate;
            item.GetTime = GetTime;
            item.FuncMiladyToShamsi = FuncMiladyToShamsi;
            item.FuncShamsiToMiladi = FuncShamsiToMiladi;
            if (type == Common.VisualFilterItemType.OfSearchExt)
                item.Reset(UserFilterTable);
            else
                item.internalUserFilter = UserFilterTable;
            item.ButtonItemAddClick += (s, e) => AddItem(Common.VisualFilterItemType.OfSearchExt);
            item.ButtonItemDeleteClick += (s, e) => RemoveItem((VisualFilterItem)s);
            item.ButtonItemConfirmClick += (s, e) => { if (ButtonConfirmClick != null) ButtonConfirmClick(this, new ButtonConfirmClickEventArgs()); };
            // The filters are saved, listed and deleted under this panel's name as their grid view.
            item.SaveClick += (s, name) => SaveFilters != null && SaveFilters(this, name, Name, GetAllFilters());
            item.LoadClick += s =>
            {
                DataTable filters = LoadFilters == null ? null : LoadFilters(this, null, Name);
                return filters == null ? new List<string>() : filters.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["FilterName"])).Distinct().ToList();
            };
            item.DeleteItemClick += (s, name) => DeleteFilter != null && DeleteFilter(this, name, Name);
            item.RaiseError += (s, e) => { if (RaiseError != null) RaiseError(this, e); };
            _items.Add(item);
            pnlItems.Controls.Add(item);
            return item;
        }

        void RemoveItem(VisualFilterItem item)
        {
            if (item.ItemType != Common.VisualFilterItemType.OfSearchExt || _items.Cast<VisualFilterItem>().Count(a => a.ItemType == Common.VisualFilterItemType.OfSearchExt) <= 1)
                return;
            _items.Remove(item);
            pnlItems.Controls.Remove(item);
            item.Dispose();
        }

        public List<VisualFilterItem> GetAllFilters()
        {
            return _items.Cast<VisualFilterItem>().ToList();
        }

        /// <summary>
        /// Removes every line; with keepDateItems the year and date lines stay.
        /// </summary>
        public void Clear(bool keepDateItems)
        {
            foreach (VisualFilterItem item in GetAllFilters().Where(a => !keepDateItems || a.ItemType == Common.VisualFilterItemType.OfSearchExt))
            {
                _items.Remove(item);
                pnlItems.Controls.Remove(item);
                item.Dispose();
            }
        }

        /// <summary>
        /// Empties every line and makes sure one field line is there.
        /// </summary>
        public void Reset()
        {
            foreach (VisualFilterItem item in GetAllFilters())
                item.Reset(item.ItemType == Common.VisualFilterItemType.OfSearchExt ? UserFilterTable : item.internalUserFilter);
            if (!_items.Cast<VisualFilterItem>().Any(a => a.ItemType == Common.VisualFilterItemType.OfSearchExt))
                AddItem(Common.VisualFilterItemType.OfSearchExt);
        }
        #endregion

        #region Filters
        /// <summary>
        /// The filters of all lines as the middle layer's Filters: each value of a line is one
        /// manual filter on its field (or alias) with its operation.
        /// </summary>
        public object GetFilter()
        {
            MHMiddle.Filters filters = new MHMiddle.Filters(MiddleLayer);
            foreach (VisualFilterItem item in GetAllFilters())
                foreach (LocalFilterInfo info in item.GetFilter().Where(a => a != null))
                {
                    string field = string.IsNullOrEmpty(info.AliasFieldName) ? info.filterName : info.AliasFieldName;
                    if (info.OPType == FilterInfo.eOperationType.betWeen && info.filterValue.Count > 1)
                        filters.AddManualTupleFilters(field, info.OPType, info.filterValue.ToArray());
                    else
                        foreach (object value in info.filterValue)
                            filters.AddManualFilters(field, value, info.OPType);
                }
            return filters;
        }

        /// <summary>
        /// The values of the date (or year) line and, in operationType, its operation.
        /// </summary>
        public List<string> GetVisualFilterDate(ref FilterInfo.eOperationType operationType)
        {
            List<string> dates = new List<string>();
            VisualFilterItem item = GetAllFilters().FirstOrDefault(a => a.ItemType == Common.VisualFilterItemType.Date || a.ItemType == Common.VisualFilterItemType.Year);
            if (item == null)
                return dates;
            foreach (LocalFilterInfo info in item.GetFilter().Where(a => a != null))
            {
                operationType = info.OPType;
                dates.AddRange(info.filterValue.Select(v => Convert.ToString(v)));
            }
            return dates;
        }

        /// <summary>The years chosen on the year line and, in operationType, its operation.</summary>
        public List<int> GetYear(ref FilterInfo.eOperationType operationType)
        {
            List<int> years = new List<int>();
            VisualFilterItem item = GetAllFilters().FirstOrDefault(a => a.ItemType == Common.VisualFilterItemType.Year);
            if (item == null)
                return years;
            foreach (LocalFilterInfo info in item.GetFilter().Where(a => a != null))
            {
                operationType = info.OPType;
                years.AddRange(info.filterValue.Select(v => Convert.ToInt32(v)));
            }
            return years;
        }
        #endregion
    }
}
