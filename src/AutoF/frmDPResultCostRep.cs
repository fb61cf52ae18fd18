/*
 * A report form that shows one grid, docked to fill a panel, and fills it through an
 * AutoDispatchResult operation object built on the form's middle layer. When the form is shown,
 * MainShow runs with the session id and display info, and only if it returns non-null is the grid
 * bound with SetDataGrid1. The grid's column-setting menu either rebinds the grid with no stored
 * column values or saves the current column layout.
 */
using System;
using CustomControls;
using BaseF2;
using Types;
using System.ComponentModel;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using DataApp;
using System.Runtime.Serialization.Json;
using System.Net.Mail;
using System.Data.OleDb;
using TextRuler;
using MHEncDec;
using BaseOperationClass.Auto;
using System.Drawing;
using System.Resources;
using System.ServiceModel;
using System.ComponentModel.Design.Serialization;
using System.Collections.Concurrent;

namespace AutoF
{
    public class frmDPResultCostRep : BaseF2.frmBase
    {
        private BaseOperationClass.Auto.AutoDispatchResult _AutoDispatchResultOpr;

        #region " Windows Form Designer generated code "

        private System.ComponentModel.IContainer components;

        public frmDPResultCostRep(DataApp.TData AData)
            : base(AData)
        {
            InitializeComponent();
            // Created after InitializeComponent, using the FData set by the base constructor; both
            // event handlers below depend on this instance.
            _AutoDispatchResultOpr = new BaseOperationClass.Auto.AutoDispatchResult(FData.MiddleLayer);
        }

        private void frmDispatching_Load(object sender, System.EventArgs e)
        {
        }

