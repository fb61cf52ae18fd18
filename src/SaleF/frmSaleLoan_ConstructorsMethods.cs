/*
 * Lets a user split a sale invoice's outstanding amount into monthly instalment rows and record
 * payments against them. The constructor stores the sale id and the invoice total, shows the total
 * minus payments already recorded, and then calls Init. Init binds the loan object's fields to the
 * editors, limits the main listing to this sale, and connects each search box to a lookup table.
 * btnLoanHistory_Click builds instalments, using DoUpdateDate for due dates and MastGerd for
 * rounded amounts, stages every row and commits them together. The cash, deposit and bank state
 * properties share cmdEdit, cmdDelete and cmdSave, so whichever setter runs last decides whether
 * those commands are enabled.
 */
using System;
using System.Data;
using BaseF2;
using CustomControls;
using WelreVel;
using Types;

namespace SaleF
{

    public partial class frmSaleLoan : BaseF2.frmBasicSimple
    {
        #region Fields
        /// <summary>
        /// Becomes FOperationClass in Init, so the base form's insert, update and listing act on
        /// this loan object.
        /// </summary>
        private BaseOperationClass.Sale.SaleLoan _saleLoan;
        protected BaseOperationClass.TrhVoucher.TRhCashVouchers _Cash;
        protected BaseOperationClass.TrhVoucher.TrhVarizi _Variz;
        protected BaseOperationClass.TrhVoucher.TrhDocumentHeader _TrhDocumentHeader;
        protected BaseOperationClass.Trh.TrhPayment _SaleTrhPayment;
        protected BaseOperationClass.Common.ComLocation _Location;
        protected BaseOperationClass.Common.ComBank _ComBank;
        protected int? _Payment_DocumentHeaderId;
        protected int? _Payment_DocumentHeaderId_Temp;

        /// <summary>
        /// Backing field for CashStat. Assign through the property so cmdEdit and cmdDelete follow
        /// the state.
        /// </summary>
        protected TFormStat _CashStat = TFormStat.INTIAL;
        protected int _NewCTDetailId = 0;

        protected TFormStat _RPBankStat = TFormStat.INTIAL;
        protected int _NewRPBankId = 0;

        /// <summary>
        /// Backing fields for the change flags below. Writing them directly skips the cmdSave
        /// update done by the properties.
        /// </summary>
        private bool _isCashChanged = false;
        private bool _isDocumentChanged = false;
        protected bool _CashEnter = false;
        private bool _isRPBankChanged = false;
        protected bool _RPBankEnter = false;

        /// <summary>
        /// The sale whose instalments this form handles. It is stamped into every insert and update
        /// and into the listing filter, and it stays 0 when the parameterless constructor is used.
        /// </summary>
        private int _saleHeaderId;

        /// <summary>
        /// Invoice total. It is the upper bound for the instalment amount in btnLoanHistory_Click.
        /// </summary>
        private decimal _factorMab;
        #endregion

