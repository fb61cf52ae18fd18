/*
 * A Telerik RadForm base class that holds the state the application's forms share. The TData
 * constructor ties the form to a TData object, themes the title bar and its help button, and
 * builds five PlaceInfo objects from one session lookup. Boolean properties show or hide optional
 * Janus command-bar buttons, creating each through its Setup_ method the first time it is switched
 * on. WndProc keeps modal forms from minimizing, reports minimizes of other forms to TData, and
 * lets the client area drag the window. Dispose can release operation objects and DataTable fields
 * found by reflection, then drops its references.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;
using Janus.Windows.GridEX;
using System.Diagnostics;
using System.Windows;
using System.Reflection;
using DataApp;
using System.Data.SqlClient;
using Janus.Windows.UI.Dock;
using CustomControls;
using Telerik.WinControls;
using Janus.Windows.Common;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.Tab;
using System.Data.SqlTypes;

namespace BaseF2
{
    public partial class frmBase : Telerik.WinControls.UI.RadForm
    {
        #region Private Variables
        protected bool _CustomFieldFixedSize = false;
        private Types.SaveGridInfo FSaveGridInfo = null;
        /// <summary>
        /// Shared data object. MessageCenter, WndProc's minimize branch and the TData constructor
        /// all read it, so it must be set before any of them runs.
        /// </summary>
        protected DataApp.TData FData = null;
        /// <summary>The middle layer's message boxes, as the forms show their messages.</summary>
        protected global::MessageCenter.TMessageCenter MessageCenter { get { return FData.MiddleLayer.MessageCenter; } }
        /// <summary>
        /// Built from FData.GetFormInfo() in the TData constructor. Its FormId seeds every
        /// PlaceInfo, and Dispose sets it to null.
        /// </summary>
        protected DataApp.TFormInfo FFormInfo = null;
        protected bool _MinimumLoadForm = false;
        
        /// <summary>
        /// Starts as an empty array rather than null. Dispose clears each element's ms and then
        /// sets the array itself to null, so code that runs after disposal must allow for null.
        /// </summary>
        public Types.InfoColumnValue[] _arrInfoColumnValue = new Types.InfoColumnValue[] { };

        /// <summary>
        /// Searched by FindControlMethodRow, which reads the columns FormName, ControlName and
        /// MethodName as strings.
        /// </summary>
        private System.Data.DataTable _dtControlMethods = new System.Data.DataTable();
        private System.Data.DataTable _dtColumnCustomFormuls_02 = new System.Data.DataTable();
        private System.Data.DataTable _dtColumnCustomFormuls_02_All = new System.Data.DataTable();

        private System.Data.DataTable _dtAllReportsInfo_ = new System.Data.DataTable();
        protected int _LastInsertUpdateRecordId = 0;
        protected CustomControls.KeyActionList _KeyActionList = new CustomControls.KeyActionList();
        protected bool CanEffectOnFormPosition = true;
        /// <summary>
        /// Nullable, so an unset id stays distinct from an id of 0.
        /// </summary>
        public int? _ScanTableId = null;
        public int? _AttachTableId = null;
        public int? _ScanKeyValue = null;
        public int? _AttachKeyValue = null;

        /// <summary>
        /// The TData constructor fills all five from the same session values and form id, and each
        /// one differs only in PlaceType. Dispose sets all five to null.
        /// </summary>
        protected BaseOperationClass.PlaceInfo _ShowBaseInfoPlaceInfo;
        protected BaseOperationClass.PlaceInfo _SerachBoxPlaceInfo;
        protected BaseOperationClass.PlaceInfo _ShowVoucherPlaceInfo;
        protected BaseOperationClass.PlaceInfo _ShowVoucherSearchBoxPlaceInfo;
        protected BaseOperationClass.PlaceInfo _CurrentPlaceInfo;

        /// <summary>
        /// Static, so one value is shared by every frmBase and every derived form instead of being
        /// kept per form.
        /// </summary>
        protected static bool m_bTipAction;
        protected bool _IsSetDefaultMode = false;
        protected bool _ReportFilterEnable = false;
        protected int? _CrmFormStatId;
        protected string _CrmStatDesc;
        public bool _DontShowNewWarn = false;
        protected BaseOperationClass.Common.CommonInfo _CommonInfoSelect;
        protected System.Data.DataRow[] _CustomCols;
        protected List<Types.CustomFormul> _CustomCols_CustomFormul;
        protected bool _TrackChangeSearchBoxVal = true;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected bool _ScanWithArchive = false;
        protected bool _DoNotUseStyleManager = false;

        #endregion private variables

        #region controls
        protected Janus.Windows.UI.CommandBars.UICommand _baseShowEmailLog = null;
        protected Janus.Windows.UI.CommandBars.UICommand _baseShowRalbetoTemplate = null;
        public event EventHandler ButtonRalbetoClick;
        public event OnBeforeSaveAttachment BeforeSaveAttachment;
        protected Janus.Windows.UI.CommandBars.UICommand _baseShowRalbetoSend = null;
        protected Janus.Windows.UI.CommandBars.UICommand _btnbaseShowWord = null;
        protected Janus.Windows.UI.CommandBars.UICommand _btnbaseShowPDF = null;
        protected Janus.Windows.UI.CommandBars.UICommand _btnbaseShowAttach = null;
        protected Janus.Windows.UI.CommandBars.UICommand _btnbaseShowScan = null;
        protected Janus.Windows.UI.CommandBars.UICommand _btnbaseShowVoucherCondition = null;
        protected Janus.Windows.UI.CommandBars.UICommand _btnbaseShowNotInRefer = null;
        protected Janus.Windows.UI.CommandBars.UICommand _btnbaseShowNotInReferGroup = null;
        protected Janus.Windows.UI.CommandBars.UICommand _btnbaseShowAccForm = null;
        protected Janus.Windows.UI.CommandBars.UICommand _btnbaseShowAlarm = null;
        protected Janus.Windows.UI.CommandBars.UICommand _btnbaseShowOtherInfo = null;
        protected Janus.Windows.UI.CommandBars.UICommand _btnbaseShowTelegram = null;
        public Janus.Windows.UI.CommandBars.UICommand _baseCBOtherInfo = null;
        public Janus.Windows.UI.CommandBars.UICommandBar _baseCBOCommandBar = null;
        private SuperTipSettings _superTipSettings1 = new SuperTipSettings();

        private System.ComponentModel.IContainer components = null;
        protected Janus.Windows.UI.Dock.UIPanelManager PanelManagerMain;
        protected Janus.Windows.Ribbon.OfficeFormAdorner officeAdornerMain;
        protected Janus.Windows.Common.JanusSuperTip BasejanusSuperTip;
        private Telerik.WinControls.CustomShape customShape1;
        private System.Windows.Forms.ImageList imageList1;
        #endregion Controls

        #region external consts
        /// <summary>
        /// Win32 message and command identifiers. WndProc uses WM_SYSCOMMAND with SC_MINIMIZE to
        /// spot a minimize request, and WM_NCHITTEST with HTCLIENT and HTCAPTION to rewrite the
        /// hit-test result.
        /// </summary>
        private const int WM_SYSCOMMAND = 0x112;
        private const int SC_MINIMIZE = 0xF020;
        private const int WM_COPY = 0x301;
        private const int WM_NCHITTEST = 0x84;
        private const int HTCLIENT = 1;
        private const int HTCAPTION = 2;
        #endregion external consts

        #region external functions
        /// <summary>
        /// Platform call into user32 that brings a window to the foreground. The window handle is
        /// passed here as an int.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        public static extern int SetForegroundWindow(int hWnd);
        #endregion external functions

        public System.Windows.Forms.FormWindowState PirorState;

        public bool ShowFormInToolBar { get; set; }

        /// <summary>
        /// Releases the designer components first, then does optional reflective cleanup, then
        /// drops the form's references, and calls the base class last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();

                // The reflection walks the non-public instance fields of the runtime type. It
                // therefore reaches fields declared in a derived form, as well as protected fields
                // inherited from this class.
                if (_FreeBaseOperation)
                {
                    // Each field that IsOperationField accepts has its value cast with as to
                    // TBaseOperation and disposed.
                    List<FieldInfo> fields = this.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => IsOperationField(f)).ToList();
                    if (fields != null)
                    {
                        foreach (FieldInfo field in fields)
                            (field.GetValue(this) as BaseOperationClass.TBaseOperation).Dispose();
                    }

                    // Each DataTable field that IsDataTableField accepts is emptied before it is
                    // disposed. Any other holder of the same table sees no rows afterwards.
                    fields = this.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => IsDataTableField(f)).ToList();
                    if (fields != null)
                    {
                        foreach (FieldInfo field in fields)
                        {
                            (field.GetValue(this) as System.Data.DataTable).Clear();
                            (field.GetValue(this) as System.Data.DataTable).Dispose();
                        }
                    }
                }

                // These references are released whether or not _FreeBaseOperation is set. Only the
                // reflective disposal above depends on that flag.
                FFormInfo = null;
                FSaveGridInfo = null;
                if (_arrInfoColumnValue != null)
                {
                    foreach (Types.InfoColumnValue info in _arrInfoColumnValue)
                        info.ms = null;
                    _arrInfoColumnValue = null;
                }
                _ShowBaseInfoPlaceInfo = null;
                _SerachBoxPlaceInfo = null;
                _ShowVoucherPlaceInfo = null;
                _ShowVoucherSearchBoxPlaceInfo = null;
                _CurrentPlaceInfo = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs only InitializeComponent. FData, FFormInfo and the place infos stay null, so
        /// members that read FData, such as MessageCenter and the minimize branch of WndProc, rely
        /// on the TData constructor.
        /// </summary>
        public frmBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles two messages specially and passes everything else to the base window procedure.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            switch (m.Msg)
            {
                #region Minimize Form
                case WM_SYSCOMMAND:
                    // The system uses the low four bits of wParam, so they are masked off before
                    // the comparison. For example, 0xF022 & 0xFFF0 gives 0xF020, which equals
                    // SC_MINIMIZE.
                    int command = m.WParam.ToInt32() & 0xfff0;
                    if (command == SC_MINIMIZE)
                    {
                        // A modal form swallows the minimize request by returning without calling
                        // base.WndProc, so it never minimizes.
                        if (this.Modal)
                        {
                            m.Result = IntPtr.Zero;
                            return;
                        }
                        else
                        {
                            // For a modeless form shown in the toolbar, the action gets the handle
                            // and the WindowState from before the minimize. The minimize itself
                            // only happens in base.WndProc, which runs after the break.
                            if (FData.SetFormWindowStateAction != null && ShowFormInToolBar == true)
                                FData.SetFormWindowStateAction(this.Handle, this.WindowState);
                        }
                    }
                    break;
                #endregion Minimize Form

                #region WMNCHITTEST
                case WM_NCHITTEST:
                    // The default hit test runs first so that its answer can be inspected.
                    base.WndProc(ref m);

                    // A hit on the client area is reported as a caption hit, so the user can drag
                    // the form from any point of its client area. Other results, such as borders
                    // or buttons, pass through unchanged.
                    if (m.Result.ToInt32() == HTCLIENT)
                        m.Result = (IntPtr)HTCAPTION;
                    return;
                #endregion WMNCHITTEST
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// Read by Dispose. A derived form can set it to false to skip disposing its operation
        /// fields and DataTable fields by reflection.
        /// </summary>
        protected bool _FreeBaseOperation = true;


        /// <summary>
        /// Main constructor. It connects the form to TData, applies the theme, sets up the
        /// title-bar help button and builds the place infos from the current session.
        /// </summary>
        public frmBase(DataApp.TData AData)
        {
            InitializeComponent();

            // FData must be assigned before the next line, because FFormInfo is built from
            // FData.GetFormInfo().
            FData = AData;
            FFormInfo = new DataApp.TFormInfo(FData.GetFormInfo());

            // The theme object is created only to read its ThemeName and is not kept afterwards.
            Telerik.WinControls.RadThemeComponentBase radThemeComponentBase1 = new Telerik.WinControls.Themes.Windows8Theme();
            this.ThemeName = radThemeComponentBase1.ThemeName;

            ((Telerik.WinControls.RadElement)(this.FormElement.TitleBar)).RightToLeft = false;
            ((RadElement)((RadTitleBarElement)this.FormElement.TitleBar).HelpButton).Visibility = Telerik.WinControls.ElementVisibility.Visible;
            ((RadButtonItem)((RadTitleBarElement)this.FormElement.TitleBar).HelpButton).DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
            ((RadButtonItem)((RadTitleBarElement)this.FormElement.TitleBar).HelpButton).ImageAlignment = ContentAlignment.MiddleRight;
            ((Telerik.WinControls.RadElement)((RadTitleBarElement)this.FormElement.TitleBar).HelpButton).AutoSize = true;
            ((RadButtonItem)((RadTitleBarElement)this.FormElement.TitleBar).HelpButton).Image = BaseF2.Properties.Resources.HelpIcon;

            // A single session lookup supplies PlaceId and MainPlaceId to all five PlaceInfo
            // objects below. FFormInfo must already exist here, since each PlaceInfo takes its
            // FormId.
            Types.SessionInformation si = FData.MiddleLayer.GetSessionInfo(FData.SessionId);

            this._ShowBaseInfoPlaceInfo = new BaseOperationClass.PlaceInfo();//View.ShowBaseInfo
            this._ShowBaseInfoPlaceInfo.CurrentPlaceId = si.PlaceId;
            this._ShowBaseInfoPlaceInfo.MainPlaceId = si.MainPlaceId;
            this._ShowBaseInfoPlaceInfo.FormId = FFormInfo.FormId;
            this._ShowBaseInfoPlaceInfo.PlaceType = BaseOperationClass.PlaceInfo.ePlaceType.ShowBaseInfo;

            this._ShowVoucherPlaceInfo = new BaseOperationClass.PlaceInfo(); //view.ShowVoucher
            this._ShowVoucherPlaceInfo.CurrentPlaceId = si.PlaceId;
            this._ShowVoucherPlaceInfo.MainPlaceId = si.MainPlaceId;
            this._ShowVoucherPlaceInfo.FormId = FFormInfo.FormId;
            this._ShowVoucherPlaceInfo.PlaceType = BaseOperationClass.PlaceInfo.ePlaceType.ShowVoucher;

            this._SerachBoxPlaceInfo = new BaseOperationClass.PlaceInfo();
            this._SerachBoxPlaceInfo.CurrentPlaceId = si.PlaceId;
            this._SerachBoxPlaceInfo.MainPlaceId = si.MainPlaceId;
            this._SerachBoxPlaceInfo.FormId = FFormInfo.FormId;
            this._SerachBoxPlaceInfo.PlaceType = BaseOperationClass.PlaceInfo.ePlaceType.SerachBox;

            this._ShowVoucherSearchBoxPlaceInfo = new BaseOperationClass.PlaceInfo();//ShowVoucherSearchBox
            this._ShowVoucherSearchBoxPlaceInfo.CurrentPlaceId = si.PlaceId;
            this._ShowVoucherSearchBoxPlaceInfo.MainPlaceId = si.MainPlaceId;
            this._ShowVoucherSearchBoxPlaceInfo.FormId = FFormInfo.FormId;
            this._ShowVoucherSearchBoxPlaceInfo.PlaceType = BaseOperationClass.PlaceInfo.ePlaceType.ShowVoucherSearchBox;


            this._CurrentPlaceInfo = new BaseOperationClass.PlaceInfo();//_CurrentPlaceInfo
            this._CurrentPlaceInfo.CurrentPlaceId = si.PlaceId;
            this._CurrentPlaceInfo.MainPlaceId = si.MainPlaceId;
            this._CurrentPlaceInfo.FormId = FFormInfo.FormId;
            this._CurrentPlaceInfo.PlaceType = BaseOperationClass.PlaceInfo.ePlaceType.Current;

            // Subscribes only when a StyleManager exists. Once subscribed, the style manager holds
            // a delegate that references this form.
            if (FData.StyleManager != null)
            {
                this.FData.StyleManager.ColorSchemeChanged += new ColorSchemeChangedEventHandler(ColorSchemeChanged);
            }


            // Defaults: the form takes part in the toolbar window-state action in WndProc and
            // opens at position (1, 1).
            this.ShowFormInToolBar = true;
            this.Left = 1;
            this.Top = 1;


        }

        /// <summary>
        /// Assigning a new table first clears the rows of the previous table and disposes it. Any
        /// other reference to the old table then sees it empty.
        /// </summary>
        protected System.Data.DataTable _dtAllReportsInfo
        {
            get
            {
                return _dtAllReportsInfo_;
            }
            set
            {
                if (_dtAllReportsInfo_ != null)
                {
                    _dtAllReportsInfo_.Rows.Clear();
                    _dtAllReportsInfo_.Dispose();
                    _dtAllReportsInfo_ = null;
                }
                _dtAllReportsInfo_ = value;
            }
        }

        /// <summary>
        /// Counts as shown only when the send command exists and its Visible is anything but False.
        /// Setting true calls Setup_ShowRalbetoTemplate if either command is missing and otherwise
        /// makes both visible. Setting false hides both.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ShowRalbetoButton
        {
            get
            {
                return ((_baseShowRalbetoSend != null) && !(_baseShowRalbetoSend.Visible == Janus.Windows.UI.InheritableBoolean.False));
            }
            set
            {
                if (value == true)
                {
                    if ((_baseShowRalbetoSend == null) ||
                         (_baseShowRalbetoTemplate == null))
                    {
                        Setup_ShowRalbetoTemplate();
                    }
                    else
                    {
                        _baseShowRalbetoSend.Visible = Janus.Windows.UI.InheritableBoolean.True;
                        _baseShowRalbetoTemplate.Visible = Janus.Windows.UI.InheritableBoolean.True;
                    }

                }
                else
                {
                    if ((_baseShowRalbetoSend != null) ||
                        (_baseShowRalbetoTemplate != null))
                    {
                        _baseShowRalbetoSend.Visible = Janus.Windows.UI.InheritableBoolean.False;
                        _baseShowRalbetoTemplate.Visible = Janus.Windows.UI.InheritableBoolean.False;
                    }
                }



            }

        }
        /// <summary>
        /// Setting true creates the command through Setup_Word on first use and afterwards only
        /// makes it visible. Setting false hides it if it exists.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ShowWordButton_Deprecated
        {
            get
            {
                return !(_btnbaseShowWord.Visible == Janus.Windows.UI.InheritableBoolean.False);
            }
            set
            {
                if (value == true)
                {
                    if ((_btnbaseShowWord == null))
                    {
                        Setup_Word();
                    }
                    else
                    {
                        _btnbaseShowWord.Visible = Janus.Windows.UI.InheritableBoolean.True;
                    }

                }
                else
                {
                    if ((_btnbaseShowWord != null))
                    {
                        _btnbaseShowWord.Visible = Janus.Windows.UI.InheritableBoolean.False;
                    }
                }

            }
        }


        /// <summary>
        /// Reads false until the PDF command exists, and true for any Visible value other than
        /// False. Setting true calls Setup_Pdf on first use and later only makes the command
        /// visible.
        /// </summary>
        public bool ShowPDFButton_Deprecated
        {
            get
            {
                return (((_btnbaseShowPDF != null) && !(_btnbaseShowPDF.Visible == Janus.Windows.UI.InheritableBoolean.False)));
            }
            set
            {
                if (value == true)
                {
                    if ((_btnbaseShowPDF == null))
                    {
                        Setup_Pdf();
                    }
                    else
                    {
                        _btnbaseShowPDF.Visible = Janus.Windows.UI.InheritableBoolean.True;
                    }

                }
                else
                {
                    if ((_btnbaseShowPDF != null))
                    {
                        _btnbaseShowPDF.Visible = Janus.Windows.UI.InheritableBoolean.False;
                    }
                }

            }
        }

        /// <summary>
        /// The getter returns false until the attach button exists. Setting true the first time
        /// creates it through Setup_Attach.
        /// </summary>
        public bool ShowAttachButton
        {
            get
            {
                return ((_btnbaseShowAttach != null) && !(_btnbaseShowAttach.Visible == Janus.Windows.UI.InheritableBoolean.False));
            }
            set
            {
                if (value == true)
                {
                    if ((_btnbaseShowAttach == null))
                    {
                        Setup_Attach();
                    }
                    else
                    {
                        _btnbaseShowAttach.Visible = Janus.Windows.UI.InheritableBoolean.True;
                    }

                }
                else
                {
                    if ((_btnbaseShowAttach != null))
                    {
                        _btnbaseShowAttach.Visible = Janus.Windows.UI.InheritableBoolean.False;
                    }
                }

            }
        }
        /// <summary>
        /// Reads false until the email-log command exists. Setting true calls Setup_ShowEmailLog on
        /// first use and afterwards only toggles Visible.
        /// </summary>
        public bool ShowEmailLogButton
        {
            get
            {
                return ((_baseShowEmailLog != null) && !(_baseShowEmailLog.Visible == Janus.Windows.UI.InheritableBoolean.False));
            }
            set
            {
                if (value == true)
                {
                    if ((_baseShowEmailLog == null))
                    {
                        Setup_ShowEmailLog();
                    }
                    else
                    {
                        _baseShowEmailLog.Visible = Janus.Windows.UI.InheritableBoolean.True;
                    }

                }
                else
                {
                    if ((_baseShowEmailLog != null))
                    {
                        _baseShowEmailLog.Visible = Janus.Windows.UI.InheritableBoolean.False;
                    }
                }

            }
        }


        /// <summary>
        /// Unlike the attach or PDF getters, this getter returns true while the scan command does
        /// not exist yet. It returns false only when the command exists with Visible set to False.
        /// Setting true calls Setup_Scanner on first use.
        /// </summary>
        public bool ShowScanButton_Deprecated
        {
            get
            {
                return (!((_btnbaseShowScan != null) && (_btnbaseShowScan.Visible == Janus.Windows.UI.InheritableBoolean.False)));
            }
            set
            {
                if (value == true)
                {
                    if ((_btnbaseShowScan == null))
                    {
                        Setup_Scanner();
                    }
                    else
                    {
                        _btnbaseShowScan.Visible = Janus.Windows.UI.InheritableBoolean.True;
                    }

                }
                else
                {
                    if ((_btnbaseShowScan != null))
                    {
                        _btnbaseShowScan.Visible = Janus.Windows.UI.InheritableBoolean.False;
                    }
                }

            }
        }

        /// <summary>
        /// Reads true while the command has not been created, and false only when it exists with
        /// Visible set to False. Setting true calls Setup_AccForm on first use.
        /// </summary>
        public bool ShowAccForm
        {
            get
            {
                return (!((_btnbaseShowAccForm != null) && (_btnbaseShowAccForm.Visible == Janus.Windows.UI.InheritableBoolean.False)));
            }
            set
            {
                if (value == true)
                {
                    if ((_btnbaseShowAccForm == null))
                    {
                        Setup_AccForm();
                    }
                    else
                    {
                        _btnbaseShowAccForm.Visible = Janus.Windows.UI.InheritableBoolean.True;
                    }

                }
                else
                {
                    if ((_btnbaseShowAccForm != null))
                    {
                        _btnbaseShowAccForm.Visible = Janus.Windows.UI.InheritableBoolean.False;
                    }
                }

            }
        }


        /// <summary>
        /// Same pattern as ShowAccForm. The getter is true until the alarm command exists and is
        /// hidden, and setting true calls Setup_Alarm on first use.
        /// </summary>
        public bool ShowAlarm
        {
            get
            {
                return (!((_btnbaseShowAlarm != null) && (_btnbaseShowAlarm.Visible == Janus.Windows.UI.InheritableBoolean.False)));
            }
            set
            {
                if (value == true)
                {
                    if ((_btnbaseShowAlarm == null))
                    {
                        Setup_Alarm();
                    }
                    else
                    {
                        _btnbaseShowAlarm.Visible = Janus.Windows.UI.InheritableBoolean.True;
                    }

                }
                else
                {
                    if ((_btnbaseShowAlarm != null))
                    {
                        _btnbaseShowAlarm.Visible = Janus.Windows.UI.InheritableBoolean.False;
                    }
                }

            }
        }

        /// <summary>
        /// Reads false until the other-info command exists. Setting true calls Setup_OtherInfo on
        /// first use and afterwards only makes it visible again.
        /// </summary>
        public bool ShowOtherInfoButton
        {
            get
            {
                return ((_btnbaseShowOtherInfo != null) && !(_btnbaseShowOtherInfo.Visible == Janus.Windows.UI.InheritableBoolean.False));
            }
            set
            {
                if (value == true)
                {
                    if ((_btnbaseShowOtherInfo == null))
                    {
                        Setup_OtherInfo();
                    }
                    else
                    {
                        _btnbaseShowOtherInfo.Visible = Janus.Windows.UI.InheritableBoolean.True;
                    }

                }
                else
                {
                    if ((_btnbaseShowOtherInfo != null))
                    {
                        _btnbaseShowOtherInfo.Visible = Janus.Windows.UI.InheritableBoolean.False;
                    }
                }

            }
        }
        /// <summary>
        /// Read-only view of _LastInsertUpdateRecordId. It holds 0 until a derived form writes that
        /// field.
        /// </summary>
        public int LastInsertUpdateRecordId
        {
            get { return _LastInsertUpdateRecordId; }
        }

        #region Change To New Paradigm
        /// <summary>
        /// Replaces the title-bar help action with a warning for supporter users and an external
        /// command.
        /// </summary>
        private void frmBase_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling the event stops the default help handling, so only the actions below run.
            e.Cancel = true;

            // Users of the supporter class also get a warning whose text is the form's Name.
            if (FData.IsUserSupporterClass(FData.SessionId))
                FData.MiddleLayer.MessageCenter.ShowWarning(this.Name, DateTime.Now, 0, "", false);
            // Starts an external command with the form's Name as its argument. This runs for every
            // user, after the warning when one is shown.
            System.Diagnostics.Process.Start(@"C:Run\NoErrLog.cmd", this.Name);
        }



        #endregion Change To New Paradigm

        /// <summary>
        /// Returns the first row of _dtControlMethods whose FormName, ControlName and MethodName
        /// match the arguments ignoring case, or null when none matches. The arguments are trimmed
        /// but the stored values are only lowercased, so a stored " frmA" does not match "frmA".
        /// For example, (" frmOrders ", "btnSave", "Click") matches a row holding FRMORDERS,
        /// BtnSave and CLICK.
        /// </summary>
        private System.Data.DataRow FindControlMethodRow(string FormName, string controlName, string MethodName)
        {
            System.Data.DataRow row = _dtControlMethods.AsEnumerable()
                .Where(r => r.Field<string>("FormName").ToLower() == FormName.Trim().ToLower() && r.Field<string>("ControlName").ToLower() == controlName.ToLower().Trim() && r.Field<string>("MethodName").ToLower() == MethodName.ToLower().Trim())
                .Select(r => r)
                .FirstOrDefault();
            return row;
        }
      
    }
}
