using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BaseOperationClass.Common
{
    public class ComVoucherType : TBaseOperation
    {
        public FieldInfo VoucherTypeID, CustomText, StateID, SystemId, VoucherTypeDesc, EntityId, VoucherIdentityId, VoucherIdentityID, VoucherIdentityDesc,
            SysName, Type1, Type2, InOutType, AccMode, AccModeDesc, InspectionMode, IsConsumeCenter, IsGaranty, PricingInVoucher, InActive;

        public ComVoucherType(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComVoucherType", 0, "VoucherTypeID");
            // The select names the voucher type VhC too, as frmVoucherTypeDetection filters it.
            FromClause = "ComVoucherType left join ComVoucherType VhC on (VhC.VoucherTypeID = ComVoucherType.VoucherTypeID)";
            VoucherTypeID = AddField("VoucherTypeID", typeof(int));
            CustomText = AddField("CustomText", typeof(string));
            StateID = AddField("StateID", typeof(int));
            SystemId = AddField("SystemId", typeof(int));
            VoucherTypeDesc = AddField("VoucherTypeDesc", typeof(string));
            EntityId = AddField("EntityId", typeof(int));
            // frmOperationConstControl filters an entity's voucher types by Entity_id.
            AddExpressionField("Entity_id", "ComVoucherType.EntityId", typeof(int));
            VoucherIdentityId = VoucherIdentityID = AddField("VoucherIdentityId", typeof(int));
            VoucherIdentityDesc = AddExpressionField("VoucherIdentityDesc", "(select VoucherIdentityDesc from ComVoucherIdentity where ComVoucherIdentity.VoucherIdentityId = ComVoucherType.VoucherIdentityId)", typeof(string));
            SysName = AddField("SysName", typeof(int));
            Type1 = AddField("Type1", typeof(int));
            Type2 = AddField("Type2", typeof(int));
            InOutType = AddField("InOutType", typeof(int));
            AccMode = AddField("AccMode", typeof(int));
            AccModeDesc = AddExpressionField("AccModeDesc", "(select CommonDesc from CommonInfo where CommonInfo.CommonId = ComVoucherType.AccMode)", typeof(string));
            InspectionMode = AddField("InspectionMode", typeof(bool));
            IsConsumeCenter = AddField("IsConsumeCenter", typeof(bool));
            IsGaranty = AddField("IsGaranty", typeof(bool));
            PricingInVoucher = AddField("PricingInVoucher", typeof(bool));
            InActive = AddField("InActive", typeof(bool));
        }

        /// <summary>The voucher types of entity AEntityId.</summary>
        /// <summary>The voucher types of receipt or payment side RefType (InOutType), in the layer's last session, for a lookup.</summary>
        public DataTable GetDataOnType(ERefType RefType)
        {
            return SelectRows(FMiddleLayer.Sessions.GetAllSessions().Last().SessionId, null, "ComVoucherType.InOutType = @x0", (int)RefType);
        }

        public DataTable ShowWithEntityId(long SessionId, int AEntityId)
        {
            return SelectRows(SessionId, null, "ComVoucherType.EntityId = @x0", AEntityId);
        }

        /// <summary>The voucher types of system ASystemId (any for 0) numbered by identity AVoucherIdentityId, narrowed by MethodInfo.</summary>
        public DataTable ShowWithVoucherIdentity(long SessionId, int ASystemId, int AVoucherIdentityId, TMethodInfo MethodInfo = null)
        {
            return SelectRows(SessionId, MethodInfo, "(@x0 = 0 or ComVoucherType.SystemId = @x0) and ComVoucherType.VoucherIdentityId = @x1", ASystemId, AVoucherIdentityId);
        }

        /// <summary>
        /// Shows in Grid the voucher types that MethodInfo picks, for setting their properties;
        /// the accounting mode's columns only when WithAccMode.
        /// </summary>
        public bool MainShowSelectForSettingVoucher(long SessionId, TMethodInfo MethodInfo, object Grid, bool WithAccMode)
        {
            AccMode.Visible = AccModeDesc.Visible = WithAccMode;
            if (SelectRows(SessionId, MethodInfo) == null) return false;
            string msg = "";
            return SetDataGrid1(Grid, null, ref msg);
        }
    
        /// <summary>The voucher types, as the transfer document's type box asks with its text.</summary>
        public DataTable GetComVoucherTypeForVoucherSimpleEdit(Telerik.WinControls.UI.FilterDescriptor[] filters, string SearchText)
        {
            return MainShow(FMiddleLayer.Sessions.GetAllSessions().Last().SessionId);
        }
    }
}
