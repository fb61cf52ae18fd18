namespace BaseF2
{
    using System.Windows.Forms;

    public class frmMaskInfo : frmBase
    {

        #region –    UI Declarations

    private System.ComponentModel.IContainer components;
    private Janus.Windows.UI.Dock.UIPanel pnlTop;
    private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlTopContainer;
    private System.Windows.Forms.Panel pnlLeft;
    private Label lblLeftValue7;
    private Label lblLeftValue5;
    private Label lblLeftKey7;
    private Label lblLeftKey5;
    private Label lblLeftValue6;
    private Label lblLeftKey6;
    private Label lblLeftValue4;
    private Label lblLeftKey4;
    private Label lblLeftValue3;
    private Label lblLeftKey3;
    private Label lblLeftValue2;
    private Label lblLeftKey2;
    private Label lblLeftValue1;
    private Label lblLeftKey1;
        private System.Windows.Forms.Panel pnlRight;
        private Label lblRightValue7;
        private Label lblRightValue5;
        private Label lblRightKey7;
        private Label lblRightKey5;
        private Label lblRightValue6;
        private Label lblRightKey6;
        private Label lblRightValue4;
        private Label lblRightKey4;
        private Label lblRightValue3;
        private Label lblRightKey3;
        private Label lblRightValue2;
        private Label lblRightKey2;
        private Label lblRightValue1;
        private Label lblRightKey1;
        private Label lblLeftCaption;
        private Label lblRightCaption;
        private Janus.Windows.UI.Dock.UIPanel pnlFloating;
    private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlFloatingContainer;
        private Janus.Windows.UI.Dock.UIPanel pnlBottom;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlBottomContainer;
    private Janus.Windows.EditControls.UIGroupBox grpNotes;
    private Label lblNote2;
    private Label lblNote3;
    private Label lblNote1;

    #endregion

        public frmMaskInfo()
        {
    this.components = null;
    this.InitializeComponent();
    base._MinimumLoadForm = true;
        }

        public frmMaskInfo(DataApp.TData AData)
            : base(AData)
        {
    this.components = null;
    this.InitializeComponent();
    base._MinimumLoadForm = true;
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
    {
            this.pnlTop = new Janus.Windows.UI.Dock.UIPanel();
            this.pnlTopContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.lblLeftCaption = new System.Windows.Forms.Label();
            this.lblLeftValue7 = new System.Windows.Forms.Label();
            this.lblLeftValue5 = new System.Windows.Forms.Label();
            this.lblLeftKey7 = new System.Windows.Forms.Label();
            this.lblLeftKey5 = new System.Windows.Forms.Label();
            this.lblLeftValue6 = new System.Windows.Forms.Label();
            this.lblLeftKey6 = new System.Windows.Forms.Label();
            this.lblLeftValue4 = new System.Windows.Forms.Label();
            this.lblLeftKey4 = new System.Windows.Forms.Label();
            this.lblLeftValue3 = new System.Windows.Forms.Label();
            this.lblLeftKey3 = new System.Windows.Forms.Label();
            this.lblLeftValue2 = new System.Windows.Forms.Label();
            this.lblLeftKey2 = new System.Windows.Forms.Label();
            this.lblLeftValue1 = new System.Windows.Forms.Label();
            this.lblLeftKey1 = new System.Windows.Forms.Label();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.lblRightCaption = new System.Windows.Forms.Label();
            this.lblRightValue7 = new System.Windows.Forms.Label();
            this.lblRightValue5 = new System.Windows.Forms.Label();
            this.lblRightKey7 = new System.Windows.Forms.Label();
            this.lblRightKey5 = new System.Windows.Forms.Label();
            this.lblRightValue6 = new System.Windows.Forms.Label();
            this.lblRightKey6 = new System.Windows.Forms.Label();
            this.lblRightValue4 = new System.Windows.Forms.Label();
            this.lblRightKey4 = new System.Windows.Forms.Label();
            this.lblRightValue3 = new System.Windows.Forms.Label();
            this.lblRightKey3 = new System.Windows.Forms.Label();
            this.lblRightValue2 = new System.Windows.Forms.Label();
            this.lblRightKey2 = new System.Windows.Forms.Label();
            this.lblRightValue1 = new System.Windows.Forms.Label();
            this.lblRightKey1 = new System.Windows.Forms.Label();
            this.pnlFloating = new Janus.Windows.UI.Dock.UIPanel();
            this.pnlFloatingContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.pnlBottom = new Janus.Windows.UI.Dock.UIPanel();
            this.pnlBottomContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.grpNotes = new Janus.Windows.EditControls.UIGroupBox();
            this.lblNote2 = new System.Windows.Forms.Label();
            this.lblNote3 = new System.Windows.Forms.Label();
            this.lblNote1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.pnlTopContainer.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFloating)).BeginInit();
            this.pnlFloating.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.pnlBottomContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpNotes)).BeginInit();
            this.grpNotes.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBottom.Id = new System.Guid("8b3b8f19-8552-4dfd-8dcc-24b455e04511");
            this.PanelManagerMain.Panels.Add(this.pnlBottom);
            this.pnlTop.Id = new System.Guid("a56f7daf-e7ff-4e14-84da-524d6f4efbf4");
            this.PanelManagerMain.Panels.Add(this.pnlTop);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("8b3b8f19-8552-4dfd-8dcc-24b455e04511"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(835, 137), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("a56f7daf-e7ff-4e14-84da-524d6f4efbf4"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(823, 200), false);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3a11035e-35f7-4b60-bd74-4ee41f3f03eb"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(835, 227), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("8b3b8f19-8552-4dfd-8dcc-24b455e04511"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("a56f7daf-e7ff-4e14-84da-524d6f4efbf4"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3a11035e-35f7-4b60-bd74-4ee41f3f03eb"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // pnlTop
            // 
            this.pnlTop.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlTop.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormatStyle;
            this.pnlTop.InnerContainer = this.pnlTopContainer;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "Opl8bDvwImBRe1tOYj";
            this.pnlTop.Size = new System.Drawing.Size(835, 227);
            this.pnlTop.TabIndex = 4;
            this.pnlTop.Text = "P8rvWuQEwGLlf0kIZ1";
            // 
            // pnlTopContainer
            // 
            this.pnlTopContainer.Controls.Add(this.pnlLeft);
            this.pnlTopContainer.Controls.Add(this.pnlRight);
            this.pnlTopContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTopContainer.Location = new System.Drawing.Point(1, 1);
            this.pnlTopContainer.Name = "jnZjSXwXzV8tklZ0WL";
            this.pnlTopContainer.Size = new System.Drawing.Size(833, 225);
            this.pnlTopContainer.TabIndex = 0;
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = System.Drawing.Color.Transparent;
            this.pnlLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLeft.Controls.Add(this.lblLeftCaption);
            this.pnlLeft.Controls.Add(this.lblLeftValue7);
            this.pnlLeft.Controls.Add(this.lblLeftValue5);
            this.pnlLeft.Controls.Add(this.lblLeftKey7);
            this.pnlLeft.Controls.Add(this.lblLeftKey5);
            this.pnlLeft.Controls.Add(this.lblLeftValue6);
            this.pnlLeft.Controls.Add(this.lblLeftKey6);
            this.pnlLeft.Controls.Add(this.lblLeftValue4);
            this.pnlLeft.Controls.Add(this.lblLeftKey4);
            this.pnlLeft.Controls.Add(this.lblLeftValue3);
            this.pnlLeft.Controls.Add(this.lblLeftKey3);
            this.pnlLeft.Controls.Add(this.lblLeftValue2);
            this.pnlLeft.Controls.Add(this.lblLeftKey2);
            this.pnlLeft.Controls.Add(this.lblLeftValue1);
            this.pnlLeft.Controls.Add(this.lblLeftKey1);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "JRsUPN5DQJ5XUWn65v";
            this.pnlLeft.Size = new System.Drawing.Size(396, 225);
            this.pnlLeft.TabIndex = 35;
            // 
            // lblLeftCaption
            // 
            this.lblLeftCaption.AutoSize = true;
            this.lblLeftCaption.Location = new System.Drawing.Point(314, 17);
            this.lblLeftCaption.Name = "Zjw0ILpvb9jIorydCY";
            this.lblLeftCaption.Size = new System.Drawing.Size(60, 13);
            this.lblLeftCaption.TabIndex = 45;
            this.lblLeftCaption.Text = "QoocNuv9Jp";
            // 
            // lblLeftValue7
            // 
            this.lblLeftValue7.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftValue7.Location = new System.Drawing.Point(89, 160);
            this.lblLeftValue7.Name = "TgruM7M2SKFmbxfKVz";
            this.lblLeftValue7.Size = new System.Drawing.Size(190, 23);
            this.lblLeftValue7.TabIndex = 45;
            this.lblLeftValue7.Text = "h5ZOZxMdCO7LPvVHcJ";
            this.lblLeftValue7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLeftValue5
            // 
            this.lblLeftValue5.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftValue5.Location = new System.Drawing.Point(89, 109);
            this.lblLeftValue5.Name = "kURu6OZ9B7uRilOYPH";
            this.lblLeftValue5.Size = new System.Drawing.Size(187, 23);
            this.lblLeftValue5.TabIndex = 44;
            this.lblLeftValue5.Text = "PKCPYyiT7y94kicJRG";
            this.lblLeftValue5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLeftKey7
            // 
            this.lblLeftKey7.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftKey7.Location = new System.Drawing.Point(19, 160);
            this.lblLeftKey7.Name = "K1RaXBYRVlgTerFEWK";
            this.lblLeftKey7.Size = new System.Drawing.Size(36, 23);
            this.lblLeftKey7.TabIndex = 43;
            this.lblLeftKey7.Text = "WIXatmf2cD";
            this.lblLeftKey7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLeftKey5
            // 
            this.lblLeftKey5.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftKey5.Location = new System.Drawing.Point(19, 109);
            this.lblLeftKey5.Name = "r82VLu1akw3jDnaP85";
            this.lblLeftKey5.Size = new System.Drawing.Size(36, 23);
            this.lblLeftKey5.TabIndex = 42;
            this.lblLeftKey5.Text = "Y75X1axoOC";
            this.lblLeftKey5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLeftValue6
            // 
            this.lblLeftValue6.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftValue6.Location = new System.Drawing.Point(86, 137);
            this.lblLeftValue6.Name = "INJZENC0q3AE0Ipvtu";
            this.lblLeftValue6.Size = new System.Drawing.Size(187, 23);
            this.lblLeftValue6.TabIndex = 41;
            this.lblLeftValue6.Text = "mYwqQDBwRgdlVs5mmj";
            this.lblLeftValue6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLeftKey6
            // 
            this.lblLeftKey6.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftKey6.Location = new System.Drawing.Point(19, 137);
            this.lblLeftKey6.Name = "nTJMXtJaZbDCPGez13";
            this.lblLeftKey6.Size = new System.Drawing.Size(36, 23);
            this.lblLeftKey6.TabIndex = 40;
            this.lblLeftKey6.Text = "Z3SnuN6GXx";
            this.lblLeftKey6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLeftValue4
            // 
            this.lblLeftValue4.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftValue4.Location = new System.Drawing.Point(89, 86);
            this.lblLeftValue4.Name = "GVhomGIgeZViWMHWNz";
            this.lblLeftValue4.Size = new System.Drawing.Size(184, 23);
            this.lblLeftValue4.TabIndex = 46;
            this.lblLeftValue4.Text = "Xn9Lf72EiTmzptncJv";
            this.lblLeftValue4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLeftKey4
            // 
            this.lblLeftKey4.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftKey4.Location = new System.Drawing.Point(19, 86);
            this.lblLeftKey4.Name = "du1YVCo3GlHRfcKc4J";
            this.lblLeftKey4.Size = new System.Drawing.Size(36, 23);
            this.lblLeftKey4.TabIndex = 38;
            this.lblLeftKey4.Text = "v4LqbFZQLI";
            this.lblLeftKey4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLeftValue3
            // 
            this.lblLeftValue3.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftValue3.Location = new System.Drawing.Point(89, 63);
            this.lblLeftValue3.Name = "OyJZQ6QJZeBT21CUSj";
            this.lblLeftValue3.Size = new System.Drawing.Size(184, 23);
            this.lblLeftValue3.TabIndex = 37;
            this.lblLeftValue3.Text = "lhN4Iqrb03i6BwkIxO";
            this.lblLeftValue3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLeftKey3
            // 
            this.lblLeftKey3.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftKey3.Location = new System.Drawing.Point(19, 63);
            this.lblLeftKey3.Name = "WL9ZCP0s2qzXAvFu0c";
            this.lblLeftKey3.Size = new System.Drawing.Size(36, 23);
            this.lblLeftKey3.TabIndex = 36;
            this.lblLeftKey3.Text = "kwf5SmPBHH";
            this.lblLeftKey3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLeftValue2
            // 
            this.lblLeftValue2.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftValue2.Location = new System.Drawing.Point(92, 40);
            this.lblLeftValue2.Name = "BM4ZoRTWDAEbSQlERM";
            this.lblLeftValue2.Size = new System.Drawing.Size(184, 23);
            this.lblLeftValue2.TabIndex = 35;
            this.lblLeftValue2.Text = "UlNbJrjymLkPKOjmAK";
            this.lblLeftValue2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLeftKey2
            // 
            this.lblLeftKey2.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftKey2.Location = new System.Drawing.Point(19, 40);
            this.lblLeftKey2.Name = "Qj2ZYhmg2yX8fCU06U";
            this.lblLeftKey2.Size = new System.Drawing.Size(36, 23);
            this.lblLeftKey2.TabIndex = 34;
            this.lblLeftKey2.Text = "nAaZBAUD1k";
            this.lblLeftKey2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLeftValue1
            // 
            this.lblLeftValue1.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftValue1.Location = new System.Drawing.Point(86, 17);
            this.lblLeftValue1.Name = "ssL9DmVJIlxEXDqk30";
            this.lblLeftValue1.Size = new System.Drawing.Size(187, 23);
            this.lblLeftValue1.TabIndex = 39;
            this.lblLeftValue1.Text = "YWsmssCn8TU4q08vVy";
            this.lblLeftValue1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLeftKey1
            // 
            this.lblLeftKey1.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftKey1.Location = new System.Drawing.Point(19, 17);
            this.lblLeftKey1.Name = "iKDZ5BE6WVCuuYVtH6";
            this.lblLeftKey1.Size = new System.Drawing.Size(36, 23);
            this.lblLeftKey1.TabIndex = 47;
            this.lblLeftKey1.Text = "VeRZUothR0";
            this.lblLeftKey1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlRight
            // 
            this.pnlRight.BackColor = System.Drawing.Color.Transparent;
            this.pnlRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRight.Controls.Add(this.lblRightCaption);
            this.pnlRight.Controls.Add(this.lblRightValue7);
            this.pnlRight.Controls.Add(this.lblRightValue5);
            this.pnlRight.Controls.Add(this.lblRightKey7);
            this.pnlRight.Controls.Add(this.lblRightKey5);
            this.pnlRight.Controls.Add(this.lblRightValue6);
            this.pnlRight.Controls.Add(this.lblRightKey6);
            this.pnlRight.Controls.Add(this.lblRightValue4);
            this.pnlRight.Controls.Add(this.lblRightKey4);
            this.pnlRight.Controls.Add(this.lblRightValue3);
            this.pnlRight.Controls.Add(this.lblRightKey3);
            this.pnlRight.Controls.Add(this.lblRightValue2);
            this.pnlRight.Controls.Add(this.lblRightKey2);
            this.pnlRight.Controls.Add(this.lblRightValue1);
            this.pnlRight.Controls.Add(this.lblRightKey1);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(427, 0);
            this.pnlRight.Name = "J7u18WiAnCmtrs2vsS";
            this.pnlRight.Size = new System.Drawing.Size(406, 225);
            this.pnlRight.TabIndex = 34;
            // 
            // lblRightCaption
            // 
            this.lblRightCaption.AutoSize = true;
            this.lblRightCaption.Location = new System.Drawing.Point(334, 17);
            this.lblRightCaption.Name = "H6nZMTdZxCh52fTfWw";
            this.lblRightCaption.Size = new System.Drawing.Size(60, 13);
            this.lblRightCaption.TabIndex = 45;
            this.lblRightCaption.Text = "HfeqXWdq7S";
            // 
            // lblRightValue7
            // 
            this.lblRightValue7.BackColor = System.Drawing.Color.Transparent;
            this.lblRightValue7.Location = new System.Drawing.Point(90, 160);
            this.lblRightValue7.Name = "VT8ZyMNaKnJdpUlfOL";
            this.lblRightValue7.Size = new System.Drawing.Size(265, 23);
            this.lblRightValue7.TabIndex = 31;
            this.lblRightValue7.Text = "yyUYzJsydMnbaLLUZl";
            this.lblRightValue7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRightValue5
            // 
            this.lblRightValue5.BackColor = System.Drawing.Color.Transparent;
            this.lblRightValue5.Location = new System.Drawing.Point(90, 109);
            this.lblRightValue5.Name = "Nd9W5zoIvdNs8FSRZB";
            this.lblRightValue5.Size = new System.Drawing.Size(265, 23);
            this.lblRightValue5.TabIndex = 44;
            this.lblRightValue5.Text = "aTYOtqIMYTS8EFXGl9";
            this.lblRightValue5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRightKey7
            // 
            this.lblRightKey7.BackColor = System.Drawing.Color.Transparent;
            this.lblRightKey7.Location = new System.Drawing.Point(20, 160);
            this.lblRightKey7.Name = "nZfZkwv58vOGsmBERP";
            this.lblRightKey7.Size = new System.Drawing.Size(47, 23);
            this.lblRightKey7.TabIndex = 43;
            this.lblRightKey7.Text = "jSojbltdoc";
            this.lblRightKey7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRightKey5
            // 
            this.lblRightKey5.BackColor = System.Drawing.Color.Transparent;
            this.lblRightKey5.Location = new System.Drawing.Point(20, 109);
            this.lblRightKey5.Name = "i5pZnLihwAgMcOHxpK";
            this.lblRightKey5.Size = new System.Drawing.Size(47, 23);
            this.lblRightKey5.TabIndex = 42;
            this.lblRightKey5.Text = "rv8bNa4mWf";
            this.lblRightKey5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRightValue6
            // 
            this.lblRightValue6.BackColor = System.Drawing.Color.Transparent;
            this.lblRightValue6.Location = new System.Drawing.Point(90, 137);
            this.lblRightValue6.Name = "pJPJwKfbItaZwDSfxd";
            this.lblRightValue6.Size = new System.Drawing.Size(265, 23);
            this.lblRightValue6.TabIndex = 41;
            this.lblRightValue6.Text = "XZzoar7jooPCtWm1I1";
            this.lblRightValue6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRightKey6
            // 
            this.lblRightKey6.BackColor = System.Drawing.Color.Transparent;
            this.lblRightKey6.Location = new System.Drawing.Point(20, 137);
            this.lblRightKey6.Name = "Y2gZxUAbZ4YWcso9f5";
            this.lblRightKey6.Size = new System.Drawing.Size(47, 23);
            this.lblRightKey6.TabIndex = 40;
            this.lblRightKey6.Text = "udMBSCZp1i";
            this.lblRightKey6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRightValue4
            // 
            this.lblRightValue4.BackColor = System.Drawing.Color.Transparent;
            this.lblRightValue4.Location = new System.Drawing.Point(90, 86);
            this.lblRightValue4.Name = "MaMZfrB6XClFWbAqu7";
            this.lblRightValue4.Size = new System.Drawing.Size(265, 23);
            this.lblRightValue4.TabIndex = 39;
            this.lblRightValue4.Text = "J6fXKeCUeyeXZu1a7w";
            this.lblRightValue4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRightKey4
            // 
            this.lblRightKey4.BackColor = System.Drawing.Color.Transparent;
            this.lblRightKey4.Location = new System.Drawing.Point(20, 86);
            this.lblRightKey4.Name = "YZJaKwwKV18ZlyiZbe";
            this.lblRightKey4.Size = new System.Drawing.Size(47, 23);
            this.lblRightKey4.TabIndex = 38;
            this.lblRightKey4.Text = "dDD9O0SDP9";
            this.lblRightKey4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRightValue3
            // 
            this.lblRightValue3.BackColor = System.Drawing.Color.Transparent;
            this.lblRightValue3.Location = new System.Drawing.Point(90, 63);
            this.lblRightValue3.Name = "OhdZKGEuqEcmFAog5I";
            this.lblRightValue3.Size = new System.Drawing.Size(265, 23);
            this.lblRightValue3.TabIndex = 37;
            this.lblRightValue3.Text = "faaYOQwvdaGhjpVXGF";
            this.lblRightValue3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRightKey3
            // 
            this.lblRightKey3.BackColor = System.Drawing.Color.Transparent;
            this.lblRightKey3.Location = new System.Drawing.Point(20, 63);
            this.lblRightKey3.Name = "xwQZIKMlW7ofWRH7vG";
            this.lblRightKey3.Size = new System.Drawing.Size(47, 23);
            this.lblRightKey3.TabIndex = 36;
            this.lblRightKey3.Text = "cRiZYB3tVW";
            this.lblRightKey3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRightValue2
            // 
            this.lblRightValue2.BackColor = System.Drawing.Color.Transparent;
            this.lblRightValue2.Location = new System.Drawing.Point(90, 40);
            this.lblRightValue2.Name = "Md9ZxSSPS1r3CXX7NC";
            this.lblRightValue2.Size = new System.Drawing.Size(265, 23);
            this.lblRightValue2.TabIndex = 35;
            this.lblRightValue2.Text = "TCI4b3SYoAZiQ72j2Z";
            this.lblRightValue2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRightKey2
            // 
            this.lblRightKey2.BackColor = System.Drawing.Color.Transparent;
            this.lblRightKey2.Location = new System.Drawing.Point(20, 40);
            this.lblRightKey2.Name = "YcoZ1uLiYDmydH1hkX";
            this.lblRightKey2.Size = new System.Drawing.Size(47, 23);
            this.lblRightKey2.TabIndex = 34;
            this.lblRightKey2.Text = "Hq8Z5PdMZU";
            this.lblRightKey2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRightValue1
            // 
            this.lblRightValue1.BackColor = System.Drawing.Color.Transparent;
            this.lblRightValue1.Location = new System.Drawing.Point(139, 17);
            this.lblRightValue1.Name = "IOtZfeQUe8G9BPHkly";
            this.lblRightValue1.Size = new System.Drawing.Size(165, 23);
            this.lblRightValue1.TabIndex = 33;
            this.lblRightValue1.Text = "VkXHFVgFrjDm2rAZ17";
            this.lblRightValue1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRightKey1
            // 
            this.lblRightKey1.BackColor = System.Drawing.Color.Transparent;
            this.lblRightKey1.Location = new System.Drawing.Point(20, 17);
            this.lblRightKey1.Name = "dOEZeuyWsMgH27JyE1";
            this.lblRightKey1.Size = new System.Drawing.Size(47, 23);
            this.lblRightKey1.TabIndex = 32;
            this.lblRightKey1.Text = "mCgdVNwlGf";
            this.lblRightKey1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlFloating
            // 
            this.pnlFloating.FloatingLocation = new System.Drawing.Point(130, 130);
            this.pnlFloating.InnerContainer = this.pnlFloatingContainer;
            this.pnlFloating.Location = new System.Drawing.Point(3, 3);
            this.pnlFloating.Name = "ihdqMfTMx5BRTaZy1H";
            this.pnlFloating.Size = new System.Drawing.Size(200, 200);
            this.pnlFloating.TabIndex = 4;
            this.pnlFloating.Text = "fbcx29jQwlRZW4ZtD5";
            // 
            // pnlFloatingContainer
            // 
            this.pnlFloatingContainer.Location = new System.Drawing.Point(0, 0);
            this.pnlFloatingContainer.Name = "gfbZWb7hKcyCVELfoL";
            this.pnlFloatingContainer.Size = new System.Drawing.Size(200, 200);
            this.pnlFloatingContainer.TabIndex = 0;
            // 
            // pnlBottom
            // 
            this.pnlBottom.AutoHideButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBottom.BorderCaption = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBottom.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormatStyle;
            this.pnlBottom.InnerContainer = this.pnlBottomContainer;
            this.pnlBottom.Location = new System.Drawing.Point(0, 227);
            this.pnlBottom.Name = "ZJFZbzCehfBYliaZHC";
            this.pnlBottom.Size = new System.Drawing.Size(835, 137);
            this.pnlBottom.TabIndex = 4;
            this.pnlBottom.Text = "QxIF3WsUNCRZYqE5Ir";
            // 
            // pnlBottomContainer
            // 
            this.pnlBottomContainer.Controls.Add(this.grpNotes);
            this.pnlBottomContainer.Location = new System.Drawing.Point(1, 5);
            this.pnlBottomContainer.Name = "qbKLb5ieQ sloZcq38";
            this.pnlBottomContainer.Size = new System.Drawing.Size(833, 131);
            this.pnlBottomContainer.TabIndex = 0;
            // 
            // grpNotes
            // 
            this.grpNotes.BackColor = System.Drawing.Color.Transparent;
            this.grpNotes.Controls.Add(this.lblNote2);
            this.grpNotes.Controls.Add(this.lblNote3);
            this.grpNotes.Controls.Add(this.lblNote1);
            this.grpNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpNotes.Location = new System.Drawing.Point(0, 0);
            this.grpNotes.Name = "mgup4hbZzgDCIZWxtt";
            this.grpNotes.Size = new System.Drawing.Size(833, 131);
            this.grpNotes.TabIndex = 0;
            this.grpNotes.Text = "p6BZqMoUYlQKTZezl8";
            // 
            // lblNote2
            // 
            this.lblNote2.Location = new System.Drawing.Point(23, 60);
            this.lblNote2.Name = "KFUZIOpN4oYPApN1So";
            this.lblNote2.Size = new System.Drawing.Size(787, 20);
            this.lblNote2.TabIndex = 45;
            this.lblNote2.Text = "sKyMJMCgW7";
            // 
            // lblNote3
            // 
            this.lblNote3.Location = new System.Drawing.Point(23, 91);
            this.lblNote3.Name = "ZZ50O0T6kc4yJZY0as";
            this.lblNote3.Size = new System.Drawing.Size(787, 23);
            this.lblNote3.TabIndex = 45;
            this.lblNote3.Text = "AZBjMqaTncBNrFZvn9";
            // 
            // lblNote1
            // 
            this.lblNote1.Location = new System.Drawing.Point(20, 28);
            this.lblNote1.Name = "Mp0Z6gXEMUiuQ7RD8J";
            this.lblNote1.Size = new System.Drawing.Size(787, 21);
            this.lblNote1.TabIndex = 45;
            this.lblNote1.Text = "psOAU434QF";
            // 
            // frmMaskInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(835, 364);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "VZPfQqIN6Weq4nMT7V";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "ZU3jnLIAq92goeEPMh";
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTopContainer.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            this.pnlLeft.PerformLayout();
            this.pnlRight.ResumeLayout(false);
            this.pnlRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFloating)).EndInit();
            this.pnlFloating.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottomContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpNotes)).EndInit();
            this.grpNotes.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
