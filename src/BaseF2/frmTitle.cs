/*
 * Dialog that edits the text of a heading node and marks it as a tag of the chosen size. The
 * caller passes an XmlNodeData that the form fills in place, so the result is read from that same
 * object after the form closes: OK writes it and closes, Cancel closes and leaves it as it was.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Types;
using DataApp;
using CustomControls;

namespace BaseF2
{
    public class frmTitle : frmBase
    {

        private HelpCommon.eTitleType TitleType;
        private HelpCommon.XmlNodeData XmlNodeData;

        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private Janus.Windows.EditControls.UIButton cmdOk;
        private Janus.Windows.EditControls.UIButton cmdCansel;
        private CustomControls.CustomEdit pTxt1;

        /// <summary>
        /// xmlNodeData must not be null; any existing text is shown for editing.
        /// </summary>
        public frmTitle(DataApp.TData AData, HelpCommon.eTitleType titleType, HelpCommon.XmlNodeData xmlNodeData)
            : base(AData)
        {
            InitializeComponent();           
            TitleType = titleType;
            XmlNodeData = xmlNodeData;
            if (!XmlNodeData.isEmpty())
                pTxt1.Text = XmlNodeData.Value;

        }
        private void cmdOk_Click(object sender, EventArgs e)
        {
            // Empty or whitespace-only text keeps the dialog open and the node untouched.
            if (pTxt1.Text.Trim().Length == 0)
                return;
            else
            {
                XmlNodeData.Value = pTxt1.Text;
                // Big maps to bt, Medieum to mt, and any other size to st.
                XmlNodeData.TagType = TitleType == HelpCommon.eTitleType.Big ? HelpCommon.XmlNodeData.eTag.bt : (TitleType == HelpCommon.eTitleType.Medieum ? HelpCommon.XmlNodeData.eTag.mt : HelpCommon.XmlNodeData.eTag.st);
                XmlNodeData.NodeType = HelpCommon.XmlNodeData.eNodeType.tag;
                this.Close();
            }
        }

        private void cmdCansel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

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
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.cmdOk = new Janus.Windows.EditControls.UIButton();
            this.cmdCansel = new Janus.Windows.EditControls.UIButton();
            this.pTxt1 = new CustomControls.CustomEdit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanel0.Id = new System.Guid("6b1f0d3a-2c4e-4f7a-9b8d-1e2f3a4b5c6d");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("6b1f0d3a-2c4e-4f7a-9b8d-1e2f3a4b5c6d"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(605, 110), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("6b1f0d3a-2c4e-4f7a-9b8d-1e2f3a4b5c6d"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanel0
            // 
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.ContainerPanel;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(0, 0);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(605, 110);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.cmdOk);
            this.uiPanel0Container.Controls.Add(this.cmdCansel);
            this.uiPanel0Container.Controls.Add(this.pTxt1);
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(603, 108);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // cmdOk
            // 
            this.cmdOk.Location = new System.Drawing.Point(96, 50);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(75, 23);
            this.cmdOk.TabIndex = 3;
            this.cmdOk.Text = "OK";
            this.cmdOk.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // cmdCansel
            // 
            this.cmdCansel.Location = new System.Drawing.Point(18, 50);
            this.cmdCansel.Name = "cmdCansel";
            this.cmdCansel.Size = new System.Drawing.Size(75, 23);
            this.cmdCansel.TabIndex = 2;
            this.cmdCansel.Text = "Cancel";
            this.cmdCansel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.cmdCansel.Click += new System.EventHandler(this.cmdCansel_Click);
            // 
            // pTxt1
            // 
            this.pTxt1.AllowNegative = false;
            this.pTxt1.AllowNewline = true;
            this.pTxt1.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.pTxt1.FloatCount = 4;
            this.pTxt1.IsCurency = false;
            this.pTxt1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.pTxt1.LabelText = "Title";
            this.pTxt1.LabelVisable = true;
            this.pTxt1.Location = new System.Drawing.Point(18, 20);
            this.pTxt1.Name = "pTxt1";
            this.pTxt1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pTxt1.Size = new System.Drawing.Size(488, 21);
            this.pTxt1.TabIndex = 0;
            this.pTxt1.Tag = "";
            this.pTxt1.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.pTxt1.Value = "";
            // 
            // frmTitle
            // 
            this.AcceptButton = this.cmdOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(605, 110);
            this.Controls.Add(this.uiPanel0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTitle";
            this.Text = "Title";
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            this.uiPanel0Container.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
