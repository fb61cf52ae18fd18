/*
 * Sets up a receipt-or-payment order form. It builds one voucher object chosen by _InOutType,
 * binds its fields to the form's controls through AddRealation, and wires every search box to a
 * middle-layer helper that supplies its rows, grid layout, key column and description columns.
 * Several lookups read values off the voucher (AccountId, FifthType, BankAccTfsType and others)
 * each time they open, so what they list follows what the voucher currently holds. A handler added
 * to FOnOpenMainSp copies default cashier, currency and way values from AppProperties onto the
 * voucher and then returns RefreshData's result.
 */
using System.Data;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.Management;
using BaseOperationClass.Trh;
using BaseOperationClass.Accounting;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using BaseOperationClass.Common;
using Janus.Windows.GridEX.EditControls;
using CustomControls;
using Microsoft.Win32;
using System.Drawing;
using Janus.Windows.UI;

namespace LansaRia
{
    public partial class frmRecPayOrder : frmBasicSimple
    {
        /// <summary>
        /// Builds the controls first, then creates the middle-layer objects and bindings only at
        /// run time, because nearly every step after the design-mode check needs FData.MiddleLayer.
        /// </summary>
        private void InitializeForm()
        {
            // InitializeComponent creates the designer controls, so it must run before any of them
            // (sbReferDet, the search boxes, pnlChecqe) is touched below.
            InitializeComponent();
            InitializeExtraControls();
            // sbReferDet is switched to multi-select before ReferId is bound to it further down.
            sbReferDet.MultiSelect = true;

            // In the designer, the method stops here, so no voucher, helper object or lookup
            // delegate is created.
            if (DesignMode)
            {
                return;
            }

            // _InOutType 1 builds a TrhRecOrder and any other value builds a TrhPayOrder; all
            // bindings below go through vTrhTEmp, so it must be assigned before any AddRealation
            // call.
            if (_InOutType == 1)
            {
                vTrhTEmp = new TrhRecOrder(FData.MiddleLayer);
                    // Only the _InOutType 1 branch renames the TafsiliCode and TafsiliDesc
                    // captions; the other voucher keeps the captions its class gives it.
                    vTrhTEmp.TafsiliCode.Caption = "کد";
                    vTrhTEmp.TafsiliDesc.Caption = "شرح";
                    sbReciever.LabelText = "نام ";
            }
            else
            {
                vTrhTEmp = new TrhPayOrder(FData.MiddleLayer);
                    sbReciever.LabelText = "نام پذیرنده";
            }

            // Each helper gets its own instance over the same middle layer, so each search box can
            // own its SetDataGrid1 and data without sharing state with another box.
            OpDetailItem = new TrhRecPayDetail(FData.MiddleLayer);
            OpComVoucherType = new ComVoucherType(FData.MiddleLayer);
            OpTafsiliItem = new AccTafsili(FData.MiddleLayer);
            _TrhRPWay = new TrhRPWay(FData.MiddleLayer);
            _TrhDocumentCheque = new TrhDocumentCheque(FData.MiddleLayer);
            _TrhCheckPlaceMent = new TrhCheckPlaceMent(FData.MiddleLayer);
            _CheckPlaceMent = new TrhCheckPlaceMent(FData.MiddleLayer);
            _TrhTankhahDarCurrency = new TrhTankhahDarCurrency(FData.MiddleLayer);
            // A second TrhTankhahDarCurrency instance serves the "to" lookup, so the from and to
            // currency boxes never share one helper.
            _TrhTankhahDarCurrencyTo = new TrhTankhahDarCurrency(FData.MiddleLayer);
            _RpWayDesc = new TrhRpWayDesc(FData.MiddleLayer);
            OpBankItem = new ComBankAccount(FData.MiddleLayer);
            OpCashierCurrency = new TrhCashierCurrency(FData.MiddleLayer);
            OpTankhahCurrency = new TrhTankhahDarCurrency(FData.MiddleLayer);
            // FOperationClass and vTrhTEmp refer to the same object, so every AddRealation below
            // registers a binding on the voucher itself.
            FOperationClass = vTrhTEmp;

            // The third argument is passed only for Price and Priority among these text bindings;
            // the other fields bind with just the field and the control.
            FOperationClass.AddRealation(vTrhTEmp.Price, txtPrice, "تبدیل مبلغ به کلمات");
            FOperationClass.AddRealation(vTrhTEmp.Priority, txtPriority, "تبدیل مبلغ به کلمات");
            FOperationClass.AddRealation(vTrhTEmp.ReferDate, txtReferDate);
            FOperationClass.AddRealation(vTrhTEmp.ReferNumber, txtReferNumber);
            FOperationClass.AddRealation(vTrhTEmp.VoucherDate, txtVoucherDate);
            FOperationClass.AddRealation(vTrhTEmp.VoucherDesc, txtVoucherDesc);
            FOperationClass.AddRealation(vTrhTEmp.VoucherNumber, txtVoucherNumber);
            FOperationClass.AddRealation(vTrhTEmp.IsChequeSelected, chbIsChequeSelected);

            // Both the id and the description field go to the one search box; KeyFieldName and
            // Desc1FieldName below tell it which grid columns fill each.
            FOperationClass.AddRealation(vTrhTEmp.VoucherTypeId, sbVoucherType);
            FOperationClass.AddRealation(vTrhTEmp.VoucherTypeDesc, sbVoucherType);
            // The lambda reads _InOutType each time the lookup opens, so the voucher types listed
            // follow the form's document kind.
            sbVoucherType.MethodGetData = _ => OpComVoucherType.GetDataOnType((TBaseOperation.ERefType) _InOutType);
            sbVoucherType.SetDataGrid = this.OpComVoucherType.SetDataGrid1;
            sbVoucherType.KeyFieldName = OpComVoucherType.KeyFieldName;
            sbVoucherType.Desc1FieldName = OpComVoucherType.VoucherTypeDesc.GridFieldName;

            // The refer type and its description bind to sbRefer, while the referred record's id
            // binds separately to the multi-select sbReferDet.
            FOperationClass.AddRealation(vTrhTEmp.ReferVoucherTypeId, sbRefer);
            FOperationClass.AddRealation(vTrhTEmp.ReferVoucherTypeDesc, sbRefer);
            FOperationClass.AddRealation(vTrhTEmp.ReferId, sbReferDet);
            FOperationClass.AddRealation(vTrhTEmp.RPWayId, sbRPWay);
            FOperationClass.AddRealation(vTrhTEmp.RPWayCode, sbRPWay);
            FOperationClass.AddRealation(vTrhTEmp.RPWayDesc, sbRPWay);
            // AccountId is bound to sbRPWay too, and the sbRPWay lookup filters by AccountId, so
            // the ways listed depend on the account on the voucher.
            FOperationClass.AddRealation(vTrhTEmp.AccountId, sbRPWay);

            // AccountId.Value is read when the lookup asks for data, not when this line runs, so a
            // later change of account changes the list.
            sbRPWay.MethodGetData = _ => _TrhRPWay.GetData(vTrhTEmp.AccountId.Value);
            sbRPWay.NewRecordClass = _TrhRPWay;
            sbRPWay.SetDataGrid = this._TrhRPWay.SetDataGrid1;
            sbRPWay.KeyFieldName = _TrhRPWay.KeyFieldName;
            // sbRPWay shows two description columns, the way code first and the way description
            // second.
            sbRPWay.Desc1FieldName = _TrhRPWay.RPWayCode.GridFieldName;
            sbRPWay.Desc2FieldName = _TrhRPWay.RPWayDesc.GridFieldName;

            // The fifth, sixth and seventh lookups each have their own AccTafsili instance,
            // filtered by the matching type field cast to ERefType with false as the second
            // argument; for example, if FifthType holds the number of an ERefType member, sbFifth
            // lists tafsili rows for that member.
            _TafsiliTemp = new AccTafsili(FData.MiddleLayer);
            sbFifth.MethodGetData = _ => _TafsiliTemp.GetData((TBaseOperation.ERefType)vTrhTEmp.FifthType.Value,false);
            sbFifth.NewRecordClass = _TafsiliTemp;
            sbFifth.SetDataGrid = this._TafsiliTemp.SetDataGrid1; 
            sbFifth.KeyFieldName = _TafsiliTemp.KeyFieldName;
            sbFifth.Desc1FieldName = _TafsiliTemp.TafsiliCode.GridFieldName;
            sbFifth.Desc2FieldName = _TafsiliTemp.TafsiliDesc.GridFieldName;

            _TafsiliTemp2 = new AccTafsili(FData.MiddleLayer);
            // Same pattern as sbFifth, but driven by SixthType and a separate helper instance.
            sbSixth.MethodGetData = _ => _TafsiliTemp2.GetData((TBaseOperation.ERefType)vTrhTEmp.SixthType.Value, false);
            sbSixth.NewRecordClass = _TafsiliTemp2;
            sbSixth.SetDataGrid = this._TafsiliTemp2.SetDataGrid1;
            sbSixth.KeyFieldName = _TafsiliTemp2.KeyFieldName;
            sbSixth.Desc1FieldName = _TafsiliTemp2.TafsiliCode.GridFieldName;
            sbSixth.Desc2FieldName = _TafsiliTemp2.TafsiliDesc.GridFieldName;

            _TafsiliTemp3 = new AccTafsili(FData.MiddleLayer);
            // Same pattern again, driven by SeventhType.
            sbSeventh.MethodGetData = _ => _TafsiliTemp3.GetData((TBaseOperation.ERefType)vTrhTEmp.SeventhType.Value, false);
            sbSeventh.NewRecordClass = _TafsiliTemp3;
            sbSeventh.SetDataGrid = this._TafsiliTemp3.SetDataGrid1;
            sbSeventh.KeyFieldName = _TafsiliTemp3.KeyFieldName;
            sbSeventh.Desc1FieldName = _TafsiliTemp3.TafsiliCode.GridFieldName;
            sbSeventh.Desc2FieldName = _TafsiliTemp3.TafsiliDesc.GridFieldName;

            // The check placement id, code and full description all bind to one box, whose
            // description columns come from the placement class's TafsiliCode and TafsiliDesc.
            FOperationClass.AddRealation(vTrhTEmp.CheckPlaceMentId, sbCheckPlacement);
            FOperationClass.AddRealation(vTrhTEmp.CheckPlaceMentCode, sbCheckPlacement);
            FOperationClass.AddRealation(vTrhTEmp.CheckPlaceMentFullDesc, sbCheckPlacement);
            sbCheckPlacement.MethodGetData =_ => _TrhCheckPlaceMent.GetData();
            sbCheckPlacement.NewRecordClass = _TrhCheckPlaceMent;
            sbCheckPlacement.SetDataGrid = this._TrhCheckPlaceMent.SetDataGrid1;
            sbCheckPlacement.KeyFieldName = _TrhCheckPlaceMent.KeyFieldName;
            sbCheckPlacement.Desc1FieldName = _TrhCheckPlaceMent.TafsiliCode.GridFieldName;
            sbCheckPlacement.Desc2FieldName = _TrhCheckPlaceMent.TafsiliDesc.GridFieldName;

            // The captions use _InOutType 1 for the receipt wording and every other value for the
            // payment wording, as the branch above does for the voucher it builds.
            vTrhTEmp.RPWayCode.Caption = _InOutType == 1 ? "کد وصولي" : "کد پرداختي";
            vTrhTEmp.RPWayDesc.Caption = _InOutType == 1 ? "نام وصولي" : "نام پرداختي";
            sbRPWay.LabelText = _InOutType == 1 ? "نام وصولی:" : "نام پرداختی:";
            // Any value change in the string grid is routed to SearchBox_Level5EnterKeyDown, and a
            // mouse-down on a cell to MainGrid_CellMouseDown.
            stringGrid1.stringGrid.ChangedAnyValue += new StringGrid.OnChangedAnyValue(SearchBox_Level5EnterKeyDown);
            stringGrid1.stringGrid.CellMouseDown += new StringGrid.OnCellMouseDown(MainGrid_CellMouseDown);

            FOperationClass.AddRealation(vTrhTEmp.VoucherNature, sbVoucherNature);
            FOperationClass.AddRealation(vTrhTEmp.VoucherNatureDesc, sbVoucherNature);
            // _VoucherNature is a local; the lambda and SetDataGrid captures keep it alive for as
            // long as sbVoucherNature holds them, so no field is needed.
            CommonInfo _VoucherNature = new CommonInfo(FData.MiddleLayer, CommonInfo.TCommonType.VoucherNature);
            sbVoucherNature.MethodGetData = _ => _VoucherNature.GetData();
            sbVoucherNature.SetDataGrid = _VoucherNature.SetDataGrid1;
            sbVoucherNature.KeyFieldName = _VoucherNature.KeyFieldName;
            sbVoucherNature.Desc1FieldName = _VoucherNature.CommonDesc.GridFieldName;

            FOperationClass.AddRealation(vTrhTEmp.CashierCurrencyID, sbCashierCurrency);
            FOperationClass.AddRealation(vTrhTEmp.CashierDesc, sbCashierCurrency);
            // Another local helper kept alive only by the delegates given to sbCashierCurrency.
            TrhCashierCurrency _TrhCashierCurrency = new TrhCashierCurrency(FData.MiddleLayer);
            sbCashierCurrency.MethodGetData = _ =>_TrhCashierCurrency.GetData();
            sbCashierCurrency.NewRecordClass = _TrhCashierCurrency;
            sbCashierCurrency.SetDataGrid = _TrhCashierCurrency.SetDataGrid1;
            sbCashierCurrency.KeyFieldName = _TrhCashierCurrency.KeyFieldName;
            sbCashierCurrency.Desc1FieldName = _TrhCashierCurrency.CashierFullName.GridFieldName;

            FOperationClass.AddRealation(vTrhTEmp.ToCashierCurrencyID, sbToCashierCurrency);
            FOperationClass.AddRealation(vTrhTEmp.ToCashierDesc, sbToCashierCurrency);
            // The "to" cashier box uses the _TrhCashierCurrencyTo field, an instance separate from
            // the local one behind sbCashierCurrency.
            _TrhCashierCurrencyTo = new TrhCashierCurrency(FData.MiddleLayer);
            sbToCashierCurrency.NewRecordClass = _TrhCashierCurrencyTo;
            sbToCashierCurrency.SetDataGrid = this._TrhCashierCurrencyTo.SetDataGrid1;
            sbToCashierCurrency.KeyFieldName = _TrhCashierCurrencyTo.KeyFieldName;
            sbToCashierCurrency.Desc1FieldName = _TrhCashierCurrencyTo.CashierFullName.GridFieldName;

            FOperationClass.AddRealation(vTrhTEmp.BankAccountID, sbBankAccount);
            FOperationClass.AddRealation(vTrhTEmp.BankAccCode, sbBankAccount);
            FOperationClass.AddRealation(vTrhTEmp.BankAccDesc, sbBankAccount);
            // The bank account list is filtered by the voucher's BankAccTfsType, read at lookup
            // time and cast to ERefType.
            _TafsiliTemp4 = new AccTafsili(FData.MiddleLayer);
            sbBankAccount.MethodGetData = _ =>
            {
                return _TafsiliTemp4.GetData((TBaseOperation.ERefType)vTrhTEmp.BankAccTfsType.Value, false);
            };
            sbBankAccount.SetDataGrid = this._TafsiliTemp4.SetDataGrid1;
            sbBankAccount.KeyFieldName = _TafsiliTemp4.KeyFieldName;
            sbBankAccount.Desc1FieldName = _TafsiliTemp4.TafsiliCode.GridFieldName;
            sbBankAccount.Desc2FieldName = _TafsiliTemp4.TafsiliDesc.GridFieldName;

            // Binds the "to" bank account and the fifth, sixth and seventh tafsili fields; their
            // lookups are wired above and below.
            FOperationClass.AddRealation(vTrhTEmp.ToBankAccountID, sbToBankAccount);
            FOperationClass.AddRealation(vTrhTEmp.ToBankAccCode, sbToBankAccount);
            FOperationClass.AddRealation(vTrhTEmp.ToBankAccDesc, sbToBankAccount);
            FOperationClass.AddRealation(vTrhTEmp.FifthId, sbFifth);
            FOperationClass.AddRealation(vTrhTEmp.FifthCode, sbFifth);
            FOperationClass.AddRealation(vTrhTEmp.FifthDesc, sbFifth);
            FOperationClass.AddRealation(vTrhTEmp.SixthId, sbSixth);
            FOperationClass.AddRealation(vTrhTEmp.SixthCode, sbSixth);
            FOperationClass.AddRealation(vTrhTEmp.SixthDesc, sbSixth);
            FOperationClass.AddRealation(vTrhTEmp.SeventhId, sbSeventh);
            FOperationClass.AddRealation(vTrhTEmp.SeventhCode, sbSeventh);
            FOperationClass.AddRealation(vTrhTEmp.SeventhDesc, sbSeventh);

            // The "to" bank account list is filtered by the same BankAccTfsType field as the
            // "from" list, through its own helper instance.
            _TafsiliTemp5 = new AccTafsili(FData.MiddleLayer);
            sbToBankAccount.MethodGetData = _ =>
            {
                return _TafsiliTemp5.GetData((TBaseOperation.ERefType)vTrhTEmp.BankAccTfsType.Value, false);
            };
            sbToBankAccount.SetDataGrid = this._TafsiliTemp5.SetDataGrid1;
            sbToBankAccount.KeyFieldName = _TafsiliTemp5.KeyFieldName;
            sbToBankAccount.Desc1FieldName = _TafsiliTemp5.TafsiliCode.GridFieldName;
            sbToBankAccount.Desc2FieldName = _TafsiliTemp5.TafsiliDesc.GridFieldName;

            // VoucherNumberTafsili5 takes its grid layout, key column and DocNum description
            // column from this cheque document helper.
            _TrhDocumentCheque = new TrhDocumentCheque(FData.MiddleLayer);
            VoucherNumberTafsili5.SetDataGrid = this._TrhDocumentCheque.SetDataGrid1;
            VoucherNumberTafsili5.KeyFieldName = _TrhDocumentCheque.KeyFieldName;
            VoucherNumberTafsili5.Desc1FieldName = _TrhDocumentCheque.DocNum.GridFieldName;

            // The "from" petty-cash currency box uses _TrhTankhahDarCurrency, listing FullName as
            // its description.
            FOperationClass.AddRealation(vTrhTEmp.TankhahDarCurrencyID, sbTankhahDarCurr);
            FOperationClass.AddRealation(vTrhTEmp.TankhahDarCurrDesc, sbTankhahDarCurr);
            sbTankhahDarCurr.MethodGetData = _ =>_TrhTankhahDarCurrency.GetData();
            sbTankhahDarCurr.SetDataGrid = this._TrhTankhahDarCurrency.SetDataGrid1;
            sbTankhahDarCurr.KeyFieldName = _TrhTankhahDarCurrency.KeyFieldName;
            sbTankhahDarCurr.Desc1FieldName = _TrhTankhahDarCurrency.FullName.GridFieldName;

            // The "to" box mirrors it with _TrhTankhahDarCurrencyTo.
            FOperationClass.AddRealation(vTrhTEmp.ToTankhahDarCurrencyID, sbToTankhahDarCurr);
            FOperationClass.AddRealation(vTrhTEmp.ToTankhahDarCurrDesc, sbToTankhahDarCurr);
            sbToTankhahDarCurr.MethodGetData = _ => _TrhTankhahDarCurrencyTo.GetData();
            sbToTankhahDarCurr.SetDataGrid = this._TrhTankhahDarCurrencyTo.SetDataGrid1;
            sbToTankhahDarCurr.KeyFieldName = _TrhTankhahDarCurrencyTo.KeyFieldName;
            sbToTankhahDarCurr.Desc1FieldName = _TrhTankhahDarCurrencyTo.FullName.GridFieldName;

            // The defaults below are written onto the voucher before RefreshData runs, and the
            // handler returns whatever RefreshData returns.
            FOnOpenMainSp += new TOnOpenMainSp(() =>
            {
                // Only with a positive working fiscal-year id are the currency and way defaults
                // copied from AppProperties; DocCurrnecyId goes to both
                // TankhahDarCurrency.BankAccountID and TankhahDarCurrencyID, and DocAccountId goes
                // to RPWayId.
                if (glBase.gblWorkingSalMaliID > 0)
                {
                    vTrhTEmp.TankhahDarCurrency.BankAccountID = ((BaseOperationClass.Management.AppProperties)AppProperties).DocCurrnecyId.ToString();
                    vTrhTEmp.RPWayId.Value = ((BaseOperationClass.Management.AppProperties)AppProperties).DocAccountId.ToString();
                    vTrhTEmp.TankhahDarCurrencyID.Value = ((BaseOperationClass.Management.AppProperties)AppProperties).DocCurrnecyId.ToString();
                }

                // With a nonzero CashIdtf, both the "from" and "to" cashier get the same
                // DocCashId1 and DocCash1Desc.
                if (glBase.CashIdtf != 0)
                {
                    vTrhTEmp.CashierCurrencyID.Value = ((BaseOperationClass.Management.AppProperties)AppProperties).DocCashId1.ToString();
                    vTrhTEmp.CashierDesc.Value = ((BaseOperationClass.Management.AppProperties)AppProperties).DocCash1Desc;
                    vTrhTEmp.ToCashierCurrencyID.Value = ((BaseOperationClass.Management.AppProperties)AppProperties).DocCashId1.ToString();
                    vTrhTEmp.ToCashierDesc.Value = ((BaseOperationClass.Management.AppProperties)AppProperties).DocCash1Desc;
                    // The chained assignment gives the "to" and "from" petty-cash currency the
                    // same DocCurrnecyId value.
                    vTrhTEmp.ToTankhahDarCurrencyID.Value =
                     vTrhTEmp.TankhahDarCurrencyID.Value = ((BaseOperationClass.Management.AppProperties)AppProperties).DocCurrnecyId.ToString();
                }

                return RefreshData();
            });

            // Height 0 collapses the cheque panel when the form opens.
            pnlChecqe.Height = 0;
            // A red-text GridEX format style is kept in JGridexError for use outside this method.
            JGridexError = new GridEXFormatStyle();
            JGridexError.ForeColor = Color.Red;

            _ComLocation = new ComLocation(FData.MiddleLayer);
            _Bank = new ComBank(FData.MiddleLayer);
            _Bank = new ComBank(FData.MiddleLayer);

            // The warranty box lists ComBank records with BankDesc as the description column.
            sbWarranty.MethodGetData = _ => _Bank.GetData();
            sbWarranty.NewRecordClass = _Bank;
            sbWarranty.SetDataGrid = this._Bank.SetDataGrid1;
            sbWarranty.KeyFieldName = _Bank.KeyFieldName;
            sbWarranty.Desc1FieldName = _Bank.BankDesc.GridFieldName;
		 // sbSource is wired to the ComLocation instance assigned on this line.
		 _ComLocation = new ComLocation(FData.MiddleLayer);
            //صادر کننده
            sbSource.MethodGetData = (_ => _ComLocation.GetData());
            sbSource.NewRecordClass = _ComLocation;
            sbSource.SetDataGrid = this._ComLocation.SetDataGrid1;
            sbSource.KeyFieldName = _ComLocation.KeyFieldName;
            sbSource.Desc1FieldName = _ComLocation.LocationDesc.GridFieldName;
        }
    }
}
