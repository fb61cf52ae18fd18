/*
 * Shows a caller-supplied image in a dialog based on frmBase, with a button that closes it. The
 * constructor passes the data object to the base, builds the controls, and only then assigns the
 * image, so the picture box exists before it is set.
 */
namespace BaseF2
{
    using DataApp;
    using GQOOdiNWI3ii8am6UP;
    using Janus.Windows.EditControls;
    using Janus.Windows.UI;
    using Janus.Windows.UI.Dock;
    using OgJSN4PuWebC1agDKV;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class frmHelpImage : frmBase
    {
        private IContainer components;
        private UIPanel pnlMain;
        private UIPanelInnerContainer pnlMainContainer;
        private Panel pnlButtons;
        private UIButton btnClose;
        private Panel pnlImage;
        private PictureBox picImage;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public frmHelpImage(TData AData, Image img) : base(AData)
        {
            SO6EwQEgHEu6hccLA1.KiE1IoCzUwhkI();
            this.components = null;
            this.InitializeComponent();
            // The picture box sizes itself to the image inside an auto-scrolling panel, so images
            // larger than its 0x231 by 0x127 area can be scrolled.
            this.picImage.Image = img;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Only a non-null components container is disposed; base disposal runs in every case.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.pnlMain = new UIPanel();
            this.pnlMainContainer = new UIPanelInnerContainer();
            this.pnlImage = new Panel();
            this.picImage = new PictureBox();
            this.pnlButtons = new Panel();
            this.btnClose = new UIButton();
            ((ISupportInitialize) this.PanelManagerMain).BeginInit();
            ((ISupportInitialize) this.pnlMain).BeginInit();
            this.pnlMain.SuspendLayout();
            this.pnlMainContainer.SuspendLayout();
            this.pnlImage.SuspendLayout();
            ((ISupportInitialize) this.picImage).BeginInit();
            this.pnlButtons.SuspendLayout();
            base.SuspendLayout();
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlMain.Id = new Guid(pQIMdWDSfdm7lABhqF.e0b4GnTTT0(0x366b8));
            this.PanelManagerMain.Panels.Add(this.pnlMain);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new Guid(pQIMdWDSfdm7lABhqF.e0b4GnTTT0(0x36704)), PanelDockStyle.Left, new Size(0x233, 0x14e), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new Guid(pQIMdWDSfdm7lABhqF.e0b4GnTTT0(0x36750)), new Point(-1, -1), new Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            this.pnlMain.CaptionVisible = InheritableBoolean.False;
            this.pnlMain.InnerAreaStyle = PanelInnerAreaStyle.Window3D;
            this.pnlMain.InnerContainer = this.pnlMainContainer;
            this.pnlMain.Location = new Point(0, 0);
            this.pnlMain.Name = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(0x3679c);
            this.pnlMain.Size = new Size(0x233, 0x14e);
            this.pnlMain.TabIndex = 4;
            this.pnlMain.Text = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(0x367ae);
            this.pnlMainContainer.Controls.Add(this.pnlImage);
            this.pnlMainContainer.Controls.Add(this.pnlButtons);
            this.pnlMainContainer.Location = new Point(1, 1);
            this.pnlMainContainer.Name = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(0x367c0);
            this.pnlMainContainer.Size = new Size(0x231, 0x14c);
            this.pnlMainContainer.TabIndex = 0;
            this.pnlImage.AutoScroll = true;
            this.pnlImage.BackColor = Color.Transparent;
            this.pnlImage.Controls.Add(this.picImage);
            this.pnlImage.Dock = DockStyle.Fill;
            this.pnlImage.Location = new Point(0, 0);
            this.pnlImage.Name = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(0x367e4);
            this.pnlImage.Size = new Size(0x231, 0x127);
            this.pnlImage.TabIndex = 8;
            this.picImage.Location = new Point(4, 4);
            this.picImage.Name = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(0x367f4);
            this.picImage.Size = new Size(100, 50);
            this.picImage.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picImage.TabIndex = 0;
            this.picImage.TabStop = false;
            this.pnlButtons.BackColor = Color.Transparent;
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Location = new Point(0, 0x127);
            this.pnlButtons.Name = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(0x3680e);
            this.pnlButtons.Size = new Size(0x231, 0x25);
            this.pnlButtons.TabIndex = 6;
            this.btnClose.Location = new Point(6, 6);
            this.btnClose.Name = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(0x3681e);
            this.btnClose.Size = new Size(0x4b, 0x17);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(0x36834);
            this.btnClose.VisualStyle = VisualStyle.TissueBlue;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.ClientSize = new Size(0x233, 0x14e);
            base.Controls.Add(this.pnlMain);
            base.Name = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(0x36840);
            this.Text = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(0x3685c);
            ((ISupportInitialize) this.PanelManagerMain).EndInit();
            ((ISupportInitialize) this.pnlMain).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMainContainer.ResumeLayout(false);
            this.pnlImage.ResumeLayout(false);
            this.pnlImage.PerformLayout();
            ((ISupportInitialize) this.picImage).EndInit();
            this.pnlButtons.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
