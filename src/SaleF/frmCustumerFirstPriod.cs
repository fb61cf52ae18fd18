/*
 * A form for a customer's opening balance: a year, a customer, a sale type and a signed amount,
 * kept in a TrhFirstCustomer operation object. The constructors that take data run
 * InitializeComponent and then InitForm, which creates the lookup objects, hooks each search box
 * to its data source and ties each control to a field of the operation object. The amount box and
 * the Credit checkbox are kept in step through two handlers. New records start with the session's
 * year.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BaseOperationClass.Common;
using BaseOperationClass.Sale;
using BaseOperationClass.Trh;
using Janus.Windows.UI;

namespace SaleF
{
    public partial class frmCustumerFirstPriod : BaseF2.frmBasicSimple
    {
        /// <summary>
        /// These fields are set only in InitForm, so they stay null when the form is built with the
        /// parameterless constructor.
        /// </summary>
        private ComYear cmbYear;
        private TrhFirstCustomer trhFirstCustomer ;
        private SaleCustomer cmbCustumer;
        private ComSaleType cmbSaleType;
        
        /// <summary>
        /// This constructor does not call InitForm, so the search boxes get no data source and no
        /// fields are bound.
        /// </summary>
        public frmCustumerFirstPriod()
        {
                InitializeComponent();
        }

        public frmCustumerFirstPriod(DataApp.TData AData, Int32 HeaderId)
            : base(AData, HeaderId)
        {
            InitializeComponent(); InitForm();
        }

        public frmCustumerFirstPriod(DataApp.TData AData)
            : base(AData)
        {
            InitializeComponent(); InitForm();
        }       

        private void frmCustumerFirstPriod_Load(object sender, EventArgs e)
        {

        }   

        private void sbRefer_Showing(object sender)
        {
        
        }

        /// <summary>
        /// Makes the amount's sign follow the checkbox. Checked makes it negative and unchecked
        /// makes it positive: with "150" and the box checked, Value becomes "-150". Text that does
        /// not parse, such as an empty box, is left as it is.
        /// </summary>
        private void txx21_ValueChanged(object sender, EventArgs e)
        {
            decimal v;
            if (decimal.TryParse(txDebt.Text, out v))
            {
                if (chcRiseSale.Checked)
                {
                    if (v > 0)
                        txDebt.Value = (-v).ToString();
                }
                else
                {
                    if (v < 0)
                        txDebt.Value = (-v).ToString();
                }
            }
        }

        private void txDebt_ValueChanged(object sender, EventArgs e)
        {
            // The checkbox handler is detached while Checked is set here, so that handler does not
            // rewrite the amount while the user types. It is attached again at the end.
            this.chcRiseSale.CheckedChanged -= new System.EventHandler(this.txx21_ValueChanged);
            decimal v;
            if (decimal.TryParse(txDebt.Text, out v))
            {
                // A value of "-20" checks the box, while "0" or any positive value clears it.
                chcRiseSale.Checked = v < 0;
            }
            else
            {
                chcRiseSale.Checked = false;
            }
            this.chcRiseSale.CheckedChanged += new System.EventHandler(this.txx21_ValueChanged);
        }


        #region Methods 
    
        /// <summary>
        /// The operation object is made and assigned to FOperationClass first, because the
        /// AddRealation calls below read its fields.
        /// </summary>
        protected void InitForm()
        {
            trhFirstCustomer = new TrhFirstCustomer(FData.MiddleLayer);
            FOperationClass = trhFirstCustomer;

            cmbSaleType = new ComSaleType(FData.MiddleLayer);
            this.srcSaleTypeId.MethodGetData += new CustomControls.SearchBox.OnMethodGetData(this.srcSaleTypeId_MethodGetData);
            this.srcSaleTypeId.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(this.cmbSaleType.SetDataGrid1);
            this.srcSaleTypeId.KeyFieldName = cmbSaleType.KeyFieldName;
            this.srcSaleTypeId.Desc1FieldName = cmbSaleType.BuySaleTypeDesc.GridFieldName;


            cmbYear = new ComYear(FData.MiddleLayer);
            this.srcYear.MethodGetData += new CustomControls.SearchBox.OnMethodGetData(this.srcYear_MethodGetData);
            this.srcYear.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(this.cmbYear.SetDataGrid1);
            this.srcYear.KeyFieldName = cmbYear.KeyFieldName;
            this.srcYear.Desc1FieldName = cmbYear.YearDesc.GridFieldName;


            cmbCustumer = new SaleCustomer(FData.MiddleLayer);
            this.srcCustomer.MethodGetData += new CustomControls.SearchBox.OnMethodGetData(this.srcCustomer_MethodGetData);
            this.srcCustomer.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(this.cmbCustumer.SetDataGrid1);
            this.srcCustomer.KeyFieldName = cmbCustumer.KeyFieldName;
            this.srcCustomer.Desc1FieldName = cmbCustumer.PersonFullName.GridFieldName;

    
            // Each search box is bound twice, once to an id field and once to a description field.
            // Each binding has its own caption.
            this.trhFirstCustomer.AddRealation(this.trhFirstCustomer.YearID, this.srcYear, "جستجوی سال");
            this.trhFirstCustomer.AddRealation(this.trhFirstCustomer.YearDesc, this.srcYear, "سال مالی");
            this.trhFirstCustomer.AddRealation(this.trhFirstCustomer.FirstPrice, this.txDebt, "مبلغ");
            this.trhFirstCustomer.AddRealation(this.trhFirstCustomer.CustomerId, this.srcCustomer, "جستجوی مشتری");
            this.trhFirstCustomer.AddRealation(this.trhFirstCustomer.CustomerFullName, this.srcCustomer, "مشتری");

            this.trhFirstCustomer.AddRealation(this.trhFirstCustomer.SaleTypeId, this.srcSaleTypeId, "جستجوی نوع فروش");
            this.trhFirstCustomer.AddRealation(this.trhFirstCustomer.BuySaleTypeDesc, this.srcSaleTypeId, "نوع فروش");


        }

        protected override bool SetNewMode()
        {
            bool ret = base.SetNewMode();

            // The year is filled in only if the base class entered new mode. The session info is
            // fetched once for the id and again for the description.
            if (ret)
            {
                srcYear.KeyValue = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId.ToString();
                srcYear.Desc1Value = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearDesc.ToString();
            }

            return ret;


        }

        /// <summary>
        /// The filter argument is not used by any of the three lookups, which return the full list
        /// for the session. Only the sale-type lookup also passes _SerachBoxPlaceInfo.
        /// </summary>
        private DataTable srcSaleTypeId_MethodGetData(string filter)
        {
            return cmbSaleType.MainShowSaleType(FData.SessionId, null, _SerachBoxPlaceInfo);
        }

        private DataTable srcYear_MethodGetData(string filter)
        {
            return cmbYear.MainShowSelect(FData.SessionId, null);
        }

        private DataTable srcCustomer_MethodGetData(string filter)
        {
            return cmbCustumer.MainShowSelect(FData.SessionId, null);
        }
        #endregion
    }

}
