using System;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.UI.Dock;
using System.ComponentModel;

namespace AutoF
{
    partial class frmRepDispatch
    {
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            pnlMain = new UIPanel();
            pnlMainContainer = new UIPanelInnerContainer();
            gridMain1 = new CustomControls.CustomGrid();
            ((ISupportInitialize)PanelManagerMain).BeginInit();
            ((ISupportInitialize)_dtAllReportsInfo).BeginInit();
            ((ISupportInitialize)pnlMain).BeginInit();
            pnlMain.SuspendLayout();
            pnlMainContainer.SuspendLayout();
            SuspendLayout();

            PanelManagerMain.PanelPadding.Bottom = 0;
            PanelManagerMain.PanelPadding.Left = 0;
            PanelManagerMain.PanelPadding.Right = 0;
            PanelManagerMain.PanelPadding.Top = 0;

            pnlMain.Id = new Guid("8f33484e-105a-4d0c-ada3-4abf9c900d41");

            PanelManagerMain.Panels.Add(pnlMain);
            PanelManagerMain.BeginPanelInfo();
            PanelManagerMain.AddDockPanelInfo(pnlMain.Id, PanelDockStyle.Fill,
                new Size(923, 337), true);
            PanelManagerMain.AddFloatingPanelInfo(pnlMain.Id,
                new Point(-1, -1), new Size(-1, -1), false);
            PanelManagerMain.EndPanelInfo();

            pnlMain.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            pnlMain.InnerContainer = pnlMainContainer;
            pnlMain.Location = new Point(0, 0);
            pnlMain.Name = "uiPanel2";
            pnlMain.Size = new Size(923, 337);
            pnlMain.TabIndex = 4;
            pnlMain.Text = "محل نمایش فرم ";

            pnlMainContainer.Controls.Add(gridMain1);
            pnlMainContainer.Location = new Point(1, 1);
            pnlMainContainer.Name = "uiPanel2Container";
            pnlMainContainer.Size = new Size(921, 335);
            pnlMainContainer.TabIndex = 0;

            gridMain1.CustomCultureInfo = null;
            gridMain1.DataSource = null;
            gridMain1.Dock = DockStyle.Fill;
            gridMain1.DoFilterWithCurrentRowChange = false;
            gridMain1.Font = new Font("B Nazanin", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
            gridMain1.FuncMiladyToShamsi = null;
            gridMain1.FuncShamsiToMiladi = null;
            gridMain1.GetDate = null;
            gridMain1.GetTime = null;
            gridMain1.GridBackColor = SystemColors.Window;
            gridMain1.ImageList = null;
            gridMain1.janusSuperTip = null;
            gridMain1.KeyFieldName = null;
            gridMain1.Location = new Point(0, 0);
            gridMain1.MustSaveColumn = false;
            gridMain1.MustSaveSort = true;
            gridMain1.Name = "gridMain1";
            gridMain1.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode._PrintToolStripButton;
            gridMain1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            gridMain1.ShowAddButton = false;
            gridMain1.ShowCancelButton = false;
            gridMain1.ShowChartButton = false;
            gridMain1.ShowColumnHeader = true;
            gridMain1.ShowColumnSettingButton = true;
            gridMain1.ShowConfirmButton = false;
            gridMain1.ShowFilterButton = true;
            gridMain1.ShowFilterEditor = false;
            gridMain1.ShowGroupButton = true;
            gridMain1.ShowPrintButton = true;
            gridMain1.ShowRefreshButton = false;
            gridMain1.ShowSaveButton = false;
            gridMain1.ShowSearchPanel = true;
            gridMain1.ShowSelectorButton = true;
            gridMain1.ShowSumPanel = false;
            gridMain1.ShowTotalRow = false;
            gridMain1.ShowUsageButton = false;
            gridMain1.ShowViewButton = true;
            gridMain1.Size = new Size(921, 335);
            gridMain1.TabIndex = 0;
            gridMain1.TagSaveColumn = "";
            gridMain1.VisualFilter = null;
            gridMain1.SelectColumnSettingItem +=
                new CustomControls.CustomGrid.OnSelectColumnSettingItem(gridMain1_SelectColumnSettingItem);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;

            ClientSize = new Size(923, 337);
            Controls.Add(pnlMain);
            Name = "frmRepDispatch";
            Text = "گزارش درخواست های خودرویی";
            Load += new EventHandler(frmDispatch_Load);

            ((ISupportInitialize)PanelManagerMain).EndInit();
            ((ISupportInitialize)_dtAllReportsInfo).EndInit();
            ((ISupportInitialize)pnlMain).EndInit();
            pnlMain.ResumeLayout(false);
            pnlMainContainer.ResumeLayout(false);
            ResumeLayout(false);
        }

        private UIPanel pnlMain;
        private UIPanelInnerContainer pnlMainContainer;
        private CustomControls.CustomGrid gridMain1;
    }
}
