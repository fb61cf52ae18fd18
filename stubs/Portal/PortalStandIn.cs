// Stands in for the company's web portal (a server that can't be had here), for the messages that
// FrmPO sends and reads through its handlers (Auto/MessageReceiver.ashx, MessageSender.ashx,
// MessageAttachmentReceiver.ashx, MessageAttachmentSender.ashx, MessageShowContentReceiver.ashx)
// and for the requests and questions that FrmAQ sends and lists (SaveTMainProccess, TMainProccess):
// an HTTP listener on this machine, at the program's portal address, that keeps each message sent
// and hands it to the boxes of its receivers. Its sessions are opened by the caller, as the
// portal's sign-in would; an unknown session is refused. It keeps no files (attachments).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Threading;
using System.Web;

namespace PortalStandIn
{
    public class Portal : IDisposable
    {
        class Message
        {
            public int Id, SenderPersonId;
            public string SenderName, Subject, Time;
            public int[] To, Managers;
            public byte[] Body;
            public bool HasAttachment;
            public HashSet<int> Visited = new HashSet<int>();
        }

        /// <summary>A request or question sent through the portal: what its sender posted.</summary>
        class Process
        {
            public int FormId, UserId, CompanyId, TypeId;
            public string PersonName;
            public byte[] Document;
        }

        readonly HttpListener FListener = new HttpListener();
        readonly Dictionary<string, int> FSessions = new Dictionary<string, int>();
        readonly Dictionary<int, string> FPersons = new Dictionary<int, string>();
        readonly List<Message> FMessages = new List<Message>();
        readonly List<Process> FProcesses = new List<Process>();

