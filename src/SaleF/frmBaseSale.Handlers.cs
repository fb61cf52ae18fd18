using System;
using System.Data;
using System.Linq;
using Types;

namespace SaleF
{
  partial class frmBaseSale
  {
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void sbSalePayment_Selected(object sender, global::CustomControls.SearchFormOutputData e)
    {
if (e.SelectRowCount == 0 || e.SelectRow.Rows[0][((global::BaseOperationClass.TBaseOperation.FieldInfo)((global::BaseOperationClass.Sale.SalePaymentWay)_SalePaymentWay).DurationPayDays).GridFieldName] == global::System.DBNull.Value || e.SelectRow.Rows[0][((global::BaseOperationClass.TBaseOperation.FieldInfo)((global::BaseOperationClass.Sale.SalePaymentWay)_SalePaymentWay).DurationPayDays).GridFieldName] == (object)null)
      {
        return;
      }
      txtPayWayDays.Value = e.SelectRow.Rows[0][((global::BaseOperationClass.TBaseOperation.FieldInfo)((global::BaseOperationClass.Sale.SalePaymentWay)_SalePaymentWay).DurationPayDays).GridFieldName].ToString();
      this.RefreshFee();
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void Cash_SelectedItem(object sender, global::CustomControls.SearchFormOutputData e)
    {
if (e.SelectAnyRow == true)
      {
        this.IsCashChanged = true;
        if (_formStat != global::BaseF2.frmMasterDetail.eFormStat.fsBrowse)
        {
          foreach (global::System.Data.DataRow item in _detailTable.AsEnumerable().Where((global::System.Data.DataRow dr) => dr.RowState == global::System.Data.DataRowState.Unchanged))
          {
            item.SetModified();
          }
        }
      }
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void SetRowMabCaption(System.Data.DataRow row)
    {
DetailGrid.stringGrid[((global::BaseOperationClass.TBaseOperation.FieldInfo)_Main.Detail.RowMab).GridFieldName].caption = "مبلغ بعد از تعدیل تخفیف";
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected void FillPropertyAfterDetection(System.Data.DataRow dr, System.Data.DataRow selectrow)
    {
foreach (global::CustomControls.ColumnInfo item in DetailGrid.stringGrid.ColInfo.Where((global::CustomControls.ColumnInfo x) => !x.ReadOnly))
      {
        if (selectrow.Table.Columns.Contains(item.FieldName))
        {
          dr[item.FieldName] = selectrow[item.FieldName];
        }
      }
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected void SetShowFee(int VoucherTypeId)
    {
if (!(this is frmSaleDeliver))
      {
        _IsShowFeeI = true;
        return;
      }
      using (global::BaseOperationClass.Common.ComVoucherType comVoucherType = new global::BaseOperationClass.Common.ComVoucherType(FData.MiddleLayer))
      {
        global::BaseOperationClass.TBaseOperation.TMethodInfo tMethodInfo = new global::BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
        tMethodInfo.Filters.AddManualFilters("[CommonPropertyInVoucherTypeId]", VoucherTypeId, Types.FilterInfo.eOperationType.Add);
        global::System.Data.DataTable dataTable = comVoucherType.MainShow(FData.SessionId, tMethodInfo);
        _IsShowFeeI = dataTable != null && dataTable.Rows[0][((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)comVoucherType.PricingInVoucher).GridFieldName] != global::System.DBNull.Value && dataTable.Rows[0][((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)comVoucherType.PricingInVoucher).GridFieldName] != (object)null && Convert.ToBoolean(dataTable.Rows[0][((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)comVoucherType.PricingInVoucher).GridFieldName]);
        this.txtSumMab.Visible = this._IsShowFeeI;
        this.txtSumKosorat.Visible = this._IsShowFeeI;
        this.txtSumEzafat.Visible = this._IsShowFeeI;
        this.txtFinalMab.Visible = this._IsShowFeeI;
      }
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public object DelZero(string Data)
    {
return (object)Data;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void SaveElements()
    {
if (this._Main.SaleHeaderID.Value == (object)null || (object)this._Main.SaleHeaderID.Value == global::System.DBNull.Value)
      {
        return;
      }
      if (Convert.ToInt32(this._Main.VoucherStatID.Value) > 1)
      {
        FData.MiddleLayer.MessageCenter.ShowMessageError("سند جاری وضعیتی غیر از جاری/موقت دارد و قادر به افزودن عنصر نمی باشید.", null);
        base.isChangefFieldValue = false;
        return;
      }
      global::BaseOperationClass.Sale.ComAddElementValue comAddElementValue = new global::BaseOperationClass.Sale.ComAddElementValue(this.FData.MiddleLayer);
      global::WelreVel.TOperations elementOperation = this.addSubElementSale.GetElementOperation();
      if (elementOperation != null)
      {
        string text = "";
        elementOperation[0].ChangeInfo("SaleHeaderID", this._Main.SaleHeaderID.Value.ToString(), out text);
        comAddElementValue.AddTempOperations(elementOperation);
        if (!comAddElementValue.Commit())
        {
          FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در ثبت اطلاعات", null);
          return;
        }
        string text2 = "";
        elementOperation[0].GetInfoValue("ReturnValue", out text2);
        if (text2 != "False")
        {
          if (elementOperation[0].DataTable != null)
          {
            foreach (DataRow dataRow in elementOperation[0].DataTable.Rows)
            {
              FData.MiddleLayer.MessageCenter.ShowError(dataRow["ND87uab"].ToStringDBNULL(), DateTime.Now, 0, "dfsQAEQ", false);
            }
          }
          FData.MiddleLayer.MessageCenter.ShowMessageError("عملیات ثبت اطلاعات با خطا مواجه شد", null);
          return;
        }
        FData.MiddleLayer.MessageCenter.ShowMessage("عملیات ثبت اطلاعات با موفقیت انجام شد");
        base.isChangefFieldValue = false;
        this.addSubElementSale.ShowElementForVoucher(Convert.ToInt32(this._Main.SaleHeaderID.Value), 1);
        this.IsElementChanged = false;
      }
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void TabBaseInfoHeader_SelectedTabChanged(object sender, global::Janus.Windows.UI.Tab.TabEventArgs e)
    {
btnAcceptInRoom.Enabled = ((object)e.Page == (object)tabPageAddRoom) ? global::Janus.Windows.UI.InheritableBoolean.True : global::Janus.Windows.UI.InheritableBoolean.False;
      if ((object)e.Page == (object)uc6_tpPayments)
      {
        if ((object)_Main == null || _Main.MainTable == null || (object)_Main.SaleHeaderID.Value == null || (object)_Main.SaleHeaderID.Value == global::System.DBNull.Value)
        {
          return;
        }
        this.TabBaseInfo.SelectedTab = this.uc2_tpRowAddLens;
        this.addSubElementSale.ShowElementForVoucher(Convert.ToInt32(this._Main.SaleHeaderID.Value), 1);
        return;
      }
      if ((object)e.Page == (object)tabPageLoan)
      {
        if ((object)_Main == null || _Main.MainTable == null || (object)_Main.SaleHeaderID.Value == null || (object)_Main.SaleHeaderID.Value == global::System.DBNull.Value)
        {
          return;
        }
        this.TabBaseInfo.SelectedTab = this.tabPageLoanDetail;
        this.LoadLoan();
        return;
      }
      if ((object)e.Page == (object)tabPageAddRoom)
      {
        if ((object)_Main == null || _Main.MainTable == null || (object)_Main.SaleHeaderID.Value == null || (object)_Main.SaleHeaderID.Value == global::System.DBNull.Value)
        {
          return;
        }
        this.TabBaseInfo.SelectedTab = this.tabPageConstArticle;
        this.filter_Depreciation_this_month(Convert.ToInt32(this._Main.SaleHeaderID.Value));
        return;
      }
      if ((object)e.Page == (object)tabPageCustomerCredit)
      {
        this.TabBaseInfo.SelectedTab = tabPageCustomerCreditDetail;
        this.ShowGridCustomerCredit(false);
      }
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void sbCustomer_Cleared(object sender, global::CustomControls.ClearedEventArgs e)
    {
((global::System.Windows.Forms.Control)(object)this.sbCustomer).Tag = null;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void customTabBottomInfo_SelectedTabChanged(object sender, global::Janus.Windows.UI.Tab.TabEventArgs e)
    {
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void TabPrint_SelectedTabChanged(object sender, global::Janus.Windows.UI.Tab.TabEventArgs e)
    {
btnPrintVoucher.Enabled = global::Janus.Windows.UI.InheritableBoolean.False;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void sbSeller_Selected(object sender, global::CustomControls.SearchFormOutputData e)
    {
if (e.SelectAnyRow == true)
      {
        this.RefreshFee();
      }
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void sbSaleMan_Selected(object sender, global::CustomControls.SearchFormOutputData e)
    {
if (e.SelectAnyRow == true)
      {
        this.RefreshFee();
      }
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void OnDetailRowChanged(System.Data.DataRow row)
    {
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected override int? GetCrmPersonId()
    {
global::System.Data.DataRow currentRow = this.GridTop.GetCurrentRow(false);
      if (currentRow != null)
      {
        return new int?(currentRow["ND87PersonId"].ToInt(0));
      }
      return new int?(-1);
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected override string GetAlarmDesc()
    {
return "دریافت اطلاعات اقدام کننده در رویداد " + _Main.VoucherTypeDesc.Value.ToStringDBNULL() + " به شماره سند " + _Main.VoucherNumber.Value.ToStringDBNULL() + "تاریخ " + _Main.VoucherDate.Value.ToStringDBNULL() + " متعلق به " + _Main.CustomerFullName.Value.ToStringDBNULL();
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void GridTop_DrawCellImage(object sender, global::CustomControls.DrawCellImageEventArgs e)
    {
      try
      {
        if (e.Column.DataMember.ToLower() == "NewLine" && ((object)e.Value).ToString() == "True")
        {
          e.ImageIndex = 15;
        }
      }
      catch
      {
      }
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected override bool DoCopy()
    {
bool flag = base.DoCopy();
      if (flag)
      {
        this.txtCrmInfoId.Clear();
      }
      return flag;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected void AfterSelectedBoxCustom(System.Data.DataRow dr, System.Data.DataTable dt, string ColName)
    {
if (System.IO.File.Exists(FData.ErpPath_EndedWithSlash + "Files\\Plugin\\TarhQeyrVam\\BL.QeyrVam_gWwuab.dll"))
      {
        try
        {
          global::System.Type type = global::System.Reflection.Assembly.Load(global::System.IO.File.ReadAllBytes(FData.ErpPath_EndedWithSlash + "Files\\Plugin\\TarhQeyrVam\\BL.QeyrVam_gWwuab.dll")).GetType("BL.QeyrVam_gWwuab.TecMethod_plpuab", true);
          if (type == (global::System.Type)null)
          {
            return;
          }
          object obj = global::System.Activator.CreateInstance(type);
          if (obj != null)
          {
            global::System.Reflection.MethodInfo method = obj.GetType().GetMethod("ShowForm_Control", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public);
            method?.Invoke(obj, new object[]
            {
              dr,
              dt,
              ColName
            });
          }
        }
        catch (global::System.Exception ex)
        {
          FData.MiddleLayer.ShowError(ex.Message, "");
        }
      }
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void btnNewCustomer_Click(object sender, global::System.EventArgs e)
    {
global::SaleF.FrmCustomerRegister frmCustomerRegister = new global::SaleF.FrmCustomerRegister(FData);
      ((global::System.Windows.Forms.Form)(object)frmCustomerRegister).ShowDialog();
      if (frmCustomerRegister.CustomerId > 0)
      {
        this.sbCustomer.KeyValue = frmCustomerRegister.CustomerId;
        this.sbCustomer.Desc1Value = frmCustomerRegister.CustomerCode;
        this.sbCustomer.Desc2Value = frmCustomerRegister.CustomerName;
        ((global::System.Windows.Forms.Control)(object)this.sbCustomer).Tag = frmCustomerRegister.CustomerTafsiliId;
      }
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void txtDetectionOnLine_KeyDown(object sender, global::System.Windows.Forms.KeyEventArgs e)
    {
      if (e.KeyCode == global::System.Windows.Forms.Keys.Return)
      {
        global::System.Data.DataTable dataTable = _InvDetection.InvSelectDetection(FData.SessionId, 0, new int?((this.sbStock.KeyValue == null || this.sbStock.KeyValue == global::System.DBNull.Value) ? 0 : Convert.ToInt32(this.sbStock.KeyValue)), new int?(0), ((global::System.Windows.Forms.Control)(object)this.dpVoucherDate).Text, (global::System.Data.DataTable)null, this.txtDetectionOnLine.Text, false, false);
        if (dataTable == null)
        {
          FData.MiddleLayer.MessageCenter.ShowMessageError("مشخصه موجود نمی باشد.", null);
          return;
        }
        if (dataTable.Rows.Count == 0)
        {
          FData.MiddleLayer.MessageCenter.ShowMessage("مشخصه موجود نمی باشد.", false);
          return;
        }
        if (dataTable.Rows.Count > 1)
        {
          FData.MiddleLayer.MessageCenter.ShowMessage("مشخصه برای بیشتر از یک کالا استفاده شده است.", false);
          return;
        }
        global::System.Data.DataRow selectRow = dataTable.Rows[0];
        string detectionIdField = ((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._Main.Detail.DetectionId).GridFieldName;
        if ((DetailGrid.stringGrid.DataSource as global::System.Data.DataTable).AsEnumerable().Where((global::System.Data.DataRow dr) => dr[detectionIdField].ToStringDBNULL() == selectRow[detectionIdField].ToStringDBNULL()).Count() > 0)
        {
          this.FData.MiddleLayer.MessageCenter.ShowMessage("این مشخصه در لیست کالاها وجود دارد", false);
          return;
        }
        global::System.Data.DataRow currentRow = this.DetailGrid.stringGrid.GetCurrentRow(null);
        int rowid = 0;
        if (currentRow == null || currentRow[((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._Main.Detail.ServiceGoodsCode).GridFieldName].ToStringDBNULL() != "")
        {
          if (!this.DetailGrid.AddNewRow(ref rowid))
          {
            this.FData.MiddleLayer.MessageCenter.ShowMessage("در افزودن رکورد جدید خطایی رخ داد", false);
            return;
          }
          this.DetailGrid.selectRow<short>(this.DetailGrid.stringGrid._RowIdFielsName, Convert.ToInt16(rowid));
          currentRow = this.DetailGrid.stringGrid.GetCurrentRow(null);
        }
        currentRow[((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._Main.Detail.ServiceGoodsID).GridFieldName] = selectRow[((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._Main.Detail.ServiceGoodsID).GridFieldName];
        currentRow[((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._Main.Detail.ServiceGoodsCode).GridFieldName] = selectRow[((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._Main.Detail.ServiceGoodsCode).GridFieldName];
        currentRow[((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._Main.Detail.ServiceGoodsDesc).GridFieldName] = selectRow[((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._Main.Detail.ServiceGoodsDesc).GridFieldName];
        currentRow[((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._Main.Detail.UnitDesc).GridFieldName] = selectRow[((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._Main.Detail.UnitDesc).GridFieldName];
        currentRow[((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._Main.Detail.HasDetectionSale).GridFieldName] = selectRow[((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._Main.Detail.HasDetectionSale).GridFieldName];
        currentRow[((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._Main.Detail.DetectionId).GridFieldName] = selectRow[((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._Main.Detail.DetectionId).GridFieldName];
        currentRow[((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._Main.Detail.DetectionField_1).GridFieldName] = selectRow["3Wzuab"];
        currentRow[((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._Main.Detail.DetectionField1).GridFieldName] = selectRow["qEzuabQ"];
        currentRow[((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._Main.Detail.DetectionField2).GridFieldName] = selectRow["sVzuabR"];
        currentRow[((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._Main.Detail.DetectionField3).GridFieldName] = selectRow["MBzuabS"];
        currentRow[((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._Main.Detail.DetectionField4).GridFieldName] = selectRow["udzuabT"];
        currentRow[((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._Main.Detail.DetectionField5).GridFieldName] = selectRow["HFzuabU"];
        currentRow[((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._Main.Detail.DetectionField6).GridFieldName] = selectRow["p3zuabV"];
        currentRow["DpFieldOneValue"] = selectRow["bvcuab."];
        currentRow["DpFieldTwoValue"] = selectRow["jmduab."];
        currentRow["DpFieldThreeValue"] = selectRow["LHsuab."];
        this.FillPropertyAfterDetection(currentRow, selectRow);
        this.CalcDetailRow(this.DetailGrid);
        this.txtDetectionOnLine.Clear();
      }
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void txtCurrencyRate_TextChanged(object sender, global::System.EventArgs e)
    {
this.addSubElementSale.SetCurrencyRate((this.txtCurrencyRate.Text == "") ? 1 : Convert.ToInt32(Convert.ToDecimal(this.txtCurrencyRate.Text)));
      foreach (global::System.Data.DataRow dataRow in (this.DetailGrid.stringGrid.DataSource as global::System.Data.DataTable).Rows)
      {
        if (dataRow.RowState != global::System.Data.DataRowState.Deleted && dataRow[((global::BaseOperationClass.TBaseOperation.FieldInfo)_Main.Detail.RowMab).GridFieldName] != global::System.DBNull.Value && dataRow[((global::BaseOperationClass.TBaseOperation.FieldInfo)_Main.Detail.RowMab).GridFieldName] != null && !(this.txtCurrencyRate.Text == ""))
        {
          dataRow[((global::BaseOperationClass.TBaseOperation.FieldInfo)_Main.Detail.CurrencyRowMab).GridFieldName] = Convert.ToDecimal(dataRow[((global::BaseOperationClass.TBaseOperation.FieldInfo)_Main.Detail.RowMab).GridFieldName]) * Convert.ToDecimal(this.txtCurrencyRate.Text);
        }
      }
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected void CreateRPGridColumn()
    {
global::CustomControls.ColumnInfo columnInfo = new global::CustomControls.ColumnInfo(((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._TrhDocumentHeader.Detail.RowNum).FieldName, ((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._TrhDocumentHeader.Detail.RowNum).Caption, ((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._TrhDocumentHeader.Detail.RowNum).Width);
      columnInfo.Visable = true;
      columnInfo.ColumnType = global::CustomControls.ColumnInfo.eColumnType.Text;
      columnInfo.AutoNumber = true;
      columnInfo.ReadOnly = true;
      this.stringGridRP.stringGrid.ColInfo.Add(columnInfo);
      columnInfo = new global::CustomControls.ColumnInfo(((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._TrhRPBank.RPBankID).GridFieldName);
      columnInfo.IsKey = true;
      columnInfo.Visable = false;
      this.stringGridRP.stringGrid.ColInfo.Add(columnInfo);
      columnInfo = new global::CustomControls.ColumnInfo(((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._TrhRPBank.BankAccountId).GridFieldName);
      columnInfo.ShowField = ((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)_ComBankAccount.BankAccountID).GridFieldName;
      columnInfo.Visable = false;
      this.stringGridRP.stringGrid.ColInfo.Add(columnInfo);
      columnInfo = new global::CustomControls.ColumnInfo("wFVyabJ", ((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._TrhRPBank.BankAccountCode).Caption, ((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._TrhRPBank.BankAccountCode).Width);
      columnInfo.Visable = true;
      columnInfo.SearchBox = this.mtbBanks;
      columnInfo.ColumnType = global::CustomControls.ColumnInfo.eColumnType.SearchBox;
      columnInfo.RelatedColumn.AddRange(new string[]
      {
        ((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._TrhRPBank.BankAccountDesc).GridFieldName,
        ((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._TrhRPBank.BankAccountId).GridFieldName
      });
      this.stringGridRP.stringGrid.ColInfo.Add(columnInfo);
      columnInfo = new global::CustomControls.ColumnInfo(((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._TrhRPBank.BankAccountDesc).GridFieldName, ((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._TrhRPBank.BankAccountDesc).Caption, ((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._TrhRPBank.BankAccountDesc).Width);
      columnInfo.ColumnType = global::CustomControls.ColumnInfo.eColumnType.Text;
      columnInfo.ReadOnly = true;
      columnInfo.ShowField = ((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._ComBankAccount.FullName).GridFieldName;
      this.stringGridRP.stringGrid.ColInfo.Add(columnInfo);
      columnInfo = new global::CustomControls.ColumnInfo(((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._TrhRPBank.Price).GridFieldName, ((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._TrhRPBank.Price).Caption, ((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._TrhRPBank.Price).Width);
      columnInfo.ColumnType = global::CustomControls.ColumnInfo.eColumnType.NumericBox;
      columnInfo.IsCurrency = true;
      this.stringGridRP.stringGrid.ColInfo.Add(columnInfo);
      columnInfo = new global::CustomControls.ColumnInfo(((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._TrhRPBank.FishNumber).GridFieldName, ((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._TrhRPBank.FishNumber).Caption, ((global::BaseOperationClass.TBaseOperation.FieldInfo)(object)this._TrhRPBank.FishNumber).Width);
      columnInfo.ColumnType = global::CustomControls.ColumnInfo.eColumnType.Text;
      this.stringGridRP.stringGrid.ColInfo.Add(columnInfo);
    }
  }
}
