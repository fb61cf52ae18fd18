using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using MHMiddle;
using Types;

namespace DataApp
{
    /// <summary>
    /// The program's data: its middle layer and session, the database it works on, its paths,
    /// main window, fonts and colours, and the opening of forms by name.
    /// </summary>
    public class TData : IDisposable
    {
        public delegate void OnGetData(string Data, string FormatedData, eGetType Type);
        public delegate void OnGetUDP(eUDPMessage m, string Text, string Message, string SendDBName, string SendClientName, string SendUserName, string SendCompCode, string SendEntityId, string SendParameters);
        public delegate void OnGetTCP(string Text);

        /// <summary>Data read from the serial port or a barcode reader; a form may also hand data on through it.</summary>
        public OnGetData GetData;
        public event OnGetUDP GetUDPMess;
        public event OnGetTCP GetTCPMess;

        private TFormInfo FFormInfo;

        public TMiddleLayer MiddleLayer { get; private set; }
        public long SessionId { get; set; }
        /// <summary>The hidden string table that forms read by number.</summary>
        public global::StringResources.ResourceTable StringResources { get; } = new global::StringResources.ResourceTable();
        public eDBType DBType { get; private set; }
        public bool IsWeb { get; private set; }

        /// <summary>The database server and database; the settings ERP_DB_SERVER and ERP_DB_NAME change them.</summary>
        public string ServerName { get; set; }
        public string DataBaseName { get; set; }
        public bool WindowsAuthenticationMode { get; set; }
        public bool PoolingDisable { get; set; }
        private string FDBUserName;
        private string FDBPassWord;

        public string ExePath_EndedWithSlash { get; set; }
        public string ErpPath_EndedWithSlash { get; set; }
        public string FormatCell_DecimalSeparator { get; set; }
        public string FormatCell_1000Separator { get; set; }

        public Form MainForm { get; set; }

        /// <summary>The visual style that the main window shares with the forms' controls.</summary>
        public Janus.Windows.Common.VisualStyleManager StyleManager { get; set; }
        public IntPtr LastFormHandle { get; set; }
        public Font GridFont { get; set; }
        public Color RequiredColor { get; set; }
        public Color NormalColor { get; set; }
        public bool IsDesignMode { get; set; }

        public SerialPortControl FSerialPortControl { get; private set; }
        public UdpClient UDP { get; set; }

        /// <summary>The system's settings of each part.</summary>
        public BaseOperationClass.System.SysSetting SysSetting { get; private set; }

        /// <summary>The default filter of a lookup: no filter.</summary>
        public BaseOperationClass.TBaseOperation.TMethodInfo FilterDefult => new BaseOperationClass.TBaseOperation.TMethodInfo(MiddleLayer);

        /// <summary>
        /// An empty list of chosen ids, one a row (the id first, two more values beside it), that a form fills and hands on;
        /// the renumbering reads the id as Id and the third value as Remarks, and the voucher's blocked and confirmed states beside them.
        /// </summary>
        public DataTable SelectedIds => new DataTable { Columns = { { "IDs", typeof(object) }, { "Id2", typeof(object) }, { "Id3", typeof(object) },
            { "Id", typeof(int), "IDs" }, { "Remarks", typeof(int), "Id3" }, { "BlockIdValue", typeof(int) }, { "DocStatus", typeof(int) } } };
        public DataTable DtTrhSaleDetail { get; set; }
        public List<int> CategoryIds { get; set; }
        public int PlaceCount { get; set; }
        public bool IsFax { get; set; }
        public bool EditVisible { get; set; }
        public bool OnLineModeEnable { get; set; }
        public bool NoCheckBimehDriver { get; set; }
        public bool ReadFromPort { get; set; }

        /// <summary>The program's web and service servers and the session that the web server gave it.</summary>
        public string WebServerIp { get; set; }
        public string WCFServerIp { get; set; }
        public string WebUserSessionId { get; set; }

        /// <summary>The card reader (POS terminal) of this station.</summary>
        public string PosSerialNo { get; set; }
        public string PosAcceptorId { get; set; }
        public string PosTermianlId { get; set; }

        /// <summary>Accounting entity ids of people, agents and the cashier system.</summary>
        public int HesabdariTafsiliPersonEntityID { get; set; }
        public int HesabdariTafsiliAgentEntityID { get; set; }
        public int HesabdariSystemCashierEntityID { get; set; }

