namespace AutoF
{
    using BaseF2;
    using BaseOperationClass.Auto;
    using BaseOperationClass.Common;
    using CustomControls;
    using DataApp;
    using Janus.Windows.EditControls;
    using Janus.Windows.Ribbon;
    using Janus.Windows.UI.Dock;
    using Janus.Windows.UI.Tab;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml;
    using TextRuler.AdvancedTextEditorControl;
    using Types;

    /// <summary>
    /// Keeps its state in instance fields shared by the UI handlers and the worker threads: a
    /// cached DataTable per box, the attachment bookkeeping for the message being composed, and the
    /// current display mode. Worker threads hand their results back through Invoke.
    /// </summary>
    public class FrmPO : frmBase
    {
        /// <summary>
        /// One entry per attachment row, in the same order as UI_pnlAttachments.Controls. An entry
        /// is false while its upload runs and becomes true once OnEndWork reports a finish that was
        /// not an abort.
        /// </summary>
        private List<bool> _AllTransferSuccess;
        private ManualResetEvent _LoadMreset;
        /// <summary>
        /// MessageSenderId of the message last shown on the content tab.
        /// RemoveMessageInsertTextOfMessage compares the current row against it before clearing and
        /// refilling the fields.
        /// </summary>
        private string _MessageId;
        /// <summary>
        /// Current display mode. RefreshGrid branches on it, Refresh picks the fetch from it, and
        /// its numeric value is sent as Box when a message body is fetched.
        /// </summary>
        private TMessageShowType _ShowType;
        private User _User;
        private MemoryStream _ZipFile;
        /// <summary>
        /// Only the value 1 matters: it makes closing and resetting ask before discarding. The
        /// file-attach button sets it, and a confirmed send or a reset puts it back to 0.
        /// </summary>
        private int EditFlag;
        /// <summary>
        /// One generator supplies both AttachVersion and the per-file ids given to each upload.
        /// </summary>
        private Random ForRandom;
        /// <summary>
        /// Shared key between the attachment uploads of one message and its send request.
        /// FillTransferThread and SendMessageThread show where it is sent.
        /// </summary>
        private int AttachVersion;
        /// <summary>
        /// Running byte total of the attachment rows added since the last reset, minus the rows
        /// closed with their close box. MsgSender_Click refuses to send while it exceeds 20 MB.
        /// </summary>
        private long NewFileSize;
        /// <summary>
        /// Possible recipients, null until FillRecipientsTable succeeds. Both search boxes read it
        /// through CustomEdit2_MethodGetData.
        /// </summary>
        private DataTable RecipientsTable;
        /// <summary>
        /// Cached inbox table. Only a successful FillReceiveBoxTable replaces it, so a failed fetch
        /// keeps the previous one.
        /// </summary>
        private DataTable ReceiveBoxTable;
        /// <summary>
        /// Cached outbox table, with the same replacement rule as ReceiveBoxTable.
        /// </summary>
        private DataTable SendBoxTable;
        /// <summary>
        /// Set by the Showing handlers just before a search box opens. CustomEdit2_MethodGetData
        /// reads it to decide which text box's ids narrow the list.
        /// </summary>
        private string _SearchSource;
        /// <summary>
        /// Binds the inbox table to the grid and supplies the column names used for the visit,
        /// attachment and receiver-id lookups.
        /// </summary>
        private AutoMessageReceiver suMessageReceiver;
        /// <summary>
        /// Binds the outbox table to the grid.
        /// </summary>
        private AutoMessageSender suMessageSender;
        private IContainer UI_icContainer;
        private OpenFileDialog UI_openFileDialog;
        private Panel UI_pnlCompose;
        private Panel UI_pnlWait;
        private Label UI_lblWait;
        private PictureBox UI_picWait;
        private UIGroupBox UI_grpBody;
        private UIGroupBox UI_grpAttachments;
        private Button UI_btnCapture;
        private Panel UI_pnlAttachments;
        private Button UI_btnAttach;
        private UIGroupBox UI_grpHeader;
        private SearchBox UI_usbGroup;
        private SearchBox UI_usbPerson;
        private Label UI_lblManagers;
        private Label UI_lblTo;
        private TextBox UI_txtManagers;
        private TextBox UI_txtTo;
        private Ribbon UI_ribbon;
        private RibbonTab UI_tabSend;
        private RibbonGroup UI_grpSendActions;
        private ButtonCommand UI_cmdReset;
        private ButtonCommand UI_cmdSend;
        private ButtonCommand UI_cmdCancel;
        private RibbonGroup UI_grpBoxOptions;
        private ButtonCommand UI_cmdShowSendBox;
        private ButtonCommand UI_cmdReceivedMessages;
        private ButtonCommand UI_cmdSentMessages;
        private UITab UI_tabMessages;
        private UITabPage UI_pageList;
        private CustomGrid UI_gridMessages;
        private UITabPage UI_pageContent;
        private UIGroupBox UI_grpContent;
        private RichTextBox UI_rtbContent;
        private Panel UI_pnlInfo;
        private UIGroupBox UI_grpInfo;
        private TextBox UI_txtDate;
        private TextBox UI_txtRecipients;
        private TextBox UI_txtReceiver;
        private UIGroupBox UI_grpFiles;
        private CheckedListBox UI_lstFiles;
        private RibbonGroup UI_grpDownloadFiles;
        private ButtonCommand UI_cmdDownloadFiles;
        private RibbonTab UI_tabView;
        private RibbonGroup UI_grpCompose;
        private ButtonCommand UI_cmdRefresh;
        private RibbonGroup UI_grpDelete;
        private ButtonCommand UI_cmdDelete;
        private ButtonCommand UI_cmdDeleteSent;
        private RibbonGroup UI_grpDownload;
        private ButtonCommand UI_cmdDownload;
        private ImageList UI_imgGrid;
        private FolderBrowserDialog UI_folderDialog;
        private UIGroupBox UI_grpDownloads;
        private Panel UI_pnlDownloadsHost;
        /// <summary>
        /// Holds one UpDownLoadProgress per started download. It is emptied whenever the grid's
        /// current row changes.
        /// </summary>
        private Panel UI_pnlDownloads;
        private CustomEdit UI_txtSubject;
        private TextBox UI_txtSender;
        private ButtonCommand UI_cmdNewMessage;
        private RibbonGroup UI_grpBoxes;
        private ButtonCommand UI_cmdInbox;
        private ButtonCommand UI_cmdOutbox;
        /// <summary>
        /// Rich-text editor whose Rtf becomes the body of the sent message.
        /// </summary>
        private AdvancedTextEditor UI_editor;

