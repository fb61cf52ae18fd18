/*
 * Holds the state shared by the form's handlers. There are lookup objects whose queries feed the
 * account pickers, one per level and picker. The main record object supplies grid field names and
 * receives the values saved by insert and update. dtAccount is the account table that is filtered
 * by account id to decide which pickers are usable.
 */
using System.Data;
using System.Windows.Forms;

namespace BelmeTra
{
    public partial class frmAddSubElement
    {
        /// <summary>
        /// Level 0 source for SSAccCustomer; objAccDef, objAccOwe and objAccTemp serve levels 1, 2
        /// and 3.
        /// </summary>
        BaseOperationClass.Accounting.AccAccountTafsili objAccCust = new BaseOperationClass.Accounting.AccAccountTafsili();
        BaseOperationClass.Accounting.AccAccountTafsili objAccDef = new BaseOperationClass.Accounting.AccAccountTafsili();
        BaseOperationClass.Accounting.AccAccountTafsili objAccOwe = new BaseOperationClass.Accounting.AccAccountTafsili();

        BaseOperationClass.Accounting.AccAccountTafsili objAccTemp = new BaseOperationClass.Accounting.AccAccountTafsili();
        /// <summary>
        /// Supplies column names for reading grid rows and carries the values written on insert and
        /// update.
        /// </summary>
        BaseOperationClass.Sale.ComAddSubElement objMainData = new BaseOperationClass.Sale.ComAddSubElement();
        BaseOperationClass.Common.ComAccElement objAccElement = new BaseOperationClass.Common.ComAccElement();

        BaseOperationClass.Accounting.AccAccount objAccCustomer = new BaseOperationClass.Accounting.AccAccount();
        BaseOperationClass.Accounting.AccAccount objAccAccountCred = new BaseOperationClass.Accounting.AccAccount();

        /// <summary>
        /// Lookup objects for the search pickers at levels 0 to 3, in declaration order.
        /// </summary>
        BaseOperationClass.Accounting.AccTafsili objTafCust = new BaseOperationClass.Accounting.AccTafsili();
        BaseOperationClass.Accounting.AccTafsili objTafDef = new BaseOperationClass.Accounting.AccTafsili();
        BaseOperationClass.Accounting.AccTafsili objTafOwe = new BaseOperationClass.Accounting.AccTafsili();
        BaseOperationClass.Accounting.AccTafsili objTafTemp = new BaseOperationClass.Accounting.AccTafsili();

        BaseOperationClass.Accounting.AccAccountTafsili objAccComm = new BaseOperationClass.Accounting.AccAccountTafsili();

        /// <summary>
        /// Searched with a filter on the account id column; each returned row's flags gate the
        /// pickers.
        /// </summary>
        DataTable dtAccount = null;
    }
}
