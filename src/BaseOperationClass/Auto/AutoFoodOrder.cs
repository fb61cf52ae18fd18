using System;
using System.Data;

namespace BaseOperationClass.Auto
{
    /// <summary>
    /// The staff's food orders (table AutoFoodOrderHeader): the day it was made, who made it, the
    /// employee it is for (StfStaff), and its lines (AutoFoodOrderDetail).
    /// </summary>
    public class AutoFoodOrderHeader : TBaseOperation
    {
        public FieldInfo FoodOrderHeaderId, CreateDate, CreatorName, StaffId, StaffCode, StaffName;

        public AutoFoodOrderHeader(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoFoodOrderHeader", 0, "FoodOrderHeaderId");
            FromClause = "AutoFoodOrderHeader left join StfStaff on (StfStaff.StaffID = AutoFoodOrderHeader.StaffId) left join PersonCompnay on (PersonCompnay.PersonId = StfStaff.PersonID)";
            OrderBy = "AutoFoodOrderHeader.FoodOrderHeaderId";
            FoodOrderHeaderId = AddField("FoodOrderHeaderId", typeof(int), "کد");
            CreateDate = AddField("CreateDate", typeof(string), "تاریخ");
            CreatorName = AddField("CreatorName", typeof(string), "ثبت کننده");
            StaffId = AddField("StaffId", typeof(int));
            StaffCode = AddExpressionField("StaffCode", "StfStaff.StaffCode", typeof(string), "کد پرسنلی");
            StaffName = AddExpressionField("StaffName", "cast(ltrim(isnull(PersonCompnay.PersonFName, '') + ' ' + isnull(PersonCompnay.PersonLName, '')) as nvarchar(200))", typeof(string), "نام پرسنل");
        }

        /// <summary>Stores a new order with the current field values and its lines Details; its id, 0 on failure.</summary>
        public int MainInsert(long SessionId, DataTable Details)
        {
            FoodOrderHeaderId.Value = null;
            int id = MainInsert(SessionId);
            return id > 0 && SetDetails(SessionId, id, Details) ? id : 0;
        }

        /// <summary>Stores the order again with the current field values and its lines Details (in UpdateMode, where the paid prices are typed, the same).</summary>
        public bool MainUpdate(long SessionId, DataTable Details, bool UpdateMode)
        {
            return MainUpdate(SessionId) && SetDetails(SessionId, GetKeyValue(), Details);
        }

        /// <summary>Deletes the order with its lines.</summary>
        public bool MainDelete(long SessionId, bool UpdateMode)
        {
            return OpenQuery(SessionId, "delete from AutoFoodOrderDetail where FoodOrderHeaderId = @p0", GetKeyValue()) != null && MainDelete(SessionId);
        }

        /// <summary>Replaces the lines of order AFoodOrderHeaderId by the rows of Details that name a food.</summary>
        private bool SetDetails(long SessionId, int AFoodOrderHeaderId, DataTable Details)
        {
            if (OpenQuery(SessionId, "delete from AutoFoodOrderDetail where FoodOrderHeaderId = @p0", AFoodOrderHeaderId) == null) return false;
            foreach (DataRow r in Details.Rows)
                if (r.RowState != DataRowState.Deleted && r["FoodName"].ToString().Trim() != ""
                    && OpenQuery(SessionId, "insert into AutoFoodOrderDetail (FoodOrderHeaderId, FoodName, PrePayPrice, PayPrice) values (@p0, @p1, @p2, @p3)",
                        AFoodOrderHeaderId, r["FoodName"], r["PrePayPrice"], r["PayPrice"]) == null)
                    return false;
            return true;
        }
    }

    /// <summary>The lines of a food order (table AutoFoodOrderDetail): the food, the price paid before and the price paid.</summary>
    public class AutoFoodOrderDetail : TBaseOperation
    {
        public FieldInfo FoodOrderDetailId, FoodOrderHeaderId, PlaceId, FoodName, PrePayPrice, PayPrice;

        public AutoFoodOrderDetail(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoFoodOrderDetail", 0, "FoodOrderDetailId");
            OrderBy = "AutoFoodOrderDetail.FoodOrderDetailId";
            FoodOrderDetailId = AddField("FoodOrderDetailId", typeof(int));
            FoodOrderHeaderId = AddField("FoodOrderHeaderId", typeof(int));
            PlaceId = AddField("PlaceId", typeof(int));
            FoodName = AddField("FoodName", typeof(string), "غذا");
            PrePayPrice = AddField("PrePayPrice", typeof(decimal), "پیش پرداخت");
            PayPrice = AddField("PayPrice", typeof(decimal), "پرداختی");
        }
    }
}
