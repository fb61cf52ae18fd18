/*
 * Client-side wrappers around a remote customer service. Each public method builds a fresh client
 * through CreateClient, makes one service call and turns any exception into an error string plus a
 * false or null result, so callers check that result instead of catching. File downloads go
 * through GetServerFile, which streams the server response to a local file in 2048-byte chunks and
 * reports progress through an optional callback. InsertLoginInfo combines session data, SysValue
 * and SysDongle rows and a stored timestamp to decide whether to report a login, then records when
 * that report succeeded.
 */
using DataApp;
using MHMiddle;
using System;
using System.Data;
using System.IO;
using System.ServiceModel;
using BaseOperationClass;
using BaseOperationClass.System;
using Types;

namespace ClientService
{
    public class WebService
    {
        public static ServiceReference1.CustomerServiceClient CreateClient(string ServerIP)
        {
            EndpointAddress address = new EndpointAddress("http://" + ServerIP + "/Service");
            BasicHttpBinding bind = new BasicHttpBinding();
            bind.Name = "WSHttpBinding_ICustomerService";
            bind.MaxReceivedMessageSize = 2147483647;
            bind.MaxBufferPoolSize = 2147483647;
            bind.MaxBufferSize = System.Int32.MaxValue;
            bind.ReceiveTimeout = new TimeSpan(0, 20, 0);
            bind.SendTimeout = new TimeSpan(0, 50, 0);
            // Streamed mode hands the response body over as a Stream rather than a buffered
            // message, which is why GetServerFile reads it in chunks.
            bind.TransferMode = System.ServiceModel.TransferMode.Streamed;
            bind.MessageEncoding = WSMessageEncoding.Text;
            bind.Security.Mode = BasicHttpSecurityMode.None;
            bind.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            bind.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
            bind.Security.Transport.Realm = "";
            bind.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.UserName;
            bind.ReaderQuotas.MaxDepth = int.MaxValue;
            bind.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            bind.ReaderQuotas.MaxArrayLength = int.MaxValue;
            bind.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
            bind.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;

            // This is a process-wide ServicePointManager setting, so it applies to every later
            // HTTP request in the process, not only this client. Requests are sent without first
            // waiting for a 100-Continue reply.
            System.Net.ServicePointManager.Expect100Continue = false;

            return new ServiceReference1.CustomerServiceClient(bind, address);
        }
        public enum eFileMode { ReportFolder, OtherFolder, ErpFolder };

        /// <summary>
        /// fm chooses which server download operation runs. Any other enum value leaves TotalFile
        /// at 0 and rm as an empty MemoryStream, so an empty file is written. Returns false with
        /// the message and stack trace in Err on any exception.
        /// </summary>
        public static bool GetServerFile(string ServerIP, eFileMode fm, string ServerPath, string clientPath, Action<decimal, decimal, int, decimal> ProgressFunc, out string Err)
        {
            try
            {
                Err = "";
                var cl = CreateClient(ServerIP);
                Stream rm = new MemoryStream();
                string path = ServerPath;
                decimal TotalFile;
                TotalFile = 0;
                // Each download operation returns the total size in bytes and hands back the
                // content stream through its out parameter.
                if (fm == eFileMode.ErpFolder)
                    TotalFile = cl.DownloadFile(ref path, out rm);
                else if (fm == eFileMode.OtherFolder)
                    TotalFile = cl.DownloadOtherFile(ref path, out rm);
                else if (fm == eFileMode.ReportFolder)
                    TotalFile = cl.DownloadReportFile(ref path, out rm);

                // First callback, sent before any bytes are read: total size in MB (1048576 bytes
                // each) rounded to one decimal, with zero progress.
                if (ProgressFunc != null)
                    ProgressFunc.Invoke(Math.Round((TotalFile) / 1048576, 1), 0, 0, 0);
                decimal rd = 0;
                // FileMode.CreateNew throws if clientPath already exists. The catch turns that
                // into a false result, so callers must remove an old file beforehand.
                using (var fs = new FileStream(clientPath, FileMode.CreateNew, FileAccess.Write))
                {
                    int numBytesRead = 2048;
                    byte[] bytes = new byte[numBytesRead];
                    while (true)
                    {
                        // Read returns 0 only at the end of the stream. Counting happens before
                        // the zero check, so the last pass through the loop adds nothing to rd.
                        int num = rm.Read(bytes, 0, numBytesRead);

                        rd += num;
                        // Reports only while the rounded percentage is below 100, leaving the 100%
                        // report to the final callback. For example, with TotalFile 10485760 and
                        // rd 5242880, the arguments are 10, 5, 50 and 5242880.
                        if ((ProgressFunc != null) && (Convert.ToInt16(Math.Round(((rd) / TotalFile) * 100)) < 100))
                            ProgressFunc.Invoke(Math.Round((TotalFile) / 1048576, 2),
                                                Math.Round((rd / 1048576), 2),
                                                Convert.ToInt16(Math.Round(((rd) / TotalFile) * 100)), rd);
                        if (num == 0)
                            break;
                        fs.Write(bytes, 0, num);
                        // Pumps the Windows Forms message loop between chunks, so a calling form
                        // keeps repainting and can update progress during this synchronous loop.
                        System.Windows.Forms.Application.DoEvents();
                    }
                    fs.Close();
                }
                rm.Dispose();
                cl.Close();

                // The final callback always reports the full size as downloaded and 100%, because
                // the loop never sends 100 itself.
                if (ProgressFunc != null)
                    ProgressFunc.Invoke(Math.Round((TotalFile) / 1048576, 1),
                                        Math.Round((TotalFile) / 1048576, 1), 100, TotalFile);
                return true;

            }
            catch (Exception exp)
            {
                Err = exp.Message + " " + Environment.NewLine + exp.StackTrace;
            }
            return false;
        }


