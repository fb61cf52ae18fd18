using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace SaleF
{
    partial class frmSaleRetFactor
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [MethodImpl(MethodImplOptions.NoOptimization)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose(); 
            }
            base.Dispose(disposing);
        }

        Janus.Windows.UI.CommandBars.UICommand cmdTrhPayment1;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoOptimization)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSaleRetFactor));

            this.cmdTrhPayment1 = new Janus.Windows.UI.CommandBars.UICommand("cmdTrhPayment1");
            this.cmdOtherInfo.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] { cmdTrhPayment1 });
            // 
            // cmdTrhPayment1
            // 
            this.cmdTrhPayment1.Image = ((System.Drawing.Image)(resources.GetObject("cmdTrhPayment1.Image")));
            this.cmdTrhPayment1.Key = "cmdTrhPayment1";
            this.cmdTrhPayment1.Name = "cmdTrhPayment1";
            this.cmdTrhPayment1.Text = "تسویه حساب (قدیمی)";
        }

        #endregion
    }
}
