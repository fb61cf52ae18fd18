using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Auto
{
    /// <summary>
    /// The systems that are taught to the customers (table AutoSystemCategory): the system and its
    /// group, the order they are taught in, the teaching time (minutes) and the ones to be taught
    /// before (PreSystemsCatIds, their ids joined by commas).
    /// </summary>
    public class AutoSystemCategory : TBaseOperation
    {
        public FieldInfo SystemCategoryId, SystemCategoryDesc, RunPriority, EducationTime, SystemId, SystemDesc, SystemScopeDesc, SysCategoryId, CategoryDesc,
            PreSystemsCatIds, PreSystemsCatDesc;

        public AutoSystemCategory(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoSystemCategory", 0, "SystemCategoryId");
            FromClause = "AutoSystemCategory left join SysSystems on (SysSystems.SystemId = AutoSystemCategory.SystemId) left join SysScope on (SysScope.ScopeId = SysSystems.ScopeId)"
                + " left join SysSystemCategory on (SysSystemCategory.SystemCategoryId = AutoSystemCategory.SysCategoryId)";
            OrderBy = "AutoSystemCategory.RunPriority";
            SystemCategoryId = AddField("SystemCategoryId", typeof(int));
            SystemCategoryDesc = AddField("SystemCategoryDesc", typeof(string), "نام سامانه فعال");
            RunPriority = AddField("RunPriority", typeof(int), "اولويت اجرا");
            EducationTime = AddField("EducationTime", typeof(int), "زمان آموزش");
            SystemId = AddField("SystemId", typeof(int));
            SystemDesc = AddExpressionField("SystemDesc", "SysSystems.SystemDesc", typeof(string), "نام سامانه");
            SystemScopeDesc = AddExpressionField("SystemScopeDesc", "SysScope.ScopeDesc", typeof(string), "حوزه فعالیت سامانه");
            SysCategoryId = AddField("SysCategoryId", typeof(int));
            CategoryDesc = AddExpressionField("CategoryDesc", "SysSystemCategory.CategoryDesc", typeof(string), "نام گروه سامانه");
            PreSystemsCatIds = AddField("PreSystemsCatIds", typeof(string));
            PreSystemsCatDesc = AddExpressionField("PreSystemsCatDesc", "AutoSystemCategory.PreSystemsCatIds", typeof(string), "پیش نیاز");
        }

        /// <summary>Stores a new system to teach with the current field values, its order APriority and the ones taught before (APreIds); its id, 0 on failure.</summary>
        public int MainInsert(long SessionId, short APriority, List<int> APreIds)
        {
            SetOrder(APriority, APreIds);
            return MainInsert(SessionId);
        }

        /// <summary>Stores the system to teach again, as MainInsert does; its id, 0 on failure.</summary>
        public int Update(long SessionId, short APriority, List<int> APreIds)
        {
            SetOrder(APriority, APreIds);
            return MainUpdate(SessionId) ? GetKeyValue() : 0;
        }

        private void SetOrder(short APriority, List<int> APreIds)
        {
            RunPriority.Value = APriority;
            PreSystemsCatIds.Value = APreIds == null || APreIds.Count == 0 ? null : string.Join(",", APreIds);
        }

        /// <summary>Every system to teach, for choosing the ones taught before.</summary>
        public DataTable GetSystemCategoreis(long SessionId, TMethodInfo MethodInfo, bool AWithAll)
        {
            return SelectRows(SessionId, MethodInfo);
        }
    }

    /// <summary>
    /// When a customer is taught each system (table AutoCustomerTraining): the date and hours of
    /// the teaching and the date it was completed, beside every system to teach.
    /// </summary>
    public class AutoCustomerTraining : TBaseOperation
    {
        public FieldInfo CustomerTrainingId, SystemCategoryId, SystemCategoryDesc, TrainingDate, TrainingStartTime, EducationTime, TrainingEndTime, CompleteDate,
            AllowChange, EducationTimeValue, PreSystemsCatIds;

        public AutoCustomerTraining(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoCustomerTraining", 0, "CustomerTrainingId");
            FromClause = "AutoSystemCategory left join AutoCustomerTraining on (AutoCustomerTraining.SystemCategoryId = AutoSystemCategory.SystemCategoryId and AutoCustomerTraining.CustomerId = @x0)";
            OrderBy = "AutoSystemCategory.RunPriority";
            CustomerTrainingId = AddField("CustomerTrainingId", typeof(int));
            SystemCategoryId = AddField("SystemCategoryId", typeof(int), null, "AutoSystemCategory");
            SystemCategoryDesc = AddField("SystemCategoryDesc", typeof(string), "سامانه", "AutoSystemCategory");
            TrainingDate = AddField("TrainingDate", typeof(string), "تاریخ آموزش");
            TrainingStartTime = AddField("TrainingStartTime", typeof(string), "شروع");
            EducationTime = AddExpressionField("EducationTime", "AutoCustomerTraining.TrainingEndTime", typeof(string), "پایان");
            TrainingEndTime = AddField("TrainingEndTime", typeof(string), "پایان");
            CompleteDate = AddField("CompleteDate", typeof(string));
            AllowChange = AddExpressionField("AllowChange", "cast(1 as bit)", typeof(bool));
            EducationTimeValue = AddExpressionField("EducationTimeValue", "AutoSystemCategory.EducationTime", typeof(int));
            PreSystemsCatIds = AddExpressionField("PreSystemsCatIds", "AutoSystemCategory.PreSystemsCatIds", typeof(string));
        }

        /// <summary>Every system to teach with customer ACustomerId's teaching of it, kept as MainTable.</summary>
        public DataTable MainShow(long SessionId, TMethodInfo MethodInfo, int ACustomerId)
        {
            return SelectRows(SessionId, MethodInfo, null, ACustomerId);
        }

        /// <summary>
        /// Stores customer ACustomerId's teaching as the rows of ATable give it: a row with a date is
        /// inserted or updated, one without is deleted.
        /// </summary>
        public bool InsertUpdateDelete(long SessionId, DataTable ATable, int ACustomerId)
        {
            foreach (DataRow r in ATable.Rows)
            {
                object id = r[CustomerTrainingId.GridFieldName], date = r[TrainingDate.GridFieldName];
                bool dated = !(date is DBNull) && Convert.ToString(date).Trim() != "";
                DataTable done = id is DBNull
                    ? (dated ? OpenQuery(SessionId, "insert into AutoCustomerTraining (CustomerId, SystemCategoryId, TrainingDate, TrainingStartTime, TrainingEndTime) values (@p0, @p1, @p2, @p3, @p4)",
                        ACustomerId, r[SystemCategoryId.GridFieldName], date, r[TrainingStartTime.GridFieldName], r[TrainingEndTime.GridFieldName]) : new DataTable())
                    : dated ? OpenQuery(SessionId, "update AutoCustomerTraining set TrainingDate = @p0, TrainingStartTime = @p1, TrainingEndTime = @p2 where CustomerTrainingId = @p3",
                        date, r[TrainingStartTime.GridFieldName], r[TrainingEndTime.GridFieldName], id)
                    : OpenQuery(SessionId, "delete from AutoCustomerTraining where CustomerTrainingId = @p0", id);
                if (done == null) return false;
            }
            return true;
        }
    }
}
