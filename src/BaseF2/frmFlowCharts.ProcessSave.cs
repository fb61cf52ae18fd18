/*
 * Saves the flowchart on the selected tab. It first validates the chart, then asks for a process
 * name only when the process has never been stored. Next it turns each route's relations into rows
 * of one table and sends those rows, the filtered control data, the operation table and a
 * binary-serialized copy of the page's relation list to _SysFlowProcess.MainInsert in one call.
 * After a successful call the tab title and the page's ProcessInfo take the saved name and id.
 * Exceptions inside the save block are shown through MessageCenter and not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using DataApp;
using CustomControls;
using Telerik.WinControls.UI;
using Janus.Windows.GridEX;
using Types;
using Reports;
using System.Runtime.Serialization.Formatters.Binary;
using Janus.Windows.Ribbon;
using System.Drawing.Printing;
using Microsoft.Reporting.WinForms;


namespace BaseF2
{
    public partial class frmFlowCharts : BaseF2.frmBase
    {
        /// <summary>
        /// ثبت اطلاعات نمودار در بانک اطلاعاتی
        /// </summary>
        private void btnProccesSave_Click()
        {
            // The page is read once here and reused below; the serialization step calls
            // GetSelectedChartFlowPage again.
            CustomControls.ChartFlowPage chartFlowPage1 = GetSelectedChartFlowPage();

            CustomControls.ChartFlowControl chartFlow = new CustomControls.ChartFlowControl(chartFlowPage1);
            List<string> comreterrorList = new List<string>();
            // Control adds one message per problem to the list. Each message is shown in its own
            // box, then the summary error, and nothing is saved.
            if (!chartFlow.Control(ref comreterrorList))
            {
                comreterrorList.ForEach(r => MessageBox.Show(r));

                BaseF2Data.MiddleLayer.MessageCenter.ShowMessageError("فلوچارت نا کامل است", null);
                return;
            }


            if (chartFlowPage1 == null)
                return;


            outputValue _outputValue = new outputValue();
            // ProcessId 0 marks a page that has not been saved, so the user names it through the
            // dialog. An existing process keeps its stored description and counts as confirmed.
            if (chartFlowPage1.ProcessInfo.ProcessId == 0)
            {
                FrmFlowChartSave _FrmFlowChartSave = new FrmFlowChartSave(BaseF2Data);

                _FrmFlowChartSave.ShowDialog();

                // outputValue is read before Dispose. The save continues only if the dialog set
                // isConfirm.
                _outputValue = _FrmFlowChartSave.outputValue;

                _FrmFlowChartSave.Dispose();
            }
            else
            {
                _outputValue.isConfirm = true;
                _outputValue.ProcessName = chartFlowPage1.ProcessInfo.ProcessDesc;

            }
            if (_outputValue.isConfirm)
            {

                try
                {

                    DataTable dt = tablempBase();
                    DataTable AllControlData = GetControlDataTable();
                    DataTable OperationForSave = tablempF16();
                    // FindRouts returns each route as a list of relations. processId numbers the
                    // routes from 1 in the order returned (first route 1, second 2) and goes into
                    // every row built for that route.
                    List<List<CustomControls.RelationInfo>> routs = chartFlowPage1.FindRouts();
                    int processId = 1;
                    foreach (List<CustomControls.RelationInfo> rout in routs)
                    {
                        foreach (CustomControls.RelationInfo relation in rout)
                        {
                            if (relation.RealtionType == CustomControls.RelationInfo.eRealtionType.ControlStartToControlEnd)
                            {
                                DataRow dr = dt.NewRow();
                                SaveControlOperation(rout, relation, dr, AllControlData, processId);
                                // A row is added only when IsDataExists finds no match for it
                                // already in dt.
                                if (!IsDataExists(dt, dr))
                                    dt.Rows.Add(dr);
                            }
                            else if (relation.RealtionType == CustomControls.RelationInfo.eRealtionType.OperationStartToOperationEnd)
                            {
                                DataRow dr = dt.NewRow();
                                SaveOperationOperation(rout, relation, dr, AllControlData, processId);
                                if (!IsDataExists(dt, dr))
                                    dt.Rows.Add(dr);

                            }
                            else
                            {
                                // One row is built for each row in the link's dtControl, each
                                // filled from its own control row and Rows[0] of dtUndoControl.
                                foreach (DataRow controlRow in relation.LineEx.SaveSetting.dtControl.Rows)
                                {
                                    DataRow dr = dt.NewRow();
                                    // For both mixed relation types the undo values come from
                                    // Rows[0] of dtUndoControl, so that table needs at least one
                                    // row here.
                                    if (relation.RealtionType == CustomControls.RelationInfo.eRealtionType.ControlStartToOperationEnd)
                                        SaveOperationControl(rout, relation, dr, controlRow, relation.LineEx.SaveSetting.dtUndoControl.Rows[0], OperationForSave, processId);
                                    else if (relation.RealtionType == CustomControls.RelationInfo.eRealtionType.OperationStartToControlEnd)
                                        SaveControlControl(rout, relation, dr, controlRow, relation.LineEx.SaveSetting.dtUndoControl.Rows[0], OperationForSave, processId);

                                    if (!IsDataExists(dt, dr))
                                        dt.Rows.Add(dr);
                                }
                            }
                        }
                        processId++;
                    }




                    // Only control rows whose IsFinalStatus is 5 are kept. When none match, an
                    // empty table with the same columns is used, because CopyToDataTable throws
                    // on an empty sequence.
                    List<DataRow> DataRows_AllControlData = AllControlData.AsEnumerable().Where(r => r.Field<sbyte>("IsFinalStatus") == 5).ToList();

                    DataTable AdataTable_AllControlData = DataRows_AllControlData == null || DataRows_AllControlData.Count <= 0 ? AllControlData.Clone() : DataRows_AllControlData.CopyToDataTable();
                    // CopyToDataTable and Clone build a separate table, so clearing the source
                    // leaves the filtered copy intact.
                    AllControlData.Clear();


                    //شماره مرجع  از جلسه کاری که لاگین شده گرقته میشود
                    int placeId = BaseF2Data.MiddleLayer.GetSessionInfo(BaseF2Data.SessionId).PlaceId;
                    // pid is passed by ref. The value MainInsert leaves in it becomes the page's
                    // ProcessId below, so a non-zero result makes the next save skip the name
                    // dialog.
                    int pid = chartFlowPage1.ProcessInfo.ProcessId;


                    BinaryFormatter ser = new BinaryFormatter();
                    using (MemoryStream pViewState = new MemoryStream())
                    {
                        // The relation list is stored as the bytes of a BinaryFormatter stream, so
                        // every type it holds must be serializable.
                        ser.Serialize(pViewState, ((CustomControls.ChartFlowPage)(GetSelectedChartFlowPage()))._lstRelationInfo);
                        // A false return becomes an exception, so the catch reports it and the tab
                        // and ProcessInfo updates below are skipped.
                        if (!_SysFlowProcess.MainInsert(BaseF2Data.SessionId, _outputValue.ProcessName, placeId, pViewState.ToArray(), dt, AdataTable_AllControlData, OperationForSave, ref pid))
                            throw new Exception("اطلاعات تغییرات فلوچارت قبلی ذخیره نشده");

                    }

                    tabCharts.SelectedTab.Text = _outputValue.ProcessName;
                    tabCharts.SelectedTab.Tag = 0;
                    // A new ProcessInfoClass replaces the page's old one, carrying the session's
                    // placeId, the saved name and the id from MainInsert.
                    CustomControls.ChartFlowPage.ProcessInfoClass processInfo = new CustomControls.ChartFlowPage.ProcessInfoClass();
                    processInfo.PlaceId = placeId;
                    processInfo.ProcessDesc = _outputValue.ProcessName;
                    processInfo.ProcessId = pid;

                    chartFlowPage1.ProcessInfo = processInfo;


                }
                catch (Exception ex)
                {
                    // Only the exception's message text is shown.
                    BaseF2Data.MiddleLayer.MessageCenter.ShowMessageError(ex.Message, null);
                }
            }
        }
    }
}
