/*
 * Runs a weighbridge entry form: each record holds an empty weighing and a full weighing, a net
 * weight that CalcPureW computes as full minus empty, an amount equal to price times net, and
 * waybill, sale and invoice fields, all bound to the shared _Baskol record object. The constructor
 * connects each lookup box to its data class and filters the grid to the session's fiscal year.
 * AddRelation then adds the voucher-type filter and the control bindings, so _Baskol must be set
 * before it runs. Voucher type 4000 takes the empty weighing first and other types take the full
 * one, and AGetData, SetNewMode and SetBrowseMode all follow that rule. Scale readings arrive
 * through FData.GetData between Load and FormClosed, and the invoice commands find the linked
 * invoice from the weighing's id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseF2;
using DataApp;
using Types;
using CustomControls;
using BaseOperationClass.InvVoucher;
using BaseOperationClass.System;
using BaseOperationClass.Sale;
using BaseOperationClass.Common;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.EditControls;
using WelreVel;
using BaseOperationClass.Accounting;
using TMethodInfo = BaseOperationClass.TBaseOperation.TMethodInfo;

namespace BelmeTra
{
    /// <summary>
    /// A weighing form built on frmBasicSimple; FrmBaskol_Buy is checked against it in DoUpdate,
    /// and most behaviour branches on _Baskol.VoucherTypeId_.
    /// </summary>
    public class FrmBaskol : BaseF2.frmBasicSimple
    {
        #region Defition Of Local Variable

        /// <summary>
        /// Account lookup for sbTafsili; its rows come from ShowTafsiliForInv, filtered by the
        /// form's voucher type.
        /// </summary>
        private AccTafsili _AccTafsili;

        /// <summary>
        /// Stock lookup; its grid field names give sbStock its key and both description columns.
        /// </summary>
        private ComStock _Stock;

        /// <summary>
        /// Goods lookup; SelectForVouchers narrows it by the chosen stock, account and voucher
        /// date.
        /// </summary>
        private ServiceGoods _ServiceGoods;

        /// <summary>
        /// Car and driver lookup; picking a row can prefill the empty weight from the car's stored
        /// full weight.
        /// </summary>
        private SaleCarDriver _SaleCarDriver;

        /// <summary>
        /// Filter set for the main grid query; the constructor adds the year filter, AddRelation
        /// adds the BaskolType filter, and RefreshData passes both to MainShow.
        /// </summary>
        private TMethodInfo _MethodInfo;

        /// <summary>
        /// Sale type lookup, bound only for voucher type 4000 when sale vouchers are enabled.
        /// </summary>
        private ComSaleType _SaleType;

        /// <summary>
        /// Payment way lookup, bound under the same condition as the sale type.
        /// </summary>
        private SalePaymentWay _PaymentWay;

        #endregion


        #region Componets

        /// <summary>
        /// The weighing record object that every member here reads for its voucher type, bound
        /// fields, current id and MainTable; it must be assigned before AddRelation, Load or any
        /// refresh.
        /// </summary>
        protected ComBaskol _Baskol;
        protected CustomEdit txtBarnamePureW;
        protected CustomEdit txtBarnameFullW;
        protected CustomEdit txtBarnameEmptyW;
        protected CustomEdit txtBarnameNumber;
        protected CustomEdit txtPrice;
        protected CustomEdit txtPureW;
        protected CustomEdit txtFullW;
        protected CustomEdit txtEmptyW;
        protected CustomMaskEdit txtFullTime;
        protected CustomMaskEdit txtEmptyTime;
        protected CustomEdit txtDesc;
        protected SearchBox sbGoods;
        protected SearchBox sbCarDriver;
        protected SearchBox sbTafsili;
        protected SearchBox sbStock;
        protected CustomMaskEdit txtVoucherDate;
        protected CustomEdit txtVoucherNumber;
        protected CustomMaskEdit txtBarnameDate;
        private UIGroupBox gbShowMode;
        private CustomRadioButton rbShowMode2;
        private CustomRadioButton rbShowMode1;
        private CustomRadioButton rbShowMode0;
        private UICommand cmdCancelInvoice;
        protected CustomEdit txtInvVoucherNumber;
        private UICommand cmdReadFromPort;
        protected CustomEdit txtSecUnit;
        private UICommand cmdOpenVoucher;
        protected Label lblMab;
        protected CustomEdit txtMab;
        protected SearchBox sbSalePayment;
        protected SearchBox sbSaleType;
        protected CustomEdit txtEmpty_H;
        protected CustomEdit txtFullW_H;
        protected CustomEdit txtReferNumber;

        #endregion

        /// <summary>
        /// Builds only the controls; without TData, no lookup, filter or main-open handler is set
        /// up.
        /// </summary>
        public FrmBaskol() 
        {
            InitializeComponent();
        }

        public FrmBaskol(TData AData) : base(AData) 
        {
            InitializeComponent();

            // The filter set is created here, and AddRelation adds to it later, so the grid query
            // carries both the year filter and the type filter.
            _MethodInfo = new TMethodInfo(FData.MiddleLayer);
            // The main list is always filtered to the session's fiscal year.
            _MethodInfo.Filters.AddManualFilters("YearId", FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId, FilterInfo.eOperationType.Equal);

            // The base form's main open calls this handler, which returns RefreshData, so opening
            // loads the grid with the current view mode and filters.
            FOnOpenMainSp += new frmBasicSimple.TOnOpenMainSp(frmBaskol_FOnOpenMainSp);

            _Stock = new ComStock(FData.MiddleLayer);
            // Each search box gets a row source, a grid formatter, the key and description column
            // names, and a class for adding new records.
            sbStock.MethodGetData = MethodSerachBox_Stock;
            sbStock.SetDataGrid = _Stock.SetDataGrid1;
            sbStock.KeyFieldName = _Stock.StockID.GridFieldName;
            sbStock.Desc1FieldName = _Stock.StockCode.GridFieldName;
            sbStock.Desc2FieldName = _Stock.StockDesc.GridFieldName;
            sbStock.NewRecordClass = _Stock;

            // No MethodGetData is set for sbTafsili here; sbTafsili_Showing attaches it when the
            // box opens.
            _AccTafsili = new BaseOperationClass.Accounting.AccTafsili(FData.MiddleLayer);
            sbTafsili.SetDataGrid = _AccTafsili.SetDataGrid1;
            sbTafsili.KeyFieldName = _AccTafsili.TafsiliId.GridFieldName;
            sbTafsili.Desc1FieldName = _AccTafsili.TafsiliCode.GridFieldName;
            sbTafsili.Desc2FieldName = _AccTafsili.TafsiliDesc.GridFieldName;
            sbTafsili.NewRecordClass = _AccTafsili;


            _ServiceGoods = new ServiceGoods(FData.MiddleLayer);
            sbGoods.MethodGetData = MethodSerachBox_Goods;
            sbGoods.SetDataGrid = _ServiceGoods.SetDataGrid1;
            sbGoods.KeyFieldName = _ServiceGoods.ServiceGoodsId.GridFieldName;
            sbGoods.Desc1FieldName = _ServiceGoods.ServiceGoodsCode.GridFieldName;
            sbGoods.Desc2FieldName = _ServiceGoods.ServiceGoodsDesc.GridFieldName;
            sbGoods.NewRecordClass = _ServiceGoods;


            _SaleCarDriver = new SaleCarDriver(this.FData.MiddleLayer);
            sbCarDriver.MethodGetData = MethodSerachBox_CarDriver;
            sbCarDriver.SetDataGrid = _SaleCarDriver.SetDataGrid1;
            sbCarDriver.KeyFieldName = _SaleCarDriver.CarDriverId.GridFieldName;
            sbCarDriver.Desc1FieldName = _SaleCarDriver.CarName.GridFieldName;
            sbCarDriver.Desc2FieldName = _SaleCarDriver.DriverName.GridFieldName;
            sbCarDriver.NewRecordClass = _SaleCarDriver;

            // The sale type box shows only one description column, so only Desc1FieldName is set.
            _SaleType = new ComSaleType(this.FData.MiddleLayer);
            sbSaleType.MethodGetData = MethodSerachBox_SaleType;
            sbSaleType.SetDataGrid = _SaleType.SetDataGrid1;
            sbSaleType.NewRecordClass = _SaleType;
            sbSaleType.KeyFieldName = _SaleType.BuySaleTypeID.GridFieldName;
            sbSaleType.Desc1FieldName = _SaleType.BuySaleTypeDesc.GridFieldName;

            _PaymentWay = new SalePaymentWay(this.FData.MiddleLayer);
            sbSalePayment.MethodGetData = MethodSerachBox_PaymentWay;
            sbSalePayment.SetDataGrid = _PaymentWay.SetDataGrid1;
            sbSalePayment.NewRecordClass = _PaymentWay;
            // The key name comes from _PaymentWay.KeyFieldName rather than from a field's
            // GridFieldName as in the other boxes.
            sbSalePayment.KeyFieldName = _PaymentWay.KeyFieldName;
            sbSalePayment.Desc1FieldName = _PaymentWay.PaymentWayDesc.GridFieldName;
        }

        #region Event Of Edit Text Because Calc Pure

        /// <summary>
        /// Detaching CalcPureW while the binding fills the controls stops a loaded record from
        /// having its stored empty and full times overwritten with the current clock time.
        /// </summary>
        void _Baskol_FillControl(object sender, EventArgs e)
        {
            // Removing a handler with -= does nothing if it is not attached, so a fill that starts
            // while the handlers are already detached is harmless.
            this.txtEmptyW.TextChanged -= new EventHandler(CalcPureW);
            this.txtFullW.TextChanged -= new EventHandler(CalcPureW);
            this.txtBarnameEmptyW.TextChanged -= new EventHandler(CalcPureW);
        }

        /// <summary>
        /// Must run after every FillControl; a fill that ends without this leaves the net weight no
        /// longer recalculated on edits.
        /// </summary>
        void _Baskol_AfterFillControl(object sender, EventArgs e)
        {
            // Each += adds a new subscription, so FillControl and AfterFillControl must stay
            // paired one to one; the designer attaches the first copy of each handler.
            this.txtEmptyW.TextChanged += new EventHandler(CalcPureW);
            this.txtFullW.TextChanged += new EventHandler(CalcPureW);
            this.txtBarnameEmptyW.TextChanged += new EventHandler(CalcPureW);
        }

        #endregion

        /// <summary>
        /// Returns the table that RefreshData loaded, after the grid has been laid out from it.
        /// </summary>
        private DataTable frmBaskol_FOnOpenMainSp()
        {
            return RefreshData();
        }

        private void sbTafsili_Showing(object sender)
        {
            // The data method is attached when the box is about to show, so the lookup uses the
            // voucher type current at that moment.
            sbTafsili.MethodGetData = MethodSerachBox_Tafsili;
        }

        private void frmBaskol_Load(object sender, EventArgs e)
        {            
            // In the designer there is no session or settings object to read, so all setup below
            // is skipped.
            if (base.DesignMode)
                return;

            // The full weight stays editable only for users whose id is one of the comma separated
            // ids of the UsersCanEdit setting.
            this.txtFullW.ReadOnly = !FData.SysSetting.BaskoolSetting.UsersCanEdit.Split(',').Select(u => u.Trim()).Contains(this.FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId.ToString());

            // Scale readings are handled only while the form is open; FormClosed removes the same
            // handler.
            this.FData.GetData += AGetData;
        }

        private void frmBaskol_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Without this, FData would keep a reference to the closed form and keep calling its
            // handler.
            this.FData.GetData -= AGetData;
        }


        /// <summary>
        /// Writes the reading text FormatedDate into the weight box that the voucher type and form
        /// state select.
        /// </summary>
        protected void AGetData(string Data, string FormatedDate, eGetType Type)
        {
            // The handler detaches itself while it writes the reading and reattaches in both the
            // success and the error path, so a reading that arrives meanwhile is not applied on
            // top of this one.
            FData.GetData -= AGetData;
            try
            {
                CustomEdit edit;

                // Voucher type 4000 captures the empty weight when inserting and the full weight
                // otherwise; every other type is the reverse. SetNewMode and SetBrowseMode enable
                // the matching fields by the same rule, so change all three together.
                if (_Baskol.VoucherTypeId_ == 4000)
                {
                    // Example: with type 4000 in insert mode, a reading fills txtEmptyW; the same
                    // reading on a browsed type 4000 record fills txtFullW.
                    if (this.FFormStat == TFormStat.Insert)
                        edit = this.txtEmptyW;
                    else
                        edit = this.txtFullW;
                }
                else
                {
                    if (this.FFormStat == TFormStat.Insert)
                        edit = this.txtFullW;
                    else
                        edit = this.txtEmptyW;
                }

                // The lambda captures edit, so the marshalled call writes to the box chosen above.
                Action act = () => edit.Value = FormatedDate;
                // A reading that arrives off the UI thread is marshalled to it; one raised on the
                // UI thread is written directly.
                if (edit.InvokeRequired)
                    edit.Invoke(act);
                else
                    act();

                // The handler is reattached on the success path; the catch does the same, so one
                // failed reading does not stop later ones.
                FData.GetData += AGetData;
            }
            catch (Exception er)
            {
                // The error is shown and not rethrown, so a bad reading does not reach the caller
                // that raised GetData.
                FData.MiddleLayer.MessageCenter.ShowError(er.Message);
                FData.GetData += AGetData;
            }
        }


        /// <summary>
        /// Wires the fill hooks, the type filter and every control binding for _Baskol; running it
        /// twice would add each hook and binding again.
        /// </summary>
        protected void AddRelation()
        {
            // These hooks go around each record fill, so CalcPureW is not triggered while stored
            // values are loaded.
            _Baskol.FillControl += new EventHandler(_Baskol_FillControl);
            _Baskol.AfterFillControl += new EventHandler(_Baskol_AfterFillControl);

            // AddRelation must run after _Baskol is assigned. It adds the BaskolType filter that
            // narrows the grid query in RefreshData.
            _MethodInfo.Filters.AddManualFilters("BaskolType", _Baskol.VoucherTypeId_, FilterInfo.eOperationType.Equal);

            // Each call pairs a _Baskol field with a control under the given name; several fields
            // can share one search box.
            _Baskol.AddRealation(_Baskol.VoucherNumber, txtVoucherNumber, "SECENUM");
            _Baskol.AddRealation(_Baskol.VoucherDate, txtVoucherDate, "SecDate");
            _Baskol.AddRealation(_Baskol.Price, txtPrice, "Price");
            _Baskol.AddRealation(_Baskol.BaskolDesc, txtDesc, "SecDesc");
            // Code, id and description of the stock all bind to sbStock, one to each of its key
            // and description slots.
            _Baskol.AddRealation(_Baskol.StockCode, sbStock, "StockNum");
            _Baskol.AddRealation(_Baskol.StockId, sbStock, "StockID");
            _Baskol.AddRealation(_Baskol.StockDesc, sbStock, "StockDesc");
            _Baskol.AddRealation(_Baskol.TafsiliCode, sbTafsili, "TafsiliNum");
            _Baskol.AddRealation(_Baskol.TafsiliId, sbTafsili, "TafsiliID");
            _Baskol.AddRealation(_Baskol.TafsiliDesc, sbTafsili, "TafsiliDesc");
            _Baskol.AddRealation(_Baskol.CarName, sbCarDriver, "CarName");
            _Baskol.AddRealation(_Baskol.CarDriverId, sbCarDriver, "CarDriverID");
            _Baskol.AddRealation(_Baskol.DriverName, sbCarDriver, "DriveName");
            _Baskol.AddRealation(_Baskol.GoodsCode, sbGoods, "ServiceGoodsCode");
            _Baskol.AddRealation(_Baskol.GoodsId, sbGoods, "ServiceGoodsID");
            _Baskol.AddRealation(_Baskol.GoodsDesc, sbGoods, "ServiceGoodsDesc");
            _Baskol.AddRealation(_Baskol.EmptyW, txtEmptyW, "EmptyW");
            _Baskol.AddRealation(_Baskol.FullW, txtFullW, "FullW");
            _Baskol.AddRealation(_Baskol.PureW, txtPureW, "PureW");
            _Baskol.AddRealation(_Baskol.EmptyTime, txtEmptyTime, "EmptyTime");
            _Baskol.AddRealation(_Baskol.FullTime, txtFullTime, "FullTime");
            _Baskol.AddRealation(_Baskol.BarNameNumber, txtBarnameNumber, "BarName");
            _Baskol.AddRealation(_Baskol.BarNameDate, txtBarnameDate, "BarDate");
            _Baskol.AddRealation(_Baskol.BarNameEmptyW, txtBarnameEmptyW, "BarEmptyW");
            _Baskol.AddRealation(_Baskol.BarNameFullW, txtBarnameFullW, "BarFullW");
            _Baskol.AddRealation(_Baskol.BarNamePureW, txtBarnamePureW, "BarPureW");
            _Baskol.AddRealation(_Baskol.ReferNumber, txtReferNumber, "ReferNumber");

            // Sale type, payment way and the FullW_H and EmptyW_H weights are bound and shown only
            // for voucher type 4000 when sale vouchers are enabled.
            if (_Baskol.VoucherTypeId_ == 4000 && FData.SysSetting.BaskoolSetting.Is_SaleVoucher)
            {
                // For this case the invoice number caption is replaced with a fixed text before
                // the field is bound below.
                _Baskol.InvVoucherNumber.Caption = "فروش2";
                _Baskol.AddRealation(_Baskol.SaleTypeId, sbSaleType, "SaleTypeID");
                _Baskol.AddRealation(_Baskol.PaymentWayId, sbSalePayment, "PaymentWayID");
                _Baskol.AddRealation(_Baskol.SaleTypeDesc, sbSaleType, "BuySaleTypeDesc");
                _Baskol.AddRealation(_Baskol.PaymentWayDesc, sbSalePayment, "PaymentWayDesc");

                _Baskol.AddRealation(_Baskol.FullW_H, txtFullW_H, "FullW_H");
                _Baskol.AddRealation(_Baskol.EmptyW_H, txtEmpty_H, "EmptyW_H");

                // These two lookup boxes are hidden in the designer and become visible only here.
                sbSaleType.Visible = true;
                sbSalePayment.Visible = true;

            }
            // The invoice number is bound for every voucher type, after the caption change above.
            _Baskol.AddRealation(_Baskol.InvVoucherNumber, txtInvVoucherNumber, "InvVoucherNumber");


        }

        /// <summary>
        /// Gives the base form and MethodSerachBox_Tafsili the voucher type; the cast wraps it in a
        /// nullable int.
        /// </summary>
        protected override Nullable<Int32> GetVoucherTypeId()
        {
            return (Int32)_Baskol.VoucherTypeId_;
        }

        /// <summary>
        /// Runs the base new mode first; if that fails, no field on this form is changed.
        /// </summary>
        protected override bool SetNewMode(bool IsResetBinding)
        {
            if (!base.SetNewMode(IsResetBinding))
                return false;


            // The voucher date comes from the server rather than the local clock, and the SysValue
            // instance is disposed right after the read.
            var sysValues = new SysValue(FData.MiddleLayer);
            txtVoucherDate.Text = sysValues.GetServerDate(this.FData.SessionId);
            sysValues.Dispose();
            sysValues = null;


            // In new mode, type 4000 starts from the empty weighing and other types start from the
            // full one. SetBrowseMode then flips this so the second weighing can be entered.
            this.txtEmptyTime.Enabled = _Baskol.VoucherTypeId_ == 4000;
            this.txtFullTime.Enabled = _Baskol.VoucherTypeId_ != 4000;

            // The weight boxes follow their time boxes, so each weight and its timestamp are
            // enabled together.
            this.txtEmptyW.Enabled = this.txtEmptyTime.Enabled;
            this.txtFullW.Enabled = this.txtFullTime.Enabled;

            // Clearing Tag means CalcPureW writes no unit text until goods are picked again, so no
            // conversion from the previous record appears.
            this.txtInvVoucherNumber.Clear();
            this.txtSecUnit.Clear();
            this.sbGoods.Tag = null;

            return true;
        }

        /// <summary>
        /// Only after the base browse mode succeeds are the weighing boxes switched; otherwise it
        /// returns false with the fields unchanged.
        /// </summary>
        protected override bool SetBrowseMode(bool isforce)
        {
            if (base.SetBrowseMode(isforce))
            {
                // Example: type 4000 in browse has empty time and weight disabled and full time
                // and weight enabled, the opposite of its new mode.
                this.txtEmptyTime.Enabled = _Baskol.VoucherTypeId_ != 4000;
                this.txtFullTime.Enabled = _Baskol.VoucherTypeId_ == 4000;

                this.txtEmptyW.Enabled = this.txtEmptyTime.Enabled;
                this.txtFullW.Enabled = this.txtFullTime.Enabled;

                return true;
            }

            return false;
        }

        /// <summary>
        /// Shared by all three view radio buttons.
        /// </summary>
        private void rbShowMode_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires on the button being unchecked. Acting only on the checked
            // one keeps each switch to a single refresh.
            if (!(sender as CustomRadioButton).Checked)
                return;

            // Reloads the grid in the newly checked view mode before the form state is chosen.
            RefreshData();

            // After a refresh, an empty result puts the form into new mode so there is no stale
            // row to browse.
            if (_Baskol.MainTable != null && _Baskol.MainTable.Rows.Count > 0)
                SetBrowseMode(true);
            else
                SetNewMode(true);
        }


        /// <summary>
        /// Loads the main table through _MethodInfo's filters and the view mode, then lays out
        /// MainGrid from it.
        /// </summary>
        protected DataTable RefreshData()
        {
            string message = "";
            // The view radio buttons map to modes 0, 1 and 2; if neither of the first two is
            // checked, the mode is 2.
            DataTable table = _Baskol.MainShow(FData.SessionId, _MethodInfo, null, rbShowMode0.Checked ? 0 : rbShowMode1.Checked ? 1 : 2);
            // The message is passed by ref for SetDataGrid1 to fill.
            _Baskol.SetDataGrid1(MainGrid, _arrInfoColumnValue, ref message);

            return table;
        }


        /// <summary>
        /// Handles the three extra commands; any other command falls through and does nothing.
        /// </summary>
        private void CommandBarBaseSetting_CommandClick(object sender, CommandEventArgs e)
        {
            if (e.Command == this.cmdCancelInvoice)
            {
                CancelToBaskool();
                return;
            }
            else if (e.Command == this.cmdReadFromPort)
            {
                // Only sets the flag on FData; nothing in this form reads the port.
                this.FData.ReadFromPort = true;
                return;
            }
            else if (e.Command == this.cmdOpenVoucher)
            {
                OpenVoucher();
                return;
            }
        }


        /// <summary>
        /// Looks up the invoice linked to the current weighing and opens it in a form chosen by
        /// voucher type.
        /// </summary>
        protected void OpenVoucher()
        {
            // Both invoice actions need a saved, selected weighing, so they do nothing in insert
            // mode.
            if (this.MainGrid.GetCurrentRow(false) == null || FFormStat == TFormStat.Insert)
                return;

            // The id comes from _Baskol's current record, so it follows the selected grid row.
            int? invheaderid = GetInvHeaderId(_Baskol.BaskolId.Value.ToInt());
            if (invheaderid == null)
                return;

            // Type 4000 opens form 166 and type 1001 opens form 163; any other type opens nothing.
            if (_Baskol.VoucherTypeId_ == 4000)
                this.FData.CreateForm("", "", "",
                    166, false, null, invheaderid, default(int?), true, false, null);
            else if (_Baskol.VoucherTypeId_ == 1001)
                FData.CreateForm("", "", "",
                    163, false, null, invheaderid, default(int?), true, false, null);
        }

        /// <summary>
        /// Runs the stored procedure with the weighing id and returns the first header id, or null
        /// after showing a message.
        /// </summary>
        protected int? GetInvHeaderId(int BaskolId)
        {
            string message = "";
            // The id is an int converted to text, so only digits reach the query string.
            DataTable invoiceInfo = this.FData.MiddleLayer.Open_CtrlQuery(null,FData.SessionId, @"exec GetInvVoucherHeaderInfoForBaskol 
        @BaskolID=" + BaskolId.ToStringDBNULL(),out message);

            if (invoiceInfo == null)
            {
                // A null table means the query failed; the message shows a fixed text followed by
                // the system message returned through out.
                FData.MiddleLayer.MessageCenter.ShowMessage("خطا"  + Environment.NewLine + "پیغام سیستم:" + message);
                return null;
            }

            if (invoiceInfo.Rows.Count <= 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("فاکتوری یافت نشد");
                return null;
            }


            // Only the first returned row is used. A null header id comes back as 0.
            return invoiceInfo.Rows[0][InvVoucherHeader._InvHeaderId].ToInt(0);
        }

        /// <summary>
        /// Cancels the invoice linked to the current weighing after the user confirms and after the
        /// invoice is reloaded.
        /// </summary>
        private void CancelToBaskool()
        {
            if (this.MainGrid.GetCurrentRow(false) == null || FFormStat == TFormStat.Insert)
                return;
            int? invheaderid = GetInvHeaderId(_Baskol.BaskolId.Value.ToInt());
            if (invheaderid == null)
                return;

            // GetInvHeaderId runs before the prompt, so a missing invoice is reported without
            // asking the user.
            if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا از فاکتوری باطل شود؟"))
                return;

            // The invoice object is disposed on every exit path below.
            InvVoucherHeader invVoucher = new InvVoucherHeader(this.FData.MiddleLayer);
            TMethodInfo mi = new TMethodInfo(this.FData.MiddleLayer);
            mi.Filters.AddManualFilters(InvVoucherHeader._InvHeaderId, invheaderid, FilterInfo.eOperationType.Equal);
            // Reloading the invoice confirms it still exists before it is cancelled; an empty load
            // stops before any delete.
            if (invVoucher.MainShow(this.FData.SessionId, mi,-1, this.FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId) == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("خطای نمایش اطلاعات<br>لطفا به مدیر نرم افزار اطلاع دهید.");
                invVoucher.Dispose();
                return;
            }
            if (invVoucher.MainTable.Rows.Count <= 0)
            {
                this.FData.MiddleLayer.MessageCenter.ShowMessage("فاکتوری یافت نشد");
                invVoucher.Dispose();
                return;
            }

            // Deletes the invoice with a fixed reason text; a false result shows an error message,
            // and the grid is left as it was.
            if (!invVoucher.MainDelete(this.FData.SessionId, null, "Cancelled from weighbridge", TOperation.TSenderType.EditPointer))
            {
                this.FData.MiddleLayer.MessageCenter.ShowMessage("خطا در باطل کردن فاکتور<نرم افزار حسابداری را بررسی کنید>.");
            }
            else
            {
                // The row is re-read so the grid shows the weighing without its invoice.
                _Baskol.UpdateGridRows(_Baskol.BaskolId.Value.ToInt(), TOperation.TOperationType.otSelect, this.FData.SessionId, null);
                this.FData.MiddleLayer.MessageCenter.ShowMessage("فاکتور باطل شد.", true);
            }

            invVoucher.Dispose();
        }


        #region Calc Pure

        /// <summary>
        /// Attached to the empty weight, full weight and waybill empty weight boxes; it sets the
        /// net weight, a time stamp and the unit conversion text.
        /// </summary>
        private void CalcPureW(object sender, EventArgs e)
        {
            decimal empty;
            decimal full;
            // Net weight is full minus empty; 12500 full and 4300 empty give 8200. If either box
            // does not parse as a decimal, the net box is cleared.
            if (decimal.TryParse(txtEmptyW.Value, out empty) && decimal.TryParse(txtFullW.Value, out full))
                txtPureW.Value = (full - empty).ToString();
            else
                txtPureW.Clear();

            // Any sender other than txtEmptyW stamps the full time, including txtFullW and
            // txtBarnameEmptyW, which is also wired to this handler.
            if (sender == txtEmptyW)
                txtEmptyTime.Text = DateTime.Now.ToString("HH:mm");
            else
                txtFullTime.Text = DateTime.Now.ToString("HH:mm");

            // Tag is set by goods selection or a grid row change and cleared by SetNewMode; when
            // it is not an array, the unit text is left unchanged.
            if (sbGoods.Tag is object[])
            {
                object[] data = sbGoods.Tag as object[];

                // The unit line starts with element 0 of Tag, which both setters fill with the
                // goods description.
                this.txtSecUnit.Text = data[0].ToStringDBNULL();
                // Tag holds { goods desc, unit desc, convert factor }. With net 8200 and factor
                // 0.001 the text reads "desc = 8.2 unit". A factor of zero or below shows only the
                // description.
                if (data[2].ToDecimalDBNULL() > 0)
                    this.txtSecUnit.Text += " = " + Math.Round(txtPureW.Value.ToInt() * data[2].ToDecimalDBNULL(), 2).ToString() + " " + data[1].ToStringDBNULL();
            }
        }

        #endregion



        /// <summary>
        /// Fills the price from the picked goods row and stores desc, unit and factor in Tag, in
        /// the order CalcPureW reads them.
        /// </summary>
        private void MethodSerachBox_Goods_Selected(object sender, SearchFormOutputData boxdate)
        {
            if (boxdate.SelectAnyRow)
            {
                // Setting the price triggers txtPrice_TextChanged, which recomputes the amount
                // against the current net weight.
                txtPrice.Value = boxdate.SelectRow.Rows[0]["Price"].ToStringDBNULL();
                sbGoods.Tag = new object[] { boxdate.SelectRow.Rows[0]["ServiceGoodsDesc"].ToStringDBNULL(),
                    boxdate.SelectRow.Rows[0]["UnitDesc"].ToStringDBNULL(),
                    boxdate.SelectRow.Rows[0]["SConvertFactor"].ToDecimalDBNULL()};

                // The net weight is taken with ToInt, so a net of 8200.6 is converted to a whole
                // number before the factor is applied.
                this.txtSecUnit.Text = boxdate.SelectRow.Rows[0]["UnitDesc"].ToStringDBNULL();
                // This repeats the Tag arithmetic in CalcPureW but labels both sides with
                // UnitDesc; the other path starts with the goods description.
                if (boxdate.SelectRow.Rows[0]["SConvertFactor"].ToDecimalDBNULL() > 0)
                    this.txtSecUnit.Text += " = " + Math.Round(txtPureW.Value.ToInt() * boxdate.SelectRow.Rows[0]["SConvertFactor"].ToDecimalDBNULL(), 2).ToString() + " " + boxdate.SelectRow.Rows[0]["UnitDesc"].ToStringDBNULL();
            }
        }

        /// <summary>
        /// A stock pick with no row selected leaves the price unchanged.
        /// </summary>
        private void MethodSerachBox_Stock_Selected(object sender, SearchFormOutputData boxdate)
        {
            if (boxdate.SelectAnyRow)
            {
                // Changing stock clears the price because the price belongs to the goods chosen
                // under the previous stock.
                this.txtPrice.Clear();
            }
        }

        /// <summary>
        /// Saves through MainUpdate with the system settings, then reports any invoice created by
        /// the save; a failed save returns false with no message here.
        /// </summary>
        protected override bool DoUpdate(long SessionId)
        {
            if (_Baskol.MainUpdate(SessionId,FData.SysSetting))
            {
                // A positive invoice number after saving means an invoice was created
                // automatically. Buy forms, or sale forms with sale vouchers off, report an
                // accounting invoice; otherwise the message reports a sale bill.
                if (_Baskol.InvVoucherNumber_ > 0)
                {
                    // The message choice uses the runtime type of this, so FrmBaskol_Buy forms
                    // report an accounting invoice even when sale vouchers are on.
                    if (this is FrmBaskol_Buy || !FData.SysSetting.BaskoolSetting.Is_SaleVoucher)
                        FData.MiddleLayer.MessageCenter.ShowMessage("فاکتوری با شماره " + _Baskol.InvVoucherNumber_.ToString() + "در نرم افزار حسابداری به طور خودکار ثبت شد");
                    else
                        FData.MiddleLayer.MessageCenter.ShowMessage("صوت حساب با شماره " + _Baskol.InvVoucherNumber_.ToString() + "به طور خودکار صادر شد.<br>شماره فاکتور به این شماره درج شده است.");
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Receives the grid's new current row and rebuilds Tag and the unit text from its goods
        /// columns.
        /// </summary>
        private void sbGoods_Selected(DataRow dtrow)
        {
            // This is wired to the grid's CurrentRowChanged. A null row, meaning no current row,
            // keeps the previous unit Tag.
            if (dtrow == null)
                return;

            // This Tag has the same three elements as the one set in
            // MethodSerachBox_Goods_Selected, so CalcPureW treats both sources alike.
            sbGoods.Tag = new object[] { dtrow["ServiceGoodsDesc"].ToStringDBNULL(),
                    dtrow["UnitDesc"].ToStringDBNULL(),
                    dtrow["SConvertFactor"].ToDecimalDBNULL()};

            this.txtSecUnit.Text = dtrow["UnitDesc"].ToStringDBNULL();
            if (dtrow["SConvertFactor"].ToDecimalDBNULL() > 0)
                this.txtSecUnit.Text += " = " + Math.Round(txtPureW.Value.ToInt() * dtrow["SConvertFactor"].ToDecimalDBNULL(), 2).ToString() + " " + dtrow["UnitDesc"].ToStringDBNULL();
        }

        /// <summary>
        /// A double click on a grid cell has the same effect as the open invoice command, including
        /// its insert-mode guard.
        /// </summary>
        private void MainGrid_CellDoubleClick(object sender, CustomControls.CellDoubleClickEventArgs e)
        {
            OpenVoucher();
        }

        /// <summary>
        /// Attached to the TextChanged of both the price box and the net weight box, so the amount
        /// follows either change.
        /// </summary>
        private void txtPrice_TextChanged(object sender, EventArgs e)
        {
            int price;
            decimal pure;
            // The price must parse as an int, so a price with decimals clears the amount. With
            // price 150 and net 8200 the amount is 1230000, rounded to a whole number.
            if (int.TryParse(this.txtPrice.Value, out price) && decimal.TryParse(this.txtPureW.Value, out pure))
            {
                txtMab.Value = Math.Round((decimal)price * pure).ToString();
            }
            else
                this.txtMab.Clear();
        }



        /// <summary>
        /// Fills the empty weight from the selected car's CarFullW column.
        /// </summary>
        private void MethodSerachBox_CarDriver_Selected(object sender, SearchFormOutputData boxdate)
        {
            if (boxdate.SelectAnyRow)
            {
                // The car's stored full weight fills the empty weight only when that box is blank,
                // so it never replaces a weight already entered.
                if (txtEmptyW.Text.Trim() == "")
                    this.txtEmptyW.Value = boxdate.SelectRow.Rows[0]["CarFullW"].ToStringDBNULL();
            }
        }

        #region Search Box Methods

        /// <summary>
        /// Returns stock rows for the search box using the form's search placement info.
        /// </summary>
        private DataTable MethodSerachBox_Stock(string filter)
        {
            return _Stock.MainShowSelect(FData.SessionId, null, false, _SerachBoxPlaceInfo);
        }

        /// <summary>
        /// Builds a two-column int parameter table that carries the stock and account choices into
        /// the goods query.
        /// </summary>
        private DataTable MethodSerachBox_Goods(string filter)
        {
            DataTable parameters = new DataTable();
            parameters.Columns.Add(new DataColumn("ParameterId", typeof(int)));
            parameters.Columns.Add(new DataColumn("ParameterValue", typeof(int)));
            // The stock and account keys are passed as parameters 10000013 and 10000012; an unset
            // key is sent as 0.
            parameters.Rows.Add(new object[] { 10000013, sbStock.KeyValue.ToInt(0) });
            parameters.Rows.Add(new object[] { 10000012, sbTafsili.KeyValue.ToInt(0) });

            // The voucher date text and the stock key are also passed directly, so the goods list
            // depends on the date, the stock and the account chosen on the form.
            return _ServiceGoods.SelectForVouchers(FData.SessionId, null, parameters, txtVoucherDate.Text, sbStock.KeyValue.ToInt(0),
                false, false, 2, null, _SerachBoxPlaceInfo, false, true, null, "", 0);
        }

        /// <summary>
        /// Returns all car and driver rows using the search placement info.
        /// </summary>
        private DataTable MethodSerachBox_CarDriver(string filter)
        {
            return _SaleCarDriver.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo);
        }

        private DataTable MethodSerachBox_SaleType(string filter)
        {
            return _SaleType.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo);
        }

        private DataTable MethodSerachBox_PaymentWay(string filter)
        {
            return _PaymentWay.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo);
        }

        private DataTable MethodSerachBox_Tafsili(string filter)
        {
            // A null voucher type becomes 0 through ToInt(0) before the account query runs.
            return _AccTafsili.ShowTafsiliForInv(FData.SessionId, GetVoucherTypeId().ToInt(0), null);
        }

        #endregion

        #region Designer

        /// <summary>
        /// Lays out the controls and attaches the designer event handlers. CalcPureW is attached to
        /// three weight boxes, txtPrice_TextChanged to the price and net boxes, and
        /// sbGoods_Selected to the grid's CurrentRowChanged. rbShowMode0 is checked before its
        /// handler is attached, so building the form starts no refresh, and F7 runs the
        /// read-from-scale command.
        /// </summary>
        private void InitializeComponent()
        {
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass4 = new CustomControls.Common.TreeModeOptionClass();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBaskol));
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass5 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass6 = new CustomControls.Common.TreeModeOptionClass();
            this.txtVoucherNumber = new CustomControls.CustomEdit();
            this.txtVoucherDate = new CustomControls.CustomMaskEdit();
            this.sbStock = new CustomControls.SearchBox();
            this.sbTafsili = new CustomControls.SearchBox();
            this.sbCarDriver = new CustomControls.SearchBox();
            this.sbGoods = new CustomControls.SearchBox();
            this.txtDesc = new CustomControls.CustomEdit();
            this.txtEmptyTime = new CustomControls.CustomMaskEdit();
            this.txtFullTime = new CustomControls.CustomMaskEdit();
            this.txtEmptyW = new CustomControls.CustomEdit();
            this.txtFullW = new CustomControls.CustomEdit();
            this.txtPureW = new CustomControls.CustomEdit();
            this.txtPrice = new CustomControls.CustomEdit();
            this.txtBarnameNumber = new CustomControls.CustomEdit();
            this.txtBarnameEmptyW = new CustomControls.CustomEdit();
            this.txtBarnameFullW = new CustomControls.CustomEdit();
            this.txtBarnamePureW = new CustomControls.CustomEdit();
            this.txtBarnameDate = new CustomControls.CustomMaskEdit();
            this.gbShowMode = new Janus.Windows.EditControls.UIGroupBox();
            this.rbShowMode2 = new CustomControls.CustomRadioButton();
            this.rbShowMode1 = new CustomControls.CustomRadioButton();
            this.rbShowMode0 = new CustomControls.CustomRadioButton();
            this.cmdCancelInvoice = new Janus.Windows.UI.CommandBars.UICommand("cmdCancelInvoice");
            this.txtInvVoucherNumber = new CustomControls.CustomEdit();
            this.cmdReadFromPort = new Janus.Windows.UI.CommandBars.UICommand("cmdReadFromPort");
            this.txtSecUnit = new CustomControls.CustomEdit();
            this.cmdOpenVoucher = new Janus.Windows.UI.CommandBars.UICommand("cmdOpenVoucher");
            this.txtMab = new CustomControls.CustomEdit();
            this.lblMab = new System.Windows.Forms.Label();
            this.sbSalePayment = new CustomControls.SearchBox();
            this.sbSaleType = new CustomControls.SearchBox();
            this.txtFullW_H = new CustomControls.CustomEdit();
            this.txtEmpty_H = new CustomControls.CustomEdit();
            this.txtReferNumber = new CustomControls.CustomEdit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            this.PanelContBaseBottom.SuspendLayout();
            this.pnlBaseControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).BeginInit();
            this.pnlBaseBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).BeginInit();
            this.pnlJanusBaseGridContainer.SuspendLayout();
            this.pnlBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).BeginInit();
            this.pnlJanusBaseGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).BeginInit();
            this.toolBarBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseVoucherStat)).BeginInit();
            this.gbBaseVoucherStat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseCustomFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbShowMode)).BeginInit();
            this.gbShowMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(976, 175);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.txtReferNumber);
            this.pnlBaseControl.Controls.Add(this.txtEmpty_H);
            this.pnlBaseControl.Controls.Add(this.txtFullW_H);
            this.pnlBaseControl.Controls.Add(this.sbSalePayment);
            this.pnlBaseControl.Controls.Add(this.sbSaleType);
            this.pnlBaseControl.Controls.Add(this.lblMab);
            this.pnlBaseControl.Controls.Add(this.txtMab);
            this.pnlBaseControl.Controls.Add(this.txtSecUnit);
            this.pnlBaseControl.Controls.Add(this.txtInvVoucherNumber);
            this.pnlBaseControl.Controls.Add(this.txtBarnameDate);
            this.pnlBaseControl.Controls.Add(this.txtBarnamePureW);
            this.pnlBaseControl.Controls.Add(this.txtBarnameFullW);
            this.pnlBaseControl.Controls.Add(this.txtBarnameEmptyW);
            this.pnlBaseControl.Controls.Add(this.txtBarnameNumber);
            this.pnlBaseControl.Controls.Add(this.txtPrice);
            this.pnlBaseControl.Controls.Add(this.txtPureW);
            this.pnlBaseControl.Controls.Add(this.txtFullW);
            this.pnlBaseControl.Controls.Add(this.txtEmptyW);
            this.pnlBaseControl.Controls.Add(this.txtFullTime);
            this.pnlBaseControl.Controls.Add(this.txtEmptyTime);
            this.pnlBaseControl.Controls.Add(this.txtDesc);
            this.pnlBaseControl.Controls.Add(this.sbGoods);
            this.pnlBaseControl.Controls.Add(this.sbCarDriver);
            this.pnlBaseControl.Controls.Add(this.sbTafsili);
            this.pnlBaseControl.Controls.Add(this.sbStock);
            this.pnlBaseControl.Controls.Add(this.txtVoucherDate);
            this.pnlBaseControl.Controls.Add(this.txtVoucherNumber);
            this.pnlBaseControl.Size = new System.Drawing.Size(976, 175);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtVoucherNumber, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtVoucherDate, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbStock, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbTafsili, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbCarDriver, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbGoods, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtDesc, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtEmptyTime, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtFullTime, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtEmptyW, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtFullW, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtPureW, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtPrice, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtBarnameNumber, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtBarnameEmptyW, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtBarnameFullW, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtBarnamePureW, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtBarnameDate, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtInvVoucherNumber, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtSecUnit, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtMab, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.lblMab, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbSaleType, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbSalePayment, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtFullW_H, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtEmpty_H, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtReferNumber, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 475);
            this.pnlBaseBottom.Size = new System.Drawing.Size(978, 200);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(911, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(978, 447);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Controls.Add(this.gbShowMode);
            this.pnlBaseMain.Size = new System.Drawing.Size(978, 447);
            this.pnlBaseMain.Controls.SetChildIndex(this.gbShowMode, 0);
            this.pnlBaseMain.Controls.SetChildIndex(this.gbBaseVoucherStat, 0);
            this.pnlBaseMain.Controls.SetChildIndex(this.MainGrid, 0);
            // 
            // MainGrid
            // 
            this.MainGrid.Location = new System.Drawing.Point(0, 61);
            this.MainGrid.Size = new System.Drawing.Size(978, 386);
            this.MainGrid.CellDoubleClick += new CustomControls.CustomGrid.OnCellDoubleClick(this.MainGrid_CellDoubleClick);
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.sbGoods_Selected);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(978, 447);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(447, 9);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(978, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 675);
            this.sbBaseMain.Size = new System.Drawing.Size(978, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            this.CommandBarBaseSetting.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.CommandBarBaseSetting_CommandClick);
            // 
            // cmdOtherInfo
            // 
            this.cmdOtherInfo.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdCancelInvoice,
            this.cmdReadFromPort,
            this.cmdOpenVoucher});
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(9, 479);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(-452, 105);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-414, 132);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Location = new System.Drawing.Point(0, 29);
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(978, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(274, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(387, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(469, 7);
            // 
            // gbBaseCustomFields
            // 
            this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 698);
            this.gbBaseCustomFields.Size = new System.Drawing.Size(978, 44);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.DefaultPanelSettings.CaptionFormatStyle.BackColor = System.Drawing.Color.FromArgb(42, 74, 139);
            this.PanelManagerMain.DefaultPanelSettings.CaptionFormatStyle.ForeColor = System.Drawing.Color.White;
            this.PanelManagerMain.DefaultPanelSettings.InnerContainerFormatStyle.BackColor = System.Drawing.Color.FromArgb(248, 251, 254);
            this.PanelManagerMain.DefaultPanelSettings.TabStateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.White;
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            // 
            // Design Time Panel Info
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(this.pnlBaseBottom.Id, Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(978, 200), true);
            this.PanelManagerMain.AddDockPanelInfo(this.pnlJanusBaseGrid.Id, Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(978, 447), true);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // txtVoucherNumber
            // 
            this.txtVoucherNumber.AllowNegative = false;
            this.txtVoucherNumber.AllowNewline = true;
            this.txtVoucherNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVoucherNumber.CanShowBigTextEdit = true;
            this.txtVoucherNumber.CanShowCalculate = false;
            this.txtVoucherNumber.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtVoucherNumber.DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            this.txtVoucherNumber.FloatCount = 4;
            this.txtVoucherNumber.Formul = "";
            this.txtVoucherNumber.IsCurency = false;
            this.txtVoucherNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtVoucherNumber.LabelText = "Number";
            this.txtVoucherNumber.LabelVisable = true;
            this.txtVoucherNumber.Location = new System.Drawing.Point(816, 12);
            this.txtVoucherNumber.Name = "txtVoucherNumber";
            this.txtVoucherNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVoucherNumber.Size = new System.Drawing.Size(100, 21);
            this.txtVoucherNumber.TabIndex = 31;
            this.txtVoucherNumber.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtVoucherNumber.Value = "";
            // 
            // txtVoucherDate
            // 
            this.txtVoucherDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVoucherDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Default;
            this.txtVoucherDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.DropDown;
            this.txtVoucherDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtVoucherDate.DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            this.txtVoucherDate.FuncMiladyToShamsi = null;
            this.txtVoucherDate.FuncShamsiToMiladi = null;
            this.txtVoucherDate.GetDate = null;
            this.txtVoucherDate.GetTime = null;
            this.txtVoucherDate.HourLenght = 2;
            this.txtVoucherDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtVoucherDate.LabelText = "Date";
            this.txtVoucherDate.LabelVisable = true;
            this.txtVoucherDate.LinkMaskEdit = null;
            this.txtVoucherDate.Location = new System.Drawing.Point(656, 12);
            this.txtVoucherDate.Mask = "####/##/##";
            this.txtVoucherDate.Name = "txtVoucherDate";
            this.txtVoucherDate.ShowMonthButton = false;
            this.txtVoucherDate.Size = new System.Drawing.Size(89, 21);
            this.txtVoucherDate.TabIndex = 32;
            this.txtVoucherDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            // 
            // sbStock
            // 
            this.sbStock.AllowChangeHeight = false;
            this.sbStock.AllowOnlineSearch = true;
            this.sbStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbStock.BackColor = System.Drawing.Color.Transparent;
            this.sbStock.ColorScheme = null;
            this.sbStock.Desc1FieldName = null;
            this.sbStock.Desc1Value = "";
            this.sbStock.Desc1With = 80;
            this.sbStock.Desc2FieldName = null;
            this.sbStock.Desc2Value = "";
            this.sbStock.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbStock.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbStock.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbStock.InfoColumnValue = null;
            this.sbStock.KeyFieldName = null;
            this.sbStock.KeyValue = null;
            this.sbStock.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbStock.LabelText = "Stock";
            this.sbStock.LabelVisable = true;
            this.sbStock.Location = new System.Drawing.Point(657, 39);
            this.sbStock.MethodGetData = null;
            this.sbStock.MultiSelect = false;
            this.sbStock.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.sbStock.Name = "sbStock";
            this.sbStock.NewRecordClass = null;
            this.sbStock.RasSourceDate = null;
            this.sbStock.ReadOnly = false;
            this.sbStock.ReOpenDataTable = false;
            this.sbStock.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbStock.SaveGridInfo = null;
            this.sbStock.ShowDesc2 = true;
            this.sbStock.ShowOpenFormButton = false;
            this.sbStock.ShowRasPanel = false;
            this.sbStock.Size = new System.Drawing.Size(259, 21);
            this.sbStock.SpecifySelectedRow = true;
            this.sbStock.TabIndex = 33;
            this.sbStock.Tag1 = null;
            this.sbStock.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbStock.TreeModeOption = treeModeOptionClass1;
            this.sbStock.VisualStyleManager = null;
            this.sbStock.Selected += new CustomControls.SearchBox.OnSelected(this.MethodSerachBox_Stock_Selected);
            // 
            // sbTafsili
            // 
            this.sbTafsili.AllowChangeHeight = false;
            this.sbTafsili.AllowOnlineSearch = true;
            this.sbTafsili.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbTafsili.BackColor = System.Drawing.Color.Transparent;
            this.sbTafsili.ColorScheme = null;
            this.sbTafsili.Desc1FieldName = null;
            this.sbTafsili.Desc1Value = "";
            this.sbTafsili.Desc1With = 80;
            this.sbTafsili.Desc2FieldName = null;
            this.sbTafsili.Desc2Value = "";
            this.sbTafsili.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbTafsili.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbTafsili.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbTafsili.InfoColumnValue = null;
            this.sbTafsili.KeyFieldName = null;
            this.sbTafsili.KeyValue = null;
            this.sbTafsili.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbTafsili.LabelText = "Account";
            this.sbTafsili.LabelVisable = true;
            this.sbTafsili.Location = new System.Drawing.Point(657, 66);
            this.sbTafsili.MethodGetData = null;
            this.sbTafsili.MultiSelect = false;
            this.sbTafsili.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.sbTafsili.Name = "sbTafsili";
            this.sbTafsili.NewRecordClass = null;
            this.sbTafsili.RasSourceDate = null;
            this.sbTafsili.ReadOnly = false;
            this.sbTafsili.ReOpenDataTable = false;
            this.sbTafsili.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbTafsili.SaveGridInfo = null;
            this.sbTafsili.ShowDesc2 = true;
            this.sbTafsili.ShowOpenFormButton = false;
            this.sbTafsili.ShowRasPanel = false;
            this.sbTafsili.Size = new System.Drawing.Size(259, 21);
            this.sbTafsili.SpecifySelectedRow = true;
            this.sbTafsili.TabIndex = 34;
            this.sbTafsili.Tag1 = null;
            this.sbTafsili.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.sbTafsili.TreeModeOption = treeModeOptionClass2;
            this.sbTafsili.VisualStyleManager = null;
            this.sbTafsili.Showing += new CustomControls.SearchBox.OnShowing(this.sbTafsili_Showing);
            // 
            // sbCarDriver
            // 
            this.sbCarDriver.AllowChangeHeight = false;
            this.sbCarDriver.AllowOnlineSearch = true;
            this.sbCarDriver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCarDriver.BackColor = System.Drawing.Color.Transparent;
            this.sbCarDriver.ColorScheme = null;
            this.sbCarDriver.Desc1FieldName = null;
            this.sbCarDriver.Desc1Value = "";
            this.sbCarDriver.Desc1With = 80;
            this.sbCarDriver.Desc2FieldName = null;
            this.sbCarDriver.Desc2Value = "";
            this.sbCarDriver.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCarDriver.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCarDriver.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbCarDriver.InfoColumnValue = null;
            this.sbCarDriver.KeyFieldName = null;
            this.sbCarDriver.KeyValue = null;
            this.sbCarDriver.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbCarDriver.LabelText = "Car / Driver";
            this.sbCarDriver.LabelVisable = true;
            this.sbCarDriver.Location = new System.Drawing.Point(657, 93);
            this.sbCarDriver.MethodGetData = null;
            this.sbCarDriver.MultiSelect = false;
            this.sbCarDriver.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.sbCarDriver.Name = "sbCarDriver";
            this.sbCarDriver.NewRecordClass = null;
            this.sbCarDriver.RasSourceDate = null;
            this.sbCarDriver.ReadOnly = false;
            this.sbCarDriver.ReOpenDataTable = false;
            this.sbCarDriver.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbCarDriver.SaveGridInfo = null;
            this.sbCarDriver.ShowDesc2 = true;
            this.sbCarDriver.ShowOpenFormButton = false;
            this.sbCarDriver.ShowRasPanel = false;
            this.sbCarDriver.Size = new System.Drawing.Size(259, 21);
            this.sbCarDriver.SpecifySelectedRow = true;
            this.sbCarDriver.TabIndex = 35;
            this.sbCarDriver.Tag1 = null;
            this.sbCarDriver.TagSaveColumn = null;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.sbCarDriver.TreeModeOption = treeModeOptionClass3;
            this.sbCarDriver.VisualStyleManager = null;
            this.sbCarDriver.Selected += new CustomControls.SearchBox.OnSelected(this.MethodSerachBox_CarDriver_Selected);
            // 
            // sbGoods
            // 
            this.sbGoods.AllowChangeHeight = false;
            this.sbGoods.AllowOnlineSearch = true;
            this.sbGoods.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbGoods.BackColor = System.Drawing.Color.Transparent;
            this.sbGoods.ColorScheme = null;
            this.sbGoods.Desc1FieldName = null;
            this.sbGoods.Desc1Value = "";
            this.sbGoods.Desc1With = 80;
            this.sbGoods.Desc2FieldName = null;
            this.sbGoods.Desc2Value = "";
            this.sbGoods.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbGoods.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbGoods.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbGoods.InfoColumnValue = null;
            this.sbGoods.KeyFieldName = null;
            this.sbGoods.KeyValue = null;
            this.sbGoods.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbGoods.LabelText = "Goods";
            this.sbGoods.LabelVisable = true;
            this.sbGoods.Location = new System.Drawing.Point(657, 120);
            this.sbGoods.MethodGetData = null;
            this.sbGoods.MultiSelect = false;
            this.sbGoods.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.sbGoods.Name = "sbGoods";
            this.sbGoods.NewRecordClass = null;
            this.sbGoods.RasSourceDate = null;
            this.sbGoods.ReadOnly = false;
            this.sbGoods.ReOpenDataTable = true;
            this.sbGoods.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbGoods.SaveGridInfo = null;
            this.sbGoods.ShowDesc2 = true;
            this.sbGoods.ShowOpenFormButton = false;
            this.sbGoods.ShowRasPanel = false;
            this.sbGoods.Size = new System.Drawing.Size(259, 21);
            this.sbGoods.SpecifySelectedRow = true;
            this.sbGoods.TabIndex = 36;
            this.sbGoods.Tag1 = null;
            this.sbGoods.TagSaveColumn = null;
            treeModeOptionClass4.ChildDataMember = null;
            treeModeOptionClass4.ExpandColumnDataMember = null;
            treeModeOptionClass4.ParentDataMember = null;
            this.sbGoods.TreeModeOption = treeModeOptionClass4;
            this.sbGoods.VisualStyleManager = null;
            this.sbGoods.Selected += new CustomControls.SearchBox.OnSelected(this.MethodSerachBox_Goods_Selected);
            // 
            // txtDesc
            // 
            this.txtDesc.AllowNegative = false;
            this.txtDesc.AllowNewline = true;
            this.txtDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDesc.CanShowBigTextEdit = true;
            this.txtDesc.CanShowCalculate = false;
            this.txtDesc.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtDesc.DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            this.txtDesc.FloatCount = 4;
            this.txtDesc.Formul = "";
            this.txtDesc.IsCurency = false;
            this.txtDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtDesc.LabelText = "Description";
            this.txtDesc.LabelVisable = true;
            this.txtDesc.Location = new System.Drawing.Point(657, 147);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDesc.Size = new System.Drawing.Size(259, 21);
            this.txtDesc.TabIndex = 37;
            this.txtDesc.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtDesc.Value = "";
            // 
            // txtEmptyTime
            // 
            this.txtEmptyTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmptyTime.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Default;
            this.txtEmptyTime.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtEmptyTime.DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            this.txtEmptyTime.FuncMiladyToShamsi = null;
            this.txtEmptyTime.FuncShamsiToMiladi = null;
            this.txtEmptyTime.GetDate = null;
            this.txtEmptyTime.GetTime = null;
            this.txtEmptyTime.HourLenght = 2;
            this.txtEmptyTime.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtEmptyTime.LabelText = "Empty time";
            this.txtEmptyTime.LabelVisable = true;
            this.txtEmptyTime.LinkMaskEdit = null;
            this.txtEmptyTime.Location = new System.Drawing.Point(519, 12);
            this.txtEmptyTime.Mask = "##:##";
            this.txtEmptyTime.Name = "txtEmptyTime";
            this.txtEmptyTime.ShowMonthButton = false;
            this.txtEmptyTime.Size = new System.Drawing.Size(41, 21);
            this.txtEmptyTime.TabIndex = 38;
            this.txtEmptyTime.TextType = CustomControls.CustomMaskEdit.eTextType.Time;
            // 
            // txtFullTime
            // 
            this.txtFullTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFullTime.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Default;
            this.txtFullTime.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtFullTime.DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            this.txtFullTime.FuncMiladyToShamsi = null;
            this.txtFullTime.FuncShamsiToMiladi = null;
            this.txtFullTime.GetDate = null;
            this.txtFullTime.GetTime = null;
            this.txtFullTime.HourLenght = 2;
            this.txtFullTime.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtFullTime.LabelText = "Full time";
            this.txtFullTime.LabelVisable = true;
            this.txtFullTime.LinkMaskEdit = null;
            this.txtFullTime.Location = new System.Drawing.Point(519, 39);
            this.txtFullTime.Mask = "##:##";
            this.txtFullTime.Name = "txtFullTime";
            this.txtFullTime.ShowMonthButton = false;
            this.txtFullTime.Size = new System.Drawing.Size(41, 21);
            this.txtFullTime.TabIndex = 39;
            this.txtFullTime.TextType = CustomControls.CustomMaskEdit.eTextType.Time;
            // 
            // txtEmptyW
            // 
            this.txtEmptyW.AllowNegative = false;
            this.txtEmptyW.AllowNewline = true;
            this.txtEmptyW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmptyW.CanShowBigTextEdit = true;
            this.txtEmptyW.CanShowCalculate = false;
            this.txtEmptyW.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtEmptyW.DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            this.txtEmptyW.FloatCount = 4;
            this.txtEmptyW.Formul = "";
            this.txtEmptyW.IsCurency = true;
            this.txtEmptyW.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtEmptyW.LabelText = "Empty weight";
            this.txtEmptyW.LabelVisable = true;
            this.txtEmptyW.Location = new System.Drawing.Point(475, 66);
            this.txtEmptyW.Name = "txtEmptyW";
            this.txtEmptyW.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtEmptyW.Size = new System.Drawing.Size(85, 21);
            this.txtEmptyW.TabIndex = 40;
            this.txtEmptyW.TextType = CustomControls.CustomEdit.eTextType.Number;
            this.txtEmptyW.Value = "";
            this.txtEmptyW.TextChanged += new System.EventHandler(this.CalcPureW);
            // 
            // txtFullW
            // 
            this.txtFullW.AllowNegative = false;
            this.txtFullW.AllowNewline = true;
            this.txtFullW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFullW.CanShowBigTextEdit = true;
            this.txtFullW.CanShowCalculate = false;
            this.txtFullW.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtFullW.DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            this.txtFullW.FloatCount = 4;
            this.txtFullW.Formul = "";
            this.txtFullW.IsCurency = true;
            this.txtFullW.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtFullW.LabelText = "Full weight";
            this.txtFullW.LabelVisable = true;
            this.txtFullW.Location = new System.Drawing.Point(475, 93);
            this.txtFullW.Name = "txtFullW";
            this.txtFullW.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFullW.Size = new System.Drawing.Size(85, 21);
            this.txtFullW.TabIndex = 41;
            this.txtFullW.TextType = CustomControls.CustomEdit.eTextType.Decimal;
            this.txtFullW.Value = "";
            this.txtFullW.TextChanged += new System.EventHandler(this.CalcPureW);
            // 
            // txtPureW
            // 
            this.txtPureW.AllowNegative = false;
            this.txtPureW.AllowNewline = true;
            this.txtPureW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPureW.CanShowBigTextEdit = true;
            this.txtPureW.CanShowCalculate = false;
            this.txtPureW.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtPureW.DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            this.txtPureW.FloatCount = 4;
            this.txtPureW.Formul = "";
            this.txtPureW.IsCurency = true;
            this.txtPureW.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtPureW.LabelText = "Net weight";
            this.txtPureW.LabelVisable = true;
            this.txtPureW.Location = new System.Drawing.Point(475, 147);
            this.txtPureW.Name = "txtPureW";
            this.txtPureW.ReadOnly = true;
            this.txtPureW.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPureW.Size = new System.Drawing.Size(85, 21);
            this.txtPureW.TabIndex = 42;
            this.txtPureW.TextType = CustomControls.CustomEdit.eTextType.Number;
            this.txtPureW.Value = "";
            this.txtPureW.TextChanged += new System.EventHandler(this.txtPrice_TextChanged);
            // 
            // txtPrice
            // 
            this.txtPrice.AllowNegative = false;
            this.txtPrice.AllowNewline = true;
            this.txtPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPrice.CanShowBigTextEdit = true;
            this.txtPrice.CanShowCalculate = false;
            this.txtPrice.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtPrice.DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            this.txtPrice.FloatCount = 4;
            this.txtPrice.Formul = "";
            this.txtPrice.IsCurency = true;
            this.txtPrice.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtPrice.LabelText = "Price";
            this.txtPrice.LabelVisable = true;
            this.txtPrice.Location = new System.Drawing.Point(475, 120);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPrice.Size = new System.Drawing.Size(85, 21);
            this.txtPrice.TabIndex = 43;
            this.txtPrice.TextType = CustomControls.CustomEdit.eTextType.Number;
            this.txtPrice.Value = "";
            this.txtPrice.TextChanged += new System.EventHandler(this.txtPrice_TextChanged);
            // 
            // txtBarnameNumber
            // 
            this.txtBarnameNumber.AllowNegative = false;
            this.txtBarnameNumber.AllowNewline = true;
            this.txtBarnameNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBarnameNumber.CanShowBigTextEdit = true;
            this.txtBarnameNumber.CanShowCalculate = false;
            this.txtBarnameNumber.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtBarnameNumber.DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            this.txtBarnameNumber.FloatCount = 4;
            this.txtBarnameNumber.Formul = "";
            this.txtBarnameNumber.IsCurency = false;
            this.txtBarnameNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtBarnameNumber.LabelText = "Waybill no.";
            this.txtBarnameNumber.LabelVisable = true;
            this.txtBarnameNumber.Location = new System.Drawing.Point(303, 12);
            this.txtBarnameNumber.Name = "txtBarnameNumber";
            this.txtBarnameNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBarnameNumber.Size = new System.Drawing.Size(85, 21);
            this.txtBarnameNumber.TabIndex = 44;
            this.txtBarnameNumber.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtBarnameNumber.Value = "";
            // 
            // txtBarnameEmptyW
            // 
            this.txtBarnameEmptyW.AllowNegative = false;
            this.txtBarnameEmptyW.AllowNewline = true;
            this.txtBarnameEmptyW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBarnameEmptyW.CanShowBigTextEdit = true;
            this.txtBarnameEmptyW.CanShowCalculate = false;
            this.txtBarnameEmptyW.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtBarnameEmptyW.DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            this.txtBarnameEmptyW.FloatCount = 4;
            this.txtBarnameEmptyW.Formul = "";
            this.txtBarnameEmptyW.IsCurency = true;
            this.txtBarnameEmptyW.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtBarnameEmptyW.LabelText = "Waybill empty";
            this.txtBarnameEmptyW.LabelVisable = true;
            this.txtBarnameEmptyW.Location = new System.Drawing.Point(303, 66);
            this.txtBarnameEmptyW.Name = "txtBarnameEmptyW";
            this.txtBarnameEmptyW.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBarnameEmptyW.Size = new System.Drawing.Size(85, 21);
            this.txtBarnameEmptyW.TabIndex = 46;
            this.txtBarnameEmptyW.TextType = CustomControls.CustomEdit.eTextType.Number;
            this.txtBarnameEmptyW.Value = "";
            this.txtBarnameEmptyW.TextChanged += new System.EventHandler(this.CalcPureW);
            // 
            // txtBarnameFullW
            // 
            this.txtBarnameFullW.AllowNegative = false;
            this.txtBarnameFullW.AllowNewline = true;
            this.txtBarnameFullW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBarnameFullW.CanShowBigTextEdit = true;
            this.txtBarnameFullW.CanShowCalculate = false;
            this.txtBarnameFullW.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtBarnameFullW.DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            this.txtBarnameFullW.FloatCount = 4;
            this.txtBarnameFullW.Formul = "";
            this.txtBarnameFullW.IsCurency = true;
            this.txtBarnameFullW.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtBarnameFullW.LabelText = "Waybill full";
            this.txtBarnameFullW.LabelVisable = true;
            this.txtBarnameFullW.Location = new System.Drawing.Point(303, 93);
            this.txtBarnameFullW.Name = "txtBarnameFullW";
            this.txtBarnameFullW.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBarnameFullW.Size = new System.Drawing.Size(85, 21);
            this.txtBarnameFullW.TabIndex = 47;
            this.txtBarnameFullW.TextType = CustomControls.CustomEdit.eTextType.Number;
            this.txtBarnameFullW.Value = "";
            // 
            // txtBarnamePureW
            // 
            this.txtBarnamePureW.AllowNegative = false;
            this.txtBarnamePureW.AllowNewline = true;
            this.txtBarnamePureW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBarnamePureW.CanShowBigTextEdit = true;
            this.txtBarnamePureW.CanShowCalculate = false;
            this.txtBarnamePureW.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtBarnamePureW.DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            this.txtBarnamePureW.FloatCount = 4;
            this.txtBarnamePureW.Formul = "";
            this.txtBarnamePureW.IsCurency = true;
            this.txtBarnamePureW.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtBarnamePureW.LabelText = "Waybill net";
            this.txtBarnamePureW.LabelVisable = true;
            this.txtBarnamePureW.Location = new System.Drawing.Point(303, 120);
            this.txtBarnamePureW.Name = "txtBarnamePureW";
            this.txtBarnamePureW.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBarnamePureW.Size = new System.Drawing.Size(85, 21);
            this.txtBarnamePureW.TabIndex = 48;
            this.txtBarnamePureW.TextType = CustomControls.CustomEdit.eTextType.Number;
            this.txtBarnamePureW.Value = "";
            // 
            // txtBarnameDate
            // 
            this.txtBarnameDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBarnameDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Default;
            this.txtBarnameDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.DropDown;
            this.txtBarnameDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtBarnameDate.DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            this.txtBarnameDate.FuncMiladyToShamsi = null;
            this.txtBarnameDate.FuncShamsiToMiladi = null;
            this.txtBarnameDate.GetDate = null;
            this.txtBarnameDate.GetTime = null;
            this.txtBarnameDate.HourLenght = 2;
            this.txtBarnameDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtBarnameDate.LabelText = "Waybill date";
            this.txtBarnameDate.LabelVisable = true;
            this.txtBarnameDate.LinkMaskEdit = null;
            this.txtBarnameDate.Location = new System.Drawing.Point(303, 39);
            this.txtBarnameDate.Mask = "####/##/##";
            this.txtBarnameDate.Name = "txtBarnameDate";
            this.txtBarnameDate.ShowMonthButton = false;
            this.txtBarnameDate.Size = new System.Drawing.Size(85, 21);
            this.txtBarnameDate.TabIndex = 49;
            this.txtBarnameDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            // 
            // gbShowMode
            // 
            this.gbShowMode.Controls.Add(this.rbShowMode2);
            this.gbShowMode.Controls.Add(this.rbShowMode1);
            this.gbShowMode.Controls.Add(this.rbShowMode0);
            this.gbShowMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbShowMode.Location = new System.Drawing.Point(0, 0);
            this.gbShowMode.Name = "gbShowMode";
            this.gbShowMode.Size = new System.Drawing.Size(978, 29);
            this.gbShowMode.TabIndex = 12;
            // 
            // rbShowMode2
            // 
            this.rbShowMode2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbShowMode2.Location = new System.Drawing.Point(658, 9);
            this.rbShowMode2.Name = "rbShowMode2";
            this.rbShowMode2.Size = new System.Drawing.Size(88, 20);
            this.rbShowMode2.TabIndex = 2;
            this.rbShowMode2.Text = "View 3";
            this.rbShowMode2.CheckedChanged += new System.EventHandler(this.rbShowMode_CheckedChanged);
            // 
            // rbShowMode1
            // 
            this.rbShowMode1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbShowMode1.Location = new System.Drawing.Point(765, 9);
            this.rbShowMode1.Name = "rbShowMode1";
            this.rbShowMode1.Size = new System.Drawing.Size(91, 20);
            this.rbShowMode1.TabIndex = 1;
            this.rbShowMode1.Text = "View 2";
            this.rbShowMode1.CheckedChanged += new System.EventHandler(this.rbShowMode_CheckedChanged);
            // 
            // rbShowMode0
            // 
            this.rbShowMode0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbShowMode0.Checked = true;
            this.rbShowMode0.Location = new System.Drawing.Point(878, 9);
            this.rbShowMode0.Name = "rbShowMode0";
            this.rbShowMode0.Size = new System.Drawing.Size(88, 20);
            this.rbShowMode0.TabIndex = 0;
            this.rbShowMode0.TabStop = true;
            this.rbShowMode0.Text = "View 1";
            this.rbShowMode0.CheckedChanged += new System.EventHandler(this.rbShowMode_CheckedChanged);
            // 
            // cmdCancelInvoice
            // 
            this.cmdCancelInvoice.Image = ((System.Drawing.Image)(resources.GetObject("cmdCancelInvoice.Image")));
            this.cmdCancelInvoice.Key = "cmdCancelInvoice";
            this.cmdCancelInvoice.Name = "cmdCancelInvoice";
            this.cmdCancelInvoice.Text = "Cancel invoice";
            // 
            // txtInvVoucherNumber
            // 
            this.txtInvVoucherNumber.AllowNegative = false;
            this.txtInvVoucherNumber.AllowNewline = true;
            this.txtInvVoucherNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInvVoucherNumber.BackColor = System.Drawing.Color.PeachPuff;
            this.txtInvVoucherNumber.CanShowBigTextEdit = true;
            this.txtInvVoucherNumber.CanShowCalculate = false;
            this.txtInvVoucherNumber.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtInvVoucherNumber.DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            this.txtInvVoucherNumber.FloatCount = 4;
            this.txtInvVoucherNumber.Formul = "";
            this.txtInvVoucherNumber.IsCurency = false;
            this.txtInvVoucherNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtInvVoucherNumber.LabelText = "Invoice no.";
            this.txtInvVoucherNumber.LabelVisable = true;
            this.txtInvVoucherNumber.Location = new System.Drawing.Point(91, 12);
            this.txtInvVoucherNumber.Name = "txtInvVoucherNumber";
            this.txtInvVoucherNumber.ReadOnly = true;
            this.txtInvVoucherNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtInvVoucherNumber.Size = new System.Drawing.Size(85, 21);
            this.txtInvVoucherNumber.TabIndex = 50;
            this.txtInvVoucherNumber.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtInvVoucherNumber.Value = "";
            // 
            // cmdReadFromPort
            // 
            this.cmdReadFromPort.Image = ((System.Drawing.Image)(resources.GetObject("cmdReadFromPort.Image")));
            this.cmdReadFromPort.Key = "cmdReadFromPort";
            this.cmdReadFromPort.Name = "cmdReadFromPort";
            this.cmdReadFromPort.Shortcut = System.Windows.Forms.Shortcut.F7;
            this.cmdReadFromPort.Text = "Read from scale";
            // 
            // txtSecUnit
            // 
            this.txtSecUnit.AllowNegative = false;
            this.txtSecUnit.AllowNewline = true;
            this.txtSecUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSecUnit.CanShowBigTextEdit = true;
            this.txtSecUnit.CanShowCalculate = false;
            this.txtSecUnit.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtSecUnit.DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            this.txtSecUnit.FloatCount = 4;
            this.txtSecUnit.Formul = "";
            this.txtSecUnit.IsCurency = false;
            this.txtSecUnit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtSecUnit.LabelText = "Unit";
            this.txtSecUnit.LabelVisable = false;
            this.txtSecUnit.Location = new System.Drawing.Point(303, 147);
            this.txtSecUnit.Name = "txtSecUnit";
            this.txtSecUnit.ReadOnly = true;
            this.txtSecUnit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSecUnit.Size = new System.Drawing.Size(171, 21);
            this.txtSecUnit.TabIndex = 51;
            this.txtSecUnit.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtSecUnit.Value = "";
            // 
            // cmdOpenVoucher
            // 
            this.cmdOpenVoucher.Image = ((System.Drawing.Image)(resources.GetObject("cmdOpenVoucher.Image")));
            this.cmdOpenVoucher.Key = "cmdOpenVoucher";
            this.cmdOpenVoucher.Name = "cmdOpenVoucher";
            this.cmdOpenVoucher.Text = "Open invoice";
            // 
            // txtMab
            // 
            this.txtMab.AllowNegative = false;
            this.txtMab.AllowNewline = true;
            this.txtMab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMab.CanShowBigTextEdit = true;
            this.txtMab.CanShowCalculate = false;
            this.txtMab.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtMab.DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            this.txtMab.FloatCount = 4;
            this.txtMab.Formul = "";
            this.txtMab.IsCurency = true;
            this.txtMab.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtMab.LabelText = "Amount";
            this.txtMab.LabelVisable = false;
            this.txtMab.Location = new System.Drawing.Point(91, 39);
            this.txtMab.Name = "txtMab";
            this.txtMab.ReadOnly = true;
            this.txtMab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMab.Size = new System.Drawing.Size(85, 21);
            this.txtMab.TabIndex = 52;
            this.txtMab.TextType = CustomControls.CustomEdit.eTextType.Number;
            this.txtMab.Value = "";
            this.txtMab.Visible = false;
            // 
            // lblMab
            // 
            this.lblMab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMab.AutoSize = true;
            this.lblMab.Location = new System.Drawing.Point(61, 44);
            this.lblMab.Name = "lblMab";
            this.lblMab.Size = new System.Drawing.Size(24, 13);
            this.lblMab.TabIndex = 53;
            this.lblMab.Text = "Sum";
            this.lblMab.Visible = false;
            // 
            // sbSalePayment
            // 
            this.sbSalePayment.AllowChangeHeight = false;
            this.sbSalePayment.AllowOnlineSearch = true;
            this.sbSalePayment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSalePayment.BackColor = System.Drawing.Color.Transparent;
            this.sbSalePayment.ColorScheme = null;
            this.sbSalePayment.Desc1FieldName = null;
            this.sbSalePayment.Desc1Value = "";
            this.sbSalePayment.Desc1With = 145;
            this.sbSalePayment.Desc2FieldName = null;
            this.sbSalePayment.Desc2Value = "";
            this.sbSalePayment.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSalePayment.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSalePayment.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbSalePayment.InfoColumnValue = null;
            this.sbSalePayment.KeyFieldName = null;
            this.sbSalePayment.KeyValue = null;
            this.sbSalePayment.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbSalePayment.LabelText = "Payment way";
            this.sbSalePayment.LabelVisable = true;
            this.sbSalePayment.Location = new System.Drawing.Point(61, 154);
            this.sbSalePayment.MethodGetData = null;
            this.sbSalePayment.MultiSelect = false;
            this.sbSalePayment.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.sbSalePayment.Name = "sbSalePayment";
            this.sbSalePayment.NewRecordClass = null;
            this.sbSalePayment.RasSourceDate = null;
            this.sbSalePayment.ReadOnly = false;
            this.sbSalePayment.ReOpenDataTable = false;
            this.sbSalePayment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbSalePayment.SaveGridInfo = null;
            this.sbSalePayment.ShowDesc2 = false;
            this.sbSalePayment.ShowOpenFormButton = false;
            this.sbSalePayment.ShowRasPanel = false;
            this.sbSalePayment.Size = new System.Drawing.Size(165, 21);
            this.sbSalePayment.SpecifySelectedRow = true;
            this.sbSalePayment.TabIndex = 55;
            this.sbSalePayment.Tag1 = null;
            this.sbSalePayment.TagSaveColumn = null;
            treeModeOptionClass5.ChildDataMember = null;
            treeModeOptionClass5.ExpandColumnDataMember = null;
            treeModeOptionClass5.ParentDataMember = null;
            this.sbSalePayment.TreeModeOption = treeModeOptionClass5;
            this.sbSalePayment.Visible = false;
            this.sbSalePayment.VisualStyleManager = null;
            // 
            // sbSaleType
            // 
            this.sbSaleType.AllowChangeHeight = false;
            this.sbSaleType.AllowOnlineSearch = true;
            this.sbSaleType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSaleType.BackColor = System.Drawing.Color.Transparent;
            this.sbSaleType.ColorScheme = null;
            this.sbSaleType.Desc1FieldName = null;
            this.sbSaleType.Desc1Value = "";
            this.sbSaleType.Desc1With = 145;
            this.sbSaleType.Desc2FieldName = null;
            this.sbSaleType.Desc2Value = "";
            this.sbSaleType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSaleType.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSaleType.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbSaleType.InfoColumnValue = null;
            this.sbSaleType.KeyFieldName = null;
            this.sbSaleType.KeyValue = null;
            this.sbSaleType.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbSaleType.LabelText = "Sale type";
            this.sbSaleType.LabelVisable = true;
            this.sbSaleType.Location = new System.Drawing.Point(61, 132);
            this.sbSaleType.MethodGetData = null;
            this.sbSaleType.MultiSelect = false;
            this.sbSaleType.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.sbSaleType.Name = "sbSaleType";
            this.sbSaleType.NewRecordClass = null;
            this.sbSaleType.RasSourceDate = null;
            this.sbSaleType.ReadOnly = false;
            this.sbSaleType.ReOpenDataTable = false;
            this.sbSaleType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbSaleType.SaveGridInfo = null;
            this.sbSaleType.ShowDesc2 = false;
            this.sbSaleType.ShowOpenFormButton = false;
            this.sbSaleType.ShowRasPanel = false;
            this.sbSaleType.Size = new System.Drawing.Size(165, 21);
            this.sbSaleType.SpecifySelectedRow = true;
            this.sbSaleType.TabIndex = 54;
            this.sbSaleType.Tag1 = null;
            this.sbSaleType.TagSaveColumn = null;
            treeModeOptionClass6.ChildDataMember = null;
            treeModeOptionClass6.ExpandColumnDataMember = null;
            treeModeOptionClass6.ParentDataMember = null;
            this.sbSaleType.TreeModeOption = treeModeOptionClass6;
            this.sbSaleType.Visible = false;
            this.sbSaleType.VisualStyleManager = null;
            // 
            // txtFullW_H
            // 
            this.txtFullW_H.AllowNegative = false;
            this.txtFullW_H.AllowNewline = true;
            this.txtFullW_H.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFullW_H.CanShowBigTextEdit = true;
            this.txtFullW_H.CanShowCalculate = false;
            this.txtFullW_H.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtFullW_H.DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            this.txtFullW_H.FloatCount = 4;
            this.txtFullW_H.Formul = "";
            this.txtFullW_H.IsCurency = true;
            this.txtFullW_H.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtFullW_H.LabelText = "Full";
            this.txtFullW_H.LabelVisable = true;
            this.txtFullW_H.Location = new System.Drawing.Point(196, 44);
            this.txtFullW_H.Name = "txtFullW_H";
            this.txtFullW_H.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFullW_H.Size = new System.Drawing.Size(57, 21);
            this.txtFullW_H.TabIndex = 58;
            this.txtFullW_H.TextType = CustomControls.CustomEdit.eTextType.Number;
            this.txtFullW_H.Value = "";
            this.txtFullW_H.Visible = false;
            // 
            // txtEmpty_H
            // 
            this.txtEmpty_H.AllowNegative = false;
            this.txtEmpty_H.AllowNewline = true;
            this.txtEmpty_H.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmpty_H.CanShowBigTextEdit = true;
            this.txtEmpty_H.CanShowCalculate = false;
            this.txtEmpty_H.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtEmpty_H.DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            this.txtEmpty_H.FloatCount = 4;
            this.txtEmpty_H.Formul = "";
            this.txtEmpty_H.IsCurency = true;
            this.txtEmpty_H.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtEmpty_H.LabelText = "Empty";
            this.txtEmpty_H.LabelVisable = true;
            this.txtEmpty_H.Location = new System.Drawing.Point(105, 66);
            this.txtEmpty_H.Name = "txtEmpty_H";
            this.txtEmpty_H.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtEmpty_H.Size = new System.Drawing.Size(56, 21);
            this.txtEmpty_H.TabIndex = 59;
            this.txtEmpty_H.TextType = CustomControls.CustomEdit.eTextType.Number;
            this.txtEmpty_H.Value = "";
            this.txtEmpty_H.Visible = false;
            // 
            // txtReferNumber
            // 
            this.txtReferNumber.AllowNegative = false;
            this.txtReferNumber.AllowNewline = true;
            this.txtReferNumber.CanShowBigTextEdit = true;
            this.txtReferNumber.CanShowCalculate = false;
            this.txtReferNumber.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtReferNumber.DisabledBackColor = System.Drawing.Color.FromArgb(207, 216, 231);
            this.txtReferNumber.FloatCount = 4;
            this.txtReferNumber.Formul = "";
            this.txtReferNumber.IsCurency = false;
            this.txtReferNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtReferNumber.LabelText = "Reference no.";
            this.txtReferNumber.LabelVisable = true;
            this.txtReferNumber.Location = new System.Drawing.Point(3, 12);
            this.txtReferNumber.Name = "txtReferNumber";
            this.txtReferNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtReferNumber.Size = new System.Drawing.Size(85, 21);
            this.txtReferNumber.TabIndex = 60;
            this.txtReferNumber.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtReferNumber.Value = "";
            // 
            // FrmBaskol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(978, 742);
            this.Name = "FrmBaskol";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmBaskol_FormClosed);
            this.Load += new System.EventHandler(this.frmBaskol_Load);
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.gbBaseCustomFields, 0);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
            this.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
            this.Controls.SetChildIndex(this.progressBaseMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            this.PanelContBaseBottom.ResumeLayout(false);
            this.pnlBaseControl.ResumeLayout(false);
            this.pnlBaseControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).EndInit();
            this.pnlBaseBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).EndInit();
            this.pnlJanusBaseGridContainer.ResumeLayout(false);
            this.pnlBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).EndInit();
            this.pnlJanusBaseGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).EndInit();
            this.toolBarBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseVoucherStat)).EndInit();
            this.gbBaseVoucherStat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseCustomFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbShowMode)).EndInit();
            this.gbShowMode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
