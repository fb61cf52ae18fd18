/*
 * Shows a grid of persons filled by a TBaseOperation and lets the user answer Yes or Cancel
 * through the form's DialogResult, which the caller reads after the form closes.
 */
using BaseF2;
using Janus.Windows.Common;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.Dock;
using WelreVel;
using Types;
using MHMiddle;
using System;
using System.Windows.Forms;
using Janus.Windows.UI;
using BaseOperationClass;
using DataApp;
using System.Drawing.Printing;
using BelmeTra.Properties;
using MHEncDec;
using CustomControls;

namespace Main
{
    public partial class FrmPersonDuplicate : frmBase
    {
        /// <summary>
        /// Builds only the controls; the grid keeps its null DataSource from the designer.
        /// </summary>
        public FrmPersonDuplicate()
          {
               InitializeComponent();
          }

          public FrmPersonDuplicate(TData AData, TBaseOperation op)
           : base(AData)
          {
               InitializeComponent();
               var Filter = "";
               // Filter starts empty and is passed by ref, but its value is not read afterwards.
               op.SetDataGrid1(gridPersons, _arrInfoColumnValue, ref Filter, null);
          }

          #region Event Functions
          #region Button Events
          #region Save Data

          private void btnYes_Click(object sender, EventArgs e)
          {
               this.DialogResult = System.Windows.Forms.DialogResult.Yes;
               Close();
          }
          #endregion
          #region Close Form

          private void btnNo_Click(object sender, EventArgs e)
          {
               // When the form is shown with ShowDialog, setting DialogResult closes it, so no
               // Close call is needed.
               this.DialogResult = DialogResult.Cancel;
          }
          #endregion
          #endregion
          #endregion


}
}
