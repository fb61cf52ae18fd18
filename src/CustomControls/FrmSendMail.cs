/*
 * Shows a mail collection as a status grid while it is sent. On Load, each MailInfo becomes a row
 * of dtMain, shaped by CreateMainTable and bound to GridMain, whose columns SetGrid picks by
 * send-form type. Outside code reports progress per message through ChangeStat and finishing
 * through ChangeStat(Compalete) or ComplateSentAllMail. The Tag of btnCancelOrClose holds the
 * mode: "0" cancels the MailService before closing, "1" only closes. With forceToConfirm the user
 * must press btnSend, which resets all rows and raises BtnSendClick.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.Common;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.Tab;
using Types;

namespace CustomControls
{
    public partial class FrmSendMail : Form, ISupportVisualStyles
    {
        public int? _TableId = null;
        public int? _HeaderId = null;
        DataTable dtMain = new DataTable();
        private VisualStyleManager _visualStyleManager;
        public string ColorScheme { get; set; }
        /// <summary>
        /// Decides both the form width in the constructor and which optional columns SetGrid adds.
        /// </summary>
        private MailService.eShowSendFormType _showSendFormType;
        public Action<MailInfo, CustomException> ActionCellDoubleClick;
        /// <summary>
        /// Source of the rows built in Load; its MailService is also what the cancel button stops.
        /// </summary>
        MailInfoCollection _Item;
        
        public FrmSendMail(MailInfoCollection item,MailService.eShowSendFormType showSendFormType,bool forceToConfirm,int? TableId,int? HeaderId = null)
        {
            InitializeComponent();
            _TableId = TableId;
            _HeaderId = HeaderId;
            _Item = item;
            _showSendFormType = showSendFormType;
            // Any type other than Complete or OnlySendList keeps the designer's client width of
            // 668.
            if (_showSendFormType == MailService.eShowSendFormType.Complete)
            {
                Width = 700;
            }
            else if (_showSendFormType == MailService.eShowSendFormType.OnlySendList)
            {
                Width = 500;
            }
            // In confirm mode nothing is sending yet, so the send button shows and the sending
            // status and animation stay hidden.
            btnSend.Visible = forceToConfirm;
            lblStat.Visible = !forceToConfirm;
            pictureBox1.Visible = !forceToConfirm;

            if (forceToConfirm)
            {
                btnCancelOrClose.Text = "خروج";
                // Tag "1" makes the button close without calling Cancel, since no send is running.
                btnCancelOrClose.Tag = "1";
            }
        }

        public VisualStyleManager VisualStyleManager
        {
            get
            {
                return _visualStyleManager;
            }
            set
            {
                _visualStyleManager = value;
                // Setting the manager reapplies its theme to the form's controls right away.
                Common.CommonTools.SetTheme(value, Controls);
            }
        }

        /// <summary>
        /// Column order must match the object array added per row in Load, because rows are added
        /// by position. Pic holds an index into imageList1, whose image keys name sync, check,
        /// error and cancel for 0 to 3.
        /// </summary>
        public void CreateMainTable(DataTable dtMain)
        {
            dtMain.Columns.Add(new DataColumn("id", typeof(int)));
            dtMain.Columns.Add(new DataColumn("Pic", typeof(int)));
            dtMain.Columns.Add(new DataColumn("SendType", typeof(string)));
            dtMain.Columns.Add(new DataColumn("Email", typeof(string)));
            dtMain.Columns.Add(new DataColumn("HasAttach", typeof(Boolean)));
            dtMain.Columns.Add(new DataColumn("stat", typeof(string)));
            dtMain.Columns.Add(new DataColumn("MailInfo", typeof(object)));
            dtMain.Columns.Add(new DataColumn("Error", typeof(CustomException)));
            dtMain.Columns.Add(new DataColumn("Subject", typeof(string)));
            dtMain.Columns.Add(new DataColumn("Text", typeof(string)));
            dtMain.Columns.Add(new DataColumn("Attach", typeof(string)));
        }

        public void SetGrid()
        {
            // Grid columns bind by column name, so SendType, MailInfo and Error stay in the table
            // but are never displayed.
            GridEXColumn cId = new GridEXColumn("id", ColumnType.Text);
            cId.Visible = false;
            GridMain.gridMain.RootTable.Columns.Add(cId);

            GridEXColumn cpic = new GridEXColumn("Pic",ColumnType.Image);
            cpic.Caption = "";
            GridMain.gridMain.RootTable.Columns.Add(cpic);
            cpic.Width = 20;

            GridEXColumn cEmail = new GridEXColumn("Email", ColumnType.Text);
            cEmail.Width = 180;
            cEmail.Caption = "آدرس الکترونیکی";
            GridMain.gridMain.RootTable.Columns.Add(cEmail);

            // Subject, Text and the attachment path show only in Complete mode; OnlySendList gets
            // just the HasAttach check box.
            if (_showSendFormType == MailService.eShowSendFormType.Complete)
            {
                GridEXColumn cSubject = new GridEXColumn("Subject", ColumnType.Text);
                cSubject.Width = 250;
                cSubject.Caption = "موضوع";
                GridMain.gridMain.RootTable.Columns.Add(cSubject);

                GridEXColumn cText = new GridEXColumn("Text", ColumnType.Text);
                cText.Width = 250;
                cText.Caption = "متن";
                GridMain.gridMain.RootTable.Columns.Add(cText);

                GridEXColumn cAttach = new GridEXColumn("Attach", ColumnType.Text);
                cAttach.Width = 250;
                cAttach.Caption = "مسیر فایل پیوست";
                GridMain.gridMain.RootTable.Columns.Add(cAttach);
            }

            GridEXColumn c4 = new GridEXColumn("stat", ColumnType.Text);
            c4.Caption = "وضعیت";
            c4.Width = 150;
            GridMain.gridMain.RootTable.Columns.Add(c4);

            if (_showSendFormType == MailService.eShowSendFormType.OnlySendList)
            {
                GridEXColumn c5 = new GridEXColumn("HasAttach", ColumnType.CheckBox);
                c5.Width = 50;
                c5.Caption = "ضمیمه";
                GridMain.gridMain.RootTable.Columns.Add(c5);
            }
        }
        
        public event EventHandler BtnSendClick = null;
        public enum eStat { Sending, Sended, Discard, Cancel, Compalete }

        private void FrmSendMail_Shown(object sender, EventArgs e)
        {
            Invalidate();
            // Sizes columns once the form is shown and rows are bound, so widths follow the loaded
            // cell text.
            GridMain.gridMain.ColumnAutoSizeMode = ColumnAutoSizeMode.DataCellsWithHeaders;
            GridMain.gridMain.AutoSizeColumns();
        }

        public void ChangeStat(eStat Stat, MailInfo MailInfo, CustomException exp = null)
        {
            // == on object compares references, so the row is found only for the same MailInfo
            // instance given in the collection; SingleOrDefault throws if that instance was added
            // twice.
            DataRow row = dtMain.AsEnumerable().Where(a => a.Field<object>("MailInfo") == MailInfo).SingleOrDefault();

            if (Stat == eStat.Sended && row != null)
            {
                row["stat"] = "با موفقیت ارسال شد";
                // DataTable column lookup falls back to a case-insensitive match, so "pic" reaches
                // the Pic column.
                row["pic"] = 1;
            }
            else if (Stat == eStat.Discard && row != null)
            {
                row["stat"] = "خطا در ارسال پست الکترونیکی " + (exp == null ? "" : exp.Message);
                row["pic"] = 2;
                // The exception is kept in the row so a double-click can hand it to
                // ActionCellDoubleClick.
                row["Error"] = exp;
            }
            else if (Stat == eStat.Cancel && row != null)
            {
                row["stat"] = "ارسال توسط کاربر متوقف شد";
                row["pic"] = 3;
            }
            else if (Stat == eStat.Compalete)
            {
                lblStat.Text = "ارسال پست های الکترونیکی به پایان رسید";
                btnCancelOrClose.Text = "خروج";
                btnCancelOrClose.Tag = "1";
                pictureBox1.Visible = false;
                Invalidate();

            }

            // Rebinding after each change makes the grid show the new status and icon.
            GridMain.DataSource = dtMain.DefaultView;
        }

        public void ComplateSentAllMail()
        {
            lblStat.Text = "عملیات به پایان رسید";
            pictureBox1.Visible = false;
            // Re-enables send, disabled by btnSend_Click, so the list can be sent again.
            btnSend.Enabled = true;
            btnCancelOrClose.Text = "خروج";
            btnCancelOrClose.Tag = "1";
        }

        private void GridMain_DrawCellImage(object sender, DrawCellImageEventArgs e)
        {
            if (e.Column == GridMain.gridMain.RootTable.Columns["Pic"])
            {
                // The cell's Pic value is used directly as the image index, 0 to 3 as set by Load
                // and ChangeStat.
                e.ImageIndex = (int)e.Value;
            }
        }

        private void btnCancelOrClose_Click(object sender, EventArgs e)
        {
            // "0" means a send is running, so it is cancelled before the form closes.
            if (btnCancelOrClose.Tag.Equals("0"))
            {
                _Item.MailService.Cancel();
            }

            Close();
        }

        private void GridMain_CellDoubleClick(object sender, CellDoubleClickEventArgs e)
        {
            DataRow drow = ((DataRowView)GridMain.GetCurrentGridRow().DataRow).Row;

            if (drow == null)
                return;

            // Attach holds the paths joined with commas in Load; each path is opened through the
            // shell, and empty pieces are dropped.
            if (!string.IsNullOrEmpty(drow["Attach"].ToString()))
                foreach (string _path in drow["Attach"].ToString().Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    System.Diagnostics.Process.Start(_path);

            // Rows without an error stop here; only failed rows reach the callback.
            if (drow["Error"] == DBNull.Value)
                return;
            
            ActionCellDoubleClick((MailInfo)drow["MailInfo"], (CustomException)drow["Error"]);
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            foreach (DataRow drow in dtMain.Rows)
            {
                // Every row returns to the sync icon and the sending text, and the old error is
                // cleared so a retry starts fresh.
                drow["pic"] = 0;
                drow["stat"] = "در حال ارسال ...";
                drow["Error"] = null;
            }
            lblStat.Text = "در حال ارسال ...";
            lblStat.Visible = true;
            pictureBox1.Visible = true;
            btnCancelOrClose.Text = "انصراف";
            btnCancelOrClose.Tag = "0";
            // Stays disabled until ComplateSentAllMail turns it back on.
            btnSend.Enabled = false;

            // Repaints the panel at once so the new status shows before the subscribed handler
            // runs.
            panel1.Refresh();
            if (BtnSendClick != null)
                BtnSendClick(this, e);
        }

        private void FrmSendMail_Load(object sender, EventArgs e)
        {
            CreateMainTable(dtMain);

            int i = 1;
            // Row ids count from 1 in collection order.
            foreach (MailInfo _MI in _Item)
            {
                string _email = string.Empty;
                // The shown address is the first non-empty of To, BCC and CC; with To empty and
                // both BCC and CC set, BCC is shown.
                if (!string.IsNullOrEmpty(_MI.To))
                    _email = _MI.To;
                else if (!string.IsNullOrEmpty(_MI.BCC))
                    _email = _MI.BCC;
                else if (!string.IsNullOrEmpty(_MI.CC))
                    _email = _MI.CC;

                string _attach = _MI.Attachfile == null ? "" : string.Join(",", _MI.Attachfile.ToArray());

                // HasAttach is true only when Attachfile exists and has at least one entry; Error
                // starts null and the icon starts at 0.
                dtMain.Rows.Add(new object[] { i, 0, "To", _email, (_MI.Attachfile != null && _MI.Attachfile.Count > 0), "در حال ارسال ...", _MI, null,_MI.Subject,_MI.Text ,_attach });
                ++i;
            }
            // Columns are added only after the table exists and just before binding.
            SetGrid();
            GridMain.DataSource = dtMain.DefaultView;
        }
    }
}
