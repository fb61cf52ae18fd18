using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace BaseOperationClass.System
{
    /// <summary>
    /// The program's settings (table SysSetting): each row a named value, "Group.Member", that
    /// GetCommonSetting reads into the groups the forms look at (CommonSystem, AutoSetting, ...).
    /// </summary>
    public class SysSetting : TBaseOperation
    {
        public class TCommonSystem
        {
            public bool IsPlaceFlowChart;
            public bool IsSearchBoxAccessEnable;
            public bool NotShowAutoMess;
            public bool IsLastRowAferSave;
            /// <summary>The places whose reports a form lists, comma separated; empty for all.</summary>
            public string Reports_PlaceIds = "";
            /// <summary>Whether a voucher's goods list is read again only when the user asks.</summary>
            public bool IsManualGoodsRefresh;
            /// <summary>Whether goods codes follow the special coding.</summary>
            public bool IsSpecialGoodscode;
        }

        public class TAutoSetting
        {
            /// <summary>The largest attachment of a letter, in kilobytes.</summary>
            public int SizeLetterAttachment = 10240;
            public bool FaxModemJustCanSendTif;
            /// <summary>The folder the fax server writes received faxes to.</summary>
            public string FaxInboxPath = "";
            public bool IsSeparatedLetterSubject;
        }

        public class TInvSetting
        {
            public bool IsShowRemainMojoodi;
            public bool DBNoRial, GoodsCodebyGroupCategory, IsActiveBarCode, IsComPortToGridColumn, IsDetectionOnlineMode, IsEffectRelatedGoods, IsFenvaVex,
                IsQuantity8, IsSelectStockFromDetail, IsShowEstimateFee, MojoodiInSelectGood, PrimarySeconaryUnit_Related;
            public int GoodsCategoryId;
            /// <summary>The other-info controls shown beside the goods, comma separated.</summary>
            public string IsInvShowOtherInfo = "";
            public string QuantityCaption = "";
            /// <summary>Column expressions of the voucher grid; empty for none.</summary>
            public string QuantityFormula = "", QuantityFormulaInGrid = "", FeeFormulaInGrid = "", SecQuantityFormulaInGrid = "";
        }

        public class TAstSetting
        {
            /// <summary>The digits of an asset code; 0 for no padding.</summary>
            public int AssetCodeLen;
            public int CategoryLevelCount;
            /// <summary>The field whose value 141005 the asset search leaves out: the kind of the asset's category.</summary>
            public string AssetSearchFilters = "CategoryTypeId";
            public bool BaseOnCategoryCode, BaseOnGroupCode, BaseOnPlaceId, IncludePlaceId, IsAminAmval, IsAssetAutoCode, WithAlphabetic, WithCategoryCode, WithGroupCode;
        }

        public class TBaskoolSetting
        {
            public bool IsContiniousRead, Is_SaleVoucher;
            /// <summary>The users (ids, comma separated) who may edit a weight by hand.</summary>
            public string UsersCanEdit = "";
        }

        public class TBuySetting
        {
            public bool IsActiveBarCode, ShowCardexMenu;
            public string IsBuyShowOtherInfo = "";
        }

        public class TCommonSetting
        {
            /// <summary>The field that a common value's search filters by its type.</summary>
            public string SearchFilters = "";
        }

        public class TSaleSetting
        {
            public bool DoNotShowFeeChange, IsActiveBarCode, IsEffectSaleManRoad, IsEffectSellerInVouchers, IsFeeZero, ShowBuyFeeMenu, ShowSaleFeeMenu;
            public string IsSaleShowOtherInfo = "", QuantityFormulaInGrid = "", SaleFeeFormula = "";
        }

        public class TTrhSetting
        {
            /// <summary>The days before its maturity that a cheque counts as due.</summary>
            public int DailyDayCount;
        }

        /// <summary>The settings that a single row names (SettingName the member's name).</summary>
        public enum TSettingType { AreaToParent, _ForSHghl }

        public class TPublicSetting
        {
            /// <summary>The select of a form's report-filter switch; the form's id is appended.</summary>
            public string SQL_ReportFilterEnable_Search = "select ReportFilterEnable from SysForms where FormId = ";
        }

        public FieldInfo SettingID, SystemID, SettingName, SettingDesc, SettingValue;
        /// <summary>How the value is entered (0 on/off, 1 integer, 2 decimal, 3 one key of a lookup, 4 several keys), the lookup's caption, class method and shown field, the chosen key's description and the menu.</summary>
        public FieldInfo SettingType, ValueCaption, ClassMethodName, ClassMethodFieldName, ValueDesc, Menu;

        public TCommonSystem CommonSystem = new TCommonSystem();
        public TAutoSetting AutoSetting = new TAutoSetting();
        public TInvSetting InvSetting = new TInvSetting();
        public TPublicSetting PublicSetting = new TPublicSetting();
        public TAstSetting AstSetting = new TAstSetting();
        public TBaskoolSetting BaskoolSetting = new TBaskoolSetting();
        public TBuySetting BuySetting = new TBuySetting();
        public TCommonSetting CommonSetting = new TCommonSetting();
        public TSaleSetting SaleSetting = new TSaleSetting();
        public TTrhSetting TrhSetting = new TTrhSetting();

        public SysSetting(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysSetting", 3, "SettingID");
            MainOpInfo.KeyIsIdentity = false;
            // The settings form filters on "System": each setting's system, its state (SettingType 1 with a value, 0 without)
            // and SettingId 0 where every user may set it (no row here is the supervisor's alone).
            FromClause = "SysSetting join (select SettingID as SettingKey, SystemID, case when SettingValue is null or (SettingType = 0 and SettingValue <> '1') then 0 else 1 end as SettingType,"
                + " 0 as SettingId from SysSetting) System on (System.SettingKey = SysSetting.SettingID)";
            SettingID = AddField("SettingID", typeof(int));
            SystemID = AddField("SystemID", typeof(int));
            SettingName = AddField("SettingName", typeof(string));
            SettingDesc = AddField("SettingDesc", typeof(string));
            SettingValue = AddField("SettingValue", typeof(string));
            SettingType = AddField("SettingType", typeof(int));
            ValueCaption = AddField("ValueCaption", typeof(string));
            ClassMethodName = AddField("ClassMethodName", typeof(string));
            ClassMethodFieldName = AddField("ClassMethodFieldName", typeof(string));
            ValueDesc = AddField("ValueDesc", typeof(string));
            Menu = AddField("Menu", typeof(string));
        }

        /// <summary>
        /// Gives setting ASettingId the value AValue (with the chosen key's description ValueDesc),
        /// or takes its value away when ADelete; a setting without a row gets one with the current field values.
        /// </summary>
        public bool InsertUpdate(long SessionId, int ASettingId, string AValue, bool ADelete)
        {
            DataTable dt = OpenQuery(SessionId, "select count(*) from SysSetting where SettingID = @p0", ASettingId);
            if (dt == null) return false;
            SettingID.Value = ASettingId;
            SettingValue.Value = ADelete ? null : AValue;
            if (ADelete) ValueDesc.Value = null;
            if (Convert.ToInt32(dt.Rows[0][0]) == 0)
                return MainInsert(SessionId) != 0;
            return MainUpdate(SessionId, new List<FieldInfo> { SettingID, SettingValue, ValueDesc });
        }

        /// <summary>Whether setting Type has a row with a value other than empty, 0 or false; its row is kept as MainTable.</summary>
        public bool GetSettingType(long SessionId, TSettingType Type)
        {
            DataTable dt = SelectRows(SessionId, null, "SysSetting.SettingName = @x0", Type.ToString());
            if (dt == null || dt.Rows.Count == 0) return false;
            string v = Convert.ToString(dt.Rows[0][SettingValue.GridFieldName]).Trim();
            return v != "" && v != "0" && !v.Equals("false", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Reads every setting row into its group's member; members without a row keep their value.</summary>
        public bool GetCommonSetting(long SessionId)
        {
            DataTable dt = SelectRows(SessionId, null);
            if (dt == null) return false;
            var groups = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)
            {
                { "CommonSystem", CommonSystem }, { "AutoSetting", AutoSetting }, { "InvSetting", InvSetting }, { "PublicSetting", PublicSetting },
                { "AstSetting", AstSetting }, { "BaskoolSetting", BaskoolSetting }, { "BuySetting", BuySetting }, { "CommonSetting", CommonSetting },
                { "SaleSetting", SaleSetting }, { "TrhSetting", TrhSetting }
            };
            foreach (DataRow row in dt.Rows)
            {
                string[] name = Convert.ToString(row[SettingName.GridFieldName]).Split('.');
                object group;
                if (name.Length != 2 || !groups.TryGetValue(name[0], out group)) continue;
                global::System.Reflection.FieldInfo member = group.GetType().GetField(name[1], BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (member == null) continue;
                object v = row[SettingValue.GridFieldName];
                if (v == DBNull.Value) continue;
                member.SetValue(group, member.FieldType == typeof(bool) ? (object)(v.ToString() == "1" || v.ToString().Equals("true", StringComparison.OrdinalIgnoreCase))
                    : Convert.ChangeType(v, member.FieldType));
            }
            return true;
        }
    }
}
