/*
 * Lets the user pick images held by another open form and hands the ticked ones back to the caller
 * as PNG bytes. On load, it finds open forms named "FrmFilmBack", reads their static
 * CapturedImages list through reflection, and builds a checkable thumbnail for each image in
 * UIPanelInnerContainer2. Clicking a thumbnail shows it in the large preview. OK encodes the
 * ticked images into ReturnVal and closes the form, while Close leaves ReturnVal empty. Every
 * lookup maps a group box's position in the container to the same position in Images, so both must
 * keep the same order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseF2;
using DataApp;
using Janus.Windows.EditControls;
using Janus.Windows.UI;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Dock;
using BorderStyle = System.Windows.Forms.BorderStyle;

namespace AutoF
{
    /// <summary>
    /// Dialog that lists the images held by an open "FrmFilmBack" window and returns the ticked
    /// ones to the caller as PNG bytes.
    /// </summary>
    public class FrmCaptureImage : frmBase
    {
        public FrmCaptureImage(TData AData)
            : base(AData)
        {
            // Starts empty, so a caller that closes the dialog without pressing OK gets an empty
            // list rather than null.
            ReturnVal = new List<byte[]>();
            InitializeComponent();
        }

        /// <summary>
        /// Null until Load finds a matching form; the preview, click and OK handlers all index into
        /// it.
        /// </summary>
        private List<Image> Images;
        /// <summary>
        /// Filled only by the OK handler, with one PNG byte array per ticked thumbnail, in
        /// container order.
        /// </summary>
        public List<byte[]> ReturnVal;

        private void FrmCaptureImage_Load(object a, EventArgs b)
        {
            // If several forms match, each adds its thumbnails, but Images ends up referring to
            // the list of the last match.
            foreach (Form f in Application.OpenForms)
                if (f.Name == "FrmFilmBack")
                    if (f.GetType().GetField("CapturedImages") is FieldInfo i)
                    {
                        // The field is read with a null target, so it is expected to be static on
                        // the other form's type.
                        object v = i.GetValue(null);
                        if (v != null)
                            foreach (var img in v as List<Image>)
                                CreateImage(img);
                        // Images refers to the same list as the other form, so thumbnail positions
                        // in UIPanelInnerContainer2 line up with list positions only because
                        // CreateImage adds them in list order.
                        Images = v as List<Image>;
                    }
            // The first image is previewed by default; with no images the preview stays blank.
            if (Images != null && Images.Count > 0)
                PictureBox1.Image = Images[0];
        }

        /// <summary>
        /// Builds one 143 x 138 group box that holds a stretched copy of the image and a small
        /// check box in its top-right corner, and appends it to the thumbnail container.
        /// </summary>
        Control CreateImage(Image I)
        {
            PictureBox PictureBox = new PictureBox();
            UIGroupBox UIGroupBox = new UIGroupBox();
            CheckBox CheckBox = new CheckBox();
            UIGroupBox.Dock = DockStyle.Top;
            UIGroupBox.Location = new Point(0, 0);
            UIGroupBox.Margin = new Padding(10);
            UIGroupBox.Name = "UIGroupBox1";
            UIGroupBox.Size = new Size(143, 138);
            UIGroupBox.TabIndex = 0;
            UIGroupBox.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
            PictureBox.Dock = DockStyle.Fill;
            PictureBox.Image = I;
            PictureBox.Click += PictureBox_Click;
            PictureBox.Location = new Point(3, 8);
            PictureBox.Margin = new Padding(5);
            PictureBox.Name = "PictureBox";
            PictureBox.Size = new Size(137, 127);
            PictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            PictureBox.TabIndex = 0;
            PictureBox.TabStop = false;
            CheckBox.Top = 1;
            CheckBox.Width = 14;
            // The top-right anchor keeps the box in the corner if the group box width changes
            // after docking.
            CheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            CheckBox.Height = 14;
            CheckBox.BackColor = Color.Transparent;
            UIGroupBox.Controls.Add(CheckBox);
            UIGroupBox.Controls.Add(PictureBox);
            // BringToFront moves the CheckBox to child index 0, which the OK handler relies on
            // through c.Controls[0].
            CheckBox.BringToFront();
            UIPanelInnerContainer2.Controls.Add(UIGroupBox);
            // Runs after the box is added so Parent is set; with the 143 px box width the CheckBox
            // sits at x = 123.
            CheckBox.Left = CheckBox.Parent.Width - 20;
            return UIGroupBox;
        }

        /// <summary>
        /// The sender is the thumbnail PictureBox, and its parent is the group box that CreateImage
        /// added to the container.
        /// </summary>
        void PictureBox_Click(object a, EventArgs b)
        {
            // The clicked thumbnail's group box position in the container is used as the index
            // into Images.
            PictureBox1.Image = Images[UIPanelInnerContainer2.Controls.IndexOf((a as Control).Parent)];
        }

        /// <summary>
        /// Closes without touching ReturnVal, so the caller receives the list the constructor
        /// created.
        /// </summary>
        private void UIButton2_Click(object a, EventArgs b)
        {
            Close();

        }

        private void UIButton1_Click(object a, EventArgs b)
        {
            // Each child of the container is a group box from CreateImage whose first child is its
            // CheckBox.
            var Ctrls = UIPanelInnerContainer2.Controls.Cast<Control>().Where(c => (c.Controls[0] as CheckBox).Checked).Select(c => c).ToList();
            Ctrls.ToList();

            // For example, with three thumbnails where the second and third are ticked, the
            // indexes are 1 and 2, and ReturnVal gets two arrays in that order.
            foreach (Control C in Ctrls.ToList())
            {

                int Index = UIPanelInnerContainer2.Controls.IndexOf(C);
                // Each image gets a fresh stream, and ToArray returns its whole contents
                // regardless of the stream position.
                System.IO.MemoryStream Imag = new MemoryStream();
                // Images are encoded as PNG regardless of their source format.
                Images[Index].Save(Imag, ImageFormat.Png);
                ReturnVal.Add(Imag.ToArray());
            }
            Close();
        }

        /// <summary>
        /// Only the toolbar's SaveCommand1 is handled, and clicks on any other command do nothing.
        /// </summary>
        private void CommandBar1_CommandClick(object a, CommandEventArgs b)
        {
            if (b.Command == SaveCommand1)
            {
                // Nothing is previewed, so there is nothing to save.
                if (PictureBox1.Image == null) return;
                // Cancelling the folder dialog saves nothing.
                if (FolderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The current tick count gives each saved file its own name within the chosen
                    // folder.
                    PictureBox1.Image.Save(FolderBrowserDialog1.SelectedPath + "//" + DateTime.Now.Ticks.ToString() + ".jpg");
                }
            }
        }

        /// <summary>
        /// UICommandManager1 was created with components, so it is disposed along with that
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;
        private UIPanel UIPanel0;
        private UIPanelInnerContainer UIPanelInnerContainer0;
        /// <summary>
        /// The large preview on the left, set on load and by each thumbnail click.
        /// </summary>
        private PictureBox PictureBox1;
        private UIPanel UIPanel1;
        private UIPanelInnerContainer UIPanelInnerContainer1;
        private UIPanel UIPanel3;
        private UIPanelInnerContainer UIPanelInnerContainer3;
        private UIPanelGroup UIPanelGroup1;
        private UIPanel UIPanel2;
        /// <summary>
        /// Holds one group box per image, and its child order is the index into Images.
        /// </summary>
        private UIPanelInnerContainer UIPanelInnerContainer2;
        private UIPanel UIPanel4;
        private UIPanelInnerContainer UIPanelInnerContainer4;
        private UIButton UIButton2;
        private UIButton UIButton1;
        private UICommandManager UICommandManager1;
        private UIRebar BottomRebar1;
        private UICommandBar CommandBar1;
        /// <summary>
        /// Placed on CommandBar1 and compared against in CommandBar1_CommandClick, while
        /// SaveCommand is registered only with the command manager.
        /// </summary>
        private UICommand SaveCommand1;
        private UICommand SaveCommand;
        private UIRebar LeftRebar1;
        private UIRebar RightRebar1;
        private UIRebar TopRebar1;
        private FolderBrowserDialog FolderBrowserDialog1;

        /// <summary>
        /// Lays out UIPanel0 as the fill area holding the preview and docks UIPanelGroup1 200 px
        /// wide on the right. That group is split into a thumbnail panel 413 high and a button
        /// panel 40 high. A top rebar carries the Save command bar, and the Load handler is wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmCaptureImage));
            UIPanel0 = new UIPanel();
            UIPanelInnerContainer0 = new UIPanelInnerContainer();
            PictureBox1 = new PictureBox();
            UIPanel1 = new UIPanel();
            UIPanelInnerContainer1 = new UIPanelInnerContainer();
            UIPanel3 = new UIPanel();
            UIPanelInnerContainer3 = new UIPanelInnerContainer();
            UIPanelGroup1 = new UIPanelGroup();
            UIPanel2 = new UIPanel();
            UIPanelInnerContainer2 = new UIPanelInnerContainer();
            UIPanel4 = new UIPanel();
            UIPanelInnerContainer4 = new UIPanelInnerContainer();
            UIButton2 = new UIButton();
            UIButton1 = new UIButton();
            UICommandManager1 = new UICommandManager(components);
            TopRebar1 = new UIRebar();
            LeftRebar1 = new UIRebar();
            RightRebar1 = new UIRebar();
            BottomRebar1 = new UIRebar();
            CommandBar1 = new UICommandBar();
            SaveCommand = new UICommand("Save");
            SaveCommand1 = new UICommand("Save1");
            FolderBrowserDialog1 = new FolderBrowserDialog();
            ((ISupportInitialize)PanelManagerMain).BeginInit();
            ((ISupportInitialize)UIPanel0).BeginInit();
            UIPanel0.SuspendLayout();
            UIPanelInnerContainer0.SuspendLayout();
            ((ISupportInitialize)PictureBox1).BeginInit();
            ((ISupportInitialize)UIPanel1).BeginInit();
            UIPanel1.SuspendLayout();
            ((ISupportInitialize)UIPanel3).BeginInit();
            UIPanel3.SuspendLayout();
            ((ISupportInitialize)UIPanelGroup1).BeginInit();
            UIPanelGroup1.SuspendLayout();
            ((ISupportInitialize)UIPanel2).BeginInit();
            UIPanel2.SuspendLayout();
            ((ISupportInitialize)UIPanel4).BeginInit();
            UIPanel4.SuspendLayout();
            UIPanelInnerContainer4.SuspendLayout();
            ((ISupportInitialize)UICommandManager1).BeginInit();
            ((ISupportInitialize)TopRebar1).BeginInit();
            TopRebar1.SuspendLayout();
            ((ISupportInitialize)LeftRebar1).BeginInit();
            ((ISupportInitialize)RightRebar1).BeginInit();
            ((ISupportInitialize)BottomRebar1).BeginInit();
            ((ISupportInitialize)CommandBar1).BeginInit();
            SuspendLayout();
            // 
            // PanelManagerMain
            // 
            PanelManagerMain.PanelPadding.Bottom = 0;
            PanelManagerMain.PanelPadding.Left = 0;
            PanelManagerMain.PanelPadding.Right = 0;
            PanelManagerMain.PanelPadding.Top = 0;
            UIPanelGroup1.Id = new Guid("a3f1c2d4-5b6e-4f70-8a91-b2c3d4e5f601");
            UIPanelGroup1.StaticGroup = true;
            UIPanel2.Id = new Guid("a3f1c2d4-5b6e-4f70-8a91-b2c3d4e5f602");
            UIPanelGroup1.Panels.Add(UIPanel2);
            UIPanel4.Id = new Guid("a3f1c2d4-5b6e-4f70-8a91-b2c3d4e5f603");
            UIPanelGroup1.Panels.Add(UIPanel4);
            PanelManagerMain.Panels.Add(UIPanelGroup1);
            UIPanel0.Id = new Guid("a3f1c2d4-5b6e-4f70-8a91-b2c3d4e5f604");
            PanelManagerMain.Panels.Add(UIPanel0);
            // 
            // Design Time Panel Info
            // 
            PanelManagerMain.BeginPanelInfo();
            PanelManagerMain.AddDockPanelInfo(new Guid("a3f1c2d4-5b6e-4f70-8a91-b2c3d4e5f604"), PanelDockStyle.Fill, new Size(503, 451), true);
            PanelManagerMain.AddDockPanelInfo(new Guid("a3f1c2d4-5b6e-4f70-8a91-b2c3d4e5f601"), PanelGroupStyle.HorizontalTiles, PanelDockStyle.Right, true, new Size(200, 451), true);
            PanelManagerMain.AddDockPanelInfo(new Guid("a3f1c2d4-5b6e-4f70-8a91-b2c3d4e5f602"), new Guid("a3f1c2d4-5b6e-4f70-8a91-b2c3d4e5f601"), 413, true);
            PanelManagerMain.AddDockPanelInfo(new Guid("a3f1c2d4-5b6e-4f70-8a91-b2c3d4e5f603"), new Guid("a3f1c2d4-5b6e-4f70-8a91-b2c3d4e5f601"), 40, true);
            PanelManagerMain.AddFloatingPanelInfo(new Guid("a3f1c2d4-5b6e-4f70-8a91-b2c3d4e5f601"), PanelGroupStyle.HorizontalTiles, true, new Point(-1, -1), new Size(-1, -1), false);
            PanelManagerMain.AddFloatingPanelInfo(new Guid("a3f1c2d4-5b6e-4f70-8a91-b2c3d4e5f602"), new Point(-1, -1), new Size(-1, -1), false);
            PanelManagerMain.AddFloatingPanelInfo(new Guid("a3f1c2d4-5b6e-4f70-8a91-b2c3d4e5f603"), new Point(-1, -1), new Size(-1, -1), false);
            PanelManagerMain.AddFloatingPanelInfo(new Guid("a3f1c2d4-5b6e-4f70-8a91-b2c3d4e5f604"), new Point(-1, -1), new Size(-1, -1), false);
            PanelManagerMain.EndPanelInfo();
            // 
            // UIPanel0
            // 
            UIPanel0.CloseButtonVisible = InheritableBoolean.False;
            UIPanel0.InnerAreaStyle = PanelInnerAreaStyle.ContainerPanel;
            UIPanel0.InnerContainer = UIPanelInnerContainer0;
            UIPanel0.Location = new Point(0, 28);
            UIPanel0.Name = "UIPanel0";
            UIPanel0.Size = new Size(503, 451);
            UIPanel0.TabIndex = 4;
            // 
            // UIPanelInnerContainer0
            // 
            UIPanelInnerContainer0.Controls.Add(PictureBox1);
            UIPanelInnerContainer0.Location = new Point(1, 23);
            UIPanelInnerContainer0.Name = "UIPanelInnerContainer0";
            UIPanelInnerContainer0.Size = new Size(501, 427);
            UIPanelInnerContainer0.TabIndex = 0;
            // 
            // PictureBox1
            // 
            PictureBox1.BorderStyle = BorderStyle.FixedSingle;
            PictureBox1.Dock = DockStyle.Fill;
            PictureBox1.Location = new Point(0, 0);
            PictureBox1.Name = "PictureBox1";
            PictureBox1.Size = new Size(501, 427);
            PictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            PictureBox1.TabIndex = 0;
            PictureBox1.TabStop = false;
            // 
            // UIPanel1
            // 
            UIPanel1.InnerContainer = UIPanelInnerContainer1;
            UIPanel1.Location = new Point(4, 22);
            UIPanel1.Name = "UIPanel1";
            UIPanel1.Size = new Size(96, 457);
            UIPanel1.TabIndex = 4;
            UIPanel1.Text = "Panel 1";
            // 
            // UIPanelInnerContainer1
            // 
            UIPanelInnerContainer1.Location = new Point(0, 0);
            UIPanelInnerContainer1.Name = "UIPanelInnerContainer1";
            UIPanelInnerContainer1.Size = new Size(96, 457);
            UIPanelInnerContainer1.TabIndex = 0;
            // 
            // UIPanel3
            // 
            UIPanel3.InnerContainer = UIPanelInnerContainer3;
            UIPanel3.Location = new Point(104, 22);
            UIPanel3.Name = "UIPanel3";
            UIPanel3.Size = new Size(96, 457);
            UIPanel3.TabIndex = 4;
            UIPanel3.Text = "Panel 3";
            // 
            // UIPanelInnerContainer3
            // 
            UIPanelInnerContainer3.Location = new Point(0, 0);
            UIPanelInnerContainer3.Name = "UIPanelInnerContainer3";
            UIPanelInnerContainer3.Size = new Size(96, 457);
            UIPanelInnerContainer3.TabIndex = 0;
            // 
            // UIPanelGroup1
            // 
            UIPanelGroup1.Location = new Point(503, 28);
            UIPanelGroup1.Name = "UIPanelGroup1";
            UIPanelGroup1.Size = new Size(200, 451);
            UIPanelGroup1.TabIndex = 4;
            UIPanelGroup1.Text = "Images";
            // 
            // UIPanel2
            // 
            UIPanel2.CaptionVisible = InheritableBoolean.False;
            UIPanel2.InnerAreaStyle = PanelInnerAreaStyle.ContainerPanel;
            UIPanel2.InnerContainer = UIPanelInnerContainer2;
            UIPanel2.Location = new Point(4, 22);
            UIPanel2.Name = "UIPanel2";
            UIPanel2.Size = new Size(196, 385);
            UIPanel2.TabIndex = 4;
            UIPanel2.Text = "Thumbnails";
            // 
            // UIPanelInnerContainer2
            // 
            UIPanelInnerContainer2.AutoScroll = true;
            UIPanelInnerContainer2.Location = new Point(1, 1);
            UIPanelInnerContainer2.Name = "UIPanelInnerContainer2";
            UIPanelInnerContainer2.Size = new Size(194, 383);
            UIPanelInnerContainer2.TabIndex = 0;
            // 
            // UIPanel4
            // 
            UIPanel4.CaptionVisible = InheritableBoolean.False;
            UIPanel4.InnerAreaStyle = PanelInnerAreaStyle.ContainerPanel;
            UIPanel4.InnerContainer = UIPanelInnerContainer4;
            UIPanel4.Location = new Point(4, 411);
            UIPanel4.Name = "UIPanel4";
            UIPanel4.Size = new Size(196, 40);
            UIPanel4.TabIndex = 4;
            UIPanel4.Text = "Buttons";
            // 
            // UIPanelInnerContainer4
            // 
            UIPanelInnerContainer4.Controls.Add(UIButton2);
            UIPanelInnerContainer4.Controls.Add(UIButton1);
            UIPanelInnerContainer4.Location = new Point(1, 1);
            UIPanelInnerContainer4.Name = "UIPanelInnerContainer4";
            UIPanelInnerContainer4.Size = new Size(194, 38);
            UIPanelInnerContainer4.TabIndex = 0;
            // 
            // UIButton2
            // 
            UIButton2.Image = AutoF.Properties.Resources.close;
            UIButton2.Location = new Point(17, 6);
            UIButton2.Name = "UIButton2";
            UIButton2.Size = new Size(75, 23);
            UIButton2.TabIndex = 0;
            UIButton2.Text = "Close";
            UIButton2.Click += new EventHandler(UIButton2_Click);
            // 
            // UIButton1
            // 
            UIButton1.Image = AutoF.Properties.Resources.Success;
            UIButton1.Location = new Point(111, 6);
            UIButton1.Name = "UIButton1";
            UIButton1.Size = new Size(75, 23);
            UIButton1.TabIndex = 0;
            UIButton1.Text = "OK";
            UIButton1.Click += new EventHandler(UIButton1_Click);
            // 
            // UICommandManager1
            // 
            UICommandManager1.BottomRebar = BottomRebar1;
            UICommandManager1.CommandBars.AddRange(new UICommandBar[] { CommandBar1 });
            UICommandManager1.Commands.AddRange(new UICommand[] { SaveCommand });
            UICommandManager1.ContainerControl = this;
            UICommandManager1.Id = new Guid("a3f1c2d4-5b6e-4f70-8a91-b2c3d4e5f605");
            UICommandManager1.LeftRebar = LeftRebar1;
            UICommandManager1.RightRebar = RightRebar1;
            UICommandManager1.TopRebar = TopRebar1;
            // 
            // TopRebar1
            // 
            TopRebar1.CommandBars.AddRange(new UICommandBar[] { CommandBar1 });
            TopRebar1.CommandManager = UICommandManager1;
            TopRebar1.Controls.Add(CommandBar1);
            TopRebar1.Dock = DockStyle.Top;
            TopRebar1.Location = new Point(0, 0);
            TopRebar1.Name = "TopRebar1";
            TopRebar1.Size = new Size(703, 28);
            // 
            // LeftRebar1
            // 
            LeftRebar1.CommandManager = UICommandManager1;
            LeftRebar1.Dock = DockStyle.Left;
            LeftRebar1.Location = new Point(0, 28);
            LeftRebar1.Name = "LeftRebar1";
            LeftRebar1.Size = new Size(0, 451);
            // 
            // RightRebar1
            // 
            RightRebar1.CommandManager = UICommandManager1;
            RightRebar1.Dock = DockStyle.Right;
            RightRebar1.Location = new Point(703, 28);
            RightRebar1.Name = "RightRebar1";
            RightRebar1.Size = new Size(0, 451);
            // 
            // BottomRebar1
            // 
            BottomRebar1.CommandManager = UICommandManager1;
            BottomRebar1.Dock = DockStyle.Bottom;
            BottomRebar1.Location = new Point(0, 479);
            BottomRebar1.Name = "BottomRebar1";
            BottomRebar1.Size = new Size(703, 0);
            // 
            // CommandBar1
            // 
            CommandBar1.CommandManager = UICommandManager1;
            CommandBar1.Commands.AddRange(new UICommand[] { SaveCommand1 });
            CommandBar1.Key = "CommandBar1";
            CommandBar1.Location = new Point(0, 0);
            CommandBar1.Name = "CommandBar1";
            CommandBar1.RowIndex = 0;
            CommandBar1.Size = new Size(46, 28);
            CommandBar1.Text = "CommandBar1";
            CommandBar1.CommandClick += new CommandEventHandler(CommandBar1_CommandClick);
            // 
            // SaveCommand
            // 
            SaveCommand.Key = "Save";
            SaveCommand.Name = "Save";
            // 
            // SaveCommand1
            // 
            SaveCommand1.Image = (Image)resources.GetObject("Save1.Image");
            SaveCommand1.Key = "Save1";
            SaveCommand1.Name = "Save1";
            SaveCommand1.ToolTipText = "Save image";
            // 
            // FrmCaptureImage
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(703, 479);
            Controls.Add(UIPanel0);
            Controls.Add(UIPanelGroup1);
            Controls.Add(LeftRebar1);
            Controls.Add(RightRebar1);
            Controls.Add(TopRebar1);
            Controls.Add(BottomRebar1);
            Name = "FrmCaptureImage";
            Text = "Capture Image";
            Load += new EventHandler(FrmCaptureImage_Load);
            ((ISupportInitialize)PanelManagerMain).EndInit();
            ((ISupportInitialize)UIPanel0).EndInit();
            UIPanel0.ResumeLayout(false);
            UIPanelInnerContainer0.ResumeLayout(false);
            ((ISupportInitialize)PictureBox1).EndInit();
            ((ISupportInitialize)UIPanel1).EndInit();
            UIPanel1.ResumeLayout(false);
            ((ISupportInitialize)UIPanel3).EndInit();
            UIPanel3.ResumeLayout(false);
            ((ISupportInitialize)UIPanelGroup1).EndInit();
            UIPanelGroup1.ResumeLayout(false);
            ((ISupportInitialize)UIPanel2).EndInit();
            UIPanel2.ResumeLayout(false);
            ((ISupportInitialize)UIPanel4).EndInit();
            UIPanel4.ResumeLayout(false);
            UIPanelInnerContainer4.ResumeLayout(false);
            ((ISupportInitialize)UICommandManager1).EndInit();
            ((ISupportInitialize)TopRebar1).EndInit();
            TopRebar1.ResumeLayout(false);
            ((ISupportInitialize)LeftRebar1).EndInit();
            ((ISupportInitialize)RightRebar1).EndInit();
            ((ISupportInitialize)BottomRebar1).EndInit();
            ((ISupportInitialize)CommandBar1).EndInit();
            ResumeLayout(false);
        }

    }
}
