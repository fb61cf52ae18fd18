using System;
using System.Data;

namespace BaseOperationClass.Auto
{
    /// <summary>The rooms that sessions and appointments are held in (table AutoSessionRoom).</summary>
    public class AutoSessionRoom : TBaseOperation
    {
        public FieldInfo RoomId, RoomName, RoomDesc;

        public AutoSessionRoom(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoSessionRoom", 0, "RoomId");
            RoomId = AddField("RoomId", typeof(int));
            RoomName = AddField("RoomName", typeof(string));
            RoomDesc = AddField("RoomDesc", typeof(string));
        }

        /// <summary>The rooms that the session's user can book (every room), kept as MainTable.</summary>
        public DataTable ShowForPerson(long SessionId)
        {
            return MainShow(SessionId);
        }
    }
}
