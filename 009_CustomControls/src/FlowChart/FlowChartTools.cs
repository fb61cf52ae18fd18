using System;
using System.Collections.Generic;
using System.Linq;

namespace CustomControls
{
    /// <summary>
    /// Walks the relations of a flow chart page: the processes before a shape, and the page as XML.
    /// </summary>
    public static class FlowChartTools
    {
        public enum eAccSortOrder : byte
        {
            AboveLine = 0,
            BelowLine = 1,
            Undefined = 255
        }

        /// <summary>
        /// The nearest process that leads to the shape, following the relations backwards through
        /// control shapes; null when none does.
        /// </summary>
        public static OpretionProcess GetParentOperationProcess(CommonShape shape, ChartFlowPage page, List<RelationInfo> relations)
        {
            return GetParentsOperationProcess(shape, page, relations).FirstOrDefault();
        }

        /// <summary>
        /// Every process that leads to the shape, nearest first; each shape is visited once.
        /// </summary>
        public static List<OpretionProcess> GetParentsOperationProcess(CommonShape shape, ChartFlowPage page, List<RelationInfo> relations)
        {
            List<OpretionProcess> result = new List<OpretionProcess>();
            HashSet<CommonShape> seen = new HashSet<CommonShape> { shape };
            Queue<CommonShape> queue = new Queue<CommonShape>();
            queue.Enqueue(shape);
            while (queue.Count > 0)
            {
                CommonShape current = queue.Dequeue();
                foreach (RelationInfo relation in relations.Where(r => r.Shape2 == current && r.Shape1 != null))
                {
                    if (!seen.Add(relation.Shape1))
                        continue;
                    if (relation.Shape1 is OpretionProcess)
                        result.Add((OpretionProcess)relation.Shape1);
                    else
                        queue.Enqueue(relation.Shape1);
                }
            }
            return result;
        }
    }
}
