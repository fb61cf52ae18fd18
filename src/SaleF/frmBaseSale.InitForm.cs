/*
 * Sets up the sale form once: it builds the designer and cash controls, creates the business
 * objects behind each search box, and wires every search box to load its rows through the middle
 * layer with the current session. It also hooks grid, tab and context-menu events. The detail
 * grid's context menu gets fixed F10, F11 and F4 items plus an attachments submenu that is rebuilt
 * each time the menu opens, using the goods id of the current detail row. Picking an attachment
 * entry fetches its bytes and passes them to the attachment helper. InitForm must run before any
 * handler or delegate that reads these fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CustomControls;
using BaseOperationClass;
using Types;
using BaseOperationClass.Common;
using Janus.Windows.GridEX;
using BaseOperationClass.SaleVoucher;
using BaseOperationClass.Sale;
using BaseOperationClass.Inv;
using BaseOperationClass.Trh;
using Janus.Windows.UI.Tab;
using BaseOperationClass.TrhVoucher;
using Telerik.WinControls.UI;
using WelreVel;
using System.IO;

namespace SaleF
{
    public partial class frmBaseSale : BaseF2.frmMasterDetail
    {
        /// <summary>
        /// Order matters here: InitializeComponent must create the controls before any of them is
        /// configured, and the fields assigned below must be set before the user can trigger the
        /// delegates and handlers that read them.
        /// </summary>
        protected void InitForm()
        {
            InitializeComponent();
            InitializeCashComponent();

            // UserId comes from the session record for FData.SessionId, and every SelectRows call
            // below passes the same session id.
            UserId = FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId;

            // GetType returns the most derived runtime type, so a form that inherits from
            // frmBaseSale is named after its own class and not after frmBaseSale.
            this.Name = this.GetType().Name;

            // The tab strip of TabBaseInfo is hidden, so the header tab is chosen in code rather
            // than by the user.
            TabBaseInfo.ShowTabs = false;
            TabBaseInfoHeader.SelectedTab = QFgXpuKTf9;

            _CommonTask = new CommonTask();

            OpenDetail += frmBaseSale_OpenDetail;
            #region Class Instance
            _AddSubElement = new ComAddSubElement(FData.MiddleLayer);
            _PropertySelect = new CommonInfo(FData.MiddleLayer, CommonInfo.TCommonType.ctProperty);
            // MainShow is called right away, so property data is loaded during form setup and not
            // on first use.
            _PropertySelect.MainShow(FData.SessionId, null);
            _Property = new ComProperty(FData.MiddleLayer);
            _SaleLoan = new SaleLoan(FData.MiddleLayer);
            _Eshantion = new SaleEshantion(FData.MiddleLayer);
            _ScanWithArchive = true;

            this.ShowOtherInfoButton = true;
            _SaleTrhPayment = new TrhPayment(FData.MiddleLayer);
            _TrhVarizi = new TrhVarizi(FData.MiddleLayer);
            _TrhDocumentHeader = new TrhReceiveDoc(FData.MiddleLayer);
            _TrhRPBank = new TrhRPBank(FData.MiddleLayer);
            _BranchCode = new TrhDocumentCheque(FData.MiddleLayer);
            // The incoming search text is overwritten by a where clause built from the document
            // header's LocationID at the moment the box queries, not at setup. If MySearchBoxWhere
            // returns null, the delegate returns null instead of calling SelectRows.
            sbBranchCode.MethodGetData = delegate(string Retstr)
            {
                Retstr = _BranchCode.MySearchBoxWhere(1, _TrhDocumentHeader.LocationID.Value.ToString());
                return Retstr != null ? _BranchCode.SelectRows(FData.SessionId, null, Retstr) : null;
            };
            sbBranchCode.SetDataGrid = _BranchCode.SetDataGrid1;
            // The key column is the LocationID grid field of the cheque-branch object, and the
            // shown text is its BranchCode column.
            sbBranchCode.KeyFieldName = _BranchCode.LocationID.GridFieldName;
            sbBranchCode.Desc1FieldName = _BranchCode.BranchCode.GridFieldName;

            _ComBank = new ComBank(FData.MiddleLayer);            
            // The search text passed in is replaced by an empty string, so SelectRows always gets
            // an empty filter string. Most search boxes below repeat this pattern.
            sbBank.MethodGetData = delegate(string Retstr) {
                Retstr = "";
                return _ComBank.SelectRows(FData.SessionId, null, Retstr);
            };
            sbBank.NewRecordClass = _ComBank;
            sbBank.SetDataGrid = _ComBank.SetDataGrid1;
            sbBank.KeyFieldName = _ComBank.KeyFieldName;
            sbBank.Desc1FieldName = _ComBank.BankDesc.GridFieldName;

            _ComLocation = new ComLocation(FData.MiddleLayer);

            sbLocation.MethodGetData = delegate(string Retstr)
            {
                Retstr = "";
                return _ComLocation.SelectRows(FData.SessionId, null, Retstr);
            };
            sbLocation.NewRecordClass = _ComLocation;
            sbLocation.SetDataGrid = _ComLocation.SetDataGrid1;
            sbLocation.KeyFieldName = _ComLocation.KeyFieldName;
            sbLocation.Desc1FieldName = _ComLocation.LocationDesc.GridFieldName;

            // Binds header fields to their controls. For sbCashier and sbRPWay, the third argument
            // names two columns as a comma-separated string, the id first and then the
            // description.
            _TrhDocumentHeader.AddRealation(_TrhDocumentHeader.CashierCurrencyID, sbCashier, "CashierCurrencyID,CashierFullName");
            _TrhDocumentHeader.AddRealation(_TrhDocumentHeader.RPWayId, sbRPWay, "RPWayId,RPWayDesc");
            _TrhDocumentHeader.AddRealation(_TrhDocumentHeader.VoucherDate, txtCashVoucherDate);
            _TrhDocumentHeader.AddRealation(_TrhDocumentHeader.CashMab, txtCashMab);


            // Any value change in the cash grid is routed to ObjectRealation.
            CashGrid.stringGrid.ChangedAnyValue += ObjectRealation;

            // _TrhCashierCurrency is a local variable, but the anonymous delegate captures it, so
            // it stays alive for as long as sbCashier holds the delegate.
            TrhCashierCurrency _TrhCashierCurrency = new TrhCashierCurrency(FData.MiddleLayer);
            sbCashier.NewRecordClass = _TrhCashierCurrency;
            sbCashier.MethodGetData = delegate(string Retstr)
            {
                Retstr = "";
                return _TrhCashierCurrency.SelectRows(FData.SessionId, null, Retstr);
            };
            sbCashier.SetDataGrid = _TrhCashierCurrency.SetDataGrid1;
            sbCashier.KeyFieldName = _TrhCashierCurrency.KeyFieldName;
            sbCashier.Desc1FieldName = _TrhCashierCurrency.CashierFullName.GridFieldName;
            _ComBankAccount = new ComBankAccount(FData.MiddleLayer);
            sbBankAccount.MethodGetData = delegate(string Retstr)
            {
                Retstr = "";
                return _ComBankAccount.SelectRows(FData.SessionId, null, Retstr);
            };
            sbBankAccount.SetDataGrid = _ComBankAccount.SetDataGrid1;
            sbBankAccount.KeyFieldName = _ComBankAccount.KeyFieldName;
            sbBankAccount.Desc1FieldName = _ComBankAccount.FullName.GridFieldName;
            sbBankAccount.NewRecordClass = _ComBankAccount;

            // _WayPay is also a captured local, and sbRPWay gets no NewRecordClass here, unlike
            // most of the other boxes.
            TrhRPWay _WayPay = new TrhRPWay(FData.MiddleLayer);
            sbRPWay.MethodGetData = delegate(string Retstr)
            {
                Retstr = "";
                return _WayPay.SelectRows(FData.SessionId, null, Retstr);
            };
            sbRPWay.SetDataGrid = _WayPay.SetDataGrid1;
            sbRPWay.KeyFieldName = _WayPay.KeyFieldName;
            sbRPWay.Desc1FieldName = _WayPay.RPWayDesc.GridFieldName;

            _Customer = new SaleCustomer(FData.MiddleLayer);
            sbCustomer.MethodGetData = delegate(string Retstr)
            {
                Retstr = "";
                return _Customer.SelectRows(FData.SessionId, null, Retstr);
            };
            sbCustomer.NewRecordClass = _Customer;
            sbCustomer.SetDataGrid = _Customer.SetDataGrid1;
            // The customer box keys on CustomerID and shows two descriptions: the customer code
            // and the person's full name.
            sbCustomer.KeyFieldName = _Customer.CustomerID.GridFieldName;
            sbCustomer.Desc1FieldName = _Customer.CustomerCode.GridFieldName;
            sbCustomer.Desc2FieldName = _Customer.PersonFullName.GridFieldName;

            _ComSaleType = new ComSaleType(FData.MiddleLayer);
            sbSaleType.MethodGetData = delegate(string Retstr)
            {
                Retstr = "";
                return _ComSaleType.SelectRows(FData.SessionId, null, Retstr);
            };
            sbSaleType.SetDataGrid = _ComSaleType.SetDataGrid1;
            sbSaleType.NewRecordClass = _ComSaleType;
            sbSaleType.KeyFieldName = _ComSaleType.BuySaleTypeID.GridFieldName;
            sbSaleType.Desc1FieldName = _ComSaleType.BuySaleTypeCode.GridFieldName;
            sbSaleType.Desc2FieldName = _ComSaleType.BuySaleTypeDesc.GridFieldName;
            // _SaleMan and _SellerVisitor, created below, are two separate SaleSellerVisitor
            // instances, one for sbSaleMan and one for sbSeller, so the two boxes do not share an
            // object.
            _SaleMan = new SaleSellerVisitor(FData.MiddleLayer);
            sbSaleMan.MethodGetData = delegate(string Retstr)
            {
                Retstr = "";
                return _SaleMan.SelectRows(FData.SessionId, null, Retstr);
            };
            sbSaleMan.SetDataGrid = _SaleMan.SetDataGrid1;
            sbSaleMan.NewRecordClass = _SaleMan;
            sbSaleMan.KeyFieldName = _SaleMan.SellerVisitorID.GridFieldName;
            sbSaleMan.Desc1FieldName = _SaleMan.PersonCode.GridFieldName;
            sbSaleMan.Desc2FieldName = _SaleMan.PersonFullName.GridFieldName;
            _SalePaymentWay = new SalePaymentWay_Sale(FData.MiddleLayer);
            sbSalePayment.MethodGetData = delegate(string Retstr)
            {
                Retstr = "";
                return _SalePaymentWay.SelectRows(FData.SessionId, null, Retstr);
            };
            sbSalePayment.SetDataGrid = _SalePaymentWay.SetDataGrid1;
            sbSalePayment.NewRecordClass = _SalePaymentWay;
            sbSalePayment.KeyFieldName = _SalePaymentWay.KeyFieldName;
            sbSalePayment.Desc1FieldName = _SalePaymentWay.PaymentWayDesc.GridFieldName;

            _SellerVisitor = new SaleSellerVisitor(FData.MiddleLayer);

            sbSeller.MethodGetData = delegate(string Retstr)
            {
                Retstr = "";
                return _SellerVisitor.SelectRows(FData.SessionId, null, Retstr);
            };
            sbSeller.SetDataGrid = _SellerVisitor.SetDataGrid1;
            sbSeller.KeyFieldName = _SellerVisitor.SellerVisitorID.GridFieldName;
            sbSeller.NewRecordClass = _SellerVisitor;
            sbSeller.Desc1FieldName = _SellerVisitor.PersonCode.GridFieldName;
            sbSeller.Desc2FieldName = _SellerVisitor.PersonFullName.GridFieldName;
            _ComCurrency = new ComCurrency(FData.MiddleLayer);
            sbCurrency.MethodGetData = delegate(string Retstr)
            {
                Retstr = "";
                return _ComCurrency.SelectRows(FData.SessionId, null, Retstr);
            };
            sbCurrency.SetDataGrid = _ComCurrency.SetDataGrid1;
            sbCurrency.NewRecordClass = _ComCurrency;
            sbCurrency.KeyFieldName = _ComCurrency.CurrencyID.GridFieldName;
            sbCurrency.Desc1FieldName = _ComCurrency.CurrencyDesc.GridFieldName;
            _ComStock = new ComStock(FData.MiddleLayer);
            sbStock.MethodGetData = delegate(string Retstr)
            {
                Retstr = "";
                return _ComStock.SelectRows(FData.SessionId, null, Retstr);
            };
            sbStock.SetDataGrid = _ComStock.SetDataGrid1;
            sbStock.NewRecordClass = _ComStock;
            sbStock.KeyFieldName = _ComStock.StockID.GridFieldName;
            sbStock.Desc1FieldName = _ComStock.StockCode.GridFieldName;
            sbStock.Desc2FieldName = _ComStock.StockDesc.GridFieldName;
            // sbUnitSec gets its grid and field names here without a data delegate; the full setup
            // with MethodGetData follows further down.
            _ComUnitSec = new ComUnitSec(FData.MiddleLayer);
            sbUnitSec.SetDataGrid = _ComUnitSec.SetDataGrid1;
            sbUnitSec.KeyFieldName = _ComUnitSec.UnitSecID.GridFieldName;
            sbUnitSec.Desc1FieldName = _ComUnitSec.SecUnitDesc.GridFieldName;
            // SettingOtherInfoCaption applies the system settings before the grid layout is handed
            // out. One ServiceGoods instance supplies the grid layout and field names for both
            // sbGoods and sbDet.
            _ServiceGoods = new BaseOperationClass.Common.ServiceGoods(FData.MiddleLayer);
            _ServiceGoods.SettingOtherInfoCaption(FData.SysSetting);
            sbGoods.SetDataGrid = _ServiceGoods.SetDataGrid1;
            sbGoods.NewRecordClass = _ServiceGoods;
            sbGoods.KeyFieldName = _ServiceGoods.ServiceGoodsId.GridFieldName;
            sbGoods.Desc1FieldName = _ServiceGoods.ServiceGoodsCode.GridFieldName;
            sbGoods.Desc2FieldName = _ServiceGoods.ServiceGoodsDesc.GridFieldName;
            sbDet.SetDataGrid = _ServiceGoods.SetDataGrid1;
            sbDet.KeyFieldName = _ServiceGoods.ServiceGoodsId.GridFieldName;
            sbDet.Desc1FieldName = _ServiceGoods.ServiceGoodsCode.GridFieldName;
            sbDet.Desc2FieldName = _ServiceGoods.ServiceGoodsDesc.GridFieldName;

            // _ComUnitSec is given a second instance. The delegate below reads the field each time
            // it runs, so it queries whatever instance the field holds at that moment, which is
            // this one unless the field is changed later.
            _ComUnitSec = new ComUnitSec(FData.MiddleLayer);
            sbUnitSec.MethodGetData = delegate(string Retstr)
            {
                Retstr = "";
                return _ComUnitSec.SelectRows(FData.SessionId, null, Retstr);
            };
            sbUnitSec.SetDataGrid = _ComUnitSec.SetDataGrid1;
            sbUnitSec.KeyFieldName = _ComUnitSec.UnitSecID.GridFieldName;
            sbUnitSec.Desc1FieldName = _ComUnitSec.SecUnitDesc.GridFieldName;
            sbUnitSec.ReOpenDataTable = true;


            // _DetStock is a ComStock separate from _ComStock, so the detail-row stock box
            // (sbDetStock) and the header stock box (sbStock) each have their own object.
            _DetStock = new ComStock(FData.MiddleLayer);

            sbDetStock.MethodGetData = delegate(string Retstr)
            {
                Retstr = "";
                return _DetStock.SelectRows(FData.SessionId, null, Retstr);
            };
            sbDetStock.SetDataGrid = _DetStock.SetDataGrid1;
            sbDetStock.NewRecordClass = _DetStock;
            sbDetStock.KeyFieldName = _DetStock.StockID.GridFieldName;
            sbDetStock.Desc1FieldName = _DetStock.StockDesc.GridFieldName;

            _InvDetection = new InvDetection(FData.MiddleLayer);
            sbDetection.SetDataGrid = _InvDetection.SetDataGrid1;
            sbDetection.MethodGetData = delegate(string Retstr)
            {
                Retstr = "";
                return _InvDetection.SelectRows(FData.SessionId, null, Retstr);
            };
            sbDetection.KeyFieldName = _InvDetection.DetectionId.GridFieldName;
            sbDetection.Desc1FieldName = _InvDetection.Field1.GridFieldName;
            sbDetection.ReOpenDataTable = true;
            #endregion
            #region Event
            GridList.gridMain.FilterApplied += new EventHandler(GridList_FilterApplied);
            // DetailGrid.stringGrid.ChangedAnyValue gets a second handler, BaseChangedSG, further
            // down. A multicast event calls its handlers in the order they were added, so
            // stringGrid_ChangedAnyValue runs before BaseChangedSG.
            DetailGrid.stringGrid.ChangedAnyValue += stringGrid_ChangedAnyValue;
            TabBaseInfoHeader.SelectedTabChanged += TabBaseInfoHeader_SelectedTabChanged;
            #endregion
            #region AddSubElement
            // A refresh request from the add/sub element control is served by
            // _AddSubElement.ShowList.
            addSubElementSale.MethodRefreshAddSub += new BaseF2.AddSubElement.OnMethodRefreshAddSub(_AddSubElement.ShowList);
            addSubElementSale._oldgrid = DetailGrid;
            addSubElementSale.MethodShowAddSub += new BaseF2.AddSubElement.OnMethodShowAddSub(this.ShowAddSubNewRecordForm);
            addSubElementSale.MethodShowList += new BaseF2.AddSubElement.OnMethodShowList(this.ShowAddSubList);

            // The direct cast keeps a reference to whatever DataTable is the grid's data source
            // right now. It gives null if DataSource is null and throws InvalidCastException if it
            // is some other non-null type.
            addSubElementSale._oldtable = ((DataTable)DetailGrid.DataSource);
            addSubElementSale.AData = FData;
            addSubElementSale._placeinfo = _SerachBoxPlaceInfo;
            // Selects the sale count key for the add/sub element logic, so it works in sale mode.
            addSubElementSale._AddSubElementCountKey = ComAddSubElement.AddSubCountpKey.SaleCountKey;
            addSubElementSale._ISubElementUse = _AddSubElement;
            #endregion
            DetailGrid.stringGrid.ChangedAnyValue += BaseChangedSG;
            DetailGrid.stringGrid.SelectedBox += BaseSelectedBoxSG;
            DetailGrid.RowChanged += BaseRowChanged;

            sbCustomer.LabelVisable = true;
            sbCustomer.LabelText = "";

            // F10 runs CalcFillGoodCountColumn on the detail grid.
            CustomToolStripMenuItem mnuShowGoodsFile = new CustomToolStripMenuItem();
            mnuShowGoodsFile.Text = "";
            mnuShowGoodsFile.ShortcutKeyDisplayString = "";
            mnuShowGoodsFile.ShortcutKeys = Keys.F10;
            mnuShowGoodsFile.Method = CalcFillGoodCountColumn;
            menuStringGrid1.Items.Add(mnuShowGoodsFile);

            // The variable is reused for a new item; the F10 item is already in
            // menuStringGrid1.Items, so it is not lost. F11 runs ShowAllStockGoodsCount.
            mnuShowGoodsFile = new CustomToolStripMenuItem();
            mnuShowGoodsFile.Text = "";
            mnuShowGoodsFile.ShortcutKeyDisplayString = "";
            mnuShowGoodsFile.ShortcutKeys = Keys.F11;
            mnuShowGoodsFile.Method = ShowAllStockGoodsCount;
            menuStringGrid1.Items.Add(mnuShowGoodsFile);

            // F4 runs Cardex_Click.
            CustomToolStripMenuItem cardex = new CustomToolStripMenuItem();
            cardex.Name = "";
            cardex.Text = "";
            cardex.Method = Cardex_Click;
            cardex.ShortcutKeyDisplayString = "";
            cardex.ShortcutKeys = Keys.F4;
            menuStringGrid1.Items.Add(cardex);

            // The attachments item is added with no children; its submenu is filled only when the
            // menu opens, in menuStringGrid1_Opening.
            _GoodsAttachmentsMenu = new CustomToolStripMenuItem();
            _GoodsAttachmentsMenu.Name = "";
            _GoodsAttachmentsMenu.Text = "";
            menuStringGrid1.Items.Add(_GoodsAttachmentsMenu);

            menuStringGrid1.Opening += menuStringGrid1_Opening;

            grdCustomerCredit.ShowSearchPanel = false;

            // These calls run after all search boxes and grid events are configured.
            CreateChequeColumn();
            ShowHideStock();
            DetailGrid.FormattingRow += DetailGrid_FormattingRow;

            ShowAccForm = true;
            ShowAttachButton = true;
            ShowAlarm = true;
            // _VariziDt is created before the handler is attached to VariziGrid.
            _VariziDt = CreateVariziDT();

            VariziGrid.stringGrid.ChangedAnyValue += VariziGrid_ChangedAnyValue;
            CreateRPGridColumn();
        }

        /// <summary>
        /// Clearing first ensures that entries from the previously selected row never show up for
        /// the current one. If there is no current row, or its goods id converts to 0, the method
        /// returns with the submenu left empty.
        /// </summary>
        private void menuStringGrid1_Opening(object sender, CancelEventArgs e)
        {
            _GoodsAttachmentsMenu.DropDownItems.Clear();

            DataRow row = DetailGrid.stringGrid.GetCurrentRow(null);
            if (row == null || row[_Main.Detail.ServiceGoodsID.GridFieldName].ToInt() == 0)
            {
                return;
            }

            using (BaseOperationClass.Auto.AutoAttachment _Attach = new BaseOperationClass.Auto.AutoAttachment(FData.MiddleLayer))
            {
                // The goods id and fixed arguments are passed to MainShow. Both using blocks
                // dispose the returned table and the attachment object once the menu items are
                // built.
                using (DataTable dt = _Attach.MainShow(FData.SessionId, (row[_Main.Detail.ServiceGoodsID.GridFieldName].ToInt()), 12, 3, false, null, false))
                {
                    if (dt != null)
                    {
                        // Numbering starts at 1, so the items are named cts1, cts2 and so on, in
                        // row order.
                        int i = 1;
                        List<CustomToolStripMenuItem> mnu = new List<CustomToolStripMenuItem>();
                        foreach (DataRow r in dt.Rows)
                        {
                            CustomToolStripMenuItem tp = new CustomToolStripMenuItem();
                            tp.Name = "cts" + i++;
                            tp.Text = r[_Attach.AttachmentName.GridFieldName].ToStringDBNULL();
                            tp.Click += OpenGoodsFile;
                            // Tag holds the attachment id as a string at index 0 and the display
                            // name at index 1; OpenGoodsFile reads them by these positions.
                            tp.Tag = new List<string> { r[_Attach.AttachmentId.GridFieldName].ToString(), r[_Attach.AttachmentName.GridFieldName].ToStringDBNULL() };
                            mnu.Add(tp);
                        }
                        // All items are added in one AddRange call; a result table with no rows
                        // leaves the submenu empty.
                        _GoodsAttachmentsMenu.DropDownItems.AddRange(mnu.ToArray());
                    }
                }
            }
        }

        /// <summary>
        /// Only attached to items built in menuStringGrid1_Opening, whose Tag is the two-element
        /// list of id and name. A sender of any other type makes the as cast yield null, and
        /// reading its Tag then throws.
        /// </summary>
        protected void OpenGoodsFile(object sender, EventArgs e)
        {
            List<string> GoodsFileInfo = (sender as CustomToolStripMenuItem).Tag as List<string>;
            using (BaseOperationClass.Auto.AutoAttachment _fi = new BaseOperationClass.Auto.AutoAttachment(FData.MiddleLayer))
            {
                // The id string is turned back into an int for GetInfo. If no bytes come back, the
                // method returns without showing anything.
                byte[] img_bytes = _fi.GetInfo(FData.SessionId, GoodsFileInfo[0].ToInt());
                if (img_bytes == null)
                    return;
                // The read-only and hidden flags are combined into one FileAttributes value and
                // passed to ShowAttachOutSide, together with the attachment name and id.
                FileAttributes attr = FileAttributes.ReadOnly | FileAttributes.Hidden;

                _fi.ShowAttachOutSide(img_bytes, GoodsFileInfo[1], GoodsFileInfo[0], attr, true);
            }
        }
    }

    
}
