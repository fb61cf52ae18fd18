/*
 * Shows the current session user's CRM form-status entries as a tree in a grid, and opens the
 * matching form when a row is double-clicked. The constructor builds a CRMFormStat from the middle
 * layer and calls CrmShowFormWithUser with the session and its user id. It then fills the grid
 * through SetDataGrid1, and SetSelfRef turns the rows into a tree. The double-click handler takes
 * the row's status id, description and FormId, creates that form and hands it the status.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BaseF2;
using Janus.Windows.GridEX;
using DataApp;
using System.ComponentModel;
using BaseOperationClass;
using Types;
using CustomControls;
using BaseOperationClass.Crm;

namespace CrmF
{
	/// <summary>
	/// Summary description for frmCRMUserInfo.
	/// </summary>
	public partial class frmCRMUserInfo : frmBase
	{
        /// <summary>
        /// Shared by the constructor, SetSelfRef and the double-click handler; its field
        /// descriptors supply the grid column names.
        /// </summary>
        CRMFormStat mCRMFormStat;

        /// <summary>
        /// سازنده پیش فرض کلاس
        /// </summary>
        public frmCRMUserInfo(TData AData)
            : base(AData)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            mCRMFormStat = new CRMFormStat(AData.MiddleLayer);

            mCRMFormStat.CrmShowFormWithUser(FData.SessionId, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId);
            string mSql = "";
            // When SetDataGrid1 returns false, whatever it left in mSql is shown as the message.
            if (!mCRMFormStat.SetDataGrid1(customGrid1, null, ref mSql, null))
                FData.MiddleLayer.MessageCenter.ShowMessage(mSql);
            // Looks the column up by the SDesc grid field name in the first table, so the grid
            // must already be filled.
            this.customGrid1.gridMain.RootTable.SelfReferencingSettings.ExpandColumn = this.customGrid1.gridMain.Tables[0].Columns[mCRMFormStat.SDesc.GridFieldName];

            SetSelfRef();

            this.customGrid1.gridMain.RowDoubleClick += new RowActionEventHandler(gridMain_RowDoubleClick);
        }

        private void gridMain_RowDoubleClick(object sender, RowActionEventArgs e)
        {
            DataRow mRow = ((DataRowView)e.Row.DataRow).Row;
            // ToInt(0) turns null or non-numeric values into 0, so only rows with a positive
            // status id open a form.
            if (mRow[mCRMFormStat.CRMFormStatId.GridFieldName].ToInt(0) > 0)
            {
                (FData.CreateForm("", "", "", e.Row.Cells["FormId"].Value.ToInt(0), false, null, null, null, true, false, null) as frmBase).SetCrmStat(mRow[mCRMFormStat.CRMFormStatId.GridFieldName].ToInt(0),
                        mRow[mCRMFormStat.SDesc.GridFieldName].ToStringDBNULL());
            }
        }

 
        private void SetSelfRef()
        {

            this.customGrid1.gridMain.GridLines = GridLines.Both;
            this.customGrid1.gridMain.TreeLines = true;
            this.customGrid1.gridMain.TreeLineColor = System.Drawing.Color.Red;
            this.customGrid1.gridMain.HideSelection = HideSelection.HighlightInactive;
            this.customGrid1.gridMain.RootTable.HierarchicalMode = HierarchicalMode.SelfReferencing;
            // A row nests under the row whose Id equals its FatherId.
            this.customGrid1.gridMain.RootTable.SelfReferencingSettings.ParentDataMember = this.mCRMFormStat.Id.GridFieldName;
            this.customGrid1.gridMain.RootTable.SelfReferencingSettings.ChildDataMember = mCRMFormStat.FatherId.GridFieldName;
            this.customGrid1.gridMain.RootTable.SelfReferencingSettings.ExpandColumn = this.customGrid1.gridMain.Tables[0].Columns[mCRMFormStat.SDesc.GridFieldName];
            this.customGrid1.gridMain.Indent = 20;
            

            foreach (GridEXColumn mCol in this.customGrid1.gridMain.RootTable.Columns)
            {
                // Compares against the literal "SDESC" case-sensitively, not against
                // SDesc.GridFieldName; every other column is hidden.
                if ( mCol.DataMember != "SDESC")
                    mCol.Visible = false;
            }
            
            this.customGrid1.gridMain.RootTable.SelfReferencingSettings.ExpandColumn = this.customGrid1.gridMain.Tables[0].Columns[mCRMFormStat.SDesc.GridFieldName];
        }
	}
}
