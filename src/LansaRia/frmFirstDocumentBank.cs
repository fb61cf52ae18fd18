/*
 * Drives a master-detail voucher form whose header binds voucher fields to search boxes and edits,
 * and whose detail grid holds cheque-like rows with serial, number, maturity date, branch, bank,
 * location and price. The selected voucher type, 48 or 53, decides which header boxes show, which
 * tafsili list opens and the numbering identity used at save. The sum of the rows' DocPrice is
 * shown in customEdit1. It is recomputed on grid edits, tab changes and voucher reloads. The
 * constructors that take TData run InitializeComponent and then AfterInitializeComponent, and
 * CreateGridColumn reads objects created there, so it depends on that setup having run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseOperationClass.Common;
using BaseOperationClass.Accounting;
using Types;
using CustomControls;
using DataApp;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using BaseOperationClass.TrhVoucher;
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.Trh;


namespace LansaRia
{
    public partial class frmFirstDocumentBank : BaseF2.frmMasterDetail
    {
        #region private And Protected Property

        private ComVoucherType _ComVoucherType;
        private ComBank _ComBank;
        private ComBankAccount _ComBankAccount;
        private ComLocation _ComLocation;
        private AccTafsili _AccTafsili;

        /// <summary>
        /// Becomes _operationclass, the object that every AddRealation binding goes through; its
        /// Detail member supplies the grid's column names, captions and widths.
        /// </summary>
        private TrhFirstDocumentBank _TrhVoucherHeader;
        private CommonInfo _ComponentType;


        /// <summary>
        /// Supplies the branch list for sbBranchCode and the source field names the branch,
        /// bank-branch and account-code columns read from.
        /// </summary>
        private TrhDocumentCheque _TrhDocumentCheque;
        /// <summary>
        /// Rebuilt each time sbBranchCode opens.
        /// </summary>
        private TBaseOperation.TMethodInfo _TrhBranchCodeShowParams;
        private TrhCashierCurrency _TrhCashierCurrency;
        private TrhRPWay _TrhRPWay;
        /// <summary>
        /// Released by Dispose when it is not null.
        /// </summary>
        private IContainer components;
        #endregion

        #region cunstructors
        /// <summary>
        /// This parameterless constructor skips AfterInitializeComponent, so the form has no data
        /// bindings or lookups.
        /// </summary>
        public frmFirstDocumentBank()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The base form receives the data before InitializeComponent creates the controls, and
        /// AfterInitializeComponent must come last because it configures those controls.
        /// </summary>
        public frmFirstDocumentBank(TData AData)
            : base(AData)
        {
            InitializeComponent();
            AfterInitializeComponent();
        }
        /// <summary>
        /// Same setup as the TData constructor, with the header id passed on to the base form.
        /// </summary>
        public frmFirstDocumentBank(TData AData, int HeaderId)
            : base(AData, HeaderId)
        {
            InitializeComponent();
            AfterInitializeComponent();
        }
        /// <summary>
        /// Same setup again, passing both the header id and the detail id to the base form.
        /// </summary>
        public frmFirstDocumentBank(TData AData, int HeaderId, int DetailId)
            : base(AData, HeaderId, DetailId)
        {
            InitializeComponent();
            AfterInitializeComponent();
        }





        /// <summary>
        /// Creates one operation object per lookup and gives each search box its data method, grid
        /// setup and key and description field names. It binds header fields through AddRealation
        /// as field, control and source column. The voucher-type list is filtered to types 48 and
        /// 53, and those two rows get fixed display texts. It also hooks the grid events that
        /// recompute the total and adds the payment-info command to uiCommandBar1.
        /// </summary>
        private void AfterInitializeComponent()
        {
            _TrhVoucherHeader = new TrhFirstDocumentBank(FData.MiddleLayer);

            this.OpenDetail += new EventHandler(_TrhVoucherHeader_RetreiveAfter);

            sbBranchCode.ShowDesc2 = false;

            _TrhDocumentCheque = new TrhDocumentCheque(FData.MiddleLayer);
            sbBranchCode.MethodGetData = delegate(string filterStr)
                                             {
                                                 return _TrhDocumentCheque.ShowBranchCode(FData.SessionId, 0);
                                             };
            sbBranchCode.SetDataGrid = _TrhDocumentCheque.SetDataGrid1;
            sbBranchCode.KeyFieldName = _TrhDocumentCheque.LocationID.GridFieldName;
            sbBranchCode.Desc1FieldName = _TrhDocumentCheque.BranchCode.GridFieldName;

            _operationclass = _TrhVoucherHeader;


            this._operationclass.AddRealation(_TrhVoucherHeader.VoucherDate, dpVoucherDate, "VoucherDate");
            this._operationclass.AddRealation(_TrhVoucherHeader.VoucherNumber, txtVoucherNumber, "VoucherNum");
            this._operationclass.AddRealation(_TrhVoucherHeader.ReferDate, dpReferDate, "ReferDate");
            this._operationclass.AddRealation(_TrhVoucherHeader.ReferNumber, txtReferNumber, "ReferNumber");
            this._operationclass.AddRealation(_TrhVoucherHeader.AccVoucherNum, edtAccVoucherNum, "AccVoucherNum");
            this._operationclass.AddRealation(_TrhVoucherHeader.VoucherTypeID, sbVoucherType, "VoucherTypeID");

            this._operationclass.AddRealation(_TrhVoucherHeader.VoucherTypeDesc, sbVoucherType, "VoucherTypeDesc");

            this._operationclass.AddRealation(_TrhVoucherHeader.TafsiliId, SBMoeenTafsili, "TafsiliID");
            this._operationclass.AddRealation(_TrhVoucherHeader.TafsiliCode, SBMoeenTafsili, "TafsiliCode");
            this._operationclass.AddRealation(_TrhVoucherHeader.TafsiliDesc, SBMoeenTafsili, "TafsiliDesc");

            this._operationclass.AddRealation(_TrhVoucherHeader.VoucherDate, dpVoucherDate, "VoucherDate");
            this._operationclass.AddRealation(_TrhVoucherHeader.VoucherDesc, edtVoucherDesc, "VoucherDesc");
            this._operationclass.AddRealation(_TrhVoucherHeader.VoucherNumber, txtVoucherNumber, "VoucherNum");

            this._operationclass.AddRealation(_TrhVoucherHeader.VoucherNature, sbChequeType, "TypeID");
            this._operationclass.AddRealation(_TrhVoucherHeader.VoucherNatureDesc, sbChequeType, "TypeDesc");




            _ComVoucherType = new ComVoucherType(FData.MiddleLayer);
            TBaseOperation.TMethodInfo TrhTempVoucherHeaderShowParams = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            List<Object> LocValues = new List<Object>() { 48, 53 };
            TrhTempVoucherHeaderShowParams.Filters.AddManualFilters("", LocValues, FilterInfo.eOperationType.Manual);
            sbVoucherType.MethodGetData = delegate(string filterStr)
                                              {
                                                  DataTable getData = _ComVoucherType.MainShowSelect(FData.SessionId, TrhTempVoucherHeaderShowParams);
                                                  if (getData != null)
                                                  {
                                                      DataRow defaultVoucherDebitOpenning = getData.AsEnumerable().Where(r => r[_ComVoucherType.VoucherTypeID.GridFieldName].ToInt() == 53).FirstOrDefault();
                                                      if (defaultVoucherDebitOpenning != null)
                                                      {
                                                          defaultVoucherDebitOpenning[_ComVoucherType.CustomText.GridFieldName] = defaultVoucherDebitOpenning[_ComVoucherType.VoucherTypeDesc.GridFieldName] = "عادی بانک";
                                                      }

                                                      DataRow defaultVoucherCreditOpenning = getData.AsEnumerable().Where(r => r[_ComVoucherType.VoucherTypeID.GridFieldName].ToInt() == 48).FirstOrDefault();
                                                      if (defaultVoucherCreditOpenning != null)
                                                      {
                                                          defaultVoucherCreditOpenning[_ComVoucherType.CustomText.GridFieldName]  = defaultVoucherCreditOpenning[_ComVoucherType.VoucherTypeDesc.GridFieldName] = "اسناد دریافتنی";
                                                      }

                                                  }
                                                  return getData;
                                              };
            sbVoucherType.SetDataGrid = _ComVoucherType.SetDataGrid1;

            sbVoucherType.KeyFieldName = _ComVoucherType.KeyFieldName;
            sbVoucherType.Desc1FieldName = _ComVoucherType.VoucherTypeDesc.GridFieldName;

            _ComBank = new ComBank(FData.MiddleLayer);
            sbBank.MethodGetData = delegate(string filterStr)
            {
                return _ComBank.MainShowSelect(FData.SessionId, null);
            };
            sbBank.SetDataGrid = _ComBank.SetDataGrid1;
            sbBank.KeyFieldName = _ComBank.KeyFieldName;
            sbBank.Desc1FieldName = _ComBank.BankDesc.GridFieldName;

            _ComLocation = new ComLocation(FData.MiddleLayer);
            sbLocation.MethodGetData = delegate(string filterStr)
            {
                return _ComLocation.ShwOnlyCities(FData.SessionId, null);
            };
            sbLocation.SetDataGrid = _ComLocation.SetDataGrid1;
            sbLocation.KeyFieldName = _ComLocation.KeyFieldName;
            sbLocation.Desc1FieldName = _ComLocation.LocationDesc.GridFieldName;

            _AccTafsili = new AccTafsili(FData.MiddleLayer);

            SBMoeenTafsili.SetDataGrid = _AccTafsili.SetDataGrid1;
            SBMoeenTafsili.KeyFieldName = _AccTafsili.KeyFieldName;
            SBMoeenTafsili.Desc1FieldName = _AccTafsili.TafsiliCode.GridFieldName;
            SBMoeenTafsili.Desc2FieldName = _AccTafsili.TafsiliDesc.GridFieldName;

            this._ComponentType = new CommonInfo(FData.MiddleLayer, CommonInfo.TCommonType.Parak);
            sbChequeType.MethodGetData = delegate(string filterStr)
            {
                return _ComponentType.MainShow(FData.SessionId, null);
            };
            sbChequeType.SetDataGrid = _ComponentType.SetDataGrid1;
            sbChequeType.KeyFieldName = _ComponentType.KeyFieldName;
            sbChequeType.Desc1FieldName = _ComponentType.CommonDesc.GridFieldName;


            this._ComBankAccount = new ComBankAccount(FData.MiddleLayer);
            sbBankAccount.MethodGetData = delegate(string filterStr)
            {
                return _ComBankAccount.ShowBankAccount(FData.SessionId, null);
            };
            sbBankAccount.SetDataGrid = _ComBankAccount.SetDataGrid1;
            sbBankAccount.KeyFieldName = _ComBankAccount.KeyFieldName;
            sbBankAccount.Desc1FieldName = _ComBankAccount.BranchCode.GridFieldName;
            sbBankAccount.Desc2FieldName = _ComBankAccount.FullName.GridFieldName;


            this._operationclass.AddRealation(_TrhVoucherHeader.BankAccountID, sbBankAccount, "TafsiliId");
            this._operationclass.AddRealation(_TrhVoucherHeader.OtherSideCode, sbBankAccount, "TafsiliCode");
            this._operationclass.AddRealation(_TrhVoucherHeader.OtherSideDesc, sbBankAccount, "TafsiliDesc");
            sbBankAccount.LabelText = "پرداخت به";


            _TrhCashierCurrency = new TrhCashierCurrency(FData.MiddleLayer);
            sbCashierCurrency.NewRecordClass = _TrhCashierCurrency;
            sbCashierCurrency.MethodGetData = delegate(string filterStr)
                                                  {

                                                      return _TrhCashierCurrency.ShowForDocumentVoucher(FData.SessionId, _SerachBoxPlaceInfo);
                                                  };
            sbCashierCurrency.SetDataGrid = _TrhCashierCurrency.SetDataGrid1;
            sbCashierCurrency.KeyFieldName = _TrhCashierCurrency.KeyFieldName;
            sbCashierCurrency.Desc1FieldName = _TrhCashierCurrency.CashierFullName.GridFieldName;

            this._operationclass.AddRealation(_TrhVoucherHeader.CashierCurrencyID, sbCashierCurrency, "CashierCurrencyID");
            this._operationclass.AddRealation(_TrhVoucherHeader.CashierFullName, sbCashierCurrency, "CashierFullName");


            _TrhRPWay = new TrhRPWay(FData.MiddleLayer);
            sbAccount.MethodGetData = delegate(string filterStr)
                                          {
                                              return
                                                  _TrhRPWay.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo);
                                          };
            sbAccount.NewRecordClass = _TrhRPWay;
            sbAccount.SetDataGrid = _TrhRPWay.SetDataGrid1;
            sbAccount.KeyFieldName = _TrhRPWay.KeyFieldName;
            sbAccount.Desc1FieldName = _TrhRPWay.RPWayCode.GridFieldName;
            sbAccount.Desc2FieldName = _TrhRPWay.RPWayDesc.GridFieldName;

            this._operationclass.AddRealation(_TrhVoucherHeader.AccountId, sbAccount, "AccountId");
            this._operationclass.AddRealation(_TrhVoucherHeader.RPWayId, sbAccount, "RPWayId");
            this._operationclass.AddRealation(_TrhVoucherHeader.RPWayCode, sbAccount, "RPWayCode");
            this._operationclass.AddRealation(_TrhVoucherHeader.RPWayDesc, sbAccount, "RPWayDesc");


            this.DetailGrid.GridCurrentCellChanged += delegate(object sender, EventArgs ee)
                                                          {
                                                              CalcSumValue(DetailGrid.stringGrid.DataSource as DataTable);
                                                          };
            this.DetailGrid.stringGrid.ChangedAnyValue += delegate(object sender, ChangedAnyValueEventArgs e)
                                                              {
                                                                  if (e.IsDelete || e.IsChangeWithMenu)
                                                                  {
                                                                      CalcSumValue(DetailGrid.stringGrid.DataSource as DataTable);
                                                                  }
                                                              };
            // The payment ways of the document: its command, which the form's menu handler waits on.
            var cmdPaymentInfo = new UICommand("cmdPaymentInfo", "اطلاعات پرداخت");
            cmdPaymentInfo.Click += MnuPaymentInfoClick;
            uiCommandBar1.Commands.Add(cmdPaymentInfo);


        }
        #endregion
        #region abstract footer

        /// <summary>
        /// Adds the detail columns one ColumnInfo at a time. Search-box columns list in
        /// RelatedColumn the row columns that a selection fills.
        /// </summary>
        protected override void CreateGridColumn()
        {
            // The row-number column is numbered automatically and read-only, so the user never
            // types it.
            ColumnInfo colInfo = new ColumnInfo(_TrhVoucherHeader.Detail.RowNum.FieldName, _TrhVoucherHeader.Detail.RowNum.Caption, _TrhVoucherHeader.Detail.RowNum.Width);
            colInfo.Visable = true;
            colInfo.ColumnType = ColumnInfo.eColumnType.NumericBox;
            colInfo.AutoNumber = true;
            colInfo.ReadOnly = true;
            DetailGrid.stringGrid.ColInfo.Add(colInfo);


            // Built from the name alone, with no caption or width, and explicitly not marked as a
            // key.
            colInfo = new ColumnInfo(_TrhVoucherHeader.Detail.DocumentDetailID.GridFieldName);
            colInfo.IsKey = false;
            DetailGrid.stringGrid.ColInfo.Add(colInfo);

            colInfo = new ColumnInfo(_TrhVoucherHeader.Detail.Serial.GridFieldName, _TrhVoucherHeader.Detail.Serial.Caption, _TrhVoucherHeader.Detail.Serial.Width);
            DetailGrid.stringGrid.ColInfo.Add(colInfo);

            colInfo = new ColumnInfo(_TrhVoucherHeader.Detail.DocNum.GridFieldName, _TrhVoucherHeader.Detail.DocNum.Caption, _TrhVoucherHeader.Detail.DocNum.Width);
            DetailGrid.stringGrid.ColInfo.Add(colInfo);

            colInfo = new ColumnInfo(_TrhVoucherHeader.Detail.MaturityDate.GridFieldName, _TrhVoucherHeader.Detail.MaturityDate.Caption, _TrhVoucherHeader.Detail.MaturityDate.Width);
            colInfo.ColumnType = ColumnInfo.eColumnType.Date;
            DetailGrid.stringGrid.ColInfo.Add(colInfo);


            colInfo = new ColumnInfo(_TrhVoucherHeader.Detail.BranchCode.GridFieldName, _TrhVoucherHeader.Detail.BranchCode.Caption, _TrhVoucherHeader.Detail.BranchCode.Width);
            colInfo.ReadOnly = false;
            // The branch code is the one editable lookup column, and sbBranchCode is its editor.
            colInfo.ColumnType = ColumnInfo.eColumnType.SearchBox;
            colInfo.SearchBox = sbBranchCode;
            colInfo.AlloEditSearchBox = true;
            // Choosing a branch code fills the bank, account code, bank branch and location
            // columns of the row from the selected branch record. The names are paired, column to
            // source field.
            colInfo.RelatedColumn.AddRange(new string[]{ _TrhVoucherHeader.Detail.BankBranch.GridFieldName,_TrhVoucherHeader.Detail.AccountCode.GridFieldName,_TrhVoucherHeader.Detail.BankID.GridFieldName,_TrhVoucherHeader.Detail.BankCode.GridFieldName, "LocId", _TrhVoucherHeader.Detail.LocationID.GridFieldName,              "LocCode", _TrhVoucherHeader.Detail.LocationDesc.GridFieldName, 
                });
            // The cell shows the BranchCode field of the selected branch record.
            colInfo.ShowField = _TrhDocumentCheque.BranchCode.GridFieldName;
            DetailGrid.stringGrid.ColInfo.Add(colInfo);

            // Hidden and read-only, so it is only filled by the branch or bank lookups through
            // their related columns.
            colInfo = new ColumnInfo(_TrhVoucherHeader.Detail.BankID.GridFieldName, _TrhVoucherHeader.Detail.BankID.Caption, _TrhVoucherHeader.Detail.BankID.Width);
            colInfo.ReadOnly = true;
            colInfo.ShowField = _ComBank.BankID.GridFieldName;
            colInfo.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(colInfo);

            colInfo = new ColumnInfo(_TrhVoucherHeader.Detail.BankCode.GridFieldName, _TrhVoucherHeader.Detail.BankCode.Caption, _TrhVoucherHeader.Detail.BankCode.Width);
            colInfo.ReadOnly = true;
            // A literal source field name, unlike most columns, which take theirs from an
            // operation object.
            colInfo.ShowField = "BankCode";
            colInfo.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(colInfo);


            // Read-only, but picking from sbBank still fills BankID and BankCode through the
            // related columns.
            colInfo = new ColumnInfo(_TrhVoucherHeader.Detail.BankDesc.GridFieldName, _TrhVoucherHeader.Detail.BankDesc.Caption, _TrhVoucherHeader.Detail.BankDesc.Width);
            colInfo.ReadOnly = true;
            colInfo.ColumnType = ColumnInfo.eColumnType.SearchBox;
            colInfo.SearchBox = sbBank;
            colInfo.RelatedColumn.AddRange(new string[]{_TrhVoucherHeader.Detail.BankID.GridFieldName, _TrhVoucherHeader.Detail.BankCode.GridFieldName });
            colInfo.ShowField = "BankDesc";
            DetailGrid.stringGrid.ColInfo.Add(colInfo);

            // Editable, though the branch lookup also overwrites it through its related columns.
            colInfo = new ColumnInfo(_TrhVoucherHeader.Detail.BankBranch.GridFieldName, _TrhVoucherHeader.Detail.BankBranch.Caption, _TrhVoucherHeader.Detail.BankBranch.Width);
            colInfo.ReadOnly = false;
            colInfo.ShowField = _TrhDocumentCheque.BankBranch.GridFieldName;
            DetailGrid.stringGrid.ColInfo.Add(colInfo);

            colInfo = new ColumnInfo(_TrhVoucherHeader.Detail.AccountCode.GridFieldName, _TrhVoucherHeader.Detail.AccountCode.Caption, _TrhVoucherHeader.Detail.AccountCode.Width);
            colInfo.ColumnType = ColumnInfo.eColumnType.Numeric;
            colInfo.ShowField = _TrhDocumentCheque.AccountCode.GridFieldName;
            DetailGrid.stringGrid.ColInfo.Add(colInfo);

            // Hidden location id, filled by the branch or location lookups.
            colInfo = new ColumnInfo(_TrhVoucherHeader.Detail.LocationID.GridFieldName, _TrhVoucherHeader.Detail.LocationID.Caption, _TrhVoucherHeader.Detail.LocationID.Width);
            colInfo.ReadOnly = true;
            colInfo.ShowField = _ComLocation.LocationID.GridFieldName;
            colInfo.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(colInfo);

            colInfo = new ColumnInfo(_TrhVoucherHeader.Detail.LocationCode.GridFieldName, _TrhVoucherHeader.Detail.LocationCode.Caption, _TrhVoucherHeader.Detail.LocationCode.Width);
            colInfo.ReadOnly = true;
            colInfo.ShowField = "LocCode";
            colInfo.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(colInfo);

            // Same pattern as the bank description column, with sbLocation filling the location id
            // and code.
            colInfo = new ColumnInfo(_TrhVoucherHeader.Detail.LocationDesc.GridFieldName, _TrhVoucherHeader.Detail.LocationDesc.Caption, _TrhVoucherHeader.Detail.LocationDesc.Width);
            colInfo.ReadOnly = true;
            colInfo.ColumnType = ColumnInfo.eColumnType.SearchBox;
            colInfo.SearchBox = sbLocation;
            colInfo.RelatedColumn.AddRange(new string[] { _TrhVoucherHeader.Detail.LocationID.GridFieldName, _TrhVoucherHeader.Detail.LocationCode.GridFieldName });
            colInfo.ShowField = "LocDesc";
            DetailGrid.stringGrid.ColInfo.Add(colInfo);

            // CalcSumValue reads this column by the literal name DocPrice, so the grid field name
            // and that literal must agree for the total to work.
            colInfo = new ColumnInfo(_TrhVoucherHeader.Detail.DocPrice.GridFieldName, _TrhVoucherHeader.Detail.DocPrice.Caption, _TrhVoucherHeader.Detail.DocPrice.Width);
            colInfo.ColumnType = ColumnInfo.eColumnType.Numeric;
            colInfo.IsCurrency = true;
            DetailGrid.stringGrid.ColInfo.Add(colInfo);

            colInfo = new ColumnInfo(_TrhVoucherHeader.Detail.DetailDesc.GridFieldName, _TrhVoucherHeader.Detail.DetailDesc.Caption, _TrhVoucherHeader.Detail.DetailDesc.Width);
            colInfo.ReadOnly = false;
            DetailGrid.stringGrid.ColInfo.Add(colInfo);
        }


        /// <summary>
        /// A new voucher takes the server's date rather than the client clock. The header boxes are
        /// then reset for an empty voucher type.
        /// </summary>
        protected override bool SetNewMode(bool CanChangeTabOnEmpty)
        {
            // If the base form refuses new mode, the date and header boxes are left as they are.
            if (!base.SetNewMode(CanChangeTabOnEmpty))
                return false;

            BaseOperationClass.System.SysValue ws = new BaseOperationClass.System.SysValue(FData.MiddleLayer);
            this.dpVoucherDate.Text = ws.GetServerDate(FData.SessionId);

            SetInfo();
            return true;
        }

        /// <summary>
        /// Only the tafsili flag is applied. The fifth, sixth and seventh level flags are accepted
        /// but ignored.
        /// </summary>
        protected void EnableDisableLevels(bool ClearVal, bool TafVal, bool FifthVal, bool sixthVal, bool SeventhVal)
        {
            // With ClearVal true, a previously chosen tafsili is wiped before the box's enabled
            // state changes.
            if (ClearVal) { SBMoeenTafsili.ClearAllField(); }
            SBMoeenTafsili.Enabled = TafVal;
        }
        /// <summary>
        /// The numbering identity is always 9 here. SaveChange sets the identity per voucher type
        /// on its own.
        /// </summary>
        protected override int? GetVoucherIdentityForNumbering()
        {
            int VoucherIdentityId = 9;

            return VoucherIdentityId;
        }
        #endregion

        #region EVENTS
        #region SearchBoxs Relations
        /// <summary>
        /// Handles the Showing event of SBMoeenTafsili, so it runs before the tafsili list is
        /// fetched.
        /// </summary>
        private void SBMoeenTafsili_Showing(object sender)
        {
            // MethodGetData is reassigned each time the box opens so the list follows the current
            // voucher type and account.
            SBMoeenTafsili.MethodGetData = delegate(string filterStr)
            {
                // Type 48 lists person or company tafsilis. Any other type lists the tafsilis of
                // the account stored in sbAccount.Tag by sbAccount_Selected, and before any
                // selection that Tag is converted with ToInt.
                if (sbVoucherType.KeyValue.ToInt() == 48)
                {
                    return _AccTafsili.ShowPersonCompanyTafsili(FData.SessionId, null);
                }
                else
                {
                    return _AccTafsili.ShowMoeenTafsili(FData.SessionId, sbAccount.Tag.ToInt(), 0, null, _SerachBoxPlaceInfo);
                }
            };
        }

        /// <summary>
        /// Called from the grid events, tab changes and voucher reloads. It writes the total into
        /// customEdit1, which is read-only.
        /// </summary>
        private void CalcSumValue(DataTable dataTable)
        {
            // A data source that is not a DataTable reaches here as null through the as-cast, and
            // the previous total stays on screen.
            if (dataTable == null)
                return;

            try
            {
                // Rows marked Deleted are skipped because reading their fields throws. Rows with a
                // null DocPrice add nothing, and if every row is null the sum is 0. Example:
                // prices 100, null and 250 give 350.
                decimal? sumValue = dataTable.Rows.Cast<DataRow>()
                    .Where(r => r.RowState != DataRowState.Deleted)
                    .Select(r => new { DocPrice = r.Field<decimal?>("DocPrice") })
                    .ToList()
                    .Sum(x => x.DocPrice);
                // Sum over nullable decimals returns 0 for an empty table, so a voucher with no
                // rows shows 0.
                customEdit1.Text = sumValue.ToString();
            }
            catch (Exception ex)
            {
                // A failure, such as a DocPrice column of another type, is reported and leaves the
                // old total displayed.
                FData.MiddleLayer.MessageCenter.ShowError(ex.Message, DateTime.Now, 0, "frmFirstDocumentBank", false);
            }
        }

        /// <summary>
        /// On the voucher list tab the total is computed over the list grid. On the other tabs it
        /// is computed over the detail rows.
        /// </summary>
        protected override void uiTab1_SelectedTabChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e)
        {
            base.uiTab1_SelectedTabChanged(sender, e);
            // The list tab sums GridList instead, so the total follows whichever grid is in view.
            if (TabMain.SelectedTab == tpVoucherList)
            {
                CalcSumValue(GridList.DataSource as DataTable);
                return;
            }

            // Before any voucher is opened the detail grid has no data source, and the total is
            // not touched.
            if (DetailGrid.stringGrid.DataSource != null)
            {
                CalcSumValue(DetailGrid.stringGrid.DataSource as DataTable);
            }
        }

        /// <summary>
        /// Handles sbChequeType.Selected, so the checkbox follows the cheque type as soon as one is
        /// chosen.
        /// </summary>
        private void sbChequeType_Selected(object sender, SearchFormOutputData e)
        {
            // An empty selection keeps the checkbox visibility unchanged.
            if (e.SelectRowCount == 0)
                return;

            // Cheque type 62 is the only type that offers the "without maturity" option.
            if (Convert.ToInt32(e.SelectRow.Rows[0][_ComponentType.CommonId.GridFieldName]) == 62)
            {
                chkWithoutMaturity.Visible = true;
            }
            else
            {
                chkWithoutMaturity.Visible = false;
            }
        }

        /// <summary>
        /// Also fires when the reload handler sets Checked from the data, so the column visibility
        /// follows loaded vouchers too.
        /// </summary>
        private void uiCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The maturity column is hidden while the "without maturity" option is checked.
            DetailGrid.stringGrid[_TrhVoucherHeader.Detail.MaturityDate.GridFieldName].Visable = !chkWithoutMaturity.Checked;
        }


        /// <summary>
        /// An empty detail table gives false, so reloading a voucher with no rows leaves
        /// chkWithoutMaturity checked.
        /// </summary>
        protected bool CheckCheckBoxChecked()
        {
            // This reads MaturityDate as a string, so it throws if the column holds another type.
            // It also needs DataSource to be a DataTable. If any row has a maturity date the
            // result is true, and the reload handler then leaves chkWithoutMaturity unchecked.
            return (DetailGrid.stringGrid.DataSource as DataTable).AsEnumerable().Where(x => x.Field<String>(_TrhVoucherHeader.Detail.MaturityDate.GridFieldName) != null).Any();

        }

        protected override bool SaveChange(bool IsTempSave)
        {
            // The voucher identity for numbering depends on the voucher type: type 48 gives 9 and
            // any other type gives 8. It has to be set before base.SaveChange so the save uses the
            // right identity.
            _TrhVoucherHeader.SetVoucherIdentity(sbVoucherType.KeyValue.ToInt() == 48 ? 9 : 8);

            // IsTazminiWithoutDate is set only while the checkbox is visible and cheque type 62 is
            // selected. Otherwise a stale Checked state from an earlier type would be saved.
            if(chkWithoutMaturity.Visible)
            {
                _TrhVoucherHeader.IsTazminiWithoutDate = Convert.ToInt32(sbChequeType.KeyValue) == 62 && chkWithoutMaturity.Checked;
            }
            else
            {
                _TrhVoucherHeader.IsTazminiWithoutDate = false;
            }


            // The base form performs the save and its result is returned unchanged.
            return base.SaveChange(IsTempSave);
        }



        /// <summary>
        /// Subscribed to OpenDetail in AfterInitializeComponent, so it runs each time a voucher is
        /// opened.
        /// </summary>
        private void _TrhVoucherHeader_RetreiveAfter(object a, EventArgs e)
        {
            SetInfo();

            // Reloading a voucher recomputes the controls that depend on it, because they are not
            // bound through AddRealation. SetInfo runs first so the header boxes match the loaded
            // voucher type before the rest of this handler reads them.
            chkWithoutMaturity.Visible = _TrhVoucherHeader.VoucherNature.Value.ToInt(0) == 62;
            // The checkbox state is rebuilt from the data: it is checked only when no detail row
            // has a maturity date.
            chkWithoutMaturity.Checked = !CheckCheckBoxChecked();
            CalcSumValue(DetailGrid.stringGrid.DataSource as DataTable);
            // Uses the identity stored on the loaded header, with 0 as the fallback when it is
            // missing.
            _TrhVoucherHeader.SetRpWayCanBeNull(_TrhVoucherHeader.VoucherIdentityId.Value.ToInt(0));
            // The tafsili box stays enabled for type 48 or when the loaded header says it has a
            // tafsili. The first argument is false so the loaded values are not cleared.
            this.EnableDisableLevels(false, sbVoucherType.KeyValue.ToInt() == 48 || ((BaseOperationClass.TBaseOperation.FieldInfo)_TrhVoucherHeader.HasTafsili).Value.ToBoolDBNULL(false), false, false, false);
        }

        /// <summary>
        /// Handles the cmdPaymentInfo command added in AfterInitializeComponent.
        /// </summary>
        private void MnuPaymentInfoClick(object sender, CommandEventArgs e)
        {
            if (_TrhVoucherHeader == null)
            {
                return;
            }

            // The payment dialog needs a loaded header row because it reads DocumentHeaderID and
            // VoucherTypeID.
            if (_TrhVoucherHeader.MainTable.Rows.Count == 0)
            {
                return;
            }

            // Opens the payment dialog in document-header mode with the header id, the current
            // detail table and the voucher type.
            var frmPaymentWay = new frmPaymentWay(FData,
                LansaRia.frmPaymentWay.eDocStatShow.DocumentHeader,
                    Convert.ToInt32(_TrhVoucherHeader.DocumentHeaderID.Value),
                    DetailGrid.stringGrid.DataSource as DataTable, Convert.ToInt32(_TrhVoucherHeader.VoucherTypeID.Value), 0);
            // Modal, so the form waits until the dialog closes.
            frmPaymentWay.ShowDialog();
        }
        #endregion

        /// <summary>
        /// Handles sbBranchCode.Showing, so the tafsili key is read at the moment the branch list
        /// opens, not when the form was built.
        /// </summary>
        private void TrhMoeenShowParamsShowing(object sender)
        {
            _TrhBranchCodeShowParams = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            _TrhBranchCodeShowParams.Filters.AddManualFilters("", "", FilterInfo.eOperationType.Manual);

            // This replaces the delegate set in AfterInitializeComponent, which always passes 0.
            // The branch list is now filtered by the chosen tafsili, falling back to 0 when the
            // tafsili is null or DBNull.
            sbBranchCode.MethodGetData = delegate(string filterStr)
            {
                return _TrhDocumentCheque.ShowBranchCode(FData.SessionId,
                            ((this.SBMoeenTafsili.KeyValue == null) || this.SBMoeenTafsili.KeyValue == System.DBNull.Value)
                                ? 0
                                : Convert.ToInt32(this.SBMoeenTafsili.KeyValue));
            };

        }
        /// <summary>
        /// Handles sbVoucherType.Selected, so the header boxes switch as soon as a new voucher type
        /// is picked.
        /// </summary>
        private void SbReferAfterSelect(object sender, SearchFormOutputData e)
        {
            // With no row selected, the boxes keep their current state.
            if (!e.SelectAnyRow)
                return;
            SetInfo();
        }

        /// <summary>
        /// Called from SetNewMode, after a voucher-type pick and on reload. Example: type 53 hides
        /// sbBankAccount, shows sbCashierCurrency and enables sbAccount.
        /// </summary>
        protected void SetInfo()
        {
            // Type 48 shows the bank account box. Type 53 shows the cashier box and enables the
            // payment method box. Any other type hides both boxes and disables the payment method
            // box.
            int sbVoucherTypeValue = sbVoucherType.KeyValue.ToInt();
            sbBankAccount.Visible = sbVoucherTypeValue == 48;
            sbCashierCurrency.Visible = sbVoucherTypeValue == 53;
            sbAccount.Enabled = sbVoucherTypeValue == 53;
        }


        /// <summary>
        /// Handles sbAccount.Selected, the payment method box that SetInfo enables only for type
        /// 53.
        /// </summary>
        private void sbAccount_Selected(object sender, SearchFormOutputData e)
        {

            if (!e.SelectAnyRow)
                return;

            // Guards against a selection event that arrives without any rows.
            if (e.SelectRow == null || e.SelectRow.Rows.Count == 0 || e.SelectRow.Rows == null)
                return;

            // Selecting a payment method clears the tafsili box, then enables it according to the
            // method's HasTafsili flag. The fifth to seventh flags are passed but not used.
            EnableDisableLevels(true, Convert.ToBoolean(e.SelectRow.Rows[0][_TrhRPWay.HasTafsili.GridFieldName]), Convert.ToBoolean(e.SelectRow.Rows[0][_TrhRPWay.HasFifth.GridFieldName]), Convert.ToBoolean(e.SelectRow.Rows[0][_TrhRPWay.HasSixth.GridFieldName]), Convert.ToBoolean(e.SelectRow.Rows[0][_TrhRPWay.HasSeventh.GridFieldName]));


            // The cast requires the AccountId column to hold a boxed Int32.
            if (e.SelectRow.Rows[0][_TrhRPWay.AccountId.GridFieldName] != null)
            {
                // sbAccount.Tag carries the account id that SBMoeenTafsili_Showing reads when
                // filtering tafsilis.
                sbAccount.Tag = (Int32)e.SelectRow.Rows[0][_TrhRPWay.AccountId.GridFieldName];
            }
        }
        #endregion

        /// <summary>
        /// Disposes the components container and then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent
        /// <summary>
        /// Builds and places the controls and wires the handlers for SBMoeenTafsili, sbVoucherType,
        /// chkWithoutMaturity, sbChequeType, sbBranchCode and sbAccount. sbBranchCode, sbBank and
        /// sbLocation are added hidden to uiPanel1Container, and sbAccount starts disabled until
        /// SetInfo enables it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFirstDocumentBank));
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass4 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass5 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass6 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass7 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass8 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass9 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass10 = new CustomControls.Common.TreeModeOptionClass();
            this.sbPreviousVoucher = new CustomControls.SearchBox();
            this.SBMoeenTafsili = new CustomControls.SearchBox();
            this.sbVoucherType = new CustomControls.SearchBox();
            this.sbLocation = new CustomControls.SearchBox();
            this.sbBank = new CustomControls.SearchBox();
            this.edtVoucherDesc = new CustomControls.CustomEdit();
            this.customEdit1 = new CustomControls.CustomEdit();
            this.chkWithoutMaturity = new CustomControls.CustomCheckBox();
            this.sbChequeType = new CustomControls.SearchBox();
            this.sbBranchCode = new CustomControls.SearchBox();
            this.sbBankAccount = new CustomControls.SearchBox();
            this.edtAccVoucherNum = new CustomControls.CustomEdit();
            this.sbCashierCurrency = new CustomControls.SearchBox();
            this.sbAccount = new CustomControls.SearchBox();
            this.uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).BeginInit();
            this.TabMain.SuspendLayout();
            this.uiPanel1Container.SuspendLayout();
            this.uiPanel2Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.tpHeader.SuspendLayout();
            this.tpVoucherList.SuspendLayout();
            this.tpHeaderDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDetail)).BeginInit();
            this.pnlDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSum)).BeginInit();
            this.pnlSum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarDesign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOtherInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Size = new System.Drawing.Size(883, 134);
            // 
            // TabMain
            // 
            this.TabMain.Size = new System.Drawing.Size(883, 134);
            // 
            // GridTop
            // 
            this.GridTop.Size = new System.Drawing.Size(856, 109);
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Controls.Add(this.sbBranchCode);
            this.uiPanel1Container.Controls.Add(this.sbLocation);
            this.uiPanel1Container.Controls.Add(this.sbBank);
            this.uiPanel1Container.Controls.Add(this.sbPreviousVoucher);
            this.uiPanel1Container.Size = new System.Drawing.Size(881, 327);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbReferDet, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbPreviousVoucher, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.ErrorGrid, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.splitterError, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.DetailGrid, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbBank, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbLocation, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbBranchCode, 0);
            // 
            // GridList
            // 
            this.GridList.Size = new System.Drawing.Size(856, 141);
            // 
            // DetailGrid
            // 
            this.DetailGrid.Size = new System.Drawing.Size(881, 200);
            // 
            // uiPanel2Container
            // 
            this.uiPanel2Container.Controls.Add(this.customEdit1);
            this.uiPanel2Container.Size = new System.Drawing.Size(883, 30);
            // 
            // ErrorGrid
            // 
            this.ErrorGrid.Location = new System.Drawing.Point(0, 229);
            this.ErrorGrid.ShowColumnSettingButton = true;
            this.ErrorGrid.Size = new System.Drawing.Size(881, 98);
            // 
            // TopRebar1
            // 
            this.TopRebar1.Size = new System.Drawing.Size(883, 56);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "m2.ico");
            this.imageList1.Images.SetKeyName(2, "FormDiscription.ico");
            this.imageList1.Images.SetKeyName(3, "EditForm.ico");
            this.imageList1.Images.SetKeyName(4, "gif.ico");
            this.imageList1.Images.SetKeyName(5, "HOME.ico");
            this.imageList1.Images.SetKeyName(6, "new.ico");
            this.imageList1.Images.SetKeyName(7, "Close.ico");
            this.imageList1.Images.SetKeyName(8, "Delete.ico");
            this.imageList1.Images.SetKeyName(9, "Save.ico");
            this.imageList1.Images.SetKeyName(10, "SaveAndExit.png");
            this.imageList1.Images.SetKeyName(11, "");
            this.imageList1.Images.SetKeyName(12, "");
            this.imageList1.Images.SetKeyName(13, "");
            this.imageList1.Images.SetKeyName(14, "");
            // 
            // txtReferNumber
            // 
            this.txtReferNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtReferNumber.LabelVisable = true;
            this.txtReferNumber.Location = new System.Drawing.Point(24, 59);
            this.txtReferNumber.TabIndex = 10;
            // 
            // txtVoucherNumber
            // 
            this.txtVoucherNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtVoucherNumber.LabelVisable = true;
            this.txtVoucherNumber.Location = new System.Drawing.Point(24, 11);
            this.txtVoucherNumber.TabIndex = 8;
            // 
            // splitterError
            // 
            this.splitterError.Location = new System.Drawing.Point(0, 225);
            this.splitterError.Size = new System.Drawing.Size(881, 4);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-146, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(65, 15);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Size = new System.Drawing.Size(856, 32);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbAllVoucher, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbTempSave, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbNormal, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbDeleted, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.txtVoucherCount, 0);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(484, 7);
            // 
            // rbTempSave
            // 
            this.rbTempSave.Location = new System.Drawing.Point(566, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(769, 7);
            // 
            // dpReferDate
            // 
            this.dpReferDate.LabelVisable = true;
            this.dpReferDate.Location = new System.Drawing.Point(24, 83);
            this.dpReferDate.TabIndex = 11;
            // 
            // dpVoucherDate
            // 
            this.dpVoucherDate.LabelVisable = true;
            this.dpVoucherDate.Location = new System.Drawing.Point(24, 35);
            this.dpVoucherDate.TabIndex = 9;
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(667, 7);
            this.rbDeleted.Size = new System.Drawing.Size(96, 23);
            // 
            // sbRefer
            // 
            this.sbRefer.Desc1With = 32;
            this.sbRefer.Location = new System.Drawing.Point(501, 83);
            this.sbRefer.Size = new System.Drawing.Size(52, 21);
            // 
            // tpHeader
            // 
            this.tpHeader.Controls.Add(this.sbAccount);
            this.tpHeader.Controls.Add(this.sbCashierCurrency);
            this.tpHeader.Controls.Add(this.edtAccVoucherNum);
            this.tpHeader.Controls.Add(this.sbBankAccount);
            this.tpHeader.Controls.Add(this.sbChequeType);
            this.tpHeader.Controls.Add(this.chkWithoutMaturity);
            this.tpHeader.Controls.Add(this.sbVoucherType);
            this.tpHeader.Controls.Add(this.edtVoucherDesc);
            this.tpHeader.Controls.Add(this.SBMoeenTafsili);
            this.tpHeader.Size = new System.Drawing.Size(881, 112);
            this.tpHeader.Controls.SetChildIndex(this.lblExportMess, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbRefer, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbSelectReferHeader, 0);
            this.tpHeader.Controls.SetChildIndex(this.SBMoeenTafsili, 0);
            this.tpHeader.Controls.SetChildIndex(this.edtVoucherDesc, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbVoucherType, 0);
            this.tpHeader.Controls.SetChildIndex(this.chkWithoutMaturity, 0);
            this.tpHeader.Controls.SetChildIndex(this.dpVoucherDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtReferNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtVoucherNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.dpReferDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbChequeType, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbBankAccount, 0);
            this.tpHeader.Controls.SetChildIndex(this.edtAccVoucherNum, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbCashierCurrency, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbAccount, 0);
            // 
            // tpVoucherList
            // 
            this.tpVoucherList.Size = new System.Drawing.Size(856, 141);
            // 
            // tpHeaderDetail
            // 
            this.tpHeaderDetail.Size = new System.Drawing.Size(856, 141);
            // 
            // pnlHeader
            // 
            this.pnlHeader.Location = new System.Drawing.Point(0, 56);
            this.pnlHeader.Size = new System.Drawing.Size(883, 138);
            // 
            // pnlDetail
            // 
            this.pnlDetail.Location = new System.Drawing.Point(0, 194);
            this.pnlDetail.Size = new System.Drawing.Size(883, 329);
            // 
            // pnlSum
            // 
            this.pnlSum.Location = new System.Drawing.Point(0, 523);
            this.pnlSum.Size = new System.Drawing.Size(883, 57);
            // 
            // sbSelectReferHeader
            // 
            this.sbSelectReferHeader.Location = new System.Drawing.Point(457, 89);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-681, 36);
            // 
            // btnReadFromExcel
            // 
            this.btnReadFromExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnReadFromExcel.Image")));
            // 
            // CommandBarDesign
            // 
            this.CommandBarDesign.Location = new System.Drawing.Point(0, 28);
            // 
            // btnSaveDesign
            // 
            this.btnSaveDesign.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveDesign.Image")));
            // 
            // btnAddText
            // 
            this.btnAddText.Image = ((System.Drawing.Image)(resources.GetObject("btnAddText.Image")));
            // 
            // btnAddCombo
            // 
            this.btnAddCombo.Image = ((System.Drawing.Image)(resources.GetObject("btnAddCombo.Image")));
            // 
            // btnAddSearchBox
            // 
            this.btnAddSearchBox.Image = ((System.Drawing.Image)(resources.GetObject("btnAddSearchBox.Image")));
            // 
            // btnAddCheckBox
            // 
            this.btnAddCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("btnAddCheckBox.Image")));
            // 
            // Command02
            // 
            this.Command02.Image = ((System.Drawing.Image)(resources.GetObject("Command02.Image")));
            // 
            // btnShowRefer
            // 
            this.btnShowRefer.Image = ((System.Drawing.Image)(resources.GetObject("btnShowRefer.Image")));
            // 
            // btnAddColumn
            // 
            this.btnAddColumn.Image = ((System.Drawing.Image)(resources.GetObject("btnAddColumn.Image")));
            // 
            // btnEditColumn
            // 
            this.btnEditColumn.Image = ((System.Drawing.Image)(resources.GetObject("btnEditColumn.Image")));
            // 
            // btnConfigureColumn
            // 
            this.btnConfigureColumn.Image = ((System.Drawing.Image)(resources.GetObject("btnConfigureColumn.Image")));
            // 
            // btnCopy
            // 
            this.btnCopy.Image = ((System.Drawing.Image)(resources.GetObject("btnCopy.Image")));
            // 
            // cmdOtherInfo
            // 
            this.cmdOtherInfo.Image = ((System.Drawing.Image)(resources.GetObject("cmdOtherInfo.Image")));
            // 
            // cbOtherInfo
            // 
            this.cbOtherInfo.Size = new System.Drawing.Size(25, 28);
            // 
            // btnNumbering
            // 
            this.btnNumbering.Image = ((System.Drawing.Image)(resources.GetObject("btnNumbering.Image")));
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 580);
            this.sbBaseMain.Size = new System.Drawing.Size(883, 23);
            // 
            // btnShowShortKeys
            // 
            this.btnShowShortKeys.Image = ((System.Drawing.Image)(resources.GetObject("btnShowShortKeys.Image")));
            // 
            // btnShowFormRestrict
            // 
            this.btnShowFormRestrict.Image = ((System.Drawing.Image)(resources.GetObject("btnShowFormRestrict.Image")));
            // 
            // cmdDefualtValue
            // 
            this.cmdDefualtValue.Image = ((System.Drawing.Image)(resources.GetObject("cmdDefualtValue.Image")));
            // 
            // btnDefualtValueHeaderIns
            // 
            this.btnDefualtValueHeaderIns.Image = ((System.Drawing.Image)(resources.GetObject("btnDefualtValueHeaderIns.Image")));
            // 
            // btnDefualtvalueDetailIns
            // 
            this.btnDefualtvalueDetailIns.Image = ((System.Drawing.Image)(resources.GetObject("btnDefualtvalueDetailIns.Image")));
            // 
            // btnDefualtvalueDetailDel
            // 
            this.btnDefualtvalueDetailDel.Image = ((System.Drawing.Image)(resources.GetObject("btnDefualtvalueDetailDel.Image")));
            // 
            // btnDefualtValueHeaderDel
            // 
            this.btnDefualtValueHeaderDel.Image = ((System.Drawing.Image)(resources.GetObject("btnDefualtValueHeaderDel.Image")));
            // 
            // btnbaseMultiEdit
            // 
            this.btnbaseMultiEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnbaseMultiEdit.Image")));
            // 
            // cmdBaseLog
            // 
            this.cmdBaseLog.Image = ((System.Drawing.Image)(resources.GetObject("cmdBaseLog.Image")));
            // 
            // cmdBaseLogInsert
            // 
            this.cmdBaseLogInsert.Image = ((System.Drawing.Image)(resources.GetObject("cmdBaseLogEdit.Image")));
            // 
            // cmdBaseLogEdit
            // 
            this.cmdBaseLogEdit.Image = ((System.Drawing.Image)(resources.GetObject("cmdBaseLogInsert.Image")));
            // 
            // cmdAccess
            // 
            this.cmdAccess.Image = ((System.Drawing.Image)(resources.GetObject("cmdAccess.Image")));
            // 
            // cmdItemAccess1
            // 
            this.cmdItemAccess1.Image = ((System.Drawing.Image)(resources.GetObject("cmdItemAccess1.Image")));
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlSum.Id = new System.Guid("2446449d-c6a0-4187-b52c-4796c8925d7a");
            this.PanelManagerMain.Panels.Add(this.pnlSum);
            this.pnlHeader.Id = new System.Guid("5e44dd88-00a9-48d3-990f-412c208aa74a");
            this.PanelManagerMain.Panels.Add(this.pnlHeader);
            this.pnlDetail.Id = new System.Guid("76df9e86-1c7b-4dc0-9c83-3788b80cc7b7");
            this.PanelManagerMain.Panels.Add(this.pnlDetail);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("2446449d-c6a0-4187-b52c-4796c8925d7a"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(883, 57), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("5e44dd88-00a9-48d3-990f-412c208aa74a"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(883, 138), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("76df9e86-1c7b-4dc0-9c83-3788b80cc7b7"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(883, 329), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("349998ad-a257-4a07-8faf-f31356f11869"), new System.Drawing.Point(544, 155), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("0f2e85b7-342c-4136-ae15-50580616d29c"), new System.Drawing.Point(465, 403), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00f671ee-9ec1-430e-baa8-adb8c6ac655c"), new System.Drawing.Point(592, 570), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("78d39b5f-5aa3-493b-a4b6-8b36316b96c7"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("654c3d26-c2c6-43b2-a5ac-a9d7142e3ab4"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // sbPreviousVoucher
            // 
            this.sbPreviousVoucher.AllowChangeHeight = false;
            this.sbPreviousVoucher.AllowOnlineSearch = true;
            this.sbPreviousVoucher.BackColor = System.Drawing.Color.Transparent;
            this.sbPreviousVoucher.ColorScheme = null;
            this.sbPreviousVoucher.Desc1FieldName = null;
            this.sbPreviousVoucher.Desc1Value = "";
            this.sbPreviousVoucher.Desc1With = 98;
            this.sbPreviousVoucher.Desc2FieldName = null;
            this.sbPreviousVoucher.Desc2Value = "";
            this.sbPreviousVoucher.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbPreviousVoucher.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbPreviousVoucher.GridShowMode = CustomControls.SearchBox.eGridShowMode.OnlyGrid;
            this.sbPreviousVoucher.InfoColumnValue = null;
            this.sbPreviousVoucher.KeyFieldName = null;
            this.sbPreviousVoucher.KeyValue = null;
            this.sbPreviousVoucher.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbPreviousVoucher.LabelText = "سند قبلی";
            this.sbPreviousVoucher.LabelVisable = false;
            this.sbPreviousVoucher.Location = new System.Drawing.Point(410, 61);
            this.sbPreviousVoucher.MethodGetData = null;
            this.sbPreviousVoucher.MultiSelect = false;
            this.sbPreviousVoucher.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.sbPreviousVoucher.Name = "sbPreviousVoucher";
            this.sbPreviousVoucher.NewRecordClass = null;
            this.sbPreviousVoucher.RasSourceDate = null;
            this.sbPreviousVoucher.ReadOnly = true;
            this.sbPreviousVoucher.ReOpenDataTable = false;
            this.sbPreviousVoucher.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbPreviousVoucher.SaveGridInfo = null;
            this.sbPreviousVoucher.ShowDesc2 = false;
            this.sbPreviousVoucher.ShowOpenFormButton = false;
            this.sbPreviousVoucher.ShowRasPanel = false;
            this.sbPreviousVoucher.Size = new System.Drawing.Size(118, 21);
            this.sbPreviousVoucher.SpecifySelectedRow = true;
            this.sbPreviousVoucher.TabIndex = 17;
            this.sbPreviousVoucher.Tag1 = null;
            this.sbPreviousVoucher.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbPreviousVoucher.TreeModeOption = treeModeOptionClass1;
            this.sbPreviousVoucher.Visible = false;
            this.sbPreviousVoucher.VisualStyleManager = null;
            // 
            // SBMoeenTafsili
            // 
            this.SBMoeenTafsili.AllowChangeHeight = false;
            this.SBMoeenTafsili.AllowOnlineSearch = true;
            this.SBMoeenTafsili.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SBMoeenTafsili.BackColor = System.Drawing.Color.Transparent;
            this.SBMoeenTafsili.ColorScheme = null;
            this.SBMoeenTafsili.Desc1FieldName = null;
            this.SBMoeenTafsili.Desc1Value = "";
            this.SBMoeenTafsili.Desc1With = 80;
            this.SBMoeenTafsili.Desc2FieldName = null;
            this.SBMoeenTafsili.Desc2Value = "";
            this.SBMoeenTafsili.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SBMoeenTafsili.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SBMoeenTafsili.GridShowMode = CustomControls.SearchBox.eGridShowMode.OnlyGrid;
            this.SBMoeenTafsili.InfoColumnValue = null;
            this.SBMoeenTafsili.KeyFieldName = null;
            this.SBMoeenTafsili.KeyValue = null;
            this.SBMoeenTafsili.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.SBMoeenTafsili.LabelText = "حسابداری";
            this.SBMoeenTafsili.LabelVisable = true;
            this.SBMoeenTafsili.Location = new System.Drawing.Point(228, 11);
            this.SBMoeenTafsili.MethodGetData = null;
            this.SBMoeenTafsili.MultiSelect = false;
            this.SBMoeenTafsili.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.SBMoeenTafsili.Name = "SBMoeenTafsili";
            this.SBMoeenTafsili.NewRecordClass = null;
            this.SBMoeenTafsili.RasSourceDate = null;
            this.SBMoeenTafsili.ReadOnly = false;
            this.SBMoeenTafsili.ReOpenDataTable = true;
            this.SBMoeenTafsili.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SBMoeenTafsili.SaveGridInfo = null;
            this.SBMoeenTafsili.ShowDesc2 = true;
            this.SBMoeenTafsili.ShowOpenFormButton = false;
            this.SBMoeenTafsili.ShowRasPanel = false;
            this.SBMoeenTafsili.Size = new System.Drawing.Size(250, 21);
            this.SBMoeenTafsili.SpecifySelectedRow = true;
            this.SBMoeenTafsili.TabIndex = 4;
            this.SBMoeenTafsili.Tag1 = null;
            this.SBMoeenTafsili.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.SBMoeenTafsili.TreeModeOption = treeModeOptionClass2;
            this.SBMoeenTafsili.VisualStyleManager = null;
            this.SBMoeenTafsili.Showing += new CustomControls.SearchBox.OnShowing(this.SBMoeenTafsili_Showing);
            // 
            // sbVoucherType
            // 
            this.sbVoucherType.AllowChangeHeight = false;
            this.sbVoucherType.AllowOnlineSearch = true;
            this.sbVoucherType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbVoucherType.BackColor = System.Drawing.Color.Transparent;
            this.sbVoucherType.ColorScheme = null;
            this.sbVoucherType.Desc1FieldName = null;
            this.sbVoucherType.Desc1Value = "";
            this.sbVoucherType.Desc1With = 231;
            this.sbVoucherType.Desc2FieldName = null;
            this.sbVoucherType.Desc2Value = "";
            this.sbVoucherType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbVoucherType.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbVoucherType.GridShowMode = CustomControls.SearchBox.eGridShowMode.OnlyGrid;
            this.sbVoucherType.InfoColumnValue = null;
            this.sbVoucherType.KeyFieldName = null;
            this.sbVoucherType.KeyValue = null;
            this.sbVoucherType.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbVoucherType.LabelText = "نوع سند";
            this.sbVoucherType.LabelVisable = true;
            this.sbVoucherType.Location = new System.Drawing.Point(563, 11);
            this.sbVoucherType.MethodGetData = null;
            this.sbVoucherType.MultiSelect = false;
            this.sbVoucherType.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.sbVoucherType.Name = "sbVoucherType";
            this.sbVoucherType.NewRecordClass = null;
            this.sbVoucherType.RasSourceDate = null;
            this.sbVoucherType.ReadOnly = false;
            this.sbVoucherType.ReOpenDataTable = false;
            this.sbVoucherType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbVoucherType.SaveGridInfo = null;
            this.sbVoucherType.ShowDesc2 = false;
            this.sbVoucherType.ShowOpenFormButton = false;
            this.sbVoucherType.ShowRasPanel = false;
            this.sbVoucherType.Size = new System.Drawing.Size(251, 21);
            this.sbVoucherType.SpecifySelectedRow = true;
            this.sbVoucherType.TabIndex = 2;
            this.sbVoucherType.Tag1 = null;
            this.sbVoucherType.TagSaveColumn = null;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.sbVoucherType.TreeModeOption = treeModeOptionClass3;
            this.sbVoucherType.VisualStyleManager = null;
            this.sbVoucherType.Selected += new CustomControls.SearchBox.OnSelected(this.SbReferAfterSelect);
            // 
            // sbLocation
            // 
            this.sbLocation.AllowChangeHeight = false;
            this.sbLocation.AllowOnlineSearch = true;
            this.sbLocation.BackColor = System.Drawing.Color.Transparent;
            this.sbLocation.ColorScheme = null;
            this.sbLocation.Desc1FieldName = null;
            this.sbLocation.Desc1Value = "";
            this.sbLocation.Desc1With = 100;
            this.sbLocation.Desc2FieldName = null;
            this.sbLocation.Desc2Value = "";
            this.sbLocation.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbLocation.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbLocation.GridShowMode = CustomControls.SearchBox.eGridShowMode.OnlyGrid;
            this.sbLocation.InfoColumnValue = null;
            this.sbLocation.KeyFieldName = null;
            this.sbLocation.KeyValue = null;
            this.sbLocation.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbLocation.LabelText = "شهر";
            this.sbLocation.LabelVisable = false;
            this.sbLocation.Location = new System.Drawing.Point(331, 34);
            this.sbLocation.MethodGetData = null;
            this.sbLocation.MultiSelect = false;
            this.sbLocation.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.sbLocation.Name = "sbLocation";
            this.sbLocation.NewRecordClass = null;
            this.sbLocation.RasSourceDate = null;
            this.sbLocation.ReadOnly = false;
            this.sbLocation.ReOpenDataTable = false;
            this.sbLocation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbLocation.SaveGridInfo = null;
            this.sbLocation.ShowDesc2 = true;
            this.sbLocation.ShowOpenFormButton = false;
            this.sbLocation.ShowRasPanel = false;
            this.sbLocation.Size = new System.Drawing.Size(238, 21);
            this.sbLocation.SpecifySelectedRow = true;
            this.sbLocation.TabIndex = 5;
            this.sbLocation.Tag1 = null;
            this.sbLocation.TagSaveColumn = null;
            treeModeOptionClass5.ChildDataMember = null;
            treeModeOptionClass5.ExpandColumnDataMember = null;
            treeModeOptionClass5.ParentDataMember = null;
            this.sbLocation.TreeModeOption = treeModeOptionClass5;
            this.sbLocation.Visible = false;
            this.sbLocation.VisualStyleManager = null;
            // 
            // sbBank
            // 
            this.sbBank.AllowChangeHeight = false;
            this.sbBank.AllowOnlineSearch = true;
            this.sbBank.BackColor = System.Drawing.Color.Transparent;
            this.sbBank.ColorScheme = null;
            this.sbBank.Desc1FieldName = null;
            this.sbBank.Desc1Value = "";
            this.sbBank.Desc1With = 100;
            this.sbBank.Desc2FieldName = null;
            this.sbBank.Desc2Value = "";
            this.sbBank.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbBank.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbBank.GridShowMode = CustomControls.SearchBox.eGridShowMode.OnlyGrid;
            this.sbBank.InfoColumnValue = null;
            this.sbBank.KeyFieldName = null;
            this.sbBank.KeyValue = null;
            this.sbBank.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbBank.LabelText = "بانک";
            this.sbBank.LabelVisable = false;
            this.sbBank.Location = new System.Drawing.Point(331, 7);
            this.sbBank.MethodGetData = null;
            this.sbBank.MultiSelect = false;
            this.sbBank.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.sbBank.Name = "sbBank";
            this.sbBank.NewRecordClass = null;
            this.sbBank.RasSourceDate = null;
            this.sbBank.ReadOnly = false;
            this.sbBank.ReOpenDataTable = false;
            this.sbBank.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbBank.SaveGridInfo = null;
            this.sbBank.ShowDesc2 = true;
            this.sbBank.ShowOpenFormButton = false;
            this.sbBank.ShowRasPanel = false;
            this.sbBank.Size = new System.Drawing.Size(238, 21);
            this.sbBank.SpecifySelectedRow = true;
            this.sbBank.TabIndex = 5;
            this.sbBank.Tag1 = null;
            this.sbBank.TagSaveColumn = null;
            treeModeOptionClass4.ChildDataMember = null;
            treeModeOptionClass4.ExpandColumnDataMember = null;
            treeModeOptionClass4.ParentDataMember = null;
            this.sbBank.TreeModeOption = treeModeOptionClass4;
            this.sbBank.Visible = false;
            this.sbBank.VisualStyleManager = null;
            // 
            // edtVoucherDesc
            // 
            this.edtVoucherDesc.AllowNegative = false;
            this.edtVoucherDesc.AllowNewline = true;
            this.edtVoucherDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.edtVoucherDesc.CanShowBigTextEdit = true;
            this.edtVoucherDesc.CanShowCalculate = false;
            this.edtVoucherDesc.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.edtVoucherDesc.FloatCount = 4;
            this.edtVoucherDesc.Formul = "";
            this.edtVoucherDesc.IsCurency = false;
            this.edtVoucherDesc.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.edtVoucherDesc.LabelText = "شماره سند";
            this.edtVoucherDesc.LabelVisable = true;
            this.edtVoucherDesc.Location = new System.Drawing.Point(228, 59);
            this.edtVoucherDesc.Name = "edtVoucherDesc";
            this.edtVoucherDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edtVoucherDesc.Size = new System.Drawing.Size(250, 21);
            this.edtVoucherDesc.TabIndex = 22;
            this.edtVoucherDesc.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.edtVoucherDesc.Value = "";
            // 
            // customEdit1
            // 
            this.customEdit1.AcceptsReturn = true;
            this.customEdit1.AcceptsTab = true;
            this.customEdit1.AllowNegative = false;
            this.customEdit1.AllowNewline = true;
            this.customEdit1.CanShowBigTextEdit = true;
            this.customEdit1.CanShowCalculate = false;
            this.customEdit1.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.customEdit1.FloatCount = 4;
            this.customEdit1.Formul = "";
            this.customEdit1.IsCurency = true;
            this.customEdit1.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.customEdit1.LabelText = "بدهکار";
            this.customEdit1.LabelVisable = true;
            this.customEdit1.Location = new System.Drawing.Point(6, 7);
            this.customEdit1.Name = "customEdit1";
            this.customEdit1.ReadOnly = true;
            this.customEdit1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.customEdit1.Size = new System.Drawing.Size(94, 21);
            this.customEdit1.TabIndex = 60;
            this.customEdit1.TextType = CustomControls.CustomEdit.eTextType.Money;
            this.customEdit1.Value = "";
            // 
            // chkWithoutMaturity
            // 
            this.chkWithoutMaturity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkWithoutMaturity.BackColor = System.Drawing.Color.Transparent;
            this.chkWithoutMaturity.Location = new System.Drawing.Point(586, 35);
            this.chkWithoutMaturity.Name = "chkWithoutMaturity";
            this.chkWithoutMaturity.Size = new System.Drawing.Size(121, 23);
            this.chkWithoutMaturity.TabIndex = 23;
            this.chkWithoutMaturity.Text = "بدون سررسید";
            this.chkWithoutMaturity.Visible = false;
            this.chkWithoutMaturity.VisualStyle = Janus.Windows.UI.VisualStyle.Design;
            this.chkWithoutMaturity.CheckedChanged += new System.EventHandler(this.uiCheckBox1_CheckedChanged);
            // 
            // sbChequeType
            // 
            this.sbChequeType.AllowChangeHeight = false;
            this.sbChequeType.AllowOnlineSearch = true;
            this.sbChequeType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbChequeType.BackColor = System.Drawing.Color.Transparent;
            this.sbChequeType.ColorScheme = null;
            this.sbChequeType.Desc1FieldName = null;
            this.sbChequeType.Desc1Value = "";
            this.sbChequeType.Desc1With = 80;
            this.sbChequeType.Desc2FieldName = null;
            this.sbChequeType.Desc2Value = "";
            this.sbChequeType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbChequeType.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbChequeType.GridShowMode = CustomControls.SearchBox.eGridShowMode.OnlyGrid;
            this.sbChequeType.InfoColumnValue = null;
            this.sbChequeType.KeyFieldName = null;
            this.sbChequeType.KeyValue = null;
            this.sbChequeType.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbChequeType.LabelText = "نوع سند حسابداری";
            this.sbChequeType.LabelVisable = true;
            this.sbChequeType.Location = new System.Drawing.Point(713, 35);
            this.sbChequeType.MethodGetData = null;
            this.sbChequeType.MultiSelect = false;
            this.sbChequeType.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.sbChequeType.Name = "sbChequeType";
            this.sbChequeType.NewRecordClass = null;
            this.sbChequeType.RasSourceDate = null;
            this.sbChequeType.ReadOnly = false;
            this.sbChequeType.ReOpenDataTable = false;
            this.sbChequeType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbChequeType.SaveGridInfo = null;
            this.sbChequeType.ShowDesc2 = false;
            this.sbChequeType.ShowOpenFormButton = false;
            this.sbChequeType.ShowRasPanel = false;
            this.sbChequeType.Size = new System.Drawing.Size(100, 21);
            this.sbChequeType.SpecifySelectedRow = true;
            this.sbChequeType.TabIndex = 25;
            this.sbChequeType.Tag1 = null;
            this.sbChequeType.TagSaveColumn = null;
            treeModeOptionClass6.ChildDataMember = null;
            treeModeOptionClass6.ExpandColumnDataMember = null;
            treeModeOptionClass6.ParentDataMember = null;
            this.sbChequeType.TreeModeOption = treeModeOptionClass6;
            this.sbChequeType.VisualStyleManager = null;
            this.sbChequeType.Selected += new CustomControls.SearchBox.OnSelected(this.sbChequeType_Selected);
            // 
            // sbBranchCode
            // 
            this.sbBranchCode.AllowChangeHeight = false;
            this.sbBranchCode.AllowOnlineSearch = true;
            this.sbBranchCode.BackColor = System.Drawing.Color.Transparent;
            this.sbBranchCode.ColorScheme = null;
            this.sbBranchCode.Desc1FieldName = null;
            this.sbBranchCode.Desc1Value = "";
            this.sbBranchCode.Desc1With = 100;
            this.sbBranchCode.Desc2FieldName = null;
            this.sbBranchCode.Desc2Value = "";
            this.sbBranchCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbBranchCode.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbBranchCode.GridShowMode = CustomControls.SearchBox.eGridShowMode.OnlyGrid;
            this.sbBranchCode.InfoColumnValue = null;
            this.sbBranchCode.KeyFieldName = null;
            this.sbBranchCode.KeyValue = null;
            this.sbBranchCode.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbBranchCode.LabelText = "کد شعبه";
            this.sbBranchCode.LabelVisable = false;
            this.sbBranchCode.Location = new System.Drawing.Point(331, 63);
            this.sbBranchCode.MethodGetData = null;
            this.sbBranchCode.MultiSelect = false;
            this.sbBranchCode.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.sbBranchCode.Name = "sbBranchCode";
            this.sbBranchCode.NewRecordClass = null;
            this.sbBranchCode.RasSourceDate = null;
            this.sbBranchCode.ReadOnly = false;
            this.sbBranchCode.ReOpenDataTable = false;
            this.sbBranchCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbBranchCode.SaveGridInfo = null;
            this.sbBranchCode.ShowDesc2 = true;
            this.sbBranchCode.ShowOpenFormButton = false;
            this.sbBranchCode.ShowRasPanel = false;
            this.sbBranchCode.Size = new System.Drawing.Size(238, 21);
            this.sbBranchCode.SpecifySelectedRow = true;
            this.sbBranchCode.TabIndex = 28;
            this.sbBranchCode.Tag1 = null;
            this.sbBranchCode.TagSaveColumn = null;
            treeModeOptionClass7.ChildDataMember = null;
            treeModeOptionClass7.ExpandColumnDataMember = null;
            treeModeOptionClass7.ParentDataMember = null;
            this.sbBranchCode.TreeModeOption = treeModeOptionClass7;
            this.sbBranchCode.Visible = false;
            this.sbBranchCode.VisualStyleManager = null;
            this.sbBranchCode.Showing += new CustomControls.SearchBox.OnShowing(this.TrhMoeenShowParamsShowing);
            // 
            // sbBankAccount
            // 
            this.sbBankAccount.AllowChangeHeight = false;
            this.sbBankAccount.AllowOnlineSearch = true;
            this.sbBankAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbBankAccount.BackColor = System.Drawing.Color.Transparent;
            this.sbBankAccount.ColorScheme = null;
            this.sbBankAccount.Desc1FieldName = null;
            this.sbBankAccount.Desc1Value = "";
            this.sbBankAccount.Desc1With = 80;
            this.sbBankAccount.Desc2FieldName = null;
            this.sbBankAccount.Desc2Value = "";
            this.sbBankAccount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbBankAccount.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbBankAccount.GridShowMode = CustomControls.SearchBox.eGridShowMode.OnlyGrid;
            this.sbBankAccount.InfoColumnValue = null;
            this.sbBankAccount.KeyFieldName = null;
            this.sbBankAccount.KeyValue = null;
            this.sbBankAccount.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbBankAccount.LabelText = "حساب بانک";
            this.sbBankAccount.LabelVisable = true;
            this.sbBankAccount.Location = new System.Drawing.Point(228, 35);
            this.sbBankAccount.MethodGetData = null;
            this.sbBankAccount.MultiSelect = false;
            this.sbBankAccount.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.sbBankAccount.Name = "sbBankAccount";
            this.sbBankAccount.NewRecordClass = null;
            this.sbBankAccount.RasSourceDate = null;
            this.sbBankAccount.ReadOnly = false;
            this.sbBankAccount.ReOpenDataTable = false;
            this.sbBankAccount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbBankAccount.SaveGridInfo = null;
            this.sbBankAccount.ShowDesc2 = true;
            this.sbBankAccount.ShowOpenFormButton = false;
            this.sbBankAccount.ShowRasPanel = false;
            this.sbBankAccount.Size = new System.Drawing.Size(250, 21);
            this.sbBankAccount.SpecifySelectedRow = true;
            this.sbBankAccount.TabIndex = 28;
            this.sbBankAccount.Tag1 = null;
            this.sbBankAccount.TagSaveColumn = null;
            treeModeOptionClass8.ChildDataMember = null;
            treeModeOptionClass8.ExpandColumnDataMember = null;
            treeModeOptionClass8.ParentDataMember = null;
            this.sbBankAccount.TreeModeOption = treeModeOptionClass8;
            this.sbBankAccount.VisualStyleManager = null;
            // 
            // edtAccVoucherNum
            // 
            this.edtAccVoucherNum.AllowNegative = false;
            this.edtAccVoucherNum.AllowNewline = true;
            this.edtAccVoucherNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.edtAccVoucherNum.CanShowBigTextEdit = true;
            this.edtAccVoucherNum.CanShowCalculate = false;
            this.edtAccVoucherNum.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.edtAccVoucherNum.FloatCount = 4;
            this.edtAccVoucherNum.Formul = "";
            this.edtAccVoucherNum.IsCurency = false;
            this.edtAccVoucherNum.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.edtAccVoucherNum.LabelText = "شماره سند حسابداری";
            this.edtAccVoucherNum.LabelVisable = true;
            this.edtAccVoucherNum.Location = new System.Drawing.Point(228, 83);
            this.edtAccVoucherNum.Name = "edtAccVoucherNum";
            this.edtAccVoucherNum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edtAccVoucherNum.Size = new System.Drawing.Size(84, 21);
            this.edtAccVoucherNum.TabIndex = 35;
            this.edtAccVoucherNum.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.edtAccVoucherNum.Value = "";
            // 
            // sbCashierCurrency
            // 
            this.sbCashierCurrency.AllowChangeHeight = false;
            this.sbCashierCurrency.AllowOnlineSearch = true;
            this.sbCashierCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCashierCurrency.BackColor = System.Drawing.Color.Transparent;
            this.sbCashierCurrency.ColorScheme = null;
            this.sbCashierCurrency.Desc1FieldName = null;
            this.sbCashierCurrency.Desc1Value = "";
            this.sbCashierCurrency.Desc1With = 230;
            this.sbCashierCurrency.Desc2FieldName = null;
            this.sbCashierCurrency.Desc2Value = "";
            this.sbCashierCurrency.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCashierCurrency.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCashierCurrency.GridShowMode = CustomControls.SearchBox.eGridShowMode.OnlyGrid;
            this.sbCashierCurrency.InfoColumnValue = null;
            this.sbCashierCurrency.KeyFieldName = null;
            this.sbCashierCurrency.KeyValue = null;
            this.sbCashierCurrency.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbCashierCurrency.LabelText = "صندوقداران";
            this.sbCashierCurrency.LabelVisable = true;
            this.sbCashierCurrency.Location = new System.Drawing.Point(228, 35);
            this.sbCashierCurrency.MethodGetData = null;
            this.sbCashierCurrency.MultiSelect = false;
            this.sbCashierCurrency.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.sbCashierCurrency.Name = "sbCashierCurrency";
            this.sbCashierCurrency.NewRecordClass = null;
            this.sbCashierCurrency.RasSourceDate = null;
            this.sbCashierCurrency.ReadOnly = false;
            this.sbCashierCurrency.ReOpenDataTable = false;
            this.sbCashierCurrency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbCashierCurrency.SaveGridInfo = null;
            this.sbCashierCurrency.ShowDesc2 = false;
            this.sbCashierCurrency.ShowOpenFormButton = false;
            this.sbCashierCurrency.ShowRasPanel = false;
            this.sbCashierCurrency.Size = new System.Drawing.Size(250, 21);
            this.sbCashierCurrency.SpecifySelectedRow = true;
            this.sbCashierCurrency.TabIndex = 36;
            this.sbCashierCurrency.Tag1 = null;
            this.sbCashierCurrency.TagSaveColumn = null;
            treeModeOptionClass9.ChildDataMember = null;
            treeModeOptionClass9.ExpandColumnDataMember = null;
            treeModeOptionClass9.ParentDataMember = null;
            this.sbCashierCurrency.TreeModeOption = treeModeOptionClass9;
            this.sbCashierCurrency.VisualStyleManager = null;
            // 
            // sbAccount
            // 
            this.sbAccount.AllowChangeHeight = false;
            this.sbAccount.AllowOnlineSearch = true;
            this.sbAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbAccount.BackColor = System.Drawing.Color.Transparent;
            this.sbAccount.ColorScheme = null;
            this.sbAccount.Desc1FieldName = null;
            this.sbAccount.Desc1Value = "";
            this.sbAccount.Desc1With = 80;
            this.sbAccount.Desc2FieldName = null;
            this.sbAccount.Desc2Value = "";
            this.sbAccount.Enabled = false;
            this.sbAccount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbAccount.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbAccount.GridShowMode = CustomControls.SearchBox.eGridShowMode.OnlyGrid;
            this.sbAccount.InfoColumnValue = null;
            this.sbAccount.KeyFieldName = null;
            this.sbAccount.KeyValue = null;
            this.sbAccount.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbAccount.LabelText = "طریقه پرداخت";
            this.sbAccount.LabelVisable = true;
            this.sbAccount.Location = new System.Drawing.Point(563, 59);
            this.sbAccount.MethodGetData = null;
            this.sbAccount.MultiSelect = false;
            this.sbAccount.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.sbAccount.Name = "sbAccount";
            this.sbAccount.NewRecordClass = null;
            this.sbAccount.RasSourceDate = null;
            this.sbAccount.ReadOnly = false;
            this.sbAccount.ReOpenDataTable = true;
            this.sbAccount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbAccount.SaveGridInfo = null;
            this.sbAccount.ShowDesc2 = true;
            this.sbAccount.ShowOpenFormButton = false;
            this.sbAccount.ShowRasPanel = false;
            this.sbAccount.Size = new System.Drawing.Size(250, 21);
            this.sbAccount.SpecifySelectedRow = true;
            this.sbAccount.TabIndex = 37;
            this.sbAccount.Tag1 = null;
            this.sbAccount.TagSaveColumn = null;
            treeModeOptionClass10.ChildDataMember = null;
            treeModeOptionClass10.ExpandColumnDataMember = null;
            treeModeOptionClass10.ParentDataMember = null;
            this.sbAccount.TreeModeOption = treeModeOptionClass10;
            this.sbAccount.VisualStyleManager = null;
            this.sbAccount.Selected += new CustomControls.SearchBox.OnSelected(this.sbAccount_Selected);
            // 
            // frmFirstDocumentBank
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(883, 603);
            this.Name = "frmFirstDocumentBank";
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.TopRebar1, 0);
            this.Controls.SetChildIndex(this.pnlSum, 0);
            this.Controls.SetChildIndex(this.pnlHeader, 0);
            this.Controls.SetChildIndex(this.pnlDetail, 0);
            this.uiPanel0Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.uiPanel1Container.ResumeLayout(false);
            this.uiPanel1Container.PerformLayout();
            this.uiPanel2Container.ResumeLayout(false);
            this.uiPanel2Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.tpHeader.ResumeLayout(false);
            this.tpHeader.PerformLayout();
            this.tpVoucherList.ResumeLayout(false);
            this.tpHeaderDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDetail)).EndInit();
            this.pnlDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSum)).EndInit();
            this.pnlSum.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarDesign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOtherInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private SearchBox sbPreviousVoucher;
        private SearchBox sbLocation;
        private SearchBox sbBank;
        private SearchBox SBMoeenTafsili;
        private SearchBox sbVoucherType;

        private CustomEdit edtVoucherDesc;
        private CustomCheckBox chkWithoutMaturity;
        private SearchBox sbChequeType;
        /// <summary>
        /// Hidden here, because it is shown only as the editor of the branch code grid column.
        /// </summary>
        private SearchBox sbBranchCode;
        private SearchBox sbBankAccount;
        private CustomEdit edtAccVoucherNum;
        private SearchBox sbCashierCurrency;
        /// <summary>
        /// The payment method box; its Tag carries the chosen method's account id for the tafsili
        /// lookup.
        /// </summary>
        private SearchBox sbAccount;
        /// <summary>
        /// Read-only currency box that shows the DocPrice total computed by CalcSumValue.
        /// </summary>
        private CustomEdit customEdit1;
    }
}