        #region Controls
        private Janus.Windows.UI.Tab.UITab tabMain;
        private Janus.Windows.UI.Tab.UITabPage tabPageCurrency;
        private Janus.Windows.UI.Tab.UITabPage tabPageLoan;
        private CustomControls.CustomEdit txtRialEquivalent;
        private CustomControls.CustomMaskEdit txtCurrencyDate;
        private CustomControls.CustomEdit txtExchangeRate;
        private CustomControls.CustomMaskEdit txtRepaymentDeadline;
        private CustomControls.CustomEdit txtSettlementAmount;
        private CustomControls.CustomEdit txtBank;
        private Janus.Windows.EditControls.UIButton btnLoanHistory;
        private CustomControls.CustomEdit txtSCode;
        private CustomControls.CustomEdit txtLoanDescription;
        private CustomControls.CustomCheckBox chkCurrencyReturn;
        private Janus.Windows.UI.Tab.UITabPage tabPageRepayment;
        private Janus.Windows.UI.Tab.UITab tabRepayment;
        private Janus.Windows.UI.Tab.UITabPage tabPageRepaymentFilter;
        private CustomControls.CustomGrid grdRepaymentFilter;
        private CustomControls.CustomMaskEdit txtFilterToDate;
        private CustomControls.CustomEdit txtFilterAmount;
        private CustomControls.SearchBox sbFilterUser;
        private CustomControls.CustomEdit txtFilterFromAmount;
        private CustomControls.SearchBox sbFilterAccount;
        private Janus.Windows.UI.Tab.UITabPage tabPageRepaymentExtra;
        private CustomControls.CustomEdit txtExtraToAmount;
        private CustomControls.CustomGrid grdRepaymentExtra;
        private CustomControls.CustomEdit txtExtraAmount;
        private CustomControls.SearchBox sbExtraRepaymentType;
        private CustomControls.SearchBox sbExtraRepaymentStatus;
        private Janus.Windows.UI.Tab.UITabPage tabPageFloatingExtra;
        private CustomControls.SearchBox sbUsagePlace;
        private CustomControls.StringGridEX gridFloating;
        private CustomControls.SearchBox sbFloatingRepaymentStatus;
        private CustomControls.SearchBox sbLoanStatus;
        private CustomControls.SearchBox sbFloatingHidden;
        private Janus.Windows.UI.CommandBars.UIRebar topRebarRepayment;
        private Janus.Windows.UI.CommandBars.UICommandBar cmdBarRepayment;
        private Janus.Windows.UI.CommandBars.UICommandManager cmdManagerRepayment;
        private Janus.Windows.UI.CommandBars.UIRebar bottomRebarRepayment;
        private Janus.Windows.UI.CommandBars.UICommand cmdFooterCommands;
        private Janus.Windows.UI.CommandBars.UIRebar leftRebarRepayment;
        private Janus.Windows.UI.CommandBars.UIRebar rightRebarRepayment;
        private Janus.Windows.UI.CommandBars.UICommand cmdEdit;
        private Janus.Windows.UI.CommandBars.UICommand cmdSave;
        private Janus.Windows.UI.CommandBars.UICommand cmdDelete;
        private Janus.Windows.UI.CommandBars.UICommand cmdPrint;
        private CustomControls.CustomEdit txtFilterRepaymentNo;
        private CustomControls.CustomEdit txtExtraFromAmount;
        private Janus.Windows.UI.CommandBars.UICommand cmdJournal;
        #endregion

        #region Properties
        protected TFormStat CashStat
        {
            get { return _CashStat; }
            set
            {
                // INTIAL disables Edit and Delete, and any other state enables them.
                cmdEdit.Enabled = (value == TFormStat.INTIAL ? Janus.Windows.UI.InheritableBoolean.False : Janus.Windows.UI.InheritableBoolean.True);
                cmdDelete.Enabled = (value == TFormStat.INTIAL ? Janus.Windows.UI.InheritableBoolean.False : Janus.Windows.UI.InheritableBoolean.True);
                _CashStat = value;
            }
        }

        protected TFormStat RPBankStat
        {
            get { return _RPBankStat; }
            set
            {
                // Drives the same two commands as CashStat, so the state set last determines
                // whether they are enabled.
                _RPBankStat = value;
                cmdEdit.Enabled = (value == TFormStat.INTIAL ? Janus.Windows.UI.InheritableBoolean.False : Janus.Windows.UI.InheritableBoolean.True);
                cmdDelete.Enabled = (value == TFormStat.INTIAL ? Janus.Windows.UI.InheritableBoolean.False : Janus.Windows.UI.InheritableBoolean.True);

            }
        }

        protected bool IsCashChanged
        {
            get { return _isCashChanged; }
            set
            {
                _isCashChanged = value;
                // IsCashChanged, IsDocumentChanged and IsRPBankChanged all write the one cmdSave
                // command. Setting any of them to false disables Save even while another flag is
                // still true.
                cmdSave.Enabled = (value ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False);
            }
        }

        protected bool IsDocumentChanged
        {
            get { return _isDocumentChanged; }
            set
            {
                _isDocumentChanged = value;
                cmdSave.Enabled = (value ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False);
            }
        }

