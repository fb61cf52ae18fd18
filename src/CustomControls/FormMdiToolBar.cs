/*
 * Builds a top-docked Janus command bar for a host window, with fixed buttons (start, a
 * show/hide-messages toggle, show desktop, a year button with an embedded search box) followed by
 * one button per open form. Forms register, activate, update and remove their buttons through the
 * public Action properties, keyed by window handle. Each form button's Tag is a FormData holding
 * the handle and a remembered window state, and that Tag is how every lookup tells form buttons
 * from the fixed ones. Show desktop hides forms and saves their state, and clicking a form's
 * button shows it again with that state restored. A right-click on a form button opens a context
 * menu whose actions target that button's form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.UI.CommandBars;
using System.Runtime.InteropServices;
using CustomControls.Properties;
using Types;

namespace CustomControls
{
    public class FormMdiToolBar : UICommandManager
    {
        /// <summary>
        /// The only bar the manager owns; the fixed buttons and the per-form buttons share its
        /// Commands collection.
        /// </summary>
        UICommandBar MainCommandBar;
        #region Native Methods
        private const int SW_SHOWNORMAL = 1;
        private const int SW_SHOW = 5;

        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);
        #endregion

        public FormMdiToolBar()
        {
            // instance new commandbar
            MainCommandBar = new UICommandBar();
            MainCommandBar.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.True;
            MainCommandBar.DockStyle = BarsDockStyle.Top;
            MainCommandBar.FullRow = true;
            // Turns off the manager-level quick customize menu even though the bar's customize
            // button is enabled.
            ShowQuickCustomizeMenu = false;
            MainCommandBar.MouseDown += new MouseEventHandler(MainCommandBar_MouseDown);
            // add CommandBar to base
            CommandBars.Add(MainCommandBar);
            // make a regular command
            //------------------------------------------
            UICommand tempCommand = new UICommand("_btnStart");
            // The command's caption and tooltip strings are shown to the user as they stand.
            tempCommand.Text = "شروع";
            tempCommand.ToolTipText = "شروع";
            tempCommand.Image = Resources._1356886509_knewstuff;
            tempCommand.Click += new CommandEventHandler(btnStart_Click);
            MainCommandBar.Commands.Add(tempCommand);
            //------------------------------------------
            // add Seprater
            tempCommand = new UICommand();
            tempCommand.CommandType = CommandType.Separator;
            MainCommandBar.Commands.Add(tempCommand);
            //------------------------------------------
            // btnShowError
            tempCommand = new UICommand("_btnShowError");
            tempCommand.ToolTipText = "نمایش پیغام های سیستم";
            tempCommand.CommandStyle = CommandStyle.Image;
            tempCommand.Image = Resources.arrow_up;
            tempCommand.Click += new CommandEventHandler(btnShowError_Click);
            // Tag holds the toggle state read by btnShowError_Click: 0 means the up arrow is
            // showing and the next click opens, 1 means the next click closes.
            tempCommand.Tag = 0;
            MainCommandBar.Commands.Add(tempCommand);
            //------------------------------------------
            // btnShowDesktop
            tempCommand = new UICommand("_btnShowDesktop");
            tempCommand.ToolTipText = "نمایش میز کار";
            tempCommand.CommandStyle = CommandStyle.Image;
            tempCommand.Image = Resources.showdesktop;
            tempCommand.Click += new CommandEventHandler(btnShowDesktop_Click);
            MainCommandBar.Commands.Add(tempCommand);
            //------------------------------------------
            // btnChangeYear
            tempCommand = new UICommand("_btnChangeYear");
            tempCommand.ToolTipText = "تغییر سال مالی";
            tempCommand.CommandStyle = CommandStyle.Text;
            tempCommand.Image = Resources.date;
            tempCommand.Click += new CommandEventHandler(btnChangeYear_Click);
            MainCommandBar.Commands.Add(tempCommand);
            //------------------------------------------
            tempCommand = new UICommand("_YearSearchBox");
            tempCommand.CommandType = CommandType.Control;
            // At construction YearSearchBox has not been assigned yet, so this binds the field's
            // current value; the YearSearchBox setter later rebinds this command's control.
            tempCommand.Control = YearSearchBox;
            MainCommandBar.Commands.Add(tempCommand);
            tempCommand.ControlWidth = 2;
            tempCommand.Visible = Janus.Windows.UI.InheritableBoolean.True;
            //------------------------------------------
            // add Seprater
            tempCommand = new UICommand();
            tempCommand.CommandType = CommandType.Separator;
            MainCommandBar.Commands.Add(tempCommand);
        }
        /// <summary>
        /// The form button last right-clicked; tsi_Click acts on it, and it keeps its value after
        /// the menu closes.
        /// </summary>
        private UICommand MenuOpenOnThisCommand
        {
            get;
            set;
        }
        private ContextMenuStrip _Menu = null;
        /// <summary>
        /// Builds the context menu once, on first use, and reuses that instance afterwards; each
        /// item's Tag carries a MenuItemInfo that tsi_Click switches on.
        /// </summary>
        private ContextMenuStrip Menu
        {
            get
            {
                if (_Menu == null)
                {
                    _Menu = new ContextMenuStrip();
                    #region CloseThisWindow
                    ToolStripItem tsi = _Menu.Items.Add("بستن این پنجره");
                    tsi.Name = "CloseThisWindow";
                    tsi.Tag = new MenuItemInfo(eMenuItemKind.CloseThisWindow);
                    tsi.Click += tsi_Click;
                    _Menu.Items.Add(tsi);
                    #endregion
                    #region CloseAllWindow
                    tsi = _Menu.Items.Add("بستن همه");
                    tsi.Name = "CloseAllWindow";
                    tsi.Tag = new MenuItemInfo(eMenuItemKind.CloseAllWindow);
                    tsi.Click += tsi_Click;
                    _Menu.Items.Add(tsi);
                    #endregion
                    #region CloseAllWindowButThis
                    tsi = _Menu.Items.Add("بستن همه به جزء این");
                    tsi.Name = "CloseAllWindowButThis";
                    tsi.Tag = new MenuItemInfo(eMenuItemKind.CloseAllWindowButThis);
                    tsi.Click += tsi_Click;
                    _Menu.Items.Add(tsi);
                    #endregion
                    // The text "-" makes the strip create a separator item instead of a clickable
                    // one.
                    tsi = _Menu.Items.Add("-");
                    _Menu.Items.Add(tsi);
                    #region ShowThisWindow
                    tsi = _Menu.Items.Add("نمایش این پنجره");
                    tsi.Name = "ShowThisWindow";
                    tsi.Tag = new MenuItemInfo(eMenuItemKind.ShowThisWindow);
                    tsi.Click += tsi_Click;
                    _Menu.Items.Add(tsi);
                    #endregion
                    #region ShowDesktop
                    tsi = _Menu.Items.Add("نمایش میز کار");
                    tsi.Name = "ShowDesktop";
                    tsi.Tag = new MenuItemInfo(eMenuItemKind.ShowDesktop);
                    tsi.Click += tsi_Click;
                    _Menu.Items.Add(tsi);
                    #endregion
                }
                return _Menu;
            }
        }
        /// <summary>
        /// Errors are not thrown; any exception is wrapped in a CustomException and returned, and
        /// null means success. An unknown handle does nothing.
        /// </summary>
        private CustomException CloseOneWindow(IntPtr FormHandel)
        {
            CustomException tempException = null;
            try
            {
                // Matches the handle against every open form; wrapping the form in an anonymous
                // object lets FirstOrDefault return null when no form matches.
                var form = (from item in Application.OpenForms.OfType<Form>() where item.Handle == FormHandel select new { Form = item }).FirstOrDefault();
                if (form != null)
                {
                    form.Form.Close();
                    // The button is removed only when the form has closed; a form that cancels its
                    // closing keeps its button.
                    if (!Application.OpenForms.OfType<Form>().Contains(form.Form)) DeleteFormTitle(FormHandel);
                }
            }
            catch (Exception ex)
            {
                tempException = new CustomException("CloseOneWindow : " + ex.Message);
            }
            return tempException;
        }
        private CustomException CloseAllWindow()
        {
            return CloseAllWindow(IntPtr.Zero);
        }
        /// <summary>
        /// IntPtr.Zero means close every form; any other handle is left open. The handles are
        /// copied into an array first because each successful close removes a command from the same
        /// collection being queried.
        /// </summary>
        private CustomException CloseAllWindow(IntPtr AllExceptThisWindow)
        {
            CustomException tempException = null;
            try
            {
                IntPtr[] formWillCloseList = (from item in MainCommandBar.Commands.OfType<UICommand>() where item.Tag != null && item.Tag is FormData && (AllExceptThisWindow == IntPtr.Zero || (IntPtr)(item.Tag as FormData).FormHandel != AllExceptThisWindow) select (item.Tag as FormData).FormHandel).ToArray();
                for (int i = 0; i < formWillCloseList.Length; i++)
                {
                    IntPtr form = formWillCloseList[i];
                    CloseOneWindow(form);
                }
            }
            catch (Exception ex)
            {
                tempException = new CustomException("CloseAllWindow : " + ex.Message);
            }
            return tempException;
        }
        /// <summary>
        /// A null MenuOpenOnThisCommand means the menu was not opened from a form button, so
        /// nothing runs. CreateNewWindow has no menu item and would fall to the default branch.
        /// </summary>
        void tsi_Click(object sender, EventArgs e)
        {
            ToolStripItem tempTsi = sender as ToolStripItem;
            if (MenuOpenOnThisCommand == null)
            {
                return;
            }
            if (tempTsi.Tag != null && tempTsi.Tag is MenuItemInfo)
            {
                switch ((tempTsi.Tag as MenuItemInfo).MenuItemKind)
                {
                    case eMenuItemKind.CloseThisWindow:
                        CloseOneWindow((MenuOpenOnThisCommand.Tag as FormData).FormHandel);
                        break;
                    case eMenuItemKind.CloseAllWindow:
                        CloseAllWindow();
                        break;
                    case eMenuItemKind.CloseAllWindowButThis:
                        CloseAllWindow((MenuOpenOnThisCommand.Tag as FormData).FormHandel);
                        break;
                    case eMenuItemKind.ShowThisWindow:
                        // Reuses the left-click path, so the form is check-marked and then shown
                        // or activated exactly as if its button were clicked.
                        Command_Click(MainCommandBar, new CommandEventArgs(MenuOpenOnThisCommand));
                        break;
                    case eMenuItemKind.ShowDesktop:
                        // Show desktop ignores its arguments, so passing the menu's command only
                        // satisfies the signature.
                        btnShowDesktop_Click(MenuOpenOnThisCommand, new CommandEventArgs(MenuOpenOnThisCommand));
                        break;
                    default:
                        break;
                }
            }
        }

        #region Properties
        public enum eMenuItemKind
        {
            CloseThisWindow,
            CloseAllWindow,
            CloseAllWindowButThis,
            ShowThisWindow,
            ShowDesktop,
            CreateNewWindow,
        }
        public class MenuItemInfo
        {
            public MenuItemInfo(eMenuItemKind menuItemKind)
            {
                MenuItemKind = menuItemKind;
            }
            public eMenuItemKind MenuItemKind { get; set; }
        }
        /// <summary>
        /// Tag object of a per-form button. WindowState is the state to restore when a form hidden
        /// by show desktop is shown again; it starts as Normal and changes through
        /// SetFormWindowState or show desktop.
        /// </summary>
        private class FormData
        {
            public FormData(IntPtr formHandel, FormWindowState windowState)
            {
                FormHandel = formHandel;
                WindowState = windowState;
            }

            public IntPtr FormHandel { get; set; }
            public FormWindowState WindowState { get; set; }
        }
        private SearchBox _yearSearchBox;
        /// <summary>
        /// The setter both stores the box and attaches it to the "_YearSearchBox" command, so the
        /// constructor must have created that command before the setter runs.
        /// </summary>
        public SearchBox YearSearchBox
        {
            get { return _yearSearchBox; }
            set
            {
                _yearSearchBox = value;
                Commands["_YearSearchBox"].Control = value;
            }
        }
        #endregion

        #region Event & Delegate
        public event EventHandler ButtonStartClick;
        public delegate void OnButtonShowErrorClick(object sender, ButtonShowErrorClickEventArgs e);
        /// <summary>
        /// Raised with Open or Close when the messages toggle changes, either from a click or from
        /// SetOpen and SetClose.
        /// </summary>
        public event OnButtonShowErrorClick ButtonShowErrorClick;
        #endregion

        #region Action Manage Windows Docking
        /// <summary>
        /// Each getter wraps a private method in a new delegate, letting forms report their handle,
        /// caption and state without holding a reference to this toolbar type.
        /// </summary>
        public Action<string, IntPtr, Icon> AddFormTitleAction
        {
            get
            {
                return new Action<string, IntPtr, Icon>(AddFormTitle);
            }
        }
        public Action<IntPtr> SetFormActiveAction
        {
            get
            {
                return new Action<IntPtr>(SetFormActive);
            }
        }
        public Action<IntPtr> DeleteFormTitleAction
        {
            get
            {
                return new Action<IntPtr>(DeleteFormTitle);
            }
        }
        public Action<IntPtr, FormWindowState> SetFormWindowStateAction
        {
            get
            {
                return new Action<IntPtr, FormWindowState>(SetFormWindowState);
            }
        }
        #endregion

        /// <summary>
        /// Only a right-click on a form button opens the menu. The hit test uses bar-local
        /// coordinates, while the menu needs screen coordinates, hence the PointToScreen
        /// conversion.
        /// </summary>
        void MainCommandBar_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                UICommand tempCommand = MainCommandBar.GetCommandAt(new System.Drawing.Point(e.X, e.Y));
                if (tempCommand != null && tempCommand.Tag != null && tempCommand.Tag is FormData)
                {
                    MenuOpenOnThisCommand = tempCommand;
                    System.Drawing.Point FormMousePosition = MainCommandBar.PointToScreen(new System.Drawing.Point(e.X, e.Y));
                    // Clears every check mark, fixed buttons included, so only the clicked form's
                    // button appears selected.
                    foreach (UICommand childCommand in MainCommandBar.Commands)
                    {
                        childCommand.Checked = Janus.Windows.UI.InheritableBoolean.False;
                    }
                    tempCommand.Checked = Janus.Windows.UI.InheritableBoolean.True;
                    this.Menu.Show(FormMousePosition);
                }
            }
        }
        void btnStart_Click(object sender, CommandEventArgs e)
        {
            if (ButtonStartClick != null)
            {
                ButtonStartClick(this, new EventArgs());
            }
        }
        /// <summary>
        /// Tag is a boxed int, so it is compared through ToString. Tag 0 switches to the down
        /// arrow, stores 1 and raises Open; Tag 1 reverses this and raises Close. Any other Tag
        /// does nothing.
        /// </summary>
        void btnShowError_Click(object sender, CommandEventArgs e)
        {
            if ((sender as UICommand).Tag.ToString() == "0")
            {
                (sender as UICommand).Image = Resources.arrow_down;
                (sender as UICommand).Tag = 1;
                (sender as UICommand).ToolTipText = "عدم نمایش پیغام های سیستم";
                if (ButtonShowErrorClick != null)
                {
                    ButtonShowErrorClick(this, new ButtonShowErrorClickEventArgs(ButtonShowErrorClickEventArgs.eKind.Open));
                }
            }
            else if ((sender as UICommand).Tag.ToString() == "1")
            {
                (sender as UICommand).Image = Resources.arrow_up;
                (sender as UICommand).Tag = 0;
                (sender as UICommand).ToolTipText = "نمایش پیغام های سیستم";
                if (ButtonShowErrorClick != null)
                {
                    ButtonShowErrorClick(this, new ButtonShowErrorClickEventArgs(ButtonShowErrorClickEventArgs.eKind.Close));
                }
            }
        }
        /// <summary>
        /// Handles are copied to an array before the loop. Forms that are already minimized are
        /// skipped, so their saved state is left unchanged.
        /// </summary>
        void btnShowDesktop_Click(object sender, CommandEventArgs e)
        {
            foreach (IntPtr item in (from a in MainCommandBar.Commands.OfType<UICommand>() where a.Tag != null && a.Tag is FormData select (a.Tag as FormData).FormHandel).ToArray())
            {
                #region پنهان کردن فرم و ذخیره سازی وضیعت قبلی فرم
                // Finds an open, not-minimized form with this handle; if none exists, such as a
                // form closed without removing its button, nothing happens.
                var HideForm = (from a in Application.OpenForms.OfType<Form>() where a.WindowState != FormWindowState.Minimized && a.Handle == item select a).FirstOrDefault();
                if (HideForm != null)
                {
                    // Stores the form's current state, for example Maximized, in its button's
                    // FormData so Command_Click can restore it after Show.
                    var uiCommand = (from a in MainCommandBar.Commands.OfType<UICommand>() where a.Tag != null && a.Tag is FormData && (a.Tag as FormData).FormHandel == HideForm.Handle select a).FirstOrDefault();
                    if (uiCommand != null && uiCommand.Tag is FormData)
                    {
                        (uiCommand.Tag as FormData).WindowState = HideForm.WindowState;
                    }
                    // Hide only makes the form invisible; its handle and button stay in place so
                    // the button can find it again.
                    HideForm.Hide();
                }
                #endregion
            }
        }
        /// <summary>
        /// Does nothing until a search box has been assigned through YearSearchBox.
        /// </summary>
        void btnChangeYear_Click(object sender, CommandEventArgs e)
        {
            if (YearSearchBox != null)
            {
                YearSearchBox.Show();
            }
        }
        /// <summary>
        /// Updates only the saved state in the button's Tag and never touches the form itself; an
        /// unknown handle is ignored.
        /// </summary>
        void SetFormWindowState(IntPtr frmHandel, FormWindowState WindowState)
        {
            var uiCommand = (from a in MainCommandBar.Commands.OfType<UICommand>() where a.Tag != null && a.Tag is FormData && (a.Tag as FormData).FormHandel == frmHandel select a).FirstOrDefault();
            if (uiCommand != null)
            {
                (uiCommand.Tag as FormData).WindowState = WindowState;
            }
        }
        /// <summary>
        /// The command key is "btn" plus the handle's decimal text, so a handle of 6699 gives
        /// "btn6699". The saved state starts as Normal. Invalidate forces the bar to repaint with
        /// the new button.
        /// </summary>
        void AddFormTitle(string frmCaption, IntPtr frmHandel, Icon icon)
        {
            #region ایجاد فرم پیش فرض در تولبار
            UICommand tempCommand = new UICommand("btn" + frmHandel.ToString());
            tempCommand.Click += Command_Click;
            tempCommand.Text = frmCaption;
            tempCommand.Tag = new FormData(frmHandel, FormWindowState.Normal);
            tempCommand.Icon = icon;
            MainCommandBar.Commands.Add(tempCommand);
            MainCommandBar.Invalidate();
            #endregion
        }
        /// <summary>
        /// Marks the button as active first, then looks up the open form that has the button's
        /// handle.
        /// </summary>
        void Command_Click(object sender, CommandEventArgs e)
        {
            if (e.Command.Tag is FormData)
            {
                SetFormActive((e.Command.Tag as FormData).FormHandel);
            }
            var frmOpen = (from a in Application.OpenForms.OfType<Form>() where (e.Command.Tag != null && e.Command.Tag is FormData && a.Handle == (e.Command.Tag as FormData).FormHandel) select new { Form = a, WindowState = (e.Command.Tag as FormData).WindowState }).FirstOrDefault();
            if (frmOpen != null)
            {
                #region نمایش فرم پنهان شده و حفظ وضیعت قبلی فرم متناسب با ذخیره سازی انجام گرفته در نمایش میز کار
                // An invisible form here is one hidden by show desktop. Show runs first and the
                // saved state is applied afterwards, so a form saved as Maximized comes back
                // maximized.
                if (frmOpen.Form.Visible == false)
                {
                    frmOpen.Form.Show();
                    frmOpen.Form.WindowState = frmOpen.WindowState;
                }
                else
                {
                    frmOpen.Form.Activate();
                }
                #endregion
            }
        }
        /// <summary>
        /// Moves the single check mark to the matching form button; if no button matches the
        /// handle, the current marks are left as they are.
        /// </summary>
        void SetFormActive(IntPtr frmHandel)
        {
            var uiCommand = (from a in MainCommandBar.Commands.OfType<UICommand>() where a.Tag != null && a.Tag is FormData && (a.Tag as FormData).FormHandel == frmHandel select a).FirstOrDefault();
            if (uiCommand != null)
            {
                foreach (UICommand tmpCommand in MainCommandBar.Commands)
                {
                    tmpCommand.Checked = Janus.Windows.UI.InheritableBoolean.False;
                }
                uiCommand.Checked = Janus.Windows.UI.InheritableBoolean.True;
            }
        }
        /// <summary>
        /// Removes only the first button that matches the handle. An unknown handle is ignored.
        /// </summary>
        void DeleteFormTitle(IntPtr frmHandel)
        {
            var uiCommand = (from a in MainCommandBar.Commands.OfType<UICommand>() where a.Tag != null && a.Tag is FormData && (a.Tag as FormData).FormHandel == frmHandel select a).FirstOrDefault();
            if (uiCommand != null)
            {
                MainCommandBar.Commands.Remove(uiCommand);
                MainCommandBar.Invalidate();
            }
        }

        #region متدهای ارتباطی بین کنترل و فرم های مدیر
        /// <summary>
        /// Sets the toggle to its open state (down arrow, Tag 1) without a click, so the next click
        /// closes, and raises Open for listeners.
        /// </summary>
        public void SetOpen()
        {
            Commands["_btnShowError"].Image = Resources.arrow_down;
            Commands["_btnShowError"].Tag = 1;
            if (ButtonShowErrorClick != null)
            {
                ButtonShowErrorClick(this, new ButtonShowErrorClickEventArgs(ButtonShowErrorClickEventArgs.eKind.Open));
            }
        }
        /// <summary>
        /// The mirror of SetOpen: sets the up arrow and Tag 0, so the next click opens, and raises
        /// Close.
        /// </summary>
        public void SetClose()
        {
            Commands["_btnShowError"].Image = Resources.arrow_up;
            Commands["_btnShowError"].Tag = 0;
            if (ButtonShowErrorClick != null)
            {
                ButtonShowErrorClick(this, new ButtonShowErrorClickEventArgs(ButtonShowErrorClickEventArgs.eKind.Close));
            }
        }
        /// <summary>
        /// Removes and disposes only the form buttons, found by their FormData Tag. The fixed
        /// buttons stay because their Tags are null or an int. ToList takes a snapshot so removal
        /// does not disturb the query.
        /// </summary>
        public void Clear()
        {
            foreach (UICommand item in (from a in MainCommandBar.Commands.OfType<UICommand>() where a.Tag is FormData select a).ToList())
            {
                MainCommandBar.Commands.Remove(item);
                item.Dispose();
            }
            MainCommandBar.Invalidate();
        }
        /// <summary>
        /// Takes the first four characters of each value only when it is exactly 10 characters
        /// long; otherwise that year becomes empty. Errors are returned as a CustomException
        /// instead of being thrown.
        /// </summary>
        public CustomException SetYearCaption(string FromYear, string ToYear)
        {
            CustomException tempException = null;
            try
            {
                string fromYear = (FromYear.Length == 10) ? FromYear.Substring(0, 4) : "";
                string toYear = (ToYear.Length == 10) ? ToYear.Substring(0, 4) : "";
                // With "1392/01/01" and "1392/12/29" both years are "1392", so the caption is
                // "1392". With "1392/01/01" and "1393/12/29" the last branch produces "92-93". If
                // both values are invalid, both years are empty and the caption becomes empty.
                if (fromYear == toYear)
                {
                    Commands["_btnChangeYear"].Text = fromYear;
                }
                else if (toYear == string.Empty)
                {
                    Commands["_btnChangeYear"].Text = fromYear;
                }
                else if (toYear != string.Empty)
                {
                    // Reached whenever the years differ and toYear is not empty. If fromYear is
                    // empty here, Substring throws, and the catch returns the error.
                    Commands["_btnChangeYear"].Text = fromYear.Substring(2, 2) + "-" + toYear.Substring(2, 2);
                }
            }
            catch (System.Exception ex)
            {
                tempException = new CustomException("SetYearCaption : " + ex.Message);
            }
            return tempException;
        }
        #endregion
    }
    /// <summary>
    /// Payload for ButtonShowErrorClick; Kind tells listeners whether the messages view should open
    /// or close.
    /// </summary>
    public class ButtonShowErrorClickEventArgs
    {
        public ButtonShowErrorClickEventArgs(eKind kind)
        {
            Kind = kind;
        }
        public enum eKind
        {
            Open,
            Close,
        }
        public eKind Kind { get; private set; }
    }
}
