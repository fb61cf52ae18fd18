/*
 * Asks the user for a file name and hands it back through FileName. On load, the edit box is
 * filled with "file" followed by the server date-time with its spaces and colons removed, and the
 * text is selected. Pressing OK or Enter copies the text into FileName and closes the form.
 * Callers read FileName after the form closes; it stays empty unless the user confirms or a caller
 * sets it.
 */
using DataApp;
using Janus.Windows.GridEX;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BaseOperationClass.System;
using CustomControls;
using CustomControls.Common;
using Janus.Windows.UI.Dock;
using Janus.Windows.EditControls;

namespace BaseF2
{
    public class frmGetFileName : frmBase
    {
        private string _fileName;
        private IContainer components;
        private UIPanel UiPanel1;
        private UIPanelInnerContainer UiPanel1Container;
        private UIButton btnOk;
        private CustomEdit txtFileName;

        public frmGetFileName()
        {
            _fileName = "";
            components = null;
            InitializeComponent();
        }

        public frmGetFileName(TData AData)
            : base(AData)
        {
            _fileName = "";
            components = null;
            InitializeComponent();
        }

        public string FileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                _fileName = value;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            _fileName = txtFileName.Text;
            FileName = txtFileName.Text;
            Close();
        }

        /// <summary>
        /// Enter calls the OK handler directly, passing null EventArgs; the handler never reads its
        /// arguments.
        /// </summary>
        private void txtFileName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnOk_Click(sender, null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing && components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmGetFileName_Load(object sender, EventArgs e)
        {
            using (SysValue sysValue = new SysValue(FData.MiddleLayer))
            {
                // Spaces and colons are stripped from the server time, but any other characters
                // stay in the suggested name.
                txtFileName.Text = "file" + sysValue.GetServerDateTime(FData.SessionId).Replace(" ", "").Replace(":", "");
            }
            // Selecting the whole suggestion lets the user replace it by simply typing.
            txtFileName.SelectAll();
        }

        private void InitializeComponent()
        {
            this.UiPanel1 = new Janus.Windows.UI.Dock.UIPanel();
            this.UiPanel1Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.btnOk = new Janus.Windows.EditControls.UIButton();
            this.txtFileName = new CustomControls.CustomEdit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UiPanel1)).BeginInit();
            this.UiPanel1.SuspendLayout();
            this.UiPanel1Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // 
            // UiPanel1
            // 
            this.UiPanel1.Id = new System.Guid("7e93fb49-7e46-4f9c-bac6-7a27a8813547");
            this.PanelManagerMain.Panels.Add(this.UiPanel1);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("7e93fb49-7e46-4f9c-bac6-7a27a8813547"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(528, 60), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("d1cdc335-c1c3-4a4a-a9c7-dd774bb7cae0"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            //
            // UiPanel1
            // 
            this.UiPanel1.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.UiPanel1.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormStyle;
            this.UiPanel1.InnerContainer = this.UiPanel1Container;
            this.UiPanel1.Location = new System.Drawing.Point(0, 0);
            this.UiPanel1.Name = "UiPanel1";
            this.UiPanel1.Size = new System.Drawing.Size(528, 60);
            this.UiPanel1.TabIndex = 4;
            this.UiPanel1.Text = "Panel 0";
            // 
            // UiPanel1Container
            // 
            this.UiPanel1Container.Controls.Add(this.btnOk);
            this.UiPanel1Container.Controls.Add(this.txtFileName);
            this.UiPanel1Container.Location = new System.Drawing.Point(1, 1);
            this.UiPanel1Container.Name = "UiPanel1Container";
            this.UiPanel1Container.Size = new System.Drawing.Size(526, 58);
            this.UiPanel1Container.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(5, 33);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(119, 23);
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = "تایید";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtFileName
            // 
            this.txtFileName.AllowNegative = false;
            this.txtFileName.AllowNewline = true;
            this.txtFileName.CanShowBigTextEdit = true;
            this.txtFileName.CanShowCalculate = false;
            this.txtFileName.DesignMode = CustomControls.Common.eDesignMode.InPut;
            this.txtFileName.FloatCount = 4;
            this.txtFileName.IsCurency = false;
            this.txtFileName.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtFileName.LabelText = "نام فایل";
            this.txtFileName.LabelVisable = true;
            this.txtFileName.Location = new System.Drawing.Point(5, 3);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFileName.Size = new System.Drawing.Size(423, 21);
            this.txtFileName.TabIndex = 5;
            this.txtFileName.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtFileName.Value = "";
            this.txtFileName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFileName_KeyDown);
            // 
            // frmGetFileName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(528, 60);
            this.Controls.Add(this.UiPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmGetFileName";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "نام فایل";
            this.Load += new System.EventHandler(this.frmGetFileName_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UiPanel1)).EndInit();
            this.UiPanel1.ResumeLayout(false);
            this.UiPanel1Container.ResumeLayout(false);
            this.UiPanel1Container.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
