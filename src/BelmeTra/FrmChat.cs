/*
 * Runs a support chat window that talks to a web service through BackgroundWorkers, whose
 * completion handlers update the grids and the "please wait" label and picture. When the form is
 * shown it loads the supporter list and starts a 3000 ms timer. Each tick polls for incoming
 * messages and read receipts. dtSuppporter is the shared message log: SendChatText appends sent
 * messages, and RefreshTimer reads its pending rows, appends incoming ones and flags read ones.
 * The second tab loads dtScore, dtFactor and lstScore on its first visit; btnYes_Click and the
 * row-validation handler rely on that load having happened.
 */
namespace BelmeTra
{
    #region using
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using BaseOperationClass.Common;
    using CustomControls;
    using DataApp;
    using Janus.Windows.GridEX;
    using Janus.Windows.UI.Tab;
    using Types;
    using ClientService;
    #endregion



    public partial class FrmChat : BaseF2.frmBase
    {

        #region Constructors

        /// <summary>
        /// Builds only the designer controls; dtSuppporter, dtScore and the format styles stay
        /// null, so the message and factor grids have no data source.
        /// </summary>
        public FrmChat()
        {
            InitializeComponent();
        }

       
        /// <summary>
        /// Builds the message log table and both grids' extra columns before the form is shown, so
        /// the handlers can append rows and format them at once.
        /// </summary>
        public FrmChat(TData AData)
            : base(AData)
        {

            InitializeComponent();
            _MinimumLoadForm = true;
            // Starts empty rather than null, so the first visit to the second tab sees zero rows
            // and triggers the load.
            dtSuppporter = new DataTable();
            dtScore = new DataTable();


            // Row colours used by OnFormattinRow: blue for unread rows, red for read ones.
            _formatstyleBlue = new GridEXFormatStyle();
            _formatstyleBlue.ForeColor = System.Drawing.Color.Blue;
            _formatstyleRed = new GridEXFormatStyle();
            _formatstyleRed.ForeColor = System.Drawing.Color.Red;

            // Column order matters: SendChatText and RefreshTimer add rows as positional object
            // arrays in exactly this order of SupporterId, Caption, PersFullName, Id, IsRead,
            // HasNew.
            dtSuppporter.Columns.Add(new DataColumn("SupporterId", typeof(string)));
            dtSuppporter.Columns.Add(new DataColumn("Caption", typeof(string)));
            dtSuppporter.Columns.Add(new DataColumn("PersFullName", typeof(string)));
            dtSuppporter.Columns.Add(new DataColumn("Id", typeof(int)));
            dtSuppporter.Columns.Add(new DataColumn("IsRead", typeof(bool)));
            dtSuppporter.Columns.Add(new DataColumn("HasNew", typeof(bool)));


            this.CustomGridChat.DataSource = dtSuppporter.DefaultView;

            // The grid column keyed SelectRow shows the IsRead flag.
            Janus.Windows.GridEX.GridEXColumn Column = new GridEXColumn();
            Column.Key = "SelectRow";
            Column.DataMember = "IsRead";
            Column.Width = 130;
            Column.Visible = true;
            Column.Caption = "انتخاب";
            this.CustomGridChat.gridMain.Tables[0].Columns.Add(Column);


            Column = new GridEXColumn();
            Column.Key = "Caption";
            Column.DataMember = "Caption";
            Column.Width = 500;
            Column.Visible = true;
            Column.Caption = "عنوان";
            this.CustomGridChat.gridMain.Tables[0].Columns.Add(Column);

            Column = new GridEXColumn();
            Column.Key = "PersFullName";
            Column.DataMember = "PersFullName";
            Column.Width = 75;
            Column.Visible = true;
            Column.Caption = "نام";
            this.CustomGridChat.gridMain.Tables[0].Columns.Add(Column);

            // Image column over the boolean HasNew flag.
            Column = new GridEXColumn();
            Column.Key = "HasNew";
            Column.DataMember = "HasNew";
            Column.Width = 75;
            Column.ColumnType = ColumnType.Image;
            Column.Visible = true;
            Column.Caption = "پیام جدید";
            this.CustomGridChat.gridMain.Tables[0].Columns.Add(Column);

 
            // dtScore has no columns yet; the tab load later replaces this binding with the
            // fetched table's view.
            this.CustomGridFactor.DataSource = dtScore.DefaultView;


            // Keyed ScoreId but bound to the Caption field.
            Column = new GridEXColumn();
            Column.Key = "ScoreId";
            Column.DataMember = "Caption";
            Column.Width = 150;
            Column.ColumnType = ColumnType.Text;
            Column.Visible = true;
            Column.Caption = "عنوان";
            this.CustomGridFactor.gridMain.Tables[0].Columns.Add(Column);

          

            Column = new GridEXColumn();
            Column.Key = "PersonFullName";
            Column.DataMember = "PersonFullName";
            Column.Width = 150;
            Column.ColumnType = ColumnType.Text;
            Column.Visible = true;
            Column.Caption = "طرف حساب";
            this.CustomGridFactor.gridMain.Tables[0].Columns.Add(Column);
        }
        #endregion

