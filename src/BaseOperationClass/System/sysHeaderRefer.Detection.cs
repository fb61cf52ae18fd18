using System;
using System.Data;

namespace BaseOperationClass.System
{
    public partial class sysHeaderRefer
    {
        /// <summary>True for a voucher that refers back to one made before it.</summary>
        public FieldInfo IsBackwardVoucher;

        /// <summary>The columns of the reference lists, by name.</summary>
        public new enum Fields { IsBackwardVoucher }

        /// <summary>
        /// Gives the detection columns of the list the titles that DetectionSetup (ColName, ColTitle)
        /// holds for them.
        /// </summary>
        public void SettingOtherInfo_DetectionCaption(SysSetting Setting, DataTable DetectionSetup)
        {
            if (DetectionSetup == null || !DetectionSetup.Columns.Contains("ColName") || !DetectionSetup.Columns.Contains("ColTitle"))
                return;
            foreach (DataRow row in DetectionSetup.Rows)
            {
                FieldInfo field = GetFieldInfo(Convert.ToString(row["ColName"]));
                if (field != null)
                    field.Caption = Convert.ToString(row["ColTitle"]);
            }
        }
    }
}
