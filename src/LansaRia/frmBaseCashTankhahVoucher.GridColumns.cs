/*
 * Defines the detail grid of a cash voucher form and reacts when a grid search box is used.
 * CreateGridColumn appends ColumnInfo entries to DetailGrid.stringGrid.ColInfo one after another,
 * so the order of the Add calls is the column order. Visible search-box columns list related
 * columns that a selection fills in. Hidden id and flag columns carry the keys and switches behind
 * those visible fields. SetNewMode rebinds to the grid's data source after the base class agrees,
 * and DetailGrid_SelectedBox picks follow-up work by which search box raised a Select:
 * SetColumnVisible, SetOtherSideColumn and SetForRecPay.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseF2;
using System.Data;

namespace LansaRia
{
    public partial class frmBaseCashTankhahVoucher : frmMasterDetail
    {
        /// <summary>
        /// One local Col is reused for every column: each block assigns a new ColumnInfo, sets its
        /// properties and adds it. Anything set on Col after its Add call would change the column
        /// just added, not a new one.
        /// </summary>
        protected override void CreateGridColumn()
        {
            // The row-number column is built from FieldName, while every other column uses
            // GridFieldName. AutoNumber together with ReadOnly means its value is generated, never
            // typed.
            CustomControls.ColumnInfo Col = new CustomControls.ColumnInfo(_TrhCTHeader.Detail.RowNum.FieldName, _TrhCTHeader.Detail.RowNum.Caption, _TrhCTHeader.Detail.RowNum.Width);
            Col.Visable = true;
            Col.ColumnType = CustomControls.ColumnInfo.eColumnType.NormalText;
            Col.AutoNumber = true;
            Col.ReadOnly = true;
            DetailGrid.stringGrid.ColInfo.Add(Col);

            // Hidden key column built from the field name alone, with no caption or width; IsKey
            // marks it as the row's identity.
            Col = new CustomControls.ColumnInfo(_TrhCTHeader.Detail.CTDetailID.GridFieldName);
            Col.IsKey = true;
            Col.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(Col);

            // Hidden voucher type id; ShowField names the field of the voucher type source whose
            // value lands here.
            Col = new CustomControls.ColumnInfo(_TrhCTHeader.Detail.VoucherTypeID.GridFieldName, _TrhCTHeader.Detail.VoucherTypeID.Caption, _TrhCTHeader.Detail.VoucherTypeID.Width);
            Col.ReadOnly = true;
            Col.ShowField = _ComVoucherType.VoucherTypeID.GridFieldName;
            Col.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(Col);


            // The visible voucher type description is a search box. A selection fills
            // VoucherTypeID through RelatedColumn, and the handler below then calls
            // SetOtherSideColumn.
            Col = new CustomControls.ColumnInfo(_TrhCTHeader.Detail.VoucherTypeDesc.GridFieldName, _TrhCTHeader.Detail.VoucherTypeDesc.Caption, _TrhCTHeader.Detail.VoucherTypeDesc.Width);
            Col.ReadOnly = true;
            Col.ColumnType = CustomControls.ColumnInfo.eColumnType.SearchBox;
            Col.SearchBox = sbvouchertype;
            Col.RelatedColumn.AddRange(new string[]{
            _TrhCTHeader.Detail.VoucherTypeID.GridFieldName});
            DetailGrid.stringGrid.ColInfo.Add(Col);



            // Hidden order id, filled from the order source's own id field when sbRecPay is used.
            Col = new CustomControls.ColumnInfo(_TrhCTHeader.Detail.RecPayOrderId.GridFieldName, _TrhCTHeader.Detail.RecPayOrderId.Caption, _TrhCTHeader.Detail.RecPayOrderId.Width);
            Col.ReadOnly = true;
            Col.ShowField = _RecPay.RecPayOrderId.GridFieldName;
            Col.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(Col);


            // The order number search box has the widest related list: 16 fields covering payment
            // way, account, detail ledger, both currency ids, bank account, the four Has flags and
            // Price. Fifth, sixth and seventh values are not in this list; DetailGrid_SelectedBox
            // copies them by hand.
            Col = new CustomControls.ColumnInfo(_TrhCTHeader.Detail.RecPayOrderNumber.GridFieldName, _TrhCTHeader.Detail.RecPayOrderNumber.Caption, _TrhCTHeader.Detail.RecPayOrderNumber.Width);
            Col.ReadOnly = true;
            Col.ColumnType = CustomControls.ColumnInfo.eColumnType.SearchBox;
            Col.SearchBox = sbRecPay;
            Col.RelatedColumn.AddRange(new string[]{
            _TrhCTHeader.Detail.RecPayOrderId.GridFieldName,
            _TrhCTHeader.Detail.RPWayId.GridFieldName,
            _TrhCTHeader.Detail.AccountId.GridFieldName,
            _TrhCTHeader.Detail.AccountFullCode.GridFieldName ,
            _TrhCTHeader.Detail.AccountDesc.GridFieldName,
            _TrhCTHeader.Detail.TafsiliId.GridFieldName ,
            _TrhCTHeader.Detail.TafsiliCode.GridFieldName ,
            _TrhCTHeader.Detail.TafsiliDesc.GridFieldName ,
            _TrhCTHeader.Detail.CashierCurrencyID.GridFieldName,
            _TrhCTHeader.Detail.TankhahDarCurrencyId.GridFieldName,
            _TrhCTHeader.Detail.BankAccountID.GridFieldName ,
            _TrhCTHeader.Detail.HasTafsili.GridFieldName, 
            _TrhCTHeader.Detail.HasFifth.GridFieldName ,
            _TrhCTHeader.Detail.HasSixth.GridFieldName, 
            _TrhCTHeader.Detail.HasSeventh.GridFieldName ,
            _TrhCTHeader.Detail.Price.GridFieldName });
            DetailGrid.stringGrid.ColInfo.Add(Col);

            // Among the search boxes defined here, only the order number's related list fills the
            // hidden bank account id.
            Col = new CustomControls.ColumnInfo(_TrhCTHeader.Detail.BankAccountID.GridFieldName, _TrhCTHeader.Detail.BankAccountID.Caption, _TrhCTHeader.Detail.BankAccountID.Width);
            Col.Visable = false;
            Col.ReadOnly = true;
            Col.ShowField = _ComBankAccount.BankAccountID.GridFieldName;
            DetailGrid.stringGrid.ColInfo.Add(Col);

            // Hidden currency id; like the bank account and cashier currency, it is reachable only
            // through the order search box.
            Col = new CustomControls.ColumnInfo(_TrhCTHeader.Detail.TankhahDarCurrencyId.GridFieldName, _TrhCTHeader.Detail.TankhahDarCurrencyId.Caption, _TrhCTHeader.Detail.TankhahDarCurrencyId.Width);
            Col.Visable = false;
            Col.ReadOnly = true;
            Col.ShowField = _TrhTankhahDarCurrency.TankhahDarCurrencyID.GridFieldName;
            DetailGrid.stringGrid.ColInfo.Add(Col);


            // Hidden cashier currency id, read-only and filled from the order selection.
            Col = new CustomControls.ColumnInfo(_TrhCTHeader.Detail.CashierCurrencyID.GridFieldName, _TrhCTHeader.Detail.CashierCurrencyID.Caption, _TrhCTHeader.Detail.CashierCurrencyID.Width);
            Col.Visable = false;
            Col.ReadOnly = true;
            Col.ShowField = _TrhCashierCurrency.CashierCurrencyID.GridFieldName;
            DetailGrid.stringGrid.ColInfo.Add(Col);

            // Hidden RPWayId is left with ReadOnly false, unlike the other hidden ids. Both the
            // order search box and the account code search box write it.
            Col = new CustomControls.ColumnInfo(_TrhCTHeader.Detail.RPWayId.GridFieldName, _TrhCTHeader.Detail.RPWayId.Caption, _TrhCTHeader.Detail.RPWayId.Width);
            Col.ReadOnly = false;
            Col.ShowField = _TrhRPWay.RPWayId.GridFieldName;
            Col.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(Col);


            // The account full code search box uses sbTrhRPWay. Its list fills RPWayId, account
            // description and id, and all four Has flags, but no detail ledger or currency fields.
            // Choosing here leads the handler to call SetColumnVisible(true).
            Col = new CustomControls.ColumnInfo(_TrhCTHeader.Detail.AccountFullCode.GridFieldName, _TrhCTHeader.Detail.AccountFullCode.Caption, _TrhCTHeader.Detail.AccountFullCode.Width);
            Col.ReadOnly = true;
            Col.ColumnType = CustomControls.ColumnInfo.eColumnType.SearchBox;
            Col.SearchBox = sbTrhRPWay;
            Col.ShowField = _TrhRPWay.AccountFullCode.GridFieldName;
            Col.RelatedColumn.AddRange(new string[]{
            _TrhCTHeader.Detail.RPWayId.GridFieldName,
            _TrhCTHeader.Detail.AccountDesc.GridFieldName,
            _TrhCTHeader.Detail.AccountId.GridFieldName,
            _TrhCTHeader.Detail.HasTafsili.GridFieldName, 
            _TrhCTHeader.Detail.HasFifth.GridFieldName ,
            _TrhCTHeader.Detail.HasSixth.GridFieldName, 
            _TrhCTHeader.Detail.HasSeventh.GridFieldName });
            DetailGrid.stringGrid.ColInfo.Add(Col);

            // Hidden account description with no ReadOnly setting, so it keeps ColumnInfo's
            // default.
            Col = new CustomControls.ColumnInfo(_TrhCTHeader.Detail.AccountDesc.GridFieldName, _TrhCTHeader.Detail.AccountDesc.Caption, _TrhCTHeader.Detail.AccountDesc.Width);
            Col.Visable = false;
            Col.ShowField = _TrhRPWay.AccountDesc.GridFieldName;

            DetailGrid.stringGrid.ColInfo.Add(Col);


            // Hidden account id, written by both the account code and the order search boxes.
            Col = new CustomControls.ColumnInfo(_TrhCTHeader.Detail.AccountId.GridFieldName, _TrhCTHeader.Detail.AccountId.Caption, _TrhCTHeader.Detail.AccountId.Width);
            Col.ReadOnly = true;
            Col.ShowField = _TrhRPWay.AccountId.GridFieldName;
            Col.Visable = false;


            DetailGrid.stringGrid.ColInfo.Add(Col);
            // Hidden detail ledger id, filled from _Tafsili's id field.
            Col = new CustomControls.ColumnInfo(_TrhCTHeader.Detail.TafsiliId.GridFieldName, _TrhCTHeader.Detail.TafsiliId.Caption, _TrhCTHeader.Detail.TafsiliId.Width);


            Col.ReadOnly = true;
            Col.ShowField = _Tafsili.TafsiliId.GridFieldName;
            Col.Visable = false;


            DetailGrid.stringGrid.ColInfo.Add(Col);
            // The detail ledger code has its own search box, which fills the id and description. The
            // id column above is also filled by the order's related list.
            Col = new CustomControls.ColumnInfo(_TrhCTHeader.Detail.TafsiliCode.GridFieldName, _TrhCTHeader.Detail.TafsiliCode.Caption, _TrhCTHeader.Detail.TafsiliCode.Width);


            Col.ReadOnly = true;
            Col.ColumnType = CustomControls.ColumnInfo.eColumnType.SearchBox;
            Col.SearchBox = sbTafsili;
            // This ShowField comes from _RecPay, while the id and description columns around it
            // take theirs from _Tafsili.
            Col.ShowField = _RecPay.TafsiliCode.GridFieldName;
            Col.RelatedColumn.AddRange(new string[] { 
            _TrhCTHeader.Detail.TafsiliId.GridFieldName,
            _TrhCTHeader.Detail.TafsiliDesc.GridFieldName});


            DetailGrid.stringGrid.ColInfo.Add(Col);
            Col = new CustomControls.ColumnInfo(_TrhCTHeader.Detail.TafsiliDesc.GridFieldName, _TrhCTHeader.Detail.TafsiliDesc.Caption, _TrhCTHeader.Detail.TafsiliDesc.Width);


            Col.ReadOnly = true;
            Col.ShowField = _Tafsili.TafsiliDesc.GridFieldName;
            Col.Visable = false;

            DetailGrid.stringGrid.ColInfo.Add(Col);
            // Hidden fifth-level id; the fifth search box fills it, or the handler copies it when
            // an order is chosen.
            Col = new CustomControls.ColumnInfo(_TrhCTHeader.Detail.FifthId.GridFieldName, _TrhCTHeader.Detail.FifthId.Caption, _TrhCTHeader.Detail.FifthId.Width);


            Col.ReadOnly = true;
            Col.ShowField = _Fifth.TafsiliId.GridFieldName;
            Col.Visable = false;

            DetailGrid.stringGrid.ColInfo.Add(Col);
            // The fifth code search box has no ShowField, unlike the detail ledger code.
            Col = new CustomControls.ColumnInfo(_TrhCTHeader.Detail.FifthCode.GridFieldName, _TrhCTHeader.Detail.FifthCode.Caption, _TrhCTHeader.Detail.FifthCode.Width);


            Col.ReadOnly = true;
            Col.ColumnType = CustomControls.ColumnInfo.eColumnType.SearchBox;
            // Visibility depends on FData.PlaceCount. With 5 the fifth code shows alone, with 6
            // the sixth also shows, with 7 or more all three show, and with 4 or fewer none do.
            Col.Visable = FData.PlaceCount > 4;
            Col.SearchBox = sbFifth;

            Col.RelatedColumn.AddRange(new string[] { 
            _TrhCTHeader.Detail.FifthId.GridFieldName,
            _TrhCTHeader.Detail.FifthDesc.GridFieldName});
            DetailGrid.stringGrid.ColInfo.Add(Col);
            // Hidden fifth description, filled by sbFifth's related list.
            Col = new CustomControls.ColumnInfo(_TrhCTHeader.Detail.FifthDesc.GridFieldName, _TrhCTHeader.Detail.FifthDesc.Caption, _TrhCTHeader.Detail.FifthDesc.Width);


            Col.ReadOnly = true;
            Col.ShowField = _Fifth.TafsiliDesc.GridFieldName;
            Col.Visable = false;

            DetailGrid.stringGrid.ColInfo.Add(Col);

            // Hidden sixth-level id, the same pattern as the fifth.
            Col = new CustomControls.ColumnInfo(_TrhCTHeader.Detail.SixthId.GridFieldName, _TrhCTHeader.Detail.SixthId.Caption, _TrhCTHeader.Detail.SixthId.Width);
            Col.ReadOnly = true;

            Col.ShowField = _Sixth.TafsiliId.GridFieldName;
            Col.Visable = false;

            DetailGrid.stringGrid.ColInfo.Add(Col);

            // Sixth code search box; it fills its id and description like the fifth.
            Col = new CustomControls.ColumnInfo(_TrhCTHeader.Detail.SixthCode.GridFieldName, _TrhCTHeader.Detail.SixthCode.Caption, _TrhCTHeader.Detail.SixthCode.Width);


            Col.ReadOnly = true;
            Col.ColumnType = CustomControls.ColumnInfo.eColumnType.SearchBox;
            Col.SearchBox = sbSixth;

            // Shown only when PlaceCount is above 5, so it needs one level more than the fifth
            // code.
            Col.Visable = FData.PlaceCount > 5;

            Col.RelatedColumn.AddRange(new string[] { 
            _TrhCTHeader.Detail.SixthId.GridFieldName,
            _TrhCTHeader.Detail.SixthDesc.GridFieldName});
            DetailGrid.stringGrid.ColInfo.Add(Col);

            // Hidden sixth description.
            Col = new CustomControls.ColumnInfo(_TrhCTHeader.Detail.SixthDesc.GridFieldName, _TrhCTHeader.Detail.SixthDesc.Caption, _TrhCTHeader.Detail.SixthDesc.Width);


            Col.ReadOnly = true;
            Col.ShowField = _Sixth.TafsiliDesc.GridFieldName;
            Col.Visable = false;

            DetailGrid.stringGrid.ColInfo.Add(Col);
            // Hidden seventh-level id.
            Col = new CustomControls.ColumnInfo(_TrhCTHeader.Detail.SeventhId.GridFieldName, _TrhCTHeader.Detail.SeventhId.Caption, _TrhCTHeader.Detail.SeventhId.Width);


            Col.ReadOnly = true;
            Col.ShowField = _Seventh.TafsiliId.GridFieldName;
            Col.Visable = false;

            DetailGrid.stringGrid.ColInfo.Add(Col);
            // Seventh code search box, the last of the three level columns.
            Col = new CustomControls.ColumnInfo(_TrhCTHeader.Detail.SeventhCode.GridFieldName, _TrhCTHeader.Detail.SeventhCode.Caption, _TrhCTHeader.Detail.SeventhCode.Width);


            Col.ReadOnly = true;
            Col.ColumnType = CustomControls.ColumnInfo.eColumnType.SearchBox;
            Col.SearchBox = sbSeventh;
            // Shown only when PlaceCount is at least 7.
            Col.Visable = FData.PlaceCount > 6;
            Col.RelatedColumn.AddRange(new string[] { 
            _TrhCTHeader.Detail.SeventhId.GridFieldName,
            _TrhCTHeader.Detail.SeventhDesc.GridFieldName});
            DetailGrid.stringGrid.ColInfo.Add(Col);

            // Hidden seventh description.
            Col = new CustomControls.ColumnInfo(_TrhCTHeader.Detail.SeventhDesc.GridFieldName, _TrhCTHeader.Detail.SeventhDesc.Caption, _TrhCTHeader.Detail.SeventhDesc.Width);


            Col.ReadOnly = true;
            Col.ShowField = _Seventh.TafsiliDesc.GridFieldName;
            Col.Visable = false;

            DetailGrid.stringGrid.ColInfo.Add(Col);
            // Payment number has no ReadOnly setting, so it stays editable, and IsCurrency gives
            // it currency formatting.
            Col = new CustomControls.ColumnInfo(_TrhCTHeader.Detail.PaymentNumber.GridFieldName, _TrhCTHeader.Detail.PaymentNumber.Caption, _TrhCTHeader.Detail.PaymentNumber.Width);


            Col.IsCurrency = true;

            DetailGrid.stringGrid.ColInfo.Add(Col);
            // The voucher date column uses the PersianDate editor type.
            Col = new CustomControls.ColumnInfo(_TrhCTHeader.Detail.VoucherDate.GridFieldName, _TrhCTHeader.Detail.VoucherDate.Caption, _TrhCTHeader.Detail.VoucherDate.Width);


            Col.ColumnType = CustomControls.ColumnInfo.eColumnType.PersianDate;
            DetailGrid.stringGrid.ColInfo.Add(Col);


            // Price is filled from the order's price through the order search box's list. It is
            // not read-only, so the amount can still be edited after a selection.
            Col = new CustomControls.ColumnInfo(_TrhCTHeader.Detail.Price.GridFieldName, _TrhCTHeader.Detail.Price.Caption, _TrhCTHeader.Detail.Price.Width);


            Col.ColumnType = CustomControls.ColumnInfo.eColumnType.NumericBox;
            Col.IsCurrency = true;
            Col.ShowField = _RecPay.Price.GridFieldName;
            DetailGrid.stringGrid.ColInfo.Add(Col);
            // The voucher description is editable and shows a button. Choosing an order replaces
            // whatever was typed here.
            Col = new CustomControls.ColumnInfo(_TrhCTHeader.Detail.VoucherDesc.GridFieldName, _TrhCTHeader.Detail.VoucherDesc.Caption, _TrhCTHeader.Detail.VoucherDesc.Width);


            Col.ColumnType = CustomControls.ColumnInfo.eColumnType.NormalText;
            Col.ShowButton = true;
            Col.ReadOnly = false;
            DetailGrid.stringGrid.ColInfo.Add(Col);


            // Four hidden flag columns follow, all copied from the payment way. Both the account
            // code list and the order list include them.
            Col = new CustomControls.ColumnInfo(_TrhCTHeader.Detail.HasTafsili.GridFieldName, _TrhCTHeader.Detail.HasTafsili.Caption, _TrhCTHeader.Detail.HasTafsili.Width);


            Col.IsCurrency = false;
            Col.Visable = false;
            Col.ReadOnly = true;
            Col.ShowField = _TrhRPWay.HasTafsili.GridFieldName;
            DetailGrid.stringGrid.ColInfo.Add(Col);
            // Hidden HasFifth flag, set the same way as HasTafsili.
            Col = new CustomControls.ColumnInfo(_TrhCTHeader.Detail.HasFifth.GridFieldName, _TrhCTHeader.Detail.HasFifth.Caption, _TrhCTHeader.Detail.HasFifth.Width);


            Col.IsCurrency = false;
            Col.Visable = false;
            Col.ReadOnly = true;
            Col.ShowField = _TrhRPWay.HasFifth.GridFieldName;
            DetailGrid.stringGrid.ColInfo.Add(Col);
            // Hidden HasSixth flag.
            Col = new CustomControls.ColumnInfo(_TrhCTHeader.Detail.HasSixth.GridFieldName, _TrhCTHeader.Detail.HasSixth.Caption, _TrhCTHeader.Detail.HasSixth.Width);


            Col.IsCurrency = false;
            Col.Visable = false;
            Col.ReadOnly = true;
            Col.ShowField = _TrhRPWay.HasSixth.GridFieldName;
            DetailGrid.stringGrid.ColInfo.Add(Col);
            // Hidden HasSeventh flag, the last column added.
            Col = new CustomControls.ColumnInfo(_TrhCTHeader.Detail.HasSeventh.GridFieldName, _TrhCTHeader.Detail.HasSeventh.Caption, _TrhCTHeader.Detail.HasSeventh.Width);


            Col.IsCurrency = false;
            Col.Visable = false;
            Col.ReadOnly = true;
            Col.ShowField = _TrhRPWay.HasSeventh.GridFieldName;
            DetailGrid.stringGrid.ColInfo.Add(Col);
        }
        /// <summary>
        /// If the base class refuses new mode, this returns false at once and no rebinding happens.
        /// SetBinding runs only after the base has finished its own work.
        /// </summary>
        protected override bool SetNewMode(bool CanChangeTabOnEmpty)
        {
            if (!base.SetNewMode(CanChangeTabOnEmpty))
                return false;
            SetBinding(DetailGrid.stringGrid.DataSource);
            return true;
        }

        /// <summary>
        /// Only a Select event does anything; every other event type falls through. The branches
        /// compare the sender box by reference against the form's search-box fields.
        /// </summary>
        protected void DetailGrid_SelectedBox(object sender, CustomControls.SelectedBoxEventArgs e)
        {
            if (e.Type == CustomControls.SelectedBoxEventArgs.eType.Select)
            {
                // A voucher type choice only calls SetOtherSideColumn and leaves column visibility
                // as it was.
                if (e.SearchBox == sbvouchertype)
                {
                    SetOtherSideColumn();
                }
                else
                    if (e.SearchBox == sbTrhRPWay)
                    {
                        // An account choice passes true to SetColumnVisible, while an order choice
                        // passes false, before both call SetOtherSideColumn.
                        SetColumnVisible(true);
                        SetOtherSideColumn();
                    }
                    else if (e.SearchBox == sbRecPay)
                    {
                        // The fifth, sixth and seventh id, code and description are copied into
                        // the current row by hand, because the order column's related list omits
                        // them. The row is indexed with _RecPay's grid field names, so the current
                        // row must hold columns under those names.
                        DataRow dr = DetailGrid.stringGrid.GetCurrentRow();
                        dr[_RecPay.FifthId.GridFieldName] = e.SelectDataRow[_RecPay.FifthId.GridFieldName];
                        dr[_RecPay.FifthCode.GridFieldName] = e.SelectDataRow[_RecPay.FifthCode.GridFieldName];
                        dr[_RecPay.FifthDesc.GridFieldName] = e.SelectDataRow[_RecPay.FifthDesc.GridFieldName];

                        dr[_RecPay.SixthId.GridFieldName] = e.SelectDataRow[_RecPay.SixthId.GridFieldName];
                        dr[_RecPay.SixthCode.GridFieldName] = e.SelectDataRow[_RecPay.SixthCode.GridFieldName];
                        dr[_RecPay.SixthDesc.GridFieldName] = e.SelectDataRow[_RecPay.SixthDesc.GridFieldName];

                        dr[_RecPay.SeventhId.GridFieldName] = e.SelectDataRow[_RecPay.SeventhId.GridFieldName];
                        dr[_RecPay.SeventhCode.GridFieldName] = e.SelectDataRow[_RecPay.SeventhCode.GridFieldName];
                        dr[_RecPay.SeventhDesc.GridFieldName] = e.SelectDataRow[_RecPay.SeventhDesc.GridFieldName];

                        // The order's description overwrites the row's voucher description,
                        // including text the user typed.
                        dr[_TrhCTHeader.Detail.VoucherDesc.GridFieldName] = e.SelectDataRow[_RecPay.VoucherDesc.GridFieldName];

                        // Order matters here: visibility is set before SetOtherSideColumn, and
                        // SetForRecPay runs last, after the row already holds the copied order
                        // values.
                        SetColumnVisible(false);
                        SetOtherSideColumn();
                        SetForRecPay();
                    }
            }
        }
    }
}
