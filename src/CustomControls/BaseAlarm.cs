/*
 * Shows alarm messages to the user in three ways, each through a static form that is reused while
 * it exists: a balloon near the bottom-right corner of the primary screen, an alarm dialog, and a
 * reminder form loaded by reflection from a separate assembly. ShowBallon queues messages and
 * calls showballon, which shows the balloon without taking focus, restarts its timer and fades it
 * in. When the balloon invokes its OnTick callback, HideBallon fades it out on a background
 * thread. Both fade loops read the balloon timer's Enabled flag, so a new show interrupts a
 * running hide.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Data;
using System.Reflection;

namespace CustomControls
{
    public class BaseAlarm
    {
        public class CMessage
        {
            public string Message;
            public string DllName; 
            public string ClassName;
            public string MethodName;
            public int FormId; 
            public string FormName;
            public string FormCaption;
            public int ScheduleId;
            public int SchedaleUserId;
            public Link OnClick;
            public int AlarmHeaderId;
            public int AlarmDetailId;
            public int Tag;
            public DataTable dt;
            public string OtherInfo;
            public int JobId = 0;
            public string JobName = null;
        }

        public delegate void DelActive(int ScheduleId);

        public delegate void Link();

        [DllImport("user32.dll", EntryPoint = "SetWindowPos")]
        static extern bool SetWindowPos(int hWnd, int hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);

        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        /// <summary>
        /// Shows the form and keeps it above non-topmost windows without activating it, so focus
        /// stays in whatever window the user is working in.
        /// </summary>
        private static void ShowInactiveTopmost(Form frm)
        {
            // SW_SHOWNOACTIVATE
            ShowWindow(frm.Handle, 4);
            // HWND_TOPMOST, SWP_NOACTIVATE
            SetWindowPos(frm.Handle.ToInt32(), -1,
            frm.Left, frm.Top, frm.Width, frm.Height,
            16u);
        }

        public static FrmAlarmDialog dialog;
        public static Form dialogPM;

        public static FrmBalloon _ballon = new FrmBalloon();
        public static object Fdata; 



        /// <summary>
        /// True from a showballon call until HideBallon runs, so only the first show in that span
        /// starts a fade-in.
        /// </summary>
        private static bool _ballonIsShowing = false;

        /// <summary>
        /// Set after the first show, so the balloon is moved to the corner only once and keeps
        /// whatever location it has afterwards.
        /// </summary>
        private static bool _sf = false;

        public static void ShowBallon(List<CMessage> Messages)
        {
            _ballon.AddMessage(Messages);

            showballon();
        }

        /// <summary>
        /// This method displays the balloon form.
        /// </summary>
        private static void showballon()
        {
            try
            {
                _ballon.OnTick = () => HideBallon();

                ShowInactiveTopmost(_ballon);

                // Stop then Start restarts the countdown, so each new batch gets a full display
                // period; setting Enabled to true also ends any fade-out loop HideBallon is
                // running.
                _ballon._ballontimer.Stop();
                _ballon._ballontimer.Enabled = true;
                _ballon._ballontimer.Start();

                // Example: with a 1920 by 1040 working area and a 300 by 100 balloon, the first
                // position is (1610, 940), 10 pixels from the right edge and flush with the bottom
                // of the working area.
                if (!_sf)
                    _ballon.Location = new System.Drawing.Point(Screen.PrimaryScreen.WorkingArea.Width - _ballon.Width - 10, Screen.PrimaryScreen.WorkingArea.Height  - _ballon.Height  );

                _sf = true;

                if (!_ballonIsShowing)
                {
                    System.ComponentModel.BackgroundWorker w = new System.ComponentModel.BackgroundWorker();
                    w.DoWork += ((s, e) => {
                                              // Fade-in of at most 15 steps 45 ms apart, about 0.7
                                              // s, with opacity computed as i/20 so the last step
                                              // targets 14/20 = 0.7; it stops early once
                                              // HideBallon disables the timer. Opacity is set
                                              // through Invoke because this runs on a worker
                                              // thread.
                                              for (int i = 0; i < 15 && _ballon._ballontimer.Enabled; i++ )
                                              {
                                                     System.Threading.Thread t = new System.Threading.Thread(() => {
                                                                                                                     _ballon.Invoke(new System.Threading.ParameterizedThreadStart((object o) => { _ballon.Opacity = (double)o; }), (double)i / 20);
                                                                                                                   })   ;
                                                     t.Start();
                                                     System.Threading.Thread.Sleep(45);
                                               }
                                             });
                    w.RunWorkerAsync();
                }

                _ballonIsShowing = true;

                Console.Beep();
            }
            catch { }
        }

        /// <summary>
        /// Synchronized locks on the BaseAlarm type for the call, so concurrent callbacks run one
        /// at a time; the lock covers only starting the fade thread, not the fade itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        private static void HideBallon()
        {
            try
            {
                _ballonIsShowing = false;

                _ballon._ballontimer.Enabled = false;

                new System.Threading.Thread(new System.Threading.ThreadStart(() =>
                {
                    int i = 0;
                    // The fade-out runs only while the timer stays disabled, so a new ShowBallon that
                    // restarts the timer keeps the balloon visible. At 0.02 per 70 ms a fade from
                    // 0.7 takes about 35 steps, roughly 2.5 s.
                    while (_ballon.Opacity > 0 && !_ballon._ballontimer.Enabled)
                    {
                        _ballon.Invoke(new System.Threading.ThreadStart(() => { _ballon.Opacity -= 0.02; }));
                        System.Threading.Thread.Sleep(70);
                        i++;
                    }

                    // The balloon is hidden only if no new show re-enabled the timer during the
                    // fade; otherwise it is left visible for that show.
                    if (!_ballon._ballontimer.Enabled)
                        _ballon.Invoke(new System.Threading.ThreadStart(() => { _ballon.Hide(); }));
                })) { IsBackground = true }.Start();
            }
            catch
            { }
        }

        public static void ShowDialogAlarm(List<CMessage> Messages)
        {   
            // A new dialog is created only when none exists or the previous one was disposed;
            // otherwise the messages are appended to the open dialog.
            if (dialog == null || dialog.IsDisposed)
            {
                dialog = new FrmAlarmDialog();
                dialog.AddMessage(Messages);
            }
            else
            {
                dialog.AddMessage(Messages);
            }

            Console.Beep();

            dialog.TopMost = true;

            dialog.Show();
        }

        public static void ShowDialogPMAlarm(object FData,DataTable dt,  string ExePath_EndedWithSlash)
        {
            // When an undisposed reminder form already exists, FData and dt are not passed to it;
            // it is only made topmost again.
            if (dialogPM == null || dialogPM.IsDisposed)
            {
                string AppPath = string.Empty;

                AppPath = ExePath_EndedWithSlash + "ProdCalF.dll";
                try
                {

                    // Needs ExePath_EndedWithSlash to end with a path separator and
                    // ProdCalF.frmReminder to have a constructor taking these two arguments; a
                    // missing file, type or constructor lands in the empty catch, and dialogPM
                    // gets no new form.
                    dialogPM = Activator.CreateInstance(System.Reflection.Assembly.LoadFrom(AppPath).GetType("ProdCalF.frmReminder", true)
               , new object[] { FData, dt }) as Form;

                    PropertyInfo pinfo;
                    // Each property is set only when the type exposes it, so a form lacking either
                    // one is still kept.
                    pinfo = dialogPM.GetType().GetProperty("ShowFormInToolBar");

                    if (pinfo != null)
                        pinfo.SetValue(dialogPM, true, null);

                    pinfo = dialogPM.GetType().GetProperty("Text");

                    if (pinfo != null)
                        pinfo.SetValue(dialogPM, "نمایش آلارم های نت", null); 

                    dialogPM.BringToFront();
                }
                catch (Exception)
                {
                    
                }
            }

            Console.Beep();

            if (dialogPM != null)
                dialogPM.TopMost = true;
        }

    }   

}//End-- namespace CustomControls
