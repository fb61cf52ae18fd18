/*
 * Starts the Windows Forms program: it creates the shared TData object, records the executable
 * folder and a folder two levels above it, calls SetLanguageToPersian and installs a customised
 * fa-IR culture, then shows the login dialog modally. While the dialog is open, middle-layer job
 * events update its status label, and its success event builds and shows the main form. The main
 * form becomes the application's message loop only if the dialog ends with OK.
 */
using System;
using System.Windows.Forms;
using DataApp;
using Main;
using MHMiddle;
using Types;
using System.Globalization;
using System.Threading;
using System.IO;
using System.Runtime.InteropServices;

namespace App.Startup
{
    static class Launcher
    {
        [DllImport("User32.dll")]
        private static extern IntPtr LoadKeyboardLayout(String p0, uint p1);

        /// <summary>
        /// نقطه شروع برنامه
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            LocalClasses.FData = new TData(false, Types.eDBType.DevTest);
            LocalClasses.FData.ExePath_EndedWithSlash = Path.GetDirectoryName(Application.ExecutablePath) + System.IO.Path.DirectorySeparatorChar;
            
            //  بدست آوردن مسیر برنامه
            DirectoryInfo di = new DirectoryInfo(LocalClasses.FData.ExePath_EndedWithSlash);
            try
            {
                // Example: an executable in C:\Erp\Bin\Debug gives C:\Erp. If there is no parent,
                // the exception is swallowed and di stays at the executable folder.
                di = di.Parent.Parent;
            }
            catch (System.Exception)
            {
            }
            LocalClasses.FData.ErpPath_EndedWithSlash = di.FullName;
            // FullName has no trailing backslash except at a drive root, so one is added to match
            // the property's name.
            if (!LocalClasses.FData.ErpPath_EndedWithSlash.EndsWith("\\"))
                 LocalClasses.FData.ErpPath_EndedWithSlash += "\\";


            Types.CommonTask.SetLanguageToPersian();

            Main.frmLogin f = new Main.frmLogin(LocalClasses.FData);
            Main.TFrmMain frmmain = null;
            // Runs while the login dialog is still open; frmmain is captured here and later given
            // to Application.Run.
            f.SuccessFullLogin += delegate(object ASender, EventArgs Ae)
            {
                f.lblJobDesc.Text = "آماده سازی نوارها و فرمها . . .";
                f.Update();
                
	            LocalClasses.OnlyShowUserDesktop = false;
	            frmmain = new Main.TFrmMain();

                f.lblJobDesc.Text = "ایجاد و نمایش اجزاء برنامه . . .";
                f.Update();

                frmmain.SuspendLayout();
		        frmmain.Show();
                frmmain.ResumeLayout();
            };

            LocalClasses.FData.MiddleLayer.ExecutingJob += delegate(int number_zerobase, string JobDesc, bool IsFinished, bool Res)
            {
                f.lblJobDesc.Text = JobDesc;
                f.Update();
            };

            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("fa-IR");
            // The fa-IR separators are replaced by the ones TData holds, so numbers follow the
            // application's cell format.
            ci.NumberFormat.NumberDecimalSeparator = LocalClasses.FData.FormatCell_DecimalSeparator;
            ci.NumberFormat.NumberGroupSeparator = LocalClasses.FData.FormatCell_1000Separator;
            ci.NumberFormat.CurrencyDecimalSeparator = LocalClasses.FData.FormatCell_DecimalSeparator;
            ci.NumberFormat.CurrencyGroupSeparator = LocalClasses.FData.FormatCell_1000Separator;
            ci.DateTimeFormat.ShortDatePattern = "yyyy-MM-dd";
            ci.DateTimeFormat.LongTimePattern = "HH:mm:ss";

            Thread.CurrentThread.CurrentUICulture = ci;
            Thread.CurrentThread.CurrentCulture = ci;

            f.DialogResult = System.Windows.Forms.DialogResult.Retry;
            f.ShowDialog();

            // Any other result ends Main without running the main form.
            if (f.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                f.Dispose();
                LocalClasses.FData.MainForm = frmmain;
                Application.Run(frmmain);
            }
        }
    }
}
