using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.Ribbon;
using BaseOperationClass.Common;
using CustomControls;
using Types;

namespace Main
{
    /// <summary>
    /// The main window's start, its designer fields and the members that its other two files call:
    /// opening a form by its DLL and form names, the ribbon's groups and items, the info panel and
    /// the message window.
    /// </summary>
    public partial class TFrmMain : Form
    {
        #region Designer fields
        private IContainer components = null;
        private OfficeFormAdorner formAdorner;
        private BackstageTabControl backstagePage1;
        private BackstageTabControl backstagePage2;
        private BackstageTab backstageTab;
        private BackstageTabControl backstagePage3;
        private Ribbon ribbon;
        private BackstageTab infoTab;
        private BackstageTabControl infoTabPage;
        private Janus.Windows.EditControls.UIButton refreshButton;
        private BackstageTab supportTab;
        private BackstageTabControl supportTabPage;
        private Janus.Windows.EditControls.UIButton adminButton;
        private Janus.Windows.EditControls.UIButton noticeButton;
        private Janus.Windows.EditControls.UIButton loadButton;
        private BackstageTabControl backstagePage4;
        private Janus.Windows.Common.VisualStyleManager styleManager;
        private Janus.Windows.UI.Dock.UIPanelManager panelManager;
        private ColumnHeader columnHeader;
        private Janus.Windows.UI.Dock.UIPanelGroup panelGroup;
        private Janus.Windows.Common.JanusSuperTip superTip;
        private NotifyIcon notifyIcon;
        private Splitter bottomSplitter;
        private SearchBox searchBox;
        private System.Windows.Forms.Timer refreshTimer;
        private FormMdiToolBarControl formMdiToolBarControl1;
        #endregion

        private frmCurrentInfo currentInfoForm;
        private FrmShowMessage messageForm;
        private MainTest1.frmStart startForm;
        private ComLogEvents logEvents;
        private ClientService.ClientChatService chatService;
        private PortalSync.PortalSyncHost portalSync;
        private bool _HasBackupMess;
        private readonly System.Collections.Generic.List<MoreVisitItem> visitedForms = new System.Collections.Generic.List<MoreVisitItem>();

