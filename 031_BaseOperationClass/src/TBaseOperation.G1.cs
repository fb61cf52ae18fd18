using System.Data;

namespace BaseOperationClass
{
    public partial class TBaseOperation
    {
        public partial class FieldInfo
        {
            /// <summary>A number shown with its digits grouped in thousands.</summary>
            public bool IsThreeDigit;
            /// <summary>The decimals a number is shown with.</summary>
            public int FloatingCount;
        }

        /// <summary>
        /// The rows of this class of the given type (a custom field's ClassMethodTag1); a class without
        /// types, or no type, gives all its rows.
        /// </summary>
        public virtual DataTable MainShowForThisType(long SessionId, int? TypeId)
        {
            return MainShow(SessionId);
        }
    }
}
