using System;
using System.Collections.Generic;
using BaseOperationClass;
using Types;

namespace CustomControls
{
    public partial class CustomGrid
    {
        /// <summary>The criteria (field name, bound value, operation, field) as one method info's filters.</summary>
        public TBaseOperation.TMethodInfo[] SetCriteriaInfo(List<Tuple<string, VEControls.BoundControlInfo, FilterInfo.eOperationType, TBaseOperation.FieldInfo>> Criteria)
        {
            var info = new TBaseOperation.TMethodInfo(null);
            foreach (var c in Criteria)
                info.Filters.AddManualFilters((object)c.Item4 ?? c.Item1, Convert.ChangeType(c.Item2.Value, c.Item2.Type), c.Item3);
            return new[] { info };
        }

        /// <summary>The method infos' filters joined in one method info.</summary>
        public TBaseOperation.TMethodInfo SetCriteriaInfo(TBaseOperation.TMethodInfo[] Infos)
        {
            var info = new TBaseOperation.TMethodInfo(null);
            foreach (var i in Infos)
                foreach (FilterInfo f in i.Filters.GetManualFilters())
                    info.Filters.AddManualFilters(f.FilterName, f.Values, f.OperationType);
            return info;
        }
    }
}
