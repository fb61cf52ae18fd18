using System.Data;
using CustomControls;
using Types;

namespace BaseF2
{
    public partial class frmMasterDetail
    {
        /// <summary>The detail grid's menu item that opens the attachments of the current saved detail row.</summary>
        protected CustomToolStripMenuItem GetDetailAttachMenu()
        {
            var item = new CustomToolStripMenuItem { Text = "پیوست های ردیف" };
            item.Method = sender =>
            {
                BaseOperationClass.TBaseOperation detail = _operationclass.FDetailOperation;
                DataRow row = DetailGrid.stringGrid.GetCurrentRow();
                int id = row == null ? 0 : row[detail.KeyFieldName].ToInt(0);
                if (id == 0)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("لطفا یک رکورد تایید شده در جدول تفصیلی را انتخاب کنید");
                    return;
                }
                var form = new frmAttachment(FData, detail.MainOpInfo.TableId, id, true);
                FData.SetParentForm(form.Handle.ToInt32());
                form.Show();
            };
            return item;
        }
    }
}
