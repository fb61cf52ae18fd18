// Stands in for the maker's customer service (a server that can't be had here) that
// ClientService's WCF client (ServiceReference1.CustomerServiceClient, WebService.CreateClient:
// basic HTTP binding, SOAP 1.1, at http://<TData.WCFServerIp>/Service) calls: an HTTP listener on this
// machine that answers those SOAP calls from what it holds. It serves the reference tables' rows
// (GetTableData), the objects' text (GetObject), the files (DownloadFile, ...) and the version changes
// (GetVersionChange) put into it, and its supporters' chat (GetSupporters, SendChat, GetCustomerUserMess)
// with the messages sent to it and its supporters' answers, and the factors and scores put into it
// (GetSupporterFactors, GetScores) with the factors sent back to it (InsertSupporterFactors). The
// licence and activation calls (LoginInfo, GetActiveCode, GetActiveCodeS, GetLockPortal) are always
// refused; a call it does not hold is a fault.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace CustomerServiceStandIn
{
    public class CustomerService : IDisposable
    {
        const string Soap = "http://schemas.xmlsoap.org/soap/envelope/", Tempuri = "http://tempuri.org/";

        /// <summary>A chat message: a customer's user's to a supporter, or a supporter's answer.</summary>
        class Chat
        {
            public int Id, CompanyId, UserId, SupporterId;
            public string Text, Time;
            public bool BySupporter, Delivered, Read;
        }

        readonly HttpListener FListener = new HttpListener();
        readonly Dictionary<int, DataTable> FTables = new Dictionary<int, DataTable>();
        readonly Dictionary<string, string> FObjects = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        readonly DataTable FVersionChanges = new DataTable("VersionChanges");
        readonly DataTable FSupporters = new DataTable("Supporters");
        readonly List<Chat> FChats = new List<Chat>();
        DataTable FFactors = new DataTable("Factors"), FScores = new DataTable("Scores");
        readonly List<string> FFactorsSent = new List<string>();
        readonly Dictionary<string, byte[]> FFiles = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Listens at Address, as the program's TData.WCFServerIp names it (host:port, e.g. 127.0.0.1:8190).</summary>
        public CustomerService(string Address)
        {
            FVersionChanges.Columns.Add("Version", typeof(string));
            FVersionChanges.Columns.Add("VersionDate", typeof(string));
            FVersionChanges.Columns.Add("Changed", typeof(string));
            FSupporters.Columns.Add("Id", typeof(int));
            FSupporters.Columns.Add("SupporterId", typeof(int));
            FSupporters.Columns.Add("UserDesc", typeof(string));
            FSupporters.Columns.Add("PersonFullName", typeof(string));
            FSupporters.Columns.Add("UserStatus", typeof(bool));
            // The supporter's id and title under the names that the chat's factor send reads.
            FSupporters.Columns.Add("ScoreId", typeof(int), "SupporterId");
            FSupporters.Columns.Add("Caption", typeof(string), "UserDesc");
            FListener.Prefixes.Add("http://" + Address + "/");
            FListener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        /// <summary>Serves at the program's customer service address (setting ERP_WCF_SERVER, its default as the program's) until stopped.</summary>
        public static void Main()
        {
            string address = Environment.GetEnvironmentVariable("ERP_WCF_SERVER");
            if (string.IsNullOrEmpty(address))
                address = "127.0.0.1:8190";
            new CustomerService(address);
            Console.WriteLine("Customer service stand-in listening on " + address);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>The rows of reference table ATableId that the service hands out.</summary>
        public void PutTable(int ATableId, DataTable ARows)
        {
            lock (FChats) FTables[ATableId] = ARows.Copy();
        }

        /// <summary>The script (its create statement) of the procedure, view or function AName.</summary>
        public void PutObject(string AName, string AText)
        {
            lock (FChats) FObjects[AName] = AText;
        }

        /// <summary>A change note of version AVersion.</summary>
        public void PutVersionChange(string AVersion, string AVersionDate, string AChanged)
        {
            lock (FChats) FVersionChanges.Rows.Add(AVersion, AVersionDate, AChanged);
        }

        /// <summary>A file of the service's folders, by its path there (e.g. Reports\\a.rpt).</summary>
        public void PutFile(string APath, byte[] AData)
        {
            lock (FChats) FFiles[APath] = AData;
        }

        /// <summary>The factors (GetSupporterFactors) and the scores that they are given (GetScores) that the service hands out.</summary>
        public void PutFactors(DataTable AFactors, DataTable AScores)
        {
            lock (FChats)
            {
                FFactors = AFactors.Copy();
                FScores = AScores.Copy();
            }
        }

        /// <summary>The factor rows sent to the service (InsertSupporterFactors): supporter|company|user|the row's values.</summary>
        public string[] FactorsSent()
        {
            lock (FChats) return FFactorsSent.ToArray();
        }

        public void PutSupporter(int ASupporterId, string AUserDesc, string APersonFullName)
        {
            lock (FChats) FSupporters.Rows.Add(ASupporterId, ASupporterId, AUserDesc, APersonFullName, false);
        }

        /// <summary>The messages that supporter ASupporterId was sent, by company and user: id|company|user|text.</summary>
        public string[] Received(int ASupporterId)
        {
            lock (FChats)
                return FChats.Where(c => !c.BySupporter && c.SupporterId == ASupporterId).Select(c => c.Id + "|" + c.CompanyId + "|" + c.UserId + "|" + c.Text).ToArray();
        }

        /// <summary>Supporter ASupporterId answers user AUserId of company ACompanyId: that user's messages to him are read.</summary>
        public void Answer(int ASupporterId, int ACompanyId, int AUserId, string AText)
        {
            lock (FChats)
            {
                foreach (Chat c in FChats.Where(c => !c.BySupporter && c.SupporterId == ASupporterId && c.CompanyId == ACompanyId && c.UserId == AUserId))
                    c.Read = true;
                Add(ACompanyId, AUserId, ASupporterId, AText, true);
            }
        }

        Chat Add(int ACompanyId, int AUserId, int ASupporterId, string AText, bool ABySupporter)
        {
            var chat = new Chat { Id = FChats.Count + 1, CompanyId = ACompanyId, UserId = AUserId, SupporterId = ASupporterId, Text = AText, BySupporter = ABySupporter, Time = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture) };
            FChats.Add(chat);
            return chat;
        }

        void Listen()
        {
            while (FListener.IsListening)
            {
                HttpListenerContext context;
                try { context = FListener.GetContext(); }
                catch { return; }
                try { Answer(context); }
                catch (Exception e) { Reply(context.Response, 500, w => Fault(w, e.Message)); }
                finally { context.Response.Close(); }
            }
        }

        /// <summary>The call is the body's one element (the operation), its parameters the elements in it.</summary>
        void Answer(HttpListenerContext AContext)
        {
            var request = new XmlDocument();
            request.Load(AContext.Request.InputStream);
            XmlElement call = request.GetElementsByTagName("Body", Soap).OfType<XmlElement>().Single().ChildNodes.OfType<XmlElement>().Single();
            var args = call.ChildNodes.OfType<XmlElement>().ToDictionary(e => e.LocalName, e => e);
            string Text(string name) => args.TryGetValue(name, out XmlElement e) ? e.InnerText : "";
            int Int(string name) => XmlConvert.ToInt32(Text(name));
            // The result first, then the out parameters in the order of the operation's contract.
            object[] results;
            lock (FChats)
            {
                switch (call.LocalName)
                {
                    case "GetTableData":
                        results = FTables.TryGetValue(Int("TableId"), out DataTable table) ? new object[] { table.Copy(), "" } : new object[] { null, "no table " + Int("TableId") };
                        break;
                    case "GetObject":
                        results = FObjects.TryGetValue(Text("ObjectName"), out string script) ? new object[] { script, "" } : new object[] { null, "no object " + Text("ObjectName") };
                        break;
                    case "DownloadFile":
                    case "DownloadOtherFile":
                    case "DownloadReportFile":
                        if (!FFiles.TryGetValue(Text("FileName"), out byte[] file))
                            throw new InvalidOperationException("no file " + Text("FileName"));
                        results = new object[] { (long)file.Length, Text("FileName"), file };
                        break;
                    case "GetVersionChange":
                        DataTable changes = FVersionChanges.Clone();
                        foreach (DataRow r in FVersionChanges.Select("Version = '" + Text("Version").Replace("'", "''") + "'"))
                            changes.ImportRow(r);
                        changes.Columns.Remove("Version");
                        results = new object[] { changes, "" };
                        break;
                    case "GetSupporterFactors":
                        results = new object[] { FFactors.Copy(), "" };
                        break;
                    case "GetScores":
                        results = new object[] { FScores.Copy(), "" };
                        break;
                    case "InsertSupporterFactors":
                        var sent = new DataTable();
                        ((IXmlSerializable)sent).ReadXml(new XmlNodeReader(args["dt"]));
                        foreach (DataRow r in sent.Rows)
                            FFactorsSent.Add(Int("SupporterId") + "|" + Int("CustomerId") + "|" + Int("UserId") + "|" + string.Join("|", r.ItemArray));
                        results = new object[] { true, "" };
                        break;
                    case "GetSupporters":
                        results = new object[] { FSupporters.Copy(), "" };
                        break;
                    case "SendChat":
                        if (FSupporters.Select("SupporterId = " + Int("SupporterId")).Length == 0)
                        {
                            results = new object[] { false, 0, "", "no supporter " + Int("SupporterId") };
                            break;
                        }
                        Chat chat = Add(Int("CompanyId"), Int("UserId"), Int("SupporterId"), Text("Mess"), XmlConvert.ToBoolean(Text("IsSendedBySupporter")));
                        results = new object[] { true, chat.Id, chat.Time, "" };
                        break;
                    case "GetCustomerUserMess":
                        DataTable mess = new DataTable("Messages");
                        mess.Columns.Add("Id", typeof(int));
                        mess.Columns.Add("Text", typeof(string));
                        mess.Columns.Add("DateTimeSendToServer", typeof(string));
                        mess.Columns.Add("PersianDateTimeSendToServer", typeof(string));
                        foreach (Chat c in FChats.Where(c => c.BySupporter && !c.Delivered && c.CompanyId == Int("CustomerId") && c.UserId == Int("UserId")))
                        {
                            c.Delivered = true;
                            mess.Rows.Add(c.Id, c.Text, c.Time, c.Time);
                        }
                        // Of the user's messages whose status is asked, those that their supporter has read.
                        string read = string.Join(",", Text("ChatIdsForStatus").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                            .Where(id => FChats.Any(c => c.Id.ToString() == id && c.Read)));
                        results = new object[] { mess, read, "" };
                        break;
                    case "LoginInfo":
                        results = new object[] { false };
                        break;
                    case "GetActiveCode":
                    case "GetActiveCodeS":
                        results = new object[] { false, "refused" };
                        break;
                    case "GetLockPortal":
                        results = new object[] { null, "refused" };
                        break;
                    default:
                        throw new InvalidOperationException("no operation " + call.LocalName);
                }
            }
            string[] outs = call.LocalName.StartsWith("Download") ? new[] { "FileName", "FileByteStream" }
                : call.LocalName == "SendChat" ? new[] { "ChatId", "MessDateTime", "err" }
                : call.LocalName == "GetCustomerUserMess" ? new[] { "ChatIdsRec", "err" }
                : call.LocalName == "LoginInfo" ? new string[0]
                : call.LocalName.StartsWith("GetActiveCode") || call.LocalName == "GetLockPortal" ? new[] { "Err" } : new[] { "err" };
            Reply(AContext.Response, 200, w =>
            {
                w.WriteStartElement(call.LocalName + "Response", Tempuri);
                Value(w, call.LocalName + "Result", results[0]);
                for (int i = 0; i < outs.Length; i++)
                    Value(w, outs[i], results[i + 1]);
                w.WriteEndElement();
            });
        }

        /// <summary>A value as the data contract serializer writes it: a table with its schema and rows, null as nil.</summary>
        static void Value(XmlWriter AWriter, string AName, object AValue)
        {
            AWriter.WriteStartElement(AName, Tempuri);
            if (AValue == null)
                AWriter.WriteAttributeString("i", "nil", "http://www.w3.org/2001/XMLSchema-instance", "true");
            else if (AValue is DataTable table)
                ((IXmlSerializable)table).WriteXml(AWriter);
            else if (AValue is bool b)
                AWriter.WriteString(XmlConvert.ToString(b));
            else if (AValue is int i)
                AWriter.WriteString(XmlConvert.ToString(i));
            else if (AValue is long l)
                AWriter.WriteString(XmlConvert.ToString(l));
            else if (AValue is byte[] bytes)
                AWriter.WriteBase64(bytes, 0, bytes.Length);
            else
                AWriter.WriteString(AValue.ToString());
            AWriter.WriteEndElement();
        }

        static void Fault(XmlWriter AWriter, string AReason)
        {
            AWriter.WriteStartElement("s", "Fault", Soap);
            AWriter.WriteElementString("faultcode", "s:Server");
            AWriter.WriteElementString("faultstring", AReason);
            AWriter.WriteEndElement();
        }

        static void Reply(HttpListenerResponse AResponse, int AStatus, Action<XmlWriter> ABody)
        {
            var text = new StringBuilder();
            using (XmlWriter w = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                w.WriteStartElement("s", "Envelope", Soap);
                w.WriteStartElement("s", "Body", Soap);
                ABody(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            byte[] data = Encoding.UTF8.GetBytes(text.ToString());
            AResponse.StatusCode = AStatus;
            AResponse.ContentType = "text/xml; charset=utf-8";
            AResponse.ContentLength64 = data.Length;
            AResponse.OutputStream.Write(data, 0, data.Length);
        }

        public void Dispose()
        {
            FListener.Close();
        }
    }
}
