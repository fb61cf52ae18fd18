using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    public class User : TBaseOperation
    {
        public FieldInfo UserId, AdminGroupId, FatherGroupId, Id, LevelTypeDesc, PersonFullName, PlaceDesc;

        public User(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("User", 0, "UserId");
            UserId = AddField("UserId", typeof(int));
            AdminGroupId = AddField("AdminGroupId", typeof(int));
            FatherGroupId = AddField("FatherGroupId", typeof(int));
            Id = AddField("Id", typeof(int));
            LevelTypeDesc = AddField("LevelTypeDesc", typeof(string));
            PersonFullName = AddField("PersonFullName", typeof(string));
            PlaceDesc = AddField("PlaceDesc", typeof(string));
        }
    }
}
