/*
 * Keeps a tree of customer classes for one customer type, chosen in the CB5 search box. The
 * constructor binds the class fields to the edit boxes and points CB5 at the customer-type list.
 * On load, and after each non-empty CB5 selection, SetFilterSearchBox reloads the classes of that
 * type and InitGrid lays them out as a self-referencing tree. SaveChange fills in the type, level
 * and father from CB5 and the current grid row before the base save runs. FOperationClass and
 * saleCustomerClass are the same object, so values set on one are what the base form reads and
 * saves.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BaseF2;
using CustomControls;
using Janus.Windows.GridEX;
using Types;
using DataApp;

namespace SaleF
{
    public class frmSaleCustomerClass : frmBasicSimple
    {
        /// <summary>
        /// Supplies the customer-type rows, key field and description field that CB5 shows; it is
        /// built for the CustomerClass common type.
        /// </summary>
        BaseOperationClass.Common.CommonInfo commonInfo;
        BaseOperationClass.Sale.SaleCustomerClass saleCustomerClass;
        /// <summary>
        /// Replaced on every SetFilterSearchBox call, so it only ever holds the current type
        /// filter.
        /// </summary>
        BaseOperationClass.TBaseOperation.TMethodInfo methodInfo;

        private System.ComponentModel.IContainer components;
        private CustomControls.CustomEdit txtCustomerClassCode;
        private CustomControls.CustomEdit txtCustomerClassDesc;
        private CustomControls.SearchBox CB5;
        private CustomControls.CustomCheckBox chkInActive;
        private System.Windows.Forms.ImageList imageList1;

        /// <summary>
        /// Builds only the controls; the data objects and the CB5 wiring are set up only in the
        /// TData overload.
        /// </summary>
        public frmSaleCustomerClass()
        {
            InitializeComponent();
        }

        public frmSaleCustomerClass(TData AData)
            : base(AData)
        {
            InitializeComponent();
            saleCustomerClass = new BaseOperationClass.Sale.SaleCustomerClass(FData.MiddleLayer);
            commonInfo = new BaseOperationClass.Common.CommonInfo(FData.MiddleLayer, BaseOperationClass.Common.CommonInfo.TCommonType.CustomerClass);
            // Sharing one object means field values assigned in SaveChange are the ones the base
            // save and SetDataGrid1 work with.
            FOperationClass = saleCustomerClass;
            FOperationClass.AddRealation(saleCustomerClass.CustomerClassCode, txtCustomerClassCode, "کد");
            FOperationClass.AddRealation(saleCustomerClass.CustomerClassDesc, txtCustomerClassDesc, "شرح");
            FOperationClass.AddRealation(saleCustomerClass.InActive, chkInActive, "غیر فعال");
            // CB5 calls this each time it needs its rows; the lambda ignores its argument and
            // always asks for the full type list for this session.
            CB5.MethodGetData = s => commonInfo.MainShow(FData.SessionId);
            CB5.SetDataGrid = commonInfo.SetDataGrid1;
            // With the key field taken from commonInfo, CB5.KeyValue is the type ID that
            // SetFilterSearchBox and SaveChange use.
            CB5.KeyFieldName = commonInfo.KeyFieldName;
            CB5.Desc1FieldName = commonInfo.CommonDesc.GridFieldName;
        }

        private void InitGrid()
        {
            // Columns come from the bound data source, so the column lookups by GridFieldName
            // below depend on this call running first.
            MainGrid.gridMain.RetrieveStructure();
            MainGrid.gridMain.GridLines = GridLines.Both;
            MainGrid.gridMain.HideSelection = HideSelection.HighlightInactive;
            // The grid is drawn as a tree by linking each row's father ID to its parent's class
            // ID.
            MainGrid.gridMain.RootTable.HierarchicalMode = HierarchicalMode.SelfReferencing;
            MainGrid.gridMain.RootTable.SelfReferencingSettings.ParentDataMember = saleCustomerClass.CustomerClassID.GridFieldName;
            MainGrid.gridMain.RootTable.SelfReferencingSettings.ChildDataMember = saleCustomerClass.FatherId.GridFieldName;
            // The expand buttons and indenting appear in the description column.
            MainGrid.gridMain.RootTable.SelfReferencingSettings.ExpandColumn = MainGrid.gridMain.Tables[0].Columns[saleCustomerClass.CustomerClassDesc.GridFieldName];
            MainGrid.gridMain.RootTable.Columns[saleCustomerClass.CustomerClassDesc.GridFieldName].ShowRowSelector = false;
            MainGrid.gridMain.ImageList = imageList1;
            // Each tree level is shifted 15 pixels further than its parent.
            MainGrid.gridMain.Indent = 15;

            // Every column is hidden first so only the description, code and inactive fields
            // listed below are shown.
            foreach (GridEXColumn col in MainGrid.gridMain.RootTable.Columns)
            {
                col.Visible = false;
            }

            System.Collections.Generic.List<BaseOperationClass.TBaseOperation.FieldInfo> lst = new System.Collections.Generic.List<BaseOperationClass.TBaseOperation.FieldInfo>();
            lst.Add(saleCustomerClass.CustomerClassDesc);
            lst.Add(saleCustomerClass.CustomerClassCode);
            lst.Add(saleCustomerClass.InActive);
            saleCustomerClass.SetFieldInfoVisible(lst);
            // Description comes first at width 250, then code; inactive keeps whatever order
            // SetFieldInfoVisible gives it.
            saleCustomerClass.CustomerClassDesc.DisplayIndex = 1;
            saleCustomerClass.CustomerClassDesc.Width = 250;

            saleCustomerClass.CustomerClassCode.DisplayIndex = 2;

            string s = string.Empty;
            // On failure s holds the error text, which is shown; the rest of the layout still
            // runs.
            if (!FOperationClass.SetDataGrid1(MainGrid, null, ref s, null))
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(s);
            }

            // The expand column and folder image are set again after SetDataGrid1, since that call
            // reapplies grid layout.
            MainGrid.gridMain.RootTable.SelfReferencingSettings.ExpandColumn = MainGrid.gridMain.Tables[0].Columns[saleCustomerClass.CustomerClassDesc.GridFieldName];
            MainGrid.gridMain.Tables[0].Columns[saleCustomerClass.CustomerClassDesc.GridFieldName].ColumnType = ColumnType.ImageAndText;
            MainGrid.gridMain.Tables[0].Columns[saleCustomerClass.CustomerClassDesc.GridFieldName].ImageIndex = 0;
            // Expanding a node also selects it, so the row SaveChange uses as parent follows what
            // the user opened.
            MainGrid.gridMain.SelectOnExpand = true;
        }

        /// <summary>
        /// Returning false stops the save; both form states set PersonTypeId, level and father
        /// before base.SaveChange sees them.
        /// </summary>
        protected override bool SaveChange()
        {
            // Saving is refused while no customer type is chosen; the box starts with KeyValue 0,
            // so both null and "0" count as unset.
            if (this.CB5.KeyValue == null || this.CB5.KeyValue.ToString() == "0")
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("لطفا ابتدا " + "نوع مشتری" + " را انتخاب نمایید", null);
                return false;
            }

            if (FFormStat == TFormStat.fsNew)
            {
                // The new class is stored under the type currently shown in the tree.
                saleCustomerClass.PersonTypeId.Value = CB5.KeyValue;
                int _Level = 0;
                // A current row whose level is -1 is treated as no parent, so the new class
                // becomes a root at level 0 with no father; any other row becomes the parent, e.g.
                // a selected row at level 2 with ID 15 gives a new child at level 3 under 15.
                if (MainGrid.GetCurrentRow(false) != null && (int)MainGrid.GetCurrentRow(false)[(saleCustomerClass.CustomerClassLevel.GridFieldName)] != -1)
                {
                    _Level = (int)MainGrid.GetCurrentRow(false)[(saleCustomerClass.CustomerClassLevel.GridFieldName)];
                    // The level is read with a direct cast, so that column must hold a boxed int,
                    // while the ID goes through Convert.ToInt32.
                    int _FatherId = Convert.ToInt32(MainGrid.GetCurrentRow(false)[(saleCustomerClass.CustomerClassID.GridFieldName)]);
                    saleCustomerClass.CustomerClassLevel.Value = _Level + 1;
                    saleCustomerClass.FatherId.Value = _FatherId;
                }
                else
                {
                    saleCustomerClass.FatherId.Value = DBNull.Value;
                    saleCustomerClass.CustomerClassLevel.Value = 0;
                }
            }
            else if (FFormStat == TFormStat.fsEdit)
            {
                // In edit mode a null or DBNull type falls back to 127 instead of being refused.
                saleCustomerClass.PersonTypeId.Value = (CB5.KeyValue == DBNull.Value || CB5.KeyValue == null) ? 127 : CB5.KeyValue;
                // Editing needs a current row that is not a level -1 row; otherwise the save is
                // abandoned without a message.
                if (MainGrid.GetCurrentRow(false) == null || (int)MainGrid.GetCurrentRow(false)[(saleCustomerClass.CustomerClassLevel.GridFieldName)] == -1)
                {
                    return false;
                }
                // The level is taken from the current grid row, so edits keep the entry at its
                // existing depth.
                saleCustomerClass.CustomerClassLevel.Value = Convert.ToInt32(MainGrid.GetCurrentRow(false)[(saleCustomerClass.CustomerClassLevel.GridFieldName)]);
                // FatherId keeps the value it already has, so an edit never moves the entry to
                // another parent.
                saleCustomerClass.FatherId.Value = saleCustomerClass.FatherId.Value;
            }

            return base.SaveChange();
        }

        /// <summary>
        /// Runs when CB5 raises Selected, after the user picks a type.
        /// </summary>
        private void CB_Selected(object sender, SearchFormOutputData data)
        {
            // An empty selection keeps the current tree rather than reloading it.
            if (data.SelectRowCount == 0)
            {
                return;
            }

            SetFilterSearchBox();
        }

        /// <summary>
        /// Applying Search Box Condition on the Janus Grid Data Source.
        /// </summary>
        protected void SetFilterSearchBox()
        {
            // A fresh instance is made so the filter from an earlier type is not kept.
            methodInfo = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // The grid data is filtered to the customer type chosen in CB5, so the tree only holds
            // that type's classes.
            methodInfo.Filters.AddManualFilters("dbo.SaleCustomerClass.PersonTypeId", this.CB5.KeyValue, FilterInfo.eOperationType.EQ);
            string s = string.Empty;

            // The data is reloaded before InitGrid, which needs the retrieved structure to find
            // the self-referencing columns.
            saleCustomerClass.MainShow(FData.SessionId, methodInfo);
            // Unlike in InitGrid, any error text placed in s here is not shown.
            FOperationClass.SetDataGrid1(MainGrid, null, ref s, null);
            InitGrid();
        }

        /// <summary>
        /// Handles MainGrid.CurrentRowChanged; a null row means there is nothing to inspect.
        /// </summary>
        private void MainGrid_CurrentRowChanged(DataRow row)
        {
            if (row == null)
            {
                return;
            }

            // Level -1 rows clear the edit boxes so their values are not carried into a new entry.
            if ((int)row[saleCustomerClass.CustomerClassLevel.GridFieldName] == -1)
            {
                txtCustomerClassDesc.Text = "";
                txtCustomerClassCode.Text = "";
            }
        }

        /// <summary>
        /// Adds nothing of its own and passes the session ID straight to the base update.
        /// </summary>
        protected override bool DoUpdate(long SessionId)
        {
            return base.DoUpdate(SessionId);
        }

        private void frmSaleSupplierClass_Load(object sender, EventArgs e)
        {
            // The first load filters by the designer default KeyValue of 0.
            SetFilterSearchBox();
        }

        /// <summary>
        /// The components container owns imageList1, so disposing it also frees the folder image
        /// used by the tree.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls and wires CB5.Selected to CB_Selected, MainGrid.CurrentRowChanged
        /// to MainGrid_CurrentRowChanged and the form's Load event to frmSaleSupplierClass_Load. It
        /// gives CB5 a starting KeyValue of 0 and stores the Folder image at index 0, which
        /// InitGrid uses for the description column.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSaleCustomerClass));
            this.txtCustomerClassDesc = new CustomControls.CustomEdit();
            this.txtCustomerClassCode = new CustomControls.CustomEdit();
            this.CB5 = new CustomControls.SearchBox();
            this.chkInActive = new CustomControls.CustomCheckBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            this.PanelContBaseBottom.SuspendLayout();
            this.pnlBaseControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).BeginInit();
            this.pnlBaseBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).BeginInit();
            this.pnlJanusBaseGridContainer.SuspendLayout();
            this.pnlBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).BeginInit();
            this.pnlJanusBaseGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).BeginInit();
            this.toolBarBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Location = new System.Drawing.Point(1, 2);
            this.PanelContBaseBottom.Size = new System.Drawing.Size(504, 46);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.chkInActive);
            this.pnlBaseControl.Controls.Add(this.txtCustomerClassCode);
            this.pnlBaseControl.Controls.Add(this.txtCustomerClassDesc);
            this.pnlBaseControl.Size = new System.Drawing.Size(504, 46);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtCustomerClassDesc, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtCustomerClassCode, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.chkInActive, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 300);
            this.pnlBaseBottom.Size = new System.Drawing.Size(506, 49);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(439, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(506, 272);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Controls.Add(this.CB5);
            this.pnlBaseMain.Size = new System.Drawing.Size(506, 272);
            this.pnlBaseMain.Controls.SetChildIndex(this.MainGrid, 0);
            this.pnlBaseMain.Controls.SetChildIndex(this.CB5, 0);
            // 
            // MainGrid
            // 
            this.MainGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainGrid.Dock = System.Windows.Forms.DockStyle.None;
            this.MainGrid.Location = new System.Drawing.Point(0, 36);
            this.MainGrid.ShowToolBarPanel = true;
            this.MainGrid.Size = new System.Drawing.Size(506, 236);
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(506, 272);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(426, 7);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(506, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 349);
            this.sbBaseMain.Size = new System.Drawing.Size(506, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 304);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("00000000-0000-0000-0000-000000000002");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(506, 49), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(506, 272), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000003"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000004"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000005"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // txtCustomerClassDesc
            // 
            this.txtCustomerClassDesc.AllowNegative = false;
            this.txtCustomerClassDesc.AllowNewline = true;
            this.txtCustomerClassDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerClassDesc.CanShowBigTextEdit = true;
            this.txtCustomerClassDesc.CanShowCalculate = false;
            this.txtCustomerClassDesc.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtCustomerClassDesc.FloatCount = 4;
            this.txtCustomerClassDesc.IsCurency = false;
            this.txtCustomerClassDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtCustomerClassDesc.LabelText = "Description";
            this.txtCustomerClassDesc.LabelVisable = true;
            this.txtCustomerClassDesc.Location = new System.Drawing.Point(378, 13);
            this.txtCustomerClassDesc.Name = "txtCustomerClassDesc";
            this.txtCustomerClassDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCustomerClassDesc.Size = new System.Drawing.Size(100, 21);
            this.txtCustomerClassDesc.TabIndex = 0;
            this.txtCustomerClassDesc.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtCustomerClassDesc.Value = "";
            // 
            // txtCustomerClassCode
            // 
            this.txtCustomerClassCode.AllowNegative = false;
            this.txtCustomerClassCode.AllowNewline = true;
            this.txtCustomerClassCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerClassCode.CanShowBigTextEdit = true;
            this.txtCustomerClassCode.CanShowCalculate = false;
            this.txtCustomerClassCode.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtCustomerClassCode.FloatCount = 4;
            this.txtCustomerClassCode.IsCurency = false;
            this.txtCustomerClassCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtCustomerClassCode.LabelText = "Code";
            this.txtCustomerClassCode.LabelVisable = true;
            this.txtCustomerClassCode.Location = new System.Drawing.Point(140, 13);
            this.txtCustomerClassCode.Name = "txtCustomerClassCode";
            this.txtCustomerClassCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCustomerClassCode.Size = new System.Drawing.Size(200, 21);
            this.txtCustomerClassCode.TabIndex = 1;
            this.txtCustomerClassCode.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtCustomerClassCode.Value = "";
            // 
            // CB5
            // 
            this.CB5.AllowChangeHeight = false;
            this.CB5.AllowOnlineSearch = true;
            this.CB5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CB5.BackColor = System.Drawing.Color.Transparent;
            this.CB5.ColorScheme = null;
            this.CB5.Desc1FieldName = "";
            this.CB5.Desc1Value = "";
            this.CB5.Desc1With = 155;
            this.CB5.Desc2FieldName = "";
            this.CB5.Desc2Value = "";
            this.CB5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CB5.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.CB5.InfoColumnValue = null;
            this.CB5.KeyFieldName = "";
            this.CB5.KeyValue = 0;
            this.CB5.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.CB5.LabelText = "نوع مشتری";
            this.CB5.LabelVisable = true;
            this.CB5.Location = new System.Drawing.Point(249, 8);
            this.CB5.MethodGetData = null;
            this.CB5.MultiSelect = false;
            this.CB5.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.CB5.Name = "CB5";
            this.CB5.NewRecordClass = null;
            this.CB5.ReadOnly = false;
            this.CB5.ReOpenDataTable = false;
            this.CB5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CB5.SaveGridInfo = null;
            this.CB5.ShowDesc2 = false;
            this.CB5.ShowOpenFormButton = true;
            this.CB5.Size = new System.Drawing.Size(175, 21);
            this.CB5.SpecifySelectedRow = true;
            this.CB5.TabIndex = 15;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.CB5.TreeModeOption = treeModeOptionClass1;
            this.CB5.VisualStyleManager = null;
            this.CB5.Selected += new CustomControls.SearchBox.OnSelected(this.CB_Selected);
            // 
            // chkInActive
            // 
            this.chkInActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkInActive.Location = new System.Drawing.Point(2, 11);
            this.chkInActive.Name = "chkInActive";
            this.chkInActive.Size = new System.Drawing.Size(68, 23);
            this.chkInActive.TabIndex = 2;
            this.chkInActive.Text = "Inactive";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Folder");
            // 
            // frmSaleCustomerClass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(506, 372);
            this.Name = "frmSaleCustomerClass";
            this.Text = "Customer Class";
            this.Load += new System.EventHandler(this.frmSaleSupplierClass_Load);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
            this.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
            this.Controls.SetChildIndex(this.progressBaseMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            this.PanelContBaseBottom.ResumeLayout(false);
            this.pnlBaseControl.ResumeLayout(false);
            this.pnlBaseControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).EndInit();
            this.pnlBaseBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).EndInit();
            this.pnlJanusBaseGridContainer.ResumeLayout(false);
            this.pnlBaseMain.ResumeLayout(false);
            this.pnlBaseMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).EndInit();
            this.pnlJanusBaseGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).EndInit();
            this.toolBarBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