        /// <summary>
        /// Wraps _ShowType. Setting it only stores the value. The form's own buttons assign
        /// _ShowType and then call RefreshGrid to apply it.
        /// </summary>
        public TMessageShowType ShowType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._ShowType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._ShowType = value;
            }
        }

        /// <summary>
        /// Builds the controls first, then the helpers that depend on FData.MiddleLayer, and only
        /// then wires the search boxes and the grid, because that wiring writes into controls
        /// InitializeComponent creates. Each search box gets its own User instance, configured the
        /// same way, for its grid setup and its key and description field names.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmPO(TData AData) : base(AData)
        {
            // Starts empty, so a message with no attachments passes GetAllTransferResult.
            this._AllTransferSuccess = new List<bool>();
            this._ShowType = TMessageShowType.Inbox;
            this._ZipFile = new MemoryStream();
            this.ForRandom = new Random();
            this.InitializeComponent();
            // AttachVersion is in 0..99,999,999, the same range used after a successful send and
            // on reset. A fresh value starts a new group of uploaded attachments.
            this.AttachVersion = this.ForRandom.Next(0x5f5e100);
            this.suMessageReceiver = new AutoMessageReceiver(base.FData.MiddleLayer);
            this.suMessageSender = new AutoMessageSender(base.FData.MiddleLayer);
            // Parenting the wait panel to the form lets it cover the ribbon and the message tabs
            // too, not only the compose panel.
            this.UI_pnlWait.Parent = this;
            // Used for the person box. The second instance below serves the group box.
            this._User = new User(AData.MiddleLayer);
            User user = new User(AData.MiddleLayer);
            // Only the full-name and description fields are visible in the picker grid.
            this._User.SetFieldInfoVisible(new List<BaseOperationClass.TBaseOperation.FieldInfo>
            {
                this._User.PersonFullName,
                this._User.UserDesc
            });
            // Both boxes draw their rows from the same method, so both list RecipientsTable.
            // _SearchSource tells that method which box is asking.
            this.UI_usbPerson.MethodGetData = new SearchBox.OnMethodGetData(this.CustomEdit2_MethodGetData);
            this.UI_usbPerson.SetDataGrid = new SearchBox.OnSetDataGrid(this._User.SetDataGrid1);
            this.UI_usbPerson.ReOpenDataTable = true;
            this.UI_usbPerson.KeyFieldName = this._User.KeyFieldName;
            this.UI_usbPerson.Desc1FieldName = this._User.PersonFullName.GridFieldName;
            user.SetFieldInfoVisible(new List<BaseOperationClass.TBaseOperation.FieldInfo>
            {
                user.PersonFullName,
                user.UserDesc
            });
            this.UI_usbGroup.MethodGetData = new SearchBox.OnMethodGetData(this.CustomEdit2_MethodGetData);
            this.UI_usbGroup.ReOpenDataTable = true;
            this.UI_usbGroup.SetDataGrid = new SearchBox.OnSetDataGrid(user.SetDataGrid1);
            this.UI_usbGroup.KeyFieldName = user.KeyFieldName;
            this.UI_usbGroup.Desc1FieldName = user.PersonFullName.GridFieldName;
            // Single selection combined with check-on-click lets one click toggle an attachment
            // for download.
            this.UI_lstFiles.SelectionMode = SelectionMode.One;
            this.UI_lstFiles.CheckOnClick = true;
            // Double-clicking a row switches to the content tab, and that tab change is what
            // starts the body fetch in ThreadShowMessage.
            this.UI_gridMessages.GridMain.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.UI_gridMessages_RowDoubleClick);
            // The view tab is the starting ribbon tab. RefreshGrid sets the tab again from the
            // mode on Load.
            this.UI_ribbon.SelectedTab = this.UI_tabView;
        }

        /// <summary>
        /// Supplies the rows both search boxes display. It returns RecipientsTable itself, or null
        /// before the first successful fetch, unless the asking box's text box is filled. In that
        /// case the rows whose SenderPersonId is in that box's Tag are copied into a new table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable CustomEdit2_MethodGetData(string pSortColumn)
        {
            DataTable table = this.RecipientsTable;
            // An empty or missing table is returned as it is, without filtering.
            if ((table != null) && (table.Rows.Count > 0))
            {
                // The filter applies only when the matching text box is non-empty. Its Tag then
                // holds a comma-separated id list, for example "12,40", which becomes
                // "SenderPersonId in (12,40)".
                if (((this._SearchSource == "SenderPersonId") ? this.UI_txtManagers.Text : this.UI_txtTo.Text) != "")
                {
                    // When _SearchSource equals "SenderPersonId" the managers box is used. Any
                    // other value uses the "To" box.
                    string str = (this._SearchSource == "SenderPersonId") ? this.UI_txtManagers.Tag.ToString() : this.UI_txtTo.Tag.ToString();
                    // DataTable.Select parses the string as a filter expression, so the Tag must
                    // hold a plain id list for it to parse.
                    DataRow[] rowArray = table.Select("SenderPersonId in (" + str + ")");
                    // If no row matches, the full recipients table is returned rather than an
                    // empty one.
                    if ((rowArray != null) && (rowArray.Length > 0))
                    {
                        // The copy is a new table with copied rows, separate from RecipientsTable.
                        table = rowArray.CopyToDataTable<DataRow>();
                    }
                }
            }
            return table;
        }

        /// <summary>
        /// Only switches tabs. Loading happens in the tab-change handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UI_gridMessages_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            this.UI_tabMessages.SelectedTab = this.UI_pageContent;
        }

        /// <summary>
        /// Runs on a background thread started by RefreshGrid or Refresh, after
        /// ChangeEnableControlToInvisible. It posts to the inbox handler, unzips the reply and
        /// parses it into a fresh table. It then hands control back to the UI thread twice: once to
        /// bind the grid, and once to re-enable the controls and show any error.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FillReceiveBoxTable()
        {
            string errorMes = "";
            // Exceptions are caught without a message, so errorMes stays empty and the user sees
            // only the previous grid.
            try
            {
                Upload upload = new Upload(base.FData.PortalSetting);
                CTransferResult result = new CTransferResult();
                // The request carries only the index and the session id in its query.
                if (!upload.SilmplePostFile("Auto/MessageAttachmentReceiver.ashx?index=MainData&sessionid=" + base.FData.WebUserSessionId, result))
                {
                    // The error text joins a fixed prefix, a line break, and the client and server
                    // error texts reported by the transfer.
                    errorMes = "خطا در دریافت از استان" + Environment.NewLine + result.ClientErrorMes + result.ServerErrorMes;
                }
                else
                {
                    // The reply stream is compressed. UnZip returns the expanded bytes in a
                    // MemoryStream.
                    MemoryStream stream = Upload.UnZip(result.ResStream);
                    // A new table is made only on this success path, so nothing clears the
                    // previous table before parsing succeeds.
                    this.ReceiveBoxTable = new DataTable();
                    // The reader refuses DTDs and resolves no external entities while loading the
                    // unzipped XML.
                    this.ReceiveBoxTable.ReadXml(XmlReader.Create(new StringReader(Encoding.UTF8.GetString(stream.GetBuffer())), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }));
                }
            }
            catch
            {
            }
            finally
            {
                // This runs even after a failed or thrown fetch. The receiver then keeps the
                // previous table, which is null on the first load.
                this.suMessageReceiver.MainTable = this.ReceiveBoxTable;
                // The fill runs on a background thread, so grid and button updates must be
                // marshalled to the UI thread.
                base.Invoke(new ThreadStart(this.SetReceiveBoxGrid));
                // The error string is passed as the single object argument SetButtonsActive
                // expects. An empty string means no popup.
                base.Invoke(new ParameterizedThreadStart(this.SetButtonsActive), new object[] { errorMes });
            }
        }

        /// <summary>
        /// Called on the UI thread through Invoke after FillSendBoxTable. The error string the
        /// binding reports is not shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetSendBoxGrid()
        {
            string pErrorString = "";
            this.suMessageSender.SetDataGrid1(this.UI_gridMessages, base._arrInfoColumnValue, ref pErrorString, null);
        }

        /// <summary>
        /// UI-thread counterpart of SetSendBoxGrid for the inbox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetReceiveBoxGrid()
        {
            string pErrorString = "";
            this.suMessageReceiver.SetDataGrid1(this.UI_gridMessages, base._arrInfoColumnValue, ref pErrorString, null);
        }

        /// <summary>
        /// Outbox version of FillReceiveBoxTable. It uses the same request, unzip and parse steps
        /// against the sender handler and binds the result through suMessageSender.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FillSendBoxTable()
        {
            string errorMes = "";
            // As in FillReceiveBoxTable, exceptions end silently with errorMes empty.
            try
            {
                Upload upload = new Upload(base.FData.PortalSetting);
                CTransferResult result = new CTransferResult();
                if (!upload.SilmplePostFile("Auto/MessageAttachmentSender.ashx?index=MainData&sessionid=" + base.FData.WebUserSessionId, result))
                {
                    errorMes = "خطا در دریافت از استان" + Environment.NewLine + result.ClientErrorMes + result.ServerErrorMes;
                }
                else
                {
                    this.SendBoxTable = new DataTable();
                    MemoryStream stream = Upload.UnZip(result.ResStream);
                    this.SendBoxTable.ReadXml(XmlReader.Create(new StringReader(Encoding.UTF8.GetString(stream.GetBuffer())), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }));
                }
            }
            catch
            {
            }
            finally
            {
                // Runs even after a failure, leaving the sender bound to the last good table, or
                // to null.
                this.suMessageSender.MainTable = this.SendBoxTable;
                base.Invoke(new ThreadStart(this.SetSendBoxGrid));
                base.Invoke(new ParameterizedThreadStart(this.SetButtonsActive), new object[] { errorMes });
            }
        }

        /// <summary>
        /// Fetches the recipient list used by both search boxes, on a background thread started in
        /// Send mode. It only fills RecipientsTable and binds nothing to the grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FillRecipientsTable()
        {
            string errorMes = "";
            try
            {
                Upload upload = new Upload(base.FData.PortalSetting);
                CTransferResult result = new CTransferResult();
                if (!upload.SilmplePostFile("Auto/MessageReceiver.ashx?index=MainData&sessionid=" + base.FData.WebUserSessionId, result))
                {
                    errorMes = "خطا در دریافت از استان" + Environment.NewLine + result.ClientErrorMes + result.ServerErrorMes;
                }
                else
                {
                    this.RecipientsTable = new DataTable();
                    MemoryStream stream = Upload.UnZip(result.ResStream);
                    this.RecipientsTable.ReadXml(XmlReader.Create(new StringReader(Encoding.UTF8.GetString(stream.GetBuffer())), new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }));
                }
            }
            catch (Exception exception)
            {
                // The exception message is appended after the fixed prefix and a line break.
                errorMes = "خطا در دریافت از استان" + Environment.NewLine + exception.Message;
            }
            finally
            {
                // Unlike the box fetches, this path reports exceptions to the user, and it leaves
                // the grid untouched.
                base.Invoke(new ParameterizedThreadStart(this.SetButtonsActive), new object[] { errorMes });
            }
        }

        /// <summary>
        /// Adds one attachment row for the given bytes and starts its upload. The row is a
        /// three-column TableLayoutPanel: a close box in cell (0,0), the size in kilobytes in (1,0)
        /// and the progress control in (2,0). The close and completion handlers capture table,
        /// progress, closeBox and sizeLabel, so each finds its own row when its event fires. Called
        /// on the UI thread for every picked file and every captured image.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FillTransferThread(string FileName, byte[] buffer)
        {
            // The progress control carries out the upload. It is disposed together with its row.
            UpDownLoadProgress progress = new UpDownLoadProgress(base.FData.PortalSetting);
            TableLayoutPanel table = new TableLayoutPanel();
            PictureBox closeBox = new PictureBox();
            Label sizeLabel = new Label();
            // The 16-pixel controls fit inside the 19-pixel row.
            sizeLabel.Height = 0x10;
            closeBox.Size = new Size(0x10, 0x10);
            closeBox.Margin = closeBox.Padding = new Padding(0);
            closeBox.Image = Properties.Resources.close;
            closeBox.Cursor = Cursors.Hand;
            // Aborts the upload, then unlinks the row from both parallel collections and from the
            // byte total.
            closeBox.Click += (s, evr) =>
            {
                progress.Abourt();
                // The entries of _AllTransferSuccess run parallel to the rows in
                // UI_pnlAttachments, so the row's index must be read before the row is removed.
                // Reversing these two lines would remove the wrong flag.
                this._AllTransferSuccess.RemoveAt(this.UI_pnlAttachments.Controls.IndexOf(table));
                this.UI_pnlAttachments.Controls.Remove(table);
                // sizeLabel.Tag holds the raw byte count, so closing a row subtracts exactly what
                // was added to NewFileSize.
                this.NewFileSize = this.NewFileSize - long.Parse(sizeLabel.Tag.ToString());
            };
            // Docked rows stack at the top of the scrollable attachments panel.
            table.Dock = DockStyle.Top;
            // The progress control lives exactly as long as its row.
            table.Disposed += (sender, e) => progress.Dispose();
            // Every cell paints a separator line, as drawn by DrawRowSeparator.
            table.CellPaint += new TableLayoutCellPaintEventHandler(this.DrawRowSeparator);
            // One fixed row of 19 pixels.
            table.RowStyles.Add(new RowStyle(SizeType.Absolute, 19f));
            // Column widths are 19 pixels for the close or check box and 60 for the size. The
            // Percent column takes the remaining width.
            table.ColumnStyles.Add(new ColumnStyle { SizeType = SizeType.Absolute, Width = 19f });
            table.ColumnStyles.Add(new ColumnStyle { SizeType = SizeType.Absolute, Width = 60f });
            table.ColumnStyles.Add(new ColumnStyle { SizeType = SizeType.Percent, Width = 80f });
            table.Height = 0x13;
            // The label shows kilobytes rounded to whole numbers with group separators. For
            // example, 1,536 bytes shows as "2 KB" and 2,560,000 bytes as "2,500 KB".
            sizeLabel.Text = (buffer.Length * 1d / 1024d).ToString("#,0") + " KB";
            sizeLabel.Tag = buffer.Length;
            this.NewFileSize += buffer.Length;
            // The id is in 0..99,999 and is what SendMessageThread reports in AttachList. Every
            // upload in one message also carries AttachVersion as LocalfileId, and the send
            // request carries the same value as fileversion.
            int fileId = this.ForRandom.Next(0x186a0);
            progress.FileId = fileId;
            // The query joins the session id with AttachVersion. FileId is set separately on the
            // control.
            progress.QueryString = "index=MainData&sessionid=" + base.FData.WebUserSessionId + "&LocalfileId=" + this.AttachVersion.ToString();
            progress.SendFileName = FileName;
            // MemoryStream wraps the caller's array without copying it, so the bytes stay
            // referenced for as long as the row keeps the stream.
            progress.SendFileStream = new MemoryStream(buffer);
            progress.Height = 0x10;
            progress.Margin = progress.Padding = new Padding(0);
            // Fires when the upload ends in any way. The body is wrapped in a catch, so any
            // exception raised while updating the flag or the row is swallowed.
            progress.OnEndWork += Result =>
            {
                try
                {
                    // An aborted upload leaves its flag untouched, because the close handler has
                    // already removed that entry.
                    if (progress.Result != UpDownLoadProgress.EResult.Abort)
                    {
                        // The row index is looked up again at completion time, not captured
                        // earlier, because rows above it may have been closed in the meantime and
                        // shifted the positions.
                        this._AllTransferSuccess[this.UI_pnlAttachments.Controls.IndexOf(table)] = true;
                    }
                    // A check box replaces the close box only when both error texts are empty and
                    // the user did not abort.
                    if ((Result.ServerErrorMes == "") && (Result.ClientErrorMes == "") && (progress.Result != UpDownLoadProgress.EResult.Abort))
                    {
                        // Disposing the close box frees cell (0,0) for the CheckBox added just
                        // below. Once it is gone, that row can no longer be aborted or subtracted
                        // from NewFileSize.
                        closeBox.Dispose();
                        // Checked by default, so a finished file is sent unless the user unchecks
                        // it.
                        CheckBox check = new CheckBox { Checked = true, Width = 16, Height = 16 };
                        check.Margin = check.Padding = new Padding(0);
                        table.Controls.Add(check, 0, 0);
                    }
                }
                catch
                {
                }
            };
            // The action type is set before the control is placed in the row and started.
            progress.ActionType = UpDownLoadProgress.EActionType.Upload;
            table.Controls.Add(progress, 2, 0);
            table.Controls.Add(sizeLabel, 1, 0);
            // The close box goes into (0,0). The completion handler later disposes it and reuses
            // that cell.
            table.Controls.Add(closeBox, 0, 0);
            // The row is added to the panel before its flag is appended below, so the two
            // collections share indices from the moment the upload starts.
            this.UI_pnlAttachments.Controls.Add(table);
            // This must come after the row is added to the panel, since the row's Parent is null
            // before that.
            table.Width = table.Parent.Width - 3;
            // Every new row starts as "not finished". GetAllTransferResult blocks sending until
            // the completion handler sets this entry to true.
            this._AllTransferSuccess.Add(false);
            // Start is called last so that OnEndWork cannot fire before both the row and its flag
            // exist.
            progress.Start();
        }

        /// <summary>
        /// Reads each chosen file fully into memory and starts one upload row per file, in
        /// selection order. It marks the message as edited, so closing and resetting ask first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UI_btnAttach_Click(object sender, EventArgs e)
        {
            if (this.UI_openFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.EditFlag = 1;
                string[] strArray = this.UI_openFileDialog.FileNames;
                for (int i = 0; i < strArray.Length; i++)
                {
                    // FileInfo is used only for the name part of the path, so no folder names are
                    // sent as the upload name.
                    FileInfo info = new FileInfo(strArray[i]);
                    this.FillTransferThread(info.Name, File.ReadAllBytes(strArray[i]));
                }
            }
        }

        /// <summary>
        /// Paints a blue line for each cell at y = CellBounds.Height + 1, from x 0 to the cell's
        /// width. In the 19-pixel rows this is the line from (0, 20) to (width, 20).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DrawRowSeparator(object sender, TableLayoutCellPaintEventArgs e)
        {
            e.Graphics.DrawLine(new Pen(Color.Blue), 0, e.CellBounds.Height + 1, e.CellBounds.Width, e.CellBounds.Height + 1);
        }

        /// <summary>
        /// Tells MsgSender_Click whether every upload has finished. Flags [true, false] still hold
        /// a false, so the result is false. Flags [true, true] give true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool GetAllTransferResult()
        {
            // With no attachments the list is empty and the result is true, so a message without
            // files can be sent.
            return (this._AllTransferSuccess.Where<bool>(done => !done).ToArray<bool>().Length == 0);
        }

        /// <summary>
        /// Runs on a background thread with a HiddenArgument built on the UI thread. It posts the
        /// recipient id lists, the sender id, subject and sender name, and the attachment flag as
        /// form fields, adds the ids of the attachments to include, and uploads the body as a file
        /// named msg.rtf. The outcome is written into the argument's ErrorMessage and shown by
        /// ShowSendResult on the UI thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SendMessageThread(object state)
        {
            HiddenArgument argument = null;
            try
            {
                argument = (HiddenArgument) state;
                NameValueCollection pPostData = new NameValueCollection();
                // A null Tag is sent as an empty field value. Otherwise the Tag's text, a
                // comma-separated id list, is sent.
                if (argument.ReceiverIds != null)
                {
                    pPostData.Add("FGlecgnm8e1kQeCaot9", argument.ReceiverIds.ToString());
                }
                else
                {
                    pPostData.Add("FGlecgnm8e1kQeCaot9", "");
                }
                if (argument.ManagerIds != null)
                {
                    pPostData.Add("p733sE8VWPDGrZu6tAz", argument.ManagerIds.ToString());
                }
                else
                {
                    pPostData.Add("p733sE8VWPDGrZu6tAz", "");
                }
                // The subject travels in the field whose name ends in PersonDesc.
                pPostData.Add("Send_SenderPersonId", argument.SenderId);
                pPostData.Add("Send_SenderPersonDesc", argument.Subject);
                pPostData.Add("Send_SenderPersonFullName", argument.SenderName);
                // The Attachment field is T or F, taken from HasAttachment.
                if (argument.HasAttachment)
                {
                    pPostData.Add("Attachment", "T");
                }
                else
                {
                    pPostData.Add("Attachment", "F");
                }
                List<string> list = new List<string>();
                // Only attachment rows live in this panel, so each control is enumerated as a
                // TableLayoutPanel.
                foreach (TableLayoutPanel panel in this.UI_pnlAttachments.Controls)
                {
                    // Cell (0,0) holds either the close box or, after a clean upload, the check
                    // box.
                    Control controlFromPosition = panel.GetControlFromPosition(0, 0);
                    // Only rows whose cell (0,0) holds a checked CheckBox are sent. That box
                    // replaces the close button only after an error-free upload, so failed rows
                    // and rows the user unchecked stay out of AttachList.
                    if ((controlFromPosition.GetType().Name == "CheckBox") && (controlFromPosition as CheckBox).Checked)
                    {
                        // The id comes from the progress control in cell (2,0). It is the same
                        // number that was set as FileId when the row was made.
                        list.Add((panel.GetControlFromPosition(2, 0) as UpDownLoadProgress).FileId.ToString());
                    }
                }
                // The ids are joined with commas, for example "523,87012". No included rows give
                // an empty string.
                pPostData.Add("AttachList", string.Join(",", list.ToArray()));
                // The body is sent as UTF-16 little-endian bytes of the RTF text.
                // ShowMessageContent decodes received bodies the same way.
                MemoryStream fileStream = new MemoryStream(Encoding.Unicode.GetBytes(argument.Content));
                Upload upload = new Upload(base.FData.PortalSetting);
                // The reply is read from ResString below, so RetStringRes is set.
                CTransferResult result = new CTransferResult {
                    RetStringRes = true,
                    FileName = "msg.rtf",
                    FileStream = fileStream,
                    PostData = pPostData
                };
                // There are three outcomes: a failed post, a reply of exactly "Transfered", which
                // counts as success, and any other reply, which gets the bare error text.
                if (!upload.SilmplePostFile("Auto/MessageSender.ashx?index=MainData&sessionid=" + base.FData.WebUserSessionId + "&fileversion=" + this.AttachVersion.ToString(), result))
                {
                    argument.ErrorMessage = "خطا در ارسال به استان" + Environment.NewLine + result.ClientErrorMes + result.ServerErrorMes;
                }
                else if (result.ResString == "Transfered")
                {
                    // A new version after a confirmed send means later uploads are not grouped
                    // with the message just sent.
                    this.AttachVersion = this.ForRandom.Next(100000000);
                    // Clearing EditFlag stops the close and reset prompts for the message just
                    // sent.
                    this.EditFlag = 0;
                    // An empty ErrorMessage is how ShowSendResult recognises success.
                    argument.ErrorMessage = "";
                }
                else
                {
                    argument.ErrorMessage = "خطا در ارسال به استان";
                }
            }
            catch (Exception exception)
            {
                // argument is still null only when the cast of state threw. A new object lets the
                // error text reach ShowSendResult.
                if (argument == null)
                {
                    argument = new HiddenArgument();
                }
                argument.ErrorMessage = "خطا در ارسال به استان" + Environment.NewLine + exception.Message;
            }
            finally
            {
                // This runs in finally so the wait panel is always hidden and the ribbon
                // re-enabled, even when the request or the cast of state throws.
                base.Invoke(new Prog(this.ShowSendResult), new object[] { argument });
            }
        }

        /// <summary>
        /// UI-thread end of every send attempt. It re-enables the controls, then shows either the
        /// error text or a sent confirmation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowSendResult(object state)
        {
            this.SetButtonsActive("");
            // A null state only re-enables the controls. MsgSender_Click uses this after its own
            // failure, when no worker thread was started.
            if (state == null)
            {
                return;
            }
            HiddenArgument argument = (HiddenArgument) state;
            if (argument.ErrorMessage != "")
            {
                base.FData.MiddleLayer.MessageCenter.ShowMessage(argument.ErrorMessage);
                return;
            }
            base.FData.MiddleLayer.MessageCenter.ShowMessage("پیام ارسال شد");
        }

        /// <summary>
        /// Rebuilds the To text box from the picker's selection. Names are joined by commas in
        /// Text, and the matching PersonID values go into Tag in the same order. That Tag is what
        /// MsgSender_Click checks and SendMessageThread sends.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UI_usbPerson_Selected(object sender, SearchFormOutputData e)
        {
            // A null or empty selection falls through to the clearing branch below.
            if ((e.SelectRow != null) && (e.SelectRow.Rows.Count > 0))
            {
                // The selected rows must supply a string PersonFullName and an int PersonID,
                // otherwise Field<T> throws.
                var persons = (from row in e.SelectRow.AsEnumerable() select new { Name = row.Field<string>("PersonFullName"), Id = row.Field<int>("PersonID") }).ToArray();
                // The box and its Tag are rebuilt from scratch on each selection. For names A and
                // B with ids 3 and 7, Text becomes "A,B" and Tag becomes "3,7".
                this.UI_txtTo.Tag = "";
                this.UI_txtTo.Text = "";
                // str starts from the Tag that was just set to empty, so the id list is built
                // fresh.
                string str = this.UI_txtTo.Tag.ToString();
                foreach (var person in persons)
                {
                    if (this.UI_txtTo.Text != "")
                    {
                        this.UI_txtTo.Text = this.UI_txtTo.Text + ",";
                        str = str + ",";
                    }
                    this.UI_txtTo.Text = this.UI_txtTo.Text + person.Name;
                    str = str + person.Id.ToString();
                }
                this.UI_txtTo.Tag = str;
            }
            else if (this.UI_usbPerson.Desc1Value == "")
            {
                // Reached when nothing was selected and the box shows no description. A null Tag
                // is read by MsgSender_Click as no receivers. An empty selection while the box
                // still shows a description leaves the field as it was.
                this.UI_txtTo.Text = "";
                this.UI_txtTo.Tag = null;
            }
        }

        /// <summary>
        /// Performs the same rebuild as the person handler, for the managers field, fed by the
        /// group search box.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UI_usbGroup_Selected(object sender, SearchFormOutputData e)
        {
            if ((e.SelectRow != null) && (e.SelectRow.Rows.Count > 0))
            {
                var persons = (from row in e.SelectRow.AsEnumerable() select new { Name = row.Field<string>("PersonFullName"), Id = row.Field<int>("PersonID") }).ToArray();
                // This mirrors UI_usbPerson_Selected for the managers field. Names go to Text and
                // ids to Tag, in the same order.
                this.UI_txtManagers.Tag = "";
                this.UI_txtManagers.Text = "";
                string str = this.UI_txtManagers.Tag.ToString();
                foreach (var person in persons)
                {
                    if (this.UI_txtManagers.Text != "")
                    {
                        this.UI_txtManagers.Text = this.UI_txtManagers.Text + ",";
                        str = str + ",";
                    }
                    this.UI_txtManagers.Text = this.UI_txtManagers.Text + person.Name;
                    str = str + person.Id.ToString();
                }
                this.UI_txtManagers.Tag = str;
            }
            else if (this.UI_usbGroup.Desc1Value == "")
            {
                // A null managers Tag counts as no managers in MsgSender_Click.
                this.UI_txtManagers.Text = "";
                this.UI_txtManagers.Tag = null;
            }
        }

        /// <summary>
        /// Runs when the form is about to close. An edited message triggers a yes/no prompt. If
        /// there was no edit, or the user gives the second answer, every attachment row is
        /// disposed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmPO_FormClosing(object sender, FormClosingEventArgs e)
        {
            // ShowMessage returns 0 for the first button. Choosing it cancels the close and keeps
            // the unsent message on screen.
            if ((this.EditFlag == 1) && (base.FData.MiddleLayer.MessageCenter.ShowMessage("آیا می خواهید پیام تغییر یافته ذخیره شود؟", new string[] { "بله", "خیر" }) == 0))
            {
                e.Cancel = true;
                return;
            }
            // Disposing each attachment row also disposes its progress control through the row's
            // Disposed handler.
            foreach (object control in this.UI_pnlAttachments.Controls)
            {
                ((Control) control).Dispose();
            }
        }

        /// <summary>
        /// Common end point of the background fetches and sends. Its object parameter matches
        /// ParameterizedThreadStart, which is how the workers Invoke it. Callers pass "" rather
        /// than null, because ToString is called on the parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetButtonsActive(object pMessage)
        {
            // An empty string shows nothing. Any other text is shown before the controls come
            // back.
            if (pMessage.ToString() != "")
            {
                base.FData.MiddleLayer.MessageCenter.ShowMessage(pMessage.ToString());
            }
            // The inner assignment hides the wait panel. Its negation, true, then enables the
            // ribbon, the tabs and the compose panel.
            this.UI_ribbon.Enabled = this.UI_tabMessages.Enabled = this.UI_pnlCompose.Enabled = !(this.UI_pnlWait.Visible = false);
        }

        /// <summary>
        /// Called on the UI thread right before a worker thread starts. SetButtonsActive or
        /// ShowSendResult undoes it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ChangeEnableControlToInvisible()
        {
            // This is the reverse of SetButtonsActive. It shows the wait panel and disables the
            // rest, so nothing can be clicked while a worker thread runs.
            this.UI_ribbon.Enabled = this.UI_tabMessages.Enabled = this.UI_pnlCompose.Enabled = !(this.UI_pnlWait.Visible = true);
            // This centres the wait panel in the client area. At 739×472 with a 127×42 panel, the
            // location is (306, 215).
            this.UI_pnlWait.Location = new Point((base.ClientSize.Width / 2) - (this.UI_pnlWait.Width / 2), (base.ClientSize.Height / 2) - (this.UI_pnlWait.Height / 2));
            // BringToFront draws the panel above the docked ribbon, tabs and compose panel.
            this.UI_pnlWait.BringToFront();
        }

        /// <summary>
        /// The first RefreshGrid call runs in Inbox mode, which the constructor set, so the inbox
        /// is fetched when the form opens.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmPO_Load(object sender, EventArgs e)
        {
            this.RefreshGrid();
        }

        /// <summary>
        /// Keeps the wait panel centred, using the same formula as ChangeEnableControlToInvisible.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmPO_Resize(object sender, EventArgs e)
        {
            this.UI_pnlWait.Location = new Point((base.ClientSize.Width / 2) - (this.UI_pnlWait.Width / 2), (base.ClientSize.Height / 2) - (this.UI_pnlWait.Height / 2));
        }

        /// <summary>
        /// Opens the capture dialog modally and uploads each returned image byte array as its own
        /// attachment row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UI_btnCapture_Click(object sender, EventArgs e)
        {
            FrmCaptureImage image = new FrmCaptureImage(base.FData);
            image.ShowDialog();
            // An empty result adds no rows.
            if (image.ReturnVal.Count > 0)
            {
                for (int i = 0; i < image.ReturnVal.Count; i++)
                {
                    // The name joins the index with the literal "1". Index 0 gives
                    // "ClipBoardImage01.jpg" and index 2 gives "ClipBoardImage21.jpg".
                    this.FillTransferThread("ClipBoardImage" + i.ToString() + 1.ToString() + ".jpg", image.ReturnVal[i]);
                }
            }
        }

        /// <summary>
        /// Applies _ShowType. It binds or fetches the right table, swaps the compose panel and the
        /// message tabs, picks the ribbon tab and checks the matching box button. When a fetch is
        /// needed, the controls are disabled and a background thread does the work. Otherwise the
        /// cached table is bound at once on the UI thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshGrid()
        {
            string pErrorString = "";
            // Each box table is fetched only while it is null. After that, switching boxes reuses
            // the cached table, and only Refresh fetches again.
            if (this.ShowType == TMessageShowType.Inbox)
            {
                // TagSaveColumn differs per box, so column layouts are saved separately for inbox
                // and outbox.
                this.UI_gridMessages.TagSaveColumn = "MESSAGEINFOGRIDR0";
                if (this.ReceiveBoxTable == null)
                {
                    this.ChangeEnableControlToInvisible();
                    // IsBackground means this thread does not keep the process alive on exit.
                    new Thread(new ThreadStart(this.FillReceiveBoxTable)) { IsBackground = true }.Start();
                }
                else
                {
                    this.suMessageReceiver.MainTable = this.ReceiveBoxTable;
                    this.suMessageReceiver.SetDataGrid1(this.UI_gridMessages, base._arrInfoColumnValue, ref pErrorString, null);
                }
            }
            else if (this.ShowType == TMessageShowType.OutBox)
            {
                this.UI_gridMessages.TagSaveColumn = "MESSAGEINFOGRIDS0";
                if (this.SendBoxTable == null)
                {
                    this.ChangeEnableControlToInvisible();
                    new Thread(new ThreadStart(this.FillSendBoxTable)) { IsBackground = true }.Start();
                }
                else
                {
                    this.suMessageSender.MainTable = this.SendBoxTable;
                    this.suMessageSender.SetDataGrid1(this.UI_gridMessages, base._arrInfoColumnValue, ref pErrorString, null);
                }
            }
            else if ((this.ShowType == TMessageShowType.Send) && (this.RecipientsTable == null))
            {
                // In Send mode the recipient list is fetched once. After that, entering Send mode
                // starts no thread.
                this.ChangeEnableControlToInvisible();
                new Thread(new ThreadStart(this.FillRecipientsTable)) { IsBackground = true }.Start();
            }
            // Docking to Fill makes the compose panel take the area below the ribbon when it is
            // shown.
            this.UI_pnlCompose.Dock = DockStyle.Fill;
            // Compose mode shows the compose panel and hides the message tabs. Every other mode
            // does the opposite.
            this.UI_pnlCompose.Visible = !(this.UI_tabMessages.Visible = this._ShowType != TMessageShowType.Send);
            // Send mode shows the send ribbon tab and hides the view tab. Every other mode does
            // the opposite.
            this.UI_tabSend.Visible = !(this.UI_tabView.Visible = this._ShowType != TMessageShowType.Send);
            if (this.UI_tabSend.Visible)
            {
                this.UI_ribbon.SelectedTab = this.UI_tabSend;
            }
            else
            {
                this.UI_ribbon.SelectedTab = this.UI_tabView;
            }
            // The box buttons mirror the mode. In Send mode neither is checked.
            this.UI_cmdOutbox.Checked = this._ShowType == TMessageShowType.OutBox;
            this.UI_cmdInbox.Checked = this._ShowType == TMessageShowType.Inbox;
        }

        /// <summary>
        /// Validates the compose form on the UI thread in this order: subject, recipients, total
        /// size, finished uploads. It stops at the first failure and shows a message. When all
        /// checks pass, it disables the controls, captures the field values and the body into a
        /// HiddenArgument, and starts SendMessageThread with it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MsgSender_Click(object sender, CommandEventArgs e)
        {
            try
            {
                // The subject is checked first. After that, at least one of "To" or managers must
                // have a non-null Tag.
                if (this.UI_txtSubject.Text == "")
                {
                    base.FData.MiddleLayer.MessageCenter.ShowMessage("لطفا موضوع پیام را مشخص کنید");
                }
                else if (((this.UI_txtTo.Tag == null) || (this.UI_txtTo.Tag == DBNull.Value)) && ((this.UI_txtManagers.Tag == null) || (this.UI_txtManagers.Tag == DBNull.Value)))
                {
                    base.FData.MiddleLayer.MessageCenter.ShowMessage("لطفا شخص گیرنده را انتخاب نمایید");
                }
                else
                {
                    // 0x1400000 is 20,971,520 bytes (20 × 1024 × 1024). Only the total of rows
                    // still present counts, because closed rows were subtracted.
                    if (this.NewFileSize > 0x1400000L)
                    {
                        base.FData.MiddleLayer.MessageCenter.ShowMessage("حجم ضمائم پس پیام شما 20 مگابایت است و شما مجاز به ارسال پیام نیستید.");
                    }
                    else if (!this.GetAllTransferResult())
                    {
                        base.FData.MiddleLayer.MessageCenter.ShowMessage("فرآیند انتقال ضمائم پیام هنوز به پایان نرسیده است. لطفا صبور باشید.");
                    }
                    else
                    {
                        // Controls are disabled before the worker starts, so the form cannot be
                        // edited while the values are in flight.
                        this.ChangeEnableControlToInvisible();
                        // HasAttachment is true when any row exists, even one whose check box is
                        // cleared. The sender id and name come from the session info of the
                        // current session.
                        HiddenArgument state = new HiddenArgument {
                            ManagerIds = this.UI_txtManagers.Tag,
                            ReceiverIds = this.UI_txtTo.Tag,
                            HasAttachment = this.UI_pnlAttachments.Controls.Count > 0,
                            SenderId = base.FData.MiddleLayer.GetSessionInfo(base.FData.SessionId).UserId.ToString(),
                            Subject = this.UI_txtSubject.Text,
                            SenderName = base.FData.MiddleLayer.GetSessionInfo(base.FData.SessionId).UserName
                        };
                        // The body is read on the UI thread before the worker starts, because the
                        // worker must not touch controls.
                        state.Content = this.UI_editor.TextEditor.Rtf;
                        new Thread(new ParameterizedThreadStart(this.SendMessageThread)) { IsBackground = true }.Start(state);
                    }
                }
            }
            catch (Exception exception)
            {
                // A null state makes ShowSendResult only re-enable the controls. The full
                // exception text is shown after that.
                this.ShowSendResult(null);
                base.FData.MiddleLayer.MessageCenter.ShowMessage("خطا در ارسال به استان" + Environment.NewLine + exception.ToString());
            }
        }

        /// <summary>
        /// Clears the compose form, after a prompt if the message was edited. It resets the To
        /// field and its Tag, the subject, the body, the attachment rows with their flags, the byte
        /// total and the received-files list, and starts a new attachment version.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UI_cmdReset_Click(object sender, CommandEventArgs e)
        {
            // The form is cleared when nothing was edited, or when the user answers anything but
            // the first button.
            if ((this.EditFlag != 1) || (base.FData.MiddleLayer.MessageCenter.ShowMessage("آیا می خواهید پیام تغییر یافته ذخیره شود؟", new string[] { "بله", "خیر" }) != 0))
            {
                this.EditFlag = 0;
                this.UI_txtTo.Text = "";
                this.UI_txtSubject.Text = "";
                this.NewFileSize = 0L;
                this.UI_pnlAttachments.Controls.Clear();
                // A new flag list is created because the attachment rows were just cleared, which
                // keeps indices aligned.
                this._AllTransferSuccess = new List<bool>();
                this.UI_txtTo.Tag = null;
                this.UI_lstFiles.Items.Clear();
                this.UI_editor.TextEditor.Text = "";
                // A new version puts uploads made after the reset in a separate group.
                this.AttachVersion = this.ForRandom.Next(100000000);
            }
        }

        /// <summary>
        /// Values are compared as text, so a boolean true arrives as "True". The attachment column
        /// is matched by its grid field name and the visit column by its field name. Cells that
        /// match neither keep their default image.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UI_gridMessages_DrawCellImage(object sender, DrawCellImageEventArgs e)
        {
            // Image 0 marks rows with attachments, and image 1 marks rows not yet visited.
            if ((e.Value != DBNull.Value) && (e.Value != null) && (e.Value.ToString() == "True") && (e.Column.DataMember == this.suMessageReceiver.HasAttach.GridFieldName))
            {
                e.ImageIndex = 0;
            }
            else if ((e.Value != DBNull.Value) && (e.Value != null) && (e.Value.ToString() == "False") && (e.Column.DataMember == this.suMessageReceiver.IsVisit.FieldName))
            {
                e.ImageIndex = 1;
            }
        }

        /// <summary>
        /// Runs on a background thread started by ThreadShowMessage, with the row's IsHaveAttach
        /// value as argument. It asks the content handler for the current row's body, recipient
        /// texts and attachment table, marks the row visited on success, and then hands a ClsMesage
        /// to RemoveMessageInsertTextOfMessage on the UI thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowMessageContent(object pHasAttach)
        {
            DataRow row = this.UI_gridMessages.GetCurrentRow(false);
            Upload upload = new Upload(base.FData.PortalSetting);
            CTransferResult ctrans = new CTransferResult {
                RetStringRes = true
            };
            // Left unfilled when the request fails, so the UI step receives an empty object.
            ClsMesage message = new ClsMesage();
            // When the row has no receiver-id column, Id is sent empty. Box is the numeric value
            // of ShowType.
            if (!upload.SilmplePostFile("Auto/MessageShowContentReceiver.ashx?index=MainData&sessionid=" + base.FData.WebUserSessionId + "&Attachment=" + pHasAttach.ToString() + "&Box=" + ((int) this.ShowType).ToString() + "&Id=" + (row.Table.Columns.Contains(this.suMessageReceiver.MessageReceiverId.FieldName) ? row[this.suMessageReceiver.MessageReceiverId.FieldName].ToString() : ""), ctrans))
            {
                base.FData.MiddleLayer.MessageCenter.ShowMessage("خطا در دریافت از استان" + Environment.NewLine + ctrans.ClientErrorMes + ctrans.ServerErrorMes);
            }
            else
            {
                // The row is marked visited only after the server answered.
                if (row.Table.Columns.Contains(this.suMessageReceiver.IsVisit.GridFieldName))
                {
                    // Setting IsVisit to true removes the unread icon, since DrawCellImage shows
                    // it only for "False".
                    row[this.suMessageReceiver.IsVisit.GridFieldName] = true;
                }
                // The reply must be a five-element array: recipients, CC recipients, user name,
                // attachment table and body bytes, in that order.
                object[] objArray = Upload.DeserializeFromString<object[]>(ctrans.ResString);
                // Element 0 is shown as the recipients text and element 1 as the CC text on the
                // content tab.
                message.Recivers = objArray[0].ToString();
                message.CCRecivers = objArray[1].ToString();
                message.UserName = objArray[2].ToString();
                message.Tbl = (DataTable) objArray[3];
                message.Message = (byte[]) objArray[4];
            }
            // This is invoked even on failure. The message object is then left unfilled.
            base.Invoke(new ParameterizedThreadStart(this.RemoveMessageInsertTextOfMessage), new object[] { message });
        }

        /// <summary>
        /// UI-thread step after ShowMessageContent. It re-enables the controls and, on the content
        /// tab, fills the sender, receiver, recipients, date, body and attachment list for the
        /// current row. Inbox rows, and deleted rows with MessageBox "2", use the received wording.
        /// Outbox rows, and deleted rows with MessageBox "1", use the sent wording.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RemoveMessageInsertTextOfMessage(object pMessage)
        {
            this.SetButtonsActive("");
            ClsMesage message = (ClsMesage) pMessage;
            DataRow row = this.UI_gridMessages.GetCurrentRow(false);
            new BaseOperationClass.System.SysValue(base.FData.MiddleLayer);
            // Content is reloaded only on the content tab and only for a different message.
            // Reopening the same message keeps what is shown.
            if ((this.UI_tabMessages.SelectedIndex == 1) && (row["MessageSenderId"].ToString() != this._MessageId))
            {
                this.UI_lstFiles.Items.Clear();
                // Clearing first means a failed fetch leaves blank fields rather than the previous
                // message.
                this.UI_rtbContent.Text = this.UI_txtSender.Text = this.UI_txtDate.Text = this.UI_txtReceiver.Text = "";
                // DoEvents repaints the cleared fields before the new content is filled in.
                Application.DoEvents();
                if ((this.ShowType == TMessageShowType.Inbox) || ((this.ShowType == TMessageShowType.Deleted) && (row["MessageBox"].ToString() == "2")))
                {
                    // _MessageId is set only in these two branches, so a row that matches neither
                    // keeps the old id.
                    this._MessageId = row["MessageSenderId"].ToString();
                    this.UI_txtSender.Text = "از " + row["MessageSenderFullName"].ToString();
                    this.UI_txtReceiver.Text = "به " + row["MessageReceiverFullName"].ToString();
                    this.UI_txtRecipients.Text = "قبل از ارجاع به " + message.Recivers;
                    this.UI_txtDate.Text = "پیام ارسال شده در تاریخ " + row["SenderTime"].ToString();
                }
                else if ((this.ShowType == TMessageShowType.OutBox) || ((this.ShowType == TMessageShowType.Deleted) && (row["MessageBox"].ToString() == "1")))
                {
                    this._MessageId = row["MessageSenderId"].ToString();
                    this.UI_txtSender.Text = "برای " + row["MessageReceiverFullName"].ToString();
                    this.UI_txtReceiver.Text = "سایرین " + message.CCRecivers;
                    this.UI_txtRecipients.Text = "پیام ارسال شده به " + message.Recivers;
                    this.UI_txtDate.Text = "پیام ارسال شده در تاریخ " + row["SenderTime"].ToString();
                }
                try
                {
                    // If the body is not valid RTF, it is shown as plain text instead.
                    this.UI_rtbContent.Rtf = Encoding.Unicode.GetString(message.Message);
                }
                catch
                {
                    // A null body ends up here and shows empty text.
                    this.UI_rtbContent.Text = (message.Message == null) ? "" : Encoding.Unicode.GetString(message.Message);
                }
                // A message with no attachment table leaves the list empty.
                if (message.Tbl != null)
                {
                    foreach (DataRow row2 in message.Tbl.Rows)
                    {
                        // Each list item is a Label. Its Text is the file name, and its Tag is the
                        // VIF value used as the download id.
                        Label item = new Label {
                            Text = row2["AttachName"].ToString(),
                            Tag = row2["VIF"]
                        };
                        this.UI_lstFiles.Items.Add(item);
                        // DisplayMember makes the list show each Label's Text rather than its type
                        // name.
                        this.UI_lstFiles.DisplayMember = "Text";
                        // Each new item starts checked, so every file is downloaded by default.
                        this.UI_lstFiles.SetItemCheckState(this.UI_lstFiles.Items.Count - 1, CheckState.Checked);
                    }
                }
            }
        }

        /// <summary>
        /// Handles tab changes on the message tabs. Only a switch to the content tab while a
        /// current row exists starts a load. Returning to the list does nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ThreadShowMessage(object sender, TabEventArgs e)
        {
            DataRow row = this.UI_gridMessages.GetCurrentRow(false);
            if ((row != null) && (this.UI_tabMessages.SelectedTab == this.UI_pageContent))
            {
                this.ChangeEnableControlToInvisible();
                // IsHaveAttach is passed on so the server knows whether to return the attachment
                // table.
                new Thread(new ParameterizedThreadStart(this.ShowMessageContent)) { IsBackground = true }.Start(row["IsHaveAttach"]);
            }
        }

        /// <summary>
        /// Asks for a target folder, then creates one download control per checked attachment in
        /// the downloads panel, and finally starts them in panel order. Each control writes its
        /// bytes into the folder when its transfer ends. A failure while setting one up is skipped
        /// without a message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DownloadAttachments()
        {
            if (this.UI_folderDialog.ShowDialog() == DialogResult.OK)
            {
                // The downloads group is shown and painted before its controls are added.
                this.UI_grpDownloads.Visible = true;
                Application.DoEvents();
                // Items are visited by index, so GetItemChecked and the item read refer to the
                // same entry.
                for (int i = 0; i < this.UI_lstFiles.Items.Count; i++)
                {
                    if (this.UI_lstFiles.GetItemChecked(i))
                    {
                        try
                        {
                            UpDownLoadProgress progress = new UpDownLoadProgress(base.FData.PortalSetting);
                            // The query carries the attachment's Tag, the VIF value, as id,
                            // together with mode=1 and the session id.
                            progress.QueryString = "id=" + (this.UI_lstFiles.Items[i] as Control).Tag.ToString() + "&mode=1&sessionid=" + base.FData.WebUserSessionId;
                            progress.Dock = DockStyle.Top;
                            progress.Margin = new Padding(4);
                            this.UI_pnlDownloads.Controls.Add(progress);
                            progress.ActionType = UpDownLoadProgress.EActionType.Download;
                            progress.FileLabelWidth = 180;
                            // The stored attachment name is kept on the control and reduced to a
                            // bare file name before writing.
                            progress.SendFileName = (this.UI_lstFiles.Items[i] as Control).Text;
                            progress.AutoStart = true;
                            progress.OnEndWork += Result =>
                            {
                                // A transfer that produced no stream writes nothing.
                                if (Result.ResStream == null)
                                {
                                    return;
                                }
                                // The stream is rewound so the whole content is read.
                                Result.ResStream.Position = 0L;
                                byte[] bytes;
                                // Disposing the reader also closes the response stream.
                                using (BinaryReader reader = new BinaryReader(Result.ResStream))
                                {
                                    bytes = reader.ReadBytes((int) Result.ResStream.Length);
                                }
                                // Only the name part of the stored file name is kept, so any
                                // directory parts sent with it are dropped.
                                string fileName = Path.GetFileName(progress.SendFileName);
                                if (string.IsNullOrEmpty(fileName))
                                {
                                    return;
                                }
                                // A trailing separator is added so that a folder such as "C:\out"
                                // cannot be matched by "C:\outside\x".
                                string folder = Path.GetFullPath(this.UI_folderDialog.SelectedPath).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                                // GetFullPath resolves any relative parts, so the check below
                                // compares resolved locations.
                                string target = Path.GetFullPath(Path.Combine(folder, fileName));
                                // A target that resolves outside the chosen folder is skipped
                                // without writing anything.
                                if (!target.StartsWith(folder, StringComparison.OrdinalIgnoreCase))
                                {
                                    return;
                                }
                                // WriteAllBytes replaces an existing file of the same name.
                                File.WriteAllBytes(target, bytes);
                            };
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                // Downloads start one after another, 400 ms apart, with the UI pumped between
                // starts.
                foreach (object obj2 in this.UI_pnlDownloads.Controls)
                {
                    (obj2 as UpDownLoadProgress).Start();
                    Application.DoEvents();
                    Thread.Sleep(400);
                }
            }
        }

        /// <summary>
        /// Entry point of the download button. DownloadAttachments does the work.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UI_cmdDownload_Click(object sender, CommandEventArgs e)
        {
            // Downloads run only from the content tab and only when the message lists files.
            if ((this.UI_tabMessages.SelectedTab == this.UI_pageContent) && (this.UI_lstFiles.Items.Count > 0))
            {
                this.DownloadAttachments();
            }
        }

        /// <summary>
        /// Changing the selected message hides the downloads group and empties its panel, so the
        /// next download list starts clean.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UI_gridMessages_CurrentRowChanged(DataRow pRow)
        {
            this.UI_grpDownloads.Visible = false;
            // The controls are copied to an array first, because removing them while enumerating
            // the live collection would fail.
            foreach (Control control in this.UI_pnlDownloads.Controls.Cast<Control>().ToArray())
            {
                this.UI_pnlDownloads.Controls.Remove(control);
            }
        }

        /// <summary>
        /// Unlike RefreshGrid, each branch here starts a fetch thread for the current mode,
        /// disabling the controls first. In Send mode it fetches the recipients again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UI_cmdRefresh_Click(object sender, CommandEventArgs e)
        {
            // Refresh always fetches again, even when a cached table exists.
            if (this._ShowType == TMessageShowType.Inbox)
            {
                this.ChangeEnableControlToInvisible();
                new Thread(new ThreadStart(this.FillReceiveBoxTable)) { IsBackground = true }.Start();
            }
            else if (this._ShowType == TMessageShowType.OutBox)
            {
                this.ChangeEnableControlToInvisible();
                new Thread(new ThreadStart(this.FillSendBoxTable)) { IsBackground = true }.Start();
            }
            else if (this._ShowType == TMessageShowType.Send)
            {
                this.ChangeEnableControlToInvisible();
                new Thread(new ThreadStart(this.FillRecipientsTable)) { IsBackground = true }.Start();
            }
        }

        /// <summary>
        /// Switches to compose mode. RefreshGrid then fetches recipients if needed and shows the
        /// compose panel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UI_cmdNewMessage_Click(object sender, CommandEventArgs e)
        {
            this._ShowType = TMessageShowType.Send;
            this.RefreshGrid();
        }

        /// <summary>
        /// Switches to the inbox and reuses the cached table if there is one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UI_cmdInbox_Click(object sender, CommandEventArgs e)
        {
            this._ShowType = TMessageShowType.Inbox;
            this.RefreshGrid();
        }

        /// <summary>
        /// Switches to the outbox and reuses its cached table if there is one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UI_cmdOutbox_Click(object sender, CommandEventArgs e)
        {
            this._ShowType = TMessageShowType.OutBox;
            this.RefreshGrid();
        }

        /// <summary>
        /// Runs before the person box opens. It records which box is asking for
        /// CustomEdit2_MethodGetData, which maps this value to the managers field, and preselects
        /// the ids held in the To field's Tag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UI_usbPerson_Showing(object sender)
        {
            this._SearchSource = "SenderPersonId";
            if (this.UI_txtTo.Text != "")
            {
                string[] strArray = this.UI_txtTo.Tag.ToString().Split(new char[] { ',' });
                // Tag must hold only comma-separated integers here, or int.Parse throws. This
                // preselects the people already chosen.
                this.UI_usbPerson.KeyValue = strArray.Select<string, int>(s => int.Parse(s)).ToArray<int>();
            }
        }

        /// <summary>
        /// Group-box counterpart. Any value other than "SenderPersonId" makes
        /// CustomEdit2_MethodGetData use the To field, and the ids in the managers field's Tag are
        /// preselected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UI_usbGroup_Showing(object sender)
        {
            this._SearchSource = "SenderPersonId1";
            if (this.UI_txtManagers.Text != "")
            {
                string[] strArray = this.UI_txtManagers.Tag.ToString().Split(new char[] { ',' });
                this.UI_usbGroup.KeyValue = strArray.Select<string, int>(s => int.Parse(s)).ToArray<int>();
            }
        }

        /// <summary>
        /// Handles the grid's column-setting menu. Saving stores the layout under the current
        /// TagSaveColumn, so inbox and outbox layouts stay apart. Renewing reruns RefreshGrid,
        /// which binds cached tables without fetching them again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UI_gridMessages_SelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs e)
        {
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.SaveColumn)
            {
                base.FindGridAndSaveColumn(this.UI_gridMessages);
            }
            else if (e.Action == SelectColumnSettingItemEventArgs.eAction.RenewData)
            {
                this.RefreshGrid();
            }
        }

        /// <summary>
        /// Disposes the component container, which owns the grid image list, before the base form
        /// disposes itself and its controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.UI_icContainer != null))
            {
                this.UI_icContainer.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It creates every control, suspends layout while properties and children
        /// are set, wires the events, and resumes layout at the end. The form holds the ribbon, the
        /// compose panel and the message tabs, both of the last two docked to fill. RefreshGrid
        /// decides at runtime which of the two is visible.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.UI_icContainer = new Container();
            CustomControls.Common.TreeModeOptionClass class2 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass class3 = new CustomControls.Common.TreeModeOptionClass();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FrmPO));
            this.UI_openFileDialog = new OpenFileDialog();
            this.UI_pnlCompose = new Panel();
            this.UI_pnlWait = new Panel();
            this.UI_lblWait = new Label();
            this.UI_picWait = new PictureBox();
            this.UI_grpBody = new UIGroupBox();
            this.UI_grpAttachments = new UIGroupBox();
            this.UI_btnCapture = new Button();
            this.UI_pnlAttachments = new Panel();
            this.UI_btnAttach = new Button();
            this.UI_grpHeader = new UIGroupBox();
            this.UI_txtSubject = new CustomEdit();
            this.UI_usbGroup = new SearchBox();
            this.UI_usbPerson = new SearchBox();
            this.UI_lblManagers = new Label();
            this.UI_lblTo = new Label();
            this.UI_txtManagers = new TextBox();
            this.UI_txtTo = new TextBox();
            this.UI_ribbon = new Ribbon();
            this.UI_tabSend = new RibbonTab();
            this.UI_grpSendActions = new RibbonGroup();
            this.UI_cmdReset = new ButtonCommand();
            this.UI_cmdSend = new ButtonCommand();
            this.UI_cmdCancel = new ButtonCommand();
            this.UI_grpBoxOptions = new RibbonGroup();
            this.UI_cmdShowSendBox = new ButtonCommand();
            this.UI_cmdReceivedMessages = new ButtonCommand();
            this.UI_cmdSentMessages = new ButtonCommand();
            this.UI_grpBoxes = new RibbonGroup();
            this.UI_cmdInbox = new ButtonCommand();
            this.UI_cmdOutbox = new ButtonCommand();
            this.UI_tabView = new RibbonTab();
            this.UI_grpCompose = new RibbonGroup();
            this.UI_cmdNewMessage = new ButtonCommand();
            this.UI_cmdRefresh = new ButtonCommand();
            this.UI_grpDelete = new RibbonGroup();
            this.UI_cmdDelete = new ButtonCommand();
            this.UI_cmdDeleteSent = new ButtonCommand();
            this.UI_grpDownload = new RibbonGroup();
            this.UI_cmdDownload = new ButtonCommand();
            this.UI_tabMessages = new UITab();
            this.UI_pageList = new UITabPage();
            this.UI_gridMessages = new CustomGrid();
            this.UI_imgGrid = new ImageList(this.UI_icContainer);
            this.UI_pageContent = new UITabPage();
            this.UI_grpContent = new UIGroupBox();
            this.UI_rtbContent = new RichTextBox();
            this.UI_pnlInfo = new Panel();
            this.UI_grpInfo = new UIGroupBox();
            this.UI_txtDate = new TextBox();
            this.UI_txtRecipients = new TextBox();
            this.UI_txtReceiver = new TextBox();
            this.UI_txtSender = new TextBox();
            this.UI_grpFiles = new UIGroupBox();
            this.UI_lstFiles = new CheckedListBox();
            this.UI_grpDownloads = new UIGroupBox();
            this.UI_pnlDownloadsHost = new Panel();
            this.UI_pnlDownloads = new Panel();
            this.UI_grpDownloadFiles = new RibbonGroup();
            this.UI_cmdDownloadFiles = new ButtonCommand();
            this.UI_folderDialog = new FolderBrowserDialog();
            this.UI_editor = new AdvancedTextEditor();
            ((ISupportInitialize) this.PanelManagerMain).BeginInit();
            ((ISupportInitialize) base._dtAllReportsInfo).BeginInit();
            this.UI_pnlCompose.SuspendLayout();
            this.UI_pnlWait.SuspendLayout();
            ((ISupportInitialize) this.UI_picWait).BeginInit();
            ((ISupportInitialize) this.UI_grpBody).BeginInit();
            this.UI_grpBody.SuspendLayout();
            ((ISupportInitialize) this.UI_grpAttachments).BeginInit();
            this.UI_grpAttachments.SuspendLayout();
            ((ISupportInitialize) this.UI_grpHeader).BeginInit();
            this.UI_grpHeader.SuspendLayout();
            ((ISupportInitialize) this.UI_ribbon).BeginInit();
            ((ISupportInitialize) this.UI_tabMessages).BeginInit();
            this.UI_tabMessages.SuspendLayout();
            this.UI_pageList.SuspendLayout();
            this.UI_pageContent.SuspendLayout();
            ((ISupportInitialize) this.UI_grpContent).BeginInit();
            this.UI_grpContent.SuspendLayout();
            this.UI_pnlInfo.SuspendLayout();
            ((ISupportInitialize) this.UI_grpInfo).BeginInit();
            this.UI_grpInfo.SuspendLayout();
            ((ISupportInitialize) this.UI_grpFiles).BeginInit();
            this.UI_grpFiles.SuspendLayout();
            ((ISupportInitialize) this.UI_grpDownloads).BeginInit();
            this.UI_grpDownloads.SuspendLayout();
            this.UI_pnlDownloadsHost.SuspendLayout();
            base.SuspendLayout();
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.UI_openFileDialog.FileName = "_logo1.bmp";
            this.UI_openFileDialog.Multiselect = true;
            this.UI_pnlCompose.BackColor = Color.White;
            this.UI_pnlCompose.Controls.Add(this.UI_pnlWait);
            this.UI_pnlCompose.Controls.Add(this.UI_grpBody);
            this.UI_pnlCompose.Controls.Add(this.UI_grpAttachments);
            this.UI_pnlCompose.Controls.Add(this.UI_grpHeader);
            this.UI_pnlCompose.Dock = DockStyle.Fill;
            this.UI_pnlCompose.Location = new Point(0, 116);
            this.UI_pnlCompose.Name = "UI_pnlCompose";
            this.UI_pnlCompose.Padding = new Padding(15);
            this.UI_pnlCompose.Size = new Size(739, 356);
            this.UI_pnlCompose.TabIndex = 9;
            this.UI_pnlCompose.Visible = false;
            this.UI_pnlWait.BackColor = Color.Transparent;
            this.UI_pnlWait.BorderStyle = BorderStyle.FixedSingle;
            this.UI_pnlWait.Controls.Add(this.UI_lblWait);
            this.UI_pnlWait.Controls.Add(this.UI_picWait);
            this.UI_pnlWait.Location = new Point(295, 195);
            this.UI_pnlWait.Name = "UI_pnlWait";
            this.UI_pnlWait.Size = new Size(127, 42);
            this.UI_pnlWait.TabIndex = 21;
            this.UI_pnlWait.Visible = false;
            this.UI_lblWait.ForeColor = Color.Maroon;
            this.UI_lblWait.Location = new Point(48, 13);
            this.UI_lblWait.Name = "UI_lblWait";
            this.UI_lblWait.Size = new Size(75, 23);
            this.UI_lblWait.TabIndex = 1;
            this.UI_lblWait.Text = "لطفا منتظر بمانید";
            this.UI_picWait.Image = Properties.Resources._2;
            this.UI_picWait.Location = new Point(1, 0);
            this.UI_picWait.Name = "UI_picWait";
            this.UI_picWait.Size = new Size(40, 40);
            this.UI_picWait.SizeMode = PictureBoxSizeMode.StretchImage;
            this.UI_picWait.TabIndex = 0;
            this.UI_picWait.TabStop = false;
            this.UI_grpBody.BackColor = Color.WhiteSmoke;
            this.UI_grpBody.BorderColor = Color.Tan;
            this.UI_grpBody.Controls.Add(this.UI_editor);
            this.UI_grpBody.Dock = DockStyle.Fill;
            this.UI_grpBody.Location = new Point(15, 100);
            this.UI_grpBody.Name = "UI_grpBody";
            this.UI_grpBody.OfficeCustomColor = Color.Brown;
            this.UI_grpBody.Size = new Size(709, 154);
            this.UI_grpBody.TabIndex = 19;
            this.UI_grpBody.Text = "متن پیام:";
            this.UI_grpBody.VisualStyle = PanelVisualStyle.Office2007;
            this.UI_grpAttachments.BackColor = Color.WhiteSmoke;
            this.UI_grpAttachments.BorderColor = Color.Tan;
            this.UI_grpAttachments.Controls.Add(this.UI_btnCapture);
            this.UI_grpAttachments.Controls.Add(this.UI_pnlAttachments);
            this.UI_grpAttachments.Controls.Add(this.UI_btnAttach);
            this.UI_grpAttachments.Dock = DockStyle.Bottom;
            this.UI_grpAttachments.Location = new Point(15, 254);
            this.UI_grpAttachments.Name = "UI_grpAttachments";
            this.UI_grpAttachments.OfficeCustomColor = Color.Brown;
            this.UI_grpAttachments.Size = new Size(709, 87);
            this.UI_grpAttachments.TabIndex = 20;
            this.UI_grpAttachments.Text = "ضمائم پیام:";
            this.UI_grpAttachments.VisualStyle = PanelVisualStyle.Office2007;
            this.UI_btnCapture.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.UI_btnCapture.Location = new Point(635, 50);
            this.UI_btnCapture.Name = "UI_btnCapture";
            this.UI_btnCapture.Size = new Size(62, 23);
            this.UI_btnCapture.TabIndex = 19;
            this.UI_btnCapture.Text = "تصویر";
            this.UI_btnCapture.UseVisualStyleBackColor = true;
            this.UI_btnCapture.Click += new EventHandler(this.UI_btnCapture_Click);
            this.UI_pnlAttachments.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.UI_pnlAttachments.AutoScroll = true;
            this.UI_pnlAttachments.Location = new Point(42, 12);
            this.UI_pnlAttachments.Name = "UI_pnlAttachments";
            this.UI_pnlAttachments.Size = new Size(571, 67);
            this.UI_pnlAttachments.TabIndex = 18;
            this.UI_btnAttach.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.UI_btnAttach.Image = Properties.Resources.attach;
            this.UI_btnAttach.ImageAlign = ContentAlignment.MiddleRight;
            this.UI_btnAttach.Location = new Point(635, 20);
            this.UI_btnAttach.Name = "UI_btnAttach";
            this.UI_btnAttach.Size = new Size(62, 24);
            this.UI_btnAttach.TabIndex = 17;
            this.UI_btnAttach.Text = "ضمیمه";
            this.UI_btnAttach.TextAlign = ContentAlignment.MiddleLeft;
            this.UI_btnAttach.UseVisualStyleBackColor = true;
            this.UI_btnAttach.Click += new EventHandler(this.UI_btnAttach_Click);
            this.UI_grpHeader.BackColor = Color.WhiteSmoke;
            this.UI_grpHeader.BorderColor = Color.Tan;
            this.UI_grpHeader.Controls.Add(this.UI_txtSubject);
            this.UI_grpHeader.Controls.Add(this.UI_usbGroup);
            this.UI_grpHeader.Controls.Add(this.UI_usbPerson);
            this.UI_grpHeader.Controls.Add(this.UI_lblManagers);
            this.UI_grpHeader.Controls.Add(this.UI_lblTo);
            this.UI_grpHeader.Controls.Add(this.UI_txtManagers);
            this.UI_grpHeader.Controls.Add(this.UI_txtTo);
            this.UI_grpHeader.Dock = DockStyle.Top;
            this.UI_grpHeader.Location = new Point(15, 15);
            this.UI_grpHeader.Name = "UI_grpHeader";
            this.UI_grpHeader.OfficeCustomColor = Color.Brown;
            this.UI_grpHeader.Size = new Size(709, 85);
            this.UI_grpHeader.TabIndex = 18;
            this.UI_grpHeader.VisualStyle = PanelVisualStyle.Office2007;
            this.UI_txtSubject.AllowNegative = false;
            this.UI_txtSubject.AllowNewline = true;
            this.UI_txtSubject.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.UI_txtSubject.CanShowBigTextEdit = true;
            this.UI_txtSubject.CanShowCalculate = false;
            this.UI_txtSubject.DesignMode = CustomControls.Common.eDesignMode.Text;
            this.UI_txtSubject.FloatCount = 4;
            this.UI_txtSubject.IsCurency = false;
            this.UI_txtSubject.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.UI_txtSubject.LabelText = "موضوع پیام:";
            this.UI_txtSubject.LabelVisable = true;
            this.UI_txtSubject.Location = new Point(42, 12);
            this.UI_txtSubject.Name = "UI_txtSubject";
            this.UI_txtSubject.RightToLeft = RightToLeft.Yes;
            this.UI_txtSubject.Size = new Size(551, 21);
            this.UI_txtSubject.TabIndex = 18;
            this.UI_txtSubject.TextType = CustomEdit.eTextType.TextA;
            this.UI_txtSubject.Value = "";
            this.UI_usbGroup.AllowChangeHeight = false;
            this.UI_usbGroup.AllowOnlineSearch = true;
            this.UI_usbGroup.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.UI_usbGroup.BackColor = Color.Transparent;
            this.UI_usbGroup.ColorScheme = null;
            this.UI_usbGroup.Desc1FieldName = null;
            this.UI_usbGroup.Desc1Value = "";
            this.UI_usbGroup.Desc1With = 1;
            this.UI_usbGroup.Desc2FieldName = null;
            this.UI_usbGroup.Desc2Value = "";
            this.UI_usbGroup.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.UI_usbGroup.GridFont = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.UI_usbGroup.GridShowMode = SearchBox.eGridShowMode.Normal;
            this.UI_usbGroup.InfoColumnValue = null;
            this.UI_usbGroup.KeyFieldName = null;
            this.UI_usbGroup.KeyValue = null;
            this.UI_usbGroup.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.UI_usbGroup.LabelText = "";
            this.UI_usbGroup.LabelVisable = true;
            this.UI_usbGroup.Location = new Point(572, 60);
            this.UI_usbGroup.MethodGetData = null;
            this.UI_usbGroup.MultiSelect = true;
            this.UI_usbGroup.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.Separator;
            this.UI_usbGroup.Name = "UI_usbGroup";
            this.UI_usbGroup.NewRecordClass = null;
            this.UI_usbGroup.ReadOnly = false;
            this.UI_usbGroup.ReOpenDataTable = false;
            this.UI_usbGroup.RightToLeft = RightToLeft.Yes;
            this.UI_usbGroup.SaveGridInfo = null;
            this.UI_usbGroup.ShowDesc2 = false;
            this.UI_usbGroup.ShowOpenFormButton = false;
            this.UI_usbGroup.Size = new Size(21, 21);
            this.UI_usbGroup.SpecifySelectedRow = true;
            this.UI_usbGroup.TabIndex = 17;
            class2.ChildDataMember = null;
            class2.ExpandColumnDataMember = null;
            class2.ParentDataMember = null;
            this.UI_usbGroup.TreeModeOption = class2;
            this.UI_usbGroup.VisualStyleManager = null;
            this.UI_usbGroup.Selected += new SearchBox.OnSelected(this.UI_usbGroup_Selected);
            this.UI_usbGroup.Showing += new SearchBox.OnShowing(this.UI_usbGroup_Showing);
            this.UI_usbPerson.AllowChangeHeight = false;
            this.UI_usbPerson.AllowOnlineSearch = true;
            this.UI_usbPerson.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.UI_usbPerson.BackColor = Color.Transparent;
            this.UI_usbPerson.ColorScheme = null;
            this.UI_usbPerson.Desc1FieldName = null;
            this.UI_usbPerson.Desc1Value = "";
            this.UI_usbPerson.Desc1With = 0;
            this.UI_usbPerson.Desc2FieldName = null;
            this.UI_usbPerson.Desc2Value = "";
            this.UI_usbPerson.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.UI_usbPerson.GridFont = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.UI_usbPerson.GridShowMode = SearchBox.eGridShowMode.Normal;
            this.UI_usbPerson.InfoColumnValue = null;
            this.UI_usbPerson.KeyFieldName = null;
            this.UI_usbPerson.KeyValue = null;
            this.UI_usbPerson.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.UI_usbPerson.LabelText = "";
            this.UI_usbPerson.LabelVisable = true;
            this.UI_usbPerson.Location = new Point(573, 37);
            this.UI_usbPerson.MethodGetData = null;
            this.UI_usbPerson.MultiSelect = true;
            this.UI_usbPerson.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.Separator;
            this.UI_usbPerson.Name = "UI_usbPerson";
            this.UI_usbPerson.NewRecordClass = null;
            this.UI_usbPerson.ReadOnly = false;
            this.UI_usbPerson.ReOpenDataTable = false;
            this.UI_usbPerson.RightToLeft = RightToLeft.Yes;
            this.UI_usbPerson.SaveGridInfo = null;
            this.UI_usbPerson.ShowDesc2 = false;
            this.UI_usbPerson.ShowOpenFormButton = false;
            this.UI_usbPerson.Size = new Size(20, 21);
            this.UI_usbPerson.SpecifySelectedRow = true;
            this.UI_usbPerson.TabIndex = 17;
            class3.ChildDataMember = null;
            class3.ExpandColumnDataMember = null;
            class3.ParentDataMember = null;
            this.UI_usbPerson.TreeModeOption = class3;
            this.UI_usbPerson.VisualStyleManager = null;
            this.UI_usbPerson.Selected += new SearchBox.OnSelected(this.UI_usbPerson_Selected);
            this.UI_usbPerson.Showing += new SearchBox.OnShowing(this.UI_usbPerson_Showing);
            this.UI_lblManagers.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.UI_lblManagers.AutoSize = true;
            this.UI_lblManagers.Location = new Point(594, 63);
            this.UI_lblManagers.Name = "UI_lblManagers";
            this.UI_lblManagers.Size = new Size(109, 13);
            this.UI_lblManagers.TabIndex = 16;
            this.UI_lblManagers.Text = "مدیر کل/معاونین :";
            this.UI_lblTo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.UI_lblTo.AutoSize = true;
            this.UI_lblTo.Location = new Point(599, 40);
            this.UI_lblTo.Name = "UI_lblTo";
            this.UI_lblTo.Size = new Size(35, 13);
            this.UI_lblTo.TabIndex = 16;
            this.UI_lblTo.Text = "به :";
            this.UI_txtManagers.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.UI_txtManagers.Location = new Point(42, 60);
            this.UI_txtManagers.Name = "UI_txtManagers";
            this.UI_txtManagers.ReadOnly = true;
            this.UI_txtManagers.Size = new Size(529, 21);
            this.UI_txtManagers.TabIndex = 13;
            this.UI_txtTo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.UI_txtTo.Location = new Point(42, 37);
            this.UI_txtTo.Name = "UI_txtTo";
            this.UI_txtTo.ReadOnly = true;
            this.UI_txtTo.Size = new Size(529, 21);
            this.UI_txtTo.TabIndex = 13;
            this.UI_ribbon.BackstageMenu.Name = null;
            this.UI_ribbon.BackstageMenu.Text = "file";
            this.UI_ribbon.ControlBoxMenu.SuperTipSettings.ImageListProvider = this.UI_ribbon.ControlBoxMenu;
            this.UI_ribbon.ControlBoxMode = ControlBoxMode.MinimizeBox;
            this.UI_ribbon.HandlesTitleBar = false;
            this.UI_ribbon.HelpButton.Image = (Image) manager.GetObject("UI_ribbon.HelpButton.Image");
            this.UI_ribbon.HelpButton.Key = "HELP";
            this.UI_ribbon.HelpButton.SuperTipSettings.ImageListProvider = this.UI_ribbon.HelpButton;
            this.UI_ribbon.HelpButton.Text = "";
            this.UI_ribbon.HelpButton.Visible = false;
            this.UI_ribbon.Location = new Point(0, 0);
            this.UI_ribbon.Name = "UI_ribbon";
            this.UI_ribbon.ShowCaptionBar = false;
            this.UI_ribbon.ShowCustomizeButton = false;
            this.UI_ribbon.ShowQuickCustomizeMenu = false;
            this.UI_ribbon.Size = new Size(739, 116);
            this.UI_ribbon.SuperTipComponent.AutoPopDelay = 2000;
            this.UI_ribbon.SuperTipComponent.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.UI_ribbon.SuperTipComponent.ImageList = null;
            this.UI_ribbon.TabIndex = 13;
            this.UI_ribbon.Tabs.AddRange(new RibbonTab[] { this.UI_tabSend, this.UI_tabView });
            this.UI_ribbon.Text = "";
            this.UI_tabSend.Groups.AddRange(new RibbonGroup[] { this.UI_grpSendActions, this.UI_grpBoxOptions, this.UI_grpBoxes });
            this.UI_tabSend.Key = "TAB@Curent";
            this.UI_tabSend.Name = "UI_tabSend";
            this.UI_tabSend.Text = "فرستادن پیام به یک کاربر";
            this.UI_tabSend.Visible = false;
            this.UI_grpSendActions.Commands.AddRange(new CommandBase[] { this.UI_cmdReset, this.UI_cmdSend, this.UI_cmdCancel });
            this.UI_grpSendActions.DialogButtonSuperTipSettings.ImageListProvider = this.UI_grpSendActions;
            this.UI_grpSendActions.Key = "GRP@CurentGROUP";
            this.UI_grpSendActions.Name = "UI_grpSendActions";
            this.UI_grpSendActions.SuperTipSettings.ImageListProvider = this.UI_grpSendActions;
            this.UI_grpSendActions.Text = "عملیات ارسال پیام جدید";
            this.UI_cmdReset.Image = (Image) manager.GetObject("UI_cmdReset.Image");
            this.UI_cmdReset.Key = "CMD@ResetButton";
            this.UI_cmdReset.Name = "UI_cmdReset";
            this.UI_cmdReset.SuperTipSettings.ImageListProvider = this.UI_cmdReset;
            this.UI_cmdReset.Text = "پاک کردن فرم";
            this.UI_cmdReset.Click += new CommandEventHandler(this.UI_cmdReset_Click);
            this.UI_cmdSend.Image = (Image) manager.GetObject("UI_cmdSend.Image");
            this.UI_cmdSend.Key = "CMD@SendButton";
            this.UI_cmdSend.Name = "UI_cmdSend";
            this.UI_cmdSend.SuperTipSettings.ImageListProvider = this.UI_cmdSend;
            this.UI_cmdSend.Text = "ارسال پیام";
            this.UI_cmdSend.Click += new CommandEventHandler(this.MsgSender_Click);
            this.UI_cmdCancel.Image = (Image) manager.GetObject("UI_cmdCancel.Image");
            this.UI_cmdCancel.Key = "CMD@CancelButton";
            this.UI_cmdCancel.Name = "UI_cmdCancel";
            this.UI_cmdCancel.SuperTipSettings.ImageListProvider = this.UI_cmdCancel;
            this.UI_cmdCancel.Text = "انصراف";
            this.UI_grpBoxOptions.Commands.AddRange(new CommandBase[] { this.UI_cmdShowSendBox, this.UI_cmdReceivedMessages, this.UI_cmdSentMessages });
            this.UI_grpBoxOptions.DialogButtonSuperTipSettings.ImageListProvider = this.UI_grpBoxOptions;
            this.UI_grpBoxOptions.Key = "GRP@CurrentGROUP";
            this.UI_grpBoxOptions.Name = "UI_grpBoxOptions";
            this.UI_grpBoxOptions.SuperTipSettings.ImageListProvider = this.UI_grpBoxOptions;
            this.UI_grpBoxOptions.Text = "تغییر دادن صندوق دریافت یا ارسال پیام";
            this.UI_cmdShowSendBox.Image = (Image) manager.GetObject("UI_cmdShowSendBox.Image");
            this.UI_cmdShowSendBox.Key = "CMD@SendBoxButton";
            this.UI_cmdShowSendBox.Name = "UI_cmdShowSendBox";
            this.UI_cmdShowSendBox.SuperTipSettings.ImageListProvider = this.UI_cmdShowSendBox;
            this.UI_cmdShowSendBox.Text = "نمایش صندوق ارسال";
            this.UI_cmdReceivedMessages.Image = (Image) manager.GetObject("UI_cmdReceivedMessages.Image");
            this.UI_cmdReceivedMessages.Key = "CMD@RecMessage";
            this.UI_cmdReceivedMessages.Name = "UI_cmdReceivedMessages";
            this.UI_cmdReceivedMessages.SuperTipSettings.ImageListProvider = this.UI_cmdReceivedMessages;
            this.UI_cmdReceivedMessages.Text = "صندوق دریافت پیام";
            this.UI_cmdSentMessages.Image = (Image) manager.GetObject("UI_cmdSentMessages.Image");
            this.UI_cmdSentMessages.Key = "CMD@SendMessage";
            this.UI_cmdSentMessages.Name = "UI_cmdSentMessages";
            this.UI_cmdSentMessages.SuperTipSettings.ImageListProvider = this.UI_cmdSentMessages;
            this.UI_cmdSentMessages.Text = "صندوق ارسال پیام";
            this.UI_grpBoxes.Commands.AddRange(new CommandBase[] { this.UI_cmdInbox, this.UI_cmdOutbox });
            this.UI_grpBoxes.DialogButtonSuperTipSettings.ImageListProvider = this.UI_grpBoxes;
            this.UI_grpBoxes.Key = "GRP@CurrentGROUP";
            this.UI_grpBoxes.Name = "UI_grpBoxes";
            this.UI_grpBoxes.SuperTipSettings.ImageListProvider = this.UI_grpBoxes;
            this.UI_grpBoxes.Text = "صندوق پیام ها";
            this.UI_cmdInbox.Image = (Image) manager.GetObject("UI_cmdInbox.Image");
            this.UI_cmdInbox.Key = "CMD@myForm";
            this.UI_cmdInbox.Name = "UI_cmdInbox";
            this.UI_cmdInbox.SuperTipSettings.ImageListProvider = this.UI_cmdInbox;
            this.UI_cmdInbox.Text = " نمایش صندوق دریافت ";
            this.UI_cmdInbox.Click += new CommandEventHandler(this.UI_cmdInbox_Click);
            this.UI_cmdOutbox.Image = (Image) manager.GetObject("UI_cmdOutbox.Image");
            this.UI_cmdOutbox.Key = "CMD@DeliveryForm";
            this.UI_cmdOutbox.Name = "UI_cmdOutbox";
            this.UI_cmdOutbox.SuperTipSettings.ImageListProvider = this.UI_cmdOutbox;
            this.UI_cmdOutbox.Text = "نمایش صندوق ارسال";
            this.UI_cmdOutbox.Click += new CommandEventHandler(this.UI_cmdOutbox_Click);
            this.UI_tabView.Groups.AddRange(new RibbonGroup[] { this.UI_grpCompose, this.UI_grpDelete, this.UI_grpDownload, this.UI_grpBoxes });
            this.UI_tabView.Key = "TAB@CurentProduct";
            this.UI_tabView.Name = "UI_tabView";
            this.UI_tabView.Text = "پیام ها";
            this.UI_grpCompose.Commands.AddRange(new CommandBase[] { this.UI_cmdNewMessage, this.UI_cmdRefresh });
            this.UI_grpCompose.DialogButtonSuperTipSettings.ImageListProvider = this.UI_grpCompose;
            this.UI_grpCompose.Key = "GRP@CurentGROUP";
            this.UI_grpCompose.Name = "UI_grpCompose";
            this.UI_grpCompose.SuperTipSettings.ImageListProvider = this.UI_grpCompose;
            this.UI_grpCompose.Text = "عملیات ارسال پیام جدید";
            this.UI_cmdNewMessage.Image = (Image) manager.GetObject("UI_cmdNewMessage.Image");
            this.UI_cmdNewMessage.Key = "CMD@NewMessage";
            this.UI_cmdNewMessage.Name = "UI_cmdNewMessage";
            this.UI_cmdNewMessage.SuperTipSettings.ImageListProvider = this.UI_cmdNewMessage;
            this.UI_cmdNewMessage.Text = "ارسال پیام جدید";
            this.UI_cmdNewMessage.Click += new CommandEventHandler(this.UI_cmdNewMessage_Click);
            this.UI_cmdRefresh.Image = (Image) manager.GetObject("UI_cmdRefresh.Image");
            this.UI_cmdRefresh.Key = "CMD@RefreshForm";
            this.UI_cmdRefresh.Name = "UI_cmdRefresh";
            this.UI_cmdRefresh.SuperTipSettings.ImageListProvider = this.UI_cmdRefresh;
            this.UI_cmdRefresh.Text = "تازه سازی";
            this.UI_cmdRefresh.Click += new CommandEventHandler(this.UI_cmdRefresh_Click);
            this.UI_grpDelete.Commands.AddRange(new CommandBase[] { this.UI_cmdDelete, this.UI_cmdDeleteSent });
            this.UI_grpDelete.DialogButtonSuperTipSettings.ImageListProvider = this.UI_grpDelete;
            this.UI_grpDelete.Key = "GRP@CurrentGROUP";
            this.UI_grpDelete.Name = "UI_grpDelete";
            this.UI_grpDelete.SuperTipSettings.ImageListProvider = this.UI_grpDelete;
            this.UI_grpDelete.Text = "عملیات روی پیام های دریافتی";
            this.UI_cmdDelete.Image = (Image) manager.GetObject("UI_cmdDelete.Image");
            this.UI_cmdDelete.Key = "CMD@Delete";
            this.UI_cmdDelete.Name = "UI_cmdDelete";
            this.UI_cmdDelete.SuperTipSettings.ImageListProvider = this.UI_cmdDelete;
            this.UI_cmdDelete.Text = "حذف پیام های انتخاب شده";
            this.UI_cmdDeleteSent.Image = (Image) manager.GetObject("UI_cmdDeleteSent.Image");
            this.UI_cmdDeleteSent.Key = "CMD@DeliveryDelete";
            this.UI_cmdDeleteSent.Name = "UI_cmdDeleteSent";
            this.UI_cmdDeleteSent.SuperTipSettings.ImageListProvider = this.UI_cmdDeleteSent;
            this.UI_cmdDeleteSent.Text = "حذف پیام ارسالی";
            this.UI_grpDownload.Commands.AddRange(new CommandBase[] { this.UI_cmdDownload });
            this.UI_grpDownload.DialogButtonSuperTipSettings.ImageListProvider = this.UI_grpDownload;
            this.UI_grpDownload.Key = "GRP@CurrentGROUP";
            this.UI_grpDownload.Name = "UI_grpDownload";
            this.UI_grpDownload.SuperTipSettings.ImageListProvider = this.UI_grpDownload;
            this.UI_cmdDownload.Image = (Image) manager.GetObject("UI_cmdDownload.Image");
            this.UI_cmdDownload.Key = "CMD@DownloadAllFiles";
            this.UI_cmdDownload.Name = "UI_cmdDownload";
            this.UI_cmdDownload.SuperTipSettings.ImageListProvider = this.UI_cmdDownload;
            this.UI_cmdDownload.Text = "بارگیری ضمائم ";
            this.UI_cmdDownload.Click += new CommandEventHandler(this.UI_cmdDownload_Click);
            this.UI_tabMessages.Dock = DockStyle.Fill;
            this.UI_tabMessages.FirstTabOffset = 3;
            this.UI_tabMessages.Location = new Point(0, 116);
            this.UI_tabMessages.Name = "UI_tabMessages";
            this.UI_tabMessages.Size = new Size(739, 356);
            this.UI_tabMessages.TabIndex = 14;
            this.UI_tabMessages.TabPages.AddRange(new UITabPage[] { this.UI_pageList, this.UI_pageContent });
            this.UI_tabMessages.SelectedTabChanged += new TabEventHandler(this.ThreadShowMessage);
            this.UI_pageList.Controls.Add(this.UI_gridMessages);
            this.UI_pageList.Image = (Image) manager.GetObject("UI_pageList.Image");
            this.UI_pageList.Location = new Point(1, 23);
            this.UI_pageList.Name = "UI_pageList";
            this.UI_pageList.Size = new Size(735, 330);
            this.UI_pageList.TabStop = true;
            this.UI_pageList.Text = "فهرست پیام ها";
            this.UI_gridMessages.CustomCultureInfo = null;
            this.UI_gridMessages.DataSource = null;
            this.UI_gridMessages.Dock = DockStyle.Fill;
            this.UI_gridMessages.DoFilterWithCurrentRowChange = false;
            this.UI_gridMessages.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.UI_gridMessages.FuncMiladyToShamsi = null;
            this.UI_gridMessages.FuncShamsiToMiladi = null;
            this.UI_gridMessages.GetDate = null;
            this.UI_gridMessages.GetTime = null;
            this.UI_gridMessages.GridBackColor = SystemColors.Window;
            this.UI_gridMessages.ImageList = this.UI_imgGrid;
            this.UI_gridMessages.janusSuperTip = null;
            this.UI_gridMessages.KeyFieldName = null;
            this.UI_gridMessages.Location = new Point(0, 0);
            this.UI_gridMessages.MustSaveColumn = false;
            this.UI_gridMessages.MustSaveSort = true;
            this.UI_gridMessages.Name = "UI_gridMessages";
            this.UI_gridMessages.PrintButtonMode = CustomGrid.ePrintButtonMode.Normal;
            this.UI_gridMessages.RightToLeft = RightToLeft.Yes;
            this.UI_gridMessages.ShowAddButton = false;
            this.UI_gridMessages.ShowCancelButton = false;
            this.UI_gridMessages.ShowChartButton = false;
            this.UI_gridMessages.ShowColumnHeader = true;
            this.UI_gridMessages.ShowColumnSettingButton = true;
            this.UI_gridMessages.ShowConfirmButton = false;
            this.UI_gridMessages.ShowFilterButton = true;
            this.UI_gridMessages.ShowFilterEditor = false;
            this.UI_gridMessages.ShowGroupButton = true;
            this.UI_gridMessages.ShowPrintButton = true;
            this.UI_gridMessages.ShowRefreshButton = false;
            this.UI_gridMessages.ShowSaveButton = false;
            this.UI_gridMessages.ShowSearchPanel = true;
            this.UI_gridMessages.ShowSelectorButton = true;
            this.UI_gridMessages.ShowSumPanel = false;
            this.UI_gridMessages.ShowToolBarPanel = false;
            this.UI_gridMessages.ShowTotalRow = false;
            this.UI_gridMessages.ShowUsageButton = true;
            this.UI_gridMessages.ShowViewButton = true;
            this.UI_gridMessages.Size = new Size(735, 330);
            this.UI_gridMessages.TabIndex = 0;
            this.UI_gridMessages.TagSaveColumn = "";
            this.UI_gridMessages.VisualFilter = null;
            this.UI_gridMessages.CurrentRowChanged += new CustomGrid.OnCurrentRowChanged(this.UI_gridMessages_CurrentRowChanged);
            this.UI_gridMessages.SelectColumnSettingItem += new CustomGrid.OnSelectColumnSettingItem(this.UI_gridMessages_SelectColumnSettingItem);
            this.UI_gridMessages.DrawCellImage += new CustomGrid.OnDrawCellImage(this.UI_gridMessages_DrawCellImage);
            this.UI_imgGrid.ImageStream = (ImageListStreamer) manager.GetObject("UI_imgGrid.ImageStream");
            this.UI_imgGrid.TransparentColor = Color.Transparent;
            this.UI_imgGrid.Images.SetKeyName(0, "attachment.png");
            this.UI_imgGrid.Images.SetKeyName(1, "hold.png");
            this.UI_pageContent.Controls.Add(this.UI_grpContent);
            this.UI_pageContent.Controls.Add(this.UI_pnlInfo);
            this.UI_pageContent.Controls.Add(this.UI_grpDownloads);
            this.UI_pageContent.Image = (Image) manager.GetObject("UI_pageContent.Image");
            this.UI_pageContent.Location = new Point(1, 23);
            this.UI_pageContent.Name = "UI_pageContent";
            this.UI_pageContent.Size = new Size(735, 330);
            this.UI_pageContent.TabStop = true;
            this.UI_pageContent.Text = "متن پیام";
            this.UI_grpContent.Controls.Add(this.UI_rtbContent);
            this.UI_grpContent.Dock = DockStyle.Fill;
            this.UI_grpContent.Location = new Point(0, 98);
            this.UI_grpContent.Name = "UI_grpContent";
            this.UI_grpContent.Size = new Size(735, 132);
            this.UI_grpContent.TabIndex = 1;
            this.UI_grpContent.Text = "متن پیام:";
            this.UI_rtbContent.Dock = DockStyle.Fill;
            this.UI_rtbContent.Location = new Point(3, 17);
            this.UI_rtbContent.Name = "UI_rtbContent";
            this.UI_rtbContent.ReadOnly = true;
            this.UI_rtbContent.Size = new Size(729, 112);
            this.UI_rtbContent.TabIndex = 0;
            this.UI_rtbContent.Text = "";
            this.UI_pnlInfo.Controls.Add(this.UI_grpInfo);
            this.UI_pnlInfo.Controls.Add(this.UI_grpFiles);
            this.UI_pnlInfo.Dock = DockStyle.Top;
            this.UI_pnlInfo.Location = new Point(0, 0);
            this.UI_pnlInfo.Name = "UI_pnlInfo";
            this.UI_pnlInfo.Size = new Size(735, 98);
            this.UI_pnlInfo.TabIndex = 2;
            this.UI_grpInfo.Controls.Add(this.UI_txtDate);
            this.UI_grpInfo.Controls.Add(this.UI_txtRecipients);
            this.UI_grpInfo.Controls.Add(this.UI_txtReceiver);
            this.UI_grpInfo.Controls.Add(this.UI_txtSender);
            this.UI_grpInfo.Dock = DockStyle.Fill;
            this.UI_grpInfo.Location = new Point(304, 0);
            this.UI_grpInfo.Name = "UI_grpInfo";
            this.UI_grpInfo.Size = new Size(431, 98);
            this.UI_grpInfo.TabIndex = 0;
            this.UI_grpInfo.Text = "مشخصات پیام:";
            this.UI_txtDate.BackColor = Color.White;
            this.UI_txtDate.BorderStyle = BorderStyle.None;
            this.UI_txtDate.Dock = DockStyle.Top;
            this.UI_txtDate.Location = new Point(3, 78);
            this.UI_txtDate.Multiline = true;
            this.UI_txtDate.Name = "UI_txtDate";
            this.UI_txtDate.ReadOnly = true;
            this.UI_txtDate.Size = new Size(425, 20);
            this.UI_txtDate.TabIndex = 1;
            this.UI_txtRecipients.BackColor = SystemColors.ControlLightLight;
            this.UI_txtRecipients.BorderStyle = BorderStyle.None;
            this.UI_txtRecipients.Dock = DockStyle.Top;
            this.UI_txtRecipients.Location = new Point(3, 58);
            this.UI_txtRecipients.Multiline = true;
            this.UI_txtRecipients.Name = "UI_txtRecipients";
            this.UI_txtRecipients.ReadOnly = true;
            this.UI_txtRecipients.Size = new Size(425, 20);
            this.UI_txtRecipients.TabIndex = 5;
            this.UI_txtReceiver.BackColor = SystemColors.ControlLightLight;
            this.UI_txtReceiver.BorderStyle = BorderStyle.None;
            this.UI_txtReceiver.Dock = DockStyle.Top;
            this.UI_txtReceiver.Location = new Point(3, 38);
            this.UI_txtReceiver.Multiline = true;
            this.UI_txtReceiver.Name = "UI_txtReceiver";
            this.UI_txtReceiver.ReadOnly = true;
            this.UI_txtReceiver.Size = new Size(425, 20);
            this.UI_txtReceiver.TabIndex = 6;
            this.UI_txtSender.BackColor = SystemColors.ControlLightLight;
            this.UI_txtSender.BorderStyle = BorderStyle.None;
            this.UI_txtSender.Dock = DockStyle.Top;
            this.UI_txtSender.Location = new Point(3, 17);
            this.UI_txtSender.Multiline = true;
            this.UI_txtSender.Name = "UI_txtSender";
            this.UI_txtSender.ReadOnly = true;
            this.UI_txtSender.Size = new Size(425, 21);
            this.UI_txtSender.TabIndex = 19;
            this.UI_grpFiles.Controls.Add(this.UI_lstFiles);
            this.UI_grpFiles.Dock = DockStyle.Left;
            this.UI_grpFiles.Location = new Point(0, 0);
            this.UI_grpFiles.Name = "UI_grpFiles";
            this.UI_grpFiles.Size = new Size(304, 98);
            this.UI_grpFiles.TabIndex = 1;
            this.UI_grpFiles.Text = "لیست ضمائم پیام:";
            this.UI_lstFiles.BorderStyle = BorderStyle.None;
            this.UI_lstFiles.CheckOnClick = true;
            this.UI_lstFiles.Dock = DockStyle.Fill;
            this.UI_lstFiles.FormattingEnabled = true;
            this.UI_lstFiles.Location = new Point(3, 17);
            this.UI_lstFiles.Name = "UI_lstFiles";
            this.UI_lstFiles.Size = new Size(298, 78);
            this.UI_lstFiles.TabIndex = 0;
            this.UI_grpDownloads.Controls.Add(this.UI_pnlDownloadsHost);
            this.UI_grpDownloads.Dock = DockStyle.Bottom;
            this.UI_grpDownloads.Location = new Point(0, 230);
            this.UI_grpDownloads.Name = "UI_grpDownloads";
            this.UI_grpDownloads.Size = new Size(735, 100);
            this.UI_grpDownloads.TabIndex = 3;
            this.UI_grpDownloads.Text = "ضمائم پیام";
            this.UI_grpDownloads.Visible = false;
            this.UI_pnlDownloadsHost.AutoScroll = true;
            this.UI_pnlDownloadsHost.Controls.Add(this.UI_pnlDownloads);
            this.UI_pnlDownloadsHost.Dock = DockStyle.Fill;
            this.UI_pnlDownloadsHost.Location = new Point(3, 17);
            this.UI_pnlDownloadsHost.Name = "UI_pnlDownloadsHost";
            this.UI_pnlDownloadsHost.Size = new Size(729, 80);
            this.UI_pnlDownloadsHost.TabIndex = 1;
            this.UI_pnlDownloads.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.UI_pnlDownloads.AutoSize = true;
            this.UI_pnlDownloads.Location = new Point(241, 0);
            this.UI_pnlDownloads.Name = "UI_pnlDownloads";
            this.UI_pnlDownloads.Size = new Size(482, 80);
            this.UI_pnlDownloads.TabIndex = 1;
            this.UI_grpDownloadFiles.Commands.AddRange(new CommandBase[] { this.UI_cmdDownloadFiles });
            this.UI_grpDownloadFiles.DialogButtonSuperTipSettings.ImageListProvider = this.UI_grpDownloadFiles;
            this.UI_grpDownloadFiles.Key = "GRP@CurrentGROUP";
            this.UI_grpDownloadFiles.Name = "UI_grpDownloadFiles";
            this.UI_grpDownloadFiles.SuperTipSettings.ImageListProvider = this.UI_grpDownloadFiles;
            this.UI_grpDownloadFiles.Text = "فرم های مربوط به این بخش";
            this.UI_cmdDownloadFiles.Image = (Image) manager.GetObject("UI_cmdDownloadFiles.Image");
            this.UI_cmdDownloadFiles.Key = "CMD@DownloadFiles";
            this.UI_cmdDownloadFiles.Name = "UI_cmdDownloadFiles";
            this.UI_cmdDownloadFiles.SuperTipSettings.ImageListProvider = this.UI_cmdDownloadFiles;
            this.UI_cmdDownloadFiles.Text = "بارگیری ضمائم ";
            this.UI_editor.BackColor = Color.Transparent;
            this.UI_editor.Dock = DockStyle.Fill;
            this.UI_editor.Location = new Point(3, 17);
            this.UI_editor.Name = "UI_editor";
            this.UI_editor.Size = new Size(703, 134);
            this.UI_editor.TabIndex = 0;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(739, 472);
            base.Controls.Add(this.UI_tabMessages);
            base.Controls.Add(this.UI_pnlCompose);
            base.Controls.Add(this.UI_ribbon);
            base.Name = "FrmPO";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "پیام های سیستمی اتوماسیون اداری";
            base.FormClosing += new FormClosingEventHandler(this.FrmPO_FormClosing);
            base.Load += new EventHandler(this.FrmPO_Load);
            base.Resize += new EventHandler(this.FrmPO_Resize);
            ((ISupportInitialize) this.PanelManagerMain).EndInit();
            ((ISupportInitialize) base._dtAllReportsInfo).EndInit();
            this.UI_pnlCompose.ResumeLayout(false);
            this.UI_pnlWait.ResumeLayout(false);
            ((ISupportInitialize) this.UI_picWait).EndInit();
            ((ISupportInitialize) this.UI_grpBody).EndInit();
            this.UI_grpBody.ResumeLayout(false);
            ((ISupportInitialize) this.UI_grpAttachments).EndInit();
            this.UI_grpAttachments.ResumeLayout(false);
            ((ISupportInitialize) this.UI_grpHeader).EndInit();
            this.UI_grpHeader.ResumeLayout(false);
            this.UI_grpHeader.PerformLayout();
            ((ISupportInitialize) this.UI_ribbon).EndInit();
            ((ISupportInitialize) this.UI_tabMessages).EndInit();
            this.UI_tabMessages.ResumeLayout(false);
            this.UI_pageList.ResumeLayout(false);
            this.UI_pageContent.ResumeLayout(false);
            ((ISupportInitialize) this.UI_grpContent).EndInit();
            this.UI_grpContent.ResumeLayout(false);
            this.UI_pnlInfo.ResumeLayout(false);
            ((ISupportInitialize) this.UI_grpInfo).EndInit();
            this.UI_grpInfo.ResumeLayout(false);
            this.UI_grpInfo.PerformLayout();
            ((ISupportInitialize) this.UI_grpFiles).EndInit();
            this.UI_grpFiles.ResumeLayout(false);
            ((ISupportInitialize) this.UI_grpDownloads).EndInit();
            this.UI_grpDownloads.ResumeLayout(false);
            this.UI_pnlDownloadsHost.ResumeLayout(false);
            this.UI_pnlDownloadsHost.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
