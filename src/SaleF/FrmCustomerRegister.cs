/*
 * Registers a new customer from a customer-class pick plus person and contact text fields.
 * btnSave_Click stages a SaleCustomer record, then hooks its first operation's OnBeforExec so
 * that, within the transaction handed to that hook, a PersonCompnay row and a ComContact row are
 * inserted and the new person id is written into the customer operation before Commit. After a
 * successful commit it reloads the inserted row, copies its id, code, name, Tafsili id and class
 * id into public fields, sets DialogResult and closes. The search box gets its list through
 * GetCustomerClass, which relies on CustomerClass being built by the TData constructor.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

using Types;
using CustomControls;
using Janus.Windows.EditControls;
using Janus.Windows.Common;
using Janus.Windows.GridEX;

using DataApp;
using System.Data.Common;
using CustomControls.Common;
using WelreVel;
using BaseOperationClass.Common;
using BaseOperationClass.Sale;
using BaseF2;


namespace SaleF
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public partial class FrmCustomerRegister :frmBase
    {
        /// <summary>
        /// Created only by the TData constructor; the search box's data method, grid setup, key
        /// field and description field all come from it.
        /// </summary>
        protected SaleCustomerClass CustomerClass;
        /// <summary>
        /// Raised by every text box's TextChanged and by a class selection; nothing in this class
        /// sets it back to false.
        /// </summary>
        protected bool _IsValueChange;
        /// <summary>
        /// Results of a successful save, filled from row 0 of the customer's MainTable just before
        /// the form closes with OK.
        /// </summary>
        public string CustomerCode, CustomerName;
        public int CustomerId, CustomerTafsiliId, CustomerClassId;

        /// <summary>
        /// Builds only the controls; CustomerClass stays null and the search box gets no data
        /// method.
        /// </summary>
        public FrmCustomerRegister():base()
        {
            InitializeComponent();
        }
        /// <summary>
        /// InitializeComponent must run first because the lines after it configure
        /// cbxCustomerClass, which it creates.
        /// </summary>
        public FrmCustomerRegister(TData AData): base(AData)
        {
            InitializeComponent();

            CustomerClass = new SaleCustomerClass(FData.MiddleLayer);
            cbxCustomerClass.MethodGetData = GetCustomerClass;
            cbxCustomerClass.SetDataGrid = CustomerClass.SetDataGrid1;
            cbxCustomerClass.KeyFieldName = CustomerClass.KeyFieldName;
            cbxCustomerClass.Desc1FieldName = CustomerClass.CustomerClassDesc.GridFieldName;
        }
        /// <summary>
        /// Search-box callback; the query text AQ is not passed on, the list is chosen by the
        /// session id and _SerachBoxPlaceInfo.
        /// </summary>
        DataTable GetCustomerClass(string AQ)
        {
            return CustomerClass.GetCustomerClass(FData.SessionId, null, _SerachBoxPlaceInfo);
        }

        private void txtChange(object sender, EventArgs e)
        {
            _IsValueChange = true;
        }
        private void cbxCustomerClassOnSelected(object sender, SearchFormOutputData e)
        {
            _IsValueChange = true;
        }
        /// <summary>
        /// On an early return or an exception, the finally block still disposes the customer
        /// object.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaleCustomer CCustomer = new SaleCustomer(FData.MiddleLayer);
            try
            {
                CCustomer.ReadFromControl = false;
                // PersonID is 1 for the temp insert; the OnBeforExec handler below swaps in the id
                // returned by the person insert.
                CCustomer.PersonID.Value = 1;
                CCustomer.CustomerClassID.Value = cbxCustomerClass.KeyValue;
                CCustomer.CustomerTypeId.Value = 123001;
                CCustomer.InActive.Value = false;

                //Save on Temp Table
                if (!CCustomer.MainInsertTemp(FData.SessionId))
                {
                    FData.MiddleLayer.ShowFormatedMess(106001, true);

                    return;
                }

                bool tt = false;
                // Runs before the customer operation executes and receives its transaction; the
                // person and contact inserts both get ATrans cast to SqlTransaction, so they share
                // it when it is one. A zero id from either insert makes the handler return false
                // with that object's LastMessage in ErrMess.
                CCustomer.Operations[0].OnBeforExec += delegate(object ATrans, TOperation Sender, TOperation NextOp, out string ErrMess)
                { //Create customer On Person
                    ErrMess = "";
                    using (PersonCompnay CPERSON = new PersonCompnay(FData.MiddleLayer))
                    {
                        CPERSON.IsUpdateGrid = false;
                        CPERSON.ReadFromControl = false;
                        CPERSON.PersonTitle.Value = txtPersonTitle.Text;
                        CPERSON.PersonFName.Value = txtFirstName.Text;
                        CPERSON.PersonLName.Value = txtLastName.Text;
                        CPERSON.FatherName.Value = txtFatherName.Text;
                        CPERSON.NationalCode.Value = txtNationalCode.Text;
                        CPERSON.NationalIdentity.Value = txtNationalIdentity.Text;
                        CPERSON.PersonTypeId.Value = 10000502;
                        CPERSON.InActive.Value = false;

                        CPERSON.IsUpdateGrid = false;

                        // For example, if MainInsert returns 57, ChangeInfo receives "57" for the
                        // PersonID grid field and ComCont.PersonID is set to 57.
                        int ret = CPERSON.MainInsert(FData.SessionId, ATrans as SqlTransaction);
                        if (ret == 0)
                        {
                            ErrMess = CPERSON.LastMessage;
                            return false;
                        }

                        //set personId Customer
                        CCustomer.Operations[0].ChangeInfo(CCustomer.PersonID.GridFieldName, ret.ToString(), out ErrMess);

                        //Contactinfo
                        using (ComContact ComCont = new ComContact(FData.MiddleLayer))
                        {
                            ComCont.ReadFromControl = false;
                            ComCont.IsUpdateGrid = false;

                            ComCont.PersonID.Value = ret;
                            ComCont.Phone.Value = txtPhone.Text;
                            ComCont.PhoneWork.Value = txtPhoneWork.Text;
                            ComCont.Mobile.Value = txtMobile.Text;
                            ComCont.Fax.Value = txtFax.Text;
                            ComCont.Email.Value = txtEmail.Text;
                            ComCont.CodePosti.Value = txtPostalCode.Text;
                            ComCont.Address.Value = txtAddress.Text;

                            ComCont.IsUpdateGrid = false;

                            int ret1 = ComCont.MainInsert(FData.SessionId, ATrans as SqlTransaction);
                            if (ret1 == 0)
                            {
                                ErrMess = ComCont.LastMessage;
                                return false;
                            }
                        }
                        return true;
                    }
                };

                // When Commit returns false, message 106001 is shown and the form stays open.
                if (CCustomer.Commit())
                {
                    //---------------Update Grid
                    CCustomer.UpdateGridRows(CCustomer.Operations[0].LastId, TOperation.TOperationType.otInsert, FData.SessionId, null);

                    // tt stays false when MainTable is null or has no rows after the grid refresh;
                    // the form then shows a message and closes with DialogResult.No.
                    if (CCustomer.MainTable != null && CCustomer.MainTable.Rows.Count > 0)
                    {
                        tt = true;
                        CustomerId = CCustomer.MainTable.Rows[0][CCustomer.CustomerID.GridFieldName].ToInt();
                        CustomerCode = CCustomer.MainTable.Rows[0][CCustomer.CustomerCode.GridFieldName].ToString();
                        CustomerName = CCustomer.MainTable.Rows[0][CCustomer.PersonFullName.GridFieldName].ToString();
                        // TafsiliId is read by a literal column name, while the other values use
                        // each field's GridFieldName.
                        CustomerTafsiliId = CCustomer.MainTable.Rows[0]["TafsiliId"].ToInt();
                        CustomerClassId = CCustomer.MainTable.Rows[0][CCustomer.CustomerClassID.GridFieldName].ToInt();
                    }
                    

                    if (!tt)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage("ÎØÇ ÏÑ Çíäå ÇÌÑÇ ãÔÓÊÑí ß", false);
                        DialogResult = DialogResult.No;
                    }
                    else
                        DialogResult = DialogResult.OK;

                    Close();
                }
                else
                {
                    FData.MiddleLayer.ShowFormatedMess(106001, true);
                    return;
                }
            }
            finally
            {
                if (CCustomer != null)
                    CCustomer.Dispose();
            }
        }
    }
}
