using System;
using System.Collections.Generic;
using System.Data;
using Types;
namespace BuyF
{
	public class frmProviderClassGoods : BaseF2.frmBasicSelect
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ImageList imageList1;  


		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 构造函数。
		/// </summary>
        public frmProviderClassGoods()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		//窗体，双模式动态窗体同用此构造函数
        public frmProviderClassGoods(DataApp.TData AData)
            : base(AData)
		{
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            this.customerClassGoods = new BaseOperationClass.Sale.SaleCustomerClassGoods(FData.MiddleLayer);

            this.saleCustomerClass = new BaseOperationClass.Sale.SaleCustomerClass(this.FData.MiddleLayer);
            this.serviceGoods = new BaseOperationClass.Common.ServiceGoods(this.FData.MiddleLayer);        
		}

        /// <summary>
        /// 销售客户
        /// </summary>
        private BaseOperationClass.Sale.SaleCustomerClass saleCustomerClass;
        /// <summary>
        /// 服务项目
        /// </summary>
        private BaseOperationClass.Common.ServiceGoods serviceGoods;
        /// <summary>
        /// 销售客户与服务项目的关系
        /// </summary>
        private BaseOperationClass.Sale.SaleCustomerClassGoods customerClassGoods;


        /// <summary>
        /// 显示
        /// </summary>
        private void ShowData()
        {
            #region 左边的GRID
            saleCustomerClass.MainShow(base.FData.SessionId, null);
            GridTop.gridMain.RetrieveStructure();
            GridTop.gridMain.GridLines = Janus.Windows.GridEX.GridLines.Both;
            GridTop.gridMain.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            GridTop.gridMain.RootTable.HierarchicalMode = Janus.Windows.GridEX.HierarchicalMode.IndentCellWithParent;
            GridTop.gridMain.RootTable.SelfReferencingSettings.ParentDataMember = saleCustomerClass.CustomerClassID.GridFieldName;
            GridTop.gridMain.RootTable.SelfReferencingSettings.ChildDataMember = saleCustomerClass.FatherId.GridFieldName;
            GridTop.gridMain.RootTable.SelfReferencingSettings.ExpandColumn = GridTop.gridMain.Tables[0].Columns[saleCustomerClass.CustomerClassDesc.GridFieldName];
            GridTop.gridMain.ImageList = this.imageList1;
            GridTop.gridMain.Indent = 15;
            foreach (Janus.Windows.GridEX.GridEXColumn column in GridTop.gridMain.RootTable.Columns)
            {
                column.Visible = false;
            }
            List<BaseOperationClass.TBaseOperation.FieldInfo> arrColumnNotSeek = new List<BaseOperationClass.TBaseOperation.FieldInfo>();
            arrColumnNotSeek.Add(saleCustomerClass.CustomerClassDesc);
            arrColumnNotSeek.Add(saleCustomerClass.CustomerClassCode);
            arrColumnNotSeek.Add(saleCustomerClass.InActive);
            saleCustomerClass.SetFieldInfoVisible(arrColumnNotSeek);

            saleCustomerClass.CustomerClassDesc.DisplayIndex = 1;
            saleCustomerClass.CustomerClassDesc.Width = 250;
            saleCustomerClass.CustomerClassCode.DisplayIndex = 2;
            String strErrorMess = String.Empty;
            if ((!saleCustomerClass.SetDataGrid1(GridTop, _arrInfoColumnValue, ref strErrorMess, null)))
            {
                base.FData.MiddleLayer.MessageCenter.ShowMessage(strErrorMess);
            }
            GridTop.gridMain.RootTable.SelfReferencingSettings.ExpandColumn = GridTop.gridMain.Tables[0].Columns[saleCustomerClass.CustomerClassDesc.GridFieldName];
            GridTop.gridMain.Tables[0].Columns[saleCustomerClass.CustomerClassDesc.GridFieldName].ColumnType = Janus.Windows.GridEX.ColumnType.MiniCommand;
            GridTop.gridMain.Tables[0].Columns[saleCustomerClass.CustomerClassDesc.GridFieldName].ImageIndex = 0;
            GridTop.gridMain.SelectOnExpand = true;
            #endregion
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void frmProviderClassGoods_Load(object sender, EventArgs e)
        {
            string errorMess = "";
            ShowData();
            serviceGoods.MainShow(FData.SessionId, null, _ShowBaseInfoPlaceInfo);
            serviceGoods.SetDataGrid1(GridRigth, _arrInfoColumnValue, ref  errorMess, null);
            GridRigth.btnShowSelector_Click(true);
        }

        private void GridTop_CurrentRowChanged(System.Data.DataRow CurrentRow)
        {
            if (CurrentRow == null)
                return;

            string errorMess = "";
            BaseOperationClass.TBaseOperation.TMethodInfo  strMethodInfo = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            strMethodInfo.Filters.AddManualFilters("CustomerClassID",
                                                   CurrentRow[saleCustomerClass.CustomerClassID.GridFieldName].ToInt(0), Types.FilterInfo.eOperationType.Equal);

            customerClassGoods.MainShow(FData.SessionId, strMethodInfo);
            customerClassGoods.SetDataGrid1(GridLeft, _arrInfoColumnValue, ref  errorMess, null);
            GridLeft.btnShowSelector_Click(true);
        }

        private void btnOneToLeft_Click(object sender, EventArgs e)
        {
            DataRow CustomerRow = GridTop.GetCurrentRow(false);
            List<DataRow> StuffRow = GridRigth.GetSelectedOrCurrentDataRow();
            if (CustomerRow == null || StuffRow == null)
            {
                FData.MiddleLayer.ShowFormatedMess(106003, true, false);
                return;
            }

            bool HasDuplicate = false;
            for (int i = 0; i < StuffRow.Count; i++)
            {
                this.customerClassGoods.CustomerClassId.Value = (CustomerRow[saleCustomerClass.CustomerClassID.GridFieldName]).ToInt(0);
                this.customerClassGoods.ServiceGoodsId.Value = (StuffRow[i][serviceGoods.ServiceGoodsId.GridFieldName]).ToInt(0);
                //写入数据库
                if (this.customerClassGoods.MainInsert(FData.SessionId) == 0)
                {
                    HasDuplicate = true;
                }
            }
            if (HasDuplicate)
            {
                base.FData.MiddleLayer.MessageCenter.ShowMessageError("选择的编码中有重复项", null);
                return;
            }
        }
        private void btnOneToRigth_Click(object sender, EventArgs e)
        {
            List<DataRow> ClassGoodsId = GridLeft.GetSelectedOrCurrentDataRow();
            for (int i = 0; i < ClassGoodsId.Count; i++)
            {                
                customerClassGoods.SetKeyValue(ClassGoodsId[i][customerClassGoods.KeyFieldName]);
                customerClassGoods.MainDelete(FData.SessionId);            
            }
        }

        private void GridTop_SelectColumnSettingItem(object Sender, CustomControls.SelectColumnSettingItemEventArgs e)
        {
            if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.Default)
            {
                string errorMess = string.Empty;
                if (!saleCustomerClass.SetDataGrid1(GridTop, null, ref errorMess, null))
                {
                    base.FData.MiddleLayer.MessageCenter.ShowMessage(errorMess, false);
                    return;
                }
            }
            else if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.Save)
            {
                base.FindGridAndSaveColumn(GridTop);
            }

        }

        private void GridLeft_SelectColumnSettingItem(object Sender, CustomControls.SelectColumnSettingItemEventArgs e)
        {
            if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.Default)
            {
                string errorMess = string.Empty;
                if (!customerClassGoods.SetDataGrid1(GridLeft, null, ref errorMess, null))
                {
                    base.FData.MiddleLayer.MessageCenter.ShowMessage(errorMess, false);
                    return;
                }
            }
            else if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.Save)
            {
                base.FindGridAndSaveColumn(GridLeft);
            }
        }

        private void GridRigth_SelectColumnSettingItem(object Sender, CustomControls.SelectColumnSettingItemEventArgs e)
        {
            if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.Default)
            {
                string errorMess = string.Empty;
                if (!serviceGoods.SetDataGrid1(GridRigth, null, ref errorMess, null))
                {
                    base.FData.MiddleLayer.MessageCenter.ShowMessage(errorMess, false);
                    return;
                }
            }
            else if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.Save)
            {
                base.FindGridAndSaveColumn(GridRigth);
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
            return;
        }

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProviderClassGoods));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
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
            this.uiPanel0Container.Size = new System.Drawing.Size(789, 208);
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Size = new System.Drawing.Size(406, 315);
            // 
            // uiPanel2Container
            // 
            this.uiPanel2Container.Size = new System.Drawing.Size(343, 315);
            // 
            // GridTop
            // 
            this.GridTop.Size = new System.Drawing.Size(789, 208);
            this.GridTop.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.GridTop_CurrentRowChanged);
            this.GridTop.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.GridTop_SelectColumnSettingItem);
            // 
            // GridLeft
            // 
            this.GridLeft.Size = new System.Drawing.Size(406, 315);
            this.GridLeft.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.GridLeft_SelectColumnSettingItem);
            // 
            // GridRigth
            // 
            this.GridRigth.Size = new System.Drawing.Size(343, 315);
            this.GridRigth.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.GridRigth_SelectColumnSettingItem);
            // 
            // uiPanel3Container
            // 
            this.uiPanel3Container.Size = new System.Drawing.Size(32, 338);
            // 
            // pnlTop
            // 
            this.pnlTop.Size = new System.Drawing.Size(789, 212);
            // 
            // pnlLeft
            // 
            this.pnlLeft.Size = new System.Drawing.Size(406, 338);
            this.pnlLeft.Text = "";
            // 
            // pnlRigth
            // 
            this.pnlRigth.Location = new System.Drawing.Point(442, 212);
            this.pnlRigth.Size = new System.Drawing.Size(347, 338);
            this.pnlRigth.Text = "";
            // 
            // pnlButton
            // 
            this.pnlButton.Location = new System.Drawing.Point(406, 212);
            this.pnlButton.Size = new System.Drawing.Size(36, 338);
            // 
            // btnMultiToRigth
            // 
            this.btnMultiToRigth.Visible = false;
            // 
            // btnMultiToLeft
            // 
            this.btnMultiToLeft.Visible = false;
            // 
            // btnOneToRigth
            // 
            this.btnOneToRigth.Image = ((System.Drawing.Image)(resources.GetObject("btnOneToRigth.Image")));
            this.btnOneToRigth.Click += new System.EventHandler(this.btnOneToRigth_Click);
            // 
            // btnOneToLeft
            // 
            this.btnOneToLeft.Image = ((System.Drawing.Image)(resources.GetObject("btnOneToLeft.Image")));
            this.btnOneToLeft.Click += new System.EventHandler(this.btnOneToLeft_Click);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlTop.Id = new System.Guid("f7e07bf4-6a93-478c-926c-090df67fa94c");
            this.PanelManagerMain.Panels.Add(this.pnlTop);
            this.pnlRigth.Id = new System.Guid("7b829189-c51b-4816-ba2b-de86489ed15c");
            this.PanelManagerMain.Panels.Add(this.pnlRigth);
            this.pnlButton.Id = new System.Guid("0767a406-84e5-37a0-01b2-37b7d32d8ff5");
            this.PanelManagerMain.Panels.Add(this.pnlButton);
            this.pnlLeft.Id = new System.Guid("c3e15a52-7fa5-411c-a153-82aee13a08a3");
            this.PanelManagerMain.Panels.Add(this.pnlLeft);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("f7e07bf4-6a93-478c-926c-090df67fa94c"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(789, 212), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("7b829189-c51b-4816-ba2b-de86489ed15c"), Janus.Windows.UI.Dock.PanelDockStyle.Right, new System.Drawing.Size(347, 338), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("0767a406-84e5-37a0-01b2-37b7d32d8ff5"), Janus.Windows.UI.Dock.PanelDockStyle.Right, new System.Drawing.Size(36, 338), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("c3e15a52-7fa5-411c-a153-82aee13a08a3"), Janus.Windows.UI.Dock.PanelDockStyle.Left, new System.Drawing.Size(406, 338), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("33bd38ff-b55e-43b8-af65-19ce8c02685d"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("470ee3ec-9d6e-4342-820d-5fc0c4ed8f89"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("c1c1d446-daf1-44a2-a03c-3ceeb1346b23"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("cf2513d7-5faa-4d5b-ae4c-9a2721c26a23"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "(无)");
            // 
            // frmProviderClassGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 550);
            this.Name = "frmProviderClassGoods";
            this.Text = "服务项目类别";
            this.Load += new System.EventHandler(this.frmProviderClassGoods_Load);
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
