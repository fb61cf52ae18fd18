namespace BelmeTra
{
    partial class FrmElementFormulaFormul
    {
        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.UI.Dock.UIPanel uiPanel1;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel1Container;
        private System.Windows.Forms.TextBox txtFormula;
        private Janus.Windows.UI.CommandBars.UICommandManager uiCommandManager1;
        private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
        private Janus.Windows.UI.CommandBars.UICommandBar uiCommandBar1;
        private Janus.Windows.UI.CommandBars.UICommand uiCommandBar21;
        private Janus.Windows.UI.CommandBars.UICommand cmdClear;
        private Janus.Windows.UI.CommandBars.UICommand cmdCopy;
        private Janus.Windows.UI.CommandBars.UICommand cmdPaste;
        private Janus.Windows.UI.CommandBars.UICommand Separator3;
        private Janus.Windows.UI.CommandBars.UICommand cmdOk;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand1;
        private Janus.Windows.UI.CommandBars.UICommand uiCommandBar2;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand2;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand3;
        private CustomControls.StringGridEX _stringGridEX1;
        private Janus.Windows.UI.CommandBars.UICommand Separator1;
        private Janus.Windows.UI.CommandBars.UICommand cmdHand;
        private Janus.Windows.UI.CommandBars.UICommand cmdExcell;
        private Janus.Windows.UI.CommandBars.UICommand Separator2;
        private Janus.Windows.UI.CommandBars.UICommand Separator4;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand4;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand5;
        private CustomControls.SearchBox searchBox1;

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
            this.components = new System.ComponentModel.Container();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmElementFormulaFormul));
            this.uiPanel1 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel1Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.searchBox1 = new CustomControls.SearchBox();
            this._stringGridEX1 = new CustomControls.StringGridEX();
            this.txtFormula = new System.Windows.Forms.TextBox();
            this.uiCommandManager1 = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.uiCommandBar1 = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.uiCommandBar21 = new Janus.Windows.UI.CommandBars.UICommand("uiCommandBar2");
            this.Separator1 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            this.cmdHand = new Janus.Windows.UI.CommandBars.UICommand("cmdHand");
            this.cmdExcell = new Janus.Windows.UI.CommandBars.UICommand("cmdExcell");
            this.Separator2 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            this.cmdClear = new Janus.Windows.UI.CommandBars.UICommand("cmdClear");
            this.cmdCopy = new Janus.Windows.UI.CommandBars.UICommand("cmdCopy");
            this.cmdPaste = new Janus.Windows.UI.CommandBars.UICommand("cmdPaste");
            this.Separator3 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            this.cmdOk = new Janus.Windows.UI.CommandBars.UICommand("cmdOk");
            this.uiCommand1 = new Janus.Windows.UI.CommandBars.UICommand("uiCommand1");
            this.uiCommandBar2 = new Janus.Windows.UI.CommandBars.UICommand("uiCommandBar2");
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.uiCommand2 = new Janus.Windows.UI.CommandBars.UICommand("uiCommand2");
            this.uiCommand3 = new Janus.Windows.UI.CommandBars.UICommand("uiCommand3");
            this.Separator4 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            this.uiCommand4 = new Janus.Windows.UI.CommandBars.UICommand("uiCommand4");
            this.uiCommand5 = new Janus.Windows.UI.CommandBars.UICommand("uiCommand5");
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).BeginInit();
            this.uiPanel1.SuspendLayout();
            this.uiPanel1Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanel1.Id = new System.Guid("7d3f1c2a-5b84-4e6f-9a21-3c8e0b5d4f17");
            this.PanelManagerMain.Panels.Add(this.uiPanel1);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("7d3f1c2a-5b84-4e6f-9a21-3c8e0b5d4f17"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(500, 186), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("7d3f1c2a-5b84-4e6f-9a21-3c8e0b5d4f17"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanel1
            // 
            this.uiPanel1.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel1.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanel1.InnerContainer = this.uiPanel1Container;
            this.uiPanel1.Location = new System.Drawing.Point(0, 28);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Size = new System.Drawing.Size(500, 186);
            this.uiPanel1.TabIndex = 4;
            this.uiPanel1.Text = "Formula";
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Controls.Add(this.searchBox1);
            this.uiPanel1Container.Controls.Add(this._stringGridEX1);
            this.uiPanel1Container.Controls.Add(this.txtFormula);
            this.uiPanel1Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel1Container.Name = "uiPanel1Container";
            this.uiPanel1Container.Size = new System.Drawing.Size(498, 184);
            this.uiPanel1Container.TabIndex = 0;
            // 
            // searchBox1
            // 
            this.searchBox1.AllowChangeHeight = false;
            this.searchBox1.AllowOnlineSearch = true;
            this.searchBox1.BackColor = System.Drawing.Color.Transparent;
            this.searchBox1.ColorScheme = null;
            this.searchBox1.Desc1FieldName = null;
            this.searchBox1.Desc1Value = "";
            this.searchBox1.Desc1With = 128;
            this.searchBox1.Desc2FieldName = null;
            this.searchBox1.Desc2Value = "";
            this.searchBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBox1.GridShowMode = CustomControls.SearchBox.eGridShowMode.Default;
            this.searchBox1.InfoColumnValue = null;
            this.searchBox1.KeyFieldName = null;
            this.searchBox1.KeyValue = null;
            this.searchBox1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.searchBox1.LabelText = "Element";
            this.searchBox1.LabelVisable = true;
            this.searchBox1.Location = new System.Drawing.Point(239, 33);
            this.searchBox1.MethodGetData = null;
            this.searchBox1.MultiSelect = false;
            this.searchBox1.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Both;
            this.searchBox1.Name = "searchBox1";
            this.searchBox1.NewRecordClass = null;
            this.searchBox1.ReadOnly = false;
            this.searchBox1.ReOpenDataTable = false;
            this.searchBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchBox1.SaveGridInfo = null;
            this.searchBox1.ShowDesc2 = false;
            this.searchBox1.ShowOpenFormButton = false;
            this.searchBox1.Size = new System.Drawing.Size(148, 21);
            this.searchBox1.SpecifySelectedRow = true;
            this.searchBox1.TabIndex = 2;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.searchBox1.TreeModeOption = treeModeOptionClass1;
            this.searchBox1.Visible = false;
            this.searchBox1.VisualStyleManager = null;
            // 
            // _stringGridEX1
            // 
            this._stringGridEX1.AllowChangeData = true;
            this._stringGridEX1.AllowNewRecord = true;
            this._stringGridEX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._stringGridEX1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._stringGridEX1.FuncMiladyToShamsi = null;
            this._stringGridEX1.FuncShamsiToMiladi = null;
            this._stringGridEX1.GetDate = null;
            this._stringGridEX1.GetTime = null;
            this._stringGridEX1.Location = new System.Drawing.Point(0, 0);
            this._stringGridEX1.MenuStringGrid = null;
            this._stringGridEX1.Name = "_stringGridEX1";
            this._stringGridEX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._stringGridEX1.ShowToolBar = false;
            this._stringGridEX1.ShowViewButton = false;
            this._stringGridEX1.Size = new System.Drawing.Size(498, 184);
            this._stringGridEX1.TabIndex = 1;
            this._stringGridEX1.VisableSelector = true;
            this._stringGridEX1.Visible = false;
            // 
            // txtFormula
            // 
            this.txtFormula.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFormula.Location = new System.Drawing.Point(0, 0);
            this.txtFormula.Multiline = true;
            this.txtFormula.Name = "txtFormula";
            this.txtFormula.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFormula.Size = new System.Drawing.Size(498, 184);
            this.txtFormula.TabIndex = 0;
            // 
            // uiCommandManager1
            // 
            this.uiCommandManager1.BottomRebar = this.BottomRebar1;
            this.uiCommandManager1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.uiCommandBar1});
            this.uiCommandManager1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.uiCommand1,
            this.uiCommandBar2});
            this.uiCommandManager1.ContainerControl = this;
            this.uiCommandManager1.Id = new System.Guid("c41e8b07-2d6a-4f93-b5e8-91a7f0d3c628");
            this.uiCommandManager1.LeftRebar = this.LeftRebar1;
            this.uiCommandManager1.RightRebar = this.RightRebar1;
            this.uiCommandManager1.TopRebar = this.TopRebar1;
            // 
            // BottomRebar1
            // 
            this.BottomRebar1.CommandManager = this.uiCommandManager1;
            this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomRebar1.Location = new System.Drawing.Point(0, 207);
            this.BottomRebar1.Name = "BottomRebar1";
            this.BottomRebar1.Size = new System.Drawing.Size(473, 0);
            // 
            // uiCommandBar1
            // 
            this.uiCommandBar1.CommandManager = this.uiCommandManager1;
            this.uiCommandBar1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.uiCommandBar21,
            this.Separator1,
            this.cmdHand,
            this.cmdExcell,
            this.Separator2,
            this.cmdClear,
            this.cmdCopy,
            this.cmdPaste,
            this.Separator3,
            this.cmdOk});
            this.uiCommandBar1.Key = "uiCommandBar1";
            this.uiCommandBar1.Location = new System.Drawing.Point(0, 0);
            this.uiCommandBar1.LockCommandBar = Janus.Windows.UI.InheritableBoolean.True;
            this.uiCommandBar1.Name = "uiCommandBar1";
            this.uiCommandBar1.RowIndex = 0;
            this.uiCommandBar1.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandBar1.Size = new System.Drawing.Size(181, 28);
            this.uiCommandBar1.Text = "CommandBar1";
            this.uiCommandBar1.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.uiCommandManager1_CommandClick);
            // 
            // uiCommandBar21
            // 
            this.uiCommandBar21.Key = "uiCommandBar2";
            this.uiCommandBar21.Name = "uiCommandBar21";
            this.uiCommandBar21.ToolTipText = "Elements and properties";
            // 
            // Separator1
            // 
            this.Separator1.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator1.Key = "Separator";
            this.Separator1.Name = "Separator1";
            // 
            // cmdHand
            // 
            this.cmdHand.Image = ((System.Drawing.Image)(resources.GetObject("cmdHand.Image")));
            this.cmdHand.Key = "cmdHand";
            this.cmdHand.Name = "cmdHand";
            this.cmdHand.ToolTipText = "Text mode";
            // 
            // cmdExcell
            // 
            this.cmdExcell.Image = ((System.Drawing.Image)(resources.GetObject("cmdExcell.Image")));
            this.cmdExcell.Key = "cmdExcell";
            this.cmdExcell.Name = "cmdExcell";
            this.cmdExcell.ToolTipText = "Table mode";
            // 
            // Separator2
            // 
            this.Separator2.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator2.Key = "Separator";
            this.Separator2.Name = "Separator2";
            // 
            // cmdClear
            // 
            this.cmdClear.Image = ((System.Drawing.Image)(resources.GetObject("cmdClear.Image")));
            this.cmdClear.Key = "cmdClear";
            this.cmdClear.Name = "cmdClear";
            this.cmdClear.ToolTipText = "Clear";
            // 
            // cmdCopy
            // 
            this.cmdCopy.Image = ((System.Drawing.Image)(resources.GetObject("cmdCopy.Image")));
            this.cmdCopy.Key = "cmdCopy";
            this.cmdCopy.Name = "cmdCopy";
            this.cmdCopy.ToolTipText = "Copy";
            // 
            // cmdPaste
            // 
            this.cmdPaste.Image = ((System.Drawing.Image)(resources.GetObject("cmdPaste.Image")));
            this.cmdPaste.Key = "cmdPaste";
            this.cmdPaste.Name = "cmdPaste";
            this.cmdPaste.ToolTipText = "Paste";
            // 
            // Separator3
            // 
            this.Separator3.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator3.Key = "Separator";
            this.Separator3.Name = "Separator3";
            // 
            // cmdOk
            // 
            this.cmdOk.Image = ((System.Drawing.Image)(resources.GetObject("cmdOk.Image")));
            this.cmdOk.Key = "cmdOk";
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.ToolTipText = "OK";
            // 
            // uiCommand1
            // 
            this.uiCommand1.Key = "uiCommand1";
            this.uiCommand1.Name = "uiCommand1";
            // 
            // uiCommandBar2
            // 
            this.uiCommandBar2.DropDownButtonStyle = Janus.Windows.UI.CommandBars.DropDownButtonStyle.DropDownButton;
            this.uiCommandBar2.Image = ((System.Drawing.Image)(resources.GetObject("uiCommandBar2.Image")));
            this.uiCommandBar2.Key = "uiCommandBar2";
            this.uiCommandBar2.Name = "uiCommandBar2";
            this.uiCommandBar2.ToolTipText = "Elements and properties";
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.CommandManager = this.uiCommandManager1;
            this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar1.Location = new System.Drawing.Point(0, 28);
            this.LeftRebar1.Name = "LeftRebar1";
            this.LeftRebar1.Size = new System.Drawing.Size(0, 179);
            // 
            // RightRebar1
            // 
            this.RightRebar1.CommandManager = this.uiCommandManager1;
            this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar1.Location = new System.Drawing.Point(473, 28);
            this.RightRebar1.Name = "RightRebar1";
            this.RightRebar1.Size = new System.Drawing.Size(0, 179);
            // 
            // TopRebar1
            // 
            this.TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.uiCommandBar1});
            this.TopRebar1.CommandManager = this.uiCommandManager1;
            this.TopRebar1.Controls.Add(this.uiCommandBar1);
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.Size = new System.Drawing.Size(500, 28);
            // 
            // uiCommand2
            // 
            this.uiCommand2.Key = "uiCommand2";
            this.uiCommand2.Name = "uiCommand2";
            // 
            // uiCommand3
            // 
            this.uiCommand3.Key = "uiCommand3";
            this.uiCommand3.Name = "uiCommand3";
            // 
            // Separator4
            // 
            this.Separator4.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator4.Key = "Separator";
            this.Separator4.Name = "Separator4";
            // 
            // uiCommand4
            // 
            this.uiCommand4.Key = "uiCommand4";
            this.uiCommand4.Name = "uiCommand4";
            // 
            // uiCommand5
            // 
            this.uiCommand5.Key = "uiCommand5";
            this.uiCommand5.Name = "uiCommand5";
            // 
            // FrmElementFormulaFormul
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(500, 214);
            this.Controls.Add(this.uiPanel1);
            this.Controls.Add(this.TopRebar1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmElementFormulaFormul";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Formula";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ComElementFormulaItem_FormClosing);
            this.Load += new System.EventHandler(this.ComElementFormulaItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).EndInit();
            this.uiPanel1.ResumeLayout(false);
            this.uiPanel1Container.ResumeLayout(false);
            this.uiPanel1Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
