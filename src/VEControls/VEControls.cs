using System;

namespace VEControls
{
    /// <summary>A value bound to a criterion: the value, the control that holds it (if any) and its type.</summary>
    public class BoundControlInfo
    {
        public object Value;
        public object Control;
        public TypeCode Type;

        public BoundControlInfo(object Value, object Control, TypeCode Type)
        {
            this.Value = Value;
            this.Control = Control;
            this.Type = Type;
        }
    }
}