        #region Variables
        /// <summary>
        /// Message log shared by the send path, the polling timer and row formatting.
        /// </summary>
        DataTable dtSuppporter;
        protected GridEXFormatStyle _formatstyleBlue;
        protected GridEXFormatStyle _formatstyleRed;
        /// <summary>
        /// Rows from GetSupporterFactors, loaded on the first visit to the second tab; btnYes_Click
        /// filters and sends them.
        /// </summary>
        DataTable dtScore;
        /// <summary>
        /// Rows from GetScores, used only to build the drop-down list and lstScore.
        /// </summary>
        DataTable dtFactor;
        /// <summary>
        /// Pairs of PersonFullName and ScoreId from dtFactor; stays null until the second tab has
        /// loaded successfully.
        /// </summary>
        List<NameValue> lstScore;
        #endregion

        #region Event Handlers
        #region Form Event Handlers
        #region Form1_Shown
        /// <summary>
        /// Shows the busy indicator, fetches supporters off the UI thread, then fills
        /// CustomGridSupporter in the completion handler, which runs back on the UI thread.
        /// </summary>
        private void Form1_Shown(object asender, System.EventArgs ae)
        {
            string err = "";
            // Create a BackgroundWorker.

            BackgroundWorker bk = new BackgroundWorker();
            DataTable dt = null;
            this.LabelProsess.Visible = true;
            this.PictureBoxProsess.Visible = true;

            bk.DoWork += delegate(object sender, DoWorkEventArgs e)
            {
                // err is captured by the closure so the completion handler can report the
                // service's error text.
                dt = WebService.GetSupporters(FData.WCFServerIp, out err);
            };
            bk.RunWorkerCompleted += delegate(object Asender, RunWorkerCompletedEventArgs Ae)
            {
                if (dt == null)
                {
                    this.LabelProsess.Visible = false;
                    this.PictureBoxProsess.Visible = false;

                    FData.MiddleLayer.MessageCenter.ShowError(err, DateTime.Now, 0, "", false);
                    FData.MiddleLayer.MessageCenter.ShowMessage("خطا در واکشی اطلاعات", false);
                }
                else
                {
                    this.LabelProsess.Visible = false;
                    this.PictureBoxProsess.Visible = false;
                    User user = new User(FData.MiddleLayer);
                    user.UserDesc.Caption = "پشتیبان";
                    user.UserDesc.Width = 250;
                    user.UserDesc.Visible = true;
                    user.PersonFullName.Caption = "نام شخص";
                    user.PersonFullName.Width = 170;
                    user.UserStatus.Caption = "انتخاب";
                    user.UserStatus.Width = 46;
                    user.UserStatus.Visible = true;
                    user.UserStatus.DisplayIndex = 100;
                    // SetDataGrid1 takes the column captions, widths and visibility just set on
                    // the User descriptors; the User object is disposed right after binding.
                    user.SetDataGrid1(this.CustomGridSupporter, null, ref err, dt);
                    // Shows the Id column as a check box once the grid has columns from dt.
                    this.CustomGridSupporter.gridMain.RootTable.Columns["Id"].ColumnType = Janus.Windows.GridEX.ColumnType.CheckBox;
                    user.Dispose();
                }

                bk.Dispose();

            };

            // Start the BackgroundWorker.
            bk.RunWorkerAsync();
            // The timer is started without waiting for the supporter load; its first tick comes
            // 3000 ms later.
            timer1.Enabled = true;
        }
        #endregion

