using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Linq;

namespace CustomControls
{
    /// <summary>
    /// Walks the relations of a flow chart page: the processes before a shape, and the page as XML.
    /// </summary>
    public static class FlowChartTools
    {
        public enum eAccSortOrder
        {
            Undefined = -1,
            AboveLine = 0,
            BelowLine = 1
        }

        /// <summary>
        /// The page's process and its lines (serialized as they are stored) as XML text.
        /// </summary>
        public static string GetXmlFlowChartPage(ChartFlowPage page)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, page._lstRelationInfo);
                return new XElement("FlowChart",
                    new XElement("ProcessId", page.ProcessInfo.ProcessId),
                    new XElement("ProcessDesc", page.ProcessInfo.ProcessDesc),
                    new XElement("PlaceId", page.ProcessInfo.PlaceId),
                    new XElement("Info", Convert.ToBase64String(stream.ToArray()))).ToString();
            }
        }

        public static OpenProcessInfoClass GetProcessInfoFromXml(string xml)
        {
            XElement element = XElement.Parse(xml);
            return new OpenProcessInfoClass
            {
                ProcessId = (int)element.Element("ProcessId"),
                ProcessDesc = (string)element.Element("ProcessDesc"),
                PlaceId = (int)element.Element("PlaceId"),
                info = Convert.FromBase64String((string)element.Element("Info"))
            };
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

    /// <summary>
    /// A stored flow chart: its process and the serialized lines (info).
    /// </summary>
    public class OpenProcessInfoClass
    {
        public int ProcessId { get; set; }
        public string ProcessDesc { get; set; }
        public int PlaceId { get; set; }
        public byte[] info { get; set; }
    }
}
