/*
 * Lets the user maintain bank account records for one tafsili id given to the constructor. The
 * constructor builds the operation object, binds its fields to the edit controls, connects the
 * bank and account-type search boxes to their own data sources, and adds a loader to
 * FOnOpenMainSp. The loader fetches only rows matching that id and fills MainGrid. DoInsert writes
 * the same id into the new record before calling the base insert.
 */
using System.Windows.Forms;

using BaseF2;
using System.Data;
using Types;

using BaseOperationClass;
using BaseOperationClass.Accounting;
using BaseOperationClass.Common;

namespace BelmeTra
{
    public partial class frmTafsiliAccount : BaseF2.frmBasicSimple
    {
        /// <summary>
        /// This instance is also assigned to FOperationClass, so the field bindings, the loader and
        /// DoInsert all work on the same object.
        /// </summary>
        AccTafsiliAccount _BaseOperationClass;
        ComBankAccountType BankAccountClass;

        /// <summary>
        /// Set only by the data constructor; the parameterless constructor leaves it at 0.
        /// </summary>
        protected int _TafsiliId;

        #region Methods

        public frmTafsiliAccount(DataApp.TData AData, int TafsiliId)
            : base(AData)
        {
            InitializeComponent();
            _TafsiliId = TafsiliId;
            _BaseOperationClass = new AccTafsiliAccount(FData.MiddleLayer);
            ComBank bank = new ComBank(FData.MiddleLayer);
            BankAccountClass = new ComBankAccountType(FData.MiddleLayer);

            // Must come before the AddRealation calls below, which are made through
            // FOperationClass.
            FOperationClass = _BaseOperationClass;

            FOperationClass.AddRealation(_BaseOperationClass.AccountCode, AccountCode, Rsx.gn(2, 17));
            FOperationClass.AddRealation(_BaseOperationClass.BankBranch, BankAccount, Rsx.gn(2, 18));
            FOperationClass.AddRealation(_BaseOperationClass.BranchCode, BankBranch, Rsx.gn(2, 19));
            FOperationClass.AddRealation(_BaseOperationClass.AccountHolder, AccountHolder, Rsx.gn(2, 20));
            FOperationClass.AddRealation(_BaseOperationClass.CardNumber, CardNumber, Rsx.gn(2, 21));
            FOperationClass.AddRealation(_BaseOperationClass.DeclarationDate, DeclarationDate, Rsx.gn(2, 22));
            FOperationClass.AddRealation(_BaseOperationClass.ShabaAccountNumber, ShabaAccountNumber, Rsx.gn(2, 23));
            FOperationClass.AddRealation(_BaseOperationClass.InActive, InActive, Rsx.gn(2, 24));
            // The id and description fields are both bound to the one BankID search box.
            FOperationClass.AddRealation(_BaseOperationClass.BankID, BankID, Rsx.gn(2, 25));
            FOperationClass.AddRealation(_BaseOperationClass.BankDesc, BankID, Rsx.gn(2, 27));

            // The filterStr argument is ignored; the bank list is always fetched with the session
            // and _SerachBoxPlaceInfo.
            BankID.MethodGetData = delegate(string filterStr) { return bank.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo); };
            BankID.SetDataGrid = bank.SetDataGrid1;
            BankID.KeyFieldName = bank.KeyFieldName;
            BankID.Desc1FieldName = bank.BankDesc.GridFieldName;

            FOperationClass.AddRealation(_BaseOperationClass.BankAccountTypeId, BankAccountType, Rsx.gn(2, 28));
            FOperationClass.AddRealation(_BaseOperationClass.BankAccountTypeDesc, BankAccountType, Rsx.gn(2, 30));
            
            // The argument is ignored here too, and no method info or place info is passed.
            BankAccountType.MethodGetData = delegate(string a) { return BankAccountClass.MainShow(FData.SessionId, null, null); };
            BankAccountType.SetDataGrid = BankAccountClass.SetDataGrid1;
            BankAccountType.KeyFieldName = BankAccountClass.KeyFieldName;
            BankAccountType.Desc1FieldName = BankAccountClass.BankAccountTypeDesc.GridFieldName;

            string _Msg = "";

            TBaseOperation.TMethodInfo mi = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // Built once and captured by the loader below, so every run of the loader filters on
            // TafsiliId equal to the constructor's value.
            mi.Filters.AddManualFilters(_BaseOperationClass.TafsiliId.Alias, TafsiliId, FilterInfo.eOperationType.Equal);

            FOnOpenMainSp += delegate()
            {
                DataTable dtfrm = _BaseOperationClass.MainShow(FData.SessionId, mi, _ShowBaseInfoPlaceInfo);
                // MainGrid is set up only when rows came back; a null table is still returned
                // unchanged.
                if (dtfrm != null)
                    _BaseOperationClass.SetDataGrid1(
                        MainGrid,
                        _arrInfoColumnValue,
                        ref _Msg, null);

                
                return dtfrm;
            };
        }

        /// <summary>
        /// متد تهی ساز 
        /// معرفی سازنده برای طراح
        /// </summary>
        public frmTafsiliAccount()
        {
            // Creates the controls only, with no data, bindings or loader.
            InitializeComponent();
        }
        #endregion

        protected override int DoInsert(long SessionId)
        {
            ((TBaseOperation.FieldInfo)_BaseOperationClass.TafsiliId).Value = _TafsiliId;
            return base.DoInsert(SessionId);
        }

        #region Component Methods

        #endregion
    }
}
