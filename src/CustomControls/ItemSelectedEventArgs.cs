/*
 * Event payload pairing an IAction item with an eActionType value; both are fixed at construction
 * and exposed through getter-only properties.
 */
using CustomControls.Common;

using System;

namespace CustomControls
{
    public class ItemSelectedEventArgs : EventArgs
    {
        private IAction _Item;
        private eActionType _ActionType;
        public ItemSelectedEventArgs(IAction item, eActionType actionType)
        {
            _Item = item;
            _ActionType = actionType;
        }
        public IAction Item { get { return _Item; } }
        public eActionType ActionType { get { return _ActionType; } }
    }
}
