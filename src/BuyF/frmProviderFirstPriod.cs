/*
 * Records a starting amount for a provider in a chosen year. The year and provider come from
 * search boxes, the amount from a currency edit, and a "negative" checkbox is kept in step with
 * the amount's sign in both directions. InitForm builds the three operation objects, connects each
 * search box to its data source and grid layout, and binds the record's fields to the controls. It
 * then hands the record object to the base form. When a new record starts, the year defaults to
 * the session's year.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.Common;
using BaseOperationClass.Trh;
using BaseOperationClass.Buy;
using CustomControls;
using DataApp;
using CustomControls.Common;

namespace BuyF
{
    public partial class frmProviderFirstPriod : frmBasicSimple 
    {
        /// <summary>
        /// Supplies the year list and grid layout for sbYear.
        /// </summary>
        private ComYear FComYearTool;
        /// <summary>
        /// The record being edited; its fields are bound to the controls in InitForm.
        /// </summary>
        private TrhFirstProvider FFirstProvider;
        private BuyProvider FBuyProvider;

        #region constructor
        public frmProviderFirstPriod()
        {
            // Runs without InitForm, so the search boxes get no data source and no field bindings
            // are made.
            InitializeComponent();
        }

        public frmProviderFirstPriod(TData AData, int HeaderId)
            :base(AData,HeaderId)
        {
            InitializeComponent();
            // Must follow InitializeComponent, because InitForm uses the controls it creates.
            InitForm();
        }

        private void frmProviderFirstPriod_Load(object sender, EventArgs e)
        { }

        private void txtFirstPrice_TextChanged(object sender, EventArgs e)
        {
            // Unhooked so that setting Checked here does not run chkNegative_CheckedChanged and
            // rewrite the text. It is re-attached below. For example, "-250" checks the box, while
            // "abc" or empty text clears it.
            chkNegative.CheckedChanged -= chkNegative_CheckedChanged;
            decimal _Value;
            if (decimal.TryParse(txtFirstPrice.Text, out _Value))
            {
                chkNegative.Checked = _Value < 0;
            }
            else
            {
                chkNegative.Checked = false;
            }
            chkNegative.CheckedChanged += chkNegative_CheckedChanged;
        }

        private void chkNegative_CheckedChanged(object sender, EventArgs e)
        {
            decimal _Value;
            if (decimal.TryParse(txtFirstPrice.Text, out _Value))
            {
                // Flips the sign only when it disagrees with the box: 250 checked becomes -250,
                // -250 unchecked becomes 250, and 0 is left unchanged.
                if (chkNegative.Checked == true && _Value>0)
                {
                    txtFirstPrice.Value = (-_Value).ToString();
                }
                else if (chkNegative.Checked == false && _Value<0)
                {
                    txtFirstPrice.Value = (-_Value).ToString(); ;
                }
            }
        }

        protected override bool SetNewMode()
        {
            bool Result = base.SetNewMode();
            if (Result)
            {
                // Applied only when the base class accepted new mode; both values come from the
                // current session.
                sbYear.KeyValue = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId.ToString();
                sbYear.Desc1Value = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearDesc.ToString();
            }
            return Result;
        }


        public frmProviderFirstPriod(TData AData)
            : base (AData)
        {
            InitializeComponent();
            InitForm();
        }
        protected void InitForm()
        {
            FFirstProvider = new TrhFirstProvider(FData.MiddleLayer);
            FComYearTool = new ComYear(FData.MiddleLayer);
            FBuyProvider = new BuyProvider(FData.MiddleLayer);
            sbProvider.MethodGetData += GetProviderData;
            sbProvider.SetDataGrid = FBuyProvider.SetDataGrid1;
            sbProvider.KeyFieldName = FBuyProvider.KeyFieldName;
            sbProvider.Desc1FieldName = FBuyProvider.FullName.GridFieldName;
            sbYear.MethodGetData += GetYearData;
            sbYear.SetDataGrid = FComYearTool.SetDataGrid1;
            sbYear.KeyFieldName = FComYearTool.KeyFieldName;
            sbYear.Desc1FieldName = FComYearTool.YearDesc.GridFieldName;

            // Each call binds a record field to a control under a looked-up name. sbYear carries
            // both the year id and its description, and sbProvider carries both the provider id
            // and its name.
            FFirstProvider.AddRealation(FFirstProvider.YearID, sbYear, StringTable.StringLookup.hopUOZLlkJ(21510));
            FFirstProvider.AddRealation(FFirstProvider.YearDesc, sbYear, StringTable.StringLookup.hopUOZLlkJ(21530));
            FFirstProvider.AddRealation(FFirstProvider.FirstPrice, txtFirstPrice, StringTable.StringLookup.hopUOZLlkJ(21554));
            FFirstProvider.AddRealation(FFirstProvider.ProviderId, sbProvider, StringTable.StringLookup.hopUOZLlkJ(21568));
            FFirstProvider.AddRealation(FFirstProvider.ProviderName, sbProvider, StringTable.StringLookup.hopUOZLlkJ(21588));

            // Passes the configured record object to the base form as its operation object.
            FOperationClass = FFirstProvider;
        }

        void sbRefer_Showing(object sender)
        { }
        #endregion

        /// <summary>
        /// The filter text is not used; MainShowSelect gets the session id and null.
        /// </summary>
        private System.Data.DataTable GetProviderData(string filter)
        {
            return this.FBuyProvider.MainShowSelect(FData.SessionId, null);
        }

        private System.Data.DataTable GetYearData(string filter)
        {
            return this.FComYearTool.MainShowSelect(FData.SessionId, null);
        }
    }
}
