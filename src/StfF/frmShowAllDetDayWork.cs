using System;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass.stf;

namespace StfF
{
    /// <summary>All the days of a staff (or of everyone, with no staff) from one date to another; opened by the day-work report.</summary>
    public class frmShowAllDetDayWork : frmBase
    {
        readonly DataGridView Grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RightToLeft = RightToLeft.Yes };

        public frmShowAllDetDayWork(DataApp.TData AData, string StartMonth, string EndMonth, int? StaffCode, string BeginDate, string EndDate) : base(AData)
        {
            Text = "ریز کارکرد";
            Controls.Add(Grid);
            Grid.DataSource = new StfStaffDayWork(FData.MiddleLayer).Report_AllDetail(FData.SessionId, 0, BeginDate == "" ? StartMonth : BeginDate, EndDate == "" ? EndMonth : EndDate,
                StaffCode.HasValue ? eForStaff._ForOneStaff : eForStaff._ForAll, StaffCode.HasValue ? 0 : 1, StaffCode ?? 0, StaffCode ?? 0, null, "", "", "", null, 0, 0, false, false, false, false);
        }
    }
}
