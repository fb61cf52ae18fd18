// The members that frmBaseInvVoucher.UpdateVoucherNo calls and no part holds; VoucherController and
// MasterBase below are a plain stand-in for the general-ledger voucher layer, which no part holds.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using MHMiddle;
using Types;

namespace InvF
{
    public partial class frmBaseInvVoucher
    {
        /// <summary>What stopped the last voucher-number update (UpdateVoucherNo); null when nothing did.</summary>
        protected Exception ErrExs;

        private int _UpdateVoucherNoStep;

        /// <summary>The update's progress window closed: the next update counts its steps from the start.</summary>
        void frmprogress_Close(object sender, EventArgs e)
        {
            _UpdateVoucherNoStep = 0;
        }

        /// <summary>Each step that the update's worker reports moves the open progress window's bar on by it.</summary>
        void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            _UpdateVoucherNoStep += e.ProgressPercentage;
            foreach (Main.frmProgress progress in Application.OpenForms.OfType<Main.frmProgress>())
                progress.SetMainProgress(_UpdateVoucherNoStep);
        }

        /// <summary>Whether a general-ledger voucher date lies ahead of the voucher: no part holds general-ledger vouchers, so none does.</summary>
        bool SearchFormardGLVoucherDate()
        {
            return false;
        }
    }

    /// <summary>
    /// Stand-in for the general-ledger voucher layer that UpdateVoucherNo calls, which no part
    /// holds: this is the desktop program, and no voucher's general-ledger voucher may be changed.
    /// </summary>
    public static class VoucherController
    {
        public static bool IsDesktop { get { return true; } }

        public static bool CheckOKToChangeDetails(int VoucherId)
        {
            return false;
        }

        public static void SetNewGLVoucher(int VoucherId)
        {
            throw new NotSupportedException("No general-ledger voucher layer");
        }
    }

    /// <summary>Stand-in for the general-ledger closing vouchers' list, which no part holds: it is empty.</summary>
    public static class MasterBase
    {
        public static List<NameValue> AccClosingGLVoucher(TMiddleLayer MiddleLayer, long SessionId)
        {
            return new List<NameValue>();
        }
    }

    public static class Utils
    {
        /// <summary>The text as a number, 0 where it holds none.</summary>
        public static int StringToInt(string Text)
        {
            return Text.ToInt();
        }
    }

    public static class MsgBox
    {
        /// <summary>Shows message MessId of the message table.</summary>
        public static void Show(int MessId)
        {
            MessageBox.Show(global::MessageCenter.TMessageCenter.GetMessText(MessId));
        }
    }
}

namespace BelmeTra
{
    public static class CommontCls
    {
        /// <summary>Shows the text in a message box.</summary>
        public static void CustomMess(string Text)
        {
            MessageBox.Show(Text);
        }

        /// <summary>Shows the text in a message box.</summary>
        public static void CustomizeMessageBox(string Text)
        {
            MessageBox.Show(Text);
        }
    }
}
