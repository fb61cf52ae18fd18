using System;
using System.Data;
using System.Linq;

namespace BaseOperationClass.Common
{
    /// <summary>
    /// The element formulas (table ComElementFormulaHeader) of one system (SystemId: 1 the sales',
    /// 8 the purchases'): an element (ComAddSubElement) reckoned in a period by the formulas of its
    /// rows (ComElementFormulaDetail), each under its condition, and the custom field values chosen
    /// for it (_HeaderInfo, saved with it in ComElementFormulaInfo).
    /// </summary>
    public class ComElementFormulaHeader : TBaseMasterDetailOperation
    {
        /// <summary>The rows of an element formula: a condition and the formula that holds under it.</summary>
        public class ComElementFormulaDetail : TBaseOperation
        {
            public FieldInfo ElementFormulaDetailId, ElementFormulaHeaderID, ConditionDesc, Condition, FormulaText;

            public ComElementFormulaDetail(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
            {
                SetMainTable("ComElementFormulaDetail", 0, "ElementFormulaDetailId");
                ElementFormulaDetailId = AddField("ElementFormulaDetailId", typeof(int));
                ElementFormulaHeaderID = AddField("ElementFormulaHeaderID", typeof(int));
                ConditionDesc = AddField("ConditionDesc", typeof(string), "شرط");
                Condition = AddField("Condition", typeof(string));
                FormulaText = AddField("FormulaText", typeof(string), "فرمول");
            }
        }

        public FieldInfo ElementFormulaHeaderID, SystemId, YearId, VoucherNumber, VoucherDate, StartDate, EndDate, ElementId, ElementDesc, ElementFormulaDesc, IsDetail, IsDeleted;
        public ComElementFormulaDetail Detail;
        /// <summary>The custom field values chosen for the formula, saved with it; null leaves the saved ones.</summary>
        public DataTable _HeaderInfo;
        private readonly int FSystemId;

        protected ComElementFormulaHeader(MHMiddle.TMiddleLayer MiddleLayer, int ASystemId) : base(MiddleLayer)
        {
            FSystemId = ASystemId;
            SetMainTable("ComElementFormulaHeader", 0, "ElementFormulaHeaderID");
            FromClause = "(select * from ComElementFormulaHeader where SystemId = " + ASystemId + ") ComElementFormulaHeader";
            OrderBy = "ComElementFormulaHeader.ElementFormulaHeaderID";
            ElementFormulaHeaderID = AddField("ElementFormulaHeaderID", typeof(int));
            SystemId = AddField("SystemId", typeof(int));
            YearId = AddField("YearId", typeof(int));
            VoucherNumber = AddField("VoucherNumber", typeof(int), "شماره");
            VoucherDate = AddField("VoucherDate", typeof(string), "تاریخ");
            StartDate = AddField("StartDate", typeof(string), "از تاریخ");
            EndDate = AddField("EndDate", typeof(string), "تا تاریخ");
            ElementId = AddField("ElementId", typeof(int));
            ElementDesc = AddExpressionField("ElementDesc", "cast((select E.AddElementDesc from ComAddSubElement E where E.AddElementID = ComElementFormulaHeader.ElementId) as nvarchar(200))", typeof(string), "عنصر");
            ElementFormulaDesc = AddField("ElementFormulaDesc", typeof(string));
            IsDetail = AddField("IsDetail", typeof(bool));
            IsDeleted = AddField("IsDeleted", typeof(bool));
            FDetailOperation = Detail = new ComElementFormulaDetail(MiddleLayer);
            DetailLinkField = Detail.ElementFormulaHeaderID;
        }

        public override int MainInsert(long SessionId)
        {
            SystemId.Value = FSystemId;
            int id = base.MainInsert(SessionId);
            return id > 0 && SaveHeaderInfo(SessionId, id) ? id : 0;
        }

        public override bool MainUpdate(long SessionId)
        {
            SystemId.Value = FSystemId;
            return base.MainUpdate(SessionId) && SaveHeaderInfo(SessionId, GetKeyValue());
        }

        /// <summary>The custom field values saved for formula HeaderId.</summary>
        public DataTable ShowInfoId(long SessionId, int HeaderId)
        {
            return OpenQuery(SessionId, "select * from ComElementFormulaInfo where ElementFormulaHeaderID = @p0", HeaderId);
        }

        /// <summary>Writes _HeaderInfo's rows (those not deleted, each by its columns) as the custom field values of formula HeaderId.</summary>
        private bool SaveHeaderInfo(long SessionId, int HeaderId)
        {
            if (_HeaderInfo == null) return true;
            if (OpenQuery(SessionId, "delete from ComElementFormulaInfo where ElementFormulaHeaderID = @p0", HeaderId) == null) return false;
            var columns = _HeaderInfo.Columns.Cast<DataColumn>().Where(c => !c.ColumnName.Equals("ElementFormulaHeaderID", StringComparison.OrdinalIgnoreCase)
                && !c.ColumnName.Equals("ElementFormulaInfoId", StringComparison.OrdinalIgnoreCase)).ToList();
            string sql = "insert into ComElementFormulaInfo (ElementFormulaHeaderID" + string.Concat(columns.Select(c => ", [" + c.ColumnName + "]"))
                + ") values (@p0" + string.Concat(columns.Select((c, i) => ", @p" + (i + 1))) + ")";
            foreach (DataRow row in _HeaderInfo.Rows)
                if (row.RowState != DataRowState.Deleted
                    && OpenQuery(SessionId, sql, new object[] { HeaderId }.Concat(columns.Select(c => row[c])).ToArray()) == null)
                    return false;
            return true;
        }
    }

    /// <summary>The sales' element formulas (SystemId 1).</summary>
    public class ComElementFormulaHeader_Sale : ComElementFormulaHeader
    {
        public ComElementFormulaHeader_Sale(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer, 1)
        {
        }
    }

    /// <summary>The purchases' element formulas (SystemId 8).</summary>
    public class ComElementFormulaHeader_Buy : ComElementFormulaHeader
    {
        public ComElementFormulaHeader_Buy(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer, 8)
        {
        }
    }
}
