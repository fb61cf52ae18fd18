/*
 * A WinForms screen for granting and revoking per-user access to entities, built on three grids:
 * users, entities, and the access rows of the current user. Moving the current row in the user
 * grid fires CurrentRowChanged, which runs ShowEntityAccess to reload the access grid for that
 * user. The add and delete buttons share one handler. It pairs the selected users with either the
 * selected entities (add) or the selected access rows (delete), asks for confirmation, calls
 * InsertDelete, then refreshes the access grid. The business objects exist only when the form is
 * built with the TData constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DataApp;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using BaseOperationClass;
using CustomControls;
using Types;
using BaseOperationClass.System;
using BaseOperationClass.Common;

namespace BaseF2
{
	public class FrmEntityAccess : frmBase
	{
		#region Variable

		private SysEntityAccess oSysEntityAccess;
		private SysFlowsEntity oSysFlowsEntity;
		private User oUser;

		private System.ComponentModel.IContainer components = null;
		private Janus.Windows.UI.Dock.UIPanel uiPanelUser;
		private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelUserContainer;
		private CustomControls.CustomGrid custGrid_User;
		private Janus.Windows.UI.Dock.UIPanel uiPanelEntityAccess;
		private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelEntityAccessContainer;
		private CustomControls.CustomGrid custGrid_EntityAccess;
		private Janus.Windows.UI.Dock.UIPanel uiPanelEntity;
		private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelEntityContainer;
		private CustomControls.CustomGrid custGrid_Entity;
		private System.Windows.Forms.Panel panelButtons;
		private Janus.Windows.EditControls.UIButton btnDel;
		private Janus.Windows.EditControls.UIButton btnAdd;

		#endregion Variable
		#region Main


		/// <summary>
		/// Builds the controls only and leaves the three business objects null, so the grids are
		/// never loaded.
		/// </summary>
		public FrmEntityAccess()
		{
			InitializeComponent();
		}

		public FrmEntityAccess(TData AData)
		: base(AData)
		{
			InitializeComponent();

			oSysEntityAccess = new SysEntityAccess(FData.MiddleLayer);
            oSysFlowsEntity = new SysFlowsEntity(FData.MiddleLayer);
            oUser = new User(FData.MiddleLayer);

            // Limits the visible columns of the user and entity grids to the listed fields.
            oUser.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo> { oUser.PersonFullName, oUser.PlaceDesc });
            oSysFlowsEntity.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo> { oSysFlowsEntity.SystemDesc, oSysFlowsEntity.EntityCaption});

            string tt = "";
            // The returned table is only checked for null, and SetDataGrid1 receives the grid
            // rather than the table. The same variable is reused for the entity query below.
            DataTable dtUser = oUser.ShowUserWitoutPortalUser_WithAccess(FData.SessionId, null, _SerachBoxPlaceInfo);
            if (dtUser != null) oUser.SetDataGrid1(custGrid_User , _arrInfoColumnValue, ref tt);
            custGrid_User.btnShowSelector_Click();

            dtUser = oSysFlowsEntity.MainShow(FData.SessionId, null);
            if (dtUser != null) oSysFlowsEntity.SetDataGrid1(custGrid_Entity, _arrInfoColumnValue , ref tt);
            custGrid_Entity.btnShowSelector_Click();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Main

        #region Proseccess

        /// <summary>
        /// Runs on every current-row change of the user grid, and again after a successful add or
        /// delete. A null row leaves the access grid unchanged.
        /// </summary>
        private void ShowEntityAccess(DataRow row)
        {
            if (row == null) return;

            string tt = "";

            // Reads the user key from the row's UserRef column, passing 0 as the fallback value.
            int UserRef = Types.CustomExtensions.ToInt(row["UserRef"], 0);
            DataTable dt = oSysEntityAccess.MainShow(FData.SessionId,UserRef );
            
            if (dt != null) oSysEntityAccess.SetDataGrid1(custGrid_EntityAccess , _arrInfoColumnValue, ref tt);
            custGrid_EntityAccess.btnShowSelector_Click();
        }

        #endregion Proseccess

        #region Event

        /// <summary>
        /// Shared by btnAdd and btnDel, so sender decides both the source grid and the operation.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            List<DataRow> rowUsers = custGrid_User.GetSelectedOrCurrentDataRow();
            // When adding, rows come from the entity grid. When deleting, they come from the
            // access grid, so their RecordId values identify existing access rows.
            List<DataRow> rowEntitys = sender == btnAdd ? custGrid_Entity.GetSelectedOrCurrentDataRow() : custGrid_EntityAccess.GetSelectedOrCurrentDataRow() ;

            if (rowUsers == null || rowUsers.Count == 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("کاربر انتخاب نشده است ",false);
            }
            else if (rowEntitys == null || rowEntitys.Count == 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("هیچ سطر فرمی مشخص نشده", false);
            }
            else
            {
                if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("کاربران مشخص شده \n" + rowUsers.Count.ToString()  + " مورد \nبر روی فرمهای تعین شده\n"  +rowEntitys.Count.ToString() + "  مورد \nاعمال شوند "))
                    return;

                // Field<int> throws if RecordId holds DBNull.
                List<int> userRef = rowUsers.Select(l => l.Field<int>("RecordId")).ToList();
                List<int> tableRowRef = rowEntitys.Select(l => l.Field<int>("RecordId")).ToList();

                // Passing true as the flag deletes and false inserts. On success, the access grid
                // is reloaded for the user grid's current row.
                if (!oSysEntityAccess.InsertDelete(FData.SessionId,sender == btnDel , userRef, tableRowRef))
                    FData.MiddleLayer.MessageCenter.ShowMessageError("در اعمال تغییرات خطایی رخ داده است",null);
                else
                    ShowEntityAccess(custGrid_User.GetCurrentRow(false));
            }
        }

        #endregion Event

        #region Designer

        /// <summary>
        /// Docks the user grid at the top, the access grid on the right and the entity grid on the
        /// left beside the button strip. Only the user grid has a CurrentRowChanged handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.uiPanelUser = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelUserContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.custGrid_User = new CustomControls.CustomGrid();
            this.uiPanelEntityAccess = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelEntityAccessContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.custGrid_EntityAccess = new CustomControls.CustomGrid();
            this.uiPanelEntity = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelEntityContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.custGrid_Entity = new CustomControls.CustomGrid();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.btnDel = new Janus.Windows.EditControls.UIButton();
            this.btnAdd = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelUser)).BeginInit();
            this.uiPanelUser.SuspendLayout();
            this.uiPanelUserContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelEntityAccess)).BeginInit();
            this.uiPanelEntityAccess.SuspendLayout();
            this.uiPanelEntityAccessContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelEntity)).BeginInit();
            this.uiPanelEntity.SuspendLayout();
            this.uiPanelEntityContainer.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanelUser.Id = new System.Guid("3f0c1a52-7d41-4e2b-9a11-0c5e2d7b1a01");
            this.PanelManagerMain.Panels.Add(this.uiPanelUser);
            this.uiPanelEntity.Id = new System.Guid("3f0c1a52-7d41-4e2b-9a11-0c5e2d7b1a02");
            this.PanelManagerMain.Panels.Add(this.uiPanelEntity);
            this.uiPanelEntityAccess.Id = new System.Guid("3f0c1a52-7d41-4e2b-9a11-0c5e2d7b1a03");
            this.PanelManagerMain.Panels.Add(this.uiPanelEntityAccess);
            // 
            // Design Time Panel Info
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3f0c1a52-7d41-4e2b-9a11-0c5e2d7b1a01"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(760, 223), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3f0c1a52-7d41-4e2b-9a11-0c5e2d7b1a03"), Janus.Windows.UI.Dock.PanelDockStyle.Right, new System.Drawing.Size(395, 301), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3f0c1a52-7d41-4e2b-9a11-0c5e2d7b1a02"), Janus.Windows.UI.Dock.PanelDockStyle.Left, new System.Drawing.Size(365, 301), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3f0c1a52-7d41-4e2b-9a11-0c5e2d7b1a01"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3f0c1a52-7d41-4e2b-9a11-0c5e2d7b1a03"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3f0c1a52-7d41-4e2b-9a11-0c5e2d7b1a02"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanelUser
            // 
            this.uiPanelUser.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelUser.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanelUser.InnerContainer = this.uiPanelUserContainer;
            this.uiPanelUser.Location = new System.Drawing.Point(0, 0);
            this.uiPanelUser.Name = "uiPanelUser";
            this.uiPanelUser.Size = new System.Drawing.Size(760, 223);
            this.uiPanelUser.TabIndex = 4;
            this.uiPanelUser.Text = "Users";
            // 
            // uiPanelUserContainer
            // 
            this.uiPanelUserContainer.Controls.Add(this.custGrid_User);
            this.uiPanelUserContainer.Location = new System.Drawing.Point(1, 1);
            this.uiPanelUserContainer.Name = "uiPanelUserContainer";
            this.uiPanelUserContainer.Size = new System.Drawing.Size(758, 217);
            this.uiPanelUserContainer.TabIndex = 0;
            // 
            // custGrid_User
            // 
            this.custGrid_User.CustomCultureInfo = null;
            this.custGrid_User.DataSource = null;
            this.custGrid_User.Dock = System.Windows.Forms.DockStyle.Fill;
            this.custGrid_User.DoFilterWithCurrentRowChange = false;
            this.custGrid_User.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.custGrid_User.FuncMiladyToShamsi = null;
            this.custGrid_User.FuncShamsiToMiladi = null;
            this.custGrid_User.GetDate = null;
            this.custGrid_User.GetTime = null;
            this.custGrid_User.GridBackColor = System.Drawing.SystemColors.Window;
            this.custGrid_User.ImageList = null;
            this.custGrid_User.janusSuperTip = null;
            this.custGrid_User.KeyFieldName = null;
            this.custGrid_User.Location = new System.Drawing.Point(0, 0);
            this.custGrid_User.MustSaveColumn = false;
            this.custGrid_User.MustSaveSort = true;
            this.custGrid_User.Name = "custGrid_User";
            this.custGrid_User.PrintButtonMode = default(CustomControls.CustomGrid.ePrintButtonMode);
            this.custGrid_User.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.custGrid_User.ShowAddButton = false;
            this.custGrid_User.ShowCancelButton = false;
            this.custGrid_User.ShowChartButton = false;
            this.custGrid_User.ShowColumnHeader = true;
            this.custGrid_User.ShowColumnSettingButton = true;
            this.custGrid_User.ShowConfirmButton = false;
            this.custGrid_User.ShowFilterButton = true;
            this.custGrid_User.ShowFilterEditor = false;
            this.custGrid_User.ShowGroupButton = true;
            this.custGrid_User.ShowPrintButton = true;
            this.custGrid_User.ShowRefreshButton = false;
            this.custGrid_User.ShowSaveButton = false;
            this.custGrid_User.ShowSearchPanel = true;
            this.custGrid_User.ShowSelectorButton = true;
            this.custGrid_User.ShowSumPanel = false;
            this.custGrid_User.ShowTotalRow = false;
            this.custGrid_User.ShowUsageButton = false;
            this.custGrid_User.ShowViewButton = true;
            this.custGrid_User.Size = new System.Drawing.Size(758, 217);
            this.custGrid_User.TabIndex = 0;
            this.custGrid_User.TagSaveColumn = "";
            this.custGrid_User.VisualFilter = null;
            this.custGrid_User.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.ShowEntityAccess);
            // 
            // uiPanelEntityAccess
            // 
            this.uiPanelEntityAccess.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelEntityAccess.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanelEntityAccess.InnerContainer = this.uiPanelEntityAccessContainer;
            this.uiPanelEntityAccess.Location = new System.Drawing.Point(0, 223);
            this.uiPanelEntityAccess.Name = "uiPanelEntityAccess";
            this.uiPanelEntityAccess.Size = new System.Drawing.Size(395, 301);
            this.uiPanelEntityAccess.TabIndex = 4;
            this.uiPanelEntityAccess.Text = "Entity access";
            // 
            // uiPanelEntityAccessContainer
            // 
            this.uiPanelEntityAccessContainer.Controls.Add(this.custGrid_EntityAccess);
            this.uiPanelEntityAccessContainer.Location = new System.Drawing.Point(1, 1);
            this.uiPanelEntityAccessContainer.Name = "uiPanelEntityAccessContainer";
            this.uiPanelEntityAccessContainer.Size = new System.Drawing.Size(393, 299);
            this.uiPanelEntityAccessContainer.TabIndex = 0;
            // 
            // custGrid_EntityAccess
            // 
            this.custGrid_EntityAccess.CustomCultureInfo = null;
            this.custGrid_EntityAccess.DataSource = null;
            this.custGrid_EntityAccess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.custGrid_EntityAccess.DoFilterWithCurrentRowChange = false;
            this.custGrid_EntityAccess.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.custGrid_EntityAccess.FuncMiladyToShamsi = null;
            this.custGrid_EntityAccess.FuncShamsiToMiladi = null;
            this.custGrid_EntityAccess.GetDate = null;
            this.custGrid_EntityAccess.GetTime = null;
            this.custGrid_EntityAccess.GridBackColor = System.Drawing.SystemColors.Window;
            this.custGrid_EntityAccess.ImageList = null;
            this.custGrid_EntityAccess.janusSuperTip = null;
            this.custGrid_EntityAccess.KeyFieldName = null;
            this.custGrid_EntityAccess.Location = new System.Drawing.Point(0, 0);
            this.custGrid_EntityAccess.MustSaveColumn = false;
            this.custGrid_EntityAccess.MustSaveSort = true;
            this.custGrid_EntityAccess.Name = "custGrid_EntityAccess";
            this.custGrid_EntityAccess.PrintButtonMode = default(CustomControls.CustomGrid.ePrintButtonMode);
            this.custGrid_EntityAccess.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.custGrid_EntityAccess.ShowAddButton = false;
            this.custGrid_EntityAccess.ShowCancelButton = false;
            this.custGrid_EntityAccess.ShowChartButton = false;
            this.custGrid_EntityAccess.ShowColumnHeader = true;
            this.custGrid_EntityAccess.ShowColumnSettingButton = true;
            this.custGrid_EntityAccess.ShowConfirmButton = false;
            this.custGrid_EntityAccess.ShowFilterButton = true;
            this.custGrid_EntityAccess.ShowFilterEditor = false;
            this.custGrid_EntityAccess.ShowGroupButton = true;
            this.custGrid_EntityAccess.ShowPrintButton = true;
            this.custGrid_EntityAccess.ShowRefreshButton = false;
            this.custGrid_EntityAccess.ShowSaveButton = false;
            this.custGrid_EntityAccess.ShowSearchPanel = true;
            this.custGrid_EntityAccess.ShowSelectorButton = true;
            this.custGrid_EntityAccess.ShowSumPanel = false;
            this.custGrid_EntityAccess.ShowTotalRow = false;
            this.custGrid_EntityAccess.ShowUsageButton = false;
            this.custGrid_EntityAccess.ShowViewButton = true;
            this.custGrid_EntityAccess.Size = new System.Drawing.Size(393, 299);
            this.custGrid_EntityAccess.TabIndex = 1;
            this.custGrid_EntityAccess.TagSaveColumn = "";
            this.custGrid_EntityAccess.VisualFilter = null;
            // 
            // uiPanelEntity
            // 
            this.uiPanelEntity.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelEntity.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanelEntity.InnerContainer = this.uiPanelEntityContainer;
            this.uiPanelEntity.Location = new System.Drawing.Point(395, 223);
            this.uiPanelEntity.Name = "uiPanelEntity";
            this.uiPanelEntity.Size = new System.Drawing.Size(365, 301);
            this.uiPanelEntity.TabIndex = 4;
            this.uiPanelEntity.Text = "Entities";
            // 
            // uiPanelEntityContainer
            // 
            this.uiPanelEntityContainer.Controls.Add(this.custGrid_Entity);
            this.uiPanelEntityContainer.Controls.Add(this.panelButtons);
            this.uiPanelEntityContainer.Location = new System.Drawing.Point(5, 1);
            this.uiPanelEntityContainer.Name = "uiPanelEntityContainer";
            this.uiPanelEntityContainer.Size = new System.Drawing.Size(359, 299);
            this.uiPanelEntityContainer.TabIndex = 0;
            // 
            // custGrid_Entity
            // 
            this.custGrid_Entity.CustomCultureInfo = null;
            this.custGrid_Entity.DataSource = null;
            this.custGrid_Entity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.custGrid_Entity.DoFilterWithCurrentRowChange = false;
            this.custGrid_Entity.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.custGrid_Entity.FuncMiladyToShamsi = null;
            this.custGrid_Entity.FuncShamsiToMiladi = null;
            this.custGrid_Entity.GetDate = null;
            this.custGrid_Entity.GetTime = null;
            this.custGrid_Entity.GridBackColor = System.Drawing.SystemColors.Window;
            this.custGrid_Entity.ImageList = null;
            this.custGrid_Entity.janusSuperTip = null;
            this.custGrid_Entity.KeyFieldName = null;
            this.custGrid_Entity.Location = new System.Drawing.Point(31, 0);
            this.custGrid_Entity.MustSaveColumn = false;
            this.custGrid_Entity.MustSaveSort = true;
            this.custGrid_Entity.Name = "custGrid_Entity";
            this.custGrid_Entity.PrintButtonMode = default(CustomControls.CustomGrid.ePrintButtonMode);
            this.custGrid_Entity.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.custGrid_Entity.ShowAddButton = false;
            this.custGrid_Entity.ShowCancelButton = false;
            this.custGrid_Entity.ShowChartButton = false;
            this.custGrid_Entity.ShowColumnHeader = true;
            this.custGrid_Entity.ShowColumnSettingButton = true;
            this.custGrid_Entity.ShowConfirmButton = false;
            this.custGrid_Entity.ShowFilterButton = true;
            this.custGrid_Entity.ShowFilterEditor = false;
            this.custGrid_Entity.ShowGroupButton = true;
            this.custGrid_Entity.ShowPrintButton = true;
            this.custGrid_Entity.ShowRefreshButton = false;
            this.custGrid_Entity.ShowSaveButton = false;
            this.custGrid_Entity.ShowSearchPanel = true;
            this.custGrid_Entity.ShowSelectorButton = true;
            this.custGrid_Entity.ShowSumPanel = false;
            this.custGrid_Entity.ShowTotalRow = false;
            this.custGrid_Entity.ShowUsageButton = false;
            this.custGrid_Entity.ShowViewButton = true;
            this.custGrid_Entity.Size = new System.Drawing.Size(328, 299);
            this.custGrid_Entity.TabIndex = 0;
            this.custGrid_Entity.TagSaveColumn = "";
            this.custGrid_Entity.VisualFilter = null;
            // 
            // panelButtons
            // 
            this.panelButtons.BackColor = System.Drawing.Color.Transparent;
            this.panelButtons.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelButtons.Controls.Add(this.btnDel);
            this.panelButtons.Controls.Add(this.btnAdd);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelButtons.Location = new System.Drawing.Point(0, 0);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(31, 299);
            this.panelButtons.TabIndex = 1;
            // 
            // btnDel
            // 
            this.btnDel.Image = global::BaseF2.Properties.Resources.arrowdel16;
            this.btnDel.Location = new System.Drawing.Point(3, 69);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(23, 23);
            this.btnDel.TabIndex = 1;
            this.btnDel.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::BaseF2.Properties.Resources.arrowadd16;
            this.btnAdd.Location = new System.Drawing.Point(3, 40);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(23, 23);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // FrmEntityAccess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(760, 524);
            this.Controls.Add(this.uiPanelEntityAccess);
            this.Controls.Add(this.uiPanelEntity);
            this.Controls.Add(this.uiPanelUser);
            this.Name = "FrmEntityAccess";
            this.Text = "Entity access";
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelUser)).EndInit();
            this.uiPanelUser.ResumeLayout(false);
            this.uiPanelUserContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelEntityAccess)).EndInit();
            this.uiPanelEntityAccess.ResumeLayout(false);
            this.uiPanelEntityAccessContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelEntity)).EndInit();
            this.uiPanelEntity.ResumeLayout(false);
            this.uiPanelEntityContainer.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
