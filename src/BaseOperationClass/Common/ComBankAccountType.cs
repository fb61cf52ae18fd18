using System;

namespace BaseOperationClass.Common
{
    /// <summary>The bank accounts' types (AccTafsiliAccount.BankAccountTypeId): common values (CommonInfo), as AccTafsiliAccount reads their description.</summary>
    public class ComBankAccountType : TBaseOperation
    {
        public FieldInfo BankAccountTypeId, BankAccountTypeDesc;

        public ComBankAccountType(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("CommonInfo", 0, "CommonId");
            BankAccountTypeId = AddField("CommonId", typeof(int));
            BankAccountTypeDesc = AddField("CommonDesc", typeof(string));
        }
    }
}
