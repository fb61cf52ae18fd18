/*
 * Edits a tree of places held in a self-referencing grid, where each row points to its father row
 * and stores its depth as a level. The constructor makes the location object the form's operation
 * class, binds its fields to four input controls, and feeds the type search box from a
 * location-type object. On load, and after each successful OpenShowSp, tarahiGrid binds the grid,
 * builds the tree and shows four columns. Selecting a row or entering new mode presets the type
 * from the row's level. SaveChange fills in the father and level before the base save runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass.Common;
using Telerik.WinControls.UI;
using TextRuler;
using Janus.Windows.GridEX;
using CustomControls;
using Janus.Windows.Ribbon;
using Types;

namespace BelmeTra
{
    public partial class frmLocation : BaseF2.frmBasicSimple
    {

        #region decelare
        /// <summary>
        /// Business object for place rows and also the form's operation class, so its field infos
        /// carry values between the controls, the grid and the save.
        /// </summary>
        ComLocation mLocation;
        /// <summary>
        /// Used only to supply the rows, the key field and the description field for the type
        /// search box.
        /// </summary>
        ComLocationType mLocationType;
        #endregion

        #region constructors
        /// <summary>
        /// Builds the controls only. mLocation and mLocationType stay null here, so every data
        /// method below needs the constructor that takes form data.
        /// </summary>
        public frmLocation()
        {
            InitializeComponent();
        }
        /// <param name="AData">اطلاعات مربوط به فرم به صورت شی   </param>
        public frmLocation(DataApp.TData AData)
            : base(AData)
        {
            InitializeComponent();
            // Both business objects share the form's middle layer.
            mLocation = new ComLocation(FData.MiddleLayer);
            mLocationType = new ComLocationType(FData.MiddleLayer);
            // mLocation becomes the operation class that the base form uses to load and save
            // records.
            FOperationClass = mLocation;
            // Each call pairs a field info with the control that shows it, under the given name.
            // The type key and its description both go to the same search box, at 45 and 46.
            FOperationClass.AddRealation(mLocation.LocationCode, rceLocationCode, "LocationCode");
            FOperationClass.AddRealation(mLocation.LocationDesc, txtLocationDesc, "txtLocationDesc");
            FOperationClass.AddRealation(mLocation.PreNumber, udPreNumber, "udPreNumber");
            FOperationClass.AddRealation(mLocation.LocationTypeID, srcLocationType, "LocationTypeID");
            FOperationClass.AddRealation(mLocation.LocationTypeDesc, srcLocationType, "LocationTypeDesc");
            // The search box lists every location type from MainShow and ignores the query text.
            srcLocationType.MethodGetData = srcLocationType_MethodGetData;
            // The search box lays out its list with the type object's SetDataGrid1.
            srcLocationType.SetDataGrid = mLocationType.SetDataGrid1;
            // The column names come from the type object, so KeyValue and Desc1Value refer to its
            // key and description columns.
            srcLocationType.KeyFieldName = this.mLocationType.KeyFieldName;
            srcLocationType.Desc1FieldName = this.mLocationType.LocationTypeDesc.GridFieldName;
        }
        #endregion

        #region methode
        /// <summary>
        /// Lays out MainGrid as a tree. It runs from Load and again from OpenShowSp after fresh
        /// data is bound, so every setting here is applied again each time.
        /// </summary>
        private void tarahiGrid()
        {
            // Rebuilds the column set from the bound data. The tree and visibility settings that
            // follow must come after it.
            MainGrid.gridMain.RetrieveStructure();
            MainGrid.gridMain.GridLines = GridLines.Both;
            MainGrid.gridMain.HideSelection = HideSelection.Highlight;

            //Initialize self referencing settings for the table.
            MainGrid.gridMain.RootTable.HierarchicalMode = HierarchicalMode.SelfReference;
            // The grid builds the tree by matching each row's FatherLocationID to another row's
            // LocationID.
            MainGrid.gridMain.RootTable.SelfReferencingSettings.ParentDataMember = mLocation.LocationID.GridFieldName;
            MainGrid.gridMain.RootTable.SelfReferencingSettings.ChildDataMember = mLocation.FatherLocationID.GridFieldName;
            MainGrid.gridMain.RootTable.SelfReferencingSettings.ExpandColumn =
                MainGrid.gridMain.Tables[0].Columns[mLocation.LocationDesc.GridFieldName];

            MainGrid.gridMain.RootTable.Columns[mLocation.LocationDesc.GridFieldName].ShowRowSelector = false;
            // Each tree level is indented 15 more than its parent.
            MainGrid.gridMain.Indent = 15;

            // All columns are hidden first. Then only the four fields listed below are made
            // visible.
            foreach (GridEXColumn ColumnDataBase in MainGrid.gridMain.RootTable.Columns)
                ColumnDataBase.Visible = false;
            System.Collections.Generic.List<BaseOperationClass.TBaseOperation.FieldInfo> ListFieldSelect =
                new System.Collections.Generic.List<BaseOperationClass.TBaseOperation.FieldInfo>();
            ListFieldSelect.Add(mLocation.LocationDesc);
            ListFieldSelect.Add(mLocation.LocationCode);
            ListFieldSelect.Add(mLocation.LocationTypeDesc);
            ListFieldSelect.Add(mLocation.PreNumber);
            // SetFieldInfoVisible receives only these four fields, after the loop above has hidden
            // every grid column.
            mLocation.SetFieldInfoVisible(ListFieldSelect);

            // Sets the column order: description, code, dialling prefix, then type.
            this.mLocation.LocationDesc.DisplayIndex = 1;
            // Only the description column gets a fixed width of 200.
            this.mLocation.LocationDesc.Width = 200;
            this.mLocation.LocationCode.DisplayIndex = 2;
            this.mLocation.PreNumber.DisplayIndex = 3;
            this.mLocation.LocationTypeDesc.DisplayIndex = 4;
            string loMessage = string.Empty;
            // No column values are passed here. A failed bind shows the message, but the layout
            // steps below still run.
            if (!FOperationClass.SetDataGrid1(MainGrid, null, ref loMessage))
            {
                MessageBox.Show(loMessage);
            }
            // The expand column is assigned again after SetDataGrid1, so the tree expands on the
            // description column once the grid is bound.
            MainGrid.gridMain.RootTable.SelfReferencingSettings.ExpandColumn =
                MainGrid.gridMain.Tables[0].Columns[mLocation.LocationDesc.GridFieldName];
            // The description column shows image 0 beside its text on every row.
            MainGrid.gridMain.Tables[0].Columns[mLocation.LocationDesc.GridFieldName].ColumnType = Janus.Windows.GridEX.ColumnType.ImageAndText;
            MainGrid.gridMain.Tables[0].Columns[mLocation.LocationDesc.GridFieldName].ImageIndex = 0;
            // Expanding a node also selects its row.
            MainGrid.gridMain.SelectOnExpand = true;


        }
        private void frmCommonList_Load(object sender, EventArgs e)
        {
            tarahiGrid();
        }
        /// <summary>
        /// ذخیره تغییرات
        /// </summary>
        /// <returns></returns>
        protected override bool SaveChange()
        {
            // Only the new and edit states change the fields. In any other state the values go to
            // the base save unchanged.
            if (FFormStat == TFormStat.fsNew)
            {
                // When a row with a LocationID is selected, the new place is added as a child of
                // that row.
                if (MainGrid.GetCurrentRow() != null && MainGrid.GetCurrentRow()[mLocation.LocationID.GridFieldName].ToString() != ""
                    )
                {
                    // The check above makes sure the ID cell is not empty before it is converted.
                    int LocationID = Convert.ToInt32(MainGrid.GetCurrentRow()[mLocation.LocationID.GridFieldName]);
                    mLocation.FatherLocationID.Value = LocationID;
                    // The new place goes one level below the selected row. For example, a selected
                    // county at level 2 gives the new row level 3 and the county's ID as its
                    // father.
                    mLocation.Level.Value = (int)MainGrid.GetCurrentRow()[mLocation.Level.GridFieldName] + 1;
                }
                else
                {
                    // With no usable parent the row is saved as a root. With no current row,
                    // Convert.ToInt32(null) is 0, so the level becomes 1. With a row whose ID is
                    // empty, the level is that row's level plus one.
                    mLocation.FatherLocationID.Value = null;
                    mLocation.Level.Value = Convert.ToInt32(MainGrid.GetCurrentRow() != null ? MainGrid.GetCurrentRow()[mLocation.Level.GridFieldName] : null) + 1;

                }
            }
            else if (FFormStat == TFormStat.fsEdit)
            {
                // On edit, the father is taken from the current row so the place keeps its
                // position in the tree. A stored 0 is written back as 0.
                mLocation.FatherLocationID.Value = (int)MainGrid.GetCurrentRow()[mLocation.FatherLocationID.GridFieldName] == 0 ? 0 : MainGrid.GetCurrentRow()[mLocation.FatherLocationID.GridFieldName];
            }
            // The base class saves the values once the father and level fields have been filled
            // in.
            return base.SaveChange();
            
        }
        /// <summary>
        /// Wired to MainGrid.CurrentRowChanged in InitializeComponent. A null row leaves both the
        /// panel and the type unchanged.
        /// </summary>
        private void MainGrid_CurrentRowChanged(DataRow par_Row)
        {
            if (par_Row != null)
            {
                // Level 0 rows cannot be edited, so the input panel is disabled while one is
                // selected.
                if (System.Convert.ToInt16(par_Row[mLocation.Level.GridFieldName]) == 0)
                {
                    pnlBaseBottom.Enabled = false;
                }
                else
                {
                    pnlBaseBottom.Enabled = true;
                }
                // The type is preset from the selected row's own level, so the search box shows
                // that row's type.
                SetAgLocationTypeID(System.Convert.ToInt16(par_Row[mLocation.Level.GridFieldName]));
            }
        }

        /// <summary>
        /// Maps tree levels 1 to 4 to a fixed location type key and its description. For any other
        /// level the search box keeps its previous value.
        /// </summary>
        private void SetAgLocationTypeID(int par_Level)
        {
            // Each case sets the key and the description together, so the box never pairs one
            // case's key with another case's text.
            switch (par_Level)
            {
                case 1:
                    srcLocationType.KeyValue = 10000002;
                    srcLocationType.Desc1Value = "استان";
                    break;
                case 2:
                    srcLocationType.KeyValue = 10000003;
                    srcLocationType.Desc1Value = "شهرستان";
                    break;
                case 3:
                    srcLocationType.KeyValue = 10000004;
                    srcLocationType.Desc1Value = "شهر";
                    break;
                case 4:
                    srcLocationType.KeyValue = 10000005;
                    srcLocationType.Desc1Value = "منطقه";
                    break;
            }
        }
        protected override bool SetNewMode()
        {
            // The base result is not used. This override always returns true.
            base.SetNewMode();
            // The level cell may be null or DBNull. If it has a value, the type is preset for the
            // next level, so a selected province (level 1) presets the level 2 type.
            if (MainGrid.GetCurrentRow() != null && MainGrid.GetCurrentRow()[mLocation.Level.GridFieldName] != null && MainGrid.GetCurrentRow()[mLocation.Level.GridFieldName] != DBNull.Value)
            {
                // A selected level 4 row gives 5 here, which matches no case, so the type shown
                // stays as it was.
                SetAgLocationTypeID(System.Convert.ToInt16(MainGrid.GetCurrentRow()[mLocation.Level.GridFieldName]) + 1);
            }
            // The panel is enabled even under a level 0 row, so children can still be added
            // beneath it.
            pnlBaseBottom.Enabled = true;
            return true;
        }
        /// <summary>
        /// اجرای مراحل انتخاب فرم
        /// </summary>
        /// <returns></returns>
        protected override bool OpenShowSp()
        {
            // Receives SetDataGrid1's error text. Unlike in tarahiGrid, the text is not shown
            // here.
            string loMessage = "";
            // The grid is only laid out again when data was loaded and bound. Browse mode is set
            // in either case.
            if (mLocation.MainShow(FData.SessionId) != null && mLocation.SetDataGrid1(MainGrid, _arrInfoColumnValue, ref loMessage))
            {
                // A null result from MainShow skips SetDataGrid1, because && stops at the first
                // false operand.
                tarahiGrid();

            }
            // Called even when loading failed, so the form always ends in browse mode.
            SetBrowseMode(true);
            return true;
        }
        #endregion

        #region Dispose
        private IContainer components = null;
        /// <summary>
        /// components is disposed only when it is set. base.Dispose runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            this.txtLocationDesc = new CustomControls.CustomEdit();
            this.rceLocationCode = new CustomControls.CustomEdit();
            this.srcLocationType = new CustomControls.SearchBox();
            this.udPreNumber = new CustomControls.CustomEdit();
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
            this.PanelContBaseBottom.Size = new System.Drawing.Size(450, 104);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.udPreNumber);
            this.pnlBaseControl.Controls.Add(this.srcLocationType);
            this.pnlBaseControl.Controls.Add(this.rceLocationCode);
            this.pnlBaseControl.Controls.Add(this.txtLocationDesc);
            this.pnlBaseControl.Size = new System.Drawing.Size(450, 104);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 362);
            this.pnlBaseBottom.Size = new System.Drawing.Size(452, 107);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(348, 0);
            this.pictureBox1.Size = new System.Drawing.Size(104, 28);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(452, 334);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(452, 334);
            // 
            // MainGrid
            // 
            this.MainGrid.ShowToolBarPanel = true;
            this.MainGrid.Size = new System.Drawing.Size(452, 334);
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(452, 334);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(372, 7);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 15);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(452, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 469);
            this.sbBaseMain.Size = new System.Drawing.Size(452, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 366);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("34dfa31d-8246-4ae6-861a-5559b074849f");
            this.PanelManagerMain.Panels.Add(((Janus.Windows.UI.Dock.UIPanelBase)(this.pnlBaseBottom)));
            this.pnlJanusBaseGrid.Id = new System.Guid("44295f33-d284-4449-bd28-ac531a831612");
            this.PanelManagerMain.Panels.Add(((Janus.Windows.UI.Dock.UIPanelBase)(this.pnlJanusBaseGrid)));
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("34dfa31d-8246-4ae6-861a-5559b074849f"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(452, 107), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("44295f33-d284-4449-bd28-ac531a831612"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(452, 334), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("59831fbb-a149-404b-9b12-f43be946f65e"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("61d5b49f-2c4e-42a1-b60b-d5571abd8346"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("d08a231c-6dd2-4e80-bb0a-7605ef01d462"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // txtLocationDesc
            // 
            this.txtLocationDesc.AllowNegative = false;
            this.txtLocationDesc.AllowNewline = true;
            this.txtLocationDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLocationDesc.CanShowBigTextEdit = true;
            this.txtLocationDesc.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtLocationDesc.FloatCount = 4;
            this.txtLocationDesc.IsCurency = false;
            this.txtLocationDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtLocationDesc.LabelText = "نام مکان";
            this.txtLocationDesc.LabelVisable = true;
            this.txtLocationDesc.Location = new System.Drawing.Point(298, 13);
            this.txtLocationDesc.Name = "LocationDesc";
            this.txtLocationDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtLocationDesc.Size = new System.Drawing.Size(62, 21);
            this.txtLocationDesc.TabIndex = 0;
            this.txtLocationDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtLocationDesc.Value = "";
            // 
            // rceLocationCode
            // 
            this.rceLocationCode.AllowNegative = false;
            this.rceLocationCode.AllowNewline = true;
            this.rceLocationCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rceLocationCode.CanShowBigTextEdit = true;
            this.rceLocationCode.DesignMode = CustomControls.Common.eDesignMode.None;
            this.rceLocationCode.FloatCount = 4;
            this.rceLocationCode.IsCurency = false;
            this.rceLocationCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.rceLocationCode.LabelText = "کد مکان";
            this.rceLocationCode.LabelVisable = true;
            this.rceLocationCode.Location = new System.Drawing.Point(33, 40);
            this.rceLocationCode.Name = "LocationCode";
            this.rceLocationCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rceLocationCode.Size = new System.Drawing.Size(327, 21);
            this.rceLocationCode.TabIndex = 2;
            this.rceLocationCode.TextType = CustomControls.CustomEdit.eTextType.String;
            this.rceLocationCode.Value = "";
            // 
            // srcLocationType
            // 
            this.srcLocationType.AllowChangeHeight = false;
            this.srcLocationType.AllowOnlineSearch = true;
            this.srcLocationType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.srcLocationType.BackColor = System.Drawing.Color.Transparent;
            this.srcLocationType.ColorScheme = null;
            this.srcLocationType.Desc1FieldName = null;
            this.srcLocationType.Desc1Value = "";
            this.srcLocationType.Desc1With = 78;
            this.srcLocationType.Desc2FieldName = null;
            this.srcLocationType.Desc2Value = "";
            this.srcLocationType.Enabled = false;
            this.srcLocationType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srcLocationType.GridShowMode = CustomControls.SearchBox.eGridShowMode.Column;
            this.srcLocationType.InfoColumnValue = null;
            this.srcLocationType.KeyFieldName = null;
            this.srcLocationType.KeyValue = null;
            this.srcLocationType.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.srcLocationType.LabelText = "نوع مکان";
            this.srcLocationType.LabelVisable = true;
            this.srcLocationType.Location = new System.Drawing.Point(33, 13);
            this.srcLocationType.MethodGetData = null;
            this.srcLocationType.MultiSelect = false;
            this.srcLocationType.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Ribbon;
            this.srcLocationType.Name = "LocationTypeID";
            this.srcLocationType.NewRecordClass = null;
            this.srcLocationType.ReadOnly = false;
            this.srcLocationType.ReOpenDataTable = false;
            this.srcLocationType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srcLocationType.SaveGridInfo = null;
            this.srcLocationType.ShowDesc2 = false;
            this.srcLocationType.ShowOpenFormButton = false;
            this.srcLocationType.Size = new System.Drawing.Size(98, 21);
            this.srcLocationType.SpecifySelectedRow = true;
            this.srcLocationType.TabIndex = 1;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.srcLocationType.TreeModeOption = treeModeOptionClass1;
            this.srcLocationType.VisualStyleManager = null;
            // 
            // udPreNumber
            // 
            this.udPreNumber.AllowNegative = false;
            this.udPreNumber.AllowNewline = true;
            this.udPreNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.udPreNumber.CanShowBigTextEdit = true;
            this.udPreNumber.DesignMode = CustomControls.Common.eDesignMode.None;
            this.udPreNumber.FloatCount = 4;
            this.udPreNumber.IsCurency = false;
            this.udPreNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.udPreNumber.LabelText = "پیش شماره";
            this.udPreNumber.LabelVisable = true;
            this.udPreNumber.Location = new System.Drawing.Point(315, 67);
            this.udPreNumber.Name = "PreNumber";
            this.udPreNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.udPreNumber.Size = new System.Drawing.Size(45, 21);
            this.udPreNumber.TabIndex = 3;
            this.udPreNumber.TextType = CustomControls.CustomEdit.eTextType.String;
            this.udPreNumber.Value = "";
            // 
            // frmLocation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 492);
            this.Name = "frmLocation";
            this.Text = "مکان";
            this.Load += new System.EventHandler(this.frmCommonList_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).EndInit();
            this.pnlJanusBaseGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).EndInit();
            this.toolBarBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion
        /// <summary>
        /// Input controls placed on pnlBaseControl by InitializeComponent and bound to mLocation
        /// fields in the constructor.
        /// </summary>
        private CustomEdit txtLocationDesc;
        private CustomEdit rceLocationCode;
        private SearchBox srcLocationType;
        private CustomEdit udPreNumber;

        #endregion

        #region methode
        /// <summary>
        /// Calls MainShow with the form's session on each request and hands the returned table
        /// straight to the search box.
        /// </summary>
        private System.Data.DataTable srcLocationType_MethodGetData(string pcQuery)
        {
            return mLocationType.MainShow(FData.SessionId);
        }
        #endregion
    }
}
