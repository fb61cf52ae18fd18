/*
 * Handles the event side of an inventory voucher master/detail form: opening a header row's
 * detail, choosing a voucher type in the search box, entering browse mode, loading the form, and
 * opening the detail grid's context menu. AfterDetailOpen and sbVoucherType_Selected run much the
 * same chain of voucher-type helpers, one from the bound _Main values and one from the chosen
 * search row. Both keep _VoucherIdentityId, _AccMode and the Tag/Tag1 slots of sbVoucherType in
 * step, and SetBrowseMode also refreshes _VoucherIdentityId. Load binds header fields to controls
 * and builds the grid menu, including _ExportVoucherRow, whose submenu the Opening handler
 * rebuilds each time the menu opens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.Auto;
using BaseOperationClass.Common;
using BaseOperationClass.Inv;
using BaseOperationClass.InvVoucher;
using CustomControls;
using DataApp;
using Janus.Windows.UI;
using Janus.Windows.UI.CommandBars;
using ReportForm;
using Telerik.WinControls.UI;
using Types;
using MHMiddle;

namespace InvF
{
    public partial class frmBaseInvVoucher : frmMasterDetail
    {
        #region FormEvents

        /// <summary>
        /// Returns without change when _Main or the current top-grid row is missing. Otherwise it
        /// takes the voucher identity from that row and reapplies the voucher-type state, mostly
        /// from _Main's field values and partly from the row's AccMode, HasJoz and IsConsumeCenter
        /// columns.
        /// </summary>
        protected void AfterDetailOpen(object sender, EventArgs e)
        {
           if (_Main == null)
                return;

            DataRow row = GridTop.GetCurrentRow();
            if (row == null)
                return;

            // The same field is written by SetBrowseMode and sbVoucherType_Selected, so it follows
            // whichever of these ran last.
            _VoucherIdentityId = CustomExtensions.ToInt(row[_Main.VoucherIdentityId.GridFieldName]);
            // Enabled only when the voucher type key is exactly 1000, and disabled for any other
            // value.
            cmdBasePreYearRiali.Enabled = CustomExtensions.ToInt(sbVoucherType.KeyValue) == 1000
                                              ? InheritableBoolean.True
                                              : InheritableBoolean.False;


            // ExistIN tests membership, so this is enabled for key 1001 or 1002 only.
            cmdRialyBuyFactor.Enabled =
                CustomExtensions.ExistIN(CustomExtensions.ToInt(sbVoucherType.KeyValue), 1001, 1002)
                    ? InheritableBoolean.True
                    : InheritableBoolean.False;


            inv_Detection.HideDetectionColumn(DetailGrid);
            SetColumnVisible(DetailGrid);
            SetDetectionVisible();
            SetDetailStatusAndConfirm(CustomExtensions.ToInt(sbVoucherType.KeyValue));
            UserModeStatus();
            SetVisibleOnLineDetectionCode();
            // Tag holds the in/out type and Tag1 the voucher identity; sbVoucherType_Selected
            // fills the same two slots from the search row, so both paths leave the search box in
            // the same shape.
            sbVoucherType.Tag = _Main.InOutType.Value;
            sbVoucherType.Tag1 = _Main.VoucherIdentityId.Value;
            // The goods-count and remaining-count columns are hidden each time a detail opens,
            // whatever the voucher type.
            DetailGrid.stringGrid[_Main.Detail.GoodsCount.GridFieldName].Visable = false;
            DetailGrid.stringGrid[_Main.Detail.RemainGoodsCount.GridFieldName].Visable = false;
            // Passes true only when PricingInVoucher is neither DBNull nor null and converts to
            // true, so Convert.ToBoolean is never reached with a missing value.
            SetRialType(_Main.PricingInVoucher.Value != DBNull.Value &&
                        _Main.PricingInVoucher.Value != null
                        && Convert.ToBoolean(_Main.PricingInVoucher.Value));
            UserModeStatus();
            _ServiceGoodsInfo.ShowHideQuantityColumns(DetailGrid, false);
            // Assumes VoucherTypeID holds a value, since Convert.ToInt32 throws
            // InvalidCastException on DBNull.
            SetAddElementVisible(Convert.ToInt32(_Main.VoucherTypeID.Value));
            // Must follow SetAddElementVisible, because the panel is visible, and its elements
            // loaded, only for voucher type 7003.
            if (addSubElementInv.Visible)
                addSubElementInv.ShowElementForVoucher(Convert.ToInt32(_Main.VoucherHeaderId.Value), 0);
            // Totals are recomputed from the detail table; the as cast yields null if the grid's
            // source is not a DataTable.
            GetSum(DetailGrid.stringGrid.DataSource as DataTable, false);
            SetsbStockVisible(Convert.ToInt32(_Main.VoucherTypeID.Value), Convert.ToInt32(_Main.VoucherIdentityId.Value));
            ShowHideFinalPrice(Convert.ToInt32(_Main.VoucherTypeID.Value));
            ChangeLabel(Convert.ToInt32(_Main.VoucherTypeID.Value));
            sbLastYear.Visible = sbStockCountHeader.Visible = false;
            cbReferFirstVoucher.Enabled = false;
            cbReferFirstVoucher.SelectedIndex = 0;
            SetReadOnlyFeeMabByVoucherType(_Main.PricingInVoucher.Value);
            if (row != null)
            {

                // _AccMode is read with a DBNull-tolerant conversion; a value of 3 also triggers
                // SetEshantionStock below.
                _AccMode = CustomExtensions.ToDecimalDBNULL(row["AccMode"]);
                SetAccMode(CustomExtensions.ToBoolDBNULL(row["HasJoz"]));
                if (_AccMode == 3)
                {
                    SetEshantionStock();
                }
                EnableConsumeCenter(CustomExtensions.ToBoolDBNULL(row["IsConsumeCenter"]));
            }
            // Runs last, after every column visibility change above has been applied to the detail
            // grid.
            FillUserNameForEshantionStock(DetailGrid.stringGrid.DataSource as DataTable);
        }


        /// <summary>
        /// Type 7003 shows the sub-element control and both sum boxes, and any other type hides
        /// them. The control is right-aligned with a 2-pixel margin: a pnlSum width of 800 and a
        /// control width of 200 give Left = 598.
        /// </summary>
        protected void SetAddElementVisible(int FVoucherTypeId)
        {
            addSubElementInv.Visible = FVoucherTypeId == 7003;
            txtSumEzafat.Visible = FVoucherTypeId == 7003;
            txtSumKosorat.Visible = FVoucherTypeId == 7003;
            addSubElementInv.Left = pnlSum.Width - addSubElementInv.Width - 2;
        }
        /// <summary>
        /// Precedence runs top-down: a session UserRlsType of 0 forces Normal whatever _IsRls or
        /// _PricingMethod hold. Otherwise RialMode from _IsRls beats _PricingMethod. Example:
        /// UserRlsType 1, _IsRls not RialMode and _PricingMethod true give PricingMode.
        /// </summary>
        protected RialType GetRialType()
        {
            RialType IsRls;
            if (FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserRlsType == 0)
                IsRls = RialType.Normal;
            else if (_IsRls == RialType.RialMode)
                IsRls = RialType.RialMode;
            else if (_PricingMethod)
                IsRls = RialType.PricingMode;
            else
                IsRls = RialType.Normal;
            return IsRls;
        }
        /// <summary>
        /// Does nothing when the search returns no row. The identity is stored before the Type1
        /// check, so a row with a null Type1 updates only Tag1 and _VoucherIdentityId and skips the
        /// rest.
        /// </summary>
        protected void sbVoucherType_Selected(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
                return;
            sbVoucherType.Tag1 = _VoucherIdentityId = CustomExtensions.ToInt(e.SelectRow.Rows[0][_VoucherType.VoucherIdentityId.GridFieldName]);
            if (e.SelectRow.Rows[0][_VoucherType.Type1.GridFieldName] == DBNull.Value || e.SelectRow.Rows[0][_VoucherType.Type1.GridFieldName] == null)
                return;
            // This id comes from the search box's KeyValue, while SetsbStockVisible and
            // ShowHideFinalPrice below read VoucherTypeID from the selected row itself.
            int voucherTypeid = CustomExtensions.ToInt(sbVoucherType.KeyValue);
            SetDetailStatusAndConfirm(voucherTypeid);
            SetAddElementVisible(voucherTypeid);
            // Only DBNull is checked here before Convert.ToBoolean, unlike the null-and-DBNull
            // check in AfterDetailOpen.
            SetRialType(e.SelectRow.Rows[0][_VoucherType.PricingInVoucher.GridFieldName] != DBNull.Value && Convert.ToBoolean(e.SelectRow.Rows[0][_VoucherType.PricingInVoucher.GridFieldName]));
            sbVoucherType.Tag = e.SelectRow.Rows[0][_VoucherType.InOutType.GridFieldName];

            DetailGrid.stringGrid[_Main.Detail.GoodsCount.GridFieldName].Visable = false;
            DetailGrid.stringGrid[_Main.Detail.RemainGoodsCount.GridFieldName].Visable = false;
            UserModeStatus();
            // The third argument is true whenever _formStat is nonzero.
            _Main.SetAutoNumberField(FData.SessionId, false, _formStat != 0);
            SetsbStockVisible(Convert.ToInt32(e.SelectRow.Rows[0][_VoucherType.VoucherTypeID.GridFieldName]),
                Convert.ToInt32(e.SelectRow.Rows[0][_VoucherType.VoucherIdentityId.GridFieldName]));
            ShowHideFinalPrice(Convert.ToInt32(e.SelectRow.Rows[0][_VoucherType.VoucherTypeID.GridFieldName]));
            ChangeLabel(voucherTypeid);
            SetReadOnlyFeeMabByVoucherType(e.SelectRow.Rows[0][_VoucherType.PricingInVoucher.GridFieldName]);
            _AccMode = CustomExtensions.ToDecimalDBNULL(e.SelectRow.Rows[0]["AccMode"]);
            EnableConsumeCenter(CustomExtensions.ToBoolDBNULL(e.SelectRow.Rows[0]["IsConsumeCenter"]));
            SetAccMode(CustomExtensions.ToBoolDBNULL(e.SelectRow.Rows[0]["HasJoz"]));
            SetVisibleOnLineDetectionCode();
            //chk for see if title EshantionStock should be shown
            if (FData.SysSetting.InvSetting.IsDetectionOnlineMode &&
                CustomExtensions.ExistIN(GetDetectionTypeId(), new[] { 138002, 138006 }))
                foreach (var colInf in DetailGrid.stringGrid.ColInfo)
                {
                    // Only in online detection mode with detection type 138002 or 138006: each
                    // column whose name contains EshantionStock, except EshantionStockID itself,
                    // is shown as read-only.
                    if (colInf.Name != "EshantionStockID" && colInf.Name.Contains("EshantionStock"))
                    { colInf.Visable = true; colInf.ReadOnly = true; }
                }
        }

        /// <summary>
        /// The base result is returned unchanged. Only when it succeeds is _VoucherIdentityId
        /// refreshed from the current top row, using the literal column name VoucherIdentityId.
        /// </summary>
        protected override bool SetBrowseMode(bool isforce)
        {
            var res = base.SetBrowseMode(isforce);
            if (res)
            {
                var row = GridTop.GetCurrentRow();
                if (row != null)
                {
                    _VoucherIdentityId = CustomExtensions.ToInt(row["VoucherIdentityId"]);
                }
            }
            return res;
        }

        /// <summary>
        /// Skipped in the designer. Each AddRealation links a header field to a control; for search
        /// boxes the third argument names the search result column, and for text and date controls
        /// it is empty. The two sbRefer links are registered on _Main rather than _operationclass.
        /// </summary>
        protected void frmBaseInvVoucher_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
            _Main.RemainQuantity.Caption = "تعدادکل باقیمانده";
            _operationclass.AddRealation(_Main.VoucherTypeID, sbVoucherType, "VoucherTypeID");
            _operationclass.AddRealation(_Main.VoucherTypeDesc, sbVoucherType, "VoucherTypeDesc");
            _operationclass.AddRealation(_Main.StockId, sbStock, "StockID");
            _operationclass.AddRealation(_Main.StockCode, sbStock, "StockCode");
            _operationclass.AddRealation(_Main.StockDesc, sbStock, "StockDesc");
            _operationclass.AddRealation(_Main.ToFromStockID, sbToStock, "StockID");
            _operationclass.AddRealation(_Main.ToStockCode, sbToStock, "StockCode");
            _operationclass.AddRealation(_Main.ToStockDesc, sbToStock, "StockDesc");
            _operationclass.AddRealation(_Main.TafsiliID, sbTafsili, "TafsiliID");
            _operationclass.AddRealation(_Main.TafsiliCode, sbTafsili, "TafsiliCode");
            _operationclass.AddRealation(_Main.TafsiliDesc, sbTafsili, "TafsiliDesc");
            _operationclass.AddRealation(_Main.VoucherNumber, txtVoucherNumber, "");
            _operationclass.AddRealation(_Main.VoucherDate, dpVoucherDate, "");
            _operationclass.AddRealation(_Main.ReferNumber, txtReferNumber, "");
            _operationclass.AddRealation(_Main.ReferDate, dpReferDate, "");
            _operationclass.AddRealation(_Main.VoucherDesc, txtVoucherDesc, "");
            _operationclass.AddRealation(_Main.AccVoucherNumber, txtAccNumber, "");
            _operationclass.AddRealation(_Main.ToFromStockID, sbToStock, "StockID");
            _operationclass.AddRealation(_Main.ToStockCode, sbToStock, "StockCode");
            _operationclass.AddRealation(_Main.ToStockDesc, sbToStock, "StockDesc");
            _operationclass.AddRealation(_Main.SecondNumber, txtSecondNum, "");
            _Main.AddRealation(_Main.ReferVoucherTypeId, sbRefer, "TafsiliID");
            _Main.AddRealation(_Main.ReferVoucherTypeDesc, sbRefer, "TafsiliDesc");
            _operationclass.AddRealation(_Main.ToTafsiliId, sbToTafsili, "TafsiliID");
            _operationclass.AddRealation(_Main.ToTafsiliCode, sbToTafsili, "TafsiliCode");
            _operationclass.AddRealation(_Main.ToTafsiliDesc, sbToTafsili, "TafsiliDesc");


            // Each menu item pairs a Method delegate with a shortcut. F7 alone goes to the barcode
            // item and Ctrl+F7 to the detection item, so the two keys do not clash.
            menuStringGrid1.Items.Add(new CustomToolStripMenuItem
                                          {
                                              Text = @"پرکردن تعداد",
                                              ShortcutKeyDisplayString = "F10",
                                              ShortcutKeys = Keys.F10,
                                              Method = CalcFillGoodCountColumn
                                          });
            menuStringGrid1.Items.Add(new CustomToolStripMenuItem { Name = "Cardex", Text = @"کاردکس کالا", Method = Cardex_Click, ShortcutKeyDisplayString = "F4", ShortcutKeys = Keys.F4 });
            menuStringGrid1.Items.Add(new CustomToolStripMenuItem { Name = "DetectionBtn", Text = @"بارکدخوان", Method = DoAutoDetection, ShortcutKeyDisplayString = "Ctrl+F7", ShortcutKeys = Keys.F7 | Keys.Control });
            menuStringGrid1.Items.Add(new CustomToolStripMenuItem
                                          {
                                              Text = @"نمونه / تحویل",
                                              ShortcutKeyDisplayString = "F12",
                                              ShortcutKeys = Keys.F12,
                                              Method = ChangeEshantionStat
                                          });
            menuStringGrid1.Items.Add(new CustomToolStripMenuItem { Text = @"نمایش تعداد برای انبارهای مجاز", Method = ShowAllStockGoodsCount });
            menuStringGrid1.Items.Add(new CustomToolStripMenuItem
                                          {
                                              Text = @"تغییر نوع قرایت باسکول",
                                              ShortcutKeyDisplayString = "F11",
                                              ShortcutKeys = Keys.F11,
                                              Method = SetReadFromPort
                                          });

            CustomToolStripMenuItem barCodeMenuItem = new CustomToolStripMenuItem
        {
            Name = "BarCodeMenuItem",
            Text = @"نمایش بارکد",
            Method = ProduceBarCode_Click,
            ShortcutKeyDisplayString = "F7",
            ShortcutKeys = Keys.F7
        };
            menuStringGrid1.Items.Add(barCodeMenuItem);

            
            // This item gets no Method; its drop-down is filled with attachment entries in
            // menuStringGrid1_Opening each time the menu opens.
            _ExportVoucherRow = new CustomToolStripMenuItem
                                    {
                                        Name = "ViewAttachmentsBtn",
                                        Text = @"نمایش فایل های ضمیمه"
                                    };
            menuStringGrid1.Items.Add(_ExportVoucherRow);

            menuStringGrid1.Items.Add(GetDetailAttachMenu());

            menuStringGrid1.Opening += menuStringGrid1_Opening;

            AddMenuFromDll();
            // Binding is resumed before browse mode is forced, and only when _IsShowOneId is set.
            if (_IsShowOneId)
            {
                _operationclass.ResumeBinding();
                SetBrowseMode(true);
            }
            // The header tab is disabled in RialMode and enabled for any other rial type.
            tpHeader.Enabled = !(_IsRls == RialType.RialMode);
            UserModeStatus();
            if (_IsConsumeCenter)
                DisableAllHeaderAndDetail();
            EnableConsumeCenter(_IsConsumeCenter);
            ShowhideVoucherList();
            // GetData is subscribed only in online detection mode, and continuous port reading is
            // switched on only when the scale setting also asks for it.
            if (FData.SysSetting.InvSetting.IsDetectionOnlineMode)
                FData.GetData += AGetData;
            if (FData.SysSetting.InvSetting.IsDetectionOnlineMode && FData.SysSetting.BaskoolSetting.IsContiniousRead)
            {
                FData.ReadFromPort = true;
            }
        }

        /// <summary>
        /// Old drop-down entries are cleared first, so entries from an earlier row never pile up.
        /// When there is no current row, or ServiceGoodsID is 0 or cannot be converted (ToInt falls
        /// back to 0), it returns with an empty submenu and the menu still opens.
        /// </summary>
        protected virtual void menuStringGrid1_Opening(object sender, CancelEventArgs e)
        {
            _ExportVoucherRow.DropDownItems.Clear();
            var currentRow = DetailGrid.stringGrid.GetCurrentRow();
            if (currentRow == null || currentRow[_Main.Detail.ServiceGoodsID.GridFieldName].ToInt(0) == 0) { return; }

            // Both the attachment helper and the returned table are disposed when the using block
            // ends; the numeric arguments are passed through as they stand.
            using (var autoAttachment = new AutoAttachment(FData.MiddleLayer))
            using (var attachments = autoAttachment.MainShow(FData.SessionId, currentRow[_Main.Detail.ServiceGoodsID.GridFieldName].ToInt(0),
                                                          12,
                                                          3, false))
            {
                if (attachments == null) { return; }

                // count numbers the item names btnOpenGoodsFile1, btnOpenGoodsFile2 and so on.
                // Each Tag list holds the attachment id at index 0 and its name at index 1 for
                // OpenGoodsFile.
                int count = 1;
                List<CustomToolStripMenuItem> itemsResult = new List<CustomToolStripMenuItem>();
                foreach (DataRow attachmentRow in attachments.Rows)
                {
                    var item = new CustomToolStripMenuItem();
                    item.Name = "btnOpenGoodsFile" + count++;
                    item.Text = attachmentRow[autoAttachment.AttachmentName.GridFieldName].ToStringDBNULL();
                    item.Click += OpenGoodsFile;
                    item.Tag = new List<string>
                        {
                           attachmentRow[autoAttachment.AttachmentId.GridFieldName].ToString(),
                           attachmentRow[autoAttachment.AttachmentName.GridFieldName].ToStringDBNULL(),
                        };
                    itemsResult.Add(item);
                };
                // The items are added in one batch after the loop rather than one at a time.
                _ExportVoucherRow.DropDownItems.AddRange(itemsResult.ToArray());
            }
        }
        
            #endregion



        /// <summary>
        /// Sends the query text as it stands to Open_CtrlQuery with the current session and a null
        /// first argument; error text comes back through err.
        /// </summary>
        protected DataTable ExecQuery(string Query, out string err)
        {
            return FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, Query, out err);
        }
    }
}