        #region FrmChat_FormClosed
        /// <summary>
        /// Stops polling before disposal so no further tick starts a new request.
        /// </summary>
        private void FrmShowObject_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer1.Enabled = false;
            timer1.Dispose();
        }
        #endregion
        #endregion
        #region CustomEdit1_KeyDown
        /// <summary>
        /// Enter sends the current text through the same path as the send button.
        /// </summary>
        private void CustomEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.SendChatText();
            }

        }


        private void textMessage_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
    
        #endregion

        #region SendChatText
        /// <summary>
        /// Validates, then sends on a worker thread; on success the message is appended to
        /// dtSuppporter so the poll can later mark it read.
        /// </summary>
        private void SendChatText()
        {
            DataRow dr;
            int ChatId;
            string MessDateTime;
            string err;
            bool res;
            // Whitespace-only text counts as empty and nothing is sent.
            if (this.textMessage.Text.Trim() == "")
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(" لطفا متن پیام را وارد کنید", false);

                return;
            }
            // The recipient is the row currently selected in the supporter grid; with no current
            // row the send is refused.
            dr = this.CustomGridSupporter.GetCurrentRow(false);
            if (dr == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(" لطفا پشتیبان را انتخاب کنید", false);
                return;
            }


            err = "";
            MessDateTime = "";
            ChatId = 0;
            res = false;
            // Create a BackgroundWorker.
            BackgroundWorker bk = new BackgroundWorker();
            this.LabelProsess.Visible = true;
            this.PictureBoxProsess.Visible = true;

            bk.DoWork += delegate(object asender, DoWorkEventArgs ae)
            {
                SessionInformation SI = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
                // The sender is identified as "UserName@PlaceShortCut"; ChatId and MessDateTime
                // come back from the service for the local log row.
                res = WebService.SendChat(FData.WCFServerIp, FData.PortalSetting.CompanyId,
                    SI.UserId, SI.UserName + "@" + SI.PlaceShortCut, dr["SupporterId"].ToInt(), this.textMessage.Text, false, out ChatId, out MessDateTime, out err);
            };
            bk.RunWorkerCompleted += delegate(object Asender, RunWorkerCompletedEventArgs Ae)
            {
                this.LabelProsess.Visible = false;
                this.PictureBoxProsess.Visible = false;
                if (!res)
                {
                    this.LabelProsess.Visible = false;
                    this.PictureBoxProsess.Visible = false;

                    FData.MiddleLayer.MessageCenter.ShowError(err, DateTime.Now, 0, "", false);
                    FData.MiddleLayer.MessageCenter.ShowMessage("خطا در ارسال اطلاعات", false);

                }
                else
                {
                    this.LabelProsess.Visible = false;
                    this.PictureBoxProsess.Visible = false;

                    // Caption holds the message text and PersFullName the returned send time.
                    // IsRead and HasNew are false, so the next tick includes ChatId in its pending
                    // list.
                    dtSuppporter.Rows.Add(new object[] { dr["SupporterId"], this.textMessage.Text, 
                        MessDateTime, ChatId, false, false });
                    // The box is cleared only on success, so a failed message can be resent as
                    // typed.
                    this.textMessage.Clear();
                }
                bk.Dispose();

            };
            //// Start the BackgroundWorker.
            bk.RunWorkerAsync();
        }
        #endregion

        #region RefreshTimer
        /// <summary>
        /// Polls once per tick: sends the Ids of own messages not yet known to be read, appends new
        /// incoming messages and marks the returned Ids as read.
        /// </summary>
        private void RefreshTimer(object sender, EventArgs e)
        {
            // Disabled until the completion handler re-enables it, so polls never overlap even
            // when a request takes longer than the 3000 ms interval.
            timer1.Enabled = false;

            string err = "";
            // Create a BackgroundWorker.
            BackgroundWorker bk = new BackgroundWorker();
            DataTable dt = null;
            string Ids;
            // Pending rows have IsRead and HasNew both false, which only SendChatText produces.
            // Example: sent rows with Id 12 and 15 give Ids "12,15".
            List<string> lstid = dtSuppporter.AsEnumerable().Where(r => r.Field<bool>("IsRead") == false && r.Field<bool>("HasNew") == false).Select(y => y.Field<int>("Id").ToStringDBNULL()).ToList();
            Ids = string.Join(",", lstid.ToArray());

            bk.DoWork += delegate(object asender, DoWorkEventArgs ae)
            {
                SessionInformation SI = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
                // The same variable is passed in and overwritten with the service's list of Ids
                // that are now read.
                dt = WebService.GetCustomerUserMess(FData.WCFServerIp, FData.PortalSetting.CompanyId,
                    SI.UserId, Ids, out Ids, out err);
            };
            // The timer is re-enabled on both the failure and the success branch, so polling
            // continues after a failed call.
            bk.RunWorkerCompleted += delegate(object Asender, RunWorkerCompletedEventArgs Ae)
            {
                if (dt == null)
                {


                    FData.MiddleLayer.MessageCenter.ShowError(err, DateTime.Now, 0, "", false);
                }
                else
                {
                    // Incoming rows are stored positionally, in the column order given in the
                    // constructor, with IsRead and HasNew true; they are never pending and are
                    // formatted red.
                    foreach (DataRow drow in dt.Rows)
                    {
                        dtSuppporter.Rows.Add(new object[] { drow["Text"], 
                        drow["DateTimeSendToServer"], drow["PersianDateTimeSendToServer"],
                        drow["Id"],true,true});

                    }
                    // An empty string means no receipts; otherwise each Id's first matching log
                    // row is flagged. Example: "12" turns the row with Id 12 red and drops it from
                    // the next pending list.
                    if (Ids != "")
                    {
                        foreach (string strId in Ids.Split(','))
                        {
                            DataRow[] drows = dtSuppporter.Select("[Id]=" + strId);
                            if (drows != null && drows.Count() > 0)
                            {
                                drows[0]["IsRead"] = true;


                            }
                        }
                    }
                }

                bk.Dispose();
                timer1.Enabled = true;
            };
            //// Start the BackgroundWorker.
            bk.RunWorkerAsync();

        }
        #endregion

        #region OnFormattinRow
        /// <summary>
        /// Colours each row of the message grid from its IsRead flag; a null value converted by
        /// ToBoolDBNULL decides the branch.
        /// </summary>
        private void OnFormattinRow(object sender, RowLoadEventArgs e)
        {
            if ((e.Row.DataRow as System.Data.DataRowView).Row["IsRead"].ToBoolDBNULL())                
            {
                e.Row.RowStyle = _formatstyleRed;
            }
            else
            {
                e.Row.RowStyle = _formatstyleBlue;
            }

        }
        #endregion

        #region tabControl1_SelectedTabChanged
        private void tabControl1_SelectedTabChanged(object asender, TabEventArgs ae)
        {
            // Index 1 is the factors tab; other tabs need no loading.
            if (this.tabControl1.SelectedIndex == 1)
            {
                // Loads only while dtScore has no rows, so after a successful non-empty load later
                // visits reuse it, but an empty result is fetched again on every visit.
                if (dtScore == null || dtScore.Rows.Count <= 0)
                {
                    this.LabelProsess.Visible = true;
                    this.PictureBoxProsess.Visible = true;
                    string err = "";
                    // Create a BackgroundWorker.

                    BackgroundWorker bk = new BackgroundWorker();


                    bk.DoWork += delegate(object sender, DoWorkEventArgs e)
                    {
                        // dtScore is replaced in the worker; if it comes back null the second call
                        // is skipped and the completion handler reports err.
                        dtScore = WebService.GetSupporterFactors(FData.WCFServerIp, out err);
                        if (dtScore == null)
                            return;
                        dtFactor = WebService.GetScores(FData.WCFServerIp, out err);


                    };
                    bk.RunWorkerCompleted += delegate(object Asender, RunWorkerCompletedEventArgs Ae)
                    {
                        this.LabelProsess.Visible = false;
                        this.PictureBoxProsess.Visible = false;
                        if (dtScore == null || dtFactor == null)
                        {
                            FData.MiddleLayer.MessageCenter.ShowError(err, DateTime.Now, 0, "", false);
                            FData.MiddleLayer.MessageCenter.ShowMessage("خطا در واکشی اطلاعات", false);

                        }
                        else
                        {
                            // Clears earlier editable columns before adding the ConcernedScore
                            // drop-down.
                            this.CustomGridFactor.EditableColumn.Clear();
                            lstScore = new List<NameValue>();
                            GridEXValueListItemCollection gcol = new GridEXValueListItemCollection();
                            foreach (DataRow dr in dtFactor.Rows)
                            {
                                // Each dtFactor row adds a drop-down item whose value is ScoreId
                                // and whose text is Caption, plus a PersonFullName and ScoreId
                                // pair in lstScore.
                                gcol.Add(dr["ScoreId"], dr["Caption"].ToStringDBNULL(), 0);
                                lstScore.Add(new NameValue(dr["PersonFullName"].ToStringDBNULL(), dr["ScoreId"].ToInt(0)));

                            }
                            EditableColumnItem eci = new EditableColumnItem("ConcernedScore", "کارت مالی", EditableColumnItem.eColumnType.DropDown);
                            eci.EditValueList = gcol;

                            this.CustomGridFactor.EditableColumn.Add(eci);
                            this.CustomGridFactor.gridMain.Tables[0].Columns["ConcernedScore"].Width = 75;

                            // Rebinds to the freshly fetched table, replacing the view of the
                            // empty table set in the constructor.
                            this.CustomGridFactor.DataSource = dtScore.DefaultView;
                        }

                        bk.Dispose();
                    };

                    // Start the BackgroundWorker.
                    bk.RunWorkerAsync();
                }
            }
        }
        #endregion

        #region btnYes_Click
        /// <summary>
        /// Sends every dtScore row that has a positive ConcernedSupporter value, after a yes/no
        /// confirmation, synchronously on the UI thread.
        /// </summary>
        private void btnYes_Click(object sender, EventArgs e)
        {
            // The target comes from the supporter grid's current row, not from the factors grid.
            DataRow dr = this.CustomGridSupporter.GetCurrentRow(false);
            if (dr == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(" کارت مالی انتخاب نشده است", false);
                return;
            }
            // Values that do not convert give 0 through ToInt(0) and are left out.
            EnumerableRowCollection<DataRow> drs = dtScore.AsEnumerable().Where(r => r.Field<object>("ConcernedSupporter").ToInt(0) > 0);
            if (drs.Count() <= 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(" پیامی جدید جهت ارسال نمیباشد", false);
                return;
            }
            if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا مایل به ارسال پیام به کارت مالی" + dr["Caption"].ToStringDBNULL() + "میباشید"))
                return;

            // CopyToDataTable copies the filtered rows into a new table named "Scores"; the Id and
            // HasNew columns must exist in dtScore, as DataColumnCollection.Remove throws for a
            // missing name.
            DataTable dtScores = drs.CopyToDataTable();
            dtScores.TableName = "Scores";
            dtScores.Columns.Remove("Id");
            dtScores.Columns.Remove("HasNew");
            string Retval = "";
            SessionInformation SI = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            // Retval carries the error text that is shown on failure.
            if (WebService.SendScore(FData.WCFServerIp, FData.PortalSetting.CompanyId,
                SI.UserId, dr["ScoreId"].ToInt(0), dtScores, out Retval))
            {

                dtScores.Rows.Clear();
                dtScores = null;
                drs = null;
                // On success SupporterHasNew and HasNew are reset to DBNull on every row, not only
                // on the rows just sent.
                foreach (DataRow Arow in dtScore.Rows)
                {
                    Arow["SupporterHasNew"] = DBNull.Value;
                    Arow["HasNew"] = DBNull.Value;
                }
                FData.MiddleLayer.MessageCenter.ShowMessage("ثبت پیام ها با موفقیت انجام گردید");
            }
            else
            {
                FData.MiddleLayer.MessageCenter.ShowError(Retval, DateTime.Now, 0, "", false);
                FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در ثبت پیام ها", null);

            }

        }
        #endregion

        #region ChatFactor_RowAndCellValidated
        /// <summary>
        /// After a row edit finishes, copies the ScoreId of the first lstScore entry whose Name
        /// equals the row's ConcernedScore text into ConcernedScoreAccId.
        /// </summary>
        private void ChatFactor_RowAndCellValidated(object sender, RowAndCellValidatedEventArgs e)
        {
            if (e.Type == RowAndCellValidaEventArgs.eType.ActionFinished)
            {
                DataRow drFactor = this.CustomGridFactor.GetRowWithRowIndex(e.RowIndex);
                {
                    // The query is lazy and runs again for Count and for FirstOrDefault; with no
                    // match the row is left unchanged.
                    var lstscores = from q in lstScore.AsEnumerable()
                                    where q.Name == drFactor["ConcernedScore"].ToStringDBNULL()
                                    select q;

                    if (lstscores != null && lstscores.Count() >= 1)
                    {
                        drFactor["ConcernedScoreAccId"] = lstscores.FirstOrDefault().Value.ToInt();
                    }
                }
            }
        }
        #endregion

        #region cusBtnSend_Click
        /// <summary>
        /// Same send path as pressing Enter in the message box.
        /// </summary>
        private void cusBtnSend_Click(object sender, EventArgs e)
        {
            SendChatText();
        }
        #endregion

        #region CustomGridSupporter_DrawCellImage
        /// <summary>
        /// For the HasNew column of the supporter grid, uses the cell value as an index into
        /// imageList1, which holds three images; a value that does not convert gives -1.
        /// </summary>
        private void CustomGridSupporter_DrawCellImage(object asender, DrawCellImageEventArgs ae)
        {

            if (ae.Column.DataMember == "HasNew")
            {
                ae.ImageIndex = ae.Value.ToInt(-1);
            }
        }
        #endregion

        

    }
        #endregion

}
