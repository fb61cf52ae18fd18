/*
 * Links goods to detection setup criteria. The top grid lists active goods. Choosing a row loads
 * that goods' existing links into the left grid and the active criteria not yet linked into the
 * right grid. The add button inserts one link for each selected goods and criterion pair, and the
 * remove button deletes the selected links. Both buttons then rebuild the side grids through the
 * same row-changed routine. MainForm_Load must create the three operation objects before anything
 * else runs, since every other method uses them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BaseOperationClass.Common;
using System.Linq;
using BaseOperationClass.Inv;
using Types;
using CustomControls;
using BaseOperationClass;

namespace BelmeTra
{
    /// <summary>
    /// Builds on the base select form's three grids and arrow buttons. Only the add-many and
    /// remove-many buttons are left visible; the single-row buttons are hidden in
    /// InitializeComponent.
    /// </summary>
    public class frmDetectionGoods : BaseF2.frmBasicSelect
    {
        /// <summary>
        /// Loads the top grid, and its ServiceGoodsId grid field name is how goods IDs are read
        /// from top grid rows.
        /// </summary>
        ComGoods ServiceGoods;

        /// <summary>
        /// Fills the right grid with the active setup criteria that are left after the exclusion
        /// filter.
        /// </summary>
        InvDetectionSetup InvDetectionSetup;
        /// <summary>
        /// Holds the link fields that are set before each insert or delete, and its MainTable holds
        /// the links of the current goods.
        /// </summary>
        ComDetectionGoods ComDetectionGoods;

        /// <summary>
        /// Passed by ref to every SetDataGrid1 call, so all three grids share this one search
        /// string.
        /// </summary>
        string stxtSearch;

        private System.ComponentModel.IContainer components = null;
        private CustomCheckBox chkAllowNull;

        public frmDetectionGoods()
        {
            InitializeComponent();
            stxtSearch = string.Empty;
            TransferCaption();
        }

        public frmDetectionGoods(DataApp.TData AData) : base(AData)
        {
            InitializeComponent();
            stxtSearch = string.Empty;
            TransferCaption();
        }

        /// <summary>The captions that the designer leaves as the controls' names: the form's and the empty-value box's.</summary>
        void TransferCaption()
        {
            Text = "مشخصه های ردیابی کالا";
            chkAllowNull.Text = "مقدار خالی مجاز است";
        }

        /// <summary>
        /// Attached to GridTop.CurrentRowChanged in MainForm_Load. It only forwards the row; the
        /// buttons call GridTopCurrentRowChanged directly instead.
        /// </summary>
        void GridService_CurrentRowChanged(DataRow CurrentRow)
        {
            GridTopCurrentRowChanged(CurrentRow);
        }

        /// <summary>
        /// A null row returns at once and leaves both side grids showing their previous contents.
        /// The goods ID is unboxed with an Int32 cast, so that column must hold an Int32 or the
        /// cast throws.
        /// </summary>
        void GridTopCurrentRowChanged(DataRow CurrentRow)
        {
            if (CurrentRow == null)
                return;

            ComDetectionGoods.MainShow(FData.SessionId, (Int32)CurrentRow[ServiceGoods.ServiceGoodsId.GridFieldName]);
            ComDetectionGoods.SetDataGrid1(GridLeft, _arrInfoColumnValue, ref stxtSearch);
            BaseOperationClass.TBaseOperation.TMethodInfo oMethodInfo1 = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // The two fixed IDs always stay in the exclusion list, so those criteria never appear
            // in the right grid even when nothing is linked yet.
            List<object> lstIds = new List<object> { 10000001, 10000002 };
            if (ComDetectionGoods.MainTable != null)
            {
                foreach (DataRow oDr in ComDetectionGoods.MainTable.Rows)
                {
                    lstIds.Add(oDr[ComDetectionGoods.DetectionSetupId.GridFieldName]);
                }
            }
            // RightNotIn with the linked setup IDs keeps the right grid to criteria not yet linked
            // to the current goods; it must run after ComDetectionGoods.MainShow so MainTable
            // holds the current links.
            oMethodInfo1.Filters.AddManualFilters("dt.InvDetectionSetupID", lstIds, FilterInfo.eOperationType.RightNotIn);
            oMethodInfo1.Filters.AddManualFilters("dt.IsActive", (object)1, FilterInfo.eOperationType.Equal);
            InvDetectionSetup.MainShow(FData.SessionId,oMethodInfo1);
            InvDetectionSetup.SetDataGrid1(GridRigth, _arrInfoColumnValue, ref stxtSearch);
            GridRigth.btnShowSelector_Click();
            GridLeft.btnShowSelector_Click();
        }

        /// <summary>
        /// Returns the checked top rows, or a one-item list holding the current row when nothing is
        /// checked.
        /// </summary>
        List<DataRow> GetGridTopSelectedRows()
        {
            List<DataRow> lstDataRow = GridTop.GetSelectedDataRow();
            // Count is read before the null test, so a null list would throw here; an empty
            // selection falls back to the current row, which may itself be null.
            if (lstDataRow.Count == 0 || lstDataRow == null)
            {
                lstDataRow.Add(GridTop.GetCurrentRow());
            }
            return lstDataRow;
        }

        private void btnMultiToLeft_Click(object sender, EventArgs e)
        {
            List<DataRow> lstComGoods = GetGridTopSelectedRows();
            List<DataRow> lstDataRow = GridRigth.GetSelectedOrCurrentDataRow();
            // Expected attempts are goods times criteria, e.g. 3 goods and 4 criteria give 12; the
            // success count shown is this minus failed inserts.
            Int32 ICount = lstComGoods.Count() * lstDataRow.Count();
            Int32 iCountError = 0;

            // The allow-empty flag is set once and applies to every pair inserted in this batch.
            ComDetectionGoods.IsAllowNull.Value = (bool)chkAllowNull.Checked;

            // Criteria form the outer loop and goods the inner loop. Both link fields are
            // overwritten before each insert, so every MainInsert sees exactly one pair.
            foreach (DataRow oDr in lstDataRow)
            {
                foreach (DataRow oDr1 in lstComGoods)
                {
                    // The goods ID is read by GridFieldName, while the setup ID below is read by
                    // FieldName.
                    ComDetectionGoods.GoodsId.Value = oDr1[ServiceGoods.ServiceGoodsId.GridFieldName];                
                    ComDetectionGoods.DetectionSetupId.Value = oDr[InvDetectionSetup.DetectionSetupId.FieldName];
                    // A return of 0 from MainInsert counts as a failed link; the loop keeps going,
                    // so one failure does not stop the remaining pairs.
                    if (ComDetectionGoods.MainInsert(FData.SessionId) == 0)
                    {
                        iCountError++;
                    }
                }
            }
            // No message appears when every insert succeeds.
            if (iCountError > 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("Thanh cong " + (ICount - iCountError).ToString() + ", va that bai " + iCountError.ToString() + ", Vi trung ma hang hoa,Tên hàng hóa hoặc Số Hiệu hàng Hóa, Mã hàng hóa,Mã hải quan...");
            }

            // Reloading both side grids for the current goods shows the new links and removes the
            // linked criteria from the right list.
            GridTopCurrentRowChanged(GridTop.GetCurrentRow());
            // Unchecks all top rows after the reload, so the next batch falls back to the current
            // row unless goods are checked again.
            GridTopClearCheckAllRows1();
        }

        /// <summary>
        /// The cast relies on GridTop.gridMain being a PrimaryGrid; any other type throws
        /// InvalidCastException.
        /// </summary>
        void GridTopClearCheckAllRows1()
        {
            ((PrimaryGrid)GridTop.gridMain).UnCheckAllRecords();
        }


        /// <summary>
        /// Deletes each selected or current link by its DetectionGoodsId, then reloads so unlinked
        /// criteria reappear on the right.
        /// </summary>
        private void btnMultiToRigth_Click(object sender, EventArgs e)
        {
            foreach (DataRow oDr in GridLeft.GetSelectedOrCurrentDataRow())
            {
                ComDetectionGoods.DetectionGoodsId.Value = oDr[ComDetectionGoods.DetectionGoodsId.FieldName];
                ComDetectionGoods.MainDelete(FData.SessionId);
            }
            GridTopCurrentRowChanged(GridTop.GetCurrentRow());
        }

        /// <summary>
        /// Runs on Load after the constructor has built the controls. The goods filter keeps only
        /// rows with tbl.IsActive equal to 1.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            ServiceGoods = new ComGoods(FData.MiddleLayer);
            ComDetectionGoods = new ComDetectionGoods(FData.MiddleLayer);
            // IsUpdateGrid is turned off before any data is loaded.
            ComDetectionGoods.IsUpdateGrid = false;
            InvDetectionSetup = new InvDetectionSetup(FData.MiddleLayer);
            // The handler is removed before the grid is loaded so binding does not trigger a
            // reload of the side grids, and it is added again afterwards.
            GridTop.CurrentRowChanged -= new CustomGrid.OnCurrentRowChanged(GridService_CurrentRowChanged);
            BaseOperationClass.TBaseOperation.TMethodInfo _MethodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            _MethodInfo.Filters.AddManualFilters("tbl.IsActive", 1, FilterInfo.eOperationType.Equal);
            ServiceGoods.MainShow(FData.SessionId,_MethodInfo,_ShowVoucherPlaceInfo);
            // Only title, data type description and priority columns are shown for criteria.
            InvDetectionSetup.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>
            {
                InvDetectionSetup.ColTitle,
                InvDetectionSetup.ColDataTypeDesc,
                InvDetectionSetup.ShowPriority
            });
            // The visible criteria columns are set before any SetDataGrid1 call on the right grid,
            // so they apply from its first load.
            ServiceGoods.SetDataGrid1(GridTop, _arrInfoColumnValue, ref stxtSearch);
            GridTop.CurrentRowChanged += new CustomGrid.OnCurrentRowChanged(GridService_CurrentRowChanged);
            // The handler does not fire for the initial row, so the side grids are loaded once
            // explicitly.
            GridTopCurrentRowChanged(GridTop.GetCurrentRow());
            GridTop.btnShowSelector_Click();
        }

        /// <summary>
        /// Disposes the designer container only when disposing is true, then lets the base form
        /// release its own parts.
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
        /// The right grid is undocked and shortened to 271 pixels so that chkAllowNull, at 272 with
        /// height 23, fills the bottom of the 295-pixel right container. The button panel and the
        /// right panel both dock right, and the left panel docks left. The button click handlers
        /// and the Load handler are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkAllowNull = new CustomControls.CustomCheckBox();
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
            this.uiPanel0Container.Size = new System.Drawing.Size(964, 255);
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Location = new System.Drawing.Point(0, 0);
            this.uiPanel1Container.Size = new System.Drawing.Size(518, 295);
            // 
            // uiPanel2Container
            // 
            this.uiPanel2Container.Controls.Add(this.chkAllowNull);
            this.uiPanel2Container.Location = new System.Drawing.Point(4, 0);
            this.uiPanel2Container.Size = new System.Drawing.Size(410, 295);
            this.uiPanel2Container.Controls.SetChildIndex(this.GridRigth, 0);
            this.uiPanel2Container.Controls.SetChildIndex(this.chkAllowNull, 0);
            // 
            // GridTop
            // 
            this.GridTop.Size = new System.Drawing.Size(964, 255);
            // 
            // GridLeft
            // 
            this.GridLeft.Size = new System.Drawing.Size(518, 295);
            // 
            // GridRigth
            // 
            this.GridRigth.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridRigth.Dock = System.Windows.Forms.DockStyle.None;
            this.GridRigth.Size = new System.Drawing.Size(410, 271);
            // 
            // uiPanel3Container
            // 
            this.uiPanel3Container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiPanel3Container.Size = new System.Drawing.Size(28, 295);
            // 
            // pnlTop
            // 
            this.pnlTop.Size = new System.Drawing.Size(964, 259);
            // 
            // pnlLeft
            // 
            this.pnlLeft.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlLeft.Location = new System.Drawing.Point(0, 259);
            this.pnlLeft.Size = new System.Drawing.Size(518, 295);
            // 
            // pnlRigth
            // 
            this.pnlRigth.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlRigth.Location = new System.Drawing.Point(550, 259);
            this.pnlRigth.Size = new System.Drawing.Size(414, 295);
            // 
            // pnlButton
            // 
            this.pnlButton.Location = new System.Drawing.Point(518, 259);
            this.pnlButton.Size = new System.Drawing.Size(32, 295);
            // 
            // btnMultiToRigth
            // 
            this.btnMultiToRigth.Image = global::BelmeTra.Properties.Resources.arrowdel16;
            this.btnMultiToRigth.Location = new System.Drawing.Point(3, 48);
            this.btnMultiToRigth.Click += new System.EventHandler(this.btnMultiToRigth_Click);
            // 
            // btnMultiToLeft
            // 
            this.btnMultiToLeft.Image = global::BelmeTra.Properties.Resources.arrowadd16;
            this.btnMultiToLeft.Location = new System.Drawing.Point(3, 19);
            this.btnMultiToLeft.Click += new System.EventHandler(this.btnMultiToLeft_Click);
            // 
            // btnOneToRigth
            // 
            this.btnOneToRigth.Location = new System.Drawing.Point(2, 139);
            this.btnOneToRigth.Visible = false;
            // 
            // btnOneToLeft
            // 
            this.btnOneToLeft.Location = new System.Drawing.Point(3, 110);
            this.btnOneToLeft.Visible = false;
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlTop.Id = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.PanelManagerMain.Panels.Add(this.pnlTop);
            this.pnlRigth.Id = new System.Guid("00000000-0000-0000-0000-000000000002");
            this.PanelManagerMain.Panels.Add(this.pnlRigth);
            this.pnlButton.Id = new System.Guid("00000000-0000-0000-0000-000000000003");
            this.PanelManagerMain.Panels.Add(this.pnlButton);
            this.pnlLeft.Id = new System.Guid("00000000-0000-0000-0000-000000000004");
            this.PanelManagerMain.Panels.Add(this.pnlLeft);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(this.pnlTop.Id, Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(964, 259), true);
            this.PanelManagerMain.AddDockPanelInfo(this.pnlRigth.Id, Janus.Windows.UI.Dock.PanelDockStyle.Right, new System.Drawing.Size(414, 295), true);
            this.PanelManagerMain.AddDockPanelInfo(this.pnlButton.Id, Janus.Windows.UI.Dock.PanelDockStyle.Right, new System.Drawing.Size(32, 295), true);
            this.PanelManagerMain.AddDockPanelInfo(this.pnlLeft.Id, Janus.Windows.UI.Dock.PanelDockStyle.Left, new System.Drawing.Size(518, 295), true);
            this.PanelManagerMain.AddFloatingPanelInfo(this.pnlTop.Id, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(this.pnlRigth.Id, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(this.pnlButton.Id, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(this.pnlLeft.Id, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // chkAllowNull
            // 
            this.chkAllowNull.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAllowNull.BackColor = System.Drawing.Color.Transparent;
            this.chkAllowNull.Location = new System.Drawing.Point(337, 272);
            this.chkAllowNull.Name = "chkAllowNull";
            this.chkAllowNull.Size = new System.Drawing.Size(61, 23);
            this.chkAllowNull.TabIndex = 12;
            this.chkAllowNull.Text = "chkAllowNull";
            // 
            // frmDetectionGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(964, 554);
            this.Name = "frmDetectionGoods";
            this.Text = "frmDetectionGoods";
            this.Load += new System.EventHandler(this.MainForm_Load);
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
    }
}