        public TFrmMain()
        {
            InitializeComponent();
            Application.ThreadException += OnThreadException;
            Application.Idle += OnIdleTick;
            LocalClasses.FData.MainForm = this;
            LocalClasses.FData.GetUDPMess += new DataApp.TData.OnGetUDP(ReceiveUDPMessage);
            LocalClasses.FData.GetTCPMess += new DataApp.TData.OnGetTCP(ReceiveTCPMessage);
            logEvents = new ComLogEvents(LocalClasses.FData.MiddleLayer);
            messageForm = new FrmShowMessage();

            currentInfoForm = new frmCurrentInfo(LocalClasses.FData);
            currentInfoForm.CommandClick += OnCommandClick;
            currentInfoForm.MdiParent = this;
            currentInfoForm.Show();

            var ss = LocalClasses.FData.MiddleLayer.GetSessionInfo(LocalClasses.FData.SessionId);
            LoadSessionState();
            currentInfoForm.SetPlaceInfo();
            currentInfoForm.ChangeWallpaper(ss.UserId, ss.PlaceId);

            portalSync = new PortalSync.PortalSyncHost(this);
            portalSync.OpenForm = Do_Show;
            Load += OnFormLoad;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Application.ThreadException -= OnThreadException;
                Application.Idle -= OnIdleTick;
                if (portalSync != null)
                    portalSync.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Opens the form FormName of DllName (as the ribbon's items carry them), found by name in
        /// this program; returns the form, or null when it is not found.
        /// </summary>
        public object Do_Show(string DllName, string Typestring, string FormCaption, int FormId, bool IsShowDialog, Icon icon, int? HeaderId, int? DetialId, bool ShowForm = true, bool ShowOnlyHeaederPanel = false, object[] ctorParam = null)
        {
            return LocalClasses.FData.CreateForm(DllName, Typestring, FormCaption, FormId, IsShowDialog, icon, HeaderId, DetialId, ShowForm, ShowOnlyHeaederPanel, ctorParam);
        }

        /// <summary>Logs the user out, as closing does without asking, and starts the program again for a new login.</summary>
        private void ExitProgram()
        {
            PrepareForClose();
            Application.Restart();
        }

        private RibbonGroup AddNewRibbonGroup(RibbonTab tab, int SystemId, string Text)
        {
            var gr = new RibbonGroup(SystemId.ToString(), Text);
            tab.Groups.Add(gr);
            return gr;
        }

        private DropDownCommand AddNewRibbonDropDownCommand(RibbonGroup gr, string Text)
        {
            var ddbtn = new DropDownCommand(gr.Key + "_" + gr.Commands.Count, Text);
            gr.Commands.Add(ddbtn);
            return ddbtn;
        }

        /// <summary>An item of a drop-down: one form, which the item's click opens.</summary>
        private ButtonCommand AddNewRibbonDropDownItem(DropDownCommand ddbtn, string Caption, string DllName, string FormName, int FormId)
        {
            var item = new ButtonCommand { Key = FormId.ToString(), Text = Caption };
            item.Tag = new MoreVisitItem { FormID = FormId, DllName = DllName, FormName = FormName, Caption = Caption };
            item.Click += ribbonx_CommandClick;
            ddbtn.Commands.Add(item);
            return item;
        }

        /// <summary>Opens the form of a ribbon item.</summary>
        private void ribbonx_CommandClick(object sender, CommandEventArgs e)
        {
            var visit = e.Command.Tag as MoreVisitItem;
            if (visit == null)
                return;
            if (!visitedForms.Contains(visit))
                visitedForms.Insert(0, visit);
            Do_Show(visit.DllName, visit.FormName, visit.Caption, visit.FormID, false, visit.Icon, null, null, true, false, null);
        }

        /// <summary>Sets the grid font of the program from its family, size and style name.</summary>
        private void SetGridFont(string FamilyName, float Size, string Style)
        {
            LocalClasses.FData.GridFont = new Font(FamilyName, Size, (FontStyle) Enum.Parse(typeof(FontStyle), Style));
        }

        /// <summary>(Re)connects the chat channel of the session's user; called again when the channel faults.</summary>
        private void ClientChatService_OnInnerChannel_Faulted()
        {
            if (chatService != null)
                chatService.OnInnerChannel_Faulted -= ClientChatService_OnInnerChannel_Faulted;
            chatService = new ClientService.ClientChatService(LocalClasses.FData);
            chatService.OnInnerChannel_Faulted += ClientChatService_OnInnerChannel_Faulted;
            chatService.Connect();
        }

        /// <summary>Reminds the user who has the backup form (id 7) to take a backup.</summary>
        private void CheckBackup()
        {
            if (_HasBackupMess)
                LocalClasses.FData.MiddleLayer.MessageCenter.ShowMessage("از اطلاعات پشتیبان تهیه کنید");
        }

        private void ReceiveUDPMessage(DataApp.eUDPMessage m, string Text, string Message, string SendDBName, string SendClientName, string SendUserName, string SendCompCode, string SendEntityId, string SendParameters)
        {
            messageForm.GetError(LocalClasses.FData.SessionId, TMessageType.Information, Message, DateTime.Now, 0, SendUserName);
        }

        private void ReceiveTCPMessage(string Text)
        {
            messageForm.GetError(LocalClasses.FData.SessionId, TMessageType.Information, Text, DateTime.Now, 0, "");
        }

        private void OnAdminClick(object sender, EventArgs e)
        {
        }

        private void OnBalloonTipClicked(object sender, EventArgs e)
        {
            messageForm.Show();
        }

        private void OnSearchBoxSelected(object sender, SearchFormOutputData e)
        {
        }

        private void OnTimerTick(object sender, EventArgs e)
        {
        }

        /// <summary>The start button of the bottom bar opens the start menu.</summary>
        private void OnStartButtonClick(object sender, EventArgs e)
        {
            if (startForm == null || startForm.IsDisposed)
                startForm = new MainTest1.frmStart(ribbon, visitedForms, Do_Show);
            startForm.Show();
        }

        private void OnShowErrorClick(object sender, ButtonShowErrorClickEventArgs e)
        {
            messageForm.Show();
        }

        private void OnFormShown(object sender, EventArgs e)
        {
        }

        private void OnFormKeyDown(object sender, KeyEventArgs e)
        {
        }
    }
}