        private void CustomGrid1_SelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs e)
        {
            // Restore rebinds the grid passing null instead of the stored column values, so the
            // grid's columns come from SetDataGrid1 alone.
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.RestoreColumn)
            {
                if (_AutoDispatchResultOpr == null)
                {
                    return;
                }
                string sError = "";

                if (_AutoDispatchResultOpr.SetDataGrid1(CustomGrid1, null, ref sError) == false)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(sError);
                    return;
                }
            }
            else if (e.Action == SelectColumnSettingItemEventArgs.eAction.SaveColumn)
            {
                this.FindGridAndSaveColumn(CustomGrid1);
            }
        }

        private void frmAutoRep_Shown(object sender, System.EventArgs e)
        {
            // A null result shows an error and returns before the grid is bound, so the grid keeps
            // its designer-set null DataSource.
            if (_AutoDispatchResultOpr.MainShow(FData.SessionId, null, _ShowVoucherPlaceInfo, true, null, false) == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در نمایش اطلاعات     " + "");
                return;
            }

            string sError = "";
            // Set before binding, replacing the empty tag from the designer; here the bind result
            // and sError are not checked, unlike on restore.
            CustomGrid1.TagSaveColumn = "ColumnSaveResultCostRep";
            _AutoDispatchResultOpr.SetDataGrid1(CustomGrid1, _arrInfoColumnValue, ref sError);

        }

        #region " Windows Form Designer generated code "

        /// <summary>
        /// Dispose method to clean up any components being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((components != null))
                    components.Dispose();
            }

            // Base disposal runs on both paths, after the owned components are released.
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        //do not modify it using the code editor.
        private Janus.Windows.UI.Dock.UIPanel UIPanel1;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer UIPanel1Container;
        private CustomControls.CustomGrid CustomGrid1;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.UIPanel1 = new Janus.Windows.UI.Dock.UIPanel();
            this.UIPanel1Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.CustomGrid1 = new CustomControls.CustomGrid();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UIPanel1)).BeginInit();
            this.UIPanel1.SuspendLayout();
            this.UIPanel1Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // 
            // UIPanel1
            // 
            this.UIPanel1.Id = new System.Guid("0e7eb68a-bf1a-4602-a881-dd6aab25eb9c");
            this.PanelManagerMain.Panels.Add(this.UIPanel1);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("0e7eb68a-bf1a-4602-a881-dd6aab25eb9c"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(926, 502), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("0e7eb68a-bf1a-4602-a881-dd6aab25eb9c"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            this.UIPanel1.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.UIPanel1.InnerContainer = this.UIPanel1Container;
            this.UIPanel1.Location = new System.Drawing.Point(0, 0);
            this.UIPanel1.Name = "UIPanel1";
            this.UIPanel1.Size = new System.Drawing.Size(926, 502);
            this.UIPanel1.TabIndex = 4;
            this.UIPanel1.Text = "UIPanel1";
            // 
            // UIPanel1Container
            // 
            this.UIPanel1Container.Controls.Add(this.CustomGrid1);
            this.UIPanel1Container.Location = new System.Drawing.Point(1, 1);
            this.UIPanel1Container.Name = "UIPanel1Container";
            this.UIPanel1Container.Size = new System.Drawing.Size(924, 500);
            this.UIPanel1Container.TabIndex = 0;
            // 
            // CustomGrid1
            // 
            this.CustomGrid1.CustomCultureInfo = null;
            this.CustomGrid1.DataSource = null;
            this.CustomGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomGrid1.DoFilterWithCurrentRowChange = false;
            this.CustomGrid1.Font = new System.Drawing.Font("B Tabassom", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CustomGrid1.FuncMiladyToShamsi = null;
            this.CustomGrid1.FuncShamsiToMiladi = null;
            this.CustomGrid1.GetDate = null;
            this.CustomGrid1.GetTime = null;
            this.CustomGrid1.GridBackColor = System.Drawing.SystemColors.Window;
            this.CustomGrid1.ImageList = null;
            this.CustomGrid1.janusSuperTip = null;
            this.CustomGrid1.KeyFieldName = null;
            this.CustomGrid1.Location = new System.Drawing.Point(0, 0);
            this.CustomGrid1.MustSaveColumn = false;
            this.CustomGrid1.MustSaveSort = true;
            this.CustomGrid1.Name = "CustomGrid1";
            this.CustomGrid1.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.None;
            this.CustomGrid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CustomGrid1.ShowAddButton = false;
            this.CustomGrid1.ShowCancelButton = false;
            this.CustomGrid1.ShowChartButton = false;
            this.CustomGrid1.ShowColumnHeader = true;
            this.CustomGrid1.ShowColumnSettingButton = true;
            this.CustomGrid1.ShowConfirmButton = false;
            this.CustomGrid1.ShowFilterButton = true;
            this.CustomGrid1.ShowFilterEditor = false;
            this.CustomGrid1.ShowGroupButton = true;
            this.CustomGrid1.ShowPrintButton = true;
            this.CustomGrid1.ShowRefreshButton = false;
            this.CustomGrid1.ShowSaveButton = false;
            this.CustomGrid1.ShowSearchPanel = true;
            this.CustomGrid1.ShowSelectorButton = true;
            this.CustomGrid1.ShowSumPanel = false;
            this.CustomGrid1.ShowTotalRow = false;
            this.CustomGrid1.ShowUsageButton = false;
            this.CustomGrid1.ShowViewButton = true;
            this.CustomGrid1.Size = new System.Drawing.Size(924, 500);
            this.CustomGrid1.TabIndex = 0;
            this.CustomGrid1.TagSaveColumn = "";
            this.CustomGrid1.VisualFilter = null;
            this.CustomGrid1.SelectColumnSettingItem += CustomGrid1_SelectColumnSettingItem;
            // 
            // frmAutoRep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(926, 502);
            this.Controls.Add(this.UIPanel1);
            this.Name = "frmAutoRep";
            this.Text = "گزارش کمینه هزینه توزیع";
            this.Shown += new System.EventHandler(this.frmAutoRep_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UIPanel1)).EndInit();
            this.UIPanel1.ResumeLayout(false);
            this.UIPanel1Container.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
