using System;
using System.Data;
using Types;

namespace BuyF
{
    public class frmBuyDC : BaseF2.frmBasicSimple
    {
        private BaseOperationClass.Buy.BuyDC _Buy;
        private BaseOperationClass.Buy.BuyProvider _Provider;
        private BaseOperationClass.Common.ComVoucherType _VoucherType;
        private BaseOperationClass.Accounting.AccAccount _AccScl;
        private BaseOperationClass.Accounting.AccTafsili _AccMoeenTaf;
        private BaseOperationClass.Accounting.AccTafsili _AccMoeenTaf2;
        private BaseOperationClass.Accounting.AccTafsili _AccMoeenTaf3;
        private BaseOperationClass.Accounting.AccTafsili _AccMoeenTaf4;
        private BaseOperationClass.Sale.ComBuyType _ComBuyType;
        private BaseOperationClass.Common.ComCurrency comCurrency;
        private BaseOperationClass.Accounting.AccAccount _AccSclB;
        private BaseOperationClass.Accounting.AccTafsili _AccMoeenTafB;
        private BaseOperationClass.Accounting.AccTafsili _AccMoeenTaf2B;
        private BaseOperationClass.Accounting.AccTafsili _AccMoeenTaf3B;
        private BaseOperationClass.Accounting.AccTafsili _AccMoeenTaf4B;
        private BaseOperationClass.Accounting.AccTafsili _AccMoeenTaf5B;
        private System.ComponentModel.IContainer components;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public frmBuyDC()
        {
            InitializeComponent();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public frmBuyDC(DataApp.TData AData)
            : base(AData)
        {
            InitForm();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public frmBuyDC(DataApp.TData AData, int HeaderId)
            : base(AData, HeaderId)
        {
            InitForm();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InitForm()
        {
            InitializeComponent();
            //--Operation
            _Buy = new BaseOperationClass.Buy.BuyDC(FData.MiddleLayer);
            _Provider = new BaseOperationClass.Buy.BuyProvider(FData.MiddleLayer);
            _VoucherType = new BaseOperationClass.Common.ComVoucherType(FData.MiddleLayer);

            //--Search MainForm
            FOperationClass = _Buy;
            FOperationClass.AddRealation(_Buy.VoucherNumber, this.txtVNumer, "Bed");
            FOperationClass.AddRealation(_Buy.VoucherDate, this.txtVDate, "VoucherDate");
            FOperationClass.AddRealation(_Buy.Mab, this.txtFactorNumber, "Mab");
            FOperationClass.AddRealation(_Buy.VoucherDesc, this.txtDesc, "VoucherDesc");
            FOperationClass.AddRealation(_Buy.CurrencyRate, this.txtMabMain, "CurrencyRate");
            FOperationClass.AddRealation(_Buy.CurrencyMab, this.txtCurrency, "CurrencyMab");

            var methodInfo = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            methodInfo.Filters.AddManualFilters("VoucherTypeID", new System.Collections.Generic.List<object>() { 819, 820, 821 }, Types.FilterInfo.eOperationType.OTFilterList);

            FOperationClass.AddRealation(_Buy.VoucherTypeId, this.VoucherTypeControl, "VoucherTypeID");
            FOperationClass.AddRealation(_Buy.VoucherTypeDesc, this.VoucherTypeControl, "Title");

            this.VoucherTypeControl.MethodGetData = delegate { return _VoucherType.MainShowSelect(FData.SessionId, methodInfo); };
            this.VoucherTypeControl.SetDataGrid = _VoucherType.SetDataGrid1;
            this.VoucherTypeControl.KeyFieldName = _VoucherType.KeyFieldName;
            this.VoucherTypeControl.Desc1FieldName = _VoucherType.VoucherTypeDesc.GridFieldName;

            FOperationClass.AddRealation(_Buy.ProviderId, this.txtSanadCode, "ProviderID");
            FOperationClass.AddRealation(_Buy.ProviderCode, this.txtSanadCode, "ProviderCode");
            FOperationClass.AddRealation(_Buy.ProviderFullName, this.txtSanadCode, "ProviderName");

            this.txtSanadCode.MethodGetData = delegate (string filterStr) { return _Provider.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo); };
            this.txtSanadCode.NewRecordClass = _Provider;
            this.txtSanadCode.SetDataGrid = _Provider.SetDataGrid1;
            this.txtSanadCode.KeyFieldName = _Provider.ProviderId.GridFieldName;
            this.txtSanadCode.Desc1FieldName = _Provider.ProviderCode.GridFieldName;
            this.txtSanadCode.Desc2FieldName = _Provider.FullName.GridFieldName;

            _AccScl = new BaseOperationClass.Accounting.AccAccount(FData.MiddleLayer);
            FOperationClass.AddRealation(_Buy.AccountId, this.txtAccount, "AccountID");
            FOperationClass.AddRealation(_Buy.AccountFullCode, this.txtAccount, "AccountCode");
            FOperationClass.AddRealation(_Buy.AccountDesc, this.txtAccount, "AccountDescStr");

            this.txtAccount.MethodGetData = delegate (string filterStr) { return _AccScl.MoeenShow(FData.SessionId, null, _SerachBoxPlaceInfo); };
            this.txtAccount.NewRecordClass = _AccScl;
            this.txtAccount.SetDataGrid = _AccScl.SetDataGrid1;
            this.txtAccount.KeyFieldName = _AccScl.AccountID.GridFieldName;
            this.txtAccount.Desc1FieldName = _AccScl.AccountFullCode.GridFieldName;
            this.txtAccount.Desc2FieldName = _AccScl.AccountDesc.GridFieldName;

            _AccMoeenTaf = new BaseOperationClass.Accounting.AccTafsili(FData.MiddleLayer);
            FOperationClass.AddRealation(_Buy.TafsiliId, this.txtMoeen, "TafsiliID");
            FOperationClass.AddRealation(_Buy.TafsiliCode, this.txtMoeen, "TafsiliCode");
            FOperationClass.AddRealation(_Buy.TafsiliDesc, this.txtMoeen, "TafsiliDescStr");

            this.txtMoeen.MethodGetData = delegate { return _AccMoeenTaf.ShowMoeenTafsili(FData.SessionId, this.txtAccount.KeyValue.ToInt(0), 0, null, _SerachBoxPlaceInfo); };
            this.txtMoeen.NewRecordClass = _AccMoeenTaf;
            this.txtMoeen.SetDataGrid = _AccMoeenTaf.SetDataGrid1;
            this.txtMoeen.KeyFieldName = _AccMoeenTaf.TafsiliId.GridFieldName;
            this.txtMoeen.Desc1FieldName = _AccMoeenTaf.TafsiliCode.GridFieldName;
            this.txtMoeen.Desc2FieldName = _AccMoeenTaf.TafsiliDesc.GridFieldName;

            _AccMoeenTaf2 = new BaseOperationClass.Accounting.AccTafsili(FData.MiddleLayer);
            FOperationClass.AddRealation(_Buy.FifthId, this.txtMoeen2, "FifthID");
            FOperationClass.AddRealation(_Buy.FifthCode, this.txtMoeen2, "FifthCode");
            FOperationClass.AddRealation(_Buy.FifthDesc, this.txtMoeen2, "FifthDescStr");

            this.txtMoeen2.MethodGetData = delegate { return _AccMoeenTaf2.ShowMoeenTafsili(FData.SessionId, this.txtAccount.KeyValue.ToInt(0), 1, null, _SerachBoxPlaceInfo); };
            this.txtMoeen2.NewRecordClass = _AccMoeenTaf2;
            this.txtMoeen2.SetDataGrid = _AccMoeenTaf2.SetDataGrid1;
            this.txtMoeen2.KeyFieldName = _AccMoeenTaf2.TafsiliId.GridFieldName;
            this.txtMoeen2.Desc1FieldName = _AccMoeenTaf2.TafsiliCode.GridFieldName;
            this.txtMoeen2.Desc2FieldName = _AccMoeenTaf2.TafsiliDesc.GridFieldName;

            _AccMoeenTaf3 = new BaseOperationClass.Accounting.AccTafsili(FData.MiddleLayer);
            FOperationClass.AddRealation(_Buy.SixthId, this.txtMoeen3, "SixthID");
            FOperationClass.AddRealation(_Buy.SixthCode, this.txtMoeen3, "SixthCode");
            FOperationClass.AddRealation(_Buy.SixthDesc, this.txtMoeen3, "SixthDescStr");

            this.txtMoeen3.MethodGetData = delegate { return _AccMoeenTaf3.ShowMoeenTafsili(FData.SessionId, this.txtAccount.KeyValue.ToInt(0), 2, null, _SerachBoxPlaceInfo); };
            this.txtMoeen3.NewRecordClass = _AccMoeenTaf3;
            this.txtMoeen3.SetDataGrid = _AccMoeenTaf3.SetDataGrid1;
            this.txtMoeen3.KeyFieldName = _AccMoeenTaf3.TafsiliId.GridFieldName;
            this.txtMoeen3.Desc1FieldName = _AccMoeenTaf3.TafsiliCode.GridFieldName;
            this.txtMoeen3.Desc2FieldName = _AccMoeenTaf3.TafsiliDesc.GridFieldName;

            _AccMoeenTaf4 = new BaseOperationClass.Accounting.AccTafsili(FData.MiddleLayer);
            FOperationClass.AddRealation(_Buy.SeventhId, this.txtMoeen4, "SeventhID");
            FOperationClass.AddRealation(_Buy.SeventhCode, this.txtMoeen4, "SeventhCode");
            FOperationClass.AddRealation(_Buy.SeventhDesc, this.txtMoeen4, "SeventhDescStr");

            this.txtMoeen4.MethodGetData = delegate { return _AccMoeenTaf4.ShowMoeenTafsili(FData.SessionId, this.txtAccount.KeyValue.ToInt(0), 3, null, _SerachBoxPlaceInfo); };
            this.txtMoeen4.NewRecordClass = _AccMoeenTaf4;
            this.txtMoeen4.SetDataGrid = _AccMoeenTaf4.SetDataGrid1;
            this.txtMoeen4.KeyFieldName = _AccMoeenTaf4.TafsiliId.GridFieldName;
            this.txtMoeen4.Desc1FieldName = _AccMoeenTaf4.TafsiliCode.GridFieldName;
            this.txtMoeen4.Desc2FieldName = _AccMoeenTaf4.TafsiliDesc.GridFieldName;


            _ComBuyType = new BaseOperationClass.Sale.ComBuyType(FData.MiddleLayer);
            FOperationClass.AddRealation(_Buy.BuyTypeID, this.txtBuySaleTypeStr, "BuyTypeID");
            FOperationClass.AddRealation(_Buy.BuyTypeCode, this.txtBuySaleTypeStr, "BuyTypeStr");
            FOperationClass.AddRealation(_Buy.BuyTypeDesc, this.txtBuySaleTypeStr, "BuyTypeDesc");
            this.txtBuySaleTypeStr.MethodGetData = delegate { return _ComBuyType.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo); };
            this.txtBuySaleTypeStr.SetDataGrid = _ComBuyType.SetDataGrid1;
            this.txtBuySaleTypeStr.NewRecordClass = _ComBuyType;
            this.txtBuySaleTypeStr.KeyFieldName = _ComBuyType.BuySaleTypeID.GridFieldName;
            this.txtBuySaleTypeStr.Desc1FieldName = _ComBuyType.BuySaleTypeCode.GridFieldName;
            this.txtBuySaleTypeStr.Desc2FieldName = _ComBuyType.BuySaleTypeDesc.GridFieldName;

            _AccMoeenTaf5B = new BaseOperationClass.Accounting.AccTafsili(FData.MiddleLayer);
            FOperationClass.AddRealation(_Buy.OtherTafsiliId, this.cmbOtherMoeen, "OtherTafsiliID");
            FOperationClass.AddRealation(_Buy.OtherTafsiliCode, this.cmbOtherMoeen, "OtherTafsiliCode");
            FOperationClass.AddRealation(_Buy.OtherTafsiliDesc, this.cmbOtherMoeen, "OtherTafsiliDesc");
            this.cmbOtherMoeen.MethodGetData = delegate { return _AccMoeenTaf5B.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo); };
            this.cmbOtherMoeen.NewRecordClass = _AccMoeenTaf5B;
            this.cmbOtherMoeen.SetDataGrid = _AccMoeenTaf5B.SetDataGrid1;
            this.cmbOtherMoeen.KeyFieldName = _AccMoeenTaf5B.TafsiliId.GridFieldName;
            this.cmbOtherMoeen.Desc1FieldName = _AccMoeenTaf5B.TafsiliCode.GridFieldName;
            this.cmbOtherMoeen.Desc2FieldName = _AccMoeenTaf5B.TafsiliDesc.GridFieldName;

            FOperationClass.AddRealation(_Buy.CurrencyID, this.txtCurrencyStr, "CurrencyID");
            FOperationClass.AddRealation(_Buy.CurrencyDesc, this.txtCurrencyStr, "CurrencyDesc");
            comCurrency = new BaseOperationClass.Common.ComCurrency(FData.MiddleLayer);
            this.txtCurrencyStr.MethodGetData = delegate { return comCurrency.MainShow(FData.SessionId, null); };
            this.txtCurrencyStr.SetDataGrid = comCurrency.SetDataGrid1;
            this.txtCurrencyStr.NewRecordClass = comCurrency;
            this.txtCurrencyStr.KeyFieldName = comCurrency.CurrencyID.GridFieldName;
            this.txtCurrencyStr.Desc1FieldName = comCurrency.CurrencyDesc.GridFieldName;

            _AccSclB = new BaseOperationClass.Accounting.AccAccount(FData.MiddleLayer);
            FOperationClass.AddRealation(_Buy.BedAccountId, this.txtAccountB, "BedAccountId");
            FOperationClass.AddRealation(_Buy.BedAccountFullCode, this.txtAccountB, "BedAccountFullCode");
            FOperationClass.AddRealation(_Buy.BedAccountDesc, this.txtAccountB, "BedAccountDesc");
            this.txtAccountB.MethodGetData = delegate { return _AccSclB.MoeenShow(FData.SessionId, null, _SerachBoxPlaceInfo); };
            this.txtAccountB.NewRecordClass = _AccSclB;
            this.txtAccountB.SetDataGrid = _AccSclB.SetDataGrid1;
            this.txtAccountB.KeyFieldName = _AccSclB.AccountID.GridFieldName;
            this.txtAccountB.Desc1FieldName = _AccSclB.AccountFullCode.GridFieldName;
            this.txtAccountB.Desc2FieldName = _AccSclB.AccountDesc.GridFieldName;


            _AccMoeenTafB = new BaseOperationClass.Accounting.AccTafsili(FData.MiddleLayer);
            FOperationClass.AddRealation(_Buy.BedTafsiliId, this.txtMoeenB, "BedTafsiliID");
            FOperationClass.AddRealation(_Buy.BedTafsiliCode, this.txtMoeenB, "BedTafsiliCode");
            FOperationClass.AddRealation(_Buy.BedTafsiliDesc, this.txtMoeenB, "BedTafsiliDesc");
            this.txtMoeenB.MethodGetData = delegate { return _AccMoeenTafB.ShowMoeenTafsili(FData.SessionId, this.txtAccountB.KeyValue.ToInt(0), 0, null, _SerachBoxPlaceInfo); };
            this.txtMoeenB.NewRecordClass = _AccMoeenTafB;
            this.txtMoeenB.SetDataGrid = _AccMoeenTafB.SetDataGrid1;
            this.txtMoeenB.KeyFieldName = _AccMoeenTafB.TafsiliId.GridFieldName;
            this.txtMoeenB.Desc1FieldName = _AccMoeenTafB.TafsiliCode.GridFieldName;
            this.txtMoeenB.Desc2FieldName = _AccMoeenTafB.TafsiliDesc.GridFieldName;


            _AccMoeenTaf2B = new BaseOperationClass.Accounting.AccTafsili(FData.MiddleLayer);
            FOperationClass.AddRealation(_Buy.BedFifthId, this.txtMoeen2B, "BedFifthID");
            FOperationClass.AddRealation(_Buy.BedFifthCode, this.txtMoeen2B, "BedFifthCode");
            FOperationClass.AddRealation(_Buy.BedFifthDesc, this.txtMoeen2B, "BedFifthDesc");
            this.txtMoeen2B.MethodGetData = delegate { return _AccMoeenTaf2B.ShowMoeenTafsili(FData.SessionId, this.txtAccountB.KeyValue.ToInt(0), 1, null, _SerachBoxPlaceInfo); };
            this.txtMoeen2B.NewRecordClass = _AccMoeenTaf2B;
            this.txtMoeen2B.SetDataGrid = _AccMoeenTaf2B.SetDataGrid1;
            this.txtMoeen2B.KeyFieldName = _AccMoeenTaf2B.TafsiliId.GridFieldName;
            this.txtMoeen2B.Desc1FieldName = _AccMoeenTaf2B.TafsiliCode.GridFieldName;
            this.txtMoeen2B.Desc2FieldName = _AccMoeenTaf2B.TafsiliDesc.GridFieldName;


            _AccMoeenTaf3B = new BaseOperationClass.Accounting.AccTafsili(FData.MiddleLayer);
            FOperationClass.AddRealation(_Buy.BedSixthId, this.txtMoeen3B, "BedSixthID");
            FOperationClass.AddRealation(_Buy.BedSixthCode, this.txtMoeen3B, "BedSixthCode");
            FOperationClass.AddRealation(_Buy.BedSixthDesc, this.txtMoeen3B, "BedSixthDesc");
            this.txtMoeen3B.MethodGetData = delegate { return _AccMoeenTaf3B.ShowMoeenTafsili(FData.SessionId, this.txtAccountB.KeyValue.ToInt(0), 2, null, _SerachBoxPlaceInfo); };
            this.txtMoeen3B.NewRecordClass = _AccMoeenTaf3B;
            this.txtMoeen3B.SetDataGrid = _AccMoeenTaf3B.SetDataGrid1;
            this.txtMoeen3B.KeyFieldName = _AccMoeenTaf3B.TafsiliId.GridFieldName;
            this.txtMoeen3B.Desc1FieldName = _AccMoeenTaf3B.TafsiliCode.GridFieldName;
            this.txtMoeen3B.Desc2FieldName = _AccMoeenTaf3B.TafsiliDesc.GridFieldName;


            _AccMoeenTaf4B = new BaseOperationClass.Accounting.AccTafsili(FData.MiddleLayer);
            FOperationClass.AddRealation(_Buy.BedSeventhId, this.txtMoeen4B, "BedSeventhID");
            FOperationClass.AddRealation(_Buy.BedSeventhCode, this.txtMoeen4B, "BedSeventhCode");
            FOperationClass.AddRealation(_Buy.BedSeventhDesc, this.txtMoeen4B, "BedSeventhDesc");
            this.txtMoeen4B.MethodGetData = delegate { return _AccMoeenTaf4B.ShowMoeenTafsili(FData.SessionId, this.txtAccountB.KeyValue.ToInt(0), 3, null, _SerachBoxPlaceInfo); };
            this.txtMoeen4B.NewRecordClass = _AccMoeenTaf4B;
            this.txtMoeen4B.SetDataGrid = _AccMoeenTaf4B.SetDataGrid1;
            this.txtMoeen4B.KeyFieldName = _AccMoeenTaf4B.TafsiliId.GridFieldName;
            this.txtMoeen4B.Desc1FieldName = _AccMoeenTaf4B.TafsiliCode.GridFieldName;
            this.txtMoeen4B.Desc2FieldName = _AccMoeenTaf4B.TafsiliDesc.GridFieldName;
            base.ShowAttachButton = true;
            base.ShowAccForm = true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ShowHideCenters(System.Data.DataRow dr)
        {
            if (dr == null) return;
            txtMoeen.Enabled = Convert.ToBoolean(dr["FactorGroup5000000001"]);
            txtMoeen2.Enabled = Convert.ToBoolean(dr["FactorGroup5000000002"]);
            txtMoeen3.Enabled = Convert.ToBoolean(dr["FactorGroup5000000003"]);
            txtMoeen4.Enabled = Convert.ToBoolean(dr["FactorGroup5000000004"]);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void MainGrid_CurrentRowChanged(System.Data.DataRow row)
        {
            if (row == null) return;
            ShowHideCenters(row);
            ShowHideCenterB(row, true);
            txtCurrency.Visible = txtMabMain.Visible = row[_Buy.CurrencyID.GridFieldName] != DBNull.Value && row[_Buy.CurrencyID.GridFieldName] != null && Convert.ToInt32(row[_Buy.CurrencyID.GridFieldName]) != 10000006;

            ShowHideOtherTafsili(Convert.ToInt32(row[_Buy.VoucherTypeId.GridFieldName]));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void AccountControl_Selected(object sender, CustomControls.SearchFormOutputData data)
        {
            if (data.SelectAnyRow) ShowHideCenters(data.SelectRow.Rows[0]);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override bool SetNewMode(bool IsResetBinding)
        {
            txtMoeenB.Enabled = txtMoeen.Enabled = false;
            txtMoeen2B.Enabled = txtMoeen2.Enabled = false;
            txtMoeen3B.Enabled = txtMoeen3.Enabled = false;
            txtMoeen4B.Enabled = txtMoeen4.Enabled = false;
            return base.SetNewMode(IsResetBinding);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void VoucherTypeControl_Selected(object sender, CustomControls.SearchFormOutputData data)
        {
            if (data.SelectRowCount == 0) return;
            ShowHideOtherTafsili(Convert.ToInt32(data.SelectRow.Rows[0][_VoucherType.VoucherTypeID.GridFieldName]));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ShowHideOtherTafsili(int VId)
        {
            if (VId != 821) cmbOtherMoeen.ClearAllField();
            cmbOtherMoeen.Visible = VId == 821;
            groupB.Visible = VId.ExistIN(new int[] { 820, 821 });
            groupBuySale.Visible = VId.ExistIN(new int[] { 819, 821 });
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void BuyDCUICommand_Execute(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            // The Reciept or Payment Voucher form operations
            if (e.Command == this.uiPayVoucherCommand)
            {
                if (_Buy.VoucherTypeId.Value.ToInt(0) == 820) return;
                LansaRia.frmPayment xlfrmPayment = new LansaRia.frmPayment(FData, 10, Convert.ToInt32(_Buy.BuyDCId.Value), Convert.ToInt32(_Buy.PersonTafsili.Value), _Buy.ProviderFullName.Value.ToString(), Convert.ToDecimal(_Buy.Mab.Value), 2, _Buy.VoucherDate.Value.ToString());
                FData.SetParentForm((int)xlfrmPayment.Handle);
                xlfrmPayment.Show();
            }
            // The Reciept or Payment Voucher form Show
            else if (e.Command == this.uiShowVoucherCommand)
            {
                DataRow dr = this.MainGrid.GetCurrentRow(false);
                if (dr == null || FormStat == TFormStat.fsNew) return;
                BaseF2.FrmShowPaymentVoucher xl = new BaseF2.FrmShowPaymentVoucher(FData, BaseF2.FrmShowPaymentVoucher.VoucherMode.BuyCRVoucher, dr[_Buy.BuyDCId.GridFieldName]);
                FData.SetParentForm(xl.Handle.ToInt32());
                xl.Show();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void _AccMoeenTaf3BControl_Selected(object sender, CustomControls.SearchFormOutputData data)
        {
            if (data.SelectAnyRow) ShowHideCenterB(data.SelectRow.Rows[0]);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ShowHideCenterB(DataRow dr, bool NewMode = false)
        {
            if (dr == null) return;
            txtMoeenB.Enabled = Convert.ToBoolean(dr["FactorGroup5000000005" + (NewMode ? "B" : "")]);
            txtMoeen2B.Enabled = Convert.ToBoolean(dr["FactorGroup5000000006" + (NewMode ? "B" : "")]);
            txtMoeen3B.Enabled = Convert.ToBoolean(dr["FactorGroup5000000007" + (NewMode ? "B" : "")]);
            txtMoeen4B.Enabled = Convert.ToBoolean(dr["FactorGroup5000000008" + (NewMode ? "B" : "")]);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void comCurrency_Selected(object sender, CustomControls.SearchFormOutputData data)
        {
            if (data.SelectRowCount == 0) return;
            if (Convert.ToInt32(data.SelectRow.Rows[0][comCurrency.CurrencyID.GridFieldName]) == 10000006)
            {
                txtCurrency.Visible = txtMabMain.Visible = false;
                return;
            }
            txtCurrency.Visible = txtMabMain.Visible = true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void txtCurrencyStr_Cleared(object sender, CustomControls.ClearedEventArgs e)
        {
            txtCurrency.Visible = txtMabMain.Visible = false;
            txtMabMain.Text = txtCurrency.Text = txtFactorNumber.Text = "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void txtCurrency_TextChanged(object sender, EventArgs e)
        {
            try
            {
                decimal d = 0;
                decimal.TryParse(txtCurrency.Text, out d);
                decimal cr = 0;
                decimal.TryParse(txtMabMain.Text, out cr);
                if (cr == 0) cr = 1;
                txtFactorNumber.Text = (d * cr).ToString();
            }
            catch
            {
                
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override BaseOperationClass.PlaceInfo GetShowPlaceInfo()
        {
            return _ShowVoucherPlaceInfo;
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass4 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass5 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass6 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass7 = new CustomControls.Common.TreeModeOptionClass();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBuyDC));
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass8 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass9 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass10 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass11 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass12 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass13 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass14 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass15 = new CustomControls.Common.TreeModeOptionClass();
            this.txtSanadCode = new CustomControls.SearchBox();
            this.txtFactorNumber = new CustomControls.CustomEdit();
            this.txtVNumer = new CustomControls.CustomEdit();
            this.txtVDate = new CustomControls.CustomMaskEdit();
            this.lblDesVDate = new System.Windows.Forms.Label();
            this.txtDesc = new CustomControls.CustomEdit();
            this.VoucherTypeControl = new CustomControls.SearchBox();
            this.txtAccount = new CustomControls.SearchBox();
            this.txtMoeen = new CustomControls.SearchBox();
            this.txtMoeen2 = new CustomControls.SearchBox();
            this.txtMoeen3 = new CustomControls.SearchBox();
            this.txtMoeen4 = new CustomControls.SearchBox();
            this.uiPayVoucherCommand = new Janus.Windows.UI.CommandBars.UICommand("ViewPayVoucher");
            this.txtMabMain = new CustomControls.CustomEdit();
            this.txtCurrency = new CustomControls.CustomEdit();
            this.txtCurrencyStr = new CustomControls.SearchBox();
            this.txtBuySaleTypeStr = new CustomControls.SearchBox();
            this.lblTaf4 = new System.Windows.Forms.Label();
            this.lblTaf3 = new System.Windows.Forms.Label();
            this.lblTaf2 = new System.Windows.Forms.Label();
            this.lblTaf1 = new System.Windows.Forms.Label();
            this.lblAccount = new System.Windows.Forms.Label();
            this.groupBuySale = new System.Windows.Forms.GroupBox();
            this.cmbOtherMoeen = new CustomControls.SearchBox();
            this.uiShowVoucherCommand = new Janus.Windows.UI.CommandBars.UICommand("cmdShowVoucher");
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupB = new System.Windows.Forms.GroupBox();
            this.txtMoeen4B = new CustomControls.SearchBox();
            this.txtMoeen3B = new CustomControls.SearchBox();
            this.txtMoeen2B = new CustomControls.SearchBox();
            this.txtMoeenB = new CustomControls.SearchBox();
            this.txtAccountB = new CustomControls.SearchBox();
            this.lblTaf4B = new System.Windows.Forms.Label();
            this.lblTaf3B = new System.Windows.Forms.Label();
            this.lblTaf2B = new System.Windows.Forms.Label();
            this.lblTaf1B = new System.Windows.Forms.Label();
            this.lblAccountB = new System.Windows.Forms.Label();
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
            this.groupBuySale.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupB.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Location = new System.Drawing.Point(1, 2);
            this.PanelContBaseBottom.Size = new System.Drawing.Size(954, 227);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.txtBuySaleTypeStr);
            this.pnlBaseControl.Controls.Add(this.cmbOtherMoeen);
            this.pnlBaseControl.Controls.Add(this.txtCurrencyStr);
            this.pnlBaseControl.Controls.Add(this.txtCurrency);
            this.pnlBaseControl.Controls.Add(this.txtMabMain);
            this.pnlBaseControl.Controls.Add(this.txtDesc);
            this.pnlBaseControl.Controls.Add(this.txtVNumer);
            this.pnlBaseControl.Controls.Add(this.txtFactorNumber);
            this.pnlBaseControl.Controls.Add(this.lblDesVDate);
            this.pnlBaseControl.Controls.Add(this.txtVDate);
            this.pnlBaseControl.Controls.Add(this.VoucherTypeControl);
            this.pnlBaseControl.Controls.Add(this.txtSanadCode);
            this.pnlBaseControl.Controls.Add(this.panel1);
            this.pnlBaseControl.Padding = new System.Windows.Forms.Padding(3);
            this.pnlBaseControl.Size = new System.Drawing.Size(954, 227);
            this.pnlBaseControl.Controls.SetChildIndex(this.panel1, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtSanadCode, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.VoucherTypeControl, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtVDate, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.lblDesVDate, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtFactorNumber, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtVNumer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtDesc, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtMabMain, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtCurrency, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtCurrencyStr, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.cmbOtherMoeen, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtBuySaleTypeStr, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 344);
            this.pnlBaseBottom.Size = new System.Drawing.Size(956, 230);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(889, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(956, 316);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(956, 316);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(956, 284);
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(956, 316);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(161, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(956, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 574);
            this.sbBaseMain.Size = new System.Drawing.Size(956, 23);
            this.sbBaseMain.Visible = true;
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            this.CommandBarBaseSetting.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.BuyDCUICommand_Execute);
            // 
            // cmdOtherInfo
            // 
            this.cmdOtherInfo.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.uiPayVoucherCommand,
            this.uiShowVoucherCommand});
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 348);
            this.progressBaseMain.Size = new System.Drawing.Size(19, 12);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(-720, 7);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-692, 8);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(956, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(-41, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(72, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(154, 7);
            // 
            // gbBaseCustomFields
            // 
            this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 597);
            this.gbBaseCustomFields.Size = new System.Drawing.Size(956, 44);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("4284b5aa-023d-47a7-a4d0-9b3eeced63bc");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("955b3fb2-c5ae-4ad1-acd3-b1b43a2ab8fd");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("4284b5aa-023d-47a7-a4d0-9b3eeced63bc"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(956, 230), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("955b3fb2-c5ae-4ad1-acd3-b1b43a2ab8fd"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(956, 316), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("927ec6d9-cc14-4ec8-a387-6f5bed36b1f7"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("21845916-1827-4c85-a312-4db015da30ab"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("99dbacb1-efcb-43e4-ab6f-e7ab0e224ac3"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // txtSanadCode
            // 
            this.txtSanadCode.AllowChangeHeight = false;
            this.txtSanadCode.AllowOnlineSearch = true;
            this.txtSanadCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSanadCode.BackColor = System.Drawing.Color.Transparent;
            this.txtSanadCode.ColorScheme = null;
            this.txtSanadCode.Desc1FieldName = null;
            this.txtSanadCode.Desc1Value = "";
            this.txtSanadCode.Desc1With = 60;
            this.txtSanadCode.Desc2FieldName = null;
            this.txtSanadCode.Desc2Value = "";
            this.txtSanadCode.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSanadCode.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSanadCode.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.txtSanadCode.InfoColumnValue = null;
            this.txtSanadCode.KeyFieldName = null;
            this.txtSanadCode.KeyValue = null;
            this.txtSanadCode.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtSanadCode.LabelText = "تأمین کننده:";
            this.txtSanadCode.LabelVisable = true;
            this.txtSanadCode.Location = new System.Drawing.Point(509, 26);
            this.txtSanadCode.MethodGetData = null;
            this.txtSanadCode.MultiSelect = false;
            this.txtSanadCode.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Tag;
            this.txtSanadCode.Name = "txtSanadCode";
            this.txtSanadCode.NewRecordClass = null;
            this.txtSanadCode.ReadOnly = false;
            this.txtSanadCode.ReOpenDataTable = false;
            this.txtSanadCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSanadCode.SaveGridInfo = null;
            this.txtSanadCode.ShowDesc2 = true;
            this.txtSanadCode.ShowOpenFormButton = false;
            this.txtSanadCode.Size = new System.Drawing.Size(339, 21);
            this.txtSanadCode.SpecifySelectedRow = true;
            this.txtSanadCode.TabIndex = 8;
            this.txtSanadCode.Tag1 = null;
            this.txtSanadCode.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.txtSanadCode.TreeModeOption = treeModeOptionClass1;
            this.txtSanadCode.VisualStyleManager = null;
            // 
            // txtFactorNumber
            // 
            this.txtFactorNumber.AllowNegative = false;
            this.txtFactorNumber.AllowNewline = true;
            this.txtFactorNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFactorNumber.CanShowBigTextEdit = true;
            this.txtFactorNumber.CanShowCalculate = false;
            this.txtFactorNumber.DesignMode = CustomControls.Common.eDesignMode.ENG;
            this.txtFactorNumber.FloatCount = 4;
            this.txtFactorNumber.Formul = "";
            this.txtFactorNumber.IsCurency = true;
            this.txtFactorNumber.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtFactorNumber.LabelText = "شماره فاکتور:";
            this.txtFactorNumber.LabelVisable = true;
            this.txtFactorNumber.Location = new System.Drawing.Point(70, 49);
            this.txtFactorNumber.Name = "txtFactorNumber";
            this.txtFactorNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFactorNumber.Size = new System.Drawing.Size(100, 21);
            this.txtFactorNumber.TabIndex = 7;
            this.txtFactorNumber.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.txtFactorNumber.Value = "";
            // 
            // txtVNumer
            // 
            this.txtVNumer.AllowNegative = false;
            this.txtVNumer.AllowNewline = true;
            this.txtVNumer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVNumer.CanShowBigTextEdit = true;
            this.txtVNumer.CanShowCalculate = false;
            this.txtVNumer.DesignMode = CustomControls.Common.eDesignMode.ENG;
            this.txtVNumer.FloatCount = 4;
            this.txtVNumer.Formul = "";
            this.txtVNumer.IsCurency = false;
            this.txtVNumer.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtVNumer.LabelText = "شـ.سند:";
            this.txtVNumer.LabelVisable = true;
            this.txtVNumer.Location = new System.Drawing.Point(768, 3);
            this.txtVNumer.Name = "txtVNumer";
            this.txtVNumer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVNumer.Size = new System.Drawing.Size(80, 21);
            this.txtVNumer.TabIndex = 6;
            this.txtVNumer.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtVNumer.Value = "";
            // 
            // txtVDate
            // 
            this.txtVDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Year;
            this.txtVDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtVDate.CalendarType = CustomControls.Common.eCalendarType.Miladi_Clr;
            this.txtVDate.FuncMiladyToShamsi = null;
            this.txtVDate.FuncShamsiToMiladi = null;
            this.txtVDate.GetDate = null;
            this.txtVDate.GetTime = null;
            this.txtVDate.HourLenght = 2;
            this.txtVDate.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtVDate.LabelText = "تاریخ سند:";
            this.txtVDate.LabelVisable = true;
            this.txtVDate.LinkMaskEdit = null;
            this.txtVDate.Location = new System.Drawing.Point(301, 3);
            this.txtVDate.Mask = "2013/10/10";
            this.txtVDate.Name = "txtVDate";
            this.txtVDate.ShowMonthButton = false;
            this.txtVDate.Size = new System.Drawing.Size(87, 21);
            this.txtVDate.TabIndex = 9;
            this.txtVDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtVDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // lblDesVDate
            // 
            this.lblDesVDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDesVDate.AutoSize = true;
            this.lblDesVDate.Location = new System.Drawing.Point(48, 51);
            this.lblDesVDate.Name = "lblDesVDate";
            this.lblDesVDate.Size = new System.Drawing.Size(24, 13);
            this.lblDesVDate.TabIndex = 11;
            this.lblDesVDate.Text = "شرح:";
            // 
            // txtDesc
            // 
            this.txtDesc.AllowNegative = false;
            this.txtDesc.AllowNewline = true;
            this.txtDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDesc.CanShowBigTextEdit = true;
            this.txtDesc.CanShowCalculate = false;
            this.txtDesc.DesignMode = CustomControls.Common.eDesignMode.ENG;
            this.txtDesc.FloatCount = 4;
            this.txtDesc.Formul = "";
            this.txtDesc.IsCurency = true;
            this.txtDesc.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtDesc.LabelText = "شرح:";
            this.txtDesc.LabelVisable = true;
            this.txtDesc.Location = new System.Drawing.Point(301, 49);
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDesc.Size = new System.Drawing.Size(547, 21);
            this.txtDesc.TabIndex = 12;
            this.txtDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtDesc.Value = "";
            // 
            // VoucherTypeControl
            // 
            this.VoucherTypeControl.AllowChangeHeight = false;
            this.VoucherTypeControl.AllowOnlineSearch = true;
            this.VoucherTypeControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.VoucherTypeControl.BackColor = System.Drawing.Color.Transparent;
            this.VoucherTypeControl.ColorScheme = null;
            this.VoucherTypeControl.Desc1FieldName = null;
            this.VoucherTypeControl.Desc1Value = "";
            this.VoucherTypeControl.Desc1With = 137;
            this.VoucherTypeControl.Desc2FieldName = null;
            this.VoucherTypeControl.Desc2Value = "";
            this.VoucherTypeControl.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.VoucherTypeControl.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.VoucherTypeControl.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.VoucherTypeControl.InfoColumnValue = null;
            this.VoucherTypeControl.KeyFieldName = null;
            this.VoucherTypeControl.KeyValue = null;
            this.VoucherTypeControl.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.VoucherTypeControl.LabelText = "نوع سند:";
            this.VoucherTypeControl.LabelVisable = true;
            this.VoucherTypeControl.Location = new System.Drawing.Point(509, 3);
            this.VoucherTypeControl.MethodGetData = null;
            this.VoucherTypeControl.MultiSelect = false;
            this.VoucherTypeControl.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Tag;
            this.VoucherTypeControl.Name = "VoucherTypeControl";
            this.VoucherTypeControl.NewRecordClass = null;
            this.VoucherTypeControl.ReadOnly = false;
            this.VoucherTypeControl.ReOpenDataTable = false;
            this.VoucherTypeControl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VoucherTypeControl.SaveGridInfo = null;
            this.VoucherTypeControl.ShowDesc2 = false;
            this.VoucherTypeControl.ShowOpenFormButton = false;
            this.VoucherTypeControl.Size = new System.Drawing.Size(157, 21);
            this.VoucherTypeControl.SpecifySelectedRow = true;
            this.VoucherTypeControl.TabIndex = 13;
            this.VoucherTypeControl.Tag1 = null;
            this.VoucherTypeControl.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.VoucherTypeControl.TreeModeOption = treeModeOptionClass2;
            this.VoucherTypeControl.VisualStyleManager = null;
            this.VoucherTypeControl.Selected += new CustomControls.SearchBox.OnSelected(this.VoucherTypeControl_Selected);
            // 
            // txtAccount
            // 
            this.txtAccount.AllowChangeHeight = false;
            this.txtAccount.AllowOnlineSearch = true;
            this.txtAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAccount.BackColor = System.Drawing.Color.Transparent;
            this.txtAccount.ColorScheme = null;
            this.txtAccount.Desc1FieldName = null;
            this.txtAccount.Desc1Value = "";
            this.txtAccount.Desc1With = 65;
            this.txtAccount.Desc2FieldName = null;
            this.txtAccount.Desc2Value = "";
            this.txtAccount.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtAccount.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtAccount.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.txtAccount.InfoColumnValue = null;
            this.txtAccount.KeyFieldName = null;
            this.txtAccount.KeyValue = null;
            this.txtAccount.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtAccount.LabelText = "حساب:";
            this.txtAccount.LabelVisable = false;
            this.txtAccount.Location = new System.Drawing.Point(5, 11);
            this.txtAccount.MethodGetData = null;
            this.txtAccount.MultiSelect = false;
            this.txtAccount.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Tag;
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.NewRecordClass = null;
            this.txtAccount.ReadOnly = false;
            this.txtAccount.ReOpenDataTable = false;
            this.txtAccount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAccount.SaveGridInfo = null;
            this.txtAccount.ShowDesc2 = true;
            this.txtAccount.ShowOpenFormButton = false;
            this.txtAccount.Size = new System.Drawing.Size(339, 21);
            this.txtAccount.SpecifySelectedRow = true;
            this.txtAccount.TabIndex = 32;
            this.txtAccount.Tag1 = null;
            this.txtAccount.TagSaveColumn = null;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.txtAccount.TreeModeOption = treeModeOptionClass3;
            this.txtAccount.VisualStyleManager = null;
            this.txtAccount.Selected += new CustomControls.SearchBox.OnSelected(this.AccountControl_Selected);
            // 
            // txtMoeen
            // 
            this.txtMoeen.AllowChangeHeight = false;
            this.txtMoeen.AllowOnlineSearch = true;
            this.txtMoeen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMoeen.BackColor = System.Drawing.Color.Transparent;
            this.txtMoeen.ColorScheme = null;
            this.txtMoeen.Desc1FieldName = null;
            this.txtMoeen.Desc1Value = "";
            this.txtMoeen.Desc1With = 65;
            this.txtMoeen.Desc2FieldName = null;
            this.txtMoeen.Desc2Value = "";
            this.txtMoeen.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMoeen.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMoeen.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.txtMoeen.InfoColumnValue = null;
            this.txtMoeen.KeyFieldName = null;
            this.txtMoeen.KeyValue = null;
            this.txtMoeen.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtMoeen.LabelText = "تفصیلی:";
            this.txtMoeen.LabelVisable = false;
            this.txtMoeen.Location = new System.Drawing.Point(5, 35);
            this.txtMoeen.MethodGetData = null;
            this.txtMoeen.MultiSelect = false;
            this.txtMoeen.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Tag;
            this.txtMoeen.Name = "txtMoeen";
            this.txtMoeen.NewRecordClass = null;
            this.txtMoeen.ReadOnly = false;
            this.txtMoeen.ReOpenDataTable = true;
            this.txtMoeen.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMoeen.SaveGridInfo = null;
            this.txtMoeen.ShowDesc2 = true;
            this.txtMoeen.ShowOpenFormButton = false;
            this.txtMoeen.Size = new System.Drawing.Size(339, 21);
            this.txtMoeen.SpecifySelectedRow = true;
            this.txtMoeen.TabIndex = 33;
            this.txtMoeen.Tag1 = null;
            this.txtMoeen.TagSaveColumn = null;
            treeModeOptionClass4.ChildDataMember = null;
            treeModeOptionClass4.ExpandColumnDataMember = null;
            treeModeOptionClass4.ParentDataMember = null;
            this.txtMoeen.TreeModeOption = treeModeOptionClass4;
            this.txtMoeen.VisualStyleManager = null;
            // 
            // txtMoeen2
            // 
            this.txtMoeen2.AllowChangeHeight = false;
            this.txtMoeen2.AllowOnlineSearch = true;
            this.txtMoeen2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMoeen2.BackColor = System.Drawing.Color.Transparent;
            this.txtMoeen2.ColorScheme = null;
            this.txtMoeen2.Desc1FieldName = null;
            this.txtMoeen2.Desc1Value = "";
            this.txtMoeen2.Desc1With = 65;
            this.txtMoeen2.Desc2FieldName = null;
            this.txtMoeen2.Desc2Value = "";
            this.txtMoeen2.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMoeen2.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMoeen2.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.txtMoeen2.InfoColumnValue = null;
            this.txtMoeen2.KeyFieldName = null;
            this.txtMoeen2.KeyValue = null;
            this.txtMoeen2.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtMoeen2.LabelText = "تفضیلی :";
            this.txtMoeen2.LabelVisable = false;
            this.txtMoeen2.Location = new System.Drawing.Point(5, 59);
            this.txtMoeen2.MethodGetData = null;
            this.txtMoeen2.MultiSelect = false;
            this.txtMoeen2.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Tag;
            this.txtMoeen2.Name = "txtMoeen2";
            this.txtMoeen2.NewRecordClass = null;
            this.txtMoeen2.ReadOnly = false;
            this.txtMoeen2.ReOpenDataTable = true;
            this.txtMoeen2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMoeen2.SaveGridInfo = null;
            this.txtMoeen2.ShowDesc2 = true;
            this.txtMoeen2.ShowOpenFormButton = false;
            this.txtMoeen2.Size = new System.Drawing.Size(339, 21);
            this.txtMoeen2.SpecifySelectedRow = true;
            this.txtMoeen2.TabIndex = 34;
            this.txtMoeen2.Tag1 = null;
            this.txtMoeen2.TagSaveColumn = null;
            treeModeOptionClass5.ChildDataMember = null;
            treeModeOptionClass5.ExpandColumnDataMember = null;
            treeModeOptionClass5.ParentDataMember = null;
            this.txtMoeen2.TreeModeOption = treeModeOptionClass5;
            this.txtMoeen2.VisualStyleManager = null;
            // 
            // txtMoeen3
            // 
            this.txtMoeen3.AllowChangeHeight = false;
            this.txtMoeen3.AllowOnlineSearch = true;
            this.txtMoeen3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMoeen3.BackColor = System.Drawing.Color.Transparent;
            this.txtMoeen3.ColorScheme = null;
            this.txtMoeen3.Desc1FieldName = null;
            this.txtMoeen3.Desc1Value = "";
            this.txtMoeen3.Desc1With = 65;
            this.txtMoeen3.Desc2FieldName = null;
            this.txtMoeen3.Desc2Value = "";
            this.txtMoeen3.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMoeen3.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMoeen3.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.txtMoeen3.InfoColumnValue = null;
            this.txtMoeen3.KeyFieldName = null;
            this.txtMoeen3.KeyValue = null;
            this.txtMoeen3.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtMoeen3.LabelText = "تفضیلی :";
            this.txtMoeen3.LabelVisable = false;
            this.txtMoeen3.Location = new System.Drawing.Point(5, 83);
            this.txtMoeen3.MethodGetData = null;
            this.txtMoeen3.MultiSelect = false;
            this.txtMoeen3.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Tag;
            this.txtMoeen3.Name = "txtMoeen3";
            this.txtMoeen3.NewRecordClass = null;
            this.txtMoeen3.ReadOnly = false;
            this.txtMoeen3.ReOpenDataTable = true;
            this.txtMoeen3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMoeen3.SaveGridInfo = null;
            this.txtMoeen3.ShowDesc2 = true;
            this.txtMoeen3.ShowOpenFormButton = false;
            this.txtMoeen3.Size = new System.Drawing.Size(339, 21);
            this.txtMoeen3.SpecifySelectedRow = true;
            this.txtMoeen3.TabIndex = 35;
            this.txtMoeen3.Tag1 = null;
            this.txtMoeen3.TagSaveColumn = null;
            treeModeOptionClass6.ChildDataMember = null;
            treeModeOptionClass6.ExpandColumnDataMember = null;
            treeModeOptionClass6.ParentDataMember = null;
            this.txtMoeen3.TreeModeOption = treeModeOptionClass6;
            this.txtMoeen3.VisualStyleManager = null;
            // 
            // txtMoeen4
            // 
            this.txtMoeen4.AllowChangeHeight = false;
            this.txtMoeen4.AllowOnlineSearch = true;
            this.txtMoeen4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMoeen4.BackColor = System.Drawing.Color.Transparent;
            this.txtMoeen4.ColorScheme = null;
            this.txtMoeen4.Desc1FieldName = null;
            this.txtMoeen4.Desc1Value = "";
            this.txtMoeen4.Desc1With = 65;
            this.txtMoeen4.Desc2FieldName = null;
            this.txtMoeen4.Desc2Value = "";
            this.txtMoeen4.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMoeen4.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMoeen4.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.txtMoeen4.InfoColumnValue = null;
            this.txtMoeen4.KeyFieldName = null;
            this.txtMoeen4.KeyValue = null;
            this.txtMoeen4.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtMoeen4.LabelText = "تفضیلی :";
            this.txtMoeen4.LabelVisable = false;
            this.txtMoeen4.Location = new System.Drawing.Point(5, 107);
            this.txtMoeen4.MethodGetData = null;
            this.txtMoeen4.MultiSelect = false;
            this.txtMoeen4.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Tag;
            this.txtMoeen4.Name = "txtMoeen4";
            this.txtMoeen4.NewRecordClass = null;
            this.txtMoeen4.ReadOnly = false;
            this.txtMoeen4.ReOpenDataTable = true;
            this.txtMoeen4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMoeen4.SaveGridInfo = null;
            this.txtMoeen4.ShowDesc2 = true;
            this.txtMoeen4.ShowOpenFormButton = false;
            this.txtMoeen4.Size = new System.Drawing.Size(339, 21);
            this.txtMoeen4.SpecifySelectedRow = true;
            this.txtMoeen4.TabIndex = 36;
            this.txtMoeen4.Tag1 = null;
            this.txtMoeen4.TagSaveColumn = null;
            treeModeOptionClass7.ChildDataMember = null;
            treeModeOptionClass7.ExpandColumnDataMember = null;
            treeModeOptionClass7.ParentDataMember = null;
            this.txtMoeen4.TreeModeOption = treeModeOptionClass7;
            this.txtMoeen4.VisualStyleManager = null;
            // 
            // uiPayVoucherCommand
            // 
            this.uiPayVoucherCommand.Image = ((System.Drawing.Image)(resources.GetObject("uiPayVoucherCommand.Image")));
            this.uiPayVoucherCommand.Key = "ThisAccountsPayment_PayVoucher";
            this.uiPayVoucherCommand.Name = "uiPayVoucherCommand";
            this.uiPayVoucherCommand.Text = "درخواست پرداخت نقدی";
            // 
            // txtMabMain
            // 
            this.txtMabMain.AllowNegative = false;
            this.txtMabMain.AllowNewline = true;
            this.txtMabMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMabMain.CanShowBigTextEdit = true;
            this.txtMabMain.CanShowCalculate = false;
            this.txtMabMain.DesignMode = CustomControls.Common.eDesignMode.ENG;
            this.txtMabMain.FloatCount = 4;
            this.txtMabMain.Formul = "";
            this.txtMabMain.IsCurency = false;
            this.txtMabMain.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtMabMain.LabelText = "مبلغ به ریال:";
            this.txtMabMain.LabelVisable = true;
            this.txtMabMain.Location = new System.Drawing.Point(70, 26);
            this.txtMabMain.Name = "txtMabMain";
            this.txtMabMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMabMain.Size = new System.Drawing.Size(100, 21);
            this.txtMabMain.TabIndex = 42;
            this.txtMabMain.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.txtMabMain.Value = "";
            this.txtMabMain.TextChanged += new System.EventHandler(this.txtCurrency_TextChanged);
            // 
            // txtCurrency
            // 
            this.txtCurrency.AllowNegative = false;
            this.txtCurrency.AllowNewline = true;
            this.txtCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurrency.CanShowBigTextEdit = true;
            this.txtCurrency.CanShowCalculate = false;
            this.txtCurrency.DesignMode = CustomControls.Common.eDesignMode.ENG;
            this.txtCurrency.FloatCount = 4;
            this.txtCurrency.Formul = "";
            this.txtCurrency.IsCurency = false;
            this.txtCurrency.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtCurrency.LabelText = "مبلغ ارز:";
            this.txtCurrency.LabelVisable = true;
            this.txtCurrency.Location = new System.Drawing.Point(70, 3);
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCurrency.Size = new System.Drawing.Size(100, 21);
            this.txtCurrency.TabIndex = 43;
            this.txtCurrency.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.txtCurrency.Value = "";
            this.txtCurrency.TextChanged += new System.EventHandler(this.txtCurrency_TextChanged);
            // 
            // txtCurrencyStr
            // 
            this.txtCurrencyStr.AllowChangeHeight = false;
            this.txtCurrencyStr.AllowOnlineSearch = true;
            this.txtCurrencyStr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurrencyStr.BackColor = System.Drawing.Color.Transparent;
            this.txtCurrencyStr.ColorScheme = null;
            this.txtCurrencyStr.Desc1FieldName = null;
            this.txtCurrencyStr.Desc1Value = "";
            this.txtCurrencyStr.Desc1With = 67;
            this.txtCurrencyStr.Desc2FieldName = null;
            this.txtCurrencyStr.Desc2Value = "";
            this.txtCurrencyStr.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCurrencyStr.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCurrencyStr.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.txtCurrencyStr.InfoColumnValue = null;
            this.txtCurrencyStr.KeyFieldName = null;
            this.txtCurrencyStr.KeyValue = null;
            this.txtCurrencyStr.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtCurrencyStr.LabelText = "نوع ارز:";
            this.txtCurrencyStr.LabelVisable = true;
            this.txtCurrencyStr.Location = new System.Drawing.Point(301, 26);
            this.txtCurrencyStr.MethodGetData = null;
            this.txtCurrencyStr.MultiSelect = false;
            this.txtCurrencyStr.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Tag;
            this.txtCurrencyStr.Name = "txtCurrencyStr";
            this.txtCurrencyStr.NewRecordClass = null;
            this.txtCurrencyStr.ReadOnly = false;
            this.txtCurrencyStr.ReOpenDataTable = false;
            this.txtCurrencyStr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCurrencyStr.SaveGridInfo = null;
            this.txtCurrencyStr.ShowDesc2 = false;
            this.txtCurrencyStr.ShowOpenFormButton = false;
            this.txtCurrencyStr.Size = new System.Drawing.Size(87, 21);
            this.txtCurrencyStr.SpecifySelectedRow = true;
            this.txtCurrencyStr.TabIndex = 44;
            this.txtCurrencyStr.Tag1 = null;
            this.txtCurrencyStr.TagSaveColumn = null;
            treeModeOptionClass8.ChildDataMember = null;
            treeModeOptionClass8.ExpandColumnDataMember = null;
            treeModeOptionClass8.ParentDataMember = null;
            this.txtCurrencyStr.TreeModeOption = treeModeOptionClass8;
            this.txtCurrencyStr.VisualStyleManager = null;
            this.txtCurrencyStr.Selected += new CustomControls.SearchBox.OnSelected(this.comCurrency_Selected);
            this.txtCurrencyStr.Cleared += new CustomControls.SearchBox.OnCleared(this.txtCurrencyStr_Cleared);
            // 
            // txtBuySaleTypeStr
            // 
            this.txtBuySaleTypeStr.AllowChangeHeight = false;
            this.txtBuySaleTypeStr.AllowOnlineSearch = true;
            this.txtBuySaleTypeStr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBuySaleTypeStr.BackColor = System.Drawing.Color.Transparent;
            this.txtBuySaleTypeStr.ColorScheme = null;
            this.txtBuySaleTypeStr.Desc1FieldName = null;
            this.txtBuySaleTypeStr.Desc1Value = "";
            this.txtBuySaleTypeStr.Desc1With = 65;
            this.txtBuySaleTypeStr.Desc2FieldName = null;
            this.txtBuySaleTypeStr.Desc2Value = "";
            this.txtBuySaleTypeStr.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtBuySaleTypeStr.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtBuySaleTypeStr.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.txtBuySaleTypeStr.InfoColumnValue = null;
            this.txtBuySaleTypeStr.KeyFieldName = null;
            this.txtBuySaleTypeStr.KeyValue = null;
            this.txtBuySaleTypeStr.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtBuySaleTypeStr.LabelText = "نوع خرید:";
            this.txtBuySaleTypeStr.LabelVisable = true;
            this.txtBuySaleTypeStr.Location = new System.Drawing.Point(509, 72);
            this.txtBuySaleTypeStr.MethodGetData = null;
            this.txtBuySaleTypeStr.MultiSelect = false;
            this.txtBuySaleTypeStr.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Tag;
            this.txtBuySaleTypeStr.Name = "txtBuySaleTypeStr";
            this.txtBuySaleTypeStr.NewRecordClass = null;
            this.txtBuySaleTypeStr.ReadOnly = false;
            this.txtBuySaleTypeStr.ReOpenDataTable = false;
            this.txtBuySaleTypeStr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBuySaleTypeStr.SaveGridInfo = null;
            this.txtBuySaleTypeStr.ShowDesc2 = true;
            this.txtBuySaleTypeStr.ShowOpenFormButton = false;
            this.txtBuySaleTypeStr.Size = new System.Drawing.Size(339, 21);
            this.txtBuySaleTypeStr.SpecifySelectedRow = true;
            this.txtBuySaleTypeStr.TabIndex = 45;
            this.txtBuySaleTypeStr.Tag1 = null;
            this.txtBuySaleTypeStr.TagSaveColumn = null;
            treeModeOptionClass15.ChildDataMember = null;
            treeModeOptionClass15.ExpandColumnDataMember = null;
            treeModeOptionClass15.ParentDataMember = null;
            this.txtBuySaleTypeStr.TreeModeOption = treeModeOptionClass15;
            this.txtBuySaleTypeStr.VisualStyleManager = null;
            // 
            // lblTaf4
            // 
            this.lblTaf4.AutoSize = true;
            this.lblTaf4.Location = new System.Drawing.Point(343, 111);
            this.lblTaf4.Name = "lblTaf4";
            this.lblTaf4.Size = new System.Drawing.Size(66, 13);
            this.lblTaf4.TabIndex = 51;
            this.lblTaf4.Text = "تف. 4:";
            // 
            // lblTaf3
            // 
            this.lblTaf3.AutoSize = true;
            this.lblTaf3.Location = new System.Drawing.Point(343, 87);
            this.lblTaf3.Name = "lblTaf3";
            this.lblTaf3.Size = new System.Drawing.Size(66, 13);
            this.lblTaf3.TabIndex = 50;
            this.lblTaf3.Text = "تف. 3:";
            // 
            // lblTaf2
            // 
            this.lblTaf2.AutoSize = true;
            this.lblTaf2.Location = new System.Drawing.Point(343, 63);
            this.lblTaf2.Name = "lblTaf2";
            this.lblTaf2.Size = new System.Drawing.Size(66, 13);
            this.lblTaf2.TabIndex = 49;
            this.lblTaf2.Text = "تفضیلی:";
            // 
            // lblTaf1
            // 
            this.lblTaf1.AutoSize = true;
            this.lblTaf1.Location = new System.Drawing.Point(343, 39);
            this.lblTaf1.Name = "lblTaf1";
            this.lblTaf1.Size = new System.Drawing.Size(66, 13);
            this.lblTaf1.TabIndex = 48;
            this.lblTaf1.Text = "تفصیلی:";
            // 
            // lblAccount
            // 
            this.lblAccount.AutoSize = true;
            this.lblAccount.Location = new System.Drawing.Point(343, 15);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(57, 13);
            this.lblAccount.TabIndex = 47;
            this.lblAccount.Text = "حساب:";
            // 
            // groupBuySale
            // 
            this.groupBuySale.Controls.Add(this.txtAccount);
            this.groupBuySale.Controls.Add(this.txtMoeen4);
            this.groupBuySale.Controls.Add(this.txtMoeen3);
            this.groupBuySale.Controls.Add(this.txtMoeen);
            this.groupBuySale.Controls.Add(this.txtMoeen2);
            this.groupBuySale.Controls.Add(this.lblAccount);
            this.groupBuySale.Controls.Add(this.lblTaf1);
            this.groupBuySale.Controls.Add(this.lblTaf2);
            this.groupBuySale.Controls.Add(this.lblTaf3);
            this.groupBuySale.Controls.Add(this.lblTaf4);
            this.groupBuySale.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBuySale.Location = new System.Drawing.Point(495, 0);
            this.groupBuySale.Name = "groupBuySale";
            this.groupBuySale.Size = new System.Drawing.Size(453, 134);
            this.groupBuySale.TabIndex = 49;
            this.groupBuySale.TabStop = false;
            this.groupBuySale.Text = "حساب بستانکار";
            // 
            // cmbOtherMoeen
            // 
            this.cmbOtherMoeen.AllowChangeHeight = false;
            this.cmbOtherMoeen.AllowOnlineSearch = true;
            this.cmbOtherMoeen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbOtherMoeen.BackColor = System.Drawing.Color.Transparent;
            this.cmbOtherMoeen.ColorScheme = null;
            this.cmbOtherMoeen.Desc1FieldName = null;
            this.cmbOtherMoeen.Desc1Value = "";
            this.cmbOtherMoeen.Desc1With = 67;
            this.cmbOtherMoeen.Desc2FieldName = null;
            this.cmbOtherMoeen.Desc2Value = "";
            this.cmbOtherMoeen.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbOtherMoeen.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbOtherMoeen.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.cmbOtherMoeen.InfoColumnValue = null;
            this.cmbOtherMoeen.KeyFieldName = null;
            this.cmbOtherMoeen.KeyValue = null;
            this.cmbOtherMoeen.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.cmbOtherMoeen.LabelText = "تفصیلی مربوط:";
            this.cmbOtherMoeen.LabelVisable = true;
            this.cmbOtherMoeen.Location = new System.Drawing.Point(71, 72);
            this.cmbOtherMoeen.MethodGetData = null;
            this.cmbOtherMoeen.MultiSelect = false;
            this.cmbOtherMoeen.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Tag;
            this.cmbOtherMoeen.Name = "cmbOtherMoeen";
            this.cmbOtherMoeen.NewRecordClass = null;
            this.cmbOtherMoeen.ReadOnly = false;
            this.cmbOtherMoeen.ReOpenDataTable = false;
            this.cmbOtherMoeen.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbOtherMoeen.SaveGridInfo = null;
            this.cmbOtherMoeen.ShowDesc2 = true;
            this.cmbOtherMoeen.ShowOpenFormButton = false;
            this.cmbOtherMoeen.Size = new System.Drawing.Size(323, 21);
            this.cmbOtherMoeen.SpecifySelectedRow = true;
            this.cmbOtherMoeen.TabIndex = 50;
            this.cmbOtherMoeen.Tag1 = null;
            this.cmbOtherMoeen.TagSaveColumn = null;
            treeModeOptionClass9.ChildDataMember = null;
            treeModeOptionClass9.ExpandColumnDataMember = null;
            treeModeOptionClass9.ParentDataMember = null;
            this.cmbOtherMoeen.TreeModeOption = treeModeOptionClass9;
            this.cmbOtherMoeen.Visible = false;
            this.cmbOtherMoeen.VisualStyleManager = null;
            // 
            // uiShowVoucherCommand
            // 
            this.uiShowVoucherCommand.Image = ((System.Drawing.Image)(resources.GetObject("uiShowVoucherCommand.Image")));
            this.uiShowVoucherCommand.Key = "cmdShowVoucher";
            this.uiShowVoucherCommand.Name = "uiShowVoucherCommand";
            this.uiShowVoucherCommand.Text = "کارتکس درخواست اعتبار (پرداخت نقدی)";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupB);
            this.panel1.Controls.Add(this.groupBuySale);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 90);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(948, 134);
            this.panel1.TabIndex = 51;
            // 
            // groupB
            // 
            this.groupB.Controls.Add(this.txtMoeen4B);
            this.groupB.Controls.Add(this.txtMoeen3B);
            this.groupB.Controls.Add(this.txtMoeen2B);
            this.groupB.Controls.Add(this.txtAccountB);
            this.groupB.Controls.Add(this.txtMoeenB);
            this.groupB.Controls.Add(this.lblTaf4B);
            this.groupB.Controls.Add(this.lblTaf3B);
            this.groupB.Controls.Add(this.lblTaf2B);
            this.groupB.Controls.Add(this.lblTaf1B);
            this.groupB.Controls.Add(this.lblAccountB);
            this.groupB.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupB.ImeMode = System.Windows.Forms.ImeMode.On;
            this.groupB.Location = new System.Drawing.Point(42, 0);
            this.groupB.Name = "groupB";
            this.groupB.Size = new System.Drawing.Size(453, 134);
            this.groupB.TabIndex = 47;
            this.groupB.TabStop = false;
            this.groupB.Text = "حساب بدهکار";
            // 
            // txtMoeen4B
            // 
            this.txtMoeen4B.AllowChangeHeight = false;
            this.txtMoeen4B.AllowOnlineSearch = true;
            this.txtMoeen4B.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMoeen4B.BackColor = System.Drawing.Color.Transparent;
            this.txtMoeen4B.ColorScheme = null;
            this.txtMoeen4B.Desc1FieldName = null;
            this.txtMoeen4B.Desc1Value = "";
            this.txtMoeen4B.Desc1With = 65;
            this.txtMoeen4B.Desc2FieldName = null;
            this.txtMoeen4B.Desc2Value = "";
            this.txtMoeen4B.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMoeen4B.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMoeen4B.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.txtMoeen4B.InfoColumnValue = null;
            this.txtMoeen4B.KeyFieldName = null;
            this.txtMoeen4B.KeyValue = null;
            this.txtMoeen4B.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtMoeen4B.LabelText = "تفضیلی :";
            this.txtMoeen4B.LabelVisable = false;
            this.txtMoeen4B.Location = new System.Drawing.Point(10, 110);
            this.txtMoeen4B.MethodGetData = null;
            this.txtMoeen4B.MultiSelect = false;
            this.txtMoeen4B.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Tag;
            this.txtMoeen4B.Name = "txtMoeen4B";
            this.txtMoeen4B.NewRecordClass = null;
            this.txtMoeen4B.ReadOnly = false;
            this.txtMoeen4B.ReOpenDataTable = true;
            this.txtMoeen4B.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMoeen4B.SaveGridInfo = null;
            this.txtMoeen4B.ShowDesc2 = true;
            this.txtMoeen4B.ShowOpenFormButton = false;
            this.txtMoeen4B.Size = new System.Drawing.Size(339, 21);
            this.txtMoeen4B.SpecifySelectedRow = true;
            this.txtMoeen4B.TabIndex = 41;
            this.txtMoeen4B.Tag1 = null;
            this.txtMoeen4B.TagSaveColumn = null;
            treeModeOptionClass10.ChildDataMember = null;
            treeModeOptionClass10.ExpandColumnDataMember = null;
            treeModeOptionClass10.ParentDataMember = null;
            this.txtMoeen4B.TreeModeOption = treeModeOptionClass10;
            this.txtMoeen4B.VisualStyleManager = null;
            // 
            // txtMoeen3B
            // 
            this.txtMoeen3B.AllowChangeHeight = false;
            this.txtMoeen3B.AllowOnlineSearch = true;
            this.txtMoeen3B.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMoeen3B.BackColor = System.Drawing.Color.Transparent;
            this.txtMoeen3B.ColorScheme = null;
            this.txtMoeen3B.Desc1FieldName = null;
            this.txtMoeen3B.Desc1Value = "";
            this.txtMoeen3B.Desc1With = 65;
            this.txtMoeen3B.Desc2FieldName = null;
            this.txtMoeen3B.Desc2Value = "";
            this.txtMoeen3B.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMoeen3B.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMoeen3B.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.txtMoeen3B.InfoColumnValue = null;
            this.txtMoeen3B.KeyFieldName = null;
            this.txtMoeen3B.KeyValue = null;
            this.txtMoeen3B.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtMoeen3B.LabelText = "تفضیلی :";
            this.txtMoeen3B.LabelVisable = false;
            this.txtMoeen3B.Location = new System.Drawing.Point(10, 86);
            this.txtMoeen3B.MethodGetData = null;
            this.txtMoeen3B.MultiSelect = false;
            this.txtMoeen3B.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Tag;
            this.txtMoeen3B.Name = "txtMoeen3B";
            this.txtMoeen3B.NewRecordClass = null;
            this.txtMoeen3B.ReadOnly = false;
            this.txtMoeen3B.ReOpenDataTable = true;
            this.txtMoeen3B.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMoeen3B.SaveGridInfo = null;
            this.txtMoeen3B.ShowDesc2 = true;
            this.txtMoeen3B.ShowOpenFormButton = false;
            this.txtMoeen3B.Size = new System.Drawing.Size(339, 21);
            this.txtMoeen3B.SpecifySelectedRow = true;
            this.txtMoeen3B.TabIndex = 40;
            this.txtMoeen3B.Tag1 = null;
            this.txtMoeen3B.TagSaveColumn = null;
            treeModeOptionClass11.ChildDataMember = null;
            treeModeOptionClass11.ExpandColumnDataMember = null;
            treeModeOptionClass11.ParentDataMember = null;
            this.txtMoeen3B.TreeModeOption = treeModeOptionClass11;
            this.txtMoeen3B.VisualStyleManager = null;
            // 
            // txtMoeen2B
            // 
            this.txtMoeen2B.AllowChangeHeight = false;
            this.txtMoeen2B.AllowOnlineSearch = true;
            this.txtMoeen2B.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMoeen2B.BackColor = System.Drawing.Color.Transparent;
            this.txtMoeen2B.ColorScheme = null;
            this.txtMoeen2B.Desc1FieldName = null;
            this.txtMoeen2B.Desc1Value = "";
            this.txtMoeen2B.Desc1With = 65;
            this.txtMoeen2B.Desc2FieldName = null;
            this.txtMoeen2B.Desc2Value = "";
            this.txtMoeen2B.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMoeen2B.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMoeen2B.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.txtMoeen2B.InfoColumnValue = null;
            this.txtMoeen2B.KeyFieldName = null;
            this.txtMoeen2B.KeyValue = null;
            this.txtMoeen2B.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtMoeen2B.LabelText = "تفضیلی :";
            this.txtMoeen2B.LabelVisable = false;
            this.txtMoeen2B.Location = new System.Drawing.Point(10, 62);
            this.txtMoeen2B.MethodGetData = null;
            this.txtMoeen2B.MultiSelect = false;
            this.txtMoeen2B.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Tag;
            this.txtMoeen2B.Name = "txtMoeen2B";
            this.txtMoeen2B.NewRecordClass = null;
            this.txtMoeen2B.ReadOnly = false;
            this.txtMoeen2B.ReOpenDataTable = true;
            this.txtMoeen2B.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMoeen2B.SaveGridInfo = null;
            this.txtMoeen2B.ShowDesc2 = true;
            this.txtMoeen2B.ShowOpenFormButton = false;
            this.txtMoeen2B.Size = new System.Drawing.Size(339, 21);
            this.txtMoeen2B.SpecifySelectedRow = true;
            this.txtMoeen2B.TabIndex = 39;
            this.txtMoeen2B.Tag1 = null;
            this.txtMoeen2B.TagSaveColumn = null;
            treeModeOptionClass12.ChildDataMember = null;
            treeModeOptionClass12.ExpandColumnDataMember = null;
            treeModeOptionClass12.ParentDataMember = null;
            this.txtMoeen2B.TreeModeOption = treeModeOptionClass12;
            this.txtMoeen2B.VisualStyleManager = null;
            // 
            // txtMoeenB
            // 
            this.txtMoeenB.AllowChangeHeight = false;
            this.txtMoeenB.AllowOnlineSearch = true;
            this.txtMoeenB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMoeenB.BackColor = System.Drawing.Color.Transparent;
            this.txtMoeenB.ColorScheme = null;
            this.txtMoeenB.Desc1FieldName = null;
            this.txtMoeenB.Desc1Value = "";
            this.txtMoeenB.Desc1With = 65;
            this.txtMoeenB.Desc2FieldName = null;
            this.txtMoeenB.Desc2Value = "";
            this.txtMoeenB.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMoeenB.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtMoeenB.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.txtMoeenB.InfoColumnValue = null;
            this.txtMoeenB.KeyFieldName = null;
            this.txtMoeenB.KeyValue = null;
            this.txtMoeenB.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtMoeenB.LabelText = "تفصیلی:";
            this.txtMoeenB.LabelVisable = false;
            this.txtMoeenB.Location = new System.Drawing.Point(10, 38);
            this.txtMoeenB.MethodGetData = null;
            this.txtMoeenB.MultiSelect = false;
            this.txtMoeenB.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Tag;
            this.txtMoeenB.Name = "txtMoeenB";
            this.txtMoeenB.NewRecordClass = null;
            this.txtMoeenB.ReadOnly = false;
            this.txtMoeenB.ReOpenDataTable = true;
            this.txtMoeenB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMoeenB.SaveGridInfo = null;
            this.txtMoeenB.ShowDesc2 = true;
            this.txtMoeenB.ShowOpenFormButton = false;
            this.txtMoeenB.Size = new System.Drawing.Size(339, 21);
            this.txtMoeenB.SpecifySelectedRow = true;
            this.txtMoeenB.TabIndex = 38;
            this.txtMoeenB.Tag1 = null;
            this.txtMoeenB.TagSaveColumn = null;
            treeModeOptionClass13.ChildDataMember = null;
            treeModeOptionClass13.ExpandColumnDataMember = null;
            treeModeOptionClass13.ParentDataMember = null;
            this.txtMoeenB.TreeModeOption = treeModeOptionClass13;
            this.txtMoeenB.VisualStyleManager = null;
            // 
            // txtAccountB
            // 
            this.txtAccountB.AllowChangeHeight = false;
            this.txtAccountB.AllowOnlineSearch = true;
            this.txtAccountB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAccountB.BackColor = System.Drawing.Color.Transparent;
            this.txtAccountB.ColorScheme = null;
            this.txtAccountB.Desc1FieldName = null;
            this.txtAccountB.Desc1Value = "";
            this.txtAccountB.Desc1With = 65;
            this.txtAccountB.Desc2FieldName = null;
            this.txtAccountB.Desc2Value = "";
            this.txtAccountB.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtAccountB.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtAccountB.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.txtAccountB.InfoColumnValue = null;
            this.txtAccountB.KeyFieldName = null;
            this.txtAccountB.KeyValue = null;
            this.txtAccountB.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtAccountB.LabelText = "حساب:";
            this.txtAccountB.LabelVisable = false;
            this.txtAccountB.Location = new System.Drawing.Point(10, 14);
            this.txtAccountB.MethodGetData = null;
            this.txtAccountB.MultiSelect = false;
            this.txtAccountB.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Tag;
            this.txtAccountB.Name = "txtAccountB";
            this.txtAccountB.NewRecordClass = null;
            this.txtAccountB.ReadOnly = false;
            this.txtAccountB.ReOpenDataTable = false;
            this.txtAccountB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAccountB.SaveGridInfo = null;
            this.txtAccountB.ShowDesc2 = true;
            this.txtAccountB.ShowOpenFormButton = false;
            this.txtAccountB.Size = new System.Drawing.Size(339, 21);
            this.txtAccountB.SpecifySelectedRow = true;
            this.txtAccountB.TabIndex = 37;
            this.txtAccountB.Tag1 = null;
            this.txtAccountB.TagSaveColumn = null;
            treeModeOptionClass14.ChildDataMember = null;
            treeModeOptionClass14.ExpandColumnDataMember = null;
            treeModeOptionClass14.ParentDataMember = null;
            this.txtAccountB.TreeModeOption = treeModeOptionClass14;
            this.txtAccountB.VisualStyleManager = null;
            this.txtAccountB.Selected += new CustomControls.SearchBox.OnSelected(this._AccMoeenTaf3BControl_Selected);
            // 
            // lblTaf4B
            // 
            this.lblTaf4B.AutoSize = true;
            this.lblTaf4B.Location = new System.Drawing.Point(348, 114);
            this.lblTaf4B.Name = "lblTaf4B";
            this.lblTaf4B.Size = new System.Drawing.Size(66, 13);
            this.lblTaf4B.TabIndex = 46;
            this.lblTaf4B.Text = "تف. 4:";
            // 
            // lblTaf3B
            // 
            this.lblTaf3B.AutoSize = true;
            this.lblTaf3B.Location = new System.Drawing.Point(348, 90);
            this.lblTaf3B.Name = "lblTaf3B";
            this.lblTaf3B.Size = new System.Drawing.Size(66, 13);
            this.lblTaf3B.TabIndex = 45;
            this.lblTaf3B.Text = "تف. 3:";
            // 
            // lblTaf2B
            // 
            this.lblTaf2B.AutoSize = true;
            this.lblTaf2B.Location = new System.Drawing.Point(348, 66);
            this.lblTaf2B.Name = "lblTaf2B";
            this.lblTaf2B.Size = new System.Drawing.Size(66, 13);
            this.lblTaf2B.TabIndex = 44;
            this.lblTaf2B.Text = "تفضیلی:";
            // 
            // lblTaf1B
            // 
            this.lblTaf1B.AutoSize = true;
            this.lblTaf1B.Location = new System.Drawing.Point(348, 42);
            this.lblTaf1B.Name = "lblTaf1B";
            this.lblTaf1B.Size = new System.Drawing.Size(66, 13);
            this.lblTaf1B.TabIndex = 43;
            this.lblTaf1B.Text = "تفصیلی:";
            // 
            // lblAccountB
            // 
            this.lblAccountB.AutoSize = true;
            this.lblAccountB.Location = new System.Drawing.Point(348, 18);
            this.lblAccountB.Name = "lblAccountB";
            this.lblAccountB.Size = new System.Drawing.Size(57, 13);
            this.lblAccountB.TabIndex = 42;
            this.lblAccountB.Text = "حساب:";
            // 
            // frmBuyDC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(956, 641);
            this.Name = "frmBuyDC";
            this.Text = "خرید";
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
            this.groupBuySale.ResumeLayout(false);
            this.groupBuySale.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupB.ResumeLayout(false);
            this.groupB.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CustomControls.SearchBox txtSanadCode;
        private CustomControls.CustomEdit txtFactorNumber;
        private CustomControls.CustomEdit txtVNumer;
        private CustomControls.CustomMaskEdit txtVDate;
        private System.Windows.Forms.Label lblDesVDate;
        private CustomControls.SearchBox txtAccount;
        private CustomControls.SearchBox txtMoeen;
        private CustomControls.SearchBox txtMoeen2;
        private CustomControls.SearchBox txtMoeen3;
        private CustomControls.SearchBox txtMoeen4;
        private Janus.Windows.UI.CommandBars.UICommand uiPayVoucherCommand;
        private CustomControls.CustomEdit txtDesc;
        private CustomControls.SearchBox VoucherTypeControl;
        private CustomControls.SearchBox txtBuySaleTypeStr;
        private CustomControls.CustomEdit txtCurrency;
        private CustomControls.CustomEdit txtMabMain;
        private CustomControls.SearchBox txtCurrencyStr;
        private System.Windows.Forms.Label lblTaf4;
        private System.Windows.Forms.Label lblTaf3;
        private System.Windows.Forms.Label lblTaf2;
        private System.Windows.Forms.Label lblTaf1;
        private System.Windows.Forms.Label lblAccount;
        private System.Windows.Forms.GroupBox groupBuySale;
        private CustomControls.SearchBox cmbOtherMoeen;
        private Janus.Windows.UI.CommandBars.UICommand uiShowVoucherCommand;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupB;
        private CustomControls.SearchBox txtMoeen4B;
        private CustomControls.SearchBox txtMoeen3B;
        private CustomControls.SearchBox txtMoeen2B;
        private CustomControls.SearchBox txtMoeenB;
        private CustomControls.SearchBox txtAccountB;
        private System.Windows.Forms.Label lblTaf4B;
        private System.Windows.Forms.Label lblTaf3B;
        private System.Windows.Forms.Label lblTaf2B;
        private System.Windows.Forms.Label lblTaf1B;
        private System.Windows.Forms.Label lblAccountB;
    }
}
