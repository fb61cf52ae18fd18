/*
 * Shows a caller-supplied table's rows whose SelVa column equals 1 in a recipients grid tab, next
 * to a tab holding a multiline right-to-left message editor. The constructor only stores the table
 * and the two field names. The Load handler, wired up in InitializeComponent, builds the filtered
 * view and the name and mobile columns from them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BelmeTra
{
    public class frmRalbetoEdit : BaseF2.frmBase
    {
        string nameFieldName ;
        string mobailFieldName ;
        /// <summary>
        /// Supplied by the caller and read only through dataView.
        /// </summary>
        DataTable dt;
        DataView dataView;
        private System.ComponentModel.IContainer components;
        private Janus.Windows.UI.Dock.UIPanelGroup uiPanelGroupMain;
        private Janus.Windows.UI.Dock.UIPanel uiPanelMessage;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelMessageContainer;
        private Janus.Windows.UI.Dock.UIPanel uiPanelRecipients;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelRecipientsContainer;
        private CustomControls.CustomGrid gridRecipients;
        private CustomControls.CustomEdit editMessage;

        public frmRalbetoEdit(DataApp.TData AData , DataTable dt,string nameFieldName,string mobailFieldName)
            : base(AData)
        {
            InitializeComponent();
            this.nameFieldName = string.Empty;
            this.mobailFieldName = string.Empty;
            this.nameFieldName = nameFieldName;
            this.mobailFieldName = mobailFieldName;
            this.dt = dt;
            
        }

        private void frmRalbetoEdit_Load(object sender, EventArgs e)
        {
            dataView = new DataView(dt);
            // The table must have a SelVa column, or setting this filter throws.
            dataView.RowFilter = "SelVa=1";
            // Both columns are added before the grid is bound to the view.
            Janus.Windows.GridEX.GridEXColumn coloumn = new Janus.Windows.GridEX.GridEXColumn(nameFieldName, Janus.Windows.GridEX.ColumnType.Text);
            coloumn.Caption = "نام";
            this.gridRecipients.gridMain.RootTable.Columns.Add(coloumn);
            coloumn = new Janus.Windows.GridEX.GridEXColumn(mobailFieldName, Janus.Windows.GridEX.ColumnType.Text);
            coloumn.Caption = "تلفن همراه";
            this.gridRecipients.gridMain.RootTable.Columns.Add(coloumn);
            // The view stays live, so rows appear or vanish here as their SelVa values change in
            // dt.
            gridRecipients.DataSource = dataView;
        }

        protected override void Dispose(bool disposing)
        {
            // The container is only disposed on an explicit Dispose, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.uiPanelGroupMain = new Janus.Windows.UI.Dock.UIPanelGroup();
            this.uiPanelMessage = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelMessageContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.editMessage = new CustomControls.CustomEdit();
            this.uiPanelRecipients = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelRecipientsContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.gridRecipients = new CustomControls.CustomGrid();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelGroupMain)).BeginInit();
            this.uiPanelGroupMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelMessage)).BeginInit();
            this.uiPanelMessage.SuspendLayout();
            this.uiPanelMessageContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelRecipients)).BeginInit();
            this.uiPanelRecipients.SuspendLayout();
            this.uiPanelRecipientsContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanelGroupMain.Id = new System.Guid("3f6c1a52-8d4e-4b7a-9c21-5e0f7a3b9d10");
            this.uiPanelGroupMain.StaticGroup = true;
            this.uiPanelMessage.Id = new System.Guid("a1d84e27-6b3c-4f59-8e02-7c9b1d5f2a34");
            this.uiPanelGroupMain.Panels.Add(this.uiPanelMessage);
            this.uiPanelRecipients.Id = new System.Guid("c7e25b91-0f4a-4d63-b8a7-2e6d9f1c4b58");
            this.uiPanelGroupMain.Panels.Add(this.uiPanelRecipients);
            this.PanelManagerMain.Panels.Add(this.uiPanelGroupMain);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3f6c1a52-8d4e-4b7a-9c21-5e0f7a3b9d10"), Janus.Windows.UI.Dock.PanelGroupStyle.Tab, Janus.Windows.UI.Dock.PanelDockStyle.Fill, true, new System.Drawing.Size(403, 322), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("a1d84e27-6b3c-4f59-8e02-7c9b1d5f2a34"), new System.Guid("3f6c1a52-8d4e-4b7a-9c21-5e0f7a3b9d10"), -1, true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("c7e25b91-0f4a-4d63-b8a7-2e6d9f1c4b58"), new System.Guid("3f6c1a52-8d4e-4b7a-9c21-5e0f7a3b9d10"), -1, true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3f6c1a52-8d4e-4b7a-9c21-5e0f7a3b9d10"), Janus.Windows.UI.Dock.PanelGroupStyle.Tab, true, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("a1d84e27-6b3c-4f59-8e02-7c9b1d5f2a34"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("c7e25b91-0f4a-4d63-b8a7-2e6d9f1c4b58"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanelGroupMain
            // 
            this.uiPanelGroupMain.GroupStyle = Janus.Windows.UI.Dock.PanelGroupStyle.Tab;
            this.uiPanelGroupMain.Location = new System.Drawing.Point(0, 0);
            this.uiPanelGroupMain.Name = "uiPanelGroupMain";
            this.uiPanelGroupMain.SelectedPanel = this.uiPanelRecipients;
            this.uiPanelGroupMain.Size = new System.Drawing.Size(403, 322);
            this.uiPanelGroupMain.TabIndex = 4;
            // 
            // uiPanelMessage
            // 
            this.uiPanelMessage.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelMessage.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanelMessage.InnerContainer = this.uiPanelMessageContainer;
            this.uiPanelMessage.Location = new System.Drawing.Point(0, 0);
            this.uiPanelMessage.Name = "uiPanelMessage";
            this.uiPanelMessage.Size = new System.Drawing.Size(403, 303);
            this.uiPanelMessage.TabIndex = 4;
            this.uiPanelMessage.Text = "Message";
            // 
            // uiPanelMessageContainer
            // 
            this.uiPanelMessageContainer.Controls.Add(this.editMessage);
            this.uiPanelMessageContainer.Location = new System.Drawing.Point(1, 1);
            this.uiPanelMessageContainer.Name = "uiPanelMessageContainer";
            this.uiPanelMessageContainer.Size = new System.Drawing.Size(401, 302);
            this.uiPanelMessageContainer.TabIndex = 0;
            // 
            // editMessage
            // 
            this.editMessage.AllowNegative = false;
            this.editMessage.AllowNewline = true;
            this.editMessage.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.editMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editMessage.FloatCount = 4;
            this.editMessage.IsCurency = false;
            this.editMessage.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.editMessage.LabelText = "";
            this.editMessage.LabelVisable = false;
            this.editMessage.Location = new System.Drawing.Point(0, 0);
            this.editMessage.Multiline = true;
            this.editMessage.Name = "editMessage";
            this.editMessage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.editMessage.Size = new System.Drawing.Size(401, 302);
            this.editMessage.TabIndex = 0;
            this.editMessage.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.editMessage.Value = "";
            // 
            // uiPanelRecipients
            // 
            this.uiPanelRecipients.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelRecipients.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanelRecipients.InnerContainer = this.uiPanelRecipientsContainer;
            this.uiPanelRecipients.Location = new System.Drawing.Point(0, 0);
            this.uiPanelRecipients.Name = "uiPanelRecipients";
            this.uiPanelRecipients.Size = new System.Drawing.Size(403, 303);
            this.uiPanelRecipients.TabIndex = 4;
            this.uiPanelRecipients.Text = "Recipients";
            // 
            // uiPanelRecipientsContainer
            // 
            this.uiPanelRecipientsContainer.Controls.Add(this.gridRecipients);
            this.uiPanelRecipientsContainer.Location = new System.Drawing.Point(1, 1);
            this.uiPanelRecipientsContainer.Name = "uiPanelRecipientsContainer";
            this.uiPanelRecipientsContainer.Size = new System.Drawing.Size(401, 302);
            this.uiPanelRecipientsContainer.TabIndex = 0;
            // 
            // gridRecipients
            // 
            this.gridRecipients.CustomCultureInfo = null;
            this.gridRecipients.DataSource = null;
            this.gridRecipients.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRecipients.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridRecipients.FuncMiladyToShamsi = null;
            this.gridRecipients.FuncShamsiToMiladi = null;
            this.gridRecipients.GetDate = null;
            this.gridRecipients.GetTime = null;
            this.gridRecipients.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridRecipients.ImageList = null;
            this.gridRecipients.KeyFieldName = null;
            this.gridRecipients.Location = new System.Drawing.Point(0, 0);
            this.gridRecipients.MustSaveColumn = false;
            this.gridRecipients.Name = "gridRecipients";
            this.gridRecipients.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.gridRecipients.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridRecipients.ShowAddButton = false;
            this.gridRecipients.ShowCancelButton = false;
            this.gridRecipients.ShowChartButton = false;
            this.gridRecipients.ShowColumnHeader = true;
            this.gridRecipients.ShowColumnSettingButton = true;
            this.gridRecipients.ShowConfirmButton = false;
            this.gridRecipients.ShowFilterButton = true;
            this.gridRecipients.ShowFilterEditor = false;
            this.gridRecipients.ShowGroupButton = true;
            this.gridRecipients.ShowPrintButton = true;
            this.gridRecipients.ShowSaveButton = false;
            this.gridRecipients.ShowSearchPanel = true;
            this.gridRecipients.ShowSelectorButton = true;
            this.gridRecipients.ShowSumPanel = false;
            this.gridRecipients.ShowToolBarPanel = false;
            this.gridRecipients.ShowTotalRow = false;
            this.gridRecipients.ShowUsageButton = true;
            this.gridRecipients.ShowViewButton = true;
            this.gridRecipients.Size = new System.Drawing.Size(401, 302);
            this.gridRecipients.TabIndex = 0;
            this.gridRecipients.TagSaveColumn = "";
            this.gridRecipients.VisualFilter = null;
            // 
            // frmRalbetoEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(403, 322);
            this.Controls.Add(this.uiPanelGroupMain);
            this.Name = "frmRalbetoEdit";
            this.Text = "frmRalbetoEdit";
            this.Load += new System.EventHandler(this.frmRalbetoEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelGroupMain)).EndInit();
            this.uiPanelGroupMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelMessage)).EndInit();
            this.uiPanelMessage.ResumeLayout(false);
            this.uiPanelMessageContainer.ResumeLayout(false);
            this.uiPanelMessageContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelRecipients)).EndInit();
            this.uiPanelRecipients.ResumeLayout(false);
            this.uiPanelRecipientsContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