        protected bool IsRPBankChanged
        {
            get { return _isRPBankChanged; }
            set
            {
                _isRPBankChanged = value;
                cmdSave.Enabled = (value ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False);
            }
        }
        #endregion

        #region Constructors
        public frmSaleLoan(DataApp.TData AData, int SaleHeaderId, decimal FactorMab)
            : base(AData)
        {
            InitializeComponent();
            // Must be assigned before Init, because Init copies its current value into the listing
            // filter and GetTrhPaymentMab reads it.
            _saleHeaderId = SaleHeaderId;
            _factorMab = FactorMab;
            // The amount to split starts as the invoice total minus whatever has already been paid
            // against this sale. It must run after InitializeComponent, because it writes to
            // txtLoanDescription.
            txtLoanDescription.Text = (_factorMab - GetTrhPaymentMab()).ToString();
            Init();
        }

        public frmSaleLoan()
        {
            // Here _saleHeaderId and _factorMab keep their default of 0, so the listing filter
            // matches SaleHeaderId 0.
            InitializeComponent();
            Init();
        }
        #endregion


        #region Methods
        public void Init()
        {
            _saleLoan = new BaseOperationClass.Sale.SaleLoan(FData.MiddleLayer);
            FOperationClass = _saleLoan;
            // Each AddRealation ties an operation field to an editor, with an optional caption as
            // the third argument. The editor names do not match the fields' meaning, so follow
            // these pairs when tracing a value.
            FOperationClass.AddRealation(_saleLoan.LoanNum, txtExchangeRate, "عنوان چک");
            FOperationClass.AddRealation(_saleLoan.LoanPrice, txtRialEquivalent, "قیمت چک");
            FOperationClass.AddRealation(_saleLoan.LoanDate, txtCurrencyDate, "تاریخ چک");
            FOperationClass.AddRealation(_saleLoan.InActive, chkCurrencyReturn, "وصول شده");

            BaseOperationClass.TBaseOperation.TMethodInfo _Filter = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // The filter is built once here. Later changes to _saleHeaderId do not reach the
            // listing.
            _Filter.Filters.AddManualFilters(@"a.SaleHeaderId", _saleHeaderId);
            _Filter.Msg = "";
            // Every opening of the main listing reuses this single _Filter instance.
            this.FOnOpenMainSp += () => _saleLoan.MainShow(FData.SessionId, _Filter);


            MainGrid.ShowSumPanel = true;


            _Location = new BaseOperationClass.Common.ComLocation(FData.MiddleLayer);
            // Each search box gets a MethodGetData delegate that ignores pFilter and returns the
            // whole table from MainShow. SetDataGrid, KeyFieldName and Desc1FieldName tell the box
            // how to lay out the grid and which columns hold the key and the description.
            sbUsagePlace.MethodGetData = delegate (string pFilter)
            {
                DataTable vDataTable = _Location.MainShow(FData.SessionId);

                return vDataTable;
            };

            sbUsagePlace.SetDataGrid = _Location.SetDataGrid1;
            sbUsagePlace.KeyFieldName = _Location.KeyFieldName;
            sbUsagePlace.Desc1FieldName = _Location.LocationDesc.GridFieldName;



            _SaleTrhPayment = new BaseOperationClass.Trh.TrhPayment(FData.MiddleLayer);
            _Cash = new BaseOperationClass.TrhVoucher.TRhCashVouchers(FData.MiddleLayer);
            _Cash.Initialize(FData.SessionId);
            // IsUpdateGrid is set to false on _Cash, _Variz and _TrhDocumentHeader alike.
            _Cash.IsUpdateGrid = false;




            _Variz = new BaseOperationClass.TrhVoucher.TrhVarizi(FData.MiddleLayer);
            _Variz.IsUpdateGrid = false;

            _Variz.RPWayDesc.Caption = "شماره پیگیری/رمز کارت";
            _Variz.Price.Caption = "مبلغ";


            _Variz.AddRealation(_Variz.Price, txtExtraAmount, "مبلغ");
            // The id field and the description field are both bound to the same search box, one
            // for the key it holds and one for the text it shows. The bindings on
            // _TrhDocumentHeader below follow the same pattern.
            _Variz.AddRealation(_Variz.BankAccountId, sbExtraRepaymentStatus, "حساب بانکی");
            _Variz.AddRealation(_Variz.BankAccountDesc, sbExtraRepaymentStatus, "");
            _Variz.AddRealation(_Variz.RPWayId, sbExtraRepaymentType);
            _Variz.AddRealation(_Variz.RPWayDesc, sbExtraRepaymentType);
            _Variz.AddRealation(_Variz.FishNumber, txtExtraToAmount);



            _TrhDocumentHeader = new BaseOperationClass.TrhVoucher.TrhDocumentHeader(FData.MiddleLayer);
            _TrhDocumentHeader.Initialize(FData.SessionId);
            _TrhDocumentHeader.IsUpdateGrid = false;

            _ComBank = new BaseOperationClass.Common.ComBank(FData.MiddleLayer);
            sbFloatingHidden.MethodGetData = delegate (string pFilter)
            {
                DataTable vDataTable = _ComBank.MainShow(FData.SessionId);

                return vDataTable;
            };

            sbFloatingHidden.NewRecordClass = _ComBank;
            sbFloatingHidden.SetDataGrid = _ComBank.SetDataGrid1;
            sbFloatingHidden.KeyFieldName = _ComBank.KeyFieldName;
            sbFloatingHidden.Desc1FieldName = _ComBank.BankDesc.GridFieldName;



            _TrhDocumentHeader.AddRealation(_TrhDocumentHeader.CashierCurrencyID, sbFloatingRepaymentStatus);
            _TrhDocumentHeader.AddRealation(_TrhDocumentHeader.CashierFullName, sbFloatingRepaymentStatus);

            _TrhDocumentHeader.RPWayDesc.Caption = "شماره پیگیری/رمز کارت";

            _TrhDocumentHeader.AddRealation(_TrhDocumentHeader.RPWayId, sbLoanStatus);
            _TrhDocumentHeader.AddRealation(_TrhDocumentHeader.RPWayDesc, sbLoanStatus);


            // Any edit in gridFloating sets IsCashChanged, which enables cmdSave.
            gridFloating.stringGrid.ChangedAnyValue += delegate (object pSender, CustomControls.ChangedAnyValueEventArgs pE)
            {
                IsCashChanged = true;
            };



            // One TrhCashierCurrency instance serves both sbFloatingRepaymentStatus and
            // sbFilterUser.
            BaseOperationClass.Trh.TrhCashierCurrency _TrhCashierCurrency = new BaseOperationClass.Trh.TrhCashierCurrency(FData.MiddleLayer);


            sbFloatingRepaymentStatus.NewRecordClass = _TrhCashierCurrency;
            sbFloatingRepaymentStatus.MethodGetData = delegate (string pFilter)
            {
                DataTable vDataTable = _TrhCashierCurrency.MainShow(FData.SessionId);

                return vDataTable;
            };


            sbFloatingRepaymentStatus.SetDataGrid = _TrhCashierCurrency.SetDataGrid1;
            sbFloatingRepaymentStatus.KeyFieldName = _TrhCashierCurrency.KeyFieldName;
            sbFloatingRepaymentStatus.Desc1FieldName = _TrhCashierCurrency.CashierFullName.GridFieldName;



            sbFilterUser.NewRecordClass = _TrhCashierCurrency;
            sbFilterUser.MethodGetData = delegate (string pFilter)
            {
                DataTable vDataTable = _TrhCashierCurrency.MainShow(FData.SessionId);

                return vDataTable;
            };


            sbFilterUser.SetDataGrid = _TrhCashierCurrency.SetDataGrid1;
            sbFilterUser.KeyFieldName = _TrhCashierCurrency.KeyFieldName;
            sbFilterUser.Desc1FieldName = _TrhCashierCurrency.CashierFullName.GridFieldName;



            BaseOperationClass.Common.ComBankAccount _BankAccount = new BaseOperationClass.Common.ComBankAccount(FData.MiddleLayer);


            sbExtraRepaymentStatus.MethodGetData = delegate (string pFilter)
            {
                DataTable vDataTable = _BankAccount.MainShow(FData.SessionId);

                return vDataTable;
            };
            sbExtraRepaymentStatus.SetDataGrid = _BankAccount.SetDataGrid1;
            sbExtraRepaymentStatus.KeyFieldName = _BankAccount.KeyFieldName;
            sbExtraRepaymentStatus.Desc1FieldName = _BankAccount.FullName.GridFieldName;
            sbExtraRepaymentStatus.NewRecordClass = _BankAccount;



            // One TrhRPWay instance serves sbFilterAccount, sbLoanStatus and sbExtraRepaymentType.
            BaseOperationClass.Trh.TrhRPWay _WayPay = new BaseOperationClass.Trh.TrhRPWay(FData.MiddleLayer);
            sbFilterAccount.MethodGetData = delegate (string pFilter)
            {
                DataTable vDataTable = _WayPay.MainShow(FData.SessionId);

                return vDataTable;
            };

            sbFilterAccount.SetDataGrid = _WayPay.SetDataGrid1;
            sbFilterAccount.KeyFieldName = _WayPay.KeyFieldName;
            sbFilterAccount.Desc1FieldName = _WayPay.RPWayDesc.GridFieldName;



            sbLoanStatus.MethodGetData = delegate (string pFilter)
            {
                DataTable vDataTable = _WayPay.MainShow(FData.SessionId);

                return vDataTable;
            };

            sbLoanStatus.SetDataGrid = _WayPay.SetDataGrid1;
            sbLoanStatus.KeyFieldName = _WayPay.KeyFieldName;
            sbLoanStatus.Desc1FieldName = _WayPay.RPWayDesc.GridFieldName;



            sbExtraRepaymentType.MethodGetData = delegate (string pFilter)
            {
                DataTable vDataTable = _WayPay.MainShow(FData.SessionId);

                return vDataTable;
            };

            sbExtraRepaymentType.SetDataGrid = _WayPay.SetDataGrid1;
            sbExtraRepaymentType.KeyFieldName = _WayPay.KeyFieldName;
            sbExtraRepaymentType.Desc1FieldName = _WayPay.RPWayDesc.GridFieldName;


            // Runs last, after every operation object and search box above has been set up.
            CreateChequeColumn();

        }