        /// <summary>
        /// Saves the server report under "Reports\" beneath the given root, keeping ServerPath's
        /// relative subfolders. For this reason the root must already end with a backslash.
        /// </summary>
        public static bool GetServerReport(string ServerIP, string ErpPath_EndedWithSlash, string ServerPath,
                                               Action<decimal, decimal, int, decimal> ProgressFunc, out string Err)
        {
            string ClientPath = ErpPath_EndedWithSlash + @"Reports\" + ServerPath;

            // CreateDirectory creates every missing folder in the path and does nothing if the
            // folder already exists. The trailing backslash is added after GetDirectoryName strips
            // the file name.
            System.IO.DirectoryInfo dri = Directory.CreateDirectory(Path.GetDirectoryName(ClientPath) + @"\");
            if (dri == null)
            {
                // Only a fixed message is set here. It does not include exception text.
                Err = "ایجاد مسیر گزارش به علت بروز خطا متوقف گردید";
                return false;
            }

            return GetServerFile(ServerIP, eFileMode.ReportFolder, ServerPath, ClientPath, ProgressFunc, out Err);
        }

        /// <summary>
        /// Same flow as GetServerReport, but the file goes under "Other\" and the OtherFolder
        /// download operation is used.
        /// </summary>
        public static bool GetServerOtherFile(string ServerIP, string ErpPath_EndedWithSlash, string FileName,
                                              Action<decimal, decimal, int, decimal> ProgressFunc, out string Err)
        {
            string ClientPath = ErpPath_EndedWithSlash + @"Other\" + FileName;

            System.IO.DirectoryInfo dri = Directory.CreateDirectory(Path.GetDirectoryName(ClientPath) + @"\");
            if (dri == null)
            {
                Err = "ایجاد مسیر گزارش به علت بروز خطا متوقف گردید";
                return false;
            }

            return GetServerFile(ServerIP, eFileMode.OtherFolder, FileName, ClientPath, ProgressFunc, out Err);
        }

        /// <summary>
        /// Creates the target folder, optionally removes an existing file, then runs the download
        /// through the FrmDownLoad dialog. Success means only that the dialog closed with OK.
        /// </summary>
        public static bool GetServerFile(TData AData, string ErpPath_EndedWithSlash, string FileName, bool DeleteFileIfExists)
        {
            System.IO.DirectoryInfo dri = Directory.CreateDirectory(Path.GetDirectoryName(ErpPath_EndedWithSlash +
                                                                                           FileName) + @"\");
            if (dri == null)
            {
                AData.MiddleLayer.MessageCenter.ShowMessage("ایجاد مسیر گزارش به علت بروز خطا متوقف گردید", false);
                return false;
            }

            // Removing the old file first matters if the dialog's download also creates the file
            // in create-new mode, as GetServerFile does.
            if (DeleteFileIfExists)
            {
                System.IO.FileInfo fi = new FileInfo(ErpPath_EndedWithSlash + FileName);
                if (fi.Exists)
                    fi.Delete();
                fi = null;
            }

            var frmdl = new FrmDownLoad(AData, ErpPath_EndedWithSlash, FileName);
            frmdl.ShowDialog();

            return frmdl.DialogResult == System.Windows.Forms.DialogResult.OK;


        }

        /// <summary>
        /// Returns true at once when the session's server name and host name match any one of three
        /// configured pairs, compared case-insensitively. Otherwise it collects company and dongle
        /// data and reports the login to the remote service.
        /// </summary>
        public static bool InsertLoginInfo(TData AData, long SessionId)
        {
            SessionInformation SI = AData.MiddleLayer.GetSessionInfo(SessionId);
            if ((((SI.ServerName.ToLower() == AData.SSName1().ToLower()) &&
                 (SI.ServerHostName.ToLower() == AData.SHName1().ToLower())) ||
                 ((SI.ServerName.ToLower() == AData.SSName3().ToLower()) &&
                 (SI.ServerHostName.ToLower() == AData.SHName3().ToLower()))) ||
                 ((SI.ServerName.ToLower() == AData.SSName2().ToLower()) &&
                 (SI.ServerHostName.ToLower() == AData.SHName2().ToLower())))
                return true;

            string Err = "";
            int ID2 = 0;
            string Err2 = "";
            string DT = "";
            // The server date-time is read once. It is used for the LD comparison, sent to
            // LoginInfo, and stored encrypted in LD after a successful report.
            using (SysValue SV = new SysValue(AData.MiddleLayer))
            {
                DT = SV.GetServerDateTime(AData.SessionId);
            }

            try
            {
                // Errors from this query are not thrown. They end up in Err2, which is sent to the
                // service in the slot that normally carries the decrypted company name.
                using (DataTable DT800 = AData.MiddleLayer.Open_CtrlQuery(null, AData.SessionId, "select CompanyName ,CompanyId , LD from SysValue", out Err))
                {
                    if (DT800 == null)
                        Err2 = "ERROR : " + Err;
                    else
                        if (DT800.Rows.Count > 0)
                        {

                            if (!DBNull.Value.Equals(DT800.Rows[0]["LD"]))
                            {
                                string LD_Str = MHEncDec.TEncryption.Decrypt(DT800.Rows[0]["LD"].ToStringDBNULL(), AData.MiddleLayer.UserKey2());

                                // Skips reporting when the decrypted LD is 19 characters, has the
                                // same first 10 characters (the date) as DT, and DT's hour field
                                // is below LD's hour plus 13. For example, if both share a date
                                // and LD's hour is 08, any DT hour up to 20 returns true. An hour
                                // of 21 or later falls through and reports again.
                                if ((LD_Str.Length == 19) && (LD_Str.Substring(0, 10) == DT.Substring(0, 10))
                                    && Convert.ToInt32(DT.Substring(11, 2)) < (Convert.ToInt32(LD_Str.Substring(11, 2)) + 13))
                                    return true;
                            }

                            // CompanyId and CompanyName are decrypted with the portal key. If the
                            // id does not parse as an int, ID2 stays 0.
                            var DT800_P = MHEncDec.TEncryption.Decrypt(DT800.Rows[0]["CompanyId"].ToStringDBNULL(), AData.GetPortalP());
                            Err2 = MHEncDec.TEncryption.Decrypt(DT800.Rows[0]["CompanyName"].ToStringDBNULL(), AData.GetPortalP());
                            int.TryParse(DT800_P, out ID2);
                        }
                        else
                            Err2 = "ERROR : Empty SysValue";
                }
            }
            catch (Exception exp)
            {
                Err2 = "ERROR : " + exp.Message;
            }

            using (SysDongle SD = new SysDongle(AData.MiddleLayer))
            {

                string Dongle1 = "";
                string Dongle2 = "";
                DataTable D24 = AData.MiddleLayer.Open_CtrlQuery(null, AData.SessionId, "select * from SysDongle", out Err);
                if (D24 == null)
                    Dongle1 = "ERROR : " + Err;
                else
                    if (D24.Rows.Count > 0)
                    {
                        // The column names come from SD's field definitions, and only the first
                        // row is used. If the table is empty, both dongle strings stay empty and
                        // Err2 is overwritten with the empty-table message.
                        Dongle1 = D24.Rows[0][SD.Value1.GridFieldName].ToStringDBNULL();
                        Dongle2 = D24.Rows[0][SD.Value2.GridFieldName].ToStringDBNULL();
                    }
                    else
                        Err2 = "ERROR : Empty SysDongle";

                try
                {
                    // Sends the application version, company data, session and Windows user
                    // details, both dongle values and the server time. The boolean result of this
                    // call is what the method returns.
                    bool q = WebService.CreateClient(AData.WCFServerIp).LoginInfo(System.Windows.Forms.Application.ProductVersion, ID2, Err2,
                                                          SI.ServerName, SI.DBName, SI.ServerHostName, SI.ClientName, SI.UserName,
                                                          System.Environment.UserName, Dongle1, Dongle2,SI.PlaceDesc, DT);
                    if (q)
                    {
                        // Recording the encrypted time only after a true result is what lets the
                        // check above skip reports within the same date and hour window. The error
                        // from this update is not examined.
                        string LDS = MHEncDec.TEncryption.Encrypt(DT, AData.MiddleLayer.UserKey2());
                        // Single quotes are doubled so the encrypted text stays inside the SQL
                        // string literal.
                        AData.MiddleLayer.Open_CtrlQuery(null, AData.SessionId, "Update sysValue set LD = '" + (LDS ?? "").Replace("'", "''") + "'", out Err);
                    }

                    return q;
                }
                catch (Exception exp)
                {
                    AData.MiddleLayer.MessageCenter.ShowError(exp.Message, DateTime.Now);
                    return false;
                }

            }

        }

        /// <summary>
        /// Only CurrentVersion is passed to the service, so this overload gives the same result as
        /// GetVerChange(ServerIP, Version, out Err).
        /// </summary>
        public static DataTable GetVerChange(string ServerIP, string CurrentVersion, string UpdateVersion, out string err)
        {
            var cl = CreateClient(ServerIP);
            try
            {
                return cl.GetVersionChange(out err, CurrentVersion);
            }
            catch (Exception exp)
            {
                err = exp.Message;
                return null;
            }
        }

        /// <summary>
        /// Same pattern as the other wrappers: one call on a new client. On exception the method
        /// returns null with the message in err.
        /// </summary>
        public static DataTable GetSupporters(string ServerIP, out string err)
        {
            var cl = CreateClient(ServerIP);
            try
            {
                var DT = cl.GetSupporters(out err);
                cl = null;
                return DT;
            }
            catch (Exception exp)
            {
                err = exp.Message;
                cl = null;
                return null;
            }
        }

        /// <summary>
        /// ChatId and MessDateTime are given defaults first, so callers get 0 and an empty string
        /// when the call throws before the service assigns them.
        /// </summary>
        public static bool SendChat(string ServerIP, int CompanyId, int UserId, string UserName, int SupporterId, string Mess,
                                    bool IsSendedBySupporter, out int ChatId, out string MessDateTime, out string err)
        {
            var cl = CreateClient(ServerIP);
            ChatId = 0;
            MessDateTime = "";
            try
            {
                bool R = cl.SendChat(out ChatId, out MessDateTime, out err, CompanyId, UserId, UserName, SupporterId, Mess,
                                     IsSendedBySupporter);
                cl = null;
                return R;
            }
            catch (Exception exp)
            {
                err = exp.Message;
                cl = null;
                return false;
            }
        }
        /// <summary>
        /// ChatIdsForStatus goes to the service as-is. ChatIdsRec holds the ids the service sends
        /// back and is empty if the call fails.
        /// </summary>
        public static DataTable GetCustomerUserMess(string ServerIP, int CustomerId, int UserId, string ChatIdsForStatus,
                                                    out string ChatIdsRec, out string err)
        {
            var cl = CreateClient(ServerIP);
            ChatIdsRec = "";
            try
            {
                var r = cl.GetCustomerUserMess(out ChatIdsRec, out err, CustomerId, UserId, ChatIdsForStatus);
                cl = null;
                return r;
            }
            catch (Exception exp)
            {
                err = exp.Message;
                cl = null;
                return null;
            }
        }

        public static DataTable GetSupporterFactors(string ServerIP, out string err)
        {
            var cl = CreateClient(ServerIP);
            try
            {
                var DT = cl.GetSupporterFactors(out err);
                cl = null;
                return DT;
            }
            catch (Exception exp)
            {
                err = exp.Message;
                cl = null;
                return null;
            }
        }

        public static DataTable GetScores(string ServerIP, out string err)
        {
            var cl = CreateClient(ServerIP);
            try
            {
                var DT = cl.GetScores(out err);
                cl = null;
                return DT;
            }
            catch (Exception exp)
            {
                err = exp.Message;
                cl = null;
                return null;
            }
        }

        /// <summary>
        /// Sends the caller's DataTable of scores as supporter factors and returns the service's
        /// success flag, or false on exception.
        /// </summary>
        public static bool SendScore(string ServerIP, int CustomerId, int UserId, int SupporterId,
                                    DataTable dt, out string err)
        {
            var cl = CreateClient(ServerIP);
            try
            {
                bool B = cl.InsertSupporterFactors(out err, CustomerId, UserId, SupporterId, dt);
                cl = null;
                return B;
            }
            catch (Exception exp)
            {
                err = exp.Message;
                cl = null;
                return false;
            }
        }

        /// <summary>
        /// The session lookup sits inside the try, so a failure there is also reported through err
        /// with a null result.
        /// </summary>
        public static DataTable GetReportPrivate(TData AData, long SessionId, string ServerIP, out string err)
        {
            var cl = CreateClient(ServerIP);
            try
            {
                SessionInformation SI = AData.MiddleLayer.GetSessionInfo(SessionId);
                return cl.GetReportsPrivate(out err, SI.PlaceShortCut, SI.UserName, SI.ClientName);
            }
            catch (Exception exp)
            {
                err = exp.Message;
                return null;
            }
        }
        /// <summary>
        /// Like GetReportPrivate, but asks for the picture data of one report id for the same place
        /// shortcut, user and client.
        /// </summary>
        public static DataTable GetReportPrivatePicture(TData AData, long SessionId, string ServerIP, int ReportId, out string err)
        {
            var cl = CreateClient(ServerIP);
            try
            {
                SessionInformation SI = AData.MiddleLayer.GetSessionInfo(SessionId);
                return cl.GetReportsPrivatePicture(out err, SI.PlaceShortCut, SI.UserName, SI.ClientName, ReportId);
            }
            catch (Exception exp)
            {
                err = exp.Message;
                return null;
            }
        }

        public static DataTable GetVerChange(string ServerIP, string Version, out string Err)
        {
            var cl = CreateClient(ServerIP);
            try
            {
                return cl.GetVersionChange(out Err, Version);
            }
            catch (Exception exp)
            {
                Err = exp.Message;
                return null;
            }
        }

        /// <summary>
        /// Joins machine name, user name with domain, and the local IP using a fixed separator,
        /// then encrypts the result with UserKey3. The three activation and portal calls below each
        /// send this value.
        /// </summary>
        private static string GetInfo()
        {
            return MHEncDec.TEncryption.Encrypt(Environment.MachineName + "`~^" + Environment.UserName + " " +
                                                Environment.UserDomainName + "`~^" + Types.CommonTask.GetIP(),
                                                MHMiddle.TMiddleLayer.UserKey3());
        }

        /// <summary>
        /// Sends the registration details together with the encrypted machine information. The
        /// result is the service's flag, or false with the message in Err when the call throws.
        /// </summary>
        public static bool GetActiveCode(string ServerIP, string ServerName, string DB, string CompanyName, string PersonName,
                                        string Mobile, string WorkType, string Address, string Desc,
                                        string Email, string Code1, string Tag, out string Err)
        {
            var cl = CreateClient(ServerIP);
            try
            {
                return cl.GetActiveCode(out Err, ServerName, DB, GetInfo(), CompanyName, PersonName, Mobile, WorkType, Address,
                                        Desc, Email, Code1, Tag);
            }
            catch (Exception exp)
            {
                Err = exp.Message;
                return false;
            }
        }

        /// <summary>
        /// Same as GetActiveCode, except that the service call also receives State, placed before
        /// Address.
        /// </summary>
        public static bool GetActiveCodeS(string ServerIP, string ServerName, string DB, string CompanyName, string PersonName,
                                string Mobile, string WorkType, string State, string Address, string Desc,
                                string Email, string Code1, string Tag, out string Err)
        {
            var cl = CreateClient(ServerIP);
            try
            {
                return cl.GetActiveCodeS(out Err, ServerName, DB, GetInfo(), CompanyName, PersonName, Mobile, WorkType, State,
                                        Address, Desc, Email, Code1, Tag);
            }
            catch (Exception exp)
            {
                Err = exp.Message;
                return false;
            }
        }

        /// <summary>
        /// Returns the string array from the service, or null with the message in Err when the call
        /// throws.
        /// </summary>
        public static string[] GetLockPortal(string ServerIP, string UserName, string Pass,
                                    string Code1, string ServerName, string DBName, string Tag, out string Err)
        {
            var cl = CreateClient(ServerIP);
            try
            {
                return cl.GetLockPortal(out Err, GetInfo(), UserName, Pass, Code1, ServerName, DBName, Tag);
            }
            catch (Exception exp)
            {
                Err = exp.Message;
                return null;
            }
        }

    }
}
