using System;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass.stfVoucher;

namespace StfF
{
    /// <summary>The tax disks made (StfTaxHistoryHeader), listed; opened by the disks form's history command on its tax tab.</summary>
    public class FrmTaxHistory : frmBase
    {
        protected readonly DataGridView Grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RightToLeft = RightToLeft.Yes };

        public FrmTaxHistory(DataApp.TData AData) : base(AData)
        {
            Text = "سوابق دیسکت مالیات";
            Controls.Add(Grid);
            Grid.DataSource = new StfTaxHistoryHeader(FData.MiddleLayer).MainShow(FData.SessionId);
        }
    }
}