        /// <summary>
        /// Loads this sale's payments with MainShow_ForSale and sums their Mab column through
        /// DataTable.Compute. A null or empty table gives 0. Example: payments of 200000 and 300000
        /// give 500000, so the constructor shows 1000000 - 500000 = 500000 for an invoice of
        /// 1000000.
        /// </summary>
        protected decimal GetTrhPaymentMab()
        {
            BaseOperationClass.Trh.TrhPayment _Payment = new BaseOperationClass.Trh.TrhPayment(FData.MiddleLayer);
            System.Data.DataTable dt = _Payment.MainShow_ForSale(FData.SessionId, _saleHeaderId, null);
            if (dt == null || dt.Rows.Count == 0)
                return 0;
            return Convert.ToDecimal(dt.Compute("sum(Mab)", ""));

        }

        protected override int DoInsert(long SessionId)
        {
            // The sale id is stamped just before the base insert, so every saved row belongs to
            // this sale whatever the editors hold.
            _saleLoan.SaleHeaderId.Value = _saleHeaderId;
            return base.DoInsert(SessionId);
        }
        protected override bool DoUpdate(long SessionId)
        {
            _saleLoan.SaleHeaderId.Value = _saleHeaderId;
            return base.DoUpdate(SessionId);
        }

        /// <summary>
        /// Returns the due date of instalment InstalmentIndex as a date string, counted from
        /// txtRepaymentDeadline in steps of txtSCode months.
        /// </summary>
        string DoUpdateDate(int InstalmentIndex)
        {


            // k is read as a 10-character "yyyy/MM/dd": year at 0-3, month at 5-6, and the "/dd"
            // at 7-9 copied unchanged, so the day part never moves.
            string k = txtRepaymentDeadline.Text;


            // The month step. A non-numeric value makes Convert.ToInt32 throw, and
            // btnLoanHistory_Click fills in "1" when it is empty.
            int DateN = Convert.ToInt32(txtSCode.Text);

            // InstalmentIndex is the zero-based instalment index, so instalment 0 falls on the start month and
            // each later one moves step * InstalmentIndex months further.
            DateN *= InstalmentIndex;

            int MNew = Convert.ToInt32(k.Substring(5, 2)) + (DateN);

            // Months past 12 carry into the year. Example: start month 11, step 1, InstalmentIndex = 3 gives
            // MNew 14, which is year + 1 and month 2.
            int YNew = ((MNew - 1) / 12) + Convert.ToInt32(k.Substring(0, 4));

            // Pads the month to two digits. Above 12 it uses (MNew - 1) % 12 + 1, so 14 becomes
            // "02" and 24 becomes "12", with the carried years already added to YNew.
            string MNew2 = "";
            if (MNew > 12)
                if (((MNew - 1) % 12 + 1) < 10)
                {
                    MNew2 = "0" + ((MNew - 1) % 12 + 1).ToString();
                }
                else
                {
                    MNew2 = "" + ((MNew - 1) % 12 + 1).ToString();
                }

            else if (MNew < 10)
            {
                MNew2 = "0" + MNew.ToString();
            }
            else
            {
                MNew2 = "" + MNew.ToString();
            }

            return (YNew.ToString() + "/" + MNew2 + k.Substring(7, 3));
        }

