using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Sale
{
    /// <summary>
    /// The classes of persons (table SaleCustomerClass), a tree by FatherId with its level, each of
    /// a kind (PersonTypeId, a CommonInfo row): customers, providers, the sellers' channels,
    /// salesmen, servicers and regions.
    /// </summary>
    public class SaleCustomerClass : TBaseOperation
    {
        public const int CustomerType = 127, ProviderType = 128, SellerType = 129, SaleManType = 130, ServicerType = 131, GeoType = 132;

        public FieldInfo SaleCustomerClassId, CustomerClassID, CustomerClassCode, CustomerClassDesc, FatherId, CustomerClassLevel, PersonTypeId, InActive;

        public SaleCustomerClass() : this(null)
        {
        }

        public SaleCustomerClass(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SaleCustomerClass", 0, "CustomerClassID");
            OrderBy = "SaleCustomerClass.CustomerClassCode";
            SaleCustomerClassId = CustomerClassID = AddField("CustomerClassID", typeof(int));
            CustomerClassCode = AddField("CustomerClassCode", typeof(string));
            CustomerClassDesc = AddField("CustomerClassDesc", typeof(string));
            FatherId = AddField("FatherId", typeof(int));
            CustomerClassLevel = AddField("CustomerClassLevel", typeof(int));
            PersonTypeId = AddField("PersonTypeId", typeof(int));
            InActive = AddField("InActive", typeof(bool));
        }

        /// <summary>The active classes of kind PersonTypeId, narrowed by MethodInfo.</summary>
        public DataTable ShowForType(long SessionId, TMethodInfo MethodInfo, int PersonTypeId)
        {
            return SelectRows(SessionId, MethodInfo, "SaleCustomerClass.PersonTypeId = @x0 and isnull(SaleCustomerClass.InActive, 0) = 0", PersonTypeId);
        }

        public DataTable GetCustomerClass(long SessionId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo = null) { return ShowForType(SessionId, MethodInfo, CustomerType); }
        public DataTable GetProviderClass(long SessionId, TMethodInfo MethodInfo) { return ShowForType(SessionId, MethodInfo, ProviderType); }
        public DataTable GetSellerClass(long SessionId, TMethodInfo MethodInfo) { return ShowForType(SessionId, MethodInfo, SellerType); }
        public DataTable GetSaleManClass(long SessionId, TMethodInfo MethodInfo) { return ShowForType(SessionId, MethodInfo, SaleManType); }
        public DataTable GetServicerClass(long SessionId, TMethodInfo MethodInfo) { return ShowForType(SessionId, MethodInfo, ServicerType); }
        public DataTable GetGeoClass(long SessionId, TMethodInfo MethodInfo) { return ShowForType(SessionId, MethodInfo, GeoType); }
    }
}
