using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BaseOperationClass.Contract
{
    /// <summary>
    /// Contracts (table CntContractHeader) with their rows of goods and services
    /// (CntContractDetail), and the status vouchers that change a contract's status, each of
    /// which refers to its contract (BaseContractHeaderId). The descriptions of the chosen
    /// persons, goods, units and centres are kept as the lookups give them.
    /// </summary>
    public class CntContract : TBaseMasterDetailOperation
    {
        /// <summary>The rows of a contract or status voucher.</summary>
        public class CntContractDetail : TBaseOperation
        {
            public FieldInfo VoucherDetailId, VoucherHeaderId, RowNum, ServiceGoodsId, ServiceGoodsCode, ServiceGoodsDesc, UnitDesc,
                UnitSecID, SecUnitDesc, SecUnitType, ChangeValue, Quantity, SecQuantity, RetSecQuantity, RemainQuantity, Fee, RowMab,
                ReferId, Ref_Number, ConsumeCenterId, ConsumeCenterDesc, AccountID, HasTafsili, HasFifth, HasSixth, HasSeventh,
                TafsiliId, DetTafsiliDesc, FifthId, FifthDesc, SixthId, SixthDesc, SeventhId, SeventhDesc,
                ProjectId, ProjectDesc, ProjectCenterId, ProjectCenterDesc, CostCenterId, CostCenterDesc, WorkStationId, WorkStationDesc;

            public CntContractDetail(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
            {
                SetMainTable("CntContractDetail", 0, "VoucherDetailId");
                VoucherDetailId = AddField("VoucherDetailId", typeof(int));
                VoucherHeaderId = AddField("VoucherHeaderId", typeof(int));
                RowNum = AddField("RowNum", typeof(int));
                ServiceGoodsId = AddField("ServiceGoodsId", typeof(int));
                ServiceGoodsCode = AddField("ServiceGoodsCode", typeof(string));
                ServiceGoodsDesc = AddField("ServiceGoodsDesc", typeof(string));
                UnitDesc = AddField("UnitDesc", typeof(string));
                UnitSecID = AddField("UnitSecID", typeof(int));
                SecUnitDesc = AddField("SecUnitDesc", typeof(string));
                SecUnitType = AddField("SecUnitType", typeof(int));
                ChangeValue = AddField("ChangeValue", typeof(decimal));
                Quantity = AddField("Quantity", typeof(decimal));
                SecQuantity = AddField("SecQuantity", typeof(decimal));
                RetSecQuantity = AddField("RetSecQuantity", typeof(decimal));
                RemainQuantity = AddField("RemainQuantity", typeof(decimal));
                Fee = AddField("Fee", typeof(decimal));
                RowMab = AddField("RowMab", typeof(decimal));
                ReferId = AddField("ReferId", typeof(int));
                Ref_Number = AddField("Ref_Number", typeof(string));
                ConsumeCenterId = AddField("ConsumeCenterId", typeof(int));
                ConsumeCenterDesc = AddField("ConsumeCenterDesc", typeof(string));
                AccountID = AddField("AccountID", typeof(int));
                HasTafsili = AddField("HasTafsili", typeof(bool));
                HasFifth = AddField("HasFifth", typeof(bool));
                HasSixth = AddField("HasSixth", typeof(bool));
                HasSeventh = AddField("HasSeventh", typeof(bool));
                TafsiliId = AddField("TafsiliId", typeof(int));
                DetTafsiliDesc = AddField("DetTafsiliDesc", typeof(string));
                FifthId = AddField("FifthId", typeof(int));
                FifthDesc = AddField("FifthDesc", typeof(string));
                SixthId = AddField("SixthId", typeof(int));
                SixthDesc = AddField("SixthDesc", typeof(string));
                SeventhId = AddField("SeventhId", typeof(int));
                SeventhDesc = AddField("SeventhDesc", typeof(string));
                ProjectId = AddField("ProjectId", typeof(int));
                ProjectDesc = AddField("ProjectDesc", typeof(string));
                ProjectCenterId = AddField("ProjectCenterId", typeof(int));
                ProjectCenterDesc = AddField("ProjectCenterDesc", typeof(string));
                CostCenterId = AddField("CostCenterId", typeof(int));
                CostCenterDesc = AddField("CostCenterDesc", typeof(string));
                WorkStationId = AddField("WorkStationId", typeof(int));
                WorkStationDesc = AddField("WorkStationDesc", typeof(string));
            }
        }

        public FieldInfo VoucherHeaderId, VoucherIdentityId, YearId, VoucherTypeId, VoucherTypeDesc, VoucherNumber, VoucherDate, ReferNumber, ReferDate,
            PersonId, ContractPersonName, StartDate, EndDate, GarantyStartDate, GarantyEndDate, DayDelayAllow, MonthDelayAllow, DayDelayNotAllow, MonthDelayNotAllow,
            CurrencyId, CurrencyDesc, CurrencyRate, IsResetStartDate, IsClose, IsRialArz, DayContract, MonthContract, YearContract, DayGaranty, MonthGaranty, YearGaranty,
            MoshaverIds, MoshaverDesc, NazerIds, NazerDesc, ANazerId, ANazerDesc, ContractTypeId, ContractTypeDesc, PeimankarId, PeimankarDesc, KarfarmaId, KarfarmaDesc,
            DataDay, GarantyDay, ContractPlace, ContractSubject, ContractDesc, RepresentativeName, ReferMab, MabStatement1, MabStatement3,
            BaseContractHeaderId, BaseVoucherNumber, StatusTypeId, StatusTypeDesc, IsDeleted, IsTemp, AccMode, IsConsumeCenter;
        public CntContractDetail Detail;
        /// <summary>The identity (of the voucher type) of the vouchers shown: 53001 buy, 53002 sale contracts; all when null.</summary>
        public int? _VoucherIdentityId;
        /// <summary>The voucher type that a voucher with none is saved with.</summary>
        public int? _VoucherTypeId;
        /// <summary>The chosen consultants and supervisors, saved as MoshaverIds and NazerIds.</summary>
        public List<object> _lstMoshaverIds, _lstNazerIds;
        /// <summary>The changed additions and deductions of the voucher: element, amount, percent, row state.</summary>
        public DataTable ManualHeaderElementTable = new DataTable();

        public CntContract(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("CntContractHeader", 0, "VoucherHeaderId");
            FromClause = "CntContractHeader left join ComVoucherType on (ComVoucherType.VoucherTypeID = CntContractHeader.VoucherTypeId)";
            VoucherHeaderId = AddField("VoucherHeaderId", typeof(int));
            VoucherIdentityId = AddField("VoucherIdentityId", typeof(int), null, "ComVoucherType");
            YearId = AddField("YearId", typeof(int));
            VoucherTypeId = AddField("VoucherTypeId", typeof(int));
            VoucherTypeDesc = AddField("VoucherTypeDesc", typeof(string), null, "ComVoucherType");
            AccMode = AddField("AccMode", typeof(int), null, "ComVoucherType");
            IsConsumeCenter = AddField("IsConsumeCenter", typeof(bool), null, "ComVoucherType");
            VoucherNumber = AddField("VoucherNumber", typeof(int));
            VoucherNumber.IsAutoNumber = true;
            VoucherDate = AddField("VoucherDate", typeof(string));
            ReferNumber = AddField("ReferNumber", typeof(string));
            ReferDate = AddField("ReferDate", typeof(string));
            PersonId = AddField("PersonId", typeof(int));
            ContractPersonName = AddField("ContractPersonName", typeof(string));
            StartDate = AddField("StartDate", typeof(string));
            EndDate = AddField("EndDate", typeof(string));
            GarantyStartDate = AddField("GarantyStartDate", typeof(string));
            GarantyEndDate = AddField("GarantyEndDate", typeof(string));
            DayDelayAllow = AddField("DayDelayAllow", typeof(int));
            MonthDelayAllow = AddField("MonthDelayAllow", typeof(int));
            DayDelayNotAllow = AddField("DayDelayNotAllow", typeof(int));
            MonthDelayNotAllow = AddField("MonthDelayNotAllow", typeof(int));
            CurrencyId = AddField("CurrencyId", typeof(int));
            CurrencyDesc = AddField("CurrencyDesc", typeof(string));
            CurrencyRate = AddField("CurrencyRate", typeof(decimal));
            IsResetStartDate = AddField("IsResetStartDate", typeof(bool));
            IsClose = AddField("IsClose", typeof(bool));
            IsRialArz = AddField("IsRialArz", typeof(bool));
            DayContract = AddField("DayContract", typeof(int));
            MonthContract = AddField("MonthContract", typeof(int));
            YearContract = AddField("YearContract", typeof(int));
            DayGaranty = AddField("DayGaranty", typeof(int));
            MonthGaranty = AddField("MonthGaranty", typeof(int));
            YearGaranty = AddField("YearGaranty", typeof(int));
            MoshaverIds = AddField("MoshaverIds", typeof(string));
            MoshaverDesc = AddField("MoshaverDesc", typeof(string));
            NazerIds = AddField("NazerIds", typeof(string));
            NazerDesc = AddField("NazerDesc", typeof(string));
            ANazerId = AddField("ANazerId", typeof(int));
            ANazerDesc = AddField("ANazerDesc", typeof(string));
            ContractTypeId = AddField("ContractTypeId", typeof(int));
            ContractTypeDesc = AddField("ContractTypeDesc", typeof(string));
            PeimankarId = AddField("PeimankarId", typeof(int));
            PeimankarDesc = AddField("PeimankarDesc", typeof(string));
            KarfarmaId = AddField("KarfarmaId", typeof(int));
            KarfarmaDesc = AddField("KarfarmaDesc", typeof(string));
            DataDay = AddField("DataDay", typeof(int));
            GarantyDay = AddField("GarantyDay", typeof(int));
            ContractPlace = AddField("ContractPlace", typeof(string));
            ContractSubject = AddField("ContractSubject", typeof(string));
            ContractDesc = AddField("ContractDesc", typeof(string));
            RepresentativeName = AddField("RepresentativeName", typeof(string));
            ReferMab = AddField("ReferMab", typeof(decimal));
            MabStatement1 = AddField("MabStatement1", typeof(decimal));
            MabStatement3 = AddField("MabStatement3", typeof(decimal));
            BaseContractHeaderId = AddField("BaseContractHeaderId", typeof(int));
            BaseVoucherNumber = AddField("BaseVoucherNumber", typeof(string));
            StatusTypeId = AddField("StatusTypeId", typeof(int));
            StatusTypeDesc = AddField("StatusTypeDesc", typeof(string));
            IsDeleted = AddField("IsDeleted", typeof(bool));
            IsTemp = AddField("IsTemp", typeof(bool));
            foreach (string c in new[] { "AddElementId", "Mab", "PercentValue", "__RowState__" })
                ManualHeaderElementTable.Columns.Add(c);
            FDetailOperation = Detail = new CntContractDetail(MiddleLayer);
            DetailLinkField = Detail.VoucherHeaderId;
        }

        /// <summary>The vouchers of _VoucherIdentityId (all when null) chosen by MethodInfo in state VoucherStat.</summary>
        public new DataTable MainShow(long SessionId, TMethodInfo MethodInfo, int VoucherStat, int UserId, PlaceInfo PlaceInfo)
        {
            if (!_VoucherIdentityId.HasValue) return base.MainShow(SessionId, MethodInfo, VoucherStat, UserId, PlaceInfo);
            MethodInfo = MethodInfo ?? new TMethodInfo(FMiddleLayer);
            MethodInfo.Filters.AddManualFilters(VoucherIdentityId, _VoucherIdentityId.Value, Types.FilterInfo.eOperationType.Equal);
            DataTable dt = base.MainShow(SessionId, MethodInfo, VoucherStat, UserId, PlaceInfo);
            MethodInfo.Filters.DeleteManualFilter(VoucherIdentityId);
            return dt;
        }

        public override int MainInsert(long SessionId)
        {
            SetOwnValues(SessionId);
            return base.MainInsert(SessionId);
        }

        public override bool MainUpdate(long SessionId)
        {
            SetOwnValues(SessionId);
            return base.MainUpdate(SessionId);
        }

        /// <summary>The year and voucher type of a voucher that has none, and the chosen consultants and supervisors.</summary>
        private void SetOwnValues(long SessionId)
        {
            if (YearId.IsNull) YearId.Value = FMiddleLayer.GetSessionInfo(SessionId).YearId;
            if (VoucherTypeId.IsNull && _VoucherTypeId.HasValue) VoucherTypeId.Value = _VoucherTypeId.Value;
            if (_lstMoshaverIds != null) MoshaverIds.Value = string.Join(",", _lstMoshaverIds.Where(x => x.ToString() != "0"));
            if (_lstNazerIds != null) NazerIds.Value = string.Join(",", _lstNazerIds.Where(x => x.ToString() != "0"));
        }
    }
}
