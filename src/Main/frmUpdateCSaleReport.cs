/*
 * Lets a user switch each account's IsCSaleReport flag by moving it between two grids. On load,
 * the User object reads the user data, and two DataViews split it by that flag: rows marked True
 * go with GridLeft and rows marked False go with GridRigth. Each arrow button sends the new flag,
 * for one row or for every row of a grid, to the back end through UpdateCSaleReport. Only a
 * successful call writes the flag into the local row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BaseF2;
using DataApp;
using MHMiddle;
using CustomControls;
using Types;
using BaseOperationClass.Common;
using BaseOperationClass;


namespace Main
{
    public partial class frmUpdateCSaleReport : frmBasicSelect
    {
        User m_BaoUser;
        User m_userManagement;
        /// <summary>
        /// Gets the "=True" row filter on load and is paired with GridLeft.
        /// </summary>
        System.Data.DataView dv;
        /// <summary>
        /// Gets the "=False" row filter on load and is paired with GridRigth.
        /// </summary>
        System.Data.DataView dv1;

        public frmUpdateCSaleReport(TData AData)
            : base(AData)
        {
            dv = new System.Data.DataView();
            dv1 = new System.Data.DataView();
            InitializeComponent();
        }

        private void frmBasicSelect_Load(object sender, System.EventArgs e)
        { 
            string _strErr = string.Empty;

            // L?y về danh sách những người dùng chưa được ủy quyền & đã ủy quyền cho việc sửa báo cáo bảng giá
            m_BaoUser = new User(FData.MiddleLayer);
            m_BaoUser.IsCSaleReport.FieldName = "IsCSaleReport";
            new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // A null result stops loading and leaves both grids unbound, so the buttons have no
            // rows to move.
            if (m_BaoUser.MainShow(FData.SessionId, null) == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("Không tồn tại thông tin bảng giá. Bạn hãy kiểm tra lại chức năng này!");
                return;
            }
            dv.RowFilter = m_BaoUser.IsCSaleReport.GridFieldName + "=True";
            dv1.RowFilter = m_BaoUser.IsCSaleReport.GridFieldName + "=False";
            this.m_BaoUser.SetDataGrid1(this.GridRigth, _arrInfoColumnValue, ref _strErr, dv1);
            this.m_BaoUser.SetDataGrid1(this.GridLeft, _arrInfoColumnValue, ref _strErr, dv);
            this.m_BaoUser.ResumeBinding();
        }

        /// <summary>
        /// Saves the flag first and only then changes the local row. On failure the message is
        /// shown and the row keeps its old flag, so it stays in the grid that matches the stored
        /// value.
        /// </summary>
        private void UpdateCSaleReport(DataRow userRow, bool IsSelected)
        {
            if (!this.m_BaoUser.UpdateCSaleReport(FData.SessionId, (int)userRow[this.m_BaoUser.UserId.GridFieldName], IsSelected))
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("Đã có lỗi xảy ra: Không thể gán báo cáo này cho người dùng.");
                return;
            }
     
            userRow[this.m_BaoUser.IsCSaleReport.GridFieldName] = IsSelected;
        }

        private void btnOneToRigth_Click(object sender, EventArgs e)
        {
            // Clears the flag on the current left row; a row that was True becomes False and now
            // matches dv1's filter.
            UpdateCSaleReport(GridLeft.GetCurrentRow(false), false);
        }

        private void btnOneToLeft_Click(object sender, EventArgs e)
        { 
            UpdateCSaleReport(GridRigth.GetCurrentRow(false), true);
        }

        private void btnMultiToRigth_Click(object sender, EventArgs e)
        {
            // Each row is sent on its own; a failure on one row shows a message and the loop goes
            // on to the next row.
            foreach (Janus.Windows.GridEX.GridEXRow gRow in this.GridLeft.gridMain.GetRows())
            {
                UpdateCSaleReport(CustomControls.CustomExtensions.GetDataRow(gRow), false);
            }
        }

        private void btnMultiToLeft_Click(object sender, EventArgs e)
        {
            foreach (Janus.Windows.GridEX.GridEXRow gRow in this.GridRigth.gridMain.GetRows())
            {
                UpdateCSaleReport(CustomControls.CustomExtensions.GetDataRow(gRow), true);
            }
        }
       
    }
}
