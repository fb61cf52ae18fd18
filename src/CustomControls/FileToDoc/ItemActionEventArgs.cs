/*
 * Event data carrying the action type, set once by the constructor and read-only to subscribers.
 */
using Types;
using CustomControls.Common;
using System;


namespace CustomControls.FileToDoc
{
    public class ItemActionEventArgs : EventArgs
    {

        public ItemActionEventArgs(eActionType actionType)
        {
            ActionType = actionType;
        }

        public eActionType ActionType { get; private set; }
    }
}
