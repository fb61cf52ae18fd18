/*
 * Shows one image in a form and sizes the panel that holds it from a sizing command on the
 * toolbar. The constructor stores the image, sets both captions and applies the uiB25 mode; after
 * that, every resize reapplies whichever mode uiB1000 last recorded. uiCShowForm_Click clears the
 * checks on the sizing bar and computes the image's width-to-height ratio. It then sizes the
 * container to fit the parent's width or height keeping that ratio, to fill the parent, or to the
 * image's own pixel size. The PictureBox stretches to fill the container, and the outer panel
 * scrolls when the container is larger.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.UI.CommandBars;
using DataApp;

namespace AutoF
{
    public class FrmShowingImage : BaseF2.frmBase
    {
        /// <summary>
        /// The image passed in; its width and height drive every sizing mode.
        /// </summary>
        private Image FstImg;

        /// <summary>
        /// The sizing command last applied, kept so a resize can repeat it.
        /// </summary>
        private UICommand uiB1000;
        private IContainer components;
        private UICommandManager uiCommandManager1;
        private UIRebar BottomRebar1;
        private UIRebar LeftRebar1;
        private UIRebar RightRebar1;
        private UIRebar TopRebar1;
        private UICommandBar uicCMain;
        private UICommand uiCPrint;
        private UICommand uiCShowForm;
        private Janus.Windows.EditControls.UIGroupBox uigrpMain;
        private UICommandBar uicSizePicture;
        private UICommand uiB10000;
        private UICommand uiB20000;
        private UICommand uiB50000;
        private UICommand uiB100000;
        private UICommand uiB200000;
        private UICommand uiB20;
        private UICommand uiB25;
        private UICommand uiStretchImg;
        private Panel pnlimgcontainer;
        private PictureBox pbxMainImg;
        private Panel panel1;

        public FrmShowingImage(TData AData, string Caption, Image img)
            : base(AData)
        {
            try
            {
                InitializeComponent();
                FData = AData;
                FstImg = img;
                uigrpMain.Text = Text = Caption;
                pbxMainImg.Image = img;

                // ************************** Apllying Parent IntPr.
                FData.SetParentForm((int)Handle);

                // uiB25 is recorded and applied before Resize is subscribed, so the first layout
                // fills the parent.
                uiB1000 = uiB25;
                uiCShowForm_Click(null, new CommandEventArgs(uiB25));
                Resize += FrmShowingImage_Resize;
            }
            catch
            {
            }
        }

        private void FrmShowingImage_Resize(object sender, EventArgs e)
        {
            uiCShowForm_Click(null, new CommandEventArgs(uiB1000));
        }

        private void uiCShowForm_Click(object sender, CommandEventArgs e)
        {
            try
            {
                // ** DEFALTE VIEW FIT **
                for (int i = 0; i < uicSizePicture.Commands.Count; i++)
                    uicSizePicture.Commands[i].Checked = Janus.Windows.UI.InheritableBoolean.False;

                // For an 800x600 image, Rt is 1.333.
                Double Rt = FstImg.Width*1.0/FstImg.Height; // ** Ratio

                

                // === Stretch Image

                if (e.Command == uiCShowForm)
                {
                    pnlimgcontainer.Width = Convert.ToInt16((pnlimgcontainer.Parent.Width - 20));
                    // With a parent width of 707, the width becomes 687 and the height is 687 /
                    // 1.333, about 515.
                    pnlimgcontainer.Height = Convert.ToInt16((pnlimgcontainer.Width*(1/Rt)));
                    uiCShowForm.Checked = Janus.Windows.UI.InheritableBoolean.True;
                    uiB1000 = uiCShowForm;  
                }
                else if (e.Command == uiB20)
                {
                    uiB1000 = uiB20; 
                    pnlimgcontainer.Height = Convert.ToInt16((pnlimgcontainer.Parent.Height - 20));
                    // With a parent height of 454, the height becomes 434 and the width is 434 *
                    // 1.333, about 578.
                    pnlimgcontainer.Width = Convert.ToInt16((pnlimgcontainer.Height*Rt));
                    uiB20.Checked = Janus.Windows.UI.InheritableBoolean.True;

                }
                else if (e.Command == uiB25)
                {
                    uiB1000 = uiB25; 
                    pnlimgcontainer.Height = Convert.ToInt16((pnlimgcontainer.Parent.Height - 20));
                    pnlimgcontainer.Width = Convert.ToInt16((pnlimgcontainer.Parent.Width - 20));
                    uiB25.Checked = Janus.Windows.UI.InheritableBoolean.True;
                }

                // === Zoom Image 1:1

                if (e.Command == uiStretchImg)
                {
                    uiB1000 = uiStretchImg; 
                    // The container takes the image's pixel size, so the stretched PictureBox
                    // shows it at 1:1.
                    pnlimgcontainer.Height = Convert.ToInt16((FstImg.Height));
                    pnlimgcontainer.Width = Convert.ToInt16((FstImg.Width));
                    uiStretchImg.Checked = Janus.Windows.UI.InheritableBoolean.True;
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Releases the components container, which owns uiCommandManager1, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A click on any command in uicSizePicture goes to uiCShowForm_Click, which picks the mode
        /// by comparing e.Command.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmShowingImage));
            this.uiCommandManager1 = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.uicCMain = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.uiCPrint = new Janus.Windows.UI.CommandBars.UICommand("uiCPrint");
            this.uicSizePicture = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.uiCShowForm = new Janus.Windows.UI.CommandBars.UICommand("uiCShowForm");
            this.uiB20 = new Janus.Windows.UI.CommandBars.UICommand("uiBzoomIn");
            this.uiB25 = new Janus.Windows.UI.CommandBars.UICommand("uiBzoomOut");
            this.uiStretchImg = new Janus.Windows.UI.CommandBars.UICommand("uiBzoom1");
            this.uiB10000 = new Janus.Windows.UI.CommandBars.UICommand("uiB10");
            this.uiB20000 = new Janus.Windows.UI.CommandBars.UICommand("uiB20");
            this.uiB50000 = new Janus.Windows.UI.CommandBars.UICommand("uiB50");
            this.uiB100000 = new Janus.Windows.UI.CommandBars.UICommand("uiB100");
            this.uiB200000 = new Janus.Windows.UI.CommandBars.UICommand("uiB200");
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.uigrpMain = new Janus.Windows.EditControls.UIGroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlimgcontainer = new System.Windows.Forms.Panel();
            this.pbxMainImg = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uicCMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uicSizePicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uigrpMain)).BeginInit();
            this.uigrpMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlimgcontainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxMainImg)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // 
            // uiCommandManager1
            // 
            this.uiCommandManager1.BottomRebar = this.BottomRebar1;
            this.uiCommandManager1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.uicCMain,
            this.uicSizePicture});
            this.uiCommandManager1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.uiB10000,
            this.uiB20000,
            this.uiB50000,
            this.uiB100000,
            this.uiB200000});
            this.uiCommandManager1.ContainerControl = this;
            this.uiCommandManager1.Id = new System.Guid("20bed0c7-5f5a-4d67-ae15-d9159ec26dd1");
            this.uiCommandManager1.LeftRebar = this.LeftRebar1;
            this.uiCommandManager1.RightRebar = this.RightRebar1;
            this.uiCommandManager1.TopRebar = this.TopRebar1;
            // 
            // BottomRebar1
            // 
            this.BottomRebar1.CommandManager = this.uiCommandManager1;
            this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomRebar1.Location = new System.Drawing.Point(0, 473);
            this.BottomRebar1.Name = "BottomRebar1";
            this.BottomRebar1.Size = new System.Drawing.Size(693, 0);
            // 
            // uicCMain
            // 
            this.uicCMain.CommandManager = this.uiCommandManager1;
            this.uicCMain.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.uiCPrint});
            this.uicCMain.Key = "cmdToolBar";
            this.uicCMain.Location = new System.Drawing.Point(0, 0);
            this.uicCMain.Name = "uicCMain";
            this.uicCMain.RowIndex = 0;
            this.uicCMain.Size = new System.Drawing.Size(46, 28);
            this.uicCMain.Text = "Main";
            // 
            // uiCPrint
            // 
            this.uiCPrint.Image = ((System.Drawing.Image)(resources.GetObject("uiCPrint.Image")));
            this.uiCPrint.Key = "uiCPrint";
            this.uiCPrint.Name = "uiCPrint";
            this.uiCPrint.ToolTipText = "CONFIRM";
            // 
            // uicSizePicture
            // 
            this.uicSizePicture.CommandManager = this.uiCommandManager1;
            this.uicSizePicture.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.uiCShowForm,
            this.uiB20,
            this.uiB25,
            this.uiStretchImg});
            this.uicSizePicture.Key = "uicSizePicture";
            this.uicSizePicture.Location = new System.Drawing.Point(46, 0);
            this.uicSizePicture.Name = "uicSizePicture";
            this.uicSizePicture.RowIndex = 0;
            this.uicSizePicture.Size = new System.Drawing.Size(115, 28);
            this.uicSizePicture.Text = "uicSizePicture";
            this.uicSizePicture.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.uiCShowForm_Click);
            // 
            // uiCShowForm
            // 
            this.uiCShowForm.Image = ((System.Drawing.Image)(resources.GetObject("uiCShowForm.Image")));
            this.uiCShowForm.Key = "uiCShowForm";
            this.uiCShowForm.Name = "uiCShowForm";
            this.uiCShowForm.ToolTipText = "Fits to Screen";
            // 
            // uiB20
            // 
            this.uiB20.Image = ((System.Drawing.Image)(resources.GetObject("uiB20.Image")));
            this.uiB20.Key = "uiB20";
            this.uiB20.Name = "uiB20";
            this.uiB20.ToolTipText = "Zoom In";
            // 
            // uiB25
            // 
            this.uiB25.Image = ((System.Drawing.Image)(resources.GetObject("uiB25.Image")));
            this.uiB25.Key = "uiB25";
            this.uiB25.Name = "uiB25";
            this.uiB25.ToolTipText = "Zoom Out";
            // 
            // uiStretchImg
            // 
            this.uiStretchImg.Image = ((System.Drawing.Image)(resources.GetObject("uiStretchImg.Image")));
            this.uiStretchImg.Key = "uiB1";
            this.uiStretchImg.Name = "uiStretchImg";
            this.uiStretchImg.ToolTipText = "Full Size Image";
            // 
            // uiB10000
            // 
            this.uiB10000.Key = "uiB10000";
            this.uiB10000.Name = "uiB10000";
            // 
            // uiB20000
            // 
            this.uiB20000.Key = "uiB20000";
            this.uiB20000.Name = "uiB20000";
            // 
            // uiB50000
            // 
            this.uiB50000.Key = "uiB50000";
            this.uiB50000.Name = "uiB50000";
            // 
            // uiB100000
            // 
            this.uiB100000.Key = "uiB100000";
            this.uiB100000.Name = "uiB100000";
            // 
            // uiB200000
            // 
            this.uiB200000.Key = "uiB200000";
            this.uiB200000.Name = "uiB200000";
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.CommandManager = this.uiCommandManager1;
            this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar1.Location = new System.Drawing.Point(0, 28);
            this.LeftRebar1.Name = "LeftRebar1";
            this.LeftRebar1.Size = new System.Drawing.Size(0, 445);
            // 
            // RightRebar1
            // 
            this.RightRebar1.CommandManager = this.uiCommandManager1;
            this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar1.Location = new System.Drawing.Point(693, 28);
            this.RightRebar1.Name = "RightRebar1";
            this.RightRebar1.Size = new System.Drawing.Size(0, 445);
            // 
            // TopRebar1
            // 
            this.TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.uicCMain,
            this.uicSizePicture});
            this.TopRebar1.CommandManager = this.uiCommandManager1;
            this.TopRebar1.Controls.Add(this.uicCMain);
            this.TopRebar1.Controls.Add(this.uicSizePicture);
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.Size = new System.Drawing.Size(693, 28);
            // 
            // uigrpMain
            // 
            this.uigrpMain.Controls.Add(this.panel1);
            this.uigrpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uigrpMain.Location = new System.Drawing.Point(0, 28);
            this.uigrpMain.Name = "uigrpMain";
            this.uigrpMain.Size = new System.Drawing.Size(693, 445);
            this.uigrpMain.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.pnlimgcontainer);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(687, 434);
            this.panel1.TabIndex = 2;
            // 
            // pnlimgcontainer
            // 
            this.pnlimgcontainer.Controls.Add(this.pbxMainImg);
            this.pnlimgcontainer.Location = new System.Drawing.Point(2, 2);
            this.pnlimgcontainer.Name = "pnlimgcontainer";
            this.pnlimgcontainer.Size = new System.Drawing.Size(81, 62);
            this.pnlimgcontainer.TabIndex = 1;
            // 
            // pbxMainImg
            // 
            this.pbxMainImg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxMainImg.Location = new System.Drawing.Point(0, 0);
            this.pbxMainImg.Name = "pbxMainImg";
            this.pbxMainImg.Size = new System.Drawing.Size(81, 62);
            this.pbxMainImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxMainImg.TabIndex = 1;
            this.pbxMainImg.TabStop = false;
            // 
            // FrmShowingImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(693, 473);
            this.Controls.Add(this.uigrpMain);
            this.Controls.Add(this.LeftRebar1);
            this.Controls.Add(this.RightRebar1);
            this.Controls.Add(this.TopRebar1);
            this.Controls.Add(this.BottomRebar1);
            this.Name = "FrmShowingImage";
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uicCMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uicSizePicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uigrpMain)).EndInit();
            this.uigrpMain.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlimgcontainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxMainImg)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
