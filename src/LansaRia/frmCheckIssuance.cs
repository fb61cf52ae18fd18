/*
 * Edits a check issuance voucher as a header plus a detail grid of documents, built on a
 * master-detail base form. The constructors that take a data object run InitialComponent, which
 * creates the lookup and operation objects over FData.MiddleLayer, binds header fields to controls
 * with AddRealation and sets up the search boxes. CreateGridColumn defines the detail columns,
 * where document and Safte numbers are both picked through sbDetailLookup. Picking a voucher
 * nature resets the tazmini box and the voucher type before initForms refills the form.
 * EnableDisableLevels switches the other-side and fifth to seventh level boxes on or off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BaseOperationClass;
using BaseOperationClass.Accounting;
using BaseOperationClass.Common;
using BaseOperationClass.Trh;
using BaseOperationClass.TrhVoucher;
using CustomControls;
using DataApp;
using Types;
using Janus.Windows.EditControls;

namespace LansaRia
{
    public partial class frmCheckIssuance : BaseF2.frmMasterDetail
    {
        /// <summary>
        /// Created as a CommonInfo of the VoucherNature type; its CommonId column is read when a
        /// voucher nature is picked.
        /// </summary>
        protected CommonInfo _VoucherNature;
        /// <summary>
        /// _CheckPlacement and _DocNum are separate TrhCheckPlaceMent instances; only
        /// _CheckPlacement is wired to a search box in InitialComponent.
        /// </summary>
        protected TrhCheckPlaceMent _CheckPlacement;
        protected TrhCheckPlaceMent _DocNum;
        protected TrhRPWay _RPWay;
        protected ComBankAccount _ToBankAccount;
        protected TrhTankhahDarCurrency _Tankhah;
        protected TrhCashierCurrency _Cashier;
        /// <summary>
        /// Each level gets its own AccTafsili instance, so the fifth, sixth and seventh boxes each
        /// have their own grid source and new-record class.
        /// </summary>
        protected AccTafsili _Taf;
        protected AccTafsili _Fifth;
        protected AccTafsili _Sixth;
        protected AccTafsili _Seventh;

        /// <summary>
        /// Header operation object. It is assigned to _operationclass, so every AddRealation call
        /// binds one of its fields.
        /// </summary>
        protected TrhCheckIssuanceHeader _CheckIssuance;
        protected ComVoucherType _VoucherType;
        protected TBaseOperation.TMethodInfo mi;
        protected ComVoucherIdentity _VoucherIdentity;

        protected TBaseOperation.TMethodInfo miVoucherNature;
        protected TBaseOperation.TMethodInfo miVoucherType;
        /// <summary>
        /// Of the objects declared here, _PayOrder supplies the grid layout and field names for
        /// sbRecPay.
        /// </summary>
        protected TrhRpWayDesc _RpWayDesc;
        protected TrhPayOrder _PayOrder;
        /// <summary>
        /// Only its TPrice grid field name is used, as the ShowField of both price columns.
        /// </summary>
        protected TrhSaftehPlaceMent _SaftehPlaceMent;

        private System.ComponentModel.IContainer components;
        private CustomControls.CustomEdit txtChequeNumber;
        private Janus.Windows.UI.CommandBars.UICommand cmdGeneral;
        private Janus.Windows.UI.CommandBars.UICommand cmdIssueGeneralVoucher;
        private CustomControls.SearchBox sbLevel;
        protected CustomControls.SearchBox sbCheckPlacement;
        protected CustomControls.SearchBox sbVoucherNature;
        protected CustomControls.SearchBox sbVoucherType;
        protected CustomControls.CustomCheckBox cbTazmini;
        protected CustomControls.SearchBox sbRecPay;
        protected CustomControls.SearchBox sbRPWay;
        protected CustomControls.SearchBox sbSeventh;
        protected CustomControls.SearchBox sbSixth;
        protected CustomControls.SearchBox sbFifth;
        protected CustomControls.SearchBox sbOtherSide;
        protected CustomControls.CustomEdit txtVoucherDesc;
        protected CustomControls.CustomEdit txtDescription;
        protected CustomControls.SearchBox sbVoucherIdentity;
        protected CustomControls.SearchBox sbRpWayDesc;
        protected CustomControls.SearchBox sbDescription;
        /// <summary>
        /// Shared editor for the DocNum and SafteNum grid columns.
        /// </summary>
        private CustomControls.SearchBox sbDetailLookup;
        private Janus.Windows.UI.CommandBars.UICommand command1;
        private Janus.Windows.UI.CommandBars.UICommand cmdGeneral2;
        private Janus.Windows.EditControls.UIButton btnSelect;
        private Janus.Windows.UI.CommandBars.UICommand command2;
        private Janus.Windows.UI.CommandBars.UICommand command3;
        protected CustomControls.CustomEdit txtAccNumber;
        protected CustomControls.CustomEdit txtCurrencyRate;

        /// <summary>
        /// Builds the controls only; none of the operation objects, bindings or grid hooks from
        /// InitialComponent are set up.
        /// </summary>
        public frmCheckIssuance()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitialComponent reads this.FData, so it runs only after the base constructor has
        /// received AData.
        /// </summary>
        public frmCheckIssuance(DataApp.TData AData)
            : base(AData)
        {
            InitialComponent();
        }

        /// <summary>
        /// HeaderId goes unchanged to the matching base constructor before the form's own setup.
        /// </summary>
        public frmCheckIssuance(DataApp.TData AData, int HeaderId)
            : base(AData, HeaderId)
        {
            InitialComponent();
        }

        /// <summary>
        /// HeaderId and DetailId go unchanged to the matching base constructor, then
        /// InitialComponent runs as in the other overloads.
        /// </summary>
        public frmCheckIssuance(DataApp.TData AData, int HeaderId, int DetailId)
            : base(AData, HeaderId, DetailId)
        {
            InitialComponent();
        }

        /// <summary>
        /// Controls must exist before any relation or search box setup touches them, so
        /// InitializeComponent comes first.
        /// </summary>
        private void InitialComponent()
        {
            InitializeComponent();
            // Opening a detail runs the same handler as the voucher nature box after a search.
            this.OpenDetail += new EventHandler(sbVoucherNature_AfterSearch);
            _CheckPlacement = new TrhCheckPlaceMent(this.FData.MiddleLayer);
            _RPWay = new TrhRPWay(this.FData.MiddleLayer);
            _ToBankAccount = new ComBankAccount(this.FData.MiddleLayer);
            _Tankhah = new TrhTankhahDarCurrency(this.FData.MiddleLayer);
            _Cashier = new TrhCashierCurrency(this.FData.MiddleLayer);
            _CheckIssuance = new TrhCheckIssuanceHeader(this.FData.MiddleLayer);
            _VoucherNature = new CommonInfo(this.FData.MiddleLayer, CommonInfo.TCommonType.VoucherNature);
            _VoucherIdentity = new ComVoucherIdentity(this.FData.MiddleLayer);
            _VoucherType = new ComVoucherType(this.FData.MiddleLayer);
            _CheckPlacement = new TrhCheckPlaceMent(this.FData.MiddleLayer);
            _Taf = new AccTafsili(this.FData.MiddleLayer);
            _RPWay = new TrhRPWay(this.FData.MiddleLayer);
            _Fifth = new AccTafsili(this.FData.MiddleLayer);
            _Sixth = new AccTafsili(this.FData.MiddleLayer);
            _Seventh = new AccTafsili(this.FData.MiddleLayer);
            _DocNum = new TrhCheckPlaceMent(this.FData.MiddleLayer);
            _RpWayDesc = new TrhRpWayDesc(this.FData.MiddleLayer);
            _SaftehPlaceMent = new TrhSaftehPlaceMent(this.FData.MiddleLayer);
            // All AddRealation calls below go through _operationclass, so this assignment has to
            // stay ahead of them.
            _operationclass = _CheckIssuance;
            _PayOrder = new TrhPayOrder(this.FData.MiddleLayer);

            // Define Connection
            _operationclass.AddRealation(_CheckIssuance.VoucherNature, sbVoucherNature, "Text");
            // The nature value binds to the box's Text and its description to CurrentDesc1.
            _operationclass.AddRealation(_CheckIssuance.VoucherNatueDesc, sbVoucherNature, "CurrentDesc1");

            // MethodGetData supplies the rows and SetDataGrid lays out the grid. KeyFieldName and
            // Desc1FieldName name the columns the box reads back after a pick.
            sbVoucherIdentity.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(ShowVoucherIdentities);
            sbVoucherIdentity.SetDataGrid = new SearchBox.OnSetDataGrid(_VoucherIdentity.SetDataGrid1);
            sbVoucherIdentity.KeyFieldName = _VoucherIdentity.KeyFieldName;
            sbVoucherIdentity.Desc1FieldName = _VoucherIdentity.VoucherIdentityDesc.GridFieldName;

            // The relation property names follow one pattern: CurrentKey holds the id, CurrentCode
            // the code and CurrentDesc1 the description.
            _operationclass.AddRealation(_CheckIssuance.VoucherIdentityId, sbVoucherIdentity, "CurrentKey");
            _operationclass.AddRealation(_CheckIssuance.VoucherIdentityDesc, sbVoucherIdentity, "CurrentDesc1");
            _operationclass.AddRealation(_CheckIssuance.VoucherTypeID, sbVoucherType, "CurrentKey");
            _operationclass.AddRealation(_CheckIssuance.VoucherTypeDesc, sbVoucherType, "CurrentDesc1");
            sbCheckPlacement.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(ShowCheckPlacements);
            sbCheckPlacement.NewRecordClass = _CheckPlacement;
            sbCheckPlacement.SetDataGrid = new SearchBox.OnSetDataGrid(_CheckPlacement.SetDataGrid1);
            sbCheckPlacement.KeyFieldName = _CheckPlacement.KeyFieldName;
            // The check placement box shows the tafsili code and description of the placement.
            sbCheckPlacement.Desc1FieldName = _CheckPlacement.TafsiliCode.GridFieldName;
            sbCheckPlacement.Desc2FieldName = _CheckPlacement.TafsiliDesc.GridFieldName;

            _operationclass.AddRealation(_CheckIssuance.CheckPlaceMentID, sbCheckPlacement, "CurrentKey");
            _operationclass.AddRealation(_CheckIssuance.CheckPlaceMentCode, sbCheckPlacement, "CurrentCode");
            _operationclass.AddRealation(_CheckIssuance.CheckPlaceMentFullDesc, sbCheckPlacement, "CurrentDesc1");
            sbRPWay.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(ShowRPWays);
            sbRPWay.NewRecordClass = _RPWay;
            sbRPWay.SetDataGrid = new SearchBox.OnSetDataGrid(_RPWay.SetDataGrid1);
            sbRPWay.KeyFieldName = _RPWay.KeyFieldName;
            sbRPWay.Desc1FieldName = _RPWay.RPWayCode.GridFieldName;
            sbRPWay.Desc2FieldName = _RPWay.RPWayDesc.GridFieldName;

            _operationclass.AddRealation(_CheckIssuance.RPWayId, sbRPWay, "CurrentKey");
            _operationclass.AddRealation(_CheckIssuance.RPWayCode, sbRPWay, "CurrentCode");
            _operationclass.AddRealation(_CheckIssuance.RPWayDesc, sbRPWay, "CurrentDesc1");
            // sbRecPay binds the pay order id, number and date, and takes its grid layout and
            // field names from _PayOrder.
            _operationclass.AddRealation(_CheckIssuance.RecPayOrderId, sbRecPay, "CurrentKey");
            _operationclass.AddRealation(_CheckIssuance.RecPayOrderNumber, sbRecPay, "CurrentCode");
            _operationclass.AddRealation(_CheckIssuance.RecPayOrderDate, sbRecPay, "CurrentDesc1");
            sbRecPay.SetDataGrid = new SearchBox.OnSetDataGrid(_PayOrder.SetDataGrid1);
            sbRecPay.KeyFieldName = _PayOrder.KeyFieldName;
            sbRecPay.Desc1FieldName = _PayOrder.VoucherNumber.GridFieldName;
            sbRecPay.Desc2FieldName = _PayOrder.VoucherDate.GridFieldName;

            // sbFifth has its own new-record class and grid layout, like sbSixth and sbSeventh
            // below.
            sbFifth.NewRecordClass = _Fifth;
            sbFifth.SetDataGrid = new SearchBox.OnSetDataGrid(_Fifth.SetDataGrid1);
            sbFifth.KeyFieldName = _Fifth.KeyFieldName;
            sbFifth.Desc1FieldName = _Fifth.TafsiliCode.GridFieldName;
            sbFifth.Desc2FieldName = _Fifth.TafsiliDesc.GridFieldName;
            _operationclass.AddRealation(_CheckIssuance.FifthID, sbFifth, "CurrentKey");
            _operationclass.AddRealation(_CheckIssuance.FifthCode, sbFifth, "CurrentCode");
            _operationclass.AddRealation(_CheckIssuance.FifthDesc, sbFifth, "CurrentDesc1");
            sbSixth.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(ShowSixthTafsili);
            sbSixth.NewRecordClass = _Sixth;
            sbSixth.SetDataGrid = new SearchBox.OnSetDataGrid(_Sixth.SetDataGrid1);
            sbSixth.KeyFieldName = _Sixth.KeyFieldName;
            sbSixth.Desc1FieldName = _Sixth.TafsiliCode.GridFieldName;
            sbSixth.Desc2FieldName = _Sixth.TafsiliDesc.GridFieldName;
            _operationclass.AddRealation(_CheckIssuance.SixthID, sbSixth, "CurrentKey");
            _operationclass.AddRealation(_CheckIssuance.SixthCode, sbSixth, "CurrentCode");
            _operationclass.AddRealation(_CheckIssuance.SixthDesc, sbSixth, "CurrentDesc1");
            sbSeventh.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(ShowSeventhTafsili);
            sbSeventh.NewRecordClass = _Seventh;
            sbSeventh.SetDataGrid = new SearchBox.OnSetDataGrid(_Seventh.SetDataGrid1);
            sbSeventh.KeyFieldName = _Seventh.KeyFieldName;
            sbSeventh.Desc1FieldName = _Seventh.TafsiliCode.GridFieldName;
            sbSeventh.Desc2FieldName = _Seventh.TafsiliDesc.GridFieldName;
            _operationclass.AddRealation(_CheckIssuance.SeventhId, sbSeventh, "CurrentKey");
            _operationclass.AddRealation(_CheckIssuance.SeventhCode, sbSeventh, "CurrentCode");
            _operationclass.AddRealation(_CheckIssuance.SeventhDesd, sbSeventh, "CurrentDesc1");
            // Plain controls bind by their value property: Text for edit boxes and
            // SelectedDateTime for the date pickers.
            _operationclass.AddRealation(_CheckIssuance.VoucherNumber, this.txtVoucherNumber, "Text");
            _operationclass.AddRealation(_CheckIssuance.VoucherDate, this.dpVoucherDate, "SelectedDateTime");
            _operationclass.AddRealation(_CheckIssuance.ReferNumber, this.txtReferNumber, "Text");
            _operationclass.AddRealation(_CheckIssuance.ReferDate, this.dpReferDate, "SelectedDateTime");
            _operationclass.AddRealation(_CheckIssuance.Description, this.txtDescription, "Text");
            _operationclass.AddRealation(_CheckIssuance.VoucherDesc, this.txtVoucherDesc, "Text");
            _operationclass.AddRealation(_CheckIssuance.AccVoucherNum, this.txtAccNumber, "Text");
            // The currency rate binds to the box's Text property, like the other edit fields.
            _operationclass.AddRealation(_CheckIssuance.CurrencyRate, this.txtCurrencyRate, "Text");


            // OnDetailGridChanged runs when the current cell moves. OnDetailGridValueChanged runs
            // on any edited value in the grid.
            this.DetailGrid.GridCurrentCellChanged += new EventHandler(OnDetailGridChanged);
            this.DetailGrid.stringGrid.ChangedAnyValue += new StringGrid.OnChangedAnyValue(OnDetailGridValueChanged);
            // Base form options: the accounting form, scan with archive and the attach button.
            ShowAccForm = true;
            _ScanWithArchive = true;
            ShowAttachButton = true;
            // A level box is shown only when FData.PlaceCount reaches its level. With PlaceCount 5
            // only sbFifth shows, with 7 all three show, and with 4 or less none do.
            sbFifth.Visible = FData.PlaceCount > 4;
            sbSixth.Visible = FData.PlaceCount > 5;
            sbSeventh.Visible = FData.PlaceCount > 6;


        }

        /// <summary>
        /// Columns are added in display order. RowNum comes first and is auto-numbered and
        /// read-only.
        /// </summary>
        protected override void CreateGridColumn()
        {
            DetailGrid.stringGrid.ColInfo.Add(new ColumnInfo(_CheckIssuance.Detail.RowNum.FieldName, _CheckIssuance.Detail.RowNum.Caption, _CheckIssuance.Detail.RowNum.Width) { Visable = true, ColumnType = ColumnInfo.eColumnType.TextBox, AutoNumber = true, ReadOnly = true });

            // The detail id column has no caption or width, and IsKey is set to false.
            DetailGrid.stringGrid.ColInfo.Add(new ColumnInfo(_CheckIssuance.Detail.CheckIssuanceDetailID.GridFieldName) { IsKey = false });
            // The document number cannot be typed, only picked through sbDetailLookup; the hidden Safte
            // column uses the same box.
            DetailGrid.stringGrid.ColInfo.Add(new ColumnInfo(_CheckIssuance.Detail.DocNum.GridFieldName, _CheckIssuance.Detail.DocNum.Caption, _CheckIssuance.Detail.DocNum.Width) { ReadOnly = true, ColumnType = ColumnInfo.eColumnType.SearchBox, SearchBox = sbDetailLookup });
            // The Safte number is hidden but shares sbDetailLookup, and its RelatedColumn list
            // names the DocPrice column.
            DetailGrid.stringGrid.ColInfo.Add(new ColumnInfo(_CheckIssuance.Detail.SafteNum.GridFieldName, _CheckIssuance.Detail.SafteNum.Caption, _CheckIssuance.Detail.SafteNum.Width) { ColumnType = ColumnInfo.eColumnType.SearchBox, SearchBox = sbDetailLookup, Visable = false, RelatedColumn = new List<string> { _CheckIssuance.Detail.DocPrice.GridFieldName } });

            // The maturity date is entered through a masked edit box.
            DetailGrid.stringGrid.ColInfo.Add(new ColumnInfo(_CheckIssuance.Detail.MaturityDate.GridFieldName, _CheckIssuance.Detail.MaturityDate.Caption, _CheckIssuance.Detail.MaturityDate.Width) { ColumnType = ColumnInfo.eColumnType.MaskEdBox });
            // DocPrice is an editable currency value. DocPriceRial is hidden and read-only. Both
            // use TPrice from _SaftehPlaceMent as their ShowField.
            DetailGrid.stringGrid.ColInfo.Add(new ColumnInfo(_CheckIssuance.Detail.DocPrice.GridFieldName, _CheckIssuance.Detail.DocPrice.Caption, _CheckIssuance.Detail.DocPrice.Width) { ColumnType = ColumnInfo.eColumnType.NumericBox, IsCurrency = true, ShowField = _SaftehPlaceMent.TPrice.GridFieldName });
            DetailGrid.stringGrid.ColInfo.Add(new ColumnInfo(_CheckIssuance.Detail.DocPriceRial.GridFieldName, _CheckIssuance.Detail.DocPriceRial.Caption, _CheckIssuance.Detail.DocPriceRial.Width) { ColumnType = ColumnInfo.eColumnType.NumericBox, IsCurrency = true, ReadOnly = true, Visable = false, ShowField = _SaftehPlaceMent.TPrice.GridFieldName });
            // The free-text description column also shows a button.
            DetailGrid.stringGrid.ColInfo.Add(new ColumnInfo(_CheckIssuance.Detail.DetailXDesc.GridFieldName, _CheckIssuance.Detail.DetailXDesc.Caption, _CheckIssuance.Detail.DetailXDesc.Width) { ColumnType = ColumnInfo.eColumnType.TextBox, ShowButton = true, ReadOnly = false });
            // Payment status is a read-only combo box, so the user cannot change it here.
            DetailGrid.stringGrid.ColInfo.Add(new ColumnInfo(_CheckIssuance.Detail.PaymentStatId.GridFieldName, _CheckIssuance.Detail.PaymentStatId.Caption, _CheckIssuance.Detail.PaymentStatId.Width) { ReadOnly = true, ColumnType = ColumnInfo.eColumnType.ComboBox });

        }

        /// <summary>
        /// Runs when a voucher nature is picked, and does nothing when no row was selected.
        /// </summary>
        private void sbVoucherNature_SelectedRowData(object Sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
                return;

            // The box is unchecked before its visibility is set, so a hidden tazmini box never
            // stays checked.
            cbTazmini.Checked = false;
            // Only the first selected row is read. The box is visible only when that row's
            // CommonId converts to 49.
            this.cbTazmini.Visible = (Convert.ToInt32(e.SelectRow.Rows[0][_VoucherNature.CommonId.GridFieldName]) == 49);
            this.sbVoucherType.ClearAllField();
            // After the fields are cleared, KeyValue -1 leaves the voucher type with no selection.
            this.sbVoucherType.KeyValue = -1;

            // initForms runs last, after the tazmini box and the voucher type have been reset, so
            // it fills the form from the new nature with no type selected.
            initForms();
        }

        /// <summary>
        /// Sets which tafsili level boxes can be edited. When ClearText is true, the other-side and
        /// all three level boxes are emptied before being enabled or disabled.
        /// </summary>
        protected void EnableDisableLevels(Boolean TafVal, Boolean FifthVal, Boolean SixthVal, Boolean SeventhVal, Boolean ClearText)
        {
            if (ClearText)
            {
                sbOtherSide.ClearAllField();
                sbFifth.ClearAllField();
                sbSixth.ClearAllField();
                sbSeventh.ClearAllField();
            }

            // A DBNull key counts as 0. Any other value goes through ToInt with 0 as its default.
            int VoucherTypeId = (sbVoucherType.KeyValue == DBNull.Value) ? 0 : ((object)sbVoucherType.KeyValue).ToInt(0);

            // The other-side box is also enabled for voucher types 58, 59 and 60. For example,
            // type 59 with TafVal false still enables it, while type 57 with TafVal false disables
            // it.
            this.sbOtherSide.Enabled = (TafVal || VoucherTypeId.ExistIN(58, 59, 60));
            // The fifth, sixth and seventh boxes follow their flags directly, whatever the voucher
            // type.
            this.sbFifth.Enabled = FifthVal;
            this.sbSixth.Enabled = SixthVal;
            this.sbSeventh.Enabled = SeventhVal;
        }
    }
}
