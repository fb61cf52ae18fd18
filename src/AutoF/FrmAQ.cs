/*
 * Loads and saves records through HTTP posts and shows them in a grid, with a filter and detail
 * area for entering a new record. Every load and save runs on its own thread behind a centered
 * waiting panel that disables the toolbar and grid, then returns to the UI thread through Invoke
 * with a result string where empty means success. The process type comes from the constructor and
 * is kept in the combo's Tag, which drives both the load query and the save fields. Picking a grid
 * row fills the detail controls, and Add clears them for a new entry.
 */
using BaseF2;
using BaseOperationClass.Auto;
using BaseOperationClass.Common;
using CustomControls;
using DataApp;
using Janus.Windows.UI;
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace AutoF
{
    public partial class FrmAQ : frmBase
    {
        AutoProccess _TMainProccess;
        BaseOperationClass.System.SysForms _SysForms;
        BaseOperationClass.System.Systems _Systems;

        /// <summary>
        /// Filled by LoadData on a worker thread and handed to _TMainProccess only inside
        /// OnDataLoaded, which runs on the UI thread; it is null while a load runs and stays null
        /// if the post fails.
        /// </summary>
        DataTable _dtTMainProccess;
        /// <summary>
        /// Kept with _CompanyId so ClearForm can restore the company after row selection has
        /// overwritten txt_company.
        /// </summary>
        string _CompnayName;
        int _CompanyId;

        /// <summary>
        /// Used with Invoke to marshal a worker's result string back to the UI thread; Value is
        /// that string.
        /// </summary>
        private delegate void ResultHandler(object Value);

        private void InitializeForm()
        {
            // Moves the waiting panel from pnlMain onto the form, so the centering on ClientSize
            // in StartWaiting and FrmAQ_Resize uses form coordinates and the panel stays visible
            // while pnlMain is disabled.
            pnlWaiting.Parent = this;
            _SysForms = new BaseOperationClass.System.SysForms(FData.MiddleLayer);
            _Systems = new BaseOperationClass.System.Systems(FData.MiddleLayer);
            PersonCompnay PersonCompnay = new PersonCompnay(FData.MiddleLayer);
            _TMainProccess = new AutoProccess(FData.MiddleLayer);
            CommonInfo myinfo = new CommonInfo(FData.MiddleLayer, CommonInfo.TCommonType.Both);

            SBOX_FormId.ReOpenDataTable = true;
            // These fetchers return every form and every system; the Showing handlers replace them
            // with a pre-fetched table each time a box opens.
            SBOX_FormId.MethodGetData = new SearchBox.OnMethodGetData(GetForms);
            SBOX_FormId.SetDataGrid = new SearchBox.OnSetDataGrid(_SysForms.SetDataGrid1);
            SBOX_FormId.KeyFieldName = _SysForms.KeyFieldName;
            SBOX_FormId.Desc1FieldName = _SysForms.FormCaption.GridFieldName;

            SBOX_SystemId.MethodGetData = new SearchBox.OnMethodGetData(GetSystems);
            SBOX_SystemId.SetDataGrid = new SearchBox.OnSetDataGrid(_Systems.SetDataGrid1);
            SBOX_SystemId.KeyFieldName = _Systems.KeyFieldName;
            SBOX_SystemId.Desc1FieldName = _Systems.SystemDesc.GridFieldName;

            BindingList<Label> mydata = new BindingList<Label>();
            // Each entry's Tag is the numeric type id read through ValueMember;
            // grdProcess_CurrentRowChanged relies on 114001 being at index 0.
            mydata.Add(new Label { Text = "درخواست", Tag = 114001 });
            mydata.Add(new Label { Text = "پرسش", Tag = 114003 });
            cbo_ProcessTypeId.ValueMember = "Tag";
            cbo_ProcessTypeId.DisplayMember = "Text";
            cbo_ProcessTypeId.DataSource = mydata;
            cbo_ProcessTypeId.SelectedIndex = 0;

            txt_person.Enabled = false;
            // The person and company shown are fixed from the session and portal settings; both
            // edits are disabled.
            txt_person.Text = FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserName;
            BaseOperationClass.System.SysValue mysysvalue = new BaseOperationClass.System.SysValue(FData.MiddleLayer);
            _CompanyId = FData.PortalSetting.CompanyId;
            txt_company.Tag = _CompanyId;
            _CompnayName = txt_company.Text = FData.PortalSetting.CompanyName;
        }

        public FrmAQ(DataApp.TData Adata, int ProcType)
            : base(Adata)
        {
            InitializeComponent();
            InitializeForm();
            // The process type lives in Tag and the combo is hidden, so the selected index only
            // affects the text written into new rows, not what is loaded or sent.
            cbo_ProcessTypeId.Tag = ProcType;
            cbo_ProcessTypeId.Visible = lblProcessType.Visible = false;
        }

        private void StopWaiting()
        {
            this.TopRebar1.Enabled = this.pnlMain.Enabled = true;
            this.pnlWaiting.Visible = false;
        }

        private void StartWaiting()
        {
            this.TopRebar1.Enabled = this.pnlMain.Enabled = false;
            this.pnlWaiting.Visible = true;
            // Integer division centers the panel: with the designer's 688x550 client and 127x42
            // panel it lands at (344-63, 275-21) = (281, 254).
            pnlWaiting.Location = new System.Drawing.Point(this.ClientSize.Width / 2 - this.pnlWaiting.Width / 2, this.ClientSize.Height / 2 - this.pnlWaiting.Height / 2);
            pnlWaiting.BringToFront();
        }

        private void OnDataLoaded(object sender)
        {
            string message = "";
            _TMainProccess.MainTable = _dtTMainProccess;
            // Binds grdProcess to the table just loaded; this happens before StopWaiting
            // re-enables the grid.
            _TMainProccess.SetDataGrid1(grdProcess, null, ref message, null);
            // sender is the result string from LoadData, empty when the post succeeded.
            if (sender.ToString() != "")
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(sender.ToString());
            }
            // Called on success and failure alike, so the toolbar and grid are always re-enabled.
            StopWaiting();
        }

        private void LoadData()
        {
            _dtTMainProccess = null;
            string result = "";
            Upload _Upload = new Upload(FData.PortalSetting);
            CTransferResult FtResult = new CTransferResult();
            // The form id is sent only for type 114001 with a form chosen; otherwise -1. For
            // example, with Tag 114003 the query carries FFormId=-1.
            int di = (int)cbo_ProcessTypeId.Tag == 114001 && SBOX_FormId.KeyValue != null ? int.Parse(SBOX_FormId.KeyValue.ToString()) : -1;
            bool ftResult = _Upload.SilmplePostFile("TMainProccess&ProcType=" + cbo_ProcessTypeId.Tag.ToString()
                + "&FFormId=" + di.ToString() + "&SessionId=" + FData.WebUserSessionId + "&CompanyId=" + txt_company.Tag.ToString(), FtResult);
            if (!ftResult)
            {
                result = "عدم برقراری ارتباط با سرور" + Environment.NewLine + FtResult.ClientErrorMes + FtResult.ServerErrorMes;
            }
            else
            {
                _dtTMainProccess = new DataTable();
                // The response is a zipped XML document; it is unzipped and read as UTF-8 text
                // into a new table.
                MemoryStream mytrans = Upload.UnZip(FtResult.ResStream);
                _dtTMainProccess.ReadXml(new StringReader(Encoding.UTF8.GetString(mytrans.GetBuffer())));
            }
            try
            {
                // Runs OnDataLoaded on the UI thread because the worker may not touch controls.
                this.Invoke(new ResultHandler(this.OnDataLoaded), new object[] { result });
            }
            catch (InvalidOperationException)
            {
                // The form was closed while the load was running; there is nothing left to update.
                if (!this.IsDisposed && this.IsHandleCreated)
                {
                    throw;
                }
            }
        }

        private void OnSaved(object sender)
        {
            StopWaiting();
            // An empty sender means the server answered exactly "ok" in SaveData.
            if (sender.ToString() == "")
            {
                try
                {
                    // Appends a row mirroring what was just sent so the grid shows it without a
                    // reload; any exception while building it is swallowed so the success message
                    // still appears.
                    DataRow mydr = _TMainProccess.MainTable.NewRow();
                    mydr[_TMainProccess.CompanyName.GridFieldName] = txt_company.Text;
                    mydr[_TMainProccess.CompanyId.GridFieldName] = txt_company.Tag;
                    mydr[_TMainProccess.SystemId.GridFieldName] = SBOX_SystemId.KeyValue;
                    mydr[_TMainProccess.SystemDesc.GridFieldName] = SBOX_SystemId.Desc1Value;
                    mydr[_TMainProccess.ProcessTypeId.GridFieldName] = cbo_ProcessTypeId.Tag;
                    mydr[_TMainProccess.ProcessTypeDesc.GridFieldName] = cbo_ProcessTypeId.Text;
                    mydr[_TMainProccess.FFormId.GridFieldName] = SBOX_FormId.KeyValue;
                    mydr[_TMainProccess.FormCaption.GridFieldName] = SBOX_FormId.Desc1Value;
                    mydr[_TMainProccess.PersonName.GridFieldName] = txt_person.Text;
                    _TMainProccess.MainTable.Rows.Add(mydr);
                }
                catch { }
                FData.MiddleLayer.MessageCenter.ShowMessage("ذخیره گردید");
                // Save stays disabled until Add is pressed, so the same entry is not posted twice.
                btnSave1.Enabled = InheritableBoolean.False;
            }
            else
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(sender.ToString());
            }
        }

        private void SaveData(object sender)
        {
            // The description text and type id are snapshotted into SaveInfo on the UI thread
            // before the thread starts.
            SaveInfo myData = (SaveInfo)sender;
            bool ftResult;
            string result;
            // The description travels as the body of a posted file named SaveData, with the other
            // values as form fields in nvc.
            MemoryStream mytrans = new MemoryStream(Encoding.UTF8.GetBytes(myData.Text));
            NameValueCollection nvc = new NameValueCollection();
            nvc.Add("FFormId", SBOX_FormId.KeyValue.ToString());
            nvc.Add("UserId", FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId.ToString());
            nvc.Add("CompanyId", txt_company.Tag.ToString());
            nvc.Add("PersonName", txt_person.Text);
            nvc.Add("ProcessTypeId", myData.ProcessTypeId);
            Upload _Upload = new Upload(FData.PortalSetting);
            CTransferResult FtResult = new CTransferResult
            {
                RetStringRes = true,
                FileName = "SaveData",
                FileStream = mytrans,
                PostData = nvc
            };
            ftResult = _Upload.SilmplePostFile("SaveTMainProccess&SessionId=" + FData.WebUserSessionId, FtResult);
            if (!ftResult)
            {
                result = "عدم برقراری ارتباط با سرور" + Environment.NewLine + FtResult.ClientErrorMes;
            }
            else
            {
                // Success requires the reply string to be exactly "ok"; any other reply is shown
                // to the user together with the server error.
                if (FtResult.ResString != "ok")
                {
                    result = "خطا در ذخیره اطلاعات" + Environment.NewLine + FtResult.ResString + FtResult.ServerErrorMes;
                }
                else
                {
                    result = "";
                }
            }
            try
            {
                this.Invoke(new ResultHandler(this.OnSaved), new object[] { result });
            }
            catch (InvalidOperationException)
            {
                // The form was closed while the save was running; there is nothing left to update.
                if (!this.IsDisposed && this.IsHandleCreated)
                {
                    throw;
                }
            }
        }

        private void ClearForm()
        {
            // Clears both pickers and resets company and person to the values captured in
            // InitializeForm, undoing what row selection filled in.
            SBOX_FormId.Desc1Value = SBOX_SystemId.Desc1Value = "";
            SBOX_FormId.KeyValue = SBOX_SystemId.KeyValue = null;
            txt_company.Text = _CompnayName;
            txt_company.Tag = _CompanyId;
            cbo_ProcessTypeId.SelectedIndex = 0;
            txt_person.Text = FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserName;
            txt_Description.Text = "";
        }

        private void cmdBarMain_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            // Compared against the command-bar instances, not the manager's btnSave1 and related
            // commands.
            if (e.Command == btnSave)
            {
                string myMes = "";
                // Checks append to one message so every missing field is reported at once; a
                // KeyValue of 0, the designer default, counts as not chosen.
                if (cbo_ProcessTypeId.SelectedIndex < 0)
                {
                    myMes = "نوع درخواست مشخص نیست" + Environment.NewLine;
                }

                if (txt_Description.Text == "")
                {
                    myMes = myMes + "شماره ملی (شناسه پناندگان) به درستي واد نشده است." + Environment.NewLine;
                }

                if (SBOX_FormId.KeyValue == null || (int)SBOX_FormId.KeyValue == 0)
                {
                    myMes = myMes + "فرم مشخص نشده است" + Environment.NewLine;
                }

                if (SBOX_SystemId.KeyValue == null || (int)SBOX_SystemId.KeyValue == 0)
                {
                    myMes = myMes + "سیستم مشخص نشده است" + Environment.NewLine;
                }

                if (myMes != "")
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(myMes);
                    return;
                }

                // Disables the toolbar before the thread starts so a second save cannot begin
                // while one runs.
                StartWaiting();
                Thread StarPortalThread = new Thread(new ParameterizedThreadStart(SaveData));
                SaveInfo myData = new SaveInfo
                {
                    ProcessTypeId = cbo_ProcessTypeId.Tag.ToString(),
                    Text = txt_Description.Text
                };
                StarPortalThread.Start(myData);
            }
            else if (e.Command == btnAdd)
            {
                // Re-enables the save that OnSaved and row selection turn off.
                btnSave1.Enabled = InheritableBoolean.True;
                ClearForm();
            }
            else if (e.Command == btnRefresh)
            {
                StartWaiting();
                Thread StarPortalThread = new Thread(new ThreadStart(LoadData));
                StarPortalThread.Start();
            }
        }

        private void FrmAQ_Shown(object sender, EventArgs e)
        {
            // Loading starts once the form is shown, so its window handle exists for the later
            // Invoke.
            StartWaiting();
            Thread StarPortalThread = new Thread(new ThreadStart(LoadData));
            StarPortalThread.Start();
        }

        private void grdProcess_CurrentRowChanged(System.Data.DataRow dr)
        {
            if (dr != null)
            {
                // Fills the detail controls from the selected row and disables Save, since a shown
                // record is not re-sent.
                txt_company.Text = dr[_TMainProccess.CompanyName.GridFieldName].ToString();
                txt_person.Text = dr[_TMainProccess.PersonName.GridFieldName].ToString();
                SBOX_SystemId.Desc1Value = dr[_TMainProccess.SystemDesc.GridFieldName].ToString();
                SBOX_SystemId.KeyValue = dr[_TMainProccess.SystemId.GridFieldName].ToString();
                SBOX_FormId.Desc1Value = dr[_TMainProccess.FormCaption.GridFieldName].ToString();
                SBOX_FormId.KeyValue = dr[_TMainProccess.FFormId.GridFieldName].ToString();
                btnSave1.Enabled = InheritableBoolean.False;

                // The Document bytes are tried as RTF first; if the Rtf setter throws, the same
                // bytes are shown as plain text.
                if (dr["Document"] != DBNull.Value)
                {
                    try
                    {
                        rtb_text.Rtf = Encoding.UTF8.GetString((byte[])dr["Document"]);
                    }
                    catch
                    {
                        rtb_text.Text = Encoding.UTF8.GetString((byte[])dr["Document"]);
                    }
                }

                // The IdentificationNumber column may be absent from the loaded table; any failure
                // reading it leaves the description empty.
                try
                {
                    txt_Description.Text = dr["IdentificationNumber"].ToString();
                }
                catch
                {
                    txt_Description.Text = "";
                }

                // A type id of 114001 selects index 0; any other value selects index 1.
                if ((int)dr[_TMainProccess.ProcessTypeId.GridFieldName] == 114001)
                {
                    cbo_ProcessTypeId.SelectedIndex = 0;
                }
                else
                {
                    cbo_ProcessTypeId.SelectedIndex = 1;
                }
            }
        }

        private void FrmAQ_Resize(object sender, EventArgs e)
        {
            pnlWaiting.Location = new System.Drawing.Point(this.ClientSize.Width / 2 - this.pnlWaiting.Width / 2, this.ClientSize.Height / 2 - this.pnlWaiting.Height / 2);
        }

        private void SBOX_SystemId_Selected(object sender, SearchFormOutputData e)
        {
            // Forms are listed per system, so a new system choice clears any form picked under the
            // old one.
            SBOX_FormId.KeyValue = null;
            SBOX_FormId.Desc1Value = "";
        }

        private void grdProcess_DrawCellImage(object sender, DrawCellImageEventArgs e)
        {
            // Only the HaveAnswer column gets an icon, matched case-insensitively; "1" shows image
            // 1 ("Checked.ico") and any other value image 0 ("Unckecked.ico").
            if (e.Column.DataMember.ToLower() == _TMainProccess.HaveAnswer.GridFieldName.ToLower())
            {
                if (e.Value.ToString() == "1")
                {
                    e.ImageIndex = 1;
                }
                else
                {
                    e.ImageIndex = 0;
                }
            }
        }


        private void SBOX_FormId_Showing(object sender)
        {
            BaseOperationClass.TBaseOperation.TMethodInfo mytest = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // Limits the list to forms of the chosen system by an equality filter on SystemId.
            mytest.Filters.AddManualFilters("SystemId", SBOX_SystemId.KeyValue, Types.FilterInfo.eOperationType.Equal);
            DataTable temptbl = _SysForms.GetUserForms(FData.SessionId, 10000000, false, mytest);
            // Removes these columns before display; Columns.Remove throws if any of them is not in
            // the returned table.
            temptbl.Columns.Remove(_SysForms.SystemName.GridFieldName);
            temptbl.Columns.Remove(_SysForms.CategoryOrders.GridFieldName);
            temptbl.Columns.Remove(_SysForms.DllName.GridFieldName);
            temptbl.Columns.Remove(_SysForms.SystemCategoryId.GridFieldName);
            temptbl.Columns.Remove(_SysForms.SystemOrders.GridFieldName);
            temptbl.Columns.Remove(_SysForms.SystemScopeId.GridFieldName);
            temptbl.Columns.Remove(_SysForms.SystemID.GridFieldName);
            temptbl.Columns.Remove(_SysForms.FormOrders.GridFieldName);
            temptbl.Columns.Remove(_SysForms.FormName.GridFieldName);

            // The installed delegate ignores the typed text and always returns this table.
            SBOX_FormId.MethodGetData = delegate(string KeyDesc1) { return temptbl; };
        }

        private void SBOX_SystemId_Showing(object sender)
        {
            // Fetches systems again each time the box opens, then drops two columns before
            // display.
            DataTable temptbl = _Systems.MainShow(FData.SessionId, null);
            temptbl.Columns.Remove(_Systems.SystemDescCondition.GridFieldName);
            temptbl.Columns.Remove(_Systems.SystemName.GridFieldName);
            SBOX_SystemId.MethodGetData = delegate(string KeyDesc1) { return temptbl; };
        }

        private DataTable GetForms(string Desc1)
        {
            // Desc1 is ignored; the full list is returned.
            return _SysForms.MainShow(FData.SessionId, null);
        }

        private DataTable GetSystems(string Desc1)
        {
            return _Systems.MainShow(FData.SessionId, null);
        }

        /// <summary>
        /// Carries the description and process type id to SaveData across the thread boundary.
        /// </summary>
        private class SaveInfo
        {
            public string Text;
            public string ProcessTypeId;
        }
    }
}
