/*
 * Shows users in two grids split by their update-access flag: the left grid lists users who have
 * it and the right grid users who lack it. On load, a User object reads the user table, and two
 * DataViews over that one table are bound to the grids, each with its own filter on the flag. Four
 * buttons move one user or every listed user across. Each move saves the flag on the server first
 * and then writes it into the row, so the filters move the row between grids. FormLoad must run
 * before any button handler, because _User is assigned only there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using WelreVel;
using BaseF2;
using Janus.Data;
using DataApp;
using CustomControls;
using Janus.Windows.GridEX;
using BaseOperationClass;

namespace Main
{
    public partial class frmUpdateAccesses : frmBasicSelect
    {
        /// <summary>
        /// Holds the user table and the field metadata that every handler reads; null until
        /// FormLoad runs.
        /// </summary>
        private BaseOperationClass.Common.User _User;
        private BaseOperationClass.Common.User _Group;
        private DataView _OneSource;
        private DataView _MultiSource;
        private System.ComponentModel.IContainer components = null;

        public frmUpdateAccesses(TData AData)
            : base(AData)
        {
            InitializeComponent();
            // Empty views keep both fields non-null until FormLoad replaces them with views over
            // the user table.
            _OneSource = new DataView();
            _MultiSource = new DataView();
            OnSetEvent();
        }

         private void FormLoad(object sender, EventArgs e)
        {
            string _TmpErrStr = string.Empty;

            _User = new BaseOperationClass.Common.User(FData.MiddleLayer);

            _User.MainShow(FData.SessionId);

            // Returns early with the grids unbound when the user list cannot be loaded.
            if (_User.MainShow(FData.SessionId) == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(MenuStr.FormInformation("Ошибка при получении списка групп пользователей."));
                return;
            }
 
            _OneSource = new DataView(_User.MainTable);
            _MultiSource = new DataView(_User.MainTable);
            // Both views share _User.MainTable and differ only in the filter: rows with access
            // show in the left grid, rows without it in the right one.
            _OneSource.RowFilter = ((BaseOperationClass.TBaseOperation.FieldInfo)_User.UpdateAccess).GridFieldName + " = true";
            _MultiSource.RowFilter = ((BaseOperationClass.TBaseOperation.FieldInfo)_User.UpdateAccess).GridFieldName + " = false";

            // The right grid gets the no-access view and the left grid gets the access view,
            // matching the panel captions set in InitializeComponent.
            _User.SetDataGrid1(GridRigth, _arrInfoColumnValue, ref _TmpErrStr, _MultiSource);
            _User.SetDataGrid1(GridLeft, _arrInfoColumnValue, ref _TmpErrStr, _OneSource);
   
            _User.ResumeBinding();
        }

        private void UpdateObjLeftSource(DataRow dr, bool value)
        {
            // The server is updated first; the in-memory row changes only on success, so a failed
            // save leaves the user in the same grid. Setting the flag moves the row between the
            // two filtered views.
            if (!_User.UpdateAccessUpdate(FData.SessionId, (Int32)dr[((BaseOperationClass.TBaseOperation.FieldInfo)_User.UserId).GridFieldName], value))
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(MenuStr.MsgM0011);
                return;
            }
            // Example: a left-grid row whose flag is true is given false, so the true filter drops
            // it and the false filter picks it up in the right grid.
            dr[((BaseOperationClass.TBaseOperation.FieldInfo)_User.UpdateAccess).GridFieldName] = value;
        }

        private void btnOneToRigth_Click(object sender, EventArgs e)
        {
            // Moves the current left-grid user to the right grid by revoking access.
            UpdateObjLeftSource(GridLeft.GetCurrentRow(), false);
        }

        private void btnOneToLeft_Click(object sender, EventArgs e)
        {
            // Moves the current right-grid user to the left grid by granting access.
            UpdateObjLeftSource(GridRigth.GetCurrentRow(), true);
        }

        private void btnMultiToRigth_Click(object sender, EventArgs e)
        {
            // GetRows is taken once, so rows leaving the grid during the loop still get processed.
            // Each row is saved separately; a failure shows a message and the loop continues with
            // the next row.
            foreach (GridEXRow ExGridRow in GridLeft.gridMain.GetRows())
            {
                UpdateObjLeftSource(ExGridRow.GetDataRow(), false);
            }
        }

        private void btnMultiToLeft_Click(object sender, EventArgs e)
        {
            // Mirrors btnMultiToRigth, granting access to every row in the right grid with one
            // server save per row.
            foreach (GridEXRow ExGridRow in GridRigth.gridMain.GetRows())
            {
                UpdateObjLeftSource(ExGridRow.GetDataRow(), true);
            }
        }

        #region
        /// <summary>
        /// Disposes the designer container, if one was created, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes the panels and grids inherited from frmBasicSelect, closes and hides the top
        /// panel, docks the button strip between the two grid panels, and wires the four buttons
        /// and the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiPanel0Container.SuspendLayout();
            this.uiPanel1Container.SuspendLayout();
            this.uiPanel2Container.SuspendLayout();
            this.uiPanel3Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).BeginInit();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRigth)).BeginInit();
            this.pnlRigth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButton)).BeginInit();
            this.pnlButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Size = new System.Drawing.Size(620, 200);
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Size = new System.Drawing.Size(292, 369);
            // 
            // uiPanel2Container
            // 
            this.uiPanel2Container.Size = new System.Drawing.Size(288, 369);
            // 
            // GridTop
            // 
            this.GridTop.Size = new System.Drawing.Size(620, 200);
            // 
            // GridLeft
            // 
            this.GridLeft.ShowToolBarPanel = true;
            this.GridLeft.Size = new System.Drawing.Size(292, 369);
            // 
            // GridRigth
            // 
            this.GridRigth.ShowToolBarPanel = true;
            this.GridRigth.Size = new System.Drawing.Size(288, 369);
            // 
            // uiPanel3Container
            // 
            this.uiPanel3Container.Size = new System.Drawing.Size(32, 392);
            // 
            // btnMultiToRigth
            // 
            this.btnMultiToRigth.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnMultiToRigth.Location = new System.Drawing.Point(4, 227);
            this.btnMultiToRigth.Size = new System.Drawing.Size(23, 25);
            this.btnMultiToRigth.Click += new System.EventHandler(this.btnMultiToRigth_Click);
            // 
            // btnMultiToLeft
            // 
            this.btnMultiToLeft.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnMultiToLeft.Location = new System.Drawing.Point(4, 198);
            this.btnMultiToLeft.Size = new System.Drawing.Size(23, 25);
            this.btnMultiToLeft.Click += new System.EventHandler(this.btnMultiToLeft_Click);
            // 
            // btnOneToRigth
            // 
            this.btnOneToRigth.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnOneToRigth.Location = new System.Drawing.Point(4, 169);
            this.btnOneToRigth.Size = new System.Drawing.Size(23, 25);
            this.btnOneToRigth.Click += new System.EventHandler(this.btnOneToRigth_Click);
            // 
            // btnOneToLeft
            // 
            this.btnOneToLeft.Location = new System.Drawing.Point(5, 140);
            this.btnOneToLeft.Size = new System.Drawing.Size(23, 24);
            this.btnOneToLeft.Click += new System.EventHandler(this.btnOneToLeft_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.Closed = true;
            this.pnlTop.Size = new System.Drawing.Size(620, 204);
            this.pnlTop.Visible = false;
            // 
            // pnlLeft
            // 
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Size = new System.Drawing.Size(292, 392);
            this.pnlLeft.Text = "Доступен";
            // 
            // pnlRigth
            // 
            this.pnlRigth.Location = new System.Drawing.Point(328, 0);
            this.pnlRigth.Size = new System.Drawing.Size(292, 392);
            this.pnlRigth.Text = "Отсутствует доступ";
            // 
            // pnlButton
            // 
            this.pnlButton.Location = new System.Drawing.Point(292, 0);
            this.pnlButton.Size = new System.Drawing.Size(36, 392);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.Panels.AddRange(new Janus.Windows.UI.Dock.UIPanel[] {
            this.pnlTop,
            this.pnlRigth,
            this.pnlButton,
            this.pnlLeft});
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(this.pnlTop.Id, Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(620, 204), true);
            this.PanelManagerMain.AddDockPanelInfo(this.pnlRigth.Id, Janus.Windows.UI.Dock.PanelDockStyle.Right, new System.Drawing.Size(292, 392), true);
            this.PanelManagerMain.AddDockPanelInfo(this.pnlButton.Id, Janus.Windows.UI.Dock.PanelDockStyle.Right, new System.Drawing.Size(36, 392), true);
            this.PanelManagerMain.AddDockPanelInfo(this.pnlLeft.Id, Janus.Windows.UI.Dock.PanelDockStyle.Left, new System.Drawing.Size(292, 392), true);
            this.PanelManagerMain.AddFloatingPanelInfo(this.pnlTop.Id, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(this.pnlRigth.Id, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(this.pnlButton.Id, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(this.pnlLeft.Id, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // frmUpdateAccesses
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(620, 392);
            this.Name = "frmUpdateAccesses";
            this.Text = "Настройка прав пользователя";
            this.Load += new System.EventHandler(this.FormLoad);
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.pnlRigth, 0);
            this.Controls.SetChildIndex(this.pnlButton, 0);
            this.Controls.SetChildIndex(this.pnlLeft, 0);
            this.uiPanel0Container.ResumeLayout(false);
            this.uiPanel1Container.ResumeLayout(false);
            this.uiPanel2Container.ResumeLayout(false);
            this.uiPanel3Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).EndInit();
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRigth)).EndInit();
            this.pnlRigth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButton)).EndInit();
            this.pnlButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion
    }
}
