/*
 * Provides a dialog for entering a list of people (name and mobile number) for one contact group,
 * typed into a grid or imported from a text file. The constructor builds an in-memory DataTable
 * and binds it to the grid. Save checks every mobile number, highlighting bad ones, and sends the
 * non-deleted name/mobile pairs to `ComContactGroupTitle.SaveGroupTitleContact`. The confirm
 * button instead strips fully empty rows and closes with `DialogResult.Yes`, leaving the caller to
 * read the rows through `InfoDt`.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass.Common;
using DataApp;
using Janus.Windows.GridEX;
using Types;

namespace BelmeTra.Ralbeto
{
    public class FrmNewPerson : frmBase
    {
        /// <summary>
        /// Supplies the grid field names used as column keys, and performs the save.
        /// </summary>
        private ComContactGroupTitle comContactGroupTitle;
        private DataTable infoDt;
        /// <summary>
        /// A null value disables Save in the Load handler, which stops btnSave_Click from reading
        /// `.Value` on null.
        /// </summary>
        protected int? _ContactGroupID;
        /// <summary>
        /// A single red style shared by every invalid mobile cell; IsValidMobile assigns or clears
        /// it per cell.
        /// </summary>
        private GridEXFormatStyle MobileFormat;
        private IContainer components;
        private Janus.Windows.UI.Dock.UIPanel panel4;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelInnerContainer1;
        private Janus.Windows.EditControls.UIButton btnNew;
        private Janus.Windows.EditControls.UIButton btnCancel;
        private Janus.Windows.EditControls.UIButton btnSave;
        private CustomControls.StringGridEX megaList;
        private Panel panel3;
        private CustomControls.CustomEdit edtNameGroup;
        private Panel panel2;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem جدیدToolStripMenuItem;
        private ToolStripMenuItem حذفToolStripMenuItem;
        private Janus.Windows.EditControls.UIButton UIImportForFile;
        private OpenFileDialog openFile;

        /// <summary>
        /// The same table bound to the grid, so after the confirm button it holds the cleaned rows
        /// for the caller.
        /// </summary>
        public DataTable InfoDt
        {
            get { return infoDt; }
        }

        public FrmNewPerson()
        {
            InitializeComponent();
        }

        public FrmNewPerson(TData AData, int? ContactGroupID, string name)
            : base(AData)
        {
            _ContactGroupID = ContactGroupID;
            _MinimumLoadForm = true;
            // Created before InitializeComponent so the style exists before any FormattingRow
            // event can call IsValidMobile.
            MobileFormat = new GridEXFormatStyle();
            MobileFormat.BackColor = System.Drawing.Color.Red;
            InitializeComponent();
            edtNameGroup.Text = name;
            comContactGroupTitle = new ComContactGroupTitle(FData.MiddleLayer);
            infoDt = new DataTable();
            // Column names come from comContactGroupTitle, and the grid, save and import code all
            // index rows by these same names.
            infoDt.Columns.Add(new DataColumn(comContactGroupTitle.ContactGroupTitleName.GridFieldName, typeof(string)));
            infoDt.Columns.Add(new DataColumn(comContactGroupTitle.Mobile.GridFieldName, typeof(string)));
            infoDt.Columns.Add(new DataColumn("Address", typeof(int)));
            infoDt.Columns.Add(new DataColumn("DateNo", typeof(int)));
            infoDt.Columns.Add(new DataColumn("DateYM", typeof(int)));
            infoDt.Columns.Add(new DataColumn("Date", typeof(string)));
            infoDt.Columns.Add(new DataColumn("Stats", typeof(int)));
            infoDt.Columns.Add(new DataColumn(comContactGroupTitle.ContactGroupTitleID.GridFieldName, typeof(int)));
            megaList.stringGrid.DataSource = infoDt;
            FormatGrid();           
        }

        /// <summary>
        /// Registers captions and widths only for the name and mobile columns, then allows the user
        /// to append rows.
        /// </summary>
        private void FormatGrid()
        {
            megaList.stringGrid.ColInfo.Add(new CustomControls.ColumnInfo(comContactGroupTitle.ContactGroupTitleName.GridFieldName, "نام خانوادگی, نام", 200) { ColumnType = CustomControls.ColumnInfo.eColumnType.TextBox });
            megaList.stringGrid.ColInfo.Add(new CustomControls.ColumnInfo(comContactGroupTitle.Mobile.GridFieldName, "شماره موبایل", 100) { ColumnType = CustomControls.ColumnInfo.eColumnType.TextBox });
            megaList.AllowNewRecord = true;
            megaList.stringGrid.ShowColumn(CustomControls.StringGrid.eShowColumnType.visible);
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // Rows are removed from the last index down, so a removed row does not shift the
            // indexes still to be visited.
            DialogResult = System.Windows.Forms.DialogResult.Yes;
            DataTable dataSource = megaList.stringGrid.DataSource as DataTable;
            for (int i = dataSource.Rows.Count - 1; i >= 0; i--)
            {
                // A row is dropped only when both name and mobile are empty, so a row with just
                // one of them filled is kept.
                if (dataSource.Rows[i][comContactGroupTitle.ContactGroupTitleName.GridFieldName].ToStringDBNULL() == "" && dataSource.Rows[i][comContactGroupTitle.Mobile.GridFieldName].ToStringDBNULL() == "")
                    dataSource.Rows[i].Delete();
            }
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!IsValidMobile())
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("فرمت شماره موبایل نادرست است", false);
                megaList.stringGrid.Refresh();
                return;
            }
            string message = "";
            // Rows already marked Deleted are skipped, because reading fields of a deleted DataRow
            // throws; each remaining row becomes a two-item array of name and mobile.
            if (!comContactGroupTitle.SaveGroupTitleContact(FData.SessionId, _ContactGroupID.Value,
                ((DataTable)megaList.stringGrid.DataSource).AsEnumerable().Where(f => f.RowState != DataRowState.Deleted)
                    .Select(i => new object[]
                        {
                            i[comContactGroupTitle.ContactGroupTitleName.GridFieldName],
                            i[comContactGroupTitle.Mobile.GridFieldName]
                        }).ToList(), ref message))
            {
                // A non-empty message from the save call is shown as is; otherwise a generic error
                // is shown.
                if (message != "")
                    FData.MiddleLayer.MessageCenter.ShowMessage(message, false);
                else
                    FData.ShowMessageError();
                return;
            }
            FData.MiddleLayer.MessageCenter.ShowMessage(Strings.عملیات_با_موفقيت_انجام_گرفت, true);
        }

        /// <summary>
        /// A number must have exactly 11 characters and start with "09": "09121234567" passes,
        /// while "9121234567" (10 characters) fails. For an empty value the length test fails
        /// first, so Substring never runs. Every row is checked rather than stopping at the first
        /// failure, so all bad cells end up highlighted.
        /// </summary>
        private bool IsValidMobile()
        {
            bool isValid = true;
            foreach (GridEXRow row in megaList.stringGrid.GetRows())
            {
                string mobile = row.Cells[comContactGroupTitle.Mobile.GridFieldName].Value.ToStringDBNULL();
                if (mobile.Length != 11 || mobile.Substring(0, 2) != "09")
                {
                    row.Cells[comContactGroupTitle.Mobile.GridFieldName].FormatStyle = MobileFormat;
                    isValid = false;
                }
                else
                    row.Cells[comContactGroupTitle.Mobile.GridFieldName].FormatStyle = null;
            }
            return isValid;
        }

        private void NewPersonCreateGroup_Load(object sender, EventArgs e)
        {
            btnSave.Enabled = _ContactGroupID.HasValue;
        }

        private void megaList_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {            
            // The return value is ignored here; the call is made only to refresh the red marking
            // as rows are drawn.
            IsValidMobile();
        }

        private void حذفToolStripMenuItem_Click(object sender, EventArgs e)
        {
            megaList.DeleteRows();
        }

        private void جدیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            megaList.AddNewRow();
        }

        private void UIImportForFile_Click(object sender, EventArgs e)
        {
            DataTable dataSource = megaList.stringGrid.DataSource as DataTable;
            if (openFile.ShowDialog() != DialogResult.Cancel)
            {
                string[] arrOpenFile = File.ReadAllLines(openFile.FileName);
                // The whole file is rejected before any row is added if any line does not split
                // into exactly two comma-separated parts. For example, "A,B,C" or an empty line
                // (one part) causes rejection.
                if (arrOpenFile.Where(f => f == null || f.Split(',').Length != 2).Any())
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("فایل وارد هم باید بصورت زیر در یک خط می باشد" + System.Environment.NewLine + "نام خانوادگی و نام، شماره موبایل" + System.Environment.NewLine + "روبروی هر شماره موبایل فقط یک فاصله وجود داشه باشد", false);
                    return;
                }

                foreach (var item in arrOpenFile)
                {
                    string[] arrLign = item.Split(',');
                    if (arrLign.Length != 2)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage("فایل هم باید بصورت زیر در یک خط می باشد" + System.Environment.NewLine + "نام خانوادگی و نام، شماره موبایل" + System.Environment.NewLine + "روبروی هر شماره موبایل فقط یک فاصله وجود داشه باشد", false);
                    }
                    // If the last row has both fields empty, as in a fresh blank row, it is filled
                    // in place; otherwise a new row is appended. The values are stored exactly as
                    // read, and the mobile format is checked later on save or redraw.
                    var dr = dataSource.Rows.Count > 0 && dataSource.Rows[dataSource.Rows.Count - 1][comContactGroupTitle.ContactGroupTitleName.GridFieldName].ToStringDBNULL() == "" && dataSource.Rows[dataSource.Rows.Count - 1][comContactGroupTitle.Mobile.GridFieldName].ToStringDBNULL() == "" ? dataSource.Rows[dataSource.Rows.Count - 1] : dataSource.Rows.Add();
                    dr[comContactGroupTitle.ContactGroupTitleName.GridFieldName] = arrLign[0];
                    dr[comContactGroupTitle.Mobile.GridFieldName] = arrLign[1];
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires events: btnNew runs btnOk_Click, btnSave runs btnSave_Click,
        /// grid row formatting runs megaList_FormattingRow, and form Load enables or disables Save.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            panel4 = new Janus.Windows.UI.Dock.UIPanel();
            uiPanelInnerContainer1 = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            megaList = new CustomControls.StringGridEX();
            panel3 = new Panel();
            edtNameGroup = new CustomControls.CustomEdit();
            panel2 = new Panel();
            UIImportForFile = new Janus.Windows.EditControls.UIButton();
            btnCancel = new Janus.Windows.EditControls.UIButton();
            btnNew = new Janus.Windows.EditControls.UIButton();
            btnSave = new Janus.Windows.EditControls.UIButton();
            contextMenuStrip1 = new ContextMenuStrip(components);
            جدیدToolStripMenuItem = new ToolStripMenuItem();
            حذفToolStripMenuItem = new ToolStripMenuItem();
            openFile = new OpenFileDialog();
            ((ISupportInitialize)PanelManagerMain).BeginInit();
            ((ISupportInitialize)panel4).BeginInit();
            panel4.SuspendLayout();
            uiPanelInnerContainer1.SuspendLayout();
            panel3.SuspendLayout();
            panel2.SuspendLayout();
            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // PanelManagerMain
            // 
            PanelManagerMain.PanelPadding.Bottom = 0;
            PanelManagerMain.PanelPadding.Left = 0;
            PanelManagerMain.PanelPadding.Right = 0;
            PanelManagerMain.PanelPadding.Top = 0;
            panel4.Id = new Guid("3c6f1a2e-7b4d-4e8a-9c1f-5d2b8e7a4f10");
            PanelManagerMain.Panels.Add(panel4);
            PanelManagerMain.BeginPanelInfo();
            PanelManagerMain.AddDockPanelInfo(new Guid("3c6f1a2e-7b4d-4e8a-9c1f-5d2b8e7a4f10"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(504, 421), true);
            PanelManagerMain.AddFloatingPanelInfo(new Guid("3c6f1a2e-7b4d-4e8a-9c1f-5d2b8e7a4f10"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            PanelManagerMain.EndPanelInfo();
            // 
            // panel4
            // 
            panel4.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            panel4.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.ContainerPanel;
            panel4.InnerContainer = uiPanelInnerContainer1;
            panel4.Location = new System.Drawing.Point(0, 0);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(504, 421);
            panel4.TabIndex = 4;
            panel4.Text = "";
            // 
            // uiPanelInnerContainer1
            // 
            uiPanelInnerContainer1.Controls.Add(megaList);
            uiPanelInnerContainer1.Controls.Add(panel3);
            uiPanelInnerContainer1.Controls.Add(panel2);
            uiPanelInnerContainer1.Location = new System.Drawing.Point(1, 1);
            uiPanelInnerContainer1.Name = "uiPanelInnerContainer1";
            uiPanelInnerContainer1.Size = new System.Drawing.Size(502, 419);
            uiPanelInnerContainer1.TabIndex = 0;
            // 
            // megaList
            // 
            megaList.AllowChangeData = true;
            megaList.AllowNewRecord = false;
            megaList.Dock = DockStyle.Fill;
            megaList.DoNotAddAnyRow = false;
            megaList.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)178);
            megaList.FuncMiladyToShamsi = null;
            megaList.FuncShamsiToMiladi = null;
            megaList.GetDate = null;
            megaList.GetTime = null;
            megaList.Location = new System.Drawing.Point(0, 25);
            megaList.MenuStringGrid = null;
            megaList.Name = "megaList";
            megaList.RightToLeft = RightToLeft.Yes;
            megaList.ShowOkButton = false;
            megaList.ShowToolBar = true;
            megaList.ShowViewButton = false;
            megaList.Size = new System.Drawing.Size(502, 371);
            megaList.TabIndex = 5;
            megaList.VisableSelector = true;
            megaList.FormattingRow += new RowLoadEventHandler(megaList_FormattingRow);
            // 
            // panel3
            // 
            panel3.Controls.Add(edtNameGroup);
            panel3.Dock = DockStyle.Top;
            panel3.Location = new System.Drawing.Point(0, 0);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(502, 25);
            panel3.TabIndex = 8;
            // 
            // edtNameGroup
            // 
            edtNameGroup.AllowNegative = false;
            edtNameGroup.AllowNewline = true;
            edtNameGroup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            edtNameGroup.CanShowBigTextEdit = true;
            edtNameGroup.CanShowCalculate = false;
            edtNameGroup.DesignMode = default(CustomControls.Common.eDesignMode);
            edtNameGroup.FloatCount = 4;
            edtNameGroup.Formul = "";
            edtNameGroup.IsCurency = false;
            edtNameGroup.LabelPosition = default(CustomControls.Common.eLabelPosition);
            edtNameGroup.LabelText = "نام گروه";
            edtNameGroup.LabelVisable = true;
            edtNameGroup.Location = new System.Drawing.Point(3, 2);
            edtNameGroup.Name = "edtNameGroup";
            edtNameGroup.RightToLeft = RightToLeft.Yes;
            edtNameGroup.Size = new System.Drawing.Size(450, 21);
            edtNameGroup.TabIndex = 0;
            edtNameGroup.TextType = default(CustomControls.CustomEdit.eTextType);
            edtNameGroup.Value = "";
            // 
            // panel2
            // 
            panel2.Controls.Add(UIImportForFile);
            panel2.Controls.Add(btnCancel);
            panel2.Controls.Add(btnNew);
            panel2.Controls.Add(btnSave);
            panel2.Dock = DockStyle.Bottom;
            panel2.Location = new System.Drawing.Point(0, 396);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(502, 23);
            panel2.TabIndex = 7;
            // 
            // UIImportForFile
            // 
            UIImportForFile.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            UIImportForFile.Image = global::BelmeTra.Properties.Resources._1354371264_plus_16;
            UIImportForFile.Location = new System.Drawing.Point(31, 1);
            UIImportForFile.Name = "UIImportForFile";
            UIImportForFile.Size = new System.Drawing.Size(119, 23);
            UIImportForFile.TabIndex = 3;
            UIImportForFile.Text = "ورود از فایل";
            UIImportForFile.Click += new EventHandler(UIImportForFile_Click);
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCancel.Image = global::BelmeTra.Properties.Resources.Erase;
            btnCancel.Location = new System.Drawing.Point(156, 1);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(72, 23);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "انصراف";
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // btnNew
            // 
            btnNew.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnNew.Image = global::BelmeTra.Properties.Resources.tick;
            btnNew.Location = new System.Drawing.Point(234, 1);
            btnNew.Name = "btnNew";
            btnNew.Size = new System.Drawing.Size(72, 23);
            btnNew.TabIndex = 4;
            btnNew.Text = "تایید";
            btnNew.Click += new EventHandler(btnOk_Click);
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSave.Image = global::BelmeTra.Properties.Resources.Save_16x16;
            btnSave.Location = new System.Drawing.Point(423, 1);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(72, 23);
            btnSave.TabIndex = 6;
            btnSave.Text = "ذخیره";
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { جدیدToolStripMenuItem, حذفToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(129, 48);
            // 
            // جدیدToolStripMenuItem
            // 
            جدیدToolStripMenuItem.Name = "جدیدToolStripMenuItem";
            جدیدToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            جدیدToolStripMenuItem.Text = "جدید";
            جدیدToolStripMenuItem.Click += new EventHandler(جدیدToolStripMenuItem_Click);
            // 
            // حذفToolStripMenuItem
            // 
            حذفToolStripMenuItem.Name = "حذفToolStripMenuItem";
            حذفToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            حذفToolStripMenuItem.Text = "حذف";
            حذفToolStripMenuItem.Click += new EventHandler(حذفToolStripMenuItem_Click);
            // 
            // openFile
            // 
            openFile.FileName = "openFile";
            openFile.Filter = "Text files|*.txt";
            // 
            // FrmNewPerson
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            ClientSize = new System.Drawing.Size(504, 421);
            Controls.Add(panel4);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmNewPerson";
            StartPosition = FormStartPosition.CenterParent;
            Text = "اشخاص جدید";
            Load += new EventHandler(NewPersonCreateGroup_Load);
            ((ISupportInitialize)PanelManagerMain).EndInit();
            ((ISupportInitialize)panel4).EndInit();
            panel4.ResumeLayout(false);
            uiPanelInnerContainer1.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel2.ResumeLayout(false);
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
