/*
 * Edits the Group, Title and HasParams values of one sys.Forms row chosen by id. The constructor
 * reads that row and fills two text fields and a check box. The OK button sends all three back
 * through SysValue.ExecSp, along with the id and the session's PlaceId, and then closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseOperationClass;
using BaseOperationClass.System;
using CustomControls;
using DataApp;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Types;


namespace BaseF2
{  
    public partial class FrmFormCustomize: frmBase 
    {
        /// <summary>
        /// Id of the sys.Forms row this form reads and writes; only the second constructor sets it.
        /// </summary>
        private int _FormId;
        public FrmFormCustomize()
        {
            InitializeComponent();
        }

        public FrmFormCustomize(TData AData, int FormId)
            : base(AData)
        {
            _MinimumLoadForm = true;
            InitializeComponent();
            _FormId = FormId;
            string Err = "";
            using (DataTable dt = FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, $"Select * from sys.Forms where Id = {_FormId}", out Err))
                {
                    // A failed read shows its error, and OK is disabled so that the blank fields
                    // are not saved over the stored ones.
                    if (dt == null)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage(Err, false);
                        btnConfirm.Enabled = false;
                    }
                    // If no row matches the id, the fields stay blank while OK stays enabled.
                    if (dt != null)
                        if (dt.Rows.Count > 0)
                        {
                            DataRow row = dt.Rows[0];

                            txtGroup1.Value = row["Group"].ToString();
                            txtTitle.Value = row["Title"].ToString();
                            chkParams.Checked = row["HasParams"].ToBoolDBNULL(false);
                           
                        }
                }

            }


        private void btnConfirm_Click(object ob, EventArgs e2)
        {
            using (SysValue sysValue = new SysValue(FData.MiddleLayer))
            {
                // Field names and values are paired by position, so the two lists must keep the
                // same order. An empty text field is sent as the string "Null", and the check box
                // is sent as bool.ToString, giving "True" or "False".
                sysValue.ExecSp(FData.SessionId, "sys.Forms", "",
                                                          new List<string> { "Id", "Group", "Title", "HasParams", "PlaceId" },
                                                          new List<string> { _FormId.ToString(), txtGroup1.Value == "" ? "Null" : txtGroup1.Value , txtTitle.Value == "" ? "Null" : txtTitle.Value, chkParams.Checked.ToString(), FData.MiddleLayer.GetSessionInfo(FData.SessionId).PlaceId.ToString() },
                                                          null);

                // Closing happens inside the using block, so SysValue is disposed after the form
                // is closed.
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container before the base form releases the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

}
}
