using System;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;

namespace BaseOperationClass.Common
{
    /// <summary>The licence keys of the software the company sells (table ComITKeySoftware): each key's value, its software type and whether it is activated.</summary>
    public class ComITKeySoftware : TBaseOperation
    {
        public FieldInfo KeySoftwareId, TypeId, KeyValue, IsActivated;

        public ComITKeySoftware(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComITKeySoftware", 0, "KeySoftwareId");
            KeySoftwareId = AddField("KeySoftwareId", typeof(int));
            TypeId = AddField("TypeId", typeof(int));
            KeyValue = AddField("KeyValue", typeof(string));
            IsActivated = AddField("IsActivated", typeof(bool));
        }

        /// <summary>The keys that MethodInfo chooses, within Where (a where clause of the caller's own) when given.</summary>
        public DataTable ShowMain(long SessionId, TMethodInfo MethodInfo, StringBuilder Where)
        {
            return SelectRows(SessionId, MethodInfo, Where == null ? null : Regex.Replace(Where.ToString(), @"^\s*where\s+", "", RegexOptions.IgnoreCase));
        }
    }
}
