using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BaseOperationClass.Common
{
    public partial class CommonInfo : TBaseOperation
    {
        public FieldInfo CommonId, BasicTypeId, CommonCode, CommonDesc, CommonTypeId, CommonIdType, CommonType, CommonTagInt, CommonTagStr, InActive, IsEnabled;

        /// <summary>The type whose values MainShow selects; 0 for all.</summary>
        private int FCommonTypeId;

        public CommonInfo(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("CommonInfo", 0, "CommonId");
            OrderBy = "CommonInfo.CommonCode";
            CommonId = BasicTypeId = AddField("CommonId", typeof(int));
            CommonCode = AddField("CommonCode", typeof(string));
            CommonDesc = AddField("CommonDesc", typeof(string));
            CommonTypeId = CommonIdType = AddField("CommonTypeId", typeof(int));
            CommonType = AddField("CommonType", typeof(int));
            CommonTagInt = AddField("CommonTagInt", typeof(int));
            CommonTagStr = AddField("CommonTagStr", typeof(string));
            InActive = AddField("InActive", typeof(bool));
            IsEnabled = AddField("IsEnabled", typeof(bool));
        }

        /// <summary>The types of the common values: each a Common_Type row, CommonInfo.CommonTypeId.</summary>
        public enum TCommonType
        {
            All = 0, cfFlowType = 1, Treasury = 2, cVoucherDetectionType = 3, Person = 4, CostCenterGroup = 5, GoodsProperty = 6, PersonPosition = 7,
            كالا = 8, دليل_حساب = 9, بيمه_طرف_حساب = 10, بانك = 11, نوع_پرسنلي = 12, واحد_بناي = 13, نوع_حقوق = 14, کملیکتور = 15, کانال = 16,
            حقوق_کارکنان_غير_مقيم = 17, بسته_بندي = 18, وزن_قطر = 19, کلاس_پيچ_و_مهره = 20, تعريف_کيس = 21, بررسي_فاکتور_خريد = 22, شرايط_سند = 23,
            SGGroup = 24, Area = 25, ServiceGoodsPriceInfo = 26, VoucherNature = 27, DocumentType = 28, Parak = 29, PropetyType = 30, Stock = 31,
            DetailStatus = 32, GoodsGroup = 33, CustomerClass = 34, ctProperty = 35, CashControl = 36, BuyVoucher = 37, BuyDetailStatus = 38,
            Country = 39, CreditType = 40, PaymentType = 41, Terms = 42, Gomrok = 43, CarType = 44, SatheKhorooji = 45, BuyType = 46,
            DeleteComment = 47, Both = 48, BMDailyWorkType = 49, BasePriorityOperation = 50, SecurityLevel = 51, ReferenceInfoType = 52,
            ImportanceLevel = 53, frmDabirkhaneBeginNum = 54, SendType = 55, csSignType = 56, LaDegree = 57, FoCity = 58, LaLesson = 59,
            Comgroup = 60, Compriority = 61, CompDeliver = 62, ComDSecurity = 63, ctNewApp = 64, PersonNetStatus = 65, AstPriceIncetive = 66,
            ComInpVouTyp = 67, AstAssetVoucherStatus = 68, AstAssetDepMethod = 69, AstAssetCategoryType = 70, BasicInformationOptionalClasses = 71,
            RalbetoContent = 72, CrmWorkType = 73, CrmAcqMeth = 74, CommonInfo330 = 330
        }

        public CommonInfo(MHMiddle.TMiddleLayer MiddleLayer, TCommonType CommonType) : this(MiddleLayer)
        {
            SetCommandType((int)CommonType);
        }

        /// <summary>Makes the class work on the values of type ACommonTypeId (all for 0): MainShow selects them, a new value is of it.</summary>
        public void SetCommandType(int ACommonTypeId)
        {
            FCommonTypeId = ACommonTypeId;
            CommonTypeId.Value = ACommonTypeId == 0 ? null : (object)ACommonTypeId;
        }

        /// <summary>The values of the class's type (all when it has none), narrowed by MethodInfo.</summary>
        public override DataTable MainShow(long SessionId, TMethodInfo MethodInfo = null, PlaceInfo PlaceInfo = null)
        {
            return SelectRows(SessionId, MethodInfo, "@x0 = 0 or CommonInfo.CommonTypeId = @x0", FCommonTypeId);
        }

        /// <summary>
        /// The names that the reserved indicators' kind search filters by: Typeflg the value's type, Codes its code;
        /// and the goods' related header's properties search, GoodsRelatedHeaderId: the property that a value is of.
        /// The lookups that name the value's type otherwise: the feedback's CommonGroupId, the acquaintance methods' CommonChildId,
        /// the complaint's lists' ComplaintId and the employment's TContract, TCurrency and TFee.
        /// </summary>
        protected override string FilterExpression(string Name)
        {
            if (Name == "Typeflg" || Name == "CommonGroupId" || Name == "CommonChildId" || Name == "ComplaintId" || Name == "TContract" || Name == "TCurrency" || Name == "TFee")
                return CommonTypeId.SelectExpression;
            if (Name == "Codes") return CommonCode.SelectExpression;
            if (Name == "GoodsRelatedHeaderId") return CommonTagInt.SelectExpression;
            return base.FilterExpression(Name);
        }

        /// <summary>The values of every type, narrowed by MethodInfo.</summary>
        public DataTable MainShowAllVisiable(long SessionId, TMethodInfo MethodInfo)
        {
            return SelectRows(SessionId, MethodInfo);
        }

        /// <summary>Inserts the current value as it was entered (a document condition, whose tags the form does not set).</summary>
        public int MainInsertForPostLink(long SessionId)
        {
            return MainInsert(SessionId);
        }

        /// <summary>
        /// The values of property PropertyId (those whose CommonTagInt is it), narrowed by
        /// MethodInfo, for choosing a goods' property on a voucher.
        /// </summary>
        public DataTable ShowForPropertySelected(long SessionId, TMethodInfo MethodInfo, string VoucherDate, int PropertyId, bool WithRemain, object PropertyFilter, int ServiceGoodsId)
        {
            return SelectRows(SessionId, MethodInfo, "CommonInfo.CommonTagInt = @x0 and isnull(CommonInfo.InActive, 0) = 0", PropertyId);
        }

        /// <summary>
        /// Sets Box up to offer the values already entered in column FieldName of table
        /// TableName (where Condition, SQL of the caller's own, holds), so a free text is
        /// chosen from them.
        /// </summary>
        public void GetOneFieldNameTable(long SessionId, string TableName, string KeyFieldName, string FieldName, string Caption, ref CustomControls.SearchBox Box, string Condition = "")
        {
            string select = "select distinct " + FieldName + " from " + TableName + " where " + FieldName + " is not null"
                + (string.IsNullOrEmpty(Condition) ? "" : " and (" + Condition + ")");
            Box.MethodGetData = Filter => OpenQuery(SessionId, select);
            Box.KeyFieldName = FieldName;
            Box.Desc1FieldName = FieldName;
        }

        /// <summary>The common values of type CommonTypeId, kept as MainTable.</summary>
        public DataTable MainShowForThisType(long SessionId, int CommonTypeId)
        {
            return SelectRows(SessionId, null, "CommonInfo.CommonTypeId = @x0", CommonTypeId);
        }
    
        /// <summary>The rows of this info's type, as the transfer document's nature box asks with its text.</summary>
        public DataTable GetFrhCommonInfo(Telerik.WinControls.UI.FilterDescriptor[] filters, string SearchText)
        {
            return MainShow(FMiddleLayer.Sessions.GetAllSessions().Last().SessionId);
        }
    }
}
