namespace BaseOperationClass.Crm
{
    /// <summary>
    /// The follows of a customer relations record (table CrmFollows): date and time, description,
    /// status and priority, the company's person spoken with, the work type and its reminder
    /// (ComSchadule, enabled or not).
    /// </summary>
    public class CrmFollows : TBaseOperation
    {
        public FieldInfo FollowId, CrmInfoId, FollowDate, FollowTime, FollowDescr, StatusId, Priority, IsCallerSellerLoc, DependentId,
            DependentName, DepPositionDesc, WorkTypeId, WorkTypeDesc, ScheduleId, IsEnable;

        public CrmFollows(MHMiddle.TMiddleLayer MiddleLayer) : this(MiddleLayer, "CrmFollows", 412, "FollowId", "CrmInfoId")
        {
        }

        /// <summary>The follows of another kind of record: table TableName, key KeyName, the record's key HeaderName.</summary>
        protected CrmFollows(MHMiddle.TMiddleLayer MiddleLayer, string TableName, int TableId, string KeyName, string HeaderName) : base(MiddleLayer)
        {
            SetMainTable(TableName, TableId, KeyName);
            OrderBy = TableName + "." + KeyName;
            FollowId = AddField(KeyName, typeof(int));
            CrmInfoId = AddField(HeaderName, typeof(int));
            FollowDate = AddField("FollowDate", typeof(string));
            FollowTime = AddField("FollowTime", typeof(string));
            FollowDescr = AddField("FollowDescr", typeof(string));
            StatusId = AddField("StatusId", typeof(int));
            Priority = AddField("Priority", typeof(int));
            IsCallerSellerLoc = AddField("IsCallerSellerLoc", typeof(bool));
            DependentId = AddField("DependentId", typeof(int));
            DependentName = AddExpressionField("DependentName", "cast((select D.PersonName from ComPersonDependent D where D.DependentID = " + TableName + ".DependentId) as nvarchar(200))", typeof(string));
            DepPositionDesc = AddExpressionField("DepPositionDesc", "cast((select CommonDesc from CommonInfo C join ComPersonDependent D on (C.CommonId = D.PersonPositionId) where D.DependentID = " + TableName + ".DependentId) as nvarchar(200))", typeof(string));
            WorkTypeId = AddField("WorkTypeId", typeof(int));
            WorkTypeDesc = AddExpressionField("WorkTypeDesc", "cast((select CommonDesc from CommonInfo where CommonInfo.CommonId = " + TableName + ".WorkTypeId) as nvarchar(200))", typeof(string));
            ScheduleId = AddField("ScheduleId", typeof(int));
            IsEnable = AddExpressionField("IsEnable", "cast((select S.IsEnable from ComSchadule S where S.ScheduleId = " + TableName + ".ScheduleId) as bit)", typeof(bool));
        }

        /// <summary>Saves a new follow of status AStatusId for the record of company ACompanyId (CrmInfoId set); the new key, 0 when it fails.</summary>
        public int MainInsert(long SessionId, int ACompanyId, int AStatusId)
        {
            StatusId.Value = AStatusId;
            return MainInsert(SessionId);
        }

        /// <summary>Saves the follow with status AStatusId.</summary>
        public bool MainUpdate(long SessionId, int ACompanyId, int AStatusId)
        {
            StatusId.Value = AStatusId;
            return MainUpdate(SessionId);
        }
    }
}
