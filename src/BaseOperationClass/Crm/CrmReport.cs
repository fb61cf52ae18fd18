using System;
using System.Collections.Generic;
using System.Data;
using Types;

namespace BaseOperationClass.Crm
{
    /// <summary>
    /// The customer relations reports on the establishments (CrmEstablishment's tables): a
    /// customer's establishment sessions with their vouchers, and the sessions of a customer's
    /// software, section by section.
    /// </summary>
    public class CrmReport : CrmEstablishment
    {
        /// <summary>The section column of the chart (the sessions' SectionName).</summary>
        public FieldInfo SectionName;

        public CrmReport(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SectionName = ResultField("SectionName", typeof(string));
        }

        /// <summary>The establishment sessions of customer CustomerId, one row each with its voucher; they become MainTable.</summary>
        public DataTable ShowReportSetup(long SessionId, int CustomerId)
        {
            var mi = new TMethodInfo(FMiddleLayer);
            mi.Filters.AddManualFilters(this.CustomerId, CustomerId, FilterInfo.eOperationType.Equal);
            DataTable dt = MainMDShow(SessionId, mi);
            if (dt != null) MainTable = dt;
            return dt;
        }

        /// <summary>
        /// The establishment sessions (with their vouchers) that MethodInfo chooses, of the customers
        /// CustomerIds and the software ServiceGoodsIds (any when null), shown in Grid; they become
        /// MainTable. The other values, which its one caller gives empty, choose nothing here.
        /// </summary>
        public DataTable RepEstablishChart(long SessionId, TMethodInfo MethodInfo, string Unused1, string Unused2, int Unused3, bool Unused4, bool Unused5, bool Unused6,
            List<object> Unused7, List<object> CustomerIds, List<object> ServiceGoodsIds, List<object> Unused8, int Unused9, object Grid, InfoColumnValue[] SGI, PlaceInfo PlaceInfo)
        {
            var mi = MethodInfo ?? new TMethodInfo(FMiddleLayer);
            if (CustomerIds != null) mi.Filters.AddManualFilters(CustomerId, CustomerIds, FilterInfo.eOperationType.In);
            if (ServiceGoodsIds != null) mi.Filters.AddManualFilters(Detail.ServiceGoodsId, ServiceGoodsIds, FilterInfo.eOperationType.In);
            DataTable dt = MainMDShow(SessionId, mi, PlaceInfo);
            if (dt == null) return null;
            MainTable = dt;
            string error = "";
            return SetDataGrid1(Grid, SGI, ref error, dt) ? dt : null;
        }
    }
}
