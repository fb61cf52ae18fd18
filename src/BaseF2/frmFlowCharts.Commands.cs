/*
 * Handles the flowchart designer's commands, mostly starting from the page returned by
 * GetSelectedChartFlowPage. Selecting a line or an operation shape docks a matching property form
 * in pnlSideContainer. Route finding turns operation routes into voucher-type routes for a route
 * form. Drop-down menus are rebuilt from the middle layer's saved processes and route formats.
 * Other handlers save, rename, export, import and open related forms. Property forms are kept in
 * fields so the next selection can dispose them.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BaseOperationClass.System;
using CustomControls;
using CustomControls.Common;
using DataApp;
using Telerik.WinControls.UI;
using Types;
using System.Collections.Generic;
using Janus.Windows.Ribbon;
using BaseOperationClass;
using static CustomControls.LineEx;
using static CustomControls.RelationInfo;
using System.IO;
using System.Xml.Serialization;
using MHSession;

namespace BaseF2
{
    public partial class frmFlowCharts : frmBase
    {

        private void UIDataGroup_ItemSelected(object sender, ItemSelectedEventArgs e)
        {

            // The side title is cleared first, so it stays empty when the selected item is neither
            // a line nor an operation process.
            pnlSide.Text = string.Empty;

            ChartFlowPage cfp = GetSelectedChartFlowPage();
            // Property forms from an earlier selection are disposed, so at most one property form
            // is docked in the side container after this handler runs.
            if (_frmFlowChartLineProp != null) _frmFlowChartLineProp.Dispose();
            if (_frmFlowChartProcessProp != null) _frmFlowChartProcessProp.Dispose();

            if (e.ActionType == eActionType.CreateFlowForm)
            {
                // The relation for the selected line is matched by TmpLineInfoId, and its two
                // shapes give the side panel title.
                var tmp = cfp._lstRelationInfo.Where(c => c.TmpLineInfoId == e.Item.TmpLineInfoId).FirstOrDefault();
                pnlSide.Text = "شکل اول : " + tmp.Shape1.TitleText + "\r\n" + "شکل دوم : " + tmp.Shape2.TitleText;

                List<KeyValue<int, string>> lstKeyValue = new List<KeyValue<int, string>>();
                // For this relation type the code casts Shape1 to an operation process and Shape2
                // to a control process.
                if (tmp.RealtionType == eRealtionType.CalledWithWaitingReplyFromPareDierct)
                {

                    // Default control rows are seeded only when the line has none yet, so rows
                    // already on the line are kept on later selections.
                    if ((e.Item as LineEx).SaveSetting.dtControl.Rows.Count == 0)
                    {
                        // VoucherStatId picks the process type: 6 gives Finalize, 20 gives Cut, 50
                        // gives Confirm, and any other value gives InDetails. For example, a
                        // control shape with VoucherStatId 20 seeds rows of type Cut.
                        string processType = "InDetails";
                        if ((tmp.Shape2 as ControlProcess).VoucherStatId == 6)
                            processType = "Finalize";
                        else if ((tmp.Shape2 as ControlProcess).VoucherStatId == 20)
                            processType = "Cut";
                        else if ((tmp.Shape2 as ControlProcess).VoucherStatId == 50)
                            processType = "Confirm";
                        // The insert row and the undo row get the same DllName, ClassName and
                        // process type from the first shape's operation.
                        tmp.LineEx.SaveSetting.dtControlInsert((tmp.Shape1 as OpretionProcess).DllName, (tmp.Shape1 as OpretionProcess).ClassName, processType);
                        tmp.LineEx.SaveSetting.dtControlUndoInsert((tmp.Shape1 as OpretionProcess).DllName, (tmp.Shape1 as OpretionProcess).ClassName, processType);
                    }

                    // In this case the key list has one entry: the entity id and title of Shape1's
                    // operation.
                    lstKeyValue.Add(new KeyValue<int, string>()
                    {
                        Key = ((tmp.Shape1 as OpretionProcess).EntityId),
                        Value = (tmp.Shape1 as OpretionProcess).TitleText
                    });
                }
                else if (tmp.RealtionType == eRealtionType.CalledWithoutWaitingReplyFromPareDierct)
                {

                    if ((e.Item as LineEx).SaveSetting.dtControl.Rows.Count == 0)
                    {

                        // Here Shape1 is found through the relations instead of being cast
                        // directly. If no parent operation is found, no default rows are seeded.
                        OpretionProcess item = FlowChartTools.GetParentOperationProcess(tmp.Shape1, cfp, cfp._lstRelationInfo);

                        if (item != null)
                        {
                            string processType = "InDetails";
                            if ((tmp.Shape2 as ControlProcess).VoucherStatId == 6)
                                processType = "Finalize";
                            else if ((tmp.Shape2 as ControlProcess).VoucherStatId == 20)
                                processType = "Cut";
                            else if ((tmp.Shape2 as ControlProcess).VoucherStatId == 50)
                                processType = "Confirm";
                            tmp.LineEx.SaveSetting.dtControlInsert((item as OpretionProcess).DllName, (item as OpretionProcess).ClassName, processType);
                            tmp.LineEx.SaveSetting.dtControlUndoInsert((item as OpretionProcess).DllName, (item as OpretionProcess).ClassName, processType);
                        }
                    }



                    // The key list holds every parent operation of Shape1. If the lookup returns
                    // null, the list stays empty.
                    List<OpretionProcess> lstParentOperationProcess = FlowChartTools.GetParentsOperationProcess(tmp.Shape1, cfp, cfp._lstRelationInfo);
                    if (lstParentOperationProcess != null)
                    {
                        lstKeyValue = lstParentOperationProcess.Select(c => new KeyValue<int, string>()
                        {
                            Key = c.EntityId,
                            Value = c.TitleText
                        }).ToList();


                    }



                }

                // The form gets the relation, the constant-control table and the key list.
                // TopLevel is turned off so the form can be hosted inside a panel.
                _frmFlowChartLineProp = new frmFlowChartLineProp(BaseF2Data, tmp, dtSysFlowEntityConstControl, lstKeyValue);
                _frmFlowChartLineProp.TopLevel = false;
                _frmFlowChartLineProp.AutoSize = true;

                // The form's Text is bound to the container's Text.
                _frmFlowChartLineProp.DataBindings.Add("Text", pnlSideContainer, "Text");

                _frmFlowChartLineProp.Dock = DockStyle.Fill;
                // Parent is set only after TopLevel is false, because WinForms refuses to add a
                // top-level form to a control.
                _frmFlowChartLineProp.Parent = pnlSideContainer;
                _frmFlowChartLineProp.FormBorderStyle = FormBorderStyle.None;
                _frmFlowChartLineProp.Show();
            }
            else if (e.ActionType == eActionType.CreateOperationProcess)
            {
                // For an operation shape, the side title is the shape's own title.
                pnlSide.Text = ((e.Item as OpretionProcess) as CommonShape).TitleText;



                // The shape's parent operations go to the process property form, together with the
                // shape and mVocherType.
                List<OpretionProcess> lstParentsOperationProcess = FlowChartTools.GetParentsOperationProcess((e.Item as OpretionProcess) as CommonShape, cfp, cfp._lstRelationInfo);

                _frmFlowChartProcessProp = new frmFlowChartProcessProp(BaseF2Data, lstParentsOperationProcess, (e.Item as OpretionProcess), mVocherType);
                _frmFlowChartProcessProp.TopLevel = false;
                _frmFlowChartProcessProp.AutoSize = true;

                _frmFlowChartProcessProp.Dock = DockStyle.Fill;
                _frmFlowChartProcessProp.Parent = pnlSideContainer;
                _frmFlowChartProcessProp.FormBorderStyle = FormBorderStyle.None;
                _frmFlowChartProcessProp.Show();
            }
        }

        private void ribbon1_Click(object sender, EventArgs e)
        {
        }

        private void btnFindRouts_Click(object sender, EventArgs e)
        {
            ChartFlowPage page = GetSelectedChartFlowPage();
            // Each route of operations gives the routes of voucher types that its operations make,
            // one for each choice of a voucher type at every step.
            var voucherRouts = new List<List<int>>();
            foreach (List<RelationInfo> rout in page.FindRouts())
            {
                // ids starts as one empty list, so the first step yields one list per voucher type
                // of the first operation. For example, operations A with types {1,2} and B with
                // {3} give [1,3] and [2,3].
                IEnumerable<List<int>> ids = new[] { new List<int>() };
                // A route's shapes are each relation's Shape1 plus the last relation's Shape2, and
                // only operation processes among them are used.
                foreach (OpretionProcess process in rout.Select(r => r.Shape1).Concat(new[] { rout.Last().Shape2 }).OfType<OpretionProcess>())
                    ids = ids.SelectMany(l => process.SaveSetting.VocherTypeTable.AsEnumerable().Select(v => new List<int>(l) { v.Field<int>(_SysFlowChart.VoucherTypeId.FieldName) })).ToList();
                // A route with no operation process keeps only the starting empty list, which is
                // filtered out here.
                voucherRouts.AddRange(ids.Where(l => l.Count > 0));
            }
            // The route form gets the expanded voucher routes and the page's process id.
            ShowSelectRoute(new frmSelectRoute(BaseF2Data, voucherRouts, page.ProcessInfo.ProcessId));
        }

        private void ShowSelectRoute(frmSelectRoute frm)
        {
            // The form is handed CreateOpenItemMenu, and forms opened from that menu come back
            // through here, so they get the same callback.
            frm.FuncCreateOpenItemMenu = CreateOpenItemMenu;
            // The form is registered with its window handle before it is shown.
            BaseF2Data.SetParentForm(frm.Handle.ToInt32());
            frm.Show();
        }

        /// <summary>
        /// Lists the saved route formats under the open-format command; each opens the route form
        /// again with its routes and title.
        /// </summary>
        private CustomException CreateOpenItemMenu()
        {
            // The method returns null on success. Any failure comes back as a CustomException
            // carrying the message instead of being thrown.
            CustomException CustomException = null;
            try
            {
                var _SysRefReportFormat = new SysRefReportFormat(BaseF2Data.MiddleLayer);
                DataTable dt = _SysRefReportFormat.MainShow(BaseF2Data.SessionId);
                // A null table from the middle layer is treated as a failure.
                if (dt == null) throw new Exception("بروز مشكل در دریافت فرمت های مسیر");

                // The menu is cleared first, so repeated calls do not add duplicate entries.
                cmdOpenRouteFormat.Commands.Clear();
                foreach (DataRow dr in dt.Rows)
                {
                    DropDownCommand c = new DropDownCommand();
                    c.Text = dr[_SysRefReportFormat.TitleRef.GridFieldName].ToString();
                    // Each click handler captures its own row and command, so each entry opens its
                    // own stored buffer, title, format id and process id.
                    c.Click += (s, a) => ShowSelectRoute(new frmSelectRoute(BaseF2Data, (byte[])dr[_SysRefReportFormat.Buffer.GridFieldName], c.Text, (int)dr[_SysRefReportFormat.RefReportFormatID.GridFieldName], dr.ToInt(_SysRefReportFormat.ProcessId.GridFieldName)));
                    cmdOpenRouteFormat.Commands.Add(c);
                }
            }
            catch (Exception ex)
            {
                CustomException = new CustomException(ex.Message);
            }
            return CustomException;
        }

        /// <summary>
        /// Saving the chart goes through the process save routine.
        /// </summary>
        private void btnChartSave_Click(object sender, CommandEventArgs e)
        {
            btnProccesSave_Click();
        }

        private void btnChartDelete_Click(object sender, CommandEventArgs e)
        {
            DeleteFlowChart();
        }

        /// <summary>
        /// The saved process list is reloaded each time the menu opens, so the menu reflects the
        /// current stored processes.
        /// </summary>
        private void ddc_EditMenuOpening(object sender, CommandCancelEventArgs e)
        {
            if (dtSysFlowProcess == null)
                dtSysFlowProcess = new DataTable();

            _SysFlowProcess = new SysFlowProcess(BaseF2Data.MiddleLayer);
            dtSysFlowProcess = _SysFlowProcess.MainShow(BaseF2Data.SessionId, null);

            // The menu is rebuilt from scratch on each opening.
            cmdEditDropDown.Commands.Clear();

            foreach (DataRow dr in dtSysFlowProcess.Rows)
            {
                DropDownCommand c = new DropDownCommand();
                c.Click += C_Click;
                c.Image = Properties.Resources.graph;
                c.Text = dr[_SysFlowProcess.FlowProcessDesc.GridFieldName].ToString();
                // Tag holds the FlowProcessId, which C_Click uses to find the row again.
                c.Tag = (int)dr[_SysFlowProcess.FlowProcessId.GridFieldName];

                cmdEditDropDown.Commands.Add(c);
            }

        }


        private void C_Click(object sender, CommandEventArgs e)
        {
            // The row is found by comparing the clicked command's Tag with each row's
            // FlowProcessId.
            DataRow dr = dtSysFlowProcess.AsEnumerable().Where(c => (int)c[_SysFlowProcess.FlowProcessId.GridFieldName] == (int)((DropDownCommand)sender).Tag).First();

            OpenProcessInfoClass _pInfo = new OpenProcessInfoClass();

            if (dr != null)
            {
                _pInfo.ProcessId = (int)dr[_SysFlowProcess.FlowProcessId.GridFieldName];
                _pInfo.ProcessDesc = (string)dr[_SysFlowProcess.FlowProcessDesc.GridFieldName];
                _pInfo.PlaceId = Convert.ToInt32(dr[_SysFlowProcess.PlaceId.GridFieldName]);
                // The stored chart bytes come from the FlowProcessXML column and are handed to
                // fillFlowPage as info.
                _pInfo.info = (byte[])dr[("FlowProcessXML")];

                fillFlowPage(_pInfo);
            }

        }

        private void ddlSimple_ExecuteCommand(object sender, CommandEventArgs e)
        {
            NewSimpleChart();
        }

        private void ddlAdvince_Click(object sender, CommandEventArgs e)
        {
            CustomControls.ChartFlowPage cfp = GetSelectedChartFlowPage();

            // The exception form opens only when the selected item is an operation process.
            if (cfp != null && cfp.SelectItem != null)
            {
                if (cfp.SelectItem.ActionType == eActionType.CreateOperationProcess)
                {
                    ShowOperationException(cfp.SelectItem as CustomControls.OpretionProcess);
                }
            }

        }

        private void ShowOperationException(CustomControls.OpretionProcess process)
        {
            // The form opens modally for the operation's EntityId and is disposed once it closes.
            var frm = new frmOpeException(BaseF2Data, process.EntityId);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog();
            frm.Dispose();
        }

        private void GridEXToolBarFunctionAction(List<RelationInfo> tempList)
        {
            // The smallest Left and Top are taken over both shapes of every relation.
            var minShapeLeft = Math.Min(tempList.Select(c => c.Shape1.Left).Min(), tempList.Select(c => c.Shape2.Left).Min());
            var minShapeTop = Math.Min(tempList.Select(c => c.Shape1.Top).Min(), tempList.Select(c => c.Shape2.Top).Min());

            List<IAction> lstAction = new List<IAction>();

            // Union drops repeated shapes under their equality, so a shape shared by several
            // relations is shifted only once.
            var tempCols = tempList.Select(c => c.Shape1).Union(tempList.Select(c => c.Shape2));

            // When the smallest Left is negative, every shape moves right by its magnitude. For
            // example, a minimum Left of -30 moves all shapes 30 to the right, and that shape ends
            // at 0.
            if (minShapeLeft < 0)
            {
                foreach (var item in tempCols)
                    item.Left = item.Left + Math.Abs(minShapeLeft);
            }

            if (minShapeTop < 0)
            {
                foreach (CommonShape item in tempCols)
                    item.Top = item.Top + Math.Abs(minShapeTop);
            }
        }

        private void btnChartNew_Click(object sender, CommandEventArgs e)
        {
            AddTabPage();
        }

        private void btnSaveXmlToCpmras_Click(object sender, CommandEventArgs e)
        {
            ChartFlowPage cfp = GetSelectedChartFlowPage();
            if (cfp == null) return;

            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                // The file name defaults to the process description, or to the tab's text when
                // there is no description.
                sfd.FileName = (cfp.ProcessInfo == null || string.IsNullOrEmpty(cfp.ProcessInfo.ProcessDesc)) ? tabCharts.SelectedTab.Text : cfp.ProcessInfo.ProcessDesc;
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // The XML of the selected page is written as plain text to the chosen file.
                    string chartXml = FlowChartTools.GetXmlFlowChartPage(GetSelectedChartFlowPage());
                    File.WriteAllText(sfd.FileName, chartXml);
                }
            }

        }

        private void btnLoadXmlFromCpmras_Click(object sender, CommandEventArgs e)
        {
            OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
            OpenFileDialog1.RestoreDirectory = true;


            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {

                using (MemoryStream ms = new MemoryStream())
                {
                    string chartXml = File.ReadAllText(OpenFileDialog1.FileName);
                    // Process info is rebuilt from the file's XML and loaded into a page.
                    OpenProcessInfoClass _pInfo = FlowChartTools.GetProcessInfoFromXml(chartXml);
                    fillFlowPage(_pInfo);

                    // The loaded page's process id is set to 0. Commands such as rename act only
                    // on positive ids, so they do not treat it as a stored process.
                    GetSelectedChartFlowPage().ProcessInfo.ProcessId = 0;
                }
            }
        }

        private void btnOperationConstControl_Click(object sender, CommandEventArgs e)
        {
            ChartFlowPage cfp = GetSelectedChartFlowPage();

            // The constant-control form opens modally only for a selected operation process, keyed
            // by its EntityId.
            if (cfp != null && cfp.SelectItem != null)
            {
                if (cfp.SelectItem.ActionType == eActionType.CreateOperationProcess)
                {
                    var frm = new frmOperationConstControl(BaseF2Data, (cfp.SelectItem as OpretionProcess).EntityId);
                    frm.ShowDialog();
                    frm.Dispose();
                }
            }
        }

        private void btnClosedPropertyPanel_Click(object sender, CommandEventArgs e)
        {
            // The side panel is reopened only when it is closed.
            if (this.pnlGroupSide.Closed)
                this.pnlGroupSide.Closed = false;

        }

        private void btnRenamedChart_Click(object sender, CommandEventArgs e)
        {
            ChartFlowPage cfp = GetSelectedChartFlowPage();

            // Renaming is offered only for a process that already has a positive id.
            if (cfp != null && cfp.ProcessInfo.ProcessId > 0)
            {

                using (FrmFlowChartSave _frm = new FrmFlowChartSave(BaseF2Data))
                {
                    _frm.Text = "جا به جایی و تغییر نام فرآیند";
                    _frm.txtProcess.Text = cfp.ProcessInfo.ProcessDesc;

                    _frm.ShowDialog();

                    // The middle layer is asked to rename only after the user confirms. The page
                    // description and tab text change only when the rename succeeds.
                    if (_frm.outputValue.isConfirm)
                    {
                        SysFlowProcess _sysflow = new SysFlowProcess(BaseF2Data.MiddleLayer);
                        if (!_sysflow.RenameFlowProcessDsc(BaseF2Data.SessionId, cfp.ProcessInfo.ProcessId, _frm.outputValue.ProcessName))
                            BaseF2Data.MiddleLayer.MessageCenter.ShowMessage("تغییر نام و جابجایی انجام نشد.");
                        else
                        {
                            cfp.ProcessInfo.ProcessDesc = _frm.outputValue.ProcessName;
                            tabCharts.SelectedTab.Text = _frm.outputValue.ProcessName;
                        }
                    }
                }
            }
        }

        private void btnOpenFlowChart_Click(object sender, CommandEventArgs e)
        {
            // The entity flowchart form opens without blocking, after it is registered by its
            // handle.
            frmEntityFlowChart frm = new frmEntityFlowChart(BaseF2Data);
            BaseF2Data.SetParentForm(frm.Handle.ToInt32());
            frm.Show();


        }

        private void UIButton2_Click(object sender, CommandEventArgs e)
        {
            // Only admin, developer and creator users may open the entity access form. The session
            // info is fetched again for each comparison.
            if (BaseF2Data.MiddleLayer.GetSessionInfo(BaseF2Data.SessionId).UserType == eUserType.AdminUser || BaseF2Data.MiddleLayer.GetSessionInfo(BaseF2Data.SessionId).UserType == eUserType.Developer
                || BaseF2Data.MiddleLayer.GetSessionInfo(BaseF2Data.SessionId).UserType == eUserType.Creator)
            {
                FrmEntityAccess frm = new FrmEntityAccess(BaseF2Data);
                BaseF2Data.SetParentForm(frm.Handle.ToInt32());
                frm.Show();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // comp is disposed only on an explicit dispose, before the base class releases its own
            // resources.
            if (disposing && comp != null)
            {
                comp.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
