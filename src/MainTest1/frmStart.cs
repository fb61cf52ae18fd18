using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.Ribbon;
using Main;
using PinnedVisitButtons;
using SubMenuButtons;

namespace MainTest1
{
    /// <summary>
    /// The start menu of the bottom bar: the forms the user opened (pinned ones first), and one
    /// button for each drop-down of the ribbon whose menu lists its forms. Choosing a form opens
    /// it through the main window's OpenForm.
    /// </summary>
    public class frmStart : Form
    {
        private readonly PortalSync.PortalSyncHost.FormOpenHandler OpenForm;
        private readonly Panel pnlVisited;
        private readonly Panel pnlMenus;

        internal frmStart(Ribbon ribbon, List<MoreVisitItem> VisitedForms, PortalSync.PortalSyncHost.FormOpenHandler OpenForm)
        {
            this.OpenForm = OpenForm;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(420, 420);
            Location = new Point(Screen.PrimaryScreen.WorkingArea.Right - Width, Screen.PrimaryScreen.WorkingArea.Bottom - Height);
            Deactivate += delegate { Hide(); };
            pnlVisited = new Panel { Dock = DockStyle.Left, Width = 205, AutoScroll = true };
            pnlMenus = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
            Controls.Add(pnlMenus);
            Controls.Add(pnlVisited);

            // Dock Top stacks the last added on top: pinned forms are added last.
            foreach (MoreVisitItem item in VisitedForms.FindAll(v => !v.IsPinned))
                AddVisitButton(item);
            foreach (MoreVisitItem item in VisitedForms.FindAll(v => v.IsPinned))
                AddVisitButton(item);

            foreach (CommandBase cmd in ribbon.GetAllCommands())
            {
                var dd = cmd as DropDownCommand;
                if (dd == null || dd.Commands.Count == 0)
                    continue;
                var menu = new RibbonContextMenu { RightToLeft = RightToLeft.Yes };
                foreach (CommandBase sub in dd.Commands)
                {
                    var item = sub.Tag as MoreVisitItem;
                    if (item != null)
                        menu.Items.Add(sub.Text, null, delegate { Hide(); sub.PerformClick(); });
                }
                var btn = new SubMenuButton { Text = dd.Text, Image = dd.Image };
                btn.SetContextMenu(menu);
                pnlMenus.Controls.Add(btn);
            }
        }

        private void AddVisitButton(MoreVisitItem item)
        {
            var btn = new PinnedFormButton { Text = item.Caption, VisitItem = item, Height = 34 };
            btn.VisitRequested += (s, e) =>
            {
                Hide();
                OpenForm(e.DllName, e.FormName, e.Caption, e.FormID, false, e.GetFormIcon(), null, null);
            };
            pnlVisited.Controls.Add(btn);
        }
    }
}
