using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DataApp;
using MHMiddle;

namespace Main
{
    /// <summary>
    /// The desktop of the main window: the session's user, place and financial year over the
    /// user's wallpaper, and the buttons of the desktop's commands, which it hands to the main
    /// window through CommandClick.
    /// </summary>
    public class frmCurrentInfo : Form
    {
        public enum CommandType { ReEnter, Place, Portal, Tel, frmMessage, frmReminder, SetUserVisual, DesktopButtonClick, GetRibbonCommand, GridFont, ArchiveLog, SelectWallpaper, Setting, Chat }

        public class CommandClickArgs : EventArgs
        {
            public CommandClickArgs(CommandType CommandType, object Tag)
            {
                _CommandType = CommandType;
                _Tag = Tag;
            }

            public CommandType _CommandType;
            public object _Tag;
        }

        public event EventHandler<CommandClickArgs> CommandClick;

        private const string WallpaperControl = "Wallpaper";
        private readonly TData FData;
        private readonly Label lblInfo;
        private readonly FlowLayoutPanel pnlCommands;

        public frmCurrentInfo(TData AData)
        {
            FData = AData;
            FormBorderStyle = FormBorderStyle.None;
            ControlBox = false;
            ShowInTaskbar = false;
            RightToLeft = RightToLeft.Yes;
            BackgroundImageLayout = ImageLayout.Stretch;
            BackColor = Color.SteelBlue;
            Dock = DockStyle.Fill;
            lblInfo = new Label { Dock = DockStyle.Top, Height = 60, BackColor = Color.Transparent, ForeColor = Color.White, Font = new Font("Tahoma", 10f, FontStyle.Bold), Padding = new Padding(10) };
            pnlCommands = new FlowLayoutPanel { Dock = DockStyle.Right, Width = 130, BackColor = Color.Transparent, FlowDirection = FlowDirection.TopDown };
            AddCommand("ورود مجدد", CommandType.ReEnter);
            AddCommand("تغییر محل", CommandType.Place);
            AddCommand("پیامها", CommandType.frmMessage);
            AddCommand("یادآوری", CommandType.frmReminder);
            AddCommand("گفتگو", CommandType.Chat);
            AddCommand("پورتال", CommandType.Portal);
            AddCommand("تلفن", CommandType.Tel);
            AddCommand("قلم جدولها", CommandType.GridFont);
            AddCommand("بایگانی رویدادها", CommandType.ArchiveLog);
            AddCommand("تصویر زمینه", CommandType.SelectWallpaper);
            AddCommand("تنظیمات", CommandType.Setting);
            Controls.Add(pnlCommands);
            Controls.Add(lblInfo);
        }

        private void AddCommand(string Text, CommandType Type)
        {
            var btn = new Button { Text = Text, Width = 120, Height = 26, BackColor = SystemColors.Control };
            btn.Click += delegate
            {
                if (Type == CommandType.SelectWallpaper && !SelectWallpaper())
                    return;
                RaiseCommand(Type, null);
            };
            pnlCommands.Controls.Add(btn);
        }

        /// <summary>Raises CommandClick; the handler may hand a result back in the returned args' _Tag.</summary>
        public CommandClickArgs RaiseCommand(CommandType Type, object Tag)
        {
            var args = new CommandClickArgs(Type, Tag);
            if (CommandClick != null)
                CommandClick(this, args);
            return args;
        }

        /// <summary>Shows the session's user, place and financial year.</summary>
        public void SetPlaceInfo()
        {
            var ss = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            if (ss == null)
                return;
            lblInfo.Text = "کاربر: " + ss.UserName + "    محل: " + ss.PlaceDesc + "    سال مالی: " + ss.YearDesc
                + Environment.NewLine + ss.YearStartDate + " - " + ss.YearEndDate;
        }

        /// <summary>Shows the wallpaper that the user chose for the place, or none.</summary>
        public void ChangeWallpaper(int UserId, int PlaceId)
        {
            string file = "";
            new UserSetting(FData.MiddleLayer).LoadOtherFormInfo(FData.SessionId, UserId, PlaceId, GetType().Name, WallpaperControl, "", ref file);
            var old = BackgroundImage;
            BackgroundImage = !string.IsNullOrEmpty(file) && File.Exists(file) ? Image.FromFile(file) : null;
            if (old != null)
                old.Dispose();
        }

        /// <summary>Asks for a picture and keeps it as the user's wallpaper of the place.</summary>
        private bool SelectWallpaper()
        {
            using (var dlg = new OpenFileDialog { Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.gif" })
            {
                if (dlg.ShowDialog() != DialogResult.OK)
                    return false;
                var ss = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
                var err = new UserSetting(FData.MiddleLayer).SaveOtherFormInfo(dlg.FileName, FData.SessionId, ss.UserId, ss.PlaceId, GetType().Name, WallpaperControl, "");
                if (err != null)
                    FData.MiddleLayer.MessageCenter.ShowMessage(err.Message);
                return err == null;
            }
        }
    }
}