        /// <summary>
        /// Rounds i to the nearest multiple of 10^n, where n is txtBank, and halves round
        /// up. Example with n = 2: 12345 becomes 12300 and 12350 becomes 12400. Values are
        /// converted to int, so amounts must fit Int32.
        /// </summary>
        int MastGerd(decimal i)
        {


            int Result = 0;

            string Count = "1";
            // Builds 10^n as a string: "1" followed by n zeros, so n = 2 gives "100". For n of 10
            // or more, converting this string overflows Int32.
            for (int i1 = 1; i1 <= Convert.ToInt32(txtBank.Text); i1++)
            {
                Count = Count + "0";
            }
            int Valu = Convert.ToInt32(i) % Convert.ToInt32(Count);

            int ResultChand;

            ResultChand = Convert.ToInt32(i) / Convert.ToInt32(Count);



            // Example with Count 100 and i = 12350: Valu 50 >= 50, so the result is 123 * 100 +
            // 100 = 12400.
            if (Valu >= Convert.ToInt32(Count) / 2)
            {
                Result = ResultChand * Convert.ToInt32(Count) + Convert.ToInt32(Count);
            }
            else
            {
                Result = ResultChand * Convert.ToInt32(Count);
            }


            return Result;
        }

        /// <summary>
        /// Splits the amount in txtLoanDescription into txtSettlementAmount instalments. Due dates
        /// come from DoUpdateDate, and amounts are rounded by MastGerd to 10^txtBank, with the last
        /// instalment taking the remainder. All rows are staged, then committed together.
        /// </summary>
        void btnLoanHistory_Click(object sender, System.EventArgs e)
        {
            if (txtLoanDescription.Text == "")
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("مبلغ نمی تواند خالی باشد",null);
                return;
            }

