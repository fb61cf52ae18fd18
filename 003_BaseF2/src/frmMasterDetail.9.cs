using System;
using System.Data;
using System.Windows.Forms;
using BaseOperationClass;
using CustomControls;
using InheritableBoolean = Janus.Windows.UI.InheritableBoolean;
using Janus.Windows.UI.CommandBars;

namespace BaseF2
{
    public partial class frmMasterDetail
    {
        #region DesignerControls
        protected UICommand Separator4;
        protected UICommand btnAccessOther;
        protected UICommand btnDefualtValueExtraIns;
        protected UICommand btnDefualtValueExtraDel;
        protected UICommand cmdExtra;
        protected CustomControls.DragControl dragControlHeader;
        protected TableLayoutPanel tlpDetailFields;
        #endregion

        /// <summary>The operation of the voucher type chosen in sbRefer, rebuilt when its node type changes.</summary>
        protected BaseOperationClass.TBaseOperation _referOperation;
        /// <summary>The node type that _referOperation was built for.</summary>
        private string Ggm57yjWRW;
        /// <summary>The control-query rows of the chosen reference.</summary>
        private System.Data.DataTable TsU50WqFIT;
        /// <summary>The caption of the voucher type chosen in sbRefer.</summary>
        private string _referCaption;
        /// <summary>Reset before each print so the report callbacks start without earlier state.</summary>
        private TBaseOperation.TMethodInfo _mi;
        private bool HasHeaderIds;

        /// <summary>Run after a successful export save, to close the form that asked for it.</summary>
        protected Action _CloseFormAction;
        /// <summary>
        /// A form's own display of a failed save; true when it has shown the failure itself.
        /// </summary>
        protected Func<bool> _ShowError;

        /// <summary>Ctrl+S saves as F6 does.</summary>
        private void SaveShortcut(object o)
        {
            if (btnSave.Enabled == InheritableBoolean.True && btnSave.Visible == InheritableBoolean.True)
                btn_Execute(uiCommandBar1, new CommandEventArgs(btnSave));
        }

        /// <summary>
        /// An edit in the detail grid marks the document changed and recomputes the custom
        /// formulas that depend on the edited column.
        /// </summary>
        private void DetailGrid_ChangedAnyValue(object sender, ChangedAnyValueEventArgs e)
        {
            if (_entercontrol && FormStat != eFormStat.fsMultiEdit)
                isChangefFieldValue = true;
            if (e.Column != null)
                ComputeCustomFormul(e.Column.DataMember);
        }

        private void DetailGrid_RaisedError(object sender, CustomControls.Common.RaisedErrorEventArg e)
        {
            FData.MiddleLayer.MessageCenter.ShowMessage(e.Message, false);
        }

        /// <summary>Double-clicking an error moves the detail grid to the row it is about.</summary>
        private void ErrorGrid_DoubleClick(object sender, EventArgs e)
        {
            DataRow error = ErrorGrid.GetCurrentRow(false);
            DataTable detail = DetailGrid.stringGrid.DataSource as DataTable;
            if (error == null || detail == null || !detail.Columns.Contains("RowId")) return;
            for (int i = 0; i < detail.Rows.Count; i++)
                if (detail.Rows[i].RowState != DataRowState.Deleted && detail.Rows[i]["RowId"].Equals(error["RowId"]))
                {
                    DetailGrid.stringGrid.Row = i;
                    DetailGrid.stringGrid.Focus();
                    return;
                }
        }

        private void OperationClass_InsertRecord(object sender, EventArgs e)
        {
            _headerId = _operationclass.GetKeyValue();
        }

        private void OperationClass_ResetBind(object sender, EventArgs e)
        {
            _headerId = 0;
        }
    }
}
