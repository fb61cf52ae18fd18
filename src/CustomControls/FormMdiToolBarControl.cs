/*
 * Keeps a bottom command bar of taskbar-style buttons, one per open form, each tagged with a
 * FormData that holds the form's window handle and its last saved window state. Outside code
 * registers, activates, updates and removes forms by handle through the exposed Action delegates,
 * and every lookup finds the button by matching that handle in the bar's commands. Left clicks on
 * fixed buttons go through uiCommandBar1_CommandClick; left clicks on form buttons go to
 * Command_Click; a right click on a form button opens a context menu whose items act on the
 * remembered button. Closing and hiding act on forms found in Application.OpenForms by handle.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.UI.CommandBars;
using Types;

namespace CustomControls
{
    public partial class FormMdiToolBarControl : UserControl
    {
        /// <summary>
        /// Same bar as uiCommandBar1, assigned in the constructor; it holds the fixed buttons plus
        /// one button per tracked form.
        /// </summary>
        private UICommandBar MainCommandBar;
        /// <summary>
        /// Tag payload for context menu items, so tsi_Click can pick the action from the item's
        /// kind.
        /// </summary>
        public class MenuItemInfo
        {
            public MenuItemInfo(eMenuItemKind menuItemKind)
            {
                MenuItemKind = menuItemKind;
            }
            public eMenuItemKind MenuItemKind { get; set; }
        }
        /// <summary>
        /// Tag payload for per-form buttons; WindowState is written on hide and by
        /// SetFormWindowState, and read back when the form is shown again.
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
        public enum eMenuItemKind
        {
            CloseThisWindow,
            CloseAllWindow,
            CloseAllWindowButThis,
            ShowThisWindow,
            ShowDesktop,
            CreateNewWindow
        }

        const int SW_SHOWNORMAL = 1; //{ Restores a minimized window and activates it, restoring the window to its original size and position }
        const int SW_SHOW = 5;       //{ Activates the window and displays it in its current size and position }

        private SearchBox _yearSearchBox;
        public SearchBox YearSearchBox
        {
            get { return _yearSearchBox; }
            set { _yearSearchBox = value; }
        }
        /// <summary>
        /// When the default color scheme of the supplied manager uses themes, the command manager
        /// follows it; otherwise the manager is detached and the Standard style is forced.
        /// </summary>
        public Janus.Windows.Common.VisualStyleManager VisualStyleManager
        {
            set
            {

                if (value.ColorSchemes[value.DefaultColorScheme].UseThemes)
                {
                    this.uiCommandManager1.VisualStyleManager = value;
                }
                else
                {
                    this.uiCommandManager1.VisualStyleManager = null;
                    this.uiCommandManager1.VisualStyle = Janus.Windows.UI.VisualStyle.Standard;
                }
            }
        }

        ContextMenuStrip _Menu;
        /// <summary>
        /// Form button the context menu was last opened on; set only in uiCommandBar1_MouseDown and
        /// only to a button whose Tag is a FormData.
        /// </summary>
        private UICommand MenuOpenOnThisCommand { get; set; }
        /// <summary>
        /// Builds the context menu once, on first access, and reuses it; each action item carries a
        /// MenuItemInfo so one handler, tsi_Click, serves all of them.
        /// </summary>
        private ContextMenuStrip Menu
        {

            get
            {
                if (_Menu == null)
                {
                    _Menu = new ContextMenuStrip();

                    ToolStripItem tsi = _Menu.Items.Add("بستن این پنجره");
                    tsi.Name = "CloseThisWindow";
                    tsi.Tag = new MenuItemInfo(eMenuItemKind.CloseThisWindow);
                    tsi.Click += new EventHandler(tsi_Click);
                    _Menu.Items.Add(tsi);

                    tsi = _Menu.Items.Add("بستن همه");
                    tsi.Name = "CloseAllWindow";
                    tsi.Tag = new MenuItemInfo(eMenuItemKind.CloseAllWindow);
                    tsi.Click += new EventHandler(tsi_Click);
                    _Menu.Items.Add(tsi);

                    tsi = _Menu.Items.Add("بستن همه به جزء این");
                    tsi.Name = "CloseAllWindowButThis";
                    tsi.Tag = new MenuItemInfo(eMenuItemKind.CloseAllWindowButThis);
                    tsi.Click += new EventHandler(tsi_Click);
                    _Menu.Items.Add(tsi);

                    tsi = _Menu.Items.Add("-");
                    _Menu.Items.Add(tsi);


                    tsi = _Menu.Items.Add("نمایش این پنجره");
                    tsi.Name = "ShowThisWindow";
                    tsi.Tag = new MenuItemInfo(eMenuItemKind.ShowThisWindow);
                    tsi.Click += new EventHandler(tsi_Click);
                    _Menu.Items.Add(tsi);


                    tsi = _Menu.Items.Add("نمایش میز کار");
                    tsi.Name = "ShowDesktop";
                    tsi.Tag = new MenuItemInfo(eMenuItemKind.ShowDesktop);
                    tsi.Click += new EventHandler(tsi_Click);
                    _Menu.Items.Add(tsi);

                }
                return _Menu;
            }
        }
        /// <summary>
        /// Closes the open form with the given handle and returns any exception wrapped in a
        /// CustomException instead of throwing; null means success or no such form.
        /// </summary>
        private CustomException CloseOneWindow(IntPtr FormHandel)
        {
            CustomException ReturnValue = null;
            try
            {
                var x = Application.OpenForms.OfType<Form>().Where(a => a.Handle == FormHandel).Select(b => new { b }).FirstOrDefault();
                if (x != null)
                {
                    x.b.Close();
                    // Close can be cancelled by the form's closing handlers, so the button is
                    // removed only if the form has really left OpenForms.
                    if (!Application.OpenForms.OfType<Form>().Contains(x.b)) DeleteFormTitle(FormHandel);
                }
            }
            catch (Exception ex)
            {
                ReturnValue = new CustomException("CloseOneWindow : " + ex.Message);
            }
            return ReturnValue;
        }
        private CustomException CloseAllWindow()
        {
            // IntPtr.Zero means no exception, so every tracked form is closed.
            return CloseAllWindow(IntPtr.Zero);
        }
        private CustomException CloseAllWindow(IntPtr AllExceptThisWindow)
        {
            CustomException ReturnValue = null;
            try
            {
                // Handles are copied into an array first because CloseOneWindow removes buttons
                // from the same Commands collection, which must not change while it is being
                // enumerated.
                var handelslist = MainCommandBar.Commands.OfType<UICommand>().Where(a => a.Tag != null && a.Tag is FormData && (AllExceptThisWindow == IntPtr.Zero || (IntPtr)(a.Tag as FormData).FormHandel != AllExceptThisWindow)).Select(a => (a.Tag as FormData).FormHandel).ToArray();

                for (int i = 0; i < handelslist.Length; i++)
                {
                    var handel = handelslist[i];
                    CloseOneWindow(handel);
                }
            }
            catch (Exception ex)
            {
                ReturnValue = new CustomException("CloseAllWindow : " + ex.Message);
            }
            return ReturnValue;

        }
        /// <summary>
        /// Runs the chosen menu action against MenuOpenOnThisCommand; nothing happens if no form
        /// button has been right-clicked yet.
        /// </summary>
        void tsi_Click(object sender, EventArgs e)
        {
            ToolStripItem tsi = sender as ToolStripItem;
            if (MenuOpenOnThisCommand == null) return;
            if (tsi.Tag != null && tsi.Tag is MenuItemInfo)
            {
                switch ((tsi.Tag as MenuItemInfo).MenuItemKind)
                {
                    case eMenuItemKind.CreateNewWindow:
                        break;
                    case eMenuItemKind.CloseThisWindow:
                        CloseOneWindow((MenuOpenOnThisCommand.Tag as FormData).FormHandel);
                        break;
                    case eMenuItemKind.CloseAllWindow:
                        CloseAllWindow();
                        break;
                    case eMenuItemKind.CloseAllWindowButThis:
                        CloseAllWindow(((MenuOpenOnThisCommand.Tag as FormData).FormHandel));
                        break;
                    case eMenuItemKind.ShowThisWindow:
                        // Reuses the normal left-click path, so the form is shown with its saved
                        // state or activated.
                        Command_Click(MainCommandBar, new CommandEventArgs(MenuOpenOnThisCommand));
                        break;
                    case eMenuItemKind.ShowDesktop:
                        // Show-desktop hides every tracked form, not only the one the menu was
                        // opened on.
                        btnShowDesktop_Click(MenuOpenOnThisCommand, new CommandEventArgs(MenuOpenOnThisCommand));
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Images are set after InitializeComponent because the commands exist only from then on;
        /// MainCommandBar must be assigned here before any other method runs.
        /// </summary>
        public FormMdiToolBarControl()
        {
            InitializeComponent();
            _btnStart.Image = global::CustomControls.Properties.Resources._1356886509_knewstuff;
            btnShowMess.Image = CustomControls.Properties.Resources.arrow_up;
            _btnShowDesktop.Image = CustomControls.Properties.Resources.showdesktop;
            _btnChangeYear.Image = CustomControls.Properties.Resources.date;
            MainCommandBar = this.uiCommandBar1;
        }
        /// <summary>
        /// Only a right click on a per-form button opens the menu; that button becomes the only
        /// checked command so the user sees which window the menu acts on.
        /// </summary>
        private void uiCommandBar1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                UICommand com1 = ((UICommandBar)sender).GetCommandAt(new Point(e.X, e.Y));
                if (com1 != null && com1.Tag != null && com1.Tag is FormData)
                {

                    MenuOpenOnThisCommand = com1;
                    // The menu is shown in screen coordinates, so the bar-relative mouse point is
                    // converted first.
                    Point p = MainCommandBar.PointToScreen(new Point(e.X, e.Y));
                    foreach (UICommand c in MainCommandBar.Commands)
                    {
                        c.Checked = Janus.Windows.UI.InheritableBoolean.False;
                    }
                    com1.Checked = Janus.Windows.UI.InheritableBoolean.True;

                    Menu.Show(p);

                }
            }
        }
        public event EventHandler ButtonStartClick;
        void btnStart_Click(object sender, CommandEventArgs e)
        {
            if (ButtonStartClick != null) ButtonStartClick(this, new EventArgs());
        }

        public delegate void OnButtonShowErrorClick(object sender, ButtonShowErrorClickEventArgs e);
        public event OnButtonShowErrorClick ButtonShowErrorClick;
        /// <summary>
        /// Toggles the messages button between two states and raises ButtonShowErrorClick with Open
        /// or Close. The Tag starts as the string "0" from the designer and later holds the ints 0
        /// or 1, so it is compared through ToString, which covers both.
        /// </summary>
        void btnShowError_Click(object sender, CommandEventArgs e)
        {
            if ((sender as UICommand).Tag.ToString() == "0")
            {
                (sender as UICommand).Image = global::CustomControls.Properties.Resources.arrow_down;
                (sender as UICommand).Tag = 1;
                (sender as UICommand).ToolTipText = "عدم نمایش پیغام های سیستم";
                if (ButtonShowErrorClick != null) ButtonShowErrorClick(this, new ButtonShowErrorClickEventArgs(ButtonShowErrorClickEventArgs.eKind.Open));
            }
            else if ((sender as UICommand).Tag.ToString() == "1")
            {
                (sender as UICommand).Image = global::CustomControls.Properties.Resources.arrow_up;
                (sender as UICommand).Tag = 0;
                (sender as UICommand).ToolTipText = "نمایش پیغام های سیستم";
                if (ButtonShowErrorClick != null) ButtonShowErrorClick(this, new ButtonShowErrorClickEventArgs(ButtonShowErrorClickEventArgs.eKind.Close));

            }
        }
        /// <summary>
        /// Hides every tracked form that is not minimized, first saving its current window state
        /// into its button's FormData so Command_Click can restore it after Show. Minimized forms
        /// are left as they are.
        /// </summary>
        void btnShowDesktop_Click(object sender, CommandEventArgs e)
        {
            foreach (var item in MainCommandBar.Commands.OfType<UICommand>().Where(a => a.Tag != null && a.Tag is FormData).Select(a => (a.Tag as FormData).FormHandel))
            {
                Form HideForm = Application.OpenForms.OfType<Form>().Where(a => a.WindowState != FormWindowState.Minimized && a.Handle == item).FirstOrDefault();
                if (HideForm != null)
                {

                    UICommand oneForm = MainCommandBar.Commands.OfType<UICommand>().Where(a => a.Tag != null && a.Tag is FormData && (a.Tag as FormData).FormHandel == HideForm.Handle).FirstOrDefault();
                    if (oneForm != null && oneForm.Tag is FormData) (oneForm.Tag as FormData).WindowState = HideForm.WindowState;
                    HideForm.Hide();
                }
            }
        }
        void btnChangeYear_Click(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            if (YearSearchBox != null) YearSearchBox.Show();
        }

        /// <summary>
        /// The private methods are handed out as delegates, so outside code can add, activate,
        /// remove and update form buttons without calling the methods directly.
        /// </summary>
        public System.Action<string, IntPtr, Icon> AddFormTitleAction { get { return AddFormTitle; } }
        public System.Action<IntPtr> SetFormActiveAction { get { return SetFormActive; } }
        public System.Action<IntPtr> DeleteFormTitleAction { get { return DeleteFormTitle; } }
        public System.Action<IntPtr, FormWindowState> SetFormWindowStateAction { get { return SetFormWindowState; } }


        /// <summary>
        /// Records a form's window state on its button; a handle with no button is ignored.
        /// </summary>
        private void SetFormWindowState(IntPtr frmHandel, FormWindowState WindowState)
        {
            UICommand oneForm = MainCommandBar.Commands.OfType<UICommand>().Where(a => a.Tag != null && a.Tag is FormData && (IntPtr)(a.Tag as FormData).FormHandel == frmHandel).FirstOrDefault();
            if (oneForm != null) (oneForm.Tag as FormData).WindowState = WindowState;
        }
        /// <summary>
        /// Adds a button keyed "btn" plus the handle text, with its own Click handler; the state
        /// starts as Normal until SetFormWindowState or a hide replaces it.
        /// </summary>
        private void AddFormTitle(string frmCaption, IntPtr frmHandel, Icon icon)
        {
            UICommand btn = new UICommand("btn" + frmHandel.ToString());
            btn.Click += new CommandEventHandler(Command_Click);
            btn.Text = frmCaption;
            btn.Tag = new FormData(frmHandel, FormWindowState.Normal);
            btn.Icon = icon;
            MainCommandBar.Commands.Add(btn);
            MainCommandBar.Invalidate();
        }
        /// <summary>
        /// Marks the clicked form's button as active, then shows a hidden form and restores its
        /// saved window state, or only activates a visible one. The window state is set after Show,
        /// so a form hidden while maximized comes back maximized.
        /// </summary>
        void Command_Click(object sender, CommandEventArgs e)
        {
            if (e.Command.Tag is FormData) SetFormActive((e.Command.Tag as FormData).FormHandel);
            var Form = Application.OpenForms.OfType<Form>().Where(a => e.Command.Tag != null && e.Command.Tag is FormData && a.Handle == (e.Command.Tag as FormData).FormHandel).Select(b => new { Form = b, WindowState = (e.Command.Tag as FormData).WindowState }).FirstOrDefault();
            if (Form != null)
                if (!Form.Form.Visible)
                {
                    Form.Form.Show();
                    Form.Form.WindowState = Form.WindowState;
                }
                else Form.Form.Activate();
        }
        /// <summary>
        /// Leaves only the matching button checked; if no button has the handle, the checks are not
        /// changed.
        /// </summary>
        private void SetFormActive(IntPtr frmHandel)
        {
            UICommand oneForm = MainCommandBar.Commands.OfType<UICommand>().Where(a => a.Tag != null && a.Tag is FormData && (IntPtr)(a.Tag as FormData).FormHandel == frmHandel).FirstOrDefault();
            if (oneForm != null)
            {
                foreach (UICommand c in MainCommandBar.Commands)
                {
                    c.Checked = Janus.Windows.UI.InheritableBoolean.False;
                }
                oneForm.Checked = Janus.Windows.UI.InheritableBoolean.True;
            }
        }
        /// <summary>
        /// Removes the button for the handle and repaints; a handle with no button is ignored.
        /// </summary>
        private void DeleteFormTitle(IntPtr frmHandel)
        {
            UICommand oneForm = MainCommandBar.Commands.OfType<UICommand>().Where(a => a.Tag != null && a.Tag is FormData && (IntPtr)(a.Tag as FormData).FormHandel == frmHandel).FirstOrDefault();
            if (oneForm != null)
            {
                MainCommandBar.Commands.Remove(oneForm);
                MainCommandBar.Invalidate();
            }
        }
        /// <summary>
        /// Index 2 is the messages button, since the designer adds the fixed buttons in the order
        /// start, separator, messages, desktop, year, separator, and form buttons are appended
        /// after them. Unlike the click toggle, this does not change the tooltip.
        /// </summary>
        public void SetOpen()
        {
            uiCommandBar1.Commands[2].Image = global::CustomControls.Properties.Resources.arrow_down;
            uiCommandBar1.Commands[2].Tag = 1;
            if (ButtonShowErrorClick != null) ButtonShowErrorClick(this, new ButtonShowErrorClickEventArgs(ButtonShowErrorClickEventArgs.eKind.Open));
        }
        public void SetClose()
        {
            uiCommandBar1.Commands[2].Image = global::CustomControls.Properties.Resources.arrow_up;
            uiCommandBar1.Commands[2].Tag = 0;
            if (ButtonShowErrorClick != null) ButtonShowErrorClick(this, new ButtonShowErrorClickEventArgs(ButtonShowErrorClickEventArgs.eKind.Close));
        }
        /// <summary>
        /// Removes and disposes only the per-form buttons, leaving the fixed buttons in place;
        /// ToList takes a copy so the collection can be changed inside the loop.
        /// </summary>
        public void Clear()
        {
            foreach (var item in MainCommandBar.Commands.OfType<UICommand>().Where(a => a.Tag is FormData).Select(a => a).ToList())
            {
                MainCommandBar.Commands.Remove(item);
                item.Dispose();
            }
            MainCommandBar.Invalidate();
        }
        /// <summary>
        /// Shows a year caption on the year button, looked up by its key "Command3". A value counts
        /// only when it is exactly 10 characters long, and then only its first four are kept;
        /// otherwise it becomes empty. Equal parts, or an empty to part, show the from part alone,
        /// while differing parts show the last two characters of each. For example, from
        /// "ABCD??????" and to "WXYZ??????" give "CD-YZ". An empty from part with a non-empty to
        /// part makes Substring throw, and that exception is returned as a CustomException.
        /// </summary>
        public CustomException SetYearCaption(string FromYear, string ToYear)
        {
            CustomException ReturnValue = null;
            try
            {
                string tFromYear = FromYear.Length == 10 ? FromYear.Substring(0, 4) : "";
                string tToYear = ToYear.Length == 10 ? ToYear.Substring(0, 4) : "";

                if (tFromYear == tToYear)
                {
                    uiCommandManager1.CommandBars[0].Commands["Command3"].Text = tFromYear;
                }
                else if (tToYear == string.Empty)
                {
                    uiCommandManager1.CommandBars[0].Commands["Command3"].Text = tFromYear;
                }
                else if (tToYear != string.Empty)
                {
                    uiCommandManager1.CommandBars[0].Commands["Command3"].Text = tFromYear.Substring(2, 2) + "-" + tToYear.Substring(2, 2);
                }
            }
            catch (Exception ex)
            {
                ReturnValue = new CustomException("SetYearCaption : " + ex.Message);
            }
            return ReturnValue;

        }

        /// <summary>
        /// Routes clicks on the fixed buttons by reference comparison and passes null event args,
        /// which the target handlers never read; form buttons are not matched here because they
        /// have their own Click handler.
        /// </summary>
        private void uiCommandBar1_CommandClick(object sender, CommandEventArgs e)
        {
            if (e.Command == btnStatr)
            {
                btnStart_Click(e.Command, null);
            }
            if (e.Command == btnShowMess)
            {
                btnShowError_Click(e.Command, null);
            }
            if (e.Command == btnShowDesktop)
            {
                btnShowDesktop_Click(e.Command, null);
            }
            if (e.Command == btnShowYear)
            {
                btnChangeYear_Click(e.Command, null);
            }
        }

    }
}
