using DataApp;
using BaseF2;
using Types;
using Janus.Windows.GridEX.EditControls;
namespace Main
{
    public partial class frmGoods : frmBasicSimple
    {
        private System.Data.DataTable LoadUnitList(string filter)
        {
            return this._ComUnitArea.MainShow(this.FData.SessionId, (string)null);
        }

        private System.Data.DataTable LoadGroupList(string filter)
        {
            return this._ComGroupArea.MainShowSelect(this.FData.SessionId, (BaseOperationClass.TBaseOperation.TMethodInfo)null);
        }

        private System.Data.DataTable LoadTypeList(string filter)
        {
            return this._ComTypeArea.MainShowSelect(this.FData.SessionId, (BaseOperationClass.TBaseOperation.TMethodInfo)null);
        }

        private System.Data.DataTable LoadSecUnitTypeList(string filter)
        {
            return this._NationArea.MainShow(this.FData.SessionId, (BaseOperationClass.TBaseOperation.TMethodInfo)null);
        }

        private System.Data.DataTable LoadSecUnitList(string filter)
        {
            return this._ComUnit.MainShow(this.FData.SessionId, (string)null);
        }
    }
}
