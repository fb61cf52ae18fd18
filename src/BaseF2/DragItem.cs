using System;

namespace BaseF2
{
    /// <summary>
    /// DragItem
    /// </summary>
    public class DragItem
    {
        /// <summary>
        /// Kind
        /// </summary>
        public enum eKind
        {/// <summary>
         /// TextBox
         /// </summary>
            TextBox, /// <summary>
                     /// SearchBox
                     /// </summary>
            SearchBox,
            /// <summary>
            /// ComboBox
            /// </summary>
            ComboBox
        };
        /// <summary>
        /// DragItem
        /// </summary>
        /// <param name="kind"></param>
        public DragItem(eKind kind)
        {
            // Kind is fixed at construction but stays settable; Object starts null until assigned.
            Kind = kind;
        }
        /// <summary>
        /// Object
        /// </summary>
        public object Object { set; get; }
        /// <summary>
        /// Kind
        /// </summary>
        public eKind Kind { set; get; }
    }
}
