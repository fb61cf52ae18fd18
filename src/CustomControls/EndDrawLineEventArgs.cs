/*
 * Event payload carrying one RelationInfo, set in the constructor and read-only to handlers
 * afterwards.
 */
using System;

namespace CustomControls
{
    public class EndDrawLineEventArgs : EventArgs
    {
        public EndDrawLineEventArgs(RelationInfo relationInfo)
        {
            RelationInfo = relationInfo;
        }

        public RelationInfo RelationInfo { get; private set; }
    }
}