        /// <summary>Typed characters that the keyboard handler replaces: each of Source by Dest at the same place.</summary>
        public string ReplaceChar_Source { get; set; }
        public string ReplaceChar_Dest { get; set; }

        /// <summary>The serial port's data: the grid column it fills and the formulas of quantity and barcode.</summary>
        public string ComPort_ColName { get; private set; }
        public string QuantityFormul { get; private set; }
        public string BarCodeFormul { get; private set; }
        private string FSerialPortFormat;

        public TPortalSetting PortalSetting { get; set; }
        public string PortalPath { get; set; }
        public Func<string> UserLogin { get; set; }
        public Func<string> MasterLogin { get; set; }

        /// <summary>What the main window's tool bar does when a form opens, becomes active, changes state or closes.</summary>
        public Action<string, IntPtr, Icon> AddFormTitleAction { get; set; }
        public Action<IntPtr> SetFormActiveAction { get; set; }
        public Action<IntPtr, FormWindowState> SetFormWindowStateAction { get; set; }
        public Action<IntPtr> DeleteFormTitleAction { get; set; }

        public TData(bool IsWeb, eDBType DBType)
        {
            this.IsWeb = IsWeb;
            this.DBType = DBType;
            MiddleLayer = new TMiddleLayer_SQL(IsWeb);
            ServerName = Setting("ERP_DB_SERVER", "127.0.0.1");
            DataBaseName = Setting("ERP_DB_NAME", DBType == eDBType.DevTest ? "ErpDevTest" : "Erp");
            FDBUserName = Setting("ERP_DB_USER", "sa");
            FDBPassWord = Setting("ERP_DB_PASSWORD", "");
            ExePath_EndedWithSlash = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(System.IO.Path.DirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
            ErpPath_EndedWithSlash = ExePath_EndedWithSlash;
            FormatCell_DecimalSeparator = ".";
            FormatCell_1000Separator = ",";
            GridFont = new Font("Tahoma", 8.25f);
            RequiredColor = Color.FromArgb(255, 255, 192);
            NormalColor = SystemColors.Window;
            FSerialPortControl = new SerialPortControl();
            // The reading is handed on in hex, as the settings form shows it, and as its format gives it.
            FSerialPortControl.DataReceived += delegate
            {
                string data = FSerialPortControl.ReadExisting();
                string hex = string.Concat(data.Select(c => ((int)c).ToString("X2")));
                if (GetData != null)
                    GetData(hex, SerialPortEvalFormat(hex, data), eGetType.ComPort);
            };
            // The company's web portal, on this machine unless the setting names another.
            PortalPath = Setting("ERP_PORTAL_PATH", "http://127.0.0.1:8090/");
            PortalSetting = new TPortalSetting { PortalPath = PortalPath };
            // The customer service (host:port), on this machine unless the setting names another.
            WCFServerIp = Setting("ERP_WCF_SERVER", "127.0.0.1:8190");
            SysSetting = new BaseOperationClass.System.SysSetting(MiddleLayer);
            CategoryIds = new List<int>();
            lm = new TLanguageMessages();
            ReplaceChar_Source = "";
            ReplaceChar_Dest = "";
        }

        private static string Setting(string Name, string Default)
        {
            string value = Environment.GetEnvironmentVariable(Name);
            return string.IsNullOrEmpty(value) ? Default : value;
        }

        public void Dispose()
        {
            if (FSerialPortControl != null)
                FSerialPortControl.Dispose();
            if (MiddleLayer != null)
                MiddleLayer.Dispose();
            MiddleLayer = null;
        }

        public string DBUserName(string ServerName, string DBName)
        {
            return FDBUserName;
        }

        public string DBPassWord(string ServerName, string DBName)
        {
            return FDBPassWord;
        }

        /// <summary>The user name and password of the database administrator on a server.</summary>
        public string DBAU(string ServerName, string DBName)
        {
            return FDBUserName;
        }

        public string DBAP(string ServerName, string DBName)
        {
            return FDBPassWord;
        }

        /// <summary>Host names of the maker's own servers; this installation has none.</summary>
        public string SHName1()
        {
            return "";
        }

        public string SHName2()
        {
            return "";
        }

        public string SHName3()
        {
            return "";
        }

        public string SSName1()
        {
            return "";
        }

        public string SSName2()
        {
            return "";
        }

        public string SSName3()
        {
            return "";
        }

        /// <summary>
        /// Sends a message to the program's other stations over UDP; nothing is sent while this
        /// station has no UDP client. Returns the error, or null.
        /// </summary>
        public Exception BroadcastMess(eUDPMessage Message, string Text, SessionInformation Session, string SendEntityId, string SendParameters)
        {
            if (UDP == null)
                return null;
            try
            {
                byte[] data = Encoding.UTF8.GetBytes(string.Join("`", (int)Message, Text, Session.DBName, Environment.MachineName, Session.UserName, "", SendEntityId, SendParameters));
                UDP.Send(data, data.Length, new IPEndPoint(IPAddress.Broadcast, ((IPEndPoint)UDP.Client.LocalEndPoint).Port));
                return null;
            }
            catch (Exception ex)
            {
                return ex;
            }
        }

        public string SystemCode()
        {
            return "Erp";
        }

        /// <summary>The name of the database that holds the total of the beta (test) data.</summary>
        public string BetaTotal()
        {
            return DataBaseName;
        }

        /// <summary>The key of the portal's stored secrets.</summary>
        public string GetPortalP()
        {
            return MiddleLayer.UserKey2();
        }

        /// <summary>True when the session's user is of an administrator kind.</summary>
        public bool IsUserAdminClass(long SessionId)
        {
            SessionInformation si = MiddleLayer.GetSessionInfo(SessionId);
            return si != null && si.UserType.ExistIN(eUserType.Admin, eUserType.Administrator, eUserType.Super, eUserType.SuperUser, eUserType.Root);
        }

        public bool IsUserAdminClass()
        {
            return IsUserAdminClass(SessionId);
        }

        /// <summary>True when the session's user is of the maker's support kind.</summary>
        public bool IsUserSupporterClass(long SessionId)
        {
            SessionInformation si = MiddleLayer.GetSessionInfo(SessionId);
            return si != null && si.UserType.ExistIN(eUserType.Developer, eUserType.Creator, eUserType.Super);
        }

        public void SetComPort_ColName(string ColName)
        {
            ComPort_ColName = ColName;
        }

        public void SetQuantityFormul(string Formul)
        {
            QuantityFormul = Formul;
        }

        public void SetBarCodeFormul(string Formul)
        {
            BarCodeFormul = Formul;
        }

        /// <summary>
        /// The barcode that BarCodeFormul makes of a row: each field the settings form puts in it
        /// ("BarCodeField1#" to "BarCodeField5#") becomes the row's value of that field; the rest stays.
        /// </summary>
        public string BarCodeFormulEval(string Field1, string Field2, string Field3, string Field4, string Field5)
        {
            string[] fields = { Field1, Field2, Field3, Field4, Field5 };
            string barcode = BarCodeFormul ?? "";
            for (int i = 0; i < fields.Length; i++)
                barcode = barcode.Replace("BarCodeField" + (i + 1) + "#", fields[i] ?? "");
            return barcode;
        }

        public void SetSerialPortFormat(string Format)
        {
            FSerialPortFormat = Format;
        }

        /// <summary>
        /// A reading as the serial port's format (SetSerialPortFormat) gives it: Text, the reading
        /// as read. The format's fields, separated by "|", are only named Field1, Field2, ... in
        /// the settings form, which tells nothing of what each takes from a reading, so a set format
        /// leaves the reading as it is.
        /// </summary>
        public string SerialPortEvalFormat(string Data, string Text)
        {
            return Text;
        }

        /// <summary>Creates the operation class ClassName (found by its name in this program) on Middle.</summary>
        public BaseOperationClass.TBaseOperation CreateOperationClass(string AssemblyName, string ClassName, TMiddleLayer Middle, out string ErrorMessage)
        {
            ErrorMessage = "";
            Type type = FindType(typeof(BaseOperationClass.TBaseOperation), AssemblyName, ClassName);
            if (type == null)
            {
                ErrorMessage = "کلاس " + ClassName + " پیدا نشد";
                return null;
            }
            try
            {
                return (BaseOperationClass.TBaseOperation)Activator.CreateInstance(type, Middle);
            }
            catch (Exception ex)
            {
                ErrorMessage = (ex.InnerException ?? ex).Message;
                return null;
            }
        }

        public BaseOperationClass.TBaseOperation CreateOperationClass(object AssemblyName, object ClassName, TMiddleLayer Middle, ref string ErrorMessage)
        {
            return CreateOperationClass(Convert.ToString(AssemblyName), Convert.ToString(ClassName), Middle, out ErrorMessage);
        }

        /// <summary>Calls the method MethodName of Obj that takes Types with Args; null when it fails.</summary>
        public object InvokeMethod(object Obj, string MethodName, Type[] Types, object[] Args)
        {
            try
            {
                MethodInfo method = Obj.GetType().GetMethod(MethodName, Types);
                return method == null ? null : method.Invoke(Obj, Args);
            }
            catch (TargetInvocationException ex)
            {
                MiddleLayer.MessageCenter.ErrorMessage = ex.InnerException.Message;
                return null;
            }
        }

        /// <summary>Creates the form Typestring with Data, without showing it and with no form id.</summary>
        public Form CreateForm_NoFormId(Icon icon, string Typestring, TData Data, out string ErrorMessage)
        {
            ErrorMessage = "";
            Type type = FindType(typeof(Form), "", Typestring);
            if (type == null)
            {
                ErrorMessage = "فرم " + Typestring + " پیدا نشد";
                return null;
            }
            try
            {
                Form form = (Form)Activator.CreateInstance(type, Data);
                if (icon != null)
                    form.Icon = icon;
                return form;
            }
            catch (Exception ex)
            {
                ErrorMessage = (ex.InnerException ?? ex).Message;
                return null;
            }
        }

        /// <summary>The messages of the message table by their code.</summary>
        public TLanguageMessages lm { get; private set; }

        /// <summary>The program's session.</summary>
        public MHSession.TSession.TSessionInfo SessionInfo
        {
            get { return MiddleLayer.GetSession(SessionId); }
        }

        public MdiClient MainMdiClient
        {
            get { return MainForm == null ? null : MainForm.Controls.OfType<MdiClient>().FirstOrDefault(); }
        }

        /// <summary>
        /// Makes the form of the handle a window of the main window: an MDI child when the main
        /// window holds them, otherwise a window that it owns.
        /// </summary>
        public void SetParentForm(int Handle)
        {
            Form form = Control.FromHandle(new IntPtr(Handle)) as Form;
            if (form == null || MainForm == null || form == MainForm)
                return;
            // Mono's MDI client takes no tool window (it casts the child's window manager): such a form is owned instead.
            if (MainForm.IsMdiContainer && form.FormBorderStyle != FormBorderStyle.FixedToolWindow && form.FormBorderStyle != FormBorderStyle.SizableToolWindow)
                form.MdiParent = MainForm;
            else
                form.Owner = MainForm;
            LastFormHandle = form.Handle;
        }

        /// <summary>The form that is being opened.</summary>
        public TFormInfo GetFormInfo()
        {
            return FFormInfo ?? new TFormInfo();
        }

        /// <summary>Shows the last error of the middle layer.</summary>
        public void ShowMessageError()
        {
            MiddleLayer.MessageCenter.ShowMessageError(MiddleLayer.MessageCenter.ErrorMessage);
        }

        /// <summary>
        /// Finds a form class by its name (with or without its namespace, which is the DLL's name),
        /// or by FormId in SysForms when no name is given, in this program; takes the user's rights
        /// on it from SysUserAccess into GetFormInfo; creates it with ctorParam, or with this data and
        /// HeaderId where it takes them (a record's form opened on that record; a (TData, enum) constructor takes it as the
        /// enum's value), or with this data,
        /// or with nothing; and shows it as a dialog, or as a window of the main window when
        /// ShowForm is set. Returns the form, or null when it is not found.
        /// </summary>
        public object CreateForm(string DllName, string Typestring, string FormCaption, int FormId, bool IsShowDialog, Icon icon, int? HeaderId = null, int? DetialId = null, bool ShowForm = true, bool ShowOnlyHeaederPanel = false, params object[] ctorParam)
        {
            if (string.IsNullOrEmpty(Typestring) && FormId != 0)
                using (BaseOperationClass.System.SysForms forms = new BaseOperationClass.System.SysForms(MiddleLayer))
                {
                    BaseOperationClass.TBaseOperation.TMethodInfo mi = new BaseOperationClass.TBaseOperation.TMethodInfo(MiddleLayer);
                    mi.Filters.AddManualFilters(forms.FormId, FormId, FilterInfo.eOperationType.Equal);
                    DataTable dt = forms.GetUserForms(SessionId, BaseOperationClass.System.SysForms.AllUsers, false, mi);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        DllName = dt.Rows[0][forms.DllName.GridFieldName].ToStringDBNULL();
                        Typestring = dt.Rows[0][forms.FormName.GridFieldName].ToStringDBNULL();
                        if (string.IsNullOrEmpty(FormCaption))
                            FormCaption = dt.Rows[0][forms.FormCaption.GridFieldName].ToStringDBNULL();
                    }
                }
            string ns = (DllName ?? "").EndsWith(".dll", StringComparison.OrdinalIgnoreCase) ? DllName.Substring(0, DllName.Length - 4) : DllName ?? "";
            Type type = FindType(typeof(Form), ns, Typestring);
            if (type == null)
            {
                MiddleLayer.MessageCenter.ShowMessageError("فرم " + ns + "." + Typestring + " (" + FormId + ") پیدا نشد");
                return null;
            }
            FFormInfo = new TFormInfo { FormId = FormId, FormName = type.Name };
            SessionInformation si = MiddleLayer.GetSessionInfo(SessionId);
            if (FormId != 0 && si != null)
                using (BaseOperationClass.System.SysForms forms = new BaseOperationClass.System.SysForms(MiddleLayer))
                {
                    DataTable access = forms.GetUserFormAccess(SessionId, si.UserId, FormId, false);
                    if (access != null && access.Rows.Count > 0)
                    {
                        DataRow r = access.Rows[0];
                        FFormInfo.CanSee = r["CanSee"].ToBoolDBNULL();
                        FFormInfo.CanInsert = r["CanInsert"].ToBoolDBNULL();
                        FFormInfo.CanUpdate = r["CanUpdate"].ToBoolDBNULL();
                        FFormInfo.CanDelete = r["CanDelete"].ToBoolDBNULL();
                        FFormInfo.CanDeleteTemp = r["CanDeleteTemp"].ToBoolDBNULL();
                        FFormInfo.CanDelRow = r["CanDelRow"].ToBoolDBNULL();
                    }
                }
            Form form;
            ConstructorInfo withHeader = HeaderId == null ? null
                : type.GetConstructor(new[] { typeof(TData), typeof(int) }) ?? type.GetConstructor(new[] { typeof(TData), typeof(int?) })
                ?? type.GetConstructors().FirstOrDefault(c => c.GetParameters() is var p && p.Length == 2 && p[0].ParameterType == typeof(TData) && p[1].ParameterType.IsEnum);
            try
            {
                if (ctorParam != null && ctorParam.Length > 0)
                    form = (Form)Activator.CreateInstance(type, ctorParam);
                else if (withHeader != null)
                {
                    Type header = withHeader.GetParameters()[1].ParameterType;
                    form = (Form)withHeader.Invoke(new object[] { this, header.IsEnum ? Enum.ToObject(header, HeaderId.Value) : HeaderId.Value });
                }
                else if (type.GetConstructor(new[] { typeof(TData) }) != null)
                    form = (Form)Activator.CreateInstance(type, this);
                else
                    form = (Form)Activator.CreateInstance(type);
            }
            catch (TargetInvocationException ex)
            {
                MiddleLayer.MessageCenter.ShowMessageError(ex.InnerException.Message, ex.InnerException);
                return null;
            }
            if (!string.IsNullOrEmpty(FormCaption))
                form.Text = FormCaption;
            if (icon != null)
                form.Icon = icon;
            if (IsShowDialog)
                form.ShowDialog();
            else if (ShowForm)
            {
                SetParentForm(form.Handle.ToInt32());
                form.Show();
            }
            return form;
        }

        /// <summary>The class of this program that derives from BaseType, by its full name, its name in Namespace, or its name.</summary>
        private static Type FindType(Type BaseType, string Namespace, string Typestring)
        {
            if (string.IsNullOrEmpty(Typestring))
                return null;
            Type[] types = Assembly.GetExecutingAssembly().GetTypes().Where(t => BaseType.IsAssignableFrom(t) && !t.IsAbstract).ToArray();
            return types.FirstOrDefault(t => t.FullName == Typestring)
                ?? types.FirstOrDefault(t => t.FullName == Namespace + "." + Typestring)
                ?? types.FirstOrDefault(t => t.Name == Typestring);
        }
    }

    /// <summary>The message table's texts by code, in the program's language.</summary>
    public class TLanguageMessages
    {
        public string Message(string Code)
        {
            return MessageClass.GetMessageText(MessageType.Message, Code);
        }
    }
}
