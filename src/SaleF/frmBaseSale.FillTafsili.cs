/*
 * Fills a sale voucher form from its data and wires the form up when it loads. FillTafsili reads
 * one row of a customer's stored defaults and copies sale type, payment way, seller and visitor
 * into their selector controls, each under its own flag. BaseRowChanged marks the form as edited
 * and renumbers the detail grid rows. The Load handler sets a flag from a scalar database query
 * and subscribes handlers. It binds voucher fields to controls and may add a rates submenu to the
 * grid's menu. It then adjusts buttons, the voucher list and the caption.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Types;
using Telerik.WinControls.UI;
using BaseF2;
using BaseOperationClass.Sale;
using BaseOperationClass.SaleVoucher;
using BaseOperationClass;
using CustomControls;
using MHMessage;
using WelreVel;

namespace SaleF
{
    public partial class frmBaseSale : frmMasterDetail
    {
        /// <summary>
        /// Only the first row of the returned table is read. Each of the four blocks applies its
        /// value only when its flag is true and the stored ID is neither DBNull nor an empty
        /// string. It also needs either cleardetail to be false or that selector to have KeyValue
        /// &lt;= 0. For example, with cleardetail true and sbSeller.KeyValue 5, the seller is kept;
        /// with cleardetail false, it is overwritten.
        /// </summary>
        private void FillTafsili(bool cleardetail, int tafsilId, bool isfeechange, bool ispaywaychange,
                                   bool issellerchange, bool isvisitorchange)
        {
            var dt = _Customer.ReturnAdditionalInfo(FData.SessionId, tafsilId);
            // A null or empty result returns before any selector is touched, so all four keep
            // their current values.
            if (dt == null || dt.Rows.Count == 0) return;
            if (((cleardetail && sbSaleType.KeyValue.ToInt() <= 0) || !cleardetail) && isfeechange &&
                dt.Rows[0][_Customer.SaleTypeID.GridFieldName] != DBNull.Value &&
                dt.Rows[0][_Customer.SaleTypeID.GridFieldName].ToString() != "")
            {
                // Convert.ToInt32 on the string throws FormatException if the stored ID is not
                // numeric; the code does not catch it.
                sbSaleType.KeyValue = Convert.ToInt32(dt.Rows[0][_Customer.SaleTypeID.GridFieldName].ToString());
                sbSaleType.Desc1Value = dt.Rows[0][_Customer.BuySaleTypeCode.GridFieldName].ToString();
                sbSaleType.Desc2Value = dt.Rows[0][_Customer.BuySaleTypeDesc.GridFieldName].ToString();
                // The fee state follows the row's IsMalyat value, and it changes only when the
                // sale type block runs.
                EnableDisable_Fee(dt.Rows[0]["IsMalyat"].ToBoolDBNULL());
            }
            if (((cleardetail && sbSalePayment.KeyValue.ToInt() <= 0) || !cleardetail) && ispaywaychange &&
                dt.Rows[0][_Customer.PaymentWayID.GridFieldName] != DBNull.Value &&
                dt.Rows[0][_Customer.PaymentWayID.GridFieldName].ToString() != "")
            {
                sbSalePayment.KeyValue = Convert.ToInt32(dt.Rows[0][_Customer.PaymentWayID.GridFieldName].ToString());
                sbSalePayment.Desc1Value = dt.Rows[0][_Customer.PaymentWayCode.GridFieldName].ToString();
                sbSalePayment.Desc2Value = dt.Rows[0][_Customer.PaymentWayDesc.GridFieldName].ToString();
            }
            if (((cleardetail && sbSeller.KeyValue.ToInt() <= 0) || !cleardetail) && issellerchange &&
                dt.Rows[0][_Customer.SellerID.GridFieldName] != DBNull.Value &&
                dt.Rows[0][_Customer.SellerID.GridFieldName].ToString() != "")
            {
                sbSeller.KeyValue = Convert.ToInt32(dt.Rows[0][_Customer.SellerID.GridFieldName].ToString());
                sbSeller.Desc1Value = dt.Rows[0][_Customer.SellerCode.GridFieldName].ToString();
                sbSeller.Desc2Value = dt.Rows[0][_Customer.SellerDesc.GridFieldName].ToString();
            }
            if (((cleardetail && sbSaleMan.KeyValue.ToInt() <= 0) || !cleardetail) && isvisitorchange &&
                dt.Rows[0][_Customer.VisitorID.GridFieldName] != DBNull.Value &&
                dt.Rows[0][_Customer.VisitorID.GridFieldName].ToString() != "")
            {
                sbSaleMan.KeyValue = Convert.ToInt32(dt.Rows[0][_Customer.VisitorID.GridFieldName].ToString());
                sbSaleMan.Desc1Value = dt.Rows[0][_Customer.VisitorCode.GridFieldName].ToString();
                sbSaleMan.Desc2Value = dt.Rows[0][_Customer.VisitorDesc.GridFieldName].ToString();
            }
        }

        void BaseRowChanged(object sender, EventArgs e)
        {
            // Both change flags are set before renumbering.
            isChangefFieldValue = true;
            IsElementChanged = true;
            // The grid's DataSource is passed through an "as" cast, which yields null when it is
            // not a DataTable.
            IncrecementRowNumber(DetailGrid.stringGrid.DataSource as DataTable, true);
        }
        
        void frmBaseSale_Load(object sender, EventArgs e)
        {
            // Skips all runtime setup, including database calls, while the form is open in the
            // designer.
            if (DesignMode) return;
            // The box is shown only when online detection mode is on and the detection type is one
            // of the four listed IDs.
            txtDetectionOnLine.Visible = FData.SysSetting.InvSetting.IsDetectionOnlineMode &&
                                         GetDetectionTypeId().ExistIN(138002, 138006, 138008, 138009);
            string strOutPort = "";
            // Runs a scalar function through the middle layer; strOutPort is passed by reference
            // and not read afterwards.
            var dtt = FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, "select dbo.[ISHAvePersonElements]()", ref strOutPort);
            // The flag is true only when a row exists and its first cell converts to a value above
            // zero; a null result leaves it false.
            if (dtt != null && dtt.Rows.Count > 0 && dtt.Rows[0][0].ToInt() > 0)
                _HasEshantionElement = true;
            else
                _HasEshantionElement = false;
            if (dtt != null)
            {
                // The table is emptied and disposed only after the flag has been computed from it.
                dtt.Rows.Clear();
                dtt.Dispose();
            }
          
            GetRowMail += GetRowMailSale;
            GetRowFax += GetRowFaxSale;
            GetPersonId += GetSalePersonId;
            // Several voucher fields are bound to one selector. For example, ID, code and
            // description all go to sbSaleType. Some bindings go through _Main and others through
            // _operationclass.
            _Main.AddRealation(_Main.VoucherNumber, txtVoucherNumber, Resource.hRetCode);
            _Main.AddRealation(_Main.VoucherDate, dpVoucherDate, Resource.hRetDate);
            _Main.AddRealation(_Main.VoucherDesc, txtVoucherDesc);
            _Main.AddRealation(_Main.CustomerClassId, this);
            _operationclass.AddRealation(_Main.SaleTypeID, sbSaleType);
            _operationclass.AddRealation(_Main.SaleTypeCode, sbSaleType);
            _operationclass.AddRealation(_Main.SaleTypeDesc, sbSaleType);
            _operationclass.AddRealation(_Main.TafsiliId, sbCustomer);
            _operationclass.AddRealation(_Main.CustomerId,sbCustomer);
            _operationclass.AddRealation(_Main.CustomerCode, sbCustomer);
            _operationclass.AddRealation(_Main.CustomerFullName, sbCustomer);
            _operationclass.AddRealation(_Main.SaleManID, sbSaleMan);
            _operationclass.AddRealation(_Main.SaleManCode, sbSaleMan);
            _operationclass.AddRealation(_Main.SaleManFullName, sbSaleMan);
            _operationclass.AddRealation(_Main.SellerID, sbSeller);
            _operationclass.AddRealation(_Main.SellerCode, sbSeller);
            _operationclass.AddRealation(_Main.SellerFullName, sbSeller);
            _operationclass.AddRealation(_Main.PaymentWayID, sbSalePayment);
            _operationclass.AddRealation(_Main.PaymentWayDesc, sbSalePayment);
            _operationclass.AddRealation(_Main.StockID, sbStock);
            _operationclass.AddRealation(_Main.StockCode, sbStock);
            _operationclass.AddRealation(_Main.StockDesc, sbStock);
            _operationclass.AddRealation(_Main.SecondNumber, txtSecondNumber);
            _operationclass.AddRealation(_Main.ReferNumber, txtReferNumber);
            _operationclass.AddRealation(_Main.ReferDate, dpReferDate);
            _Main.AddRealation(_Main.PayWayDays, txtPayWayDays);
            _operationclass.AddRealation(_Main.CurrencyID, sbCurrency);
            _operationclass.AddRealation(_Main.CurrencyDesc, sbCurrency);
            _Main.AddRealation(_Main.CurrencyRate, txtCurrencyRate);
            _operationclass.AddRealation(_Main.ReferVoucherTypeId, sbRefer);
            _operationclass.AddRealation(_Main.ReferVoucherTypeDesc, sbRefer);
            _Main.AddRealation(_Main.AccNumber, txtAccNumber);
            _operationclass.AddRealation(_Main.CrmInfoId, txtCrmInfoId);
            // Binding is resumed before browse mode is set, so the single shown voucher is bound
            // when the form switches modes.
            if (_IsShowOneId)
            {
                this._operationclass.ResumeBinding();
                SetBrowseMode(true);
            }
            // The session info is read here and used only for the user type check on the rates
            // menu.
            SessionInformation info = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            //اضافه کردن منو ی نرخ های تعرفه
            if (FData.SysSetting.SaleSetting.ShowSaleFeeMenu||FData.SysSetting.SaleSetting.ShowBuyFeeMenu)
            {
                // Only UserRlsType 1 or 2 gets the rates menu, even when a menu setting is on.
                if (info.UserRlsType == 1 || info.UserRlsType == 2)
                {
                    // Items are told apart by their Tag values; the parent's DropDownOpening
                    // handler is attached before any items are added.
                    var fee = new CustomToolStripMenuItem { Name = "feeSelect", Text = @"نرخ ها " };
                    fee.DropDownOpening += OnDropDownOpening;
                    // Buy price items carry Tags 1–4 and sale price items Tags 10–12. With both
                    // settings on the menu holds seven items; with one, only that group.
                    if (FData.SysSetting.SaleSetting.ShowBuyFeeMenu)
                    {
                        var item = new CustomToolStripMenuItem { Tag = 1, Text = @"قیمت خرید در رسید" };
                        fee.DropDownItems.Add(item);
                        item = new CustomToolStripMenuItem { Text = @"قیمت خرید در فاکتور خرید", Tag = 2 };
                        fee.DropDownItems.Add(item);
                        item = new CustomToolStripMenuItem { Text = @"قیمت خرید در اریائه خدمات", Tag = 3 };
                        fee.DropDownItems.Add(item);
                        item = new CustomToolStripMenuItem { Text = @"قیمت خرید در ارائه خدمات محدود", Tag = 4 };
                        fee.DropDownItems.Add(item);

                    }
                    if (FData.SysSetting.SaleSetting.ShowSaleFeeMenu)
                    {
                        var newItem = new CustomToolStripMenuItem { Text = @"قیمت فروش در مرجوعی", Tag = 10 };
                        fee.DropDownItems.Add(newItem);
                        newItem = new CustomToolStripMenuItem { Text = @"قیمت فروش در مرجوعی اریائه خدمات", Tag = 11 };
                        fee.DropDownItems.Add(newItem);
                        newItem = new CustomToolStripMenuItem { Text = @"قیمت فروش در مرجوعی ارائه خدمات محدود", Tag = 12 };
                        fee.DropDownItems.Add(newItem);
                    }
                    // The parent menu is added to the grid menu only after both the setting and
                    // user type checks pass.
                    menuStringGrid1.Items.Add(fee);
                }
            }
            _baseCBOtherInfo = cmdOtherInfo1;
            //پیامک ارسال آزفاکتور
            ShowRalbetoButton = true;
            // The RALBETO handler is attached on every Load, so loading the same form instance twice
            // would raise OnButtonRalbetoClick twice.
            ButtonRalbetoClick+=OnButtonRalbetoClick;
            ShowhideVoucherList();
            // A non-null _CrmInfoId appends a fixed suffix to the form caption, after the rest of
            // the setup.
            if (_CrmInfoId != null)
            {
                Text += @" - جزئیات مربوط به ثبت سفارشات مشتریان ";
            }
        }
    }
}
