using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Sale
{
    public class ComAddElementValue : TBaseOperation
    {
        public FieldInfo AddElementValueID, AddElementDesc, AddElementID, AddSubCompWay, AddSubType, AddSubTypeDesc, CheckIncludeComputePriority, ComputePriority, CurrencyMab, Mab, ManualDesc, PercentValue, SystemKind, HeaderId, Tag;

        public ComAddElementValue(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComAddElementValue", 0, "AddElementValueID");
            AddElementValueID = AddField("AddElementValueID", typeof(int));
            AddElementDesc = AddField("AddElementDesc", typeof(string));
            AddElementID = AddField("AddElementID", typeof(int));
            AddSubCompWay = AddField("AddSubCompWay", typeof(int));
            AddSubType = AddField("AddSubType", typeof(int));
            AddSubTypeDesc = AddField("AddSubTypeDesc", typeof(string));
            CheckIncludeComputePriority = AddField("CheckIncludeComputePriority", typeof(string));
            ComputePriority = AddField("ComputePriority", typeof(int));
            CurrencyMab = AddField("CurrencyMab", typeof(decimal));
            Mab = AddField("Mab", typeof(decimal));
            ManualDesc = AddField("ManualDesc", typeof(string));
            PercentValue = AddField("PercentValue", typeof(decimal));
            SystemKind = AddField("SystemKind", typeof(string));
            HeaderId = AddField("HeaderId", typeof(int));
            Tag = AddField("Tag", typeof(int));
            // The panel's totals read each row's kind (0 addition, 1 deduction) as Status and its amount as MabRefer.
            AddExpressionField("Status", "ComAddElementValue.AddSubType", typeof(int));
            AddExpressionField("MabRefer", "ComAddElementValue.Mab", typeof(decimal));
        }

        /// <summary>The elements entered on sale voucher AHeaderId, kept as MainTable.</summary>
        public DataTable GetSaleManualElementValue(long SessionId, int AHeaderId, bool IsForRefer)
        {
            return SelectRows(SessionId, null, "ComAddElementValue.SystemKind = @x0 and ComAddElementValue.HeaderId = @x1", "Sale", AHeaderId);
        }

        /// <summary>The elements entered on inv voucher AHeaderId, kept as MainTable.</summary>
        public DataTable GetInvManualElementValue(long SessionId, int AHeaderId, bool IsForRefer)
        {
            return SelectRows(SessionId, null, "ComAddElementValue.SystemKind = @x0 and ComAddElementValue.HeaderId = @x1", "Inv", AHeaderId);
        }

        /// <summary>The elements entered on buy voucher AHeaderId, kept as MainTable.</summary>
        public DataTable GetBuyManualElementValue(long SessionId, int AHeaderId, bool IsForRefer)
        {
            return SelectRows(SessionId, null, "ComAddElementValue.SystemKind = @x0 and ComAddElementValue.HeaderId = @x1", "Buy", AHeaderId);
        }

        /// <summary>The elements entered on cnt voucher AHeaderId, kept as MainTable.</summary>
        public DataTable GetCntManualElementValue(long SessionId, int AHeaderId, bool IsForRefer)
        {
            return SelectRows(SessionId, null, "ComAddElementValue.SystemKind = @x0 and ComAddElementValue.HeaderId = @x1", "Cnt", AHeaderId);
        }

        /// <summary>The elements entered on khadamatsale voucher AHeaderId, kept as MainTable.</summary>
        public DataTable GetKhadamatSaleManualElementValue(long SessionId, int AHeaderId, bool IsForRefer)
        {
            return SelectRows(SessionId, null, "ComAddElementValue.SystemKind = @x0 and ComAddElementValue.HeaderId = @x1", "KhadamatSale", AHeaderId);
        }

        /// <summary>The elements entered on CMR voucher AHeaderId of kind ATag, kept as MainTable.</summary>
        public DataTable GetCMRManualElementValue(long SessionId, int AHeaderId, int ATag, bool IsForRefer)
        {
            return SelectRows(SessionId, null, "ComAddElementValue.SystemKind = @x0 and ComAddElementValue.HeaderId = @x1 and isnull(ComAddElementValue.Tag, 0) = @x2", "CMR", AHeaderId, ATag);
        }
    }
}
