using System;
using System.IO;

namespace DataApp
{
    /// <summary>The kinds of accounting vouchers, as the voucher-kind list (003 AccVoucherType) numbers them.</summary>
    public static class ConstValue
    {
        public const int VchrTypePishSanad = 0;
        public const int VchrTypeMovaghat = 1;
        public const int VchrTypeDaemi = 2;
        public const int VchrTypeSanadOsuli = 3;
        public const int VchrTypeSanadQabl = 4;
    }

    public static class Globals
    {
        /// <summary>Folders of the program's help files, under the program's folder.</summary>
        public static class BaseDirectory
        {
            public static readonly string HelpCreator = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HelpCreator") + Path.DirectorySeparatorChar;
            public static readonly string HelpCreatorHTML = Path.Combine(HelpCreator, "HTML") + Path.DirectorySeparatorChar;
            public static readonly string HelpCreatorXML = Path.Combine(HelpCreator, "XML") + Path.DirectorySeparatorChar;
        }
    }
}
