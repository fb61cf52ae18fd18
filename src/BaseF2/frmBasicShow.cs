/*
 * A screen built on frmBase that fills the base class's PanelManagerMain with one fill-docked,
 * captionless panel holding a right-to-left grid with its search panel, toolbar, filter, group,
 * selector and view buttons shown. Both constructors run the same designer setup, and the grid
 * starts with no data source.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;
using MHMiddle;
using Types;
using Janus.Data.QueryParams;
using BaseOperationClass;
using FarsiLibrary.Utils;
using Reports;

namespace BaseF2
{
    /// <summary>
    /// Base screen that fills a docked panel with one grid; subclasses reach the grid and panel
    /// through the protected and public fields.
    /// </summary>
    public class frmBasicShow : frmBase
    {
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected Janus.Windows.UI.Dock.UIPanelInnerContainer uiGridPanelCont;
        protected CustomControls.CustomGrid MainGrid;
        public Janus.Windows.UI.Dock.UIPanel uiGridPanel;

        #region Constructor
        public frmBasicShow():base()
        {
            InitializeComponent();
        }
        /// <summary>
        /// AData goes to the base constructor first, before the grid panel is added to
        /// PanelManagerMain.
        /// </summary>
        public frmBasicShow(DataApp.TData AData):base(AData)
        {
            InitializeComponent();
            // Assigned again after the base constructor so FData holds AData once the designer
            // setup has run.
            FData = AData;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class disposes its own resources after this class's container check.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Adds uiGridPanel to PanelManagerMain, which the base class supplies, so that manager
        /// must exist before this runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiGridPanel = new Janus.Windows.UI.Dock.UIPanel();
            this.uiGridPanelCont = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.MainGrid = new CustomControls.CustomGrid();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGridPanel)).BeginInit();
            this.uiGridPanel.SuspendLayout();
            this.uiGridPanelCont.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.uiGridPanel.Id = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.PanelManagerMain.Panels.Add(this.uiGridPanel);
            // 
            // Design Time Panel Info
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(529, 424), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000003"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiGridPanel
            // 
            this.uiGridPanel.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiGridPanel.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiGridPanel.InnerContainer = this.uiGridPanelCont;
            this.uiGridPanel.Location = new System.Drawing.Point(3, 3);
            this.uiGridPanel.Name = "GRID_PANEL_NAME";
            this.uiGridPanel.Size = new System.Drawing.Size(529, 424);
            this.uiGridPanel.TabIndex = 4;
            this.uiGridPanel.Text = "GRID_PANEL_TEXT";
            // 
            // uiGridPanelCont
            // 
            this.uiGridPanelCont.Controls.Add(this.MainGrid);
            this.uiGridPanelCont.Location = new System.Drawing.Point(1, 1);
            this.uiGridPanelCont.Name = "GRID_PANEL_CONTAINER_NAME";
            this.uiGridPanelCont.Size = new System.Drawing.Size(527, 422);
            this.uiGridPanelCont.TabIndex = 0;
            // 
            // MainGrid
            // 
            this.MainGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainGrid.DataSource = null;
            this.MainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainGrid.Font = new System.Drawing.Font("FONT_NAME", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MainGrid.GridBackColor = System.Drawing.SystemColors.Window;
            this.MainGrid.Location = new System.Drawing.Point(0, 0);
            this.MainGrid.Name = "MAIN_GRID_NAME";
            this.MainGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MainGrid.ShowCancelButton = false;
            this.MainGrid.ShowColumnHeader = true;
            this.MainGrid.ShowConfirmButton = false;
            this.MainGrid.ShowFilterButton = true;
            this.MainGrid.ShowGroupButton = true;
            this.MainGrid.ShowSearchPanel = true;
            this.MainGrid.ShowSelectorButton = true;
            this.MainGrid.ShowSumPanel = false;
            this.MainGrid.ShowToolBarPanel = true;
            this.MainGrid.ShowUsageButton = false;
            this.MainGrid.ShowViewButton = true;
            this.MainGrid.Size = new System.Drawing.Size(527, 422);
            this.MainGrid.TabIndex = 12;
            // 
            // frmBasicShow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(535, 430);
            this.Controls.Add(this.uiGridPanel);
            this.Name = "FORM_NAME";
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGridPanel)).EndInit();
            this.uiGridPanel.ResumeLayout(false);
            this.uiGridPanelCont.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