        /// <summary>Listens at Prefix (the program's portal path, e.g. http://127.0.0.1:8090/).</summary>
        public Portal(string Prefix)
        {
            FListener.Prefixes.Add(Prefix);
            FListener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        /// <summary>Serves at the program's portal path (setting ERP_PORTAL_PATH, its default as the program's) until stopped.</summary>
        public static void Main()
        {
            string prefix = Environment.GetEnvironmentVariable("ERP_PORTAL_PATH");
            if (string.IsNullOrEmpty(prefix))
                prefix = "http://127.0.0.1:8090/";
            new Portal(prefix);
            Console.WriteLine("Portal stand-in listening on " + prefix);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>A session of person APersonId (named AFullName), as the portal's sign-in gives it.</summary>
        public string OpenSession(int APersonId, string AFullName)
        {
            lock (FMessages)
            {
                string id = Guid.NewGuid().ToString("N");
                FSessions[id] = APersonId;
                FPersons[APersonId] = AFullName;
                return id;
            }
        }

        void Listen()
        {
            while (FListener.IsListening)
            {
                HttpListenerContext context;
                try { context = FListener.GetContext(); }
                catch { return; }
                try { Answer(context); }
                catch (Exception e) { Refuse(context.Response, e.Message); }
                finally { context.Response.Close(); }
            }
        }

        /// <summary>The request's line is a.upl?Handler.ashx?name=value&amp;... (or a.upl?Handler&amp;name=value&amp;...)</summary>
        void Answer(HttpListenerContext Context)
        {
            string query = Context.Request.Url.Query.TrimStart('?');
            int mark = query.IndexOfAny(new[] { '?', '&' });
            string handler = mark < 0 ? query : query.Substring(0, mark);
            NameValueCollection args = HttpUtility.ParseQueryString(mark < 0 ? "" : query.Substring(mark + 1));
            byte[] body;
            using (var ms = new MemoryStream()) { Context.Request.InputStream.CopyTo(ms); body = ms.ToArray(); }
            lock (FMessages)
            {
                if (!FSessions.TryGetValue(args["sessionid"] ?? "", out int person))
                {
                    Refuse(Context.Response, "no portal session");
                    return;
                }
                switch (handler)
                {
                    case "Auto/MessageReceiver.ashx":
                        Write(Context.Response, Packed(Recipients()));
                        break;
                    case "Auto/MessageSender.ashx":
                        Send(person, Multipart(Context.Request.ContentType, body));
                        Write(Context.Response, Encoding.UTF8.GetBytes("Transfered"));
                        break;
                    case "Auto/MessageAttachmentReceiver.ashx":
                        Write(Context.Response, Packed(Box(person, true)));
                        break;
                    case "Auto/MessageAttachmentSender.ashx":
                        Write(Context.Response, Packed(Box(person, false)));
                        break;
                    case "Auto/MessageShowContentReceiver.ashx":
                        Write(Context.Response, Encoding.UTF8.GetBytes(Content(person, args["Box"] == "1", args["Id"])));
                        break;
                    case "SaveTMainProccess":
                        Dictionary<string, byte[]> parts = Multipart(Context.Request.ContentType, body);
                        int Posted(string name) => int.Parse(Encoding.UTF8.GetString(parts[name]));
                        FProcesses.Add(new Process
                        {
                            FormId = Posted("FFormId"), UserId = Posted("UserId"), CompanyId = Posted("CompanyId"), TypeId = Posted("ProcessTypeId"),
                            PersonName = Encoding.UTF8.GetString(parts["PersonName"]), Document = parts.TryGetValue("file", out byte[] text) ? text : new byte[0]
                        });
                        Write(Context.Response, Encoding.UTF8.GetBytes("ok"));
                        break;
                    case "TMainProccess":
                        Write(Context.Response, Packed(Processes(int.Parse(args["ProcType"]), int.Parse(args["FFormId"]), int.Parse(args["CompanyId"]))));
                        break;
                    default:
                        Refuse(Context.Response, "no handler " + handler);
                        break;
                }
            }
        }

        /// <summary>
        /// The company's processes of type ATypeId (of form AFormId; -1: of any form), under the names that
        /// the program's processes have; what the portal was not sent (system, names, answer) stays empty.
        /// </summary>
        DataTable Processes(int ATypeId, int AFormId, int ACompanyId)
        {
            var t = new DataTable("Processes");
            foreach (string name in new[] { "ProccessId", "SystemId", "FFormId", "ProcessTypeId", "CompanyId", "UserId", "HaveAnswer" })
                t.Columns.Add(name, typeof(int));
            foreach (string name in new[] { "SystemDesc", "FormCaption", "ProcessTypeDesc", "CompanyName", "PersonName" })
                t.Columns.Add(name, typeof(string));
            t.Columns.Add("Document", typeof(byte[]));
            foreach (Process p in FProcesses.Where(p => p.TypeId == ATypeId && (AFormId == -1 || p.FormId == AFormId) && p.CompanyId == ACompanyId))
            {
                DataRow r = t.NewRow();
                r["ProccessId"] = FProcesses.IndexOf(p) + 1;
                r["FFormId"] = p.FormId;
                r["ProcessTypeId"] = p.TypeId;
                r["CompanyId"] = p.CompanyId;
                r["UserId"] = p.UserId;
                r["HaveAnswer"] = 0;
                r["PersonName"] = p.PersonName;
                r["Document"] = p.Document;
                t.Rows.Add(r);
            }
            return t;
        }

        /// <summary>The portal's persons, each as the address boxes take it.</summary>
        DataTable Recipients()
        {
            var t = new DataTable("Recipients");
            t.Columns.Add("PersonID", typeof(int));
            t.Columns.Add("SenderPersonId", typeof(int));
            t.Columns.Add("PersonFullName", typeof(string));
            t.Columns.Add("syUserName", typeof(string));
            foreach (var p in FPersons.OrderBy(p => p.Key))
                t.Rows.Add(p.Key, p.Key, p.Value, p.Value);
            return t;
        }

        /// <summary>A message: its text is the posted file, its receivers the posted id lists.</summary>
        void Send(int APerson, Dictionary<string, byte[]> Parts)
        {
            string Text(string name) => Parts.TryGetValue(name, out byte[] v) ? Encoding.UTF8.GetString(v) : "";
            int[] Ids(string name) => Text(name).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();
            FMessages.Add(new Message
            {
                Id = FMessages.Count + 1, SenderPersonId = APerson, SenderName = Text("Send_SenderPersonFullName"), Subject = Text("Send_SenderPersonDesc"),
                To = Ids("FGlecgnm8e1kQeCaot9"), Managers = Ids("p733sE8VWPDGrZu6tAz"), HasAttachment = Text("Attachment") == "T",
                Body = Parts.TryGetValue("file", out byte[] file) ? file : new byte[0], Time = DateTime.Now.ToString("yyyy/MM/dd HH:mm")
            });
        }

        string Names(IEnumerable<int> Ids) => string.Join(",", Ids.Select(i => FPersons.TryGetValue(i, out string n) ? n : i.ToString()));

        /// <summary>The messages that APerson received (AReceived), or sent.</summary>
        DataTable Box(int APerson, bool AReceived)
        {
            var t = new DataTable(AReceived ? "Inbox" : "Outbox");
            t.Columns.Add("MessageReceiverId", typeof(int));
            t.Columns.Add("MessageSenderId", typeof(int));
            t.Columns.Add("MessageSenderFullName", typeof(string));
            t.Columns.Add("MessageReceiverFullName", typeof(string));
            t.Columns.Add("SubjectText", typeof(string));
            t.Columns.Add("SenderTime", typeof(string));
            t.Columns.Add("IsHaveAttach", typeof(bool));
            t.Columns.Add("HasAttach", typeof(bool));
            t.Columns.Add("IsVisit", typeof(bool));
            t.Columns.Add("MessageBox", typeof(string));
            foreach (Message m in FMessages.Where(m => AReceived ? m.To.Contains(APerson) || m.Managers.Contains(APerson) : m.SenderPersonId == APerson))
                t.Rows.Add(m.Id, m.Id, m.SenderName, AReceived ? Names(new[] { APerson }) : Names(m.To), m.Subject, m.Time, m.HasAttachment, m.HasAttachment,
                    !AReceived || m.Visited.Contains(APerson), AReceived ? "2" : "1");
            return t;
        }

        /// <summary>Message AId of APerson's box: its receivers, the others, its sender, its files (none kept) and its text, as one serialized array.</summary>
        string Content(int APerson, bool AReceived, string AId)
        {
            Message m = FMessages.FirstOrDefault(x => x.Id.ToString() == AId && (AReceived ? x.To.Contains(APerson) || x.Managers.Contains(APerson) : x.SenderPersonId == APerson));
            if (m == null) throw new InvalidOperationException("no message " + AId);
            if (AReceived) m.Visited.Add(APerson);
            var files = new DataTable("Files");
            files.Columns.Add("AttachName", typeof(string));
            files.Columns.Add("VIF", typeof(string));
            using (var ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, new object[] { Names(m.To), Names(m.Managers), m.SenderName, files, m.Body });
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>The table as XML with its schema, gzip-packed.</summary>
        static byte[] Packed(DataTable ATable)
        {
            var xml = new StringWriter();
            ATable.WriteXml(xml, XmlWriteMode.WriteSchema);
            using (var ms = new MemoryStream())
            {
                using (var gz = new GZipStream(ms, CompressionMode.Compress, true))
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(xml.ToString());
                    gz.Write(bytes, 0, bytes.Length);
                }
                return ms.ToArray();
            }
        }

        /// <summary>The parts of a multipart form body, by name (a file part as "file").</summary>
        static Dictionary<string, byte[]> Multipart(string AContentType, byte[] ABody)
        {
            var parts = new Dictionary<string, byte[]>();
            int b = (AContentType ?? "").IndexOf("boundary=", StringComparison.Ordinal);
            if (b < 0) return parts;
            byte[] boundary = Encoding.ASCII.GetBytes("--" + AContentType.Substring(b + 9));
            int start = IndexOf(ABody, boundary, 0);
            while (start >= 0)
            {
                int head = start + boundary.Length + 2;
                int next = IndexOf(ABody, boundary, head);
                int blank = IndexOf(ABody, Encoding.ASCII.GetBytes("\r\n\r\n"), head);
                if (next < 0 || blank < 0 || blank > next) break;
                string headers = Encoding.UTF8.GetString(ABody, head, blank - head);
                int n = headers.IndexOf("name=\"", StringComparison.Ordinal);
                string name = headers.Substring(n + 6, headers.IndexOf('"', n + 6) - n - 6);
                int from = blank + 4, length = next - 2 - from;
                parts[name] = ABody.Skip(from).Take(Math.Max(0, length)).ToArray();
                start = next;
            }
            return parts;
        }

        static int IndexOf(byte[] AData, byte[] AWhat, int AFrom)
        {
            for (int i = AFrom; i <= AData.Length - AWhat.Length; i++)
            {
                int j = 0;
                while (j < AWhat.Length && AData[i + j] == AWhat[j]) j++;
                if (j == AWhat.Length) return i;
            }
            return -1;
        }

        static void Write(HttpListenerResponse AResponse, byte[] AData)
        {
            AResponse.ContentLength64 = AData.Length;
            AResponse.OutputStream.Write(AData, 0, AData.Length);
        }

        /// <summary>The portal's refusal: its reason in the Error header, URL-encoded.</summary>
        static void Refuse(HttpListenerResponse AResponse, string AReason)
        {
            try { AResponse.AddHeader("Error", Uri.EscapeDataString(AReason)); } catch { }
        }

        public void Dispose()
        {
            FListener.Close();
        }
    }
}
