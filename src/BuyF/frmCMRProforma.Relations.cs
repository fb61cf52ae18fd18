/*
 * Binds the proforma header's data fields to their on-screen controls and adjusts the header's
 * search boxes to the chosen voucher type and buy type. It also supplies voucher-type and
 * numbering values to the base master-detail form, sets up the provider and property search boxes,
 * and fills in a detail row's quantity from a configured formula. sbVoucherType.KeyValue is shared
 * state: it drives header visibility, the provider filter, and the values handed to the base form.
 * Selection handlers read a search box's key and pass it to a ShowHide method. Detail changes flag
 * the form as edited and refresh the totals.
 */
#region

using System;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using BaseF2;
using BaseOperationClass;
using CustomControls;
using Janus.Windows.GridEX;
using Types;

#endregion

namespace BuyF
{
    public partial class frmCMRProforma : frmMasterDetail
    {
        /// <summary>
        /// Pairs each header field of _Main with its control and a looked-up caption. Code and
        /// description fields usually share one search control, so sbProvider, for example, carries
        /// both ProviderID and ProviderName. The two refer-voucher fields are registered on _Main's
        /// own operation; every other field goes on _operationclass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RegisterRelations(object sender, EventArgs e)
        {
            // At design time nothing is registered, so the designer never touches the operation
            // objects.
            if (base.DesignMode)
            {
                return;
            }

            var mainOperation = (TBaseOperation)_Main;
            var operation = (TBaseOperation)_operationclass;

            mainOperation.AddRealation(_Main.ReferVoucherTypeId, sbRefer, StringTable.StringLookup.GetString(14820));
            mainOperation.AddRealation(_Main.ReferVoucherTypeDesc, sbRefer, StringTable.StringLookup.GetString(14840));
            operation.AddRealation(_Main.VoucherNumber, txtVoucherNumber, StringTable.StringLookup.GetString(14864));
            operation.AddRealation(_Main.VoucherDate, dpVoucherDate, StringTable.StringLookup.GetString(14876));
            operation.AddRealation(_Main.ExpireDate, edtExpireDate, StringTable.StringLookup.GetString(14888));
            operation.AddRealation(_Main.DeportDate, edtDeportDate, StringTable.StringLookup.GetString(14900));
            operation.AddRealation(_Main.VoucherDateG, txtVoucherNumberG, StringTable.StringLookup.GetString(14912));
            operation.AddRealation(_Main.ExpireDateG, edtExpireDateG, StringTable.StringLookup.GetString(14924));
            operation.AddRealation(_Main.DeportDateG, edtDeportDateG, StringTable.StringLookup.GetString(14936));
            operation.AddRealation(_Main.SecondNum, noteEdit, StringTable.StringLookup.GetString(14948));
            operation.AddRealation(_Main.VoucherDesc, referenceEdit, StringTable.StringLookup.GetString(14960));
            operation.AddRealation(_Main.ReferNumber, txtReferNumber, StringTable.StringLookup.GetString(14972));
            operation.AddRealation(_Main.CreditAmount, remarkEdit, StringTable.StringLookup.GetString(14984));
            operation.AddRealation(_Main.ProviderID, sbProvider, StringTable.StringLookup.GetString(14998));
            operation.AddRealation(_Main.ProviderName, sbProvider, StringTable.StringLookup.GetString(15018));
            operation.AddRealation(_Main.ProducerId, sbProducer, StringTable.StringLookup.GetString(15042));
            operation.AddRealation(_Main.ProducerName, sbProducer, StringTable.StringLookup.GetString(15062));
            operation.AddRealation(_Main.SourceCountry, sourceCountrySearch, StringTable.StringLookup.GetString(15086));
            operation.AddRealation(_Main.SCountryDesc, sourceCountrySearch, StringTable.StringLookup.GetString(15106));
            operation.AddRealation(_Main.DestCountry, destCountrySearch, StringTable.StringLookup.GetString(15130));
            operation.AddRealation(_Main.DCountryDesc, destCountrySearch, StringTable.StringLookup.GetString(15150));
            operation.AddRealation(_Main.CreditTypeId, sbCreditType, StringTable.StringLookup.GetString(15174));
            operation.AddRealation(_Main.CreditTypeDesc, sbCreditType, StringTable.StringLookup.GetString(15194));
            operation.AddRealation(_Main.CurrencyId, currencySearch, StringTable.StringLookup.GetString(15218));
            operation.AddRealation(_Main.CurrencyDesc, currencySearch, StringTable.StringLookup.GetString(15238));
            operation.AddRealation(_Main.CurrencyRate, txtCurrencyRate, StringTable.StringLookup.GetString(15262));
            operation.AddRealation(_Main.PaymentId, paymentSearch, StringTable.StringLookup.GetString(15276));
            operation.AddRealation(_Main.PaymentDesc, paymentSearch, StringTable.StringLookup.GetString(15296));
            operation.AddRealation(_Main.TermId, termSearch, StringTable.StringLookup.GetString(15320));
            operation.AddRealation(_Main.TermDesc, termSearch, StringTable.StringLookup.GetString(15340));
            operation.AddRealation(_Main.BankAccountId, sbBank, StringTable.StringLookup.GetString(15364));
            operation.AddRealation(_Main.BankDesc, sbBank, StringTable.StringLookup.GetString(15384));
            operation.AddRealation(_Main.GomrokId, gomrokSearch, StringTable.StringLookup.GetString(15408));
            operation.AddRealation(_Main.gomrokDesc, gomrokSearch, StringTable.StringLookup.GetString(15428));
            operation.AddRealation(_Main.vehicleId, sbVehicle, StringTable.StringLookup.GetString(15452));
            operation.AddRealation(_Main.VehicleDesc, sbVehicle, StringTable.StringLookup.GetString(15472));
            operation.AddRealation(_Main.PortPlaceId, portSearch, StringTable.StringLookup.GetString(15496));
            operation.AddRealation(_Main.PortDesc, portSearch, StringTable.StringLookup.GetString(15516));
            operation.AddRealation(_Main.TransportRepeat, isActiveCheck, StringTable.StringLookup.GetString(15540));
            operation.AddRealation(_Main.TransShipment, isPrintedCheck, StringTable.StringLookup.GetString(15558));
            operation.AddRealation(_Main.PayNumber, invoiceNumberEdit, StringTable.StringLookup.GetString(15576));
            operation.AddRealation(_Main.VoucherTypeId, sbVoucherType, StringTable.StringLookup.GetString(15588));
            operation.AddRealation(_Main.VoucherTypeDesc, sbVoucherType, StringTable.StringLookup.GetString(15608));
            operation.AddRealation(_Main.BuyerId, buyerSearch, StringTable.StringLookup.GetString(15632));
            operation.AddRealation(_Main.BuyerCode, buyerSearch, StringTable.StringLookup.GetString(15652));
            operation.AddRealation(_Main.BuyerName, buyerSearch, StringTable.StringLookup.GetString(15676));
            operation.AddRealation(_Main.BuyTypeId, sbBuyType, StringTable.StringLookup.GetString(15700));
            operation.AddRealation(_Main.BuyerTypDesc, sbBuyType, StringTable.StringLookup.GetString(15720));
            operation.AddRealation(_Main.CustomerId, sbCustomer, StringTable.StringLookup.GetString(15744));
            operation.AddRealation(_Main.CustomerName, sbCustomer, StringTable.StringLookup.GetString(15764));
            operation.AddRealation(_Main.InspectionId, inspectionSearch, StringTable.StringLookup.GetString(15788));
            operation.AddRealation(_Main.InspectionDesc, inspectionSearch, StringTable.StringLookup.GetString(15808));
            operation.AddRealation(_Main.DestPortPlaceId, sbDesctPort, StringTable.StringLookup.GetString(15832));
            operation.AddRealation(_Main.DestPortName, sbDesctPort, StringTable.StringLookup.GetString(15852));
        }

