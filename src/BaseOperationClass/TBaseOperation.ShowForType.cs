using System;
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

            /// <summary>A value read from a row of this column as T: default(T) for a null or DBNull.</summary>
            public T ConvertDbValueToTypeValue<T>(object DbValue)
            {
                if (DbValue == null || DbValue == DBNull.Value)
                    return default(T);
                return (T)Convert.ChangeType(DbValue, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T));
            }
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
