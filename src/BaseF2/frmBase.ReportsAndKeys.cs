/*
 * Holds the shared report, shortcut-key, saved-default and lifecycle logic of the base form. On
 * load, the form reads the report definitions for its form id and a report-filter flag.
 * ProcessCmdKey later matches pressed keys against those definitions and runs a report through
 * ReportManager. ReportManager calls back into GetReportDataTable and GetCrystalParameterValue,
 * which derived forms steer through the virtual hooks declared here. On close, the form undoes
 * what loading set up: style-manager links, the toolbar title and its cached tables.
 */
namespace BaseF2
{
    using Janus.Windows.Common;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    public partial class frmBase
    {
        /// <summary>
        /// Searches the whole control tree, nested children included. Returns null when no control
        /// has the name, and throws when more than one does, because of SingleOrDefault.
        /// </summary>
        protected object GetObjectByName(string objname)
        {
            return Controls.Find(objname, true).SingleOrDefault();
        }

        /// <summary>
        /// Fires an event of another object through reflection by reading the delegate stored in
        /// its non-public instance field named eventName. Each handler in the invocation list is
        /// called in turn with (source, eventArgs). Reflection does not return private fields
        /// declared on base classes, so the field must belong to the runtime type of source. A null
        /// field value means no subscribers, and nothing is called.
        /// </summary>
        protected void Raise<TEventArgs>(object source, string eventName, TEventArgs eventArgs) where TEventArgs: EventArgs
        {
            MulticastDelegate eventDelegate = (MulticastDelegate)source.GetType().GetField(eventName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(source);
            if (eventDelegate != null)
            {
                foreach (Delegate handler in eventDelegate.GetInvocationList())
                {
                    handler.Method.Invoke(handler.Target, new object[] { source, eventArgs });
                }
            }
        }

        /// <summary>
        /// Hook for derived forms to supply a state string. The base returns an empty string.
        /// </summary>
        protected virtual string GetFormDefaultStat()
        {
            return "";
        }

        /// <summary>
        /// Stores the current values of the direct children of control as form defaults, visiting
        /// them in TabIndex order. Nested containers are not descended into.
        /// </summary>
        protected void SaveFormDefault(System.Windows.Forms.Control control, string _State, int _FormId)
        {
            BaseOperationClass.System.SysFormDefaults formDefaults = new BaseOperationClass.System.SysFormDefaults(FData.MiddleLayer);
            foreach (Control ctrl in control.Controls.OfType<Control>().OrderBy(x => x.TabIndex))
            {
                if (ctrl is CustomControls.CustomEdit || ctrl is CustomControls.CustomMaskEdit)
                {
                    // Edits and mask edits are saved only when they hold text.
                    if (ctrl.Text != "")
                        formDefaults.InsertFromForm(FData.SessionId, _FormId, ctrl.Name, "", ctrl.Text, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, 1, _State, null, false);
                }
                else if (ctrl is CustomControls.CustomComboBox)
                {
                    if (ctrl.Text != "")
                    {
                        formDefaults.InsertFromForm(FData.SessionId, _FormId, ctrl.Name, "", ctrl.Text, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, 1, _State, null, false);
                    }
                }
                else if (ctrl is CustomControls.SearchBox)
                {
                    // A search box is saved only when it has a key. Several rows are written under
                    // the same control name: the selected rows as XML when there are any, then the
                    // key, then Desc1, then Desc2 when it is shown.
                    CustomControls.SearchBox searchBox = ctrl as CustomControls.SearchBox;
                    if (searchBox.KeyValue != null)
                    {
                        DataTable selectedRows = searchBox.GetSelectRows();
                        if (selectedRows != null && selectedRows.Rows.Count > 0)
                        {
                            using (StringWriter writer = new StringWriter())
                            {
                                // The table name becomes the XML root element, so the serialized
                                // rows carry the control name. WriteSchema embeds the column types
                                // so the table can be read back.
                                selectedRows.TableName = "" + ctrl.Name;
                                selectedRows.WriteXml(writer, XmlWriteMode.WriteSchema);
                                formDefaults.InsertFromForm(FData.SessionId, _FormId, ctrl.Name, "", writer.ToString(), FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, 1, _State, null, false);
                            }
                        }
                        formDefaults.InsertFromForm(FData.SessionId, _FormId, ctrl.Name, "", searchBox.KeyValue.ToString(), FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, 1, _State, null, false);
                        formDefaults.InsertFromForm(FData.SessionId, _FormId, ctrl.Name, "", searchBox.Desc1Value.ToString(), FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, 1, _State, null, false);
                        if (searchBox.ShowDesc2)
                            formDefaults.InsertFromForm(FData.SessionId, _FormId, ctrl.Name, "", searchBox.Desc2Value.ToString(), FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, 1, _State, null, false);
                    }
                }
            }
            // Reloads the session's form defaults after the inserts.
            FData.MiddleLayer.GetFormDefault(FData.SessionId);
        }

        /// <summary>
        /// Supplies the parameter signature used to pick the report method overload. The base
        /// always asks for (long, TMethodInfo, PlaceInfo); derived forms override it for methods
        /// with other signatures.
        /// </summary>
        protected virtual System.Type[] GetMethodParameterType(string ClassName, string MethodName)
        {
            return new System.Type[] { typeof(long), typeof (BaseOperationClass.TBaseOperation.TMethodInfo), typeof(BaseOperationClass.PlaceInfo) };
        }

        /// <summary>
        /// Hook used when report data comes from the form itself instead of a loaded assembly. The
        /// base returns null.
        /// </summary>
        protected virtual object GetReportDataTable_Form(Types.ReportData rd)
        {
            return null;
        }

        /// <summary>
        /// Produces report data either from the form or by invoking a method of a class in a
        /// separately loaded assembly. Returns false after showing an error when the method is
        /// missing or anything throws; otherwise returns true with the data in dt.
        /// </summary>
        protected bool GetReportDataTable(string ReportPath, string DllName, string ClassName, string MethodName, bool IsUseFormData, out object dt, Types.ReportParamType rt, int RowIndex, bool IsForDetail)
        {
            dt = null;
            try
            {
                if (!IsUseFormData)
                {
                    string dllPath = Path.GetDirectoryName(Application.ExecutablePath) + "" + DllName;
                    // The assembly is loaded from the application's directory. The class must have
                    // a constructor taking the middle layer and must derive from TBaseOperation,
                    // or the cast below throws and is caught.
                    Assembly assembly = Assembly.LoadFrom(dllPath);
                    Type classType = assembly.GetType(ClassName, true);
                    using (BaseOperationClass.TBaseOperation operation = (BaseOperationClass.TBaseOperation)Activator.CreateInstance(classType, new object[] { FData.MiddleLayer }))
                    {
                        List<object> paramValues = new List<object>();
                        MethodInfo method = classType.GetMethod(MethodName, GetMethodParameterType(ClassName, MethodName));
                        if (method == null)
                        {
                            FData.MiddleLayer.MessageCenter.ShowError("", DateTime.Now, 0, "", false);
                            return false;
                        }
                        // Arguments are built in declared parameter order. PlaceInfo parameters
                        // get the form's voucher place info, and the rest come from
                        // GetMethodParameterValue using the lowercased parameter name.
                        foreach (ParameterInfo param in method.GetParameters())
                        {
                            string paramName = param.Name.ToLower();
                            if (paramName == "")
                                paramValues.Add(FData.SessionId);
                            else if (param.ParameterType == typeof(BaseOperationClass.PlaceInfo))
                                paramValues.Add(_ShowVoucherPlaceInfo);
                            else
                            {
                                object value = GetMethodParameterValue(ClassName, MethodName, paramName, param.ParameterType, rt, RowIndex);
                                paramValues.Add(value);
                            }
                        }
                        object[] args = paramValues.ToArray();
                        // Copy makes a separate DataTable, so the result does not depend on the
                        // operation disposed at the end of the using block.
                        dt = ((DataTable)method.Invoke(operation, args)).Copy();
                        if (dt != null)
                            AfterReportMethodInvoke(ClassName, MethodName, args, dt);
                    }
                }
                else
                {
                    dt = GetReportDataTable_Form(new Types.ReportData() { ClassName = ClassName, MethodName = MethodName, IsForDetail = IsForDetail, RowIndex = RowIndex, ParamType = rt });
                }
            }
            catch (Exception ex)
            {
                FData.MiddleLayer.MessageCenter.ShowError("" + ex.Message, DateTime.Now, 0, "", false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Hook called with the invoked method's arguments and its result; the base does nothing.
        /// </summary>
        protected virtual void AfterReportMethodInvoke(string ClassName, string MethodName, object[] ParamValue, object dt)
        {
        }

        /// <summary>
        /// Passed to ReportManager as the callback for report parameter values. The base returns
        /// null.
        /// </summary>
        public virtual object GetCrystalParameterValue(string ClassName, string MethodName, string ParamName)
        {
            return null;
        }

        /// <summary>
        /// Supplies a value for each report-method parameter that is not a PlaceInfo. The base
        /// returns null, so such parameters receive null unless a derived form overrides this.
        /// </summary>
        public virtual object GetMethodParameterValue(string ClassName, string MethodName, string ParamName, System.Type ParamType, Types.ReportParamType rt, int RowIndex)
        {
            return null;
        }

        /// <summary>
        /// State passed to the report list query in GetFromReportsInfo; null by default.
        /// </summary>
        protected virtual string GetReportStat()
        {
            return null;
        }

        protected virtual bool DefaultReport_IsForNet()
        {
            return false;
        }

        protected virtual string DefaultReport_GetCustomText()
        {
            return "";
        }

        /// <summary>
        /// Opens the default report dialog for a grid, but only when the session's user has report
        /// permission; otherwise it shows a message. The dialog is modal and is disposed once it
        /// closes.
        /// </summary>
        public void ShowDefualtReport(CustomControls.CustomGrid grid)
        {
            Types.SessionInformation session = this.FData.MiddleLayer.GetSessionInfo(this.FData.SessionId);
            if (session.UserCanReport)
            {
                frmDefaultReport form = new frmDefaultReport(this.FData, grid, base.Name, this.DefaultReport_IsForNet(), this.DefaultReport_GetCustomText());
                form.ShowFormInToolBar = true;
                form.ShowDialog();
                form.Dispose();
            }
            else
            {
                this.FData.MiddleLayer.MessageCenter.ShowMessage("شما مجوز مشاهده گزارش ها را ندارید", false);
            }
        }

        /// <summary>
        /// Lists the reports for this form in view mode, filtered by state and by the configured
        /// report place ids.
        /// </summary>
        protected virtual DataTable GetReports1(string state)
        {
            BaseOperationClass.System.Reports reports = new BaseOperationClass.System.Reports(this.FData.MiddleLayer, false);
            return reports.MainShow(this.FData.SessionId, BaseOperationClass.System.Reports.ShowMode.edtView, null, this.FFormInfo.FormId, state, this.FData.SysSetting.CommonSystem.Reports_PlaceIds);
        }

        /// <summary>
        /// Same query as GetReports1, but for an explicit form id with the state from
        /// GetReportStat. The place ids are passed as null when CommonSystem is not set.
        /// </summary>
        protected virtual DataTable GetFromReportsInfo(int formId)
        {
            BaseOperationClass.System.Reports reports = new BaseOperationClass.System.Reports(this.FData.MiddleLayer, true);
            return reports.MainShow(this.FData.SessionId, BaseOperationClass.System.Reports.ShowMode.edtView, null, formId, this.GetReportStat(), (this.FData.SysSetting.CommonSystem == null) ? null : this.FData.SysSetting.CommonSystem.Reports_PlaceIds);
        }

        /// <summary>
        /// Lets a derived form veto a shortcut-triggered print. Returning false still marks the key
        /// as handled.
        /// </summary>
        protected virtual bool PrintShortcut()
        {
            return true;
        }

        /// <summary>
        /// Runs the report whose stored ShortcutKey equals the pressed keys. Terminated tells the
        /// caller whether the key was consumed, and failures come back as a CustomException instead
        /// of being thrown.
        /// </summary>
        private Types.CustomException ShortcutKeyCheck(Keys keyData, out bool Terminated)
        {
            Types.CustomException result = null;
            Terminated = false;
            try
            {
                var Shortcut = new { keyData };
                KeysConverter Converter = new KeysConverter();
                if ((Shortcut.keyData == (Keys.F10 | Keys.Alt)))
                {
                    Terminated = false;
                }
                
                // Stored shortcut strings are parsed with KeysConverter's invariant format, so a
                // stored value such as "Ctrl+P" becomes Keys.Control | Keys.P and matches that key
                // press. Rows with null or empty shortcuts are skipped, and the first match wins.
                var dr = _dtAllReportsInfo.AsEnumerable().Where(x => x["ShortcutKey"] != DBNull.Value && (string)x["ShortcutKey"] != "" && (Keys)Converter.ConvertFromInvariantString(x["ShortcutKey"].ToString()) == Shortcut.keyData).FirstOrDefault();
                if (dr != null)
                {
                    // When report filtering is enabled for the form, printing is refused with a
                    // message. Terminated stays false, so normal key handling continues.
                    if (_ReportFilterEnable)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage("به علت اعمال فیلتر امکان چاپ وجود ندارد", false);
                        return null;
                    }

                    Terminated = true;
                    if (!PrintShortcut())
                        return null;
                    Types.eExecuteReportType ReportWithCriteria;
                    // A null or DBNull ReportWithCriteria value counts as without criteria.
                    if (dr["ReportWithCriteria"] != DBNull.Value && dr["ReportWithCriteria"] != null && (bool)dr["ReportWithCriteria"])
                    {
                        ReportWithCriteria = Types.eExecuteReportType.WithCriteria;
                    }
                    else
                    {
                        ReportWithCriteria = Types.eExecuteReportType.WithoutCriteria;
                    }
                    
                    string ReportPath;

                    // ReportManager receives this form's GetReportDataTable and
                    // GetCrystalParameterValue as callbacks, so data loading and parameter values
                    // go through the overridable hooks above.
                    Reports.ReportManager.ExecReport(FData,FData.SessionId, Reports.ReportManager.CreateReportParam(FData,FData.SessionId,dr,false, ReportWithCriteria, 0, null), GetReportDataTable, GetCrystalParameterValue,"",out ReportPath);
                }

            }
            catch (Exception ex)
            {
                // Any exception is handed back as a CustomException, wrapping non-custom ones with
                // their message.
                if ((ex is Types.CustomException))
                    result = (Types.CustomException) ex;
                else
                    result = new Types.CustomException(ex.Message, ex);
            }
            return result;
        }

        /// <summary>
        /// Persists the scheme whenever the visual style manager reports a change. The handler is
        /// detached in frmBase_FormClosed.
        /// </summary>
        protected void ColorSchemeChanged(object sender, ColorSchemeChangedEventArgs e)
        {
            if (FData.StyleManager != null && FData.StyleManager is VisualStyleManager)
            {
                VisualStyleManager visualStyleManager = ((VisualStyleManager)FData.StyleManager);
                SaveAppColorScheme(visualStyleManager);
            }
        }

        /// <summary>
        /// Reads the date from the server through a short-lived SysValue, which is disposed on
        /// return.
        /// </summary>
        public string GetDate()
        {
            string result = string.Empty;
            using (BaseOperationClass.System.SysValue Value = new BaseOperationClass.System.SysValue(this.FData.MiddleLayer))
            {
                result = Value.GetServerDate(this.FData.SessionId);
                return result;
            }
        }

        /// <summary>
        /// Reads the server time through a short-lived SysValue, which is disposed on return.
        /// </summary>
        public string GetTime()
        {
            string result = string.Empty;
            using (BaseOperationClass.System.SysValue Value = new BaseOperationClass.System.SysValue(this.FData.MiddleLayer))
            {
                result = Value.GetServerMilitaryTime(this.FData.SessionId);
                return result;
            }
        }

        /// <summary>
        /// Keeps only the first ten characters of the converted value. A result shorter than ten
        /// characters makes Substring throw ArgumentOutOfRangeException.
        /// </summary>
        public string ShamsiToMiladi(string shamsiDate)
        {
            string r = string.Empty;
            FData.MiddleLayer.ShamsiToMiladi(FData.SessionId, shamsiDate, null, out r);
            return r.Substring(0, 10);
        }

        public string MiladyToShamsi(string MiladyDate)
        {
            string r = string.Empty;
            FData.MiddleLayer.MiladiToShamsi(FData.SessionId, MiladyDate, false, ref r);
            return r;
        }

        /// <summary>
        /// Tears down what frmBase_Load and the rest of the form set up.
        /// </summary>
        private void frmBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (FData.StyleManager != null && FData.StyleManager is VisualStyleManager)
                ((VisualStyleManager)FData.StyleManager).ColorSchemeChanged -= ColorSchemeChanged;

            // Breadth-first walk without recursion. Controls that have children are appended to
            // the list being iterated, and the loop rereads Count, so every nested level is
            // visited.
            var ctrlList = new List<Control> { this };
            for (int i = 0; i < ctrlList.Count; i++)
            {
                foreach (Control ctrl in ctrlList[i].Controls)
                {
                    if (ctrl.HasChildren)
                        ctrlList.Add(ctrl);
                    if (ctrl is ISupportVisualStyles)
                    {
                        ((ISupportVisualStyles)ctrl).VisualStyleManager = null;

                    }
                }
            }

            // Saves grid column layouts before the cached tables below are released.
            FindGridAndSaveColumn(this);

            // Mirrors the AddFormTitleAction call in frmBase_Load, under the same
            // ShowFormInToolBar condition.
            if (FData.DeleteFormTitleAction != null && ShowFormInToolBar)
                FData.DeleteFormTitleAction(base.Handle);
            _dtControlMethods.Clear();
            _dtControlMethods.Dispose();
            _dtControlMethods = null;
            _ClassMethodTable = null;
            _UserFilterTable = null;
            if (_dtColumnCustomFormuls_02 != null)
            {
                _dtColumnCustomFormuls_02.Rows.Clear();
                _dtColumnCustomFormuls_02 = null;
            }
            // Returns foreground focus to the main window after this form closes.
            if (FData.MainForm != null)
                Types.CommonTask.SetForegroundWindow(FData.MainForm.Handle.ToInt32());
            PanelManagerMain.Dispose();
            GC.Collect();
        }

        private void frmBase_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Key handling runs in a fixed order: help creator, registered key actions, report
        /// shortcuts, then F1 help. The first handler that consumes the key stops the chain, except
        /// the help creator, which lets processing continue.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            string FormName = string.Empty;
            bool HasKey = false;

            if (keyData == (Keys.H | Keys.Shift | Keys.Control))
            {
                if (GetFormIdentifier(out HasKey, out FormName))
                {
                    // A form with a key uses its identifier parsed as an int; otherwise the help
                    // creator gets id 0.
                    int FormId = (HasKey ? int.Parse(FormName) : 0);
                    frmHelpCreator frm = new frmHelpCreator(this.FData, base.Name, FormId);
                    FData.SetParentForm(frm.Handle.ToInt32());

                    frm.Parent = Parent;
                    frm.BringToFront();

                    frm.Show();
                }
            }
            // Registered key actions, such as Ctrl+P added in frmBase_Load, receive the control
            // that had focus when the key arrived.
            Control c = System.Windows.Forms.Control.FromHandle(msg.HWnd);
            if (_KeyActionList.DoAction(keyData, c))
            {
                return true;
            }

            bool Terminated = false;
            var HasException = this.ShortcutKeyCheck(keyData, out Terminated);
            if (HasException != null)
            {
                HasException.ShowErrorType = Types.CustomException.eShowErrorType.etMessageBox;
                throw HasException;
            }
            if (Terminated)
            {
                return true;
            }

            if (keyData == Keys.F1)
            {
                if (GetFormIdentifier(out HasKey, out FormName))
                {
                    var Forms = new BaseOperationClass.System.SysForms(FData.MiddleLayer);
                    using (DataTable dt = Forms.GetUserForms(FData.SessionId, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, false, null))
                    {
                        Process MyProcess = new Process();
                        MyProcess.StartInfo.UseShellExecute = false;
                        // Starts the separate help executable with the form name and the user's
                        // authorized form ids. For form name 12 and ids 3 and 7, the arguments
                        // become "12-3+7".
                        MyProcess.StartInfo.FileName = FData.ErpPath_EndedWithSlash + @"BaseF1.exe";
                        MyProcess.StartInfo.CreateNoWindow = true;
                        string[] AuthorizedForms = (from DataRow item in dt.AsEnumerable() select Convert.ToString(item["FormId"])).ToArray();
                        string InputVoice = string.Join("+", AuthorizedForms.ToArray());
                        MyProcess.StartInfo.Arguments = FormName + "-" + InputVoice;
                        
                        MyProcess.Start();
                    }
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Loads the stored selected-column value for a grid, keyed by form name, session, control,
        /// method, user and kind 1. Returns false with a prefixed message if the session lookup or
        /// the load fails.
        /// </summary>
        public bool GetUseId(string ControlName, string MethodName, out string SelectColumn,
                      out string ErrMsg)
        {
                 ErrMsg = string.Empty;
                 SelectColumn = string.Empty;
                 MHMiddle.UserSetting us = new MHMiddle.UserSetting(FData.MiddleLayer);
                 Types.SaveGridInfo sg = new Types.SaveGridInfo();
                 sg.FormName = this.Name;
                 sg.SessionId = FData.SessionId;
                 sg.ControlName = ControlName;
                 sg.MethodName = MethodName;
                 sg.UserId =
                 FData.MiddleLayer.Sessions.GetSessionInfo(FData.SessionId, out ErrMsg).UserId;
                 sg.kind=1;
                 if (ErrMsg != string.Empty)
                 {
                  ErrMsg = "مشکل در بازیابی کاربر فعال در نرم افزار" + "  " + ErrMsg;
                  return false;
                 }

                 if (!us.LoadUseFullRecord(sg, ref SelectColumn, ref ErrMsg))
                 {
                   ErrMsg = "گرفتن مشخصات بازیابی ردیفهای انتخاب شده" + "  " + ErrMsg;
                   return false;
                 }
                 
                 return true;
        }

        /// <summary>
        /// Saves the selected-column value under the same key that GetUseId reads, so the two calls
        /// pair up.
        /// </summary>
        public bool SetUseId(string ControlName, string MethodName, string SelectColumn,
                      out string ErrMsg)
        {
                 ErrMsg = string.Empty;
                 MHMiddle.UserSetting us = new MHMiddle.UserSetting(FData.MiddleLayer);
                 Types.SaveGridInfo sg = new Types.SaveGridInfo();
                 sg.FormName = this.Name;
                 sg.SessionId = FData.SessionId;
                 sg.ControlName = ControlName;
                 sg.MethodName = MethodName;
                 sg.UserId =
                 FData.MiddleLayer.Sessions.GetSessionInfo(FData.SessionId, out ErrMsg).UserId;
                 sg.kind=1;
                 if (ErrMsg != string.Empty)
                 {
                  ErrMsg = "" + ErrMsg;
                  return false;
                 }

                 if (!us.SaveUseFullRecord(sg, SelectColumn, ref ErrMsg))
                 {
                   ErrMsg = "" + ErrMsg;
                   return false;
                 }
                 
                 return true;
        }

        /// <summary>
        /// Nothing runs in the designer. With _MinimumLoadForm set, the shortcut, panel, report and
        /// filter setup is skipped, but the refreshes below still run.
        /// </summary>
        private void frmBase_Load(object sender, EventArgs e)
        {
            if (base.DesignMode)
                return;
            if (!_MinimumLoadForm)
            {
                // Ctrl+P is registered first, so ProcessCmdKey routes it through _KeyActionList
                // before the report-shortcut table is searched.
                _KeyActionList.Item.Add(OnPrintshortcut, Keys.P | Keys.Control);
                PanelManagerMain.BeginInit();
                Initialize_Panel();
                PanelManagerMain.EndInit();

                // This table is what ShortcutKeyCheck searches on every key press.
                _dtAllReportsInfo = GetFromReportsInfo(FFormInfo.FormId);
                var clstring = "";
                using (var dt = FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, "select ReportFilterEnable from sys.FormControl where FormId=" + FFormInfo.FormId.ToString(), out clstring))
                {
                    if (dt != null && dt.Rows.Count>0)
                        _ReportFilterEnable = Types.CustomExtensions.ToBoolDBNULL(dt.Rows[0]["ReportFilterEnable"], false);
                }
            }
            if (FData.AddFormTitleAction != null && ShowFormInToolBar)
                FData.AddFormTitleAction(Text, base.Handle, Icon);
            string strResult = string.Empty;
            RefreshFormInfo();
            RefreshClassMethods();
            RefreshUserFilters();
            // Any failure in the control refresh is only reported with a message box; loading
            // continues.
            if (!SearchAndFindControl(this, out strResult, ControlTypeRefresh.All))
                MessageBox.Show(strResult);

            if (FData.StyleManager != null && FData.StyleManager is VisualStyleManager)
            {
                VisualStyleManager visualStyleManager = ((VisualStyleManager)FData.StyleManager);
                SaveAppColorScheme(visualStyleManager);
            }
        }
    }
}
