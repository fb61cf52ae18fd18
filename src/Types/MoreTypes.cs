using System.Data;

namespace Types
{
    /// <summary>How prices and amounts of a voucher are shown and entered.</summary>
    public enum RialType
    {
        Normal,
        NoRls,
        Riali,
        RialMode,
        RialHide,
        RlsOnHeader,
        PricingMode,
        Ghati,
        BedehkarDaftary
    }

    public enum eAggregateFunction
    {
        None,
        Sum
    }

    public enum eMailKind
    {
        Send,
        Receive,
        smpt,
        BySoft
    }

    /// <summary>Kinds of the messages of the message table.</summary>
    public enum MessageType
    {
        Message,
        MessageTableInfo,
        MessageError,
        MessageOtherMess,
        WarningMess,
        Error,
        SimpleWithOkBox,
        InformationWithCheck
    }

    /// <summary>The tables that a control's design mode edits: components, fields and tables.</summary>
    public class DesignControlData
    {
        public DataTable ComponentInfo { get; set; }
        public DataTable FieldInfo { get; set; }
        public DataTable TableInfo { get; set; }
    }

    /// <summary>A goods property shown as a grid column: its field, type, lookup and behaviour.</summary>
    public class PropertyInfp
    {
        public int _PropertyId;
        public int _PropetyTypeId;
        public int _CommonTypeId;
        public int _LookupId;
        public string _FieldName;
        public bool _IsDesc;
        public bool _IsLookupProperty;
        public bool _IsSelectProperty;
        public bool _IsSelectPropertyValue;
        public bool _IsEffectPrice;
        public bool _IsEffectGoodsCount;
        public System.Windows.Forms.Control _searchbox;
    }

    /// <summary>A voucher that the accounting link issues: its kind, date, source and new status.</summary>
    public class TAccInfo
    {
        public object HId { get; set; }
        public int NewStatId { get; set; }
        public string DllName { get; set; }
        public string ClassName { get; set; }
        public string VoucherDate { get; set; }
        public int systemId { get; set; }
        public int VoucherTypeId { get; set; }
        public string VoucherTypeDesc { get; set; }
    }
}

namespace Types
{
    /// <summary>A column computed by a formula of other columns when the condition column changes.</summary>
    public partial class CustomFormul
    {
        public string CondCol { get; set; }
        public string Formul { get; set; }
        public System.Collections.Generic.List<string> OtherCols { get; set; }
    }

    /// <summary>Shared helpers that files import with using static.</summary>
    public static class MyLib
    {
    }
}

namespace Types
{
    /// <summary>Texts of the message table by their code (M followed by the code), or the code itself when the table lacks it.</summary>
    public static class MessageClass
    {
        public static string GetMessageText(MessageType Type, string Code)
        {
            try
            {
                return Lang.Mess.ResourceManager.GetString("M" + Code) ?? Code;
            }
            catch (System.Resources.MissingManifestResourceException)
            {
                return Code;
            }
        }
    }
}

namespace Types
{
    /// <summary>Kinds of accounting detail (tafsili) entities, by their id.</summary>
    public enum TafsiliType
    {
        Person = 1,
        Franchise,
        TadviniType
    }

    /// <summary>Value kinds of a common-info field.</summary>
    public enum CommonType
    {
        String,
        Int,
        Double
    }

    public static class ImageManager
    {
        public static System.Drawing.Image byteArrayToImage(byte[] Bytes)
        {
            return CustomExtensions.ByteArrayToImage(Bytes);
        }

        public static byte[] imageToByteArray(System.Drawing.Image Image)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }
    }
}

namespace Types.History
{
    public static class MilaTools
    {
        /// <summary>Today's date in Shamsi (yyyy/MM/dd), as the program's dates are written.</summary>
        public static string ServerDateNow
        {
            get
            {
                System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
                System.DateTime now = System.DateTime.Now;
                return pc.GetYear(now).ToString("0000") + "/" + pc.GetMonth(now).ToString("00") + "/" + pc.GetDayOfMonth(now).ToString("00");
            }
        }
    }
}
