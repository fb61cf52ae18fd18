/*
 * Sends an error message from this form to the middle layer's shared message center, stamped with
 * the current local time.
 */
using System;
using System.Windows.Forms;
using BaseOperationClass.System;
using DataApp;
using Janus.Windows.GridEX;
using Reports;
using Types;

namespace BaseF2
{
    /// <summary>
    /// فرم پایه ثبت اسناد
    /// </summary>
    public partial class frmControl : frmBase
    {
        /// <summary>
        /// نمایش پیغام خطا
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowErrorMessage(string message)
        {
            // Callers give only the text; the other arguments are the same fixed values on every
            // call.
            FData.MiddleLayer.MessageCenter.ShowError(message, DateTime.Now, 0, "", false);
        }
    }
}
