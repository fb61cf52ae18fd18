using System.Windows.Forms;
using BaseOperationClass.System;
using DataApp;

namespace BaseF2
{
    /// <summary>
    /// Dialog of the flow chart designer that lists the exceptions of an operation: the controls
    /// (conditions) under which the flow of its entity stops.
    /// </summary>
    public class frmOpeException : frmBase
    {
        private readonly CustomControls.CustomGrid gridExceptions = new CustomControls.CustomGrid { Dock = DockStyle.Fill };

        public frmOpeException(TData AData, int entityId)
            : base(AData)
        {
            Width = 600;
            Height = 400;
            Controls.Add(gridExceptions);
            gridExceptions.BringToFront();
            string message = "";
            var controls = new SysFlowEntityConstControl(AData.MiddleLayer);
            if (controls.SelectRows(AData.SessionId, null, "SysFlowEntityConstControl.EntityId = @x0", entityId) == null
                || !controls.SetDataGrid1(gridExceptions, null, ref message))
                AData.MiddleLayer.MessageCenter.ShowMessageError(controls.ErrorMessage + message);
        }
    }
}
