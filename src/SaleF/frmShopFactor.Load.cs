/*
 * Sets up the sale voucher form when it loads, and recalculates the detail grid whenever one of
 * its cells changes. Load first initializes the operation class with the session. Only if that
 * succeeds does it bind voucher fields to the search boxes, give the master-panel controls the
 * session and middle layer, hook their change and enter handlers, build the grid columns and
 * context menus, and resume binding. Each detail cell change then goes through OnGridCellChanged,
 * which recomputes pack count and row amounts, copies quantity to rows sharing a service good, and
 * refreshes the etiket total through CalcSummery. Double-clicking a search result switches to the
 * lines tab.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using BaseF2;
using BaseOperationClass;
using Types;
using CustomControls;
using BaseOperationClass.SaleVoucher;

namespace SaleF
{
    public partial class frmShopFactor : frmBase
    {
        /// <summary>
        /// Runs once when the form loads. Any failure to initialize ends setup early, and every
        /// binding, handler and menu below is then left out.
        /// </summary>
        void frmShopFactor_Load(object sender, EventArgs e)
        {
            
            #region if else

            // The fixed 831 by 550 size is set before the initialization check, so it applies even
            // when setup stops early.
            Width = 831;
            Height = 550;

            // When Initialize returns false, the error message is shown and the return skips
            // everything below, leaving the form open but unwired.
            if (!_operationclass.Initialize(FData.SessionId))
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("عملیات دسترسی به داده های سرور با مشکل روبرو شده است. لطفا مجدد برنامه را اجرا فرمایید.", null);
                return;
            }
            
            // Mail and fax row requests are answered by locating the row by its row number.
            GetRowMail += new OnGetRowMail(OnMailItemLocateMabByRowNumber);
            GetRowFax += new OnGetRowFax(OnFaxItemLocateMabByRowNumber);

            #region Build DataBindings

            // Each relation pairs a voucher field with a control and a property name on that
            // control. The customer class id is bound to the form itself. This relation and the
            // PayWayDays one are registered on _Main rather than on _operationclass.
            _Main.AddRealation(((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).CustomerClassId, this, "CustomerClassId");

            // The sale type search box carries three relations: id, code and description, each
            // under a property name matching the field.
            _operationclass.AddRealation(((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).SaleTypeID, sbSaleType, "SaleTypeID");
            _operationclass.AddRealation(((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).SaleTypeCode, sbSaleType, "SaleTypeCode");
            _operationclass.AddRealation(((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).SaleTypeDesc, sbSaleType, "SaleTypeDesc");

            // The customer box SBCode carries four fields, including TafsiliId, alongside the id,
            // code and full name.
            _operationclass.AddRealation(((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).TafsiliId, SBCode, "TafsiliId");
            _operationclass.AddRealation(((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).CustomerId, SBCode, "CustomerId");
            _operationclass.AddRealation(((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).CustomerCode, SBCode, "CustomerCode");
            _operationclass.AddRealation(((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).CustomerFullName, SBCode, "CustomerFullName");

            _operationclass.AddRealation(((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).SaleManID, sbSaleMan, "SaleManID");
            _operationclass.AddRealation(((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).SaleManCode, sbSaleMan, "SaleManCode");
            _operationclass.AddRealation(((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).SaleManFullName, sbSaleMan, "SaleManFullName");

            _operationclass.AddRealation(((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).SellerID, sbSeller, "SellerID");
            _operationclass.AddRealation(((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).SellerCode, sbSeller, "SellerCode");
            _operationclass.AddRealation(((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).SellerFullName, sbSeller, "SellerFullName");

            _operationclass.AddRealation(((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).PaymentWayID, sbSalePayment, "PaymentWayID");
            _operationclass.AddRealation(((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).PaymentWayDesc, sbSalePayment, "PaymentWayDesc");

            _operationclass.AddRealation(((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).StockID, sbStock, "StockID");
            _operationclass.AddRealation(((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).StockCode, sbStock, "StockCode");
            _operationclass.AddRealation(((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).StockDesc, sbStock, "StockDesc");
            _Main.AddRealation(((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).PayWayDays, txtPayWayDays, "PayWayDays");

            _operationclass.AddRealation(((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).DistributerId, sbDistributer, "DistributerId");
            _operationclass.AddRealation(((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).DistributerCode, sbDistributer, "DistributerCode");
            _operationclass.AddRealation(((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).DistributerFullName, sbDistributer, "DistributerFullName");
            #endregion

            #region Set SessionId and MiddleLayer Of QueryBox & Related Styles
            // Only direct children of GBShopFactor_Master of the five listed types are visited;
            // controls nested inside another container are not. ToList takes the list before the
            // loop starts attaching handlers.
            foreach (Control o in this.GBShopFactor_Master.Controls.OfType<Control>().Where(c => c is CustomEdit || c is Janus.Windows.GridEX.EditControls.MaskEdit || c is CustomCheckBox || c is SearchBox || c is CustomMaskEdit)
                .ToList())
            {
                // SessionId and MiddleLayer are looked up by reflection, so a listed type that
                // lacks either property is passed over instead of failing.
                if (o.GetType().GetProperty("SessionId") != null)
                {
                    o.GetType().GetProperty("SessionId").SetValue(o, FData.SessionId, null);
                }
                if (o.GetType().GetProperty("MiddleLayer") != null)
                {
                    o.GetType().GetProperty("MiddleLayer").SetValue(o, FData.MiddleLayer, null);
                }
                // If several visited controls have tab index 0, the last one visited becomes
                // _firstcontrol. If none has it, the field keeps its earlier value.
                if (o.TabIndex == 0)
                {
                    this._firstcontrol = o;
                }

                #region add eventhandler

                // Edit and mask controls send their TextChanged event to FTextChanged, and check
                // boxes send CheckedChanged there. A SearchBox text change only sets
                // isChangefFieldValue.
                if (o is CustomEdit)
                    ((CustomEdit)o).TextChanged += new EventHandler(FTextChanged);
                else if (o is Janus.Windows.GridEX.EditControls.MaskEdit)
                    ((Janus.Windows.GridEX.EditControls.MaskEdit)o).TextChanged += new EventHandler(FTextChanged);
                else if (o is CustomCheckBox)
                    ((CustomCheckBox)o).CheckedChanged += new EventHandler(FTextChanged);
                else if (o is SearchBox)
                    (o as SearchBox).TextChanged += delegate
                    {
                        isChangefFieldValue = true;
                    };
                else if (o is CustomMaskEdit)
                    ((CustomMaskEdit)o).TextChanged += new EventHandler(FTextChanged);

                #endregion

                #region set events

                // Every visited control, whatever its type, also reports focus through
                // FControlEnter.
                o.Enter += new EventHandler(FControlEnter);
                #endregion
            }

            #endregion
            CreateGridColumn();

            // See OnGridCellDoubleClick below.
            GridSearch.CellDoubleClick += OnGridCellDoubleClick;


            //# For Sale Grid 
            DetailsGrid.stringGrid.ChangedAnyValue += new CustomControls.StringGrid.OnChangedAnyValue(OnGridCellChanged);

            //add show goods exit records menu item
            CustomControls.CustomToolStripMenuItem item = new CustomControls.CustomToolStripMenuItem();
            // Choosing this context menu item calls ShowGoodsExitForDetail through its Method
            // action.
            item.Name = "miShowGoodsExitForDetail";
            item.Text = "نمایش قراردادهای مرتبط";
            item.Method = new Action<object>(ShowGoodsExitForDetail);
            menuStringGrid1.Items.Add(item);

            // Session info is fetched once here. Its UserRlsType decides whether the fee menu is
            // built.
            Types.SessionInformation session_info = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            // The fee menu appears only when at least one fee setting is on and UserRlsType is 1
            // or 2. The buy setting adds the items tagged 1 to 4 and the sale setting adds those
            // tagged 10 to 12, so with both settings on the menu holds seven items.
            if (FData.SysSetting.SaleSetting.ShowSaleFeeMenu || FData.SysSetting.SaleSetting.ShowBuyFeeMenu)
            {
                if (session_info.UserRlsType == 1 || session_info.UserRlsType == 2)
                {
                    CustomControls.CustomToolStripMenuItem feemenu = new CustomControls.CustomToolStripMenuItem();
                    feemenu.Name = "miLoadFee";
                    feemenu.Text = "لود کرایه";
                    // Opening the drop-down runs menuItem14_Click. No click handler is set on the
                    // sub-items here; they differ only by Tag.
                    feemenu.DropDownOpening += new EventHandler(menuItem14_Click);

                    if (FData.SysSetting.SaleSetting.ShowBuyFeeMenu)
                    {
                        CustomControls.CustomToolStripMenuItem loadfeesubitem = new CustomControls.CustomToolStripMenuItem();
                        loadfeesubitem.Tag = 1;
                        loadfeesubitem.Text = "کرایه بر اساس مسیر";
                        feemenu.DropDownItems.Add(loadfeesubitem);

                        loadfeesubitem = new CustomControls.CustomToolStripMenuItem();
                        loadfeesubitem.Text = "کرایه بر اساس شهر مقصد";
                        loadfeesubitem.Tag = 2;
                        feemenu.DropDownItems.Add(loadfeesubitem);

                        loadfeesubitem = new CustomControls.CustomToolStripMenuItem();
                        loadfeesubitem.Text = "کرایه بر اساس استان مقصد";
                        loadfeesubitem.Tag = 3;
                        feemenu.DropDownItems.Add(loadfeesubitem);

                        loadfeesubitem = new CustomControls.CustomToolStripMenuItem();
                        loadfeesubitem.Text = "کرایه بر اساس منطقه آمایشی مقصد";
                        loadfeesubitem.Tag = 4;
                        feemenu.DropDownItems.Add(loadfeesubitem);
                    } 

                    if (FData.SysSetting.SaleSetting.ShowSaleFeeMenu)
                    {
                        CustomControls.CustomToolStripMenuItem loadfeesubitem = new CustomControls.CustomToolStripMenuItem();
                        loadfeesubitem.Text = "کرایه حمل";
                        loadfeesubitem.Tag = 10;
                        feemenu.DropDownItems.Add(loadfeesubitem);

                        loadfeesubitem = new CustomControls.CustomToolStripMenuItem();
                        loadfeesubitem.Text = "کرایه تخلیه اتیکت";
                        loadfeesubitem.Tag = 11;
                        feemenu.DropDownItems.Add(loadfeesubitem);

                        loadfeesubitem = new CustomControls.CustomToolStripMenuItem();
                        loadfeesubitem.Text = "کرایه تخلیه اولیه";
                        loadfeesubitem.Tag = 12;
                        feemenu.DropDownItems.Add(loadfeesubitem);
                    }

                    // By this point at least one group of sub-items has been added, because one of
                    // the two settings had to be on to reach it.
                    menuStringGrid1.Items.Add(feemenu);
                }
            }

            // Binding is resumed only after every relation above has been registered.
            _operationclass.ResumeBinding();

            #region QueryBox
            // The customer box shows a second description, and its first description is given a
            // width of 80.
            SBCode.ShowDesc2 = true;
            SBCode.Desc1With = 80;
            #endregion
            #region BankAccount
            // One ComBankAccount instance serves both bank boxes, which share its data method,
            // grid setup, key field and full-name column. Only Sb_Asas_Master is given
            // NewRecordClass.
            BaseOperationClass.Common.ComBankAccount _BankAccount = new BaseOperationClass.Common.ComBankAccount(FData.MiddleLayer);

            Sb_Asas_Master.MethodGetData = _BankAccount.GetData;
            Sb_Asas_Master.SetDataGrid = _BankAccount.SetDataGrid1;
            Sb_Asas_Master.KeyFieldName = _BankAccount.KeyFieldName;
            Sb_Asas_Master.Desc1FieldName = _BankAccount.FullName.GridFieldName;
            Sb_Asas_Master.NewRecordClass = _BankAccount;
            sbBankAccount.MethodGetData = _BankAccount.GetData;
            sbBankAccount.SetDataGrid = _BankAccount.SetDataGrid1;
            sbBankAccount.KeyFieldName = _BankAccount.KeyFieldName;
            sbBankAccount.Desc1FieldName = _BankAccount.FullName.GridFieldName;
            #endregion

            #endregion
        }


        #region grid functions

        /// <summary>
        /// Recalculates the current detail row after any cell change, then refreshes the summary.
        /// An exception anywhere is caught and shown, and the grid keeps whatever values were
        /// already written.
        /// </summary>
        void OnGridCellChanged(object sender, CustomControls.ChangedAnyValueEventArgs e)
        {
            try
            {
                // The voucher is marked as changed before any check, so even a change that returns
                // early sets the flag.
                isChangefFieldValue = true;
                #region cal goods num of pack when packvalue changed
                // When pack value changes on a row whose pack count is set, related goods
                // quantities are recomputed from the row's quantity. A null or DBNull quantity
                // counts as 0.
                if (e.Column == DetailsGrid.stringGrid.RootTable.Columns[((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).Detail.PackValue.GridFieldName]
                && DetailsGrid.stringGrid.CurrentRow.Cells[((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).Detail.PackCount.GridFieldName].Value != DBNull.Value)
                {
                    ReCalcRelatedGoodsQuantity((DetailsGrid.stringGrid.CurrentRow.Cells[((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).Detail.Quantity.GridFieldName].Value == null ||
                        DetailsGrid.stringGrid.CurrentRow.Cells[((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).Detail.Quantity.GridFieldName].Value == DBNull.Value ) ? 0 : Convert.ToInt32(DetailsGrid.stringGrid.CurrentRow.Cells[((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).Detail.Quantity.GridFieldName].Value));
                }
                #endregion

                // A change with no column is handled as a goods description change, so GetRowMab
                // below still gets a data member.
                if (e.Column == null)
                    e.Column = DetailsGrid.stringGrid.RootTable.Columns[((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).Detail.GoodsDesc.GridFieldName];

                // A row without a goods description is not calculated, and this early return also
                // skips the summary refresh.
                if (DetailsGrid.stringGrid.CurrentRow.Cells[((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).Detail.GoodsDesc.GridFieldName].Value == DBNull.Value)
                    return;

                // The row calculation runs unless the change is both a delete and made through the
                // menu. A menu delete goes straight to the summary.
                if (!e.IsDelete || !e.IsChangeWithMenu)
                {
                    // The row amount is worked out twice. The first call uses only the changed
                    // column. The second works it out from the fee, after PackCount has been
                    // recomputed.
                    GetRowMab(e.Column.DataMember, DetailsGrid.stringGrid.GetCurrentRow());
                    //محاسبه مقدار تعداد بسته 
                    if (e.Column == DetailsGrid.stringGrid.RootTable.Columns[((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).Detail.Quantity.GridFieldName] &&
                        DetailsGrid.stringGrid.CurrentRow.Cells[((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).Detail.PackValue.GridFieldName].Value != DBNull.Value &&
                        DetailsGrid.stringGrid.CurrentRow.Cells[((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).Detail.Quantity.GridFieldName].Value != DBNull.Value &&
                        Convert.ToDecimal(DetailsGrid.stringGrid.CurrentRow.Cells[((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).Detail.PackValue.GridFieldName].Value) != 0
                        )
                    {
                        // PackCount becomes Quantity divided by PackValue, but only when the
                        // quantity column changed and both values are set with a nonzero pack
                        // value. For example, 24 / 6 gives 4, and 10 / 4 gives 2.5, kept as a
                        // decimal.
                        DetailsGrid.stringGrid.CurrentRow.Cells[((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).Detail.PackCount.GridFieldName].Value =
                            Convert.ToDecimal(DetailsGrid.stringGrid.CurrentRow.Cells[((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).Detail.Quantity.GridFieldName].Value) /
                            Convert.ToDecimal(DetailsGrid.stringGrid.CurrentRow.Cells[((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).Detail.PackValue.GridFieldName].Value);
                    }

                    // This second pass runs whether or not PackCount was just recomputed.
                    GetRowMab("OnFee_G", DetailsGrid.stringGrid.GetCurrentRow());
                    
                    //# cal relation goods
                    this.FillFeeRelatedRows(
                        DetailsGrid.stringGrid.CurrentRow.Cells[((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).Detail.ServiceGoodsID.GridFieldName].Value,
                        DetailsGrid.stringGrid.CurrentRow.Cells[((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).Detail.Quantity.GridFieldName].Value,
                        Convert.ToInt32(DetailsGrid.stringGrid.GetCurrentRow()[((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).Detail.RowNum.GridFieldName])
                        );
                }
                
				// The summary is refreshed after every change that reaches this point, menu
				// deletes included.
				CalcSummery(DetailsGrid.stringGrid.DataSource as DataTable, true);
            }
            catch (Exception ex)
            {
                FData.MiddleLayer.MessageCenter.ShowError("خطایی در محاسبه داده های جدول فاکتور فروش مشخص شده است.\r\nخطا:" + ex.Message, DateTime.Now, 0, "", false);
            }
        }


        /// <summary>
        /// Writes Value into the Quantity column of each current detail row whose ServiceGoodsId
        /// matches, the calling row included. For example, with id 7 and value 5, every row with
        /// ServiceGoodsId 7 gets quantity 5. DataTable.Select skips deleted rows by default.
        /// </summary>
        public void FillFeeRelatedRows(object ServiceGoodsId, object Value, int Quantity)
        {
            // Nothing changes when the related-goods setting is off, the id is null or DBNull, or
            // the value is null or empty text.
            if (!FData.SysSetting.InvSetting.IsEffectRelatedGoods)
                return;
            if (ServiceGoodsId == null || ServiceGoodsId == DBNull.Value || Value == null || Value.ToString() == "")
                return;
            // The filter is built by joining the id's text into the expression, so that text must
            // read as a valid filter literal, such as a number.
            foreach (DataRow dr in (DetailsGrid.stringGrid.DataSource as DataTable).Select("ServiceGoodsId=" + Convert.ToString(ServiceGoodsId)))
            {
                dr[((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).Detail.Quantity.GridFieldName] = Value;
            }
        }

        /// <summary>
        /// Always clears txtSumBarkasht first. When FmIsChange is false, nothing else happens.
        /// Otherwise it totals four cost columns over the rows that are not deleted and writes the
        /// etiket total to txtSumEtiket.
        /// </summary>
        void CalcSummery(DataTable OtivaMain, bool FmIsChange)
        {
            txtSumBarkasht.Text = "";
            try
            {
                if (FmIsChange)
                {
                    // Deleted rows are left out because reading their current values throws. The
                    // query is deferred, so each Sum below reads all the rows again.
                    var iQuery = from DataRow s in OtivaMain.Rows where s.RowState != DataRowState.Deleted
                                 select new
                                 {
                                     Freight = ((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).Detail.Freight.ConvertDbValueToTypeValue<Nullable<Decimal>>(s[((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).Detail.Freight.GridFieldName]),
                                     Etiket = ((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).Detail.EtiketCost.ConvertDbValueToTypeValue<Nullable<Decimal>>(s[((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).Detail.EtiketCost.GridFieldName]),
                                     PrimitiveCost =  ((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).Detail.PrimitiveCost.ConvertDbValueToTypeValue<Nullable<Decimal>>(s[((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).Detail.PrimitiveCost.GridFieldName]),
                                     ExtraServicesCost =  ((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).Detail.ExtraServicesCost.ConvertDbValueToTypeValue<Nullable<Decimal>>(s[((BaseOperationClass.SaleVoucher.SaleVoucher)_Main).Detail.ExtraServicesCost.GridFieldName]),
                                 };

                    // Sum over nullable decimals ignores nulls and gives 0 when there are no rows.
                    // For example, etiket values 100, null and 50 give 150.
                    Nullable<Decimal> Sum01 = iQuery.Sum(k => k.Freight);
                    Nullable<Decimal> Sum02 = iQuery.Sum(k => k.Etiket);
                    Nullable<Decimal> Sum03 = iQuery.Sum(k => k.PrimitiveCost);
                    Nullable<Decimal> Sum04 = iQuery.Sum(k => k.ExtraServicesCost);

                    txtSumEtiket.Text = Sum02.ToString();
                }
            }
            catch (Exception ex)
            {
                // A failure is shown with its own title, and the cleared txtSumBarkasht stays
                // empty.
                FData.MiddleLayer.MessageCenter.ShowError(ex.Message, DateTime.Now, 0, "مشکل در محاسبه جمع کل فاکتور", false);
            }
        }
        #endregion

        #region simple methods or events handlers
        /// <summary>
        /// Switches to the lines tab only when the search grid has at least one row; on an empty
        /// grid a double-click does nothing.
        /// </summary>
        void OnGridCellDoubleClick(object sender, CustomControls.CellDoubleClickEventArgs e)
        {
            if (GridSearch.GridMain.RowCount > 0)
            {
                UITabMain.SelectedTab = UITabPageLines;
            }
        }
        #endregion

    }
}
