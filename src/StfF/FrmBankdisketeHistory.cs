using System;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass.stfVoucher;

namespace StfF
{
    /// <summary>The bank disks made (StfBankDisketHistoryHeader), listed; opened by the disks form's history command on its bank tab.</summary>
    public class FrmBankdisketeHistory : frmBase
    {
        readonly DataGridView Grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RightToLeft = RightToLeft.Yes };

        public FrmBankdisketeHistory(DataApp.TData AData) : base(AData)
        {
            Text = "سوابق دیسکت بانک";
            Controls.Add(Grid);
            Grid.DataSource = new StfBankDisketHistoryHeader(FData.MiddleLayer).MainShow(FData.SessionId);
        }
    }
}
