using System.Windows.Forms;
using WelreVel;
using Types;
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.InvVoucher;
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
