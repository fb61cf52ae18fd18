using System;
using System.Collections.Generic;
using Types;

namespace MHMiddle
{
    public partial class TMiddleLayer
    {
        /// <summary>The filter that a form last built with NewFilter and SetFilter; null until one is begun.</summary>
        public List<FilterInfo> FilterInfo { get; private set; }

        /// <summary>Begins a new filter, with no conditions.</summary>
        public void NewFilter()
        {
            FilterInfo = new List<FilterInfo>();
        }

        /// <summary>Adds the condition Name (compared by Operation) Value to the filter begun by NewFilter; all are joined by AND.</summary>
        public void SetFilter(string Name, object Value, FilterInfo.eFilterOperationType Operation, FilterInfo.eFilterAndOr AndOr)
        {
            FilterInfo.Add(new FilterInfo
            {
                FilterName = Name,
                Values = new List<object> { Value },
                OperationType = Operation == Types.FilterInfo.eFilterOperationType.MoreThan ? Types.FilterInfo.eOperationType.Greater : Types.FilterInfo.eOperationType.Equal
            });
        }
    }
}
