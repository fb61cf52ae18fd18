using System.Collections.Generic;

namespace BaseF2
{
    public partial class FrmPrintReport
    {
        /// <summary>The headers that the owning form gathers for the print (HeaderIds) and the form's own ids of them (FormHeaderIds), in the same order.</summary>
        public List<int> HeaderIds, FormHeaderIds;

        /// <summary>The print window's preferences.</summary>
        public TFormPref FormPref = new TFormPref();

        public class TFormPref
        {
            /// <summary>The print's number, the group that the owning form's filters of the print go in.</summary>
            public int PrintNumber;
        }
    }

    /// <summary>The kinds of filter of a list of values that a method info's filter takes, as the filters' own.</summary>
    public class Operationclass
    {
        public enum OperationType { In = Types.FilterInfo.eOperationType.In }
    }
}
