/*
 * Holds one connection record: the two shapes, the LineEx, an order, a source id string and an id.
 * TmpLineInfoId is read through the attached line, and RealtionType is worked out on each read
 * from the action types of both shapes, so both shapes must be set before it is read.
 */
using System;

namespace CustomControls
{
    /// <summary>
    /// Describes one connection between two shapes, together with its line.
    /// </summary>
    [Serializable]
    public class RelationInfo
    {
        public enum eRealtionType
        {
            Process2Process,
            Control2Control,
            Control2Process,
            Process2Control,
            None,
            /// <summary>
            /// RealtionType only yields the first five values; the members from here on are not
            /// produced by this class.
            /// </summary>
            CalledWithWaitingReplyFromPareDierct, CalledWithoutWaitingReplyFromPareDierct, ControlOperation,
            ControlStartToControlEnd, ControlStartToOperationEnd, ControlVoucher, Document, OperationOperation,
            OperationStartToControlEnd, OperationStartToOperationEnd
        }
        public RelationInfo()
        {
        }
        public CommonShape Shape1 { get; set; }
        public CommonShape Shape2 { get; set; }
        public LineEx LineEx { get; set; }
        /// <summary>
        /// Read-only here; the value lives on LineEx, so it is set there.
        /// </summary>
        public int TmpLineInfoId
        {
            // Gives 0 when no line is attached, so a missing line and a line whose id is 0 look
            // the same.
            get { return LineEx == null ? 0 : LineEx.TmpLineInfoId; }
        }
        public int Order { get; set; }
        public string SourceIds { get; set; }

        public int Id { get; set; }
        /// <summary>
        /// Static, so one value is shared by every RelationInfo instance.
        /// </summary>
        static int _id;
        /// <summary>
        /// Classifies the connection by the action types of both shapes. Any other combination
        /// gives None. Throws if either shape is null.
        /// </summary>
        public eRealtionType RealtionType
        {
            get
            {
                eRealtionType Realtion = eRealtionType.None;
                // The checks run in order and the first match wins. For example, Contorl to
                // Process gives Control2Process, and a Line shape on either side falls through to
                // None.
                if ((Shape1.ActionType == Common.eActionType.Process) && (Shape2.ActionType == Common.eActionType.Process)) Realtion = eRealtionType.Process2Process;
                else if ((Shape1.ActionType == Common.eActionType.Contorl) && (Shape2.ActionType == Common.eActionType.Contorl)) Realtion = eRealtionType.Control2Control;
                else if ((Shape1.ActionType == Common.eActionType.Contorl) && (Shape2.ActionType == Common.eActionType.Process)) Realtion = eRealtionType.Control2Process;
                else if ((Shape1.ActionType == Common.eActionType.Process) && (Shape2.ActionType == Common.eActionType.Contorl)) Realtion = eRealtionType.Process2Control;
                return Realtion;
            }
        }
    }
}
