using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    /// <summary>
    /// The consume centers (table ComConsumeCenters), each with the account that its consumption
    /// is booked to and which detail levels that account asks for; the goods that a center takes
    /// are in ComConsumeCenterGoods (a center with none there takes any goods).
    /// </summary>
    public class ComConsumeCenters : TBaseOperation
    {
        public FieldInfo ConsumeCenterID, ConsumeCenterCode, ConsumeCenterDesc, AccountID, HasTafsili, HasFifth, HasSixth, HasSeventh, InActive;
        /// <summary>The order a center is shown in, its group, and whether its group is filled and its price reckoned by itself.</summary>
        public FieldInfo DisplayOrder, GroupDesc, AutoFillGroup, AutoCalcPrice;

        public ComConsumeCenters() : this(null)
        {
        }

        public ComConsumeCenters(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComConsumeCenters", 0, "ConsumeCenterID");
            OrderBy = "ComConsumeCenters.ConsumeCenterCode";
            ConsumeCenterID = AddField("ConsumeCenterID", typeof(int));
            ConsumeCenterCode = AddField("ConsumeCenterCode", typeof(string));
            ConsumeCenterDesc = AddField("ConsumeCenterDesc", typeof(string));
            AccountID = AddField("AccountID", typeof(int));
            HasTafsili = AddField("HasTafsili", typeof(bool));
            HasFifth = AddField("HasFifth", typeof(bool));
            HasSixth = AddField("HasSixth", typeof(bool));
            HasSeventh = AddField("HasSeventh", typeof(bool));
            InActive = AddField("InActive", typeof(bool));
            DisplayOrder = AddField("DisplayOrder", typeof(int));
            GroupDesc = AddField("GroupDesc", typeof(string));
            AutoFillGroup = AddField("AutoFillGroup", typeof(bool));
            AutoCalcPrice = AddField("AutoCalcPrice", typeof(bool));
        }

        /// <summary>The active consume centers.</summary>
        public DataTable GetForContract(long SessionId, PlaceInfo PlaceInfo)
        {
            return SelectRows(SessionId, null, "isnull(ComConsumeCenters.InActive, 0) = 0");
        }

        /// <summary>The active consume centers that take goods ServiceGoodsId (all of them for 0).</summary>
        public DataTable GetForContract(long SessionId, int ServiceGoodsId, PlaceInfo PlaceInfo)
        {
            return SelectRows(SessionId, null, "isnull(ComConsumeCenters.InActive, 0) = 0 and (@x0 = 0"
                + " or not exists (select 1 from ComConsumeCenterGoods G where G.ConsumeCenterID = ComConsumeCenters.ConsumeCenterID)"
                + " or exists (select 1 from ComConsumeCenterGoods G where G.ConsumeCenterID = ComConsumeCenters.ConsumeCenterID and G.ServiceGoodsId = @x0))", ServiceGoodsId);
        }

        /// <summary>The active consume centers, for an inventory voucher's rows.</summary>
        public DataTable GetForInv(long SessionId, PlaceInfo PlaceInfo)
        {
            return GetForContract(SessionId, PlaceInfo);
        }

        /// <summary>The active consume centers, for a buy voucher's rows.</summary>
        public DataTable GetForBuy(long SessionId, PlaceInfo PlaceInfo)
        {
            return GetForContract(SessionId, PlaceInfo);
        }
    }
}
