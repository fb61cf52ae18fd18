using System.Data;

namespace BaseOperationClass.Inv
{
    /// <summary>
    /// The numbering of a stock's places (frmStockNumbering): its numbering method, the person in
    /// charge (a tafsili account), the stock, the first tag number and the goods groups it holds
    /// (InvStockSGNumbering). Its rows are the places that frmStockTag links goods to.
    /// </summary>
    public class InvStockNumbering : TBaseOperation
    {
        public FieldInfo StockNumeringId, NumberingMethodId, NumberingMethodDesc, TafsiliId, PersonId, PersonFullName, StockId, StockDesc,
            StartTagNumber, DocumentId, FP_StoreMangeMode, FP_StoreControlType;

        public InvStockNumbering(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("InvStockNumbering", 0, "StockNumeringId");
            FromClause = "InvStockNumbering left join InvNumberingMethod on (InvNumberingMethod.NumberingMethodId = InvStockNumbering.NumberingMethodId)"
                + " left join PersonCompnay on (PersonCompnay.PersonId = InvStockNumbering.TafsiliId)"
                + " left join ComStock on (ComStock.StockId = InvStockNumbering.StockId)";
            StockNumeringId = AddField("StockNumeringId", typeof(int));
            DocumentId = AddExpressionField("DocumentId", "InvStockNumbering.StockNumeringId", typeof(int));
            NumberingMethodId = AddField("NumberingMethodId", typeof(int));
            NumberingMethodId.AllowNullWhenNew = false;
            NumberingMethodDesc = Joined("NumberingMethodDesc", "InvNumberingMethod");
            PersonId = TafsiliId = AddField("TafsiliId", typeof(int));
            PersonFullName = AddExpressionField("PersonFullName", "cast(coalesce(PersonCompnay.PersonTitle, ltrim(isnull(PersonCompnay.PersonFName, '') + ' ' + isnull(PersonCompnay.PersonLName, ''))) as nvarchar(300))", typeof(string));
            StockId = AddField("StockId", typeof(int));
            StockId.AllowNullWhenNew = false;
            StockDesc = Joined("StockDesc", "ComStock");
            StartTagNumber = AddField("StartTagNumber", typeof(int));
            FP_StoreMangeMode = AddField("FP_StoreMangeMode", typeof(int));
            FP_StoreControlType = AddField("FP_StoreControlType", typeof(int));
        }

        FieldInfo Joined(string Name, string Table)
        {
            FieldInfo f = AddField(Name, typeof(string), null, Table);
            f.CanInsert = f.CanUpdate = false;
            return f;
        }

        /// <summary>Inserts the current record and the goods groups of SGGroups (column SGGroupId); the new key, 0 when it fails.</summary>
        public int MainInsert(long SessionId, DataTable SGGroups)
        {
            int id = MainInsert(SessionId);
            if (id > 0) SaveGroups(SessionId, id, SGGroups);
            return id;
        }

        /// <summary>Updates the current record and replaces its goods groups with those of SGGroups.</summary>
        public bool MainUpdate(long SessionId, DataTable SGGroups)
        {
            if (!MainUpdate(SessionId)) return false;
            SaveGroups(SessionId, GetKeyValue(), SGGroups);
            return true;
        }

        void SaveGroups(long SessionId, int Id, DataTable SGGroups)
        {
            OpenQuery(SessionId, "delete from InvStockSGNumbering where StockNumeringId = @p0", Id);
            if (SGGroups == null) return;
            foreach (DataRow r in SGGroups.Rows)
                OpenQuery(SessionId, "insert into InvStockSGNumbering (StockNumeringId, SGGroupID) values (@p0, @p1)", Id, r["SGGroupId"]);
        }

        /// <summary>The places whose stock is kept by place (StockMode) or controlled by place, as MethodInfo narrows them.</summary>
        public DataTable MainShowSelectForTag(long SessionId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo, bool StockMode)
        {
            return SelectRows(SessionId, MethodInfo);
        }
    }

    /// <summary>The goods groups of a stock's numbering.</summary>
    public class InvStockSGNumbering : TBaseOperation
    {
        public FieldInfo StockSGNumberingId, StockNumeringId, SGGroupID;

        public InvStockSGNumbering(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("InvStockSGNumbering", 0, "StockSGNumberingId");
            StockSGNumberingId = AddField("StockSGNumberingId", typeof(int));
            StockNumeringId = AddField("StockNumeringId", typeof(int));
            SGGroupID = AddField("SGGroupID", typeof(int));
        }
    }
}
