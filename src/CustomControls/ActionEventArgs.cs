using System;

namespace CustomControls
{
    public delegate void OnAction(object sender, ActionEventArgs e);

    /// <summary>
    /// What happened (Kind) to which part of a designer (ObjectType), and the part itself.
    /// </summary>
    public class ActionEventArgs : EventArgs
    {
        public enum eKind { Select, Add, Delete }
        public enum eObjectType { File, Line, Item }

        public ActionEventArgs(eKind kind, eObjectType objectType, object obj)
        {
            Kind = kind;
            ObjectType = objectType;
            Object = obj;
        }

        public eKind Kind { get; private set; }
        public eObjectType ObjectType { get; private set; }
        public object Object { get; private set; }
    }
}
