using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.stf
{
    /// <summary>The banks' disk formats (table StfBankFormat): a format of a bank's pay disk, its branch and office, and its layout (LogoInfor, as the disk form's FormatBank writes it).</summary>
    public class StfBankFormat : TBaseOperation
    {
        public FieldInfo BankFormatId, BankId, BankDesc, BankFormatDesc, BranchCode, BranchDesc, OfficeCode, LogoInfor;

        /// <summary>Its columns alone, as a form names them before it has a session.</summary>
        public StfBankFormat() : this(null) { }

        public StfBankFormat(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("StfBankFormat", 0, "BankFormatId");
            BankFormatId = AddField("BankFormatId", typeof(int));
            BankId = AddField("BankId", typeof(int));
            BankDesc = AddExpressionField("BankDesc", "(select B.BankDesc from ComBank B where B.BankID = StfBankFormat.BankId)", typeof(string));
            BankFormatDesc = AddField("BankFormatDesc", typeof(string));
            BranchCode = AddField("BranchCode", typeof(string));
            BranchDesc = AddField("BranchDesc", typeof(string));
            OfficeCode = AddField("OfficeCode", typeof(string));
            LogoInfor = AddField("LogoInfor", typeof(byte[]));
        }
    }
}