            // The amount to split may not exceed the invoice total. The constructor pre-fills it
            // with the unpaid part.
            if (Convert.ToDecimal(txtLoanDescription.Text) > _factorMab)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("مبلغ اقساط نمیتواند بیشتر از کل مبلغ فاکتور باشد", null);
                return;
            }

            BaseOperationClass.Sale.SaleLoan _SaleLoanTimeMapandTemp = new BaseOperationClass.Sale.SaleLoan(FData.MiddleLayer);

            // Empty fields get defaults: rounding to hundreds (2 digits) and a one-month step.
            if (txtBank.Text == "")
            {
                txtBank.Text = "2";
            }
            if (txtSCode.Text == "")
            {
                txtSCode.Text = "1";
            }
            // With no instalment count, the method returns without any message.
            if (txtSettlementAmount.Text == "")
            {
                return;
            }

            int TimesNumber = Convert.ToInt32(txtSettlementAmount.Text);
            int TempHastPart = 0;


            // With a count of 0, no rows are staged and Commit is still reached.
            for (int i = 0; i < TimesNumber; i++)
            {
                // A single temporary object is reused for every instalment. Clearing Operations
                // each pass ensures only this instalment's operations go to AddTempOperations.
                _SaleLoanTimeMapandTemp.Operations.Clear();

                _SaleLoanTimeMapandTemp.LoanDate.Value = DoUpdateDate(i);
                _SaleLoanTimeMapandTemp.LoanNum.Value = i + 1;
                _SaleLoanTimeMapandTemp.InActive.Value = false;
                // Each instalment except the last gets MastGerd of round(total / N). The last gets
                // total minus everything already staged. Example: total 1000000, N = 3, txtBank 2:
                // 333333 rounds to 333300 for the first two, and the last gets 1000000 - 666600 =
                // 333400.
                _SaleLoanTimeMapandTemp.LoanPrice.Value = (i + 1 == TimesNumber) ? (decimal)Convert.ToInt32(Math.Round((Convert.ToDecimal(txtLoanDescription.Value) / TimesNumber), 0)) + (Convert.ToDecimal(txtLoanDescription.Value) - TempHastPart - (decimal)Convert.ToInt32(Math.Round((Convert.ToDecimal(txtLoanDescription.Value) / TimesNumber), 0))) : (decimal)MastGerd(Convert.ToInt32(Math.Round((Convert.ToDecimal(txtLoanDescription.Value) / TimesNumber), 0)));
                // Running total of the staged amounts, used by the last-instalment formula above.
                TempHastPart += Convert.ToInt32(_SaleLoanTimeMapandTemp.LoanPrice.Value);
                _SaleLoanTimeMapandTemp.SaleHeaderId.Value = _saleHeaderId;
                // On failure the method returns before Commit, so nothing from this click is
                // committed here.
                if (!_SaleLoanTimeMapandTemp.MainInsertTemp(FData.SessionId))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("وارد کردن اقساط با مشکل مواجه شده است");
                    return;
                }
                else
                    _saleLoan.AddTempOperations(_SaleLoanTimeMapandTemp.Operations);


            }

            // Commit writes every staged instalment at once.
            if (_saleLoan.Commit())
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("اقساط با موفقیت ثبت شدند.");
                // Clearing IsChangedFieldValue lets DoInsertUpdatePayment pass its unsaved-changes
                // check.
                IsChangedFieldValue = false;
                OpenShowSp();
            }
            else
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("ثبت اقساط با مشکل مواجه شده است", null);
            }

        }

        /// <summary>
        /// Records a payment for the current instalment only when the form holds a saved record
        /// with no pending edits. It then refreshes that loan's grid row.
        /// </summary>
        protected void DoInsertUpdatePayment()
        {
            if (FormStat == TFormStat.INTIAL || IsChangedFieldValue)
            {

                FData.MiddleLayer.MessageCenter.ShowMessage("تغییرات ثبت نشده اند ابتدا تغییرات را ثبت نمایید", false);
                return;
            }

            // The selected repayment tab's Tag, converted with ToInt(0), tells SetSaleTrhPayment
            // which kind of payment to build.
            if (!SetSaleTrhPayment(tabRepayment.SelectedTab.Tag.ToInt(0)))
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("اطلاعات قسط جاری اشتباه وارد شده است.\nدر صورت مشاهده این اخطار با مدیر سیستم تماس بگیرید", null);
                return;
            }

            // Refreshes the current loan's grid row as an update, keyed by LoanId with 0 as the
            // fallback.
            _saleLoan.UpdateGridRows(_saleLoan.LoanId.Value.ToInt(0), TOperation.TOperationType.otUpdate, FData.SessionId, null);
        }
        #endregion
    }

}