        /// <summary>
        /// Runs whenever detail data changes. It moves the form into edit state and recomputes the
        /// totals from the grid's current table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnDetailDataChanged(object sender, EventArgs e)
        {
            // A FormStat of 0 is left as it is; any other state becomes fsEdit.
            if (base.FormStat != 0)
            {
                base.FormStat = eFormStat.fsEdit;
            }

            UpdateSumTotals(DetailGrid.stringGrid.DataSource as DataTable);
        }

        /// <summary>
        /// Sets ShowVoucherTypeRows as the row source for the voucher-type search box; the sender
        /// is not used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BindVoucherTypeSearch(object sender)
        {
            sbVoucherType.MethodGetData = ShowVoucherTypeRows;
        }

        /// <summary>
        /// Resets the header to a default layout, then reveals the provider or customer box
        /// according to the voucher type. Customs, port and both country searches start visible,
        /// and the vehicle box is aligned with the voucher date. An id of 0 or any id not listed
        /// below keeps both the provider and customer boxes hidden.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void ShowHideHeaderVoucherType(int vouchertypeid)
        {
            gomrokSearch.Visible = portSearch.Visible = true;
            sourceCountrySearch.Visible = true;
            destCountrySearch.Visible = true;
            sbVehicle.Top = dpVoucherDate.Top;
            sbCustomer.Visible = false;
            sbProvider.Visible = false;
            switch (vouchertypeid)
            {
                case 160001:
                {
                    // gomrokSearch was made visible just above, so copying its state keeps both
                    // country searches visible for this type.
                    bool countryVisible = gomrokSearch.Visible;
                    sourceCountrySearch.Visible = countryVisible;
                    destCountrySearch.Visible = countryVisible;
                    sbProvider.Visible = true;
                    break;
                }
                case 160002:
                    sbProvider.Visible = true;
                    break;
                case 160003:
                    sbProvider.Visible = true;
                    break;
                case 270001:
                    sbCustomer.Visible = true;
                    break;
                case 270002:
                    sbCustomer.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Shows the credit-type and bank boxes for every buy type except 139002, which hides both.
        /// For example, 0 leaves them visible.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void ShowHideHeaderBuyType(int buytypeid)
        {
            sbCreditType.Visible = sbBank.Visible = true;
            if (buytypeid == 139002)
            {
                sbCreditType.Visible = sbBank.Visible = false;
            }
        }

        /// <summary>
        /// Runs after a voucher-type pick. An empty selection changes nothing; otherwise a DBNull
        /// key becomes 0, which gives the default header layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnVoucherTypeSelected(object sender, SearchFormOutputData output)
        {
            if (output.SelectRowCount != 0)
            {
                ShowHideHeaderVoucherType((sbVoucherType.KeyValue == DBNull.Value)
                    ? 0
                    : Convert.ToInt32(sbVoucherType.KeyValue));
            }
        }

        /// <summary>
        /// Same pattern as the voucher-type handler: only a non-empty pick reaches
        /// ShowHideHeaderBuyType, and a DBNull key becomes 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnBuyTypeSelected(object sender, SearchFormOutputData output)
        {
            if (output.SelectRowCount != 0)
            {
                ShowHideHeaderBuyType((sbBuyType.KeyValue == DBNull.Value) ? 0 : Convert.ToInt32(sbBuyType.KeyValue));
            }
        }

        /// <summary>
        /// Returns the same four parameter types whatever class and method names are given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Type[] GetMethodParameterType(string ClassName, string MethodName)
        {
            Type[] array = new Type[4]
            {
                typeof(long),
                typeof(TBaseOperation.TMethodInfo),
                typeof(DataTable),
                typeof(PlaceInfo)
            };
            return array;
        }

        /// <summary>
        /// Unlike the selection handlers, this also checks for null, so both null and DBNull yield
        /// 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override int GetVoucherTypeIdForRefer()
        {
            if (sbVoucherType.KeyValue != DBNull.Value && sbVoucherType.KeyValue != null)
            {
                return Convert.ToInt32(sbVoucherType.KeyValue);
            }

            return 0;
        }

        /// <summary>
        /// Hands the stored _VoucherIdentityId to the base form unchanged; it may be null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override int? GetVoucherIdentityForNumbering()
        {
            return _VoucherIdentityId;
        }

        /// <summary>
        /// Builds a fresh ProviderFilterCapture on each call, so the manual filter reflects the
        /// voucher type selected at that moment. The capture's ShowProviderFiltered becomes
        /// sbProvider's row source, while the grid setup, key column and description column come
        /// from _Provider.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ConfigureProviderSearch(object sender)
        {
            var providerFilter = new ProviderFilterCapture();
            providerFilter.Form = this;
            providerFilter.Info = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // The filter value is 53 when the voucher type is DBNull or 160001, and 54 otherwise.
            // A null key converts to 0, so it gets 54.
            providerFilter.Info.Filters.AddManualFilters(
                StringTable.StringLookup.GetString(15876),
                (sbVoucherType.KeyValue == DBNull.Value ||
                 Convert.ToInt32(sbVoucherType.KeyValue) == 160001)
                    ? 53
                    : 54);
            sbProvider.MethodGetData = providerFilter.ShowProviderFiltered;
            sbProvider.SetDataGrid = _Provider.SetDataGrid1;
            sbProvider.KeyFieldName = _Provider.ProviderId.GridFieldName;
            sbProvider.Desc1FieldName = _Provider.FullName.GridFieldName;
        }

        /// <summary>
        /// Passes the voucher-type key through the ToInt extension for automatic voucher numbering.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override int? GetVoucherTypeIdForAutoVoucherNumber()
        {
            return sbVoucherType.KeyValue.ToInt();
        }

        /// <summary>
        /// Reshapes the detail grid's quantity columns through _ServiceGoods.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshServiceGoodsColumns()
        {
            (DetailGrid.stringGrid.DataSource as DataTable).AsEnumerable()
                .Where(FilterCache.Instance.IsRowPresent)
                .Select(GetServiceGoodsId)
                .ToArray();
            // Nothing is reshaped until _ServiceGoods has been set.
            if (_ServiceGoods != null)
            {
                _ServiceGoods.ShowHideQuantityColumns(DetailGrid, false);
                DetailGrid.stringGrid.GetCurrentRow();
            }
        }

        /// <summary>
        /// Locks every detail column that passes the ColumnHasInfoTagOne filter. Lookup-property
        /// columns among them also have their column type set to NormalColumn.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void SetReadOnlyProperty()
        {
            foreach (ColumnInfo item in DetailGrid.stringGrid.ColInfo.Where(FilterCache.Instance.ColumnHasInfoTagOne))
            {
                item.ReadOnly = true;
                if ((item.InfoTag as PropertyInfp)._IsLookupProperty)
                {
                    item.ColumnType = ColumnInfo.eColumnType.NormalColumn;
                }
            }
        }

        /// <summary>
        /// Hides every detail column that passes the ColumnHasInfoTagTwo filter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void SetPropertyInfoVisible()
        {
            foreach (ColumnInfo item in
                     DetailGrid.stringGrid.ColInfo.Where(FilterCache.Instance.ColumnHasInfoTagTwo))
            {
                item.Visable = false;
            }
        }

        /// <summary>
        /// Runs as a property search box opens. It records the form, the current detail row and the
        /// current column's data member in a capture, and only binds that capture as the box's row
        /// source when the column holds a lookup property.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void sbProperySelect_Showing(object sender)
        {
            var capture = new PropertyCapture();
            capture.Form = this;
            capture.ServiceRow = DetailGrid.stringGrid.GetCurrentRow();
            capture.GridColumn = ((GridEX)DetailGrid.stringGrid).CurrentColumn.DataMember;
            _ = ((GridEX)DetailGrid.stringGrid).Col;
            // A column with no InfoTag, or one that is not a lookup property, returns early, so
            // the box keeps whatever row source it already had.
            if (DetailGrid.stringGrid[capture.GridColumn].InfoTag == null || !(DetailGrid.stringGrid[capture.GridColumn].InfoTag as PropertyInfp)._IsLookupProperty)
            {
                return;
            }

            (sender as SearchBox).MethodGetData = capture.ShowPropertyForGoodRow;
        }

        /// <summary>
        /// Computes the current row's quantity from the inventory quantity formula by substituting
        /// property values into the expression text and evaluating it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void CalculateQuanByProperty()
        {
            string quantityFormula = FData.SysSetting.InvSetting.QuantityFormula;
            // An empty formula setting turns the calculation off.
            if (quantityFormula == "")
            {
                return;
            }

            DataRow currentRow = DetailGrid.stringGrid.GetCurrentRow();
            // Rows with no service or good selected are skipped, so their quantity stays as
            // entered.
            if (currentRow[_Main.Detail.ServiceGoodsID.GridFieldName] == null ||
                currentRow[_Main.Detail.ServiceGoodsID.GridFieldName] == DBNull.Value)
            {
                return;
            }

            // Only property columns of type 75001 or 75005 are used, plus type-75004 columns whose
            // field name contains a looked-up text. Each of these has its field name in the
            // formula replaced by its current cell value.
            foreach (ColumnInfo item in DetailGrid.stringGrid.ColInfo.Where(FilterCache.Instance.ColumnHasInfoTagThree))
            {
                PropertyInfp property = item.InfoTag as PropertyInfp;
                if ((property._PropetyTypeId == 75004 &&
                     property._FieldName.ToString().Contains(StringTable.StringLookup.GetString(15888))) ||
                    property._PropetyTypeId == 75001 ||
                    property._PropetyTypeId == 75005)
                {
                    // This is a plain text replacement. For example, with columns L=2 and W=3.5,
                    // the formula "L*W" becomes "2*3.5".
                    quantityFormula = quantityFormula.Replace(item.FieldName, item.Value.ToString());
                }
            }

            // The remaining token is replaced by another grid column's value, and
            // DataTable.Compute evaluates the text. The result is rounded to 4 places and written
            // to the current row's Quantity cell. For example, "1/3" gives 0.3333. Any failure,
            // such as a leftover name or a non-numeric value, is swallowed, leaving the quantity
            // unchanged.
            try
            {
                quantityFormula = quantityFormula.Replace(StringTable.StringLookup.GetString(15900),
                    DetailGrid.stringGrid[StringTable.StringLookup.GetString(15926)].Value.ToString());
                DataTable dataTable = new DataTable();
                decimal quantity = Math.Round(Convert.ToDecimal(dataTable.Compute(quantityFormula, null)), 4);
                ((GridEX)DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.Quantity.GridFieldName].Value =
                    quantity;
            }
            catch
            {
            }
        }
    }
}
