using System.Windows.Forms;
using WelreVel;
using Types;
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.InvVoucher;
using BaseOperationClass.InvDef;
using BaseOperationClass.Acc;
using BaseOperationClass.AccDef;
using DataApp;
using Main;
using ReportForm;
using Telerik.WinControls.UI;

namespace InvF
{
    public partial class frmBaseInvVoucher : frmMasterDetail
    {

    }
}
