using DataApp;
using BaseF2;
using Types;
using Janus.Windows.GridEX.EditControls;
namespace Main
{
    public partial class frmGoods : frmBasicSimple
    {
        private System.Data.DataTable OCvKRrE7Dy(string filter)
        {
            return this.tKfKFsZ1fj.MainShow(this.FData.SessionId, (string)null);
        }

        private System.Data.DataTable jEwKH4LeN4(string filter)
        {
            return this.PHxK8O0kxg.MainShowSelect(this.FData.SessionId, (BaseOperationClass.TBaseOperation.TMethodInfo)null);
        }

        private System.Data.DataTable synKQekZ22(string filter)
        {
            return this.kX4KbD2kca.MainShowSelect(this.FData.SessionId, (BaseOperationClass.TBaseOperation.TMethodInfo)null);
        }

        private System.Data.DataTable lL2KisjLI4(string filter)
        {
            return this.LxFKXw714V.MainShow(this.FData.SessionId, (BaseOperationClass.TBaseOperation.TMethodInfo)null);
        }

        private System.Data.DataTable nnMKD22gx0(string filter)
        {
            return this.BXVKZ03XqF.MainShow(this.FData.SessionId, (string)null);
        }
    }
}
