/*
 * Shows voucher types, limited by a TifSpecialID filter, in the top grid, and the detection rules
 * of the selected type in the lower grid, where the detection type is picked from a combo column.
 * On load the top grid is filled first and then the combo column is built. Each change of the
 * current row in the top grid reloads the lower grid and rebuilds the combo column, which also
 * refills ArrCombobox. Each validated update in the lower grid is saved at once, using ArrCombobox
 * to turn the chosen description back into an id. A toolbar command opens
 * frmShowAllVoucherDetection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BaseOperationClass;
using BaseOperationClass.Common;
using BaseOperationClass.System;
using Janus.Windows.GridEX;
using DataApp;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.Common;
using Types;
using Janus.Windows.UI;
using CustomControls;
using MHMiddle;
using System.Data.SqlClient;

namespace BelmeTra
{
    /// <summary>
    /// Form based on BaseF2.frmBase, which supplies FData with the session id and the middle layer
    /// used by every query and save here.
    /// </summary>
    public class frmVoucherTypeDetection : BaseF2.frmBase
    {
        /// <summary>
        /// Voucher type business object. It loads and binds the top grid and supplies the field
        /// name used to read the selected voucher type id.
        /// </summary>
        private ComVoucherType oComVoucherType;
        /// <summary>
        /// Detection business object. It loads the lower grid for one voucher type and supplies the
        /// field names and caption for the combo column.
        /// </summary>
        private SysVoucherTypeDetection oSysVoucherTypeDetection;
        /// <summary>
        /// Holds pairs of {id, description} taken from the detection-type lookup. It is used to
        /// turn a chosen combo description back into its id.
        /// </summary>
        List<string[]> ArrCombobox = new List<string[]>();
        #region ctor

        /// <summary>
        /// Load Constructor
        /// </summary>
        public frmVoucherTypeDetection()
        {
            // Builds the controls only. The two business objects are created only in the
            // constructor taking TData, and the load and grid handlers rely on them.
            InitializeComponent();
        }

        public frmVoucherTypeDetection(DataApp.TData AData)
            : base(AData)
        {
            InitializeComponent();
            // FData is set up by base(AData) before these lines, so the business objects get its
            // middle layer.
            oSysVoucherTypeDetection = new SysVoucherTypeDetection(FData.MiddleLayer);
            oComVoucherType = new ComVoucherType(FData.MiddleLayer);
        }

        #endregion

        #region Private Method

        /// <summary>
        /// Runs a filtered select and then binds its result to grdVoucherType. Any error text goes
        /// into ErrStr.
        /// </summary>
        private void ShowDataInGrid()
        {
           
                TBaseOperation.TMethodInfo TMInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);

                string ErrStr = "";
                // Limits the voucher types to those whose TifSpecialID is 1, 2 or 8.
                TMInfo.Filters.AddManualFilters("VhC.TifSpecialID", new List<object>{1,2,8}, Types.FilterInfo.eOperationType.ltgteq);
                // The query has to run before SetDataGrid1, which binds what this call loaded.
                oComVoucherType.MainShowSelect(FData.SessionId, TMInfo);

                oComVoucherType.SetDataGrid1(grdVoucherType, null, ref ErrStr);
         }

        /// <summary>
        /// Rebuilds the combo column of grdDetection from the detection-type lookup, and rebuilds
        /// ArrCombobox from the same rows so the two stay in step.
        /// </summary>
        public void AddEditableColumn()
        {
            Janus.Windows.GridEX.GridEXValueListItemCollection lstVoucher = new Janus.Windows.GridEX.GridEXValueListItemCollection();
            CommonInfo oLookUpInfo = new CommonInfo(FData.MiddleLayer, CommonInfo.TCommonType.cVoucherDetectionType);
            DataTable rowNew = oLookUpInfo.MainShow(FData.SessionId, null);
            // A null row means the lookup returned nothing. In that case the existing combo column
            // and id list are left as they are and an error is shown.
            if (rowNew != null)
            {
                // Both lists are cleared before refilling, because this method runs again on every
                // row change and would otherwise duplicate the items.
                grdDetection.EditableColumn.Clear();
                ArrCombobox.Clear();

                foreach (DataRow Item in oLookUpInfo.MainTable.Rows)
                {
                    // The item value is the description text, so the grid cell holds the
                    // description and not the id. The id is recovered later from ArrCombobox.
                    lstVoucher.Add(Item[oLookUpInfo.CommonDesc.GridFieldName], Item[oLookUpInfo.CommonDesc.GridFieldName].ToString(), Convert.ToInt32(Item[oLookUpInfo.CommonId.GridFieldName]));
                    ArrCombobox.Add(new string[] {
                                Item[oLookUpInfo.CommonId.GridFieldName].ToString(),
                                Item[oLookUpInfo.CommonDesc.GridFieldName].ToString()});
                }
                // The combo is bound to the DetectionTypeDesc field, which the save handler reads
                // back by the same field name.
                CustomControls.EditableColumnItem ccit = new EditableColumnItem(oSysVoucherTypeDetection.DetectionTypeDesc.GridFieldName,
                                oSysVoucherTypeDetection.DetectionTypeDesc.Caption, EditableColumnItem.eColumnType.ComboBox);
                ccit.EditValueList = lstVoucher;
                grdDetection.EditableColumn.Add(ccit);
            }
            else
                FData.MiddleLayer.MessageCenter.ShowMessageError("GridFieldName1=VhC.TfList$", null);
        }

        #endregion

        private void frmVoucherTypeDetection_Load(object sender, EventArgs e)
        {
            // The top grid is filled before the combo column is built. Its first row change then
            // loads that type's detection rules.
            ShowDataInGrid();
            this.AddEditableColumn();
        }

        private void grdDetection_RowAndCellValidated(object sender, RowAndCellValidatedEventArgs e)
        {
            // Only updates are saved, one call per edited row, so each edit is saved at once.
            if (e.Type == RowAndCellValidaEventArgs.eType.Update)
            {
                // A fresh instance is used for the field names and for the save call.
                SysVoucherTypeDetection _SysVoucherTypeDetection = new SysVoucherTypeDetection(FData.MiddleLayer);
                // Reads the edited row through the index given by the event.
                DataRow rowNew = grdDetection.GetRowWithRowIndex(e.RowIndex);

                int TypeId = 0;
                // Maps the description picked in the combo back to its id by exact text match. If
                // no description matches, TypeId stays 0, so two lookup items with the same text
                // resolve to the first one.
                foreach (var item in ArrCombobox)
                {
                    if (item[1] == rowNew[_SysVoucherTypeDetection.DetectionTypeDesc.GridFieldName].ToString())
                    {
                        TypeId = Convert.ToInt32(item[0]);
                        break;
                    }
                }
                int? TypeIdEd = null;
                // A new row has no VoucherTypeId yet, so null is passed instead of converting
                // DBNull.
                if (rowNew[_SysVoucherTypeDetection.VoucherTypeId.GridFieldName] != DBNull.Value)
                {
                    // For example, take a row with VoucherTypeId 7, DetectionTypeId 5 and a
                    // description matching the pair {"3", text}. It is sent as 7, 5, 3 with flag
                    // 1. A new row with neither value set is sent as null, 3, 3 with flag 0.
                    TypeIdEd = Convert.ToInt32(rowNew[_SysVoucherTypeDetection.VoucherTypeId.GridFieldName]);
                }

                // Sends the current voucher type id, the row's own VoucherTypeId, the detection id
                // and the id matched from the chosen description. When the row has no
                // DetectionTypeId, the matched id is used in its place. The last argument is 2
                // when the row has a DetectionTypeId but its description was cleared, 0 when there
                // is no DetectionTypeId yet, and 1 otherwise.
                _SysVoucherTypeDetection.MainInsertUpdate(FData.SessionId, Convert.ToInt32(grdVoucherType.GetCurrentGridRow().Cells[oComVoucherType.VoucherTypeID.GridFieldName].Value), TypeIdEd, rowNew[_SysVoucherTypeDetection.DetectionTypeId.GridFieldName] != DBNull.Value ? Convert.ToInt32(rowNew[_SysVoucherTypeDetection.DetectionTypeId.GridFieldName]) : TypeId, TypeId, rowNew[_SysVoucherTypeDetection.DetectionTypeId.GridFieldName] != DBNull.Value && rowNew[_SysVoucherTypeDetection.DetectionTypeDesc.GridFieldName] == DBNull.Value ? 2 : rowNew[_SysVoucherTypeDetection.DetectionTypeId.GridFieldName] == DBNull.Value ? 0 : 1);
            }
        }

        /// <summary>
        /// Handles the top grid's current-row change. A null row means there is no current row, and
        /// nothing is reloaded.
        /// </summary>
        private void grdVoucherType_CurrentRowChanged(DataRow row)
        {
            if (row != null)
            {
                string ErrStr = "";
                // The detection grid is refreshed only when MainShow returns a result, so
                // otherwise the previous type's rules stay visible.
                if (oSysVoucherTypeDetection.MainShow(FData.SessionId, null, Convert.ToInt32(row[oComVoucherType.VoucherTypeID.GridFieldName])) != null)
                {
                    oSysVoucherTypeDetection.SetDataGrid1(grdDetection, null, ref ErrStr);
                    // Setting the grid data again can reset its columns, so the combo column is
                    // added once more after the rows are loaded.
                    AddEditableColumn();
                }
            }
        }

        private void UiCommandBar1_CommandClick(object sender, CommandEventArgs e)
        {
            if (e.Command == cmdAllVoucherDetection)
            {
                // The new form gets the same FData, so it uses the same session and middle layer.
                frmShowAllVoucherDetection oFrm = new frmShowAllVoucherDetection(FData);
                // Registers the overview window's handle as the parent form before it is shown.
                FData.SetParentForm(oFrm.Handle.ToInt32());
                oFrm.Show();
            }
        }

        #region Dispose

        /// <summary>
        /// Disposes the designer's component container, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion

        #region Designer
        /// <summary>
        /// Designer layout. The top grid is docked to the top at 188 pixels and the detection grid
        /// fills the rest. The Load, CurrentRowChanged, RowAndCellValidated and CommandClick
        /// handlers are wired here. Only cmdAllVoucherDetection is placed on the toolbar, while
        /// cmdProfiMain is registered just with the command manager. Both commands are created with
        /// the same key string and then given distinct Key values.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVoucherTypeDetection));
            this.grdVoucherType = new CustomControls.CustomGrid();
            this.grdDetection = new CustomControls.CustomGrid();
            this.uiCommandManager1 = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.UiCommandBar1 = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.cmdAllVoucherDetection = new Janus.Windows.UI.CommandBars.UICommand("AiP1Wd");
            this.cmdProfiMain = new Janus.Windows.UI.CommandBars.UICommand("AiP1Wd");
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UiCommandBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // 
            // grdVoucherType
            // 
            this.grdVoucherType.CustomCultureInfo = null;
            this.grdVoucherType.DataSource = null;
            this.grdVoucherType.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdVoucherType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdVoucherType.FuncMiladyToShamsi = null;
            this.grdVoucherType.FuncShamsiToMiladi = null;
            this.grdVoucherType.GetDate = null;
            this.grdVoucherType.GetTime = null;
            this.grdVoucherType.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdVoucherType.ImageList = null;
            this.grdVoucherType.janusSuperTip = null;
            this.grdVoucherType.KeyFieldName = null;
            this.grdVoucherType.Location = new System.Drawing.Point(0, 28);
            this.grdVoucherType.MustSaveColumn = false;
            this.grdVoucherType.MustSaveSort = true;
            this.grdVoucherType.Name = "grdVoucherType";
            this.grdVoucherType.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.grdVoucherType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdVoucherType.ShowAddButton = false;
            this.grdVoucherType.ShowCancelButton = false;
            this.grdVoucherType.ShowChartButton = false;
            this.grdVoucherType.ShowColumnHeader = true;
            this.grdVoucherType.ShowColumnSettingButton = true;
            this.grdVoucherType.ShowConfirmButton = false;
            this.grdVoucherType.ShowFilterButton = true;
            this.grdVoucherType.ShowFilterEditor = false;
            this.grdVoucherType.ShowGroupButton = true;
            this.grdVoucherType.ShowPrintButton = true;
            this.grdVoucherType.ShowSaveButton = false;
            this.grdVoucherType.ShowSearchPanel = true;
            this.grdVoucherType.ShowSelectorButton = true;
            this.grdVoucherType.ShowSumPanel = false;
            this.grdVoucherType.ShowToolBarPanel = true;
            this.grdVoucherType.ShowTotalRow = false;
            this.grdVoucherType.ShowUsageButton = true;
            this.grdVoucherType.ShowViewButton = true;
            this.grdVoucherType.Size = new System.Drawing.Size(454, 188);
            this.grdVoucherType.TabIndex = 4;
            this.grdVoucherType.TagSaveColumn = "";
            this.grdVoucherType.VisualFilter = null;
            this.grdVoucherType.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.grdVoucherType_CurrentRowChanged);
            // 
            // grdDetection
            // 
            this.grdDetection.CustomCultureInfo = null;
            this.grdDetection.DataSource = null;
            this.grdDetection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetection.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdDetection.FuncMiladyToShamsi = null;
            this.grdDetection.FuncShamsiToMiladi = null;
            this.grdDetection.GetDate = null;
            this.grdDetection.GetTime = null;
            this.grdDetection.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdDetection.ImageList = null;
            this.grdDetection.janusSuperTip = null;
            this.grdDetection.KeyFieldName = null;
            this.grdDetection.Location = new System.Drawing.Point(0, 216);
            this.grdDetection.MustSaveColumn = false;
            this.grdDetection.MustSaveSort = true;
            this.grdDetection.Name = "grdDetection";
            this.grdDetection.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.grdDetection.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdDetection.ShowAddButton = false;
            this.grdDetection.ShowCancelButton = false;
            this.grdDetection.ShowChartButton = false;
            this.grdDetection.ShowColumnHeader = true;
            this.grdDetection.ShowColumnSettingButton = true;
            this.grdDetection.ShowConfirmButton = false;
            this.grdDetection.ShowFilterButton = true;
            this.grdDetection.ShowFilterEditor = false;
            this.grdDetection.ShowGroupButton = true;
            this.grdDetection.ShowPrintButton = true;
            this.grdDetection.ShowSaveButton = false;
            this.grdDetection.ShowSearchPanel = true;
            this.grdDetection.ShowSelectorButton = true;
            this.grdDetection.ShowSumPanel = false;
            this.grdDetection.ShowToolBarPanel = true;
            this.grdDetection.ShowTotalRow = false;
            this.grdDetection.ShowUsageButton = true;
            this.grdDetection.ShowViewButton = true;
            this.grdDetection.Size = new System.Drawing.Size(454, 162);
            this.grdDetection.TabIndex = 5;
            this.grdDetection.TagSaveColumn = "";
            this.grdDetection.VisualFilter = null;
            this.grdDetection.RowAndCellValidated += new CustomControls.CustomGrid.OnRowAndCellValidated(this.grdDetection_RowAndCellValidated);
            // 
            // uiCommandManager1
            // 
            this.uiCommandManager1.BottomRebar = this.BottomRebar1;
            this.uiCommandManager1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.UiCommandBar1});
            this.uiCommandManager1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdProfiMain});
            this.uiCommandManager1.ContainerControl = this;
            this.uiCommandManager1.Id = new System.Guid("f18c9163-c882-4321-a7a2-9b62aa346e31");
            this.uiCommandManager1.LeftRebar = this.LeftRebar1;
            this.uiCommandManager1.RightRebar = this.RightRebar1;
            this.uiCommandManager1.ShowAddRemoveButton = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandManager1.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandManager1.ShowQuickCustomizeMenu = false;
            this.uiCommandManager1.ShowShadowUnderMenus = false;
            this.uiCommandManager1.TopRebar = this.TopRebar1;
            // 
            // BottomRebar1
            // 
            this.BottomRebar1.CommandManager = this.uiCommandManager1;
            this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomRebar1.Location = new System.Drawing.Point(0, 378);
            this.BottomRebar1.Name = "BottomRebar1";
            this.BottomRebar1.Size = new System.Drawing.Size(454, 0);
            // 
            // UiCommandBar1
            // 
            this.UiCommandBar1.CommandManager = this.uiCommandManager1;
            this.UiCommandBar1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdAllVoucherDetection});
            this.UiCommandBar1.Key = "";
            this.UiCommandBar1.Location = new System.Drawing.Point(0, 0);
            this.UiCommandBar1.LockCommandBar = Janus.Windows.UI.InheritableBoolean.True;
            this.UiCommandBar1.Name = "UiCommandBar1";
            this.UiCommandBar1.RowIndex = 0;
            this.UiCommandBar1.Size = new System.Drawing.Size(25, 28);
            this.UiCommandBar1.Text = "UiCommandBar1";
            this.UiCommandBar1.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.UiCommandBar1_CommandClick);
            // 
            // cmdAllVoucherDetection
            // 
            this.cmdAllVoucherDetection.Image = ((System.Drawing.Image)(resources.GetObject("qXnQHw5R2v.Image")));
            this.cmdAllVoucherDetection.Key = "BTNAllVoucherDetection";
            this.cmdAllVoucherDetection.Name = "cmdAllVoucherDetection";
            this.cmdAllVoucherDetection.ToolTipText = "بازگشت";
            // 
            // cmdProfiMain
            // 
            this.cmdProfiMain.Key = "PROFI_MAIN";
            this.cmdProfiMain.Name = "cmdProfiMain";
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.CommandManager = this.uiCommandManager1;
            this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar1.Location = new System.Drawing.Point(0, 28);
            this.LeftRebar1.Name = "LeftRebar1";
            this.LeftRebar1.Size = new System.Drawing.Size(0, 350);
            // 
            // RightRebar1
            // 
            this.RightRebar1.CommandManager = this.uiCommandManager1;
            this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar1.Location = new System.Drawing.Point(454, 28);
            this.RightRebar1.Name = "RightRebar1";
            this.RightRebar1.Size = new System.Drawing.Size(0, 350);
            // 
            // TopRebar1
            // 
            this.TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.UiCommandBar1});
            this.TopRebar1.CommandManager = this.uiCommandManager1;
            this.TopRebar1.Controls.Add(this.UiCommandBar1);
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.Size = new System.Drawing.Size(454, 28);
            // 
            // frmVoucherTypeDetection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 378);
            this.Controls.Add(this.grdDetection);
            this.Controls.Add(this.grdVoucherType);
            this.Controls.Add(this.LeftRebar1);
            this.Controls.Add(this.RightRebar1);
            this.Controls.Add(this.TopRebar1);
            this.Controls.Add(this.BottomRebar1);
            this.Name = "frmVoucherTypeDetection";
            this.Text = "تنظیم تشخیص حسابها";
            this.Load += new System.EventHandler(this.frmVoucherTypeDetection_Load);
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UiCommandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Container created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private IContainer components;
        private CustomGrid grdVoucherType;
        private CustomGrid grdDetection;
        private UICommandManager uiCommandManager1;
        private UIRebar BottomRebar1;
        private UICommandBar UiCommandBar1;
        private UICommand cmdAllVoucherDetection;
        private UICommand cmdProfiMain;
        private UIRebar LeftRebar1;
        private UIRebar RightRebar1;
        private UIRebar TopRebar1;
        #endregion
    }
     
}
