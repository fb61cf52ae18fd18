namespace BaseOperationClass.Common
{
    /// <summary>The accounting vouchers' descriptions (table AccVoucherDesc), each of a voucher type, a salary element where it is the payroll's.</summary>
    public class ComAccVoucherDesc : TBaseOperation
    {
        /// <summary>The system whose vouchers' descriptions are shown: debit, stock output, buy, stuff, payroll, stock request.</summary>
        public enum TSystemVoucherDesc { _Debit, _StockOutPut, _Buy, _Stuff, _Payroll, _StockRequest }

        public FieldInfo AccVoucherDescId, VoucherTypeId, SalaryElementId;
        public FieldInfo BedAccountId, BesAccountId, BedTafsiliId, BesTafsiliId, BedFifthId, BesFifthId, BedSixthId, BesSixthId, BedSeventhId, BesSeventhId, BedTafsiliTypeId, BesTafsiliTypeId, BedFifthTypeId, BesFifthTypeId, BedSixthTypeId, BesSixthTypeId, BedSeventhTypeId, BesSeventhTypeId, CommonType, CostCenterId, StockId, IsConsumeCenterBed, IsConsumeCenterBes, IsSalaryElementBed, BedDesc, BesDesc, AccBedCode, AccBedDesc, TafBedCode, TafBedDesc, FifthBedCode, FifthBedDesc, BedFifthTypeDesc, SixthBedCode, SixthBedDesc, BedSixthTypeDesc, SeventhBedCode, SeventhBedDesc, BedSeventhTypeDesc, BedTafTypeDesc, AccBesCode, AccBesDesc, TafBesCode, TafBesDesc, FifthBesCode, FifthBesDesc, BesFifthTypeDesc, SixthBesCode, SixthBesDesc, BesSixthTypeDesc, SeventhBesCode, SeventhBesDesc, BesSeventhTypeDesc, BesTafTypeDesc, VoucherTypeDesc, SalaryElementDesc, SaleTypeDesc, CostCenterDesc, StockDesc;

        public ComAccVoucherDesc(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AccVoucherDesc", 0, "AccVoucherDescId");
            AccVoucherDescId = AddField("AccVoucherDescId", typeof(int));
            VoucherTypeId = AddField("VoucherTypeId", typeof(int));
            SalaryElementId = AddField("SalaryElementId", typeof(int));
            BedAccountId = AddField("BedAccountId", typeof(int));
            BesAccountId = AddField("BesAccountId", typeof(int));
            BedTafsiliId = AddField("BedTafsiliId", typeof(int));
            BesTafsiliId = AddField("BesTafsiliId", typeof(int));
            BedFifthId = AddField("BedFifthId", typeof(int));
            BesFifthId = AddField("BesFifthId", typeof(int));
            BedSixthId = AddField("BedSixthId", typeof(int));
            BesSixthId = AddField("BesSixthId", typeof(int));
            BedSeventhId = AddField("BedSeventhId", typeof(int));
            BesSeventhId = AddField("BesSeventhId", typeof(int));
            BedTafsiliTypeId = AddField("BedTafsiliTypeId", typeof(int));
            BesTafsiliTypeId = AddField("BesTafsiliTypeId", typeof(int));
            BedFifthTypeId = AddField("BedFifthTypeId", typeof(int));
            BesFifthTypeId = AddField("BesFifthTypeId", typeof(int));
            BedSixthTypeId = AddField("BedSixthTypeId", typeof(int));
            BesSixthTypeId = AddField("BesSixthTypeId", typeof(int));
            BedSeventhTypeId = AddField("BedSeventhTypeId", typeof(int));
            BesSeventhTypeId = AddField("BesSeventhTypeId", typeof(int));
            CommonType = AddField("CommonType", typeof(int));
            CostCenterId = AddField("CostCenterId", typeof(int));
            StockId = AddField("StockId", typeof(int));
            IsConsumeCenterBed = AddField("IsConsumeCenterBed", typeof(bool));
            IsConsumeCenterBes = AddField("IsConsumeCenterBes", typeof(bool));
            IsSalaryElementBed = AddField("IsSalaryElementBed", typeof(bool));
            BedDesc = AddField("BedDesc", typeof(string));
            BesDesc = AddField("BesDesc", typeof(string));
            AccBedCode = Lookup("AccBedCode", "AccAccount", "AccountFullCode", "AccountID", "BedAccountId");
            AccBedDesc = Lookup("AccBedDesc", "AccAccount", "AccountDesc", "AccountID", "BedAccountId");
            TafBedCode = Lookup("TafBedCode", "AccTafsili", "TafsiliCode", "TafsiliId", "BedTafsiliId");
            TafBedDesc = Lookup("TafBedDesc", "AccTafsili", "TafsiliDesc", "TafsiliId", "BedTafsiliId");
            FifthBedCode = Lookup("FifthBedCode", "AccTafsili", "TafsiliCode", "TafsiliId", "BedFifthId");
            FifthBedDesc = Lookup("FifthBedDesc", "AccTafsili", "TafsiliDesc", "TafsiliId", "BedFifthId");
            BedFifthTypeDesc = Lookup("BedFifthTypeDesc", "AccTafsiliType", "TafsiliTypeDesc", "TafsiliTypeID", "BedFifthTypeId");
            SixthBedCode = Lookup("SixthBedCode", "AccTafsili", "TafsiliCode", "TafsiliId", "BedSixthId");
            SixthBedDesc = Lookup("SixthBedDesc", "AccTafsili", "TafsiliDesc", "TafsiliId", "BedSixthId");
            BedSixthTypeDesc = Lookup("BedSixthTypeDesc", "AccTafsiliType", "TafsiliTypeDesc", "TafsiliTypeID", "BedSixthTypeId");
            SeventhBedCode = Lookup("SeventhBedCode", "AccTafsili", "TafsiliCode", "TafsiliId", "BedSeventhId");
            SeventhBedDesc = Lookup("SeventhBedDesc", "AccTafsili", "TafsiliDesc", "TafsiliId", "BedSeventhId");
            BedSeventhTypeDesc = Lookup("BedSeventhTypeDesc", "AccTafsiliType", "TafsiliTypeDesc", "TafsiliTypeID", "BedSeventhTypeId");
            BedTafTypeDesc = Lookup("BedTafTypeDesc", "AccTafsiliType", "TafsiliTypeDesc", "TafsiliTypeID", "BedTafsiliTypeId");
            AccBesCode = Lookup("AccBesCode", "AccAccount", "AccountFullCode", "AccountID", "BesAccountId");
            AccBesDesc = Lookup("AccBesDesc", "AccAccount", "AccountDesc", "AccountID", "BesAccountId");
            TafBesCode = Lookup("TafBesCode", "AccTafsili", "TafsiliCode", "TafsiliId", "BesTafsiliId");
            TafBesDesc = Lookup("TafBesDesc", "AccTafsili", "TafsiliDesc", "TafsiliId", "BesTafsiliId");
            FifthBesCode = Lookup("FifthBesCode", "AccTafsili", "TafsiliCode", "TafsiliId", "BesFifthId");
            FifthBesDesc = Lookup("FifthBesDesc", "AccTafsili", "TafsiliDesc", "TafsiliId", "BesFifthId");
            BesFifthTypeDesc = Lookup("BesFifthTypeDesc", "AccTafsiliType", "TafsiliTypeDesc", "TafsiliTypeID", "BesFifthTypeId");
            SixthBesCode = Lookup("SixthBesCode", "AccTafsili", "TafsiliCode", "TafsiliId", "BesSixthId");
            SixthBesDesc = Lookup("SixthBesDesc", "AccTafsili", "TafsiliDesc", "TafsiliId", "BesSixthId");
            BesSixthTypeDesc = Lookup("BesSixthTypeDesc", "AccTafsiliType", "TafsiliTypeDesc", "TafsiliTypeID", "BesSixthTypeId");
            SeventhBesCode = Lookup("SeventhBesCode", "AccTafsili", "TafsiliCode", "TafsiliId", "BesSeventhId");
            SeventhBesDesc = Lookup("SeventhBesDesc", "AccTafsili", "TafsiliDesc", "TafsiliId", "BesSeventhId");
            BesSeventhTypeDesc = Lookup("BesSeventhTypeDesc", "AccTafsiliType", "TafsiliTypeDesc", "TafsiliTypeID", "BesSeventhTypeId");
            BesTafTypeDesc = Lookup("BesTafTypeDesc", "AccTafsiliType", "TafsiliTypeDesc", "TafsiliTypeID", "BesTafsiliTypeId");
            VoucherTypeDesc = Lookup("VoucherTypeDesc", "ComVoucherType", "VoucherTypeDesc", "VoucherTypeID", "VoucherTypeId");
            SalaryElementDesc = Lookup("SalaryElementDesc", "StfSalaryElement", "SalaryElementDesc", "Salelem_pkid", "SalaryElementId");
            SaleTypeDesc = Lookup("SaleTypeDesc", "ComBuySaleType", "BuySaleTypeDesc", "BuySaleTypeID", "CommonType");
            CostCenterDesc = Lookup("CostCenterDesc", "ComCostCenter", "CostCenterDesc", "CostCenterID", "CostCenterId");
            StockDesc = Lookup("StockDesc", "ComStock", "StockDesc", "StockID", "StockId");
        }

        /// <summary>Column Column of Table's row whose key Key is this description's IdField, shown as Name.</summary>
        private FieldInfo Lookup(string Name, string Table, string Column, string Key, string IdField)
        {
            return AddExpressionField(Name, "(select " + Column + " from " + Table + " where " + Key + " = AccVoucherDesc." + IdField + ")", typeof(string));
        }

        /// <summary>The descriptions of system SystemVoucherDesc's vouchers (the payroll's are those of a salary element), narrowed by MethodInfo; they become the main table.</summary>
        public global::System.Data.DataTable ShowForSystem(long SessionId, TMethodInfo MethodInfo, TSystemVoucherDesc SystemVoucherDesc, CustomControls.SearchBox.OnSelected PlaceSelected)
        {
            return SelectRows(SessionId, MethodInfo, SystemVoucherDesc == TSystemVoucherDesc._Payroll ? "AccVoucherDesc.SalaryElementId is not null" : "AccVoucherDesc.SalaryElementId is null");
        }

        /// <summary>Inserts the description and then its cost centres (the rows of CostCenters tagged 1) and stocks (the rows of Stocks tagged 3); the new key, 0 when it fails.</summary>
        public int MainInsert(long SessionId, global::System.Data.DataTable CostCenters, global::System.Data.DataTable Stocks)
        {
            int id = MainInsert(SessionId);
            if (id != 0) SaveVoucherInfo(SessionId, id, CostCenters, Stocks);
            return id;
        }

        /// <summary>Writes the description and replaces its cost centres and stocks as MainInsert does.</summary>
        public bool MainUpdate(long SessionId, global::System.Data.DataTable CostCenters, global::System.Data.DataTable Stocks)
        {
            if (!MainUpdate(SessionId)) return false;
            SaveVoucherInfo(SessionId, global::System.Convert.ToInt32(AccVoucherDescId.Value), CostCenters, Stocks);
            return true;
        }

        private void SaveVoucherInfo(long SessionId, int Id, global::System.Data.DataTable CostCenters, global::System.Data.DataTable Stocks)
        {
            OpenQuery(SessionId, "delete from AccVoucherInfo where AccId = @p0", Id);
            foreach (global::System.Data.DataRow row in CostCenters.Rows)
                if (global::System.Convert.ToInt32(row["ServiceItemId1"]) == 1)
                    OpenQuery(SessionId, "insert into AccVoucherInfo (AccId, CostCenterID) values (@p0, @p1)", Id, row["id"]);
            foreach (global::System.Data.DataRow row in Stocks.Rows)
                if (global::System.Convert.ToInt32(row["ServiceItemId1"]) == 3)
                    OpenQuery(SessionId, "insert into AccVoucherInfo (AccId, StockId) values (@p0, @p1)", Id, row["id"]);
        }

        /// <summary>Whether way RPWayId pays the staff: its voucher type's description is of a salary element.</summary>
        public bool IsTrhPayment_Stf(long SessionId, int RPWayId)
        {
            var dt = OpenQuery(SessionId, "select count(*) from AccVoucherDesc D inner join TrhRPWay W on (W.VoucherTypeId = D.VoucherTypeId) where W.RPWayId = @p0 and D.SalaryElementId is not null", RPWayId);
            return dt != null && global::System.Convert.ToInt32(dt.Rows[0][0]) > 0;
        }
    }
}
