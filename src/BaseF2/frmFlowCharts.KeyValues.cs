/*
 * Helpers for the flow chart form that read integer key columns from grid data rows, looking up
 * each column by its grid field name, and a helper that forwards an error message to the shared
 * message center.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CustomControls;
using BaseOperationClass.Common;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;
using BaseOperationClass.System;
using Telerik.WinControls.UI;
using Janus.Windows.Ribbon;
using DataApp;

namespace BaseF2
{
    /// <summary>
    /// نمودار گردش
    /// </summary>
    public partial class frmFlowCharts : frmBase
    {
        #region Error

        private void LogError(string errorMessage)
        {
            // The message is stamped with the local time of the call.
            BaseF2Data.MiddleLayer.MessageCenter.ShowError(errorMessage, DateTime.Now, 0, "", false);
        }

        private int GetDesVoucherTypeId(DataRow row)
        {
            // Field<int> throws if the column holds DBNull or is missing from the row's table.
            return row.Field<int>(_SysFlowChartSDVoucherType.DesVoucherTypeId.GridFieldName);
        }
        private int GetSourceVoucherTypeId(DataRow row)
        {
            return row.Field<int>(_SysFlowChartSDVoucherType.SourceVoucherTypeId.GridFieldName);
        }
        private Tuple<int, int, int> GetKeyValuesSYsFlowChart(DataRow row)
        {
            // Item order is flow chart, entity, relation; tuples compare by value, so equal keys
            // match.
            return new Tuple<int, int, int>(
             row.Field<int>(_SysFlowChart.FlowChartId.GridFieldName),
             row.Field<int>(_SysFlowChart.EntityId.GridFieldName),
             row.Field<int>(_SysFlowChart.relationId.GridFieldName));
        }
        private Tuple<int, int> GetKeyValuesSysFlowChartConstControl(DataRow row)
        {
            // Item1 is the flow chart id, Item2 the const control id.
            return new Tuple<int, int>(
                row.Field<int>(_SysFlowChartConstControl.FlowChartId.GridFieldName),
                row.Field<int>(_SysFlowChartConstControl.ConstControlId.GridFieldName));
        }

        #endregion

    }


}
