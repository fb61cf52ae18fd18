/*
 * Keeps a long-lived raw TCP link to a portal. Connect opens a socket, sends a hand-built HTTP
 * POST header and parses the reply header, and if the reply has no Error header it starts an
 * asynchronous receive loop. Each received chunk goes to OnGetMes as a byte array, and the loop
 * posts a new receive after a one-second pause until a zero-length read closes the socket. Write
 * appends the "!#$" end marker and sends asynchronously, and a timer sends an empty message every
 * 25 seconds while connected. SocketData carries the socket and a 3 MB buffer through each
 * receive.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Timers;
using Types;

namespace CustomControls
{
    public class LiveConnection : IDisposable
    {
        public int Timeout = 0;
        /// <summary>
        /// Connect fills Accept, Connection, Content-Length and Host here, then serializes the
        /// collection after the request line.
        /// </summary>
        public WebHeaderCollection Headers = new WebHeaderCollection();
        /// <summary>
        /// ReceiveHeader creates a new collection on each call and fills it from the server's
        /// reply.
        /// </summary>
        public WebHeaderCollection ReciveHeaders;
        public string Header;
        public string Query;
        public string Method;

        public WebResponse response;
        /// <summary>
        /// Connect reads this to decide whether to send Connection: Keep-Alive. ReceiveHeader then
        /// overwrites it from the reply's Connection or Proxy-Connection header.
        /// </summary>
        public bool KeepAlive = true;
        public bool IsConnected { get { return (socket != null) ? socket.Connected : false; } }
        private Socket socket;
        /// <summary>
        /// Raised with a byte array for each received chunk, and with the UTF-8 bytes of an Error
        /// header when Connect fails.
        /// </summary>
        public event ParameterizedThreadStart OnGetMes;
        private byte[] Recivers;
        public string ContentType;
        public int ContentLength;
        private Thread t;

        private System.Timers.Timer timer;

        public void Dispose()
        {
            if (timer != null) timer.Stop();
            if (socket != null) socket.Close();
        }

        public LiveConnection()
        {
            timer = new System.Timers.Timer();
            timer.Interval = 25000;//25 sec
            // Elapsed runs on a thread-pool thread. The empty payload reaches the wire as only the
            // end marker, acting as a heartbeat.
            timer.Elapsed += (s, e2) =>
            {
                if (IsConnected)
                {
                    Write(new byte[] { });
                }
            };
            timer.Start();
        }

        public void SetTimeout(int Timeout)
        {
            socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.SendTimeout, 6000000);
            socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, 6000000);
        }

        #region Socket

        /// <summary>
        /// Posts the next asynchronous receive with a new SocketData. If posting fails, the error
        /// is only written to the console and the receive loop stops.
        /// </summary>
        public void SetupRecieveCallback(Socket m_sock)
        {
            try
            {
                AsyncCallback recieveData = new AsyncCallback(OnRecievedData);
                var sd = new SocketData(socket);
                m_sock.BeginReceive(
                sd.m_buff, 0, sd.m_buff.Length,
                SocketFlags.None, recieveData, sd);
            }
            catch (Exception e)
            {
                Console.WriteLine("Recieve callback setup failed! {0}", e.Message);
            }
        }
        private void OnRecievedData(IAsyncResult ar)
        {
            var TConnection = (SocketData)ar.AsyncState;
            var data = TConnection.GetRecievedData(ar);
            // A zero-length result means the peer closed or EndReceive threw; no event is raised
            // and the socket is closed without posting a new receive.
            if (data.Length == 0)
            {
                TConnection.Sock.Close();
                return;
            }
            // This runs on the receive completion thread, not on the UI thread.
            if (OnGetMes != null) OnGetMes(data);
            // Data that arrives during this pause waits in the socket's buffer until the next
            // receive.
            Thread.Sleep(1000);
            SetupRecieveCallback(TConnection.Sock);
        }

        #endregion
        #region Methods

        /// <summary>
        /// Returns false when the reply carries an Error header or when anything throws; on an
        /// exception, Dispose also stops the timer and closes the socket. The request target comes
        /// from Uri.PathAndQuery of PortalPath plus Query, and the method is sent as "Post".
        /// </summary>
        public bool Connect(string Query, TPortalSetting PortalSetting)
        {
            try
            {
                Uri Uri = new Uri(PortalSetting.PortalPath + Query);

                socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                var remoteEP = new IPEndPoint(Dns.Resolve(Uri.Host).AddressList[0], Uri.Port);

                SetTimeout(Timeout);

                socket.Connect(remoteEP);

                Headers["Accept"] = "text/html, application/xhtml+xml, */*";
                if (KeepAlive) Headers["Connection"] = "Keep-Alive";
                Headers["Content-Length"] = ContentLength.ToString();
                // Host is set to the resolved endpoint in address:port form, not to the host name.
                Headers["Host"] = remoteEP.ToString();

                Method = "Post";
                // WebHeaderCollection.ToString ends with a blank line, and that blank line closes
                // the HTTP header block.
                Header = Method + " " + Uri.PathAndQuery + " HTTP/1.1\r\n" + (Headers != null ? Headers.ToString() : null);
                socket.Send(Encoding.ASCII.GetBytes(Header));

                // The reply header is read synchronously before the asynchronous receive starts,
                // so header bytes never reach OnGetMes.
                ReceiveHeader();

                if ((ReciveHeaders)["Error"] != null)
                {
                    if (OnGetMes != null) OnGetMes(Encoding.UTF8.GetBytes((ReciveHeaders)["Error"]));
                    socket.Close();
                    return false;
                }

                AsyncCallback recieveData = new AsyncCallback(OnRecievedData);
                var sd = new SocketData(socket);
                socket.BeginReceive(
                    sd.m_buff, 0, sd.m_buff.Length,
                    SocketFlags.None, recieveData, sd);

                socket.NoDelay = true;
                // A send buffer of 0 together with NoDelay makes each send go out without local
                // buffering or Nagle coalescing.
                socket.SendBufferSize = 0;

                return socket.Connected;
            }
            catch { Dispose(); }
            return false;
        }

        private void send(IAsyncResult res)
        {
        }

        public string Write(string str)
        {
            return Write(Encoding.UTF8.GetBytes(str));
        }
        /// <summary>
        /// Returns an empty string once the send is queued, or the exception message if queuing
        /// fails; the SendAsync completion is not checked. Example: a 5-byte payload gives an
        /// 8-byte buffer, the payload followed by the 3 marker bytes.
        /// </summary>
        public string Write(byte[] buff)
        {
            try
            {
                // attach the message with an EOM string: !#$
                byte[] tempbuff = Encoding.UTF8.GetBytes("!#$");

                byte[] sendbuf = new byte[tempbuff.Length + buff.Length];

                // copy the messages and the EOM string into the temporary send buffer.
                Array.Copy(buff, sendbuf, buff.Length);
                Array.Copy(tempbuff, 0, sendbuf, buff.Length, tempbuff.Length);

                SocketAsyncEventArgs sa = new SocketAsyncEventArgs();
                sa.SetBuffer(sendbuf, 0, sendbuf.Length);
                socket.SendAsync(sa);

                return "";//status
            }
            catch (Exception e) { return e.Message; }
        }



        public void ReceiveHeader()
        {
            try
            {
                Header = "";
                ReciveHeaders = new WebHeaderCollection();
                byte[] b = new byte[10];
                while (socket.Receive(b, 0, 1, SocketFlags.None) > 0)
                {
                    Header += Encoding.ASCII.GetString(b, 0, 1);
                    if (b[0] == 10 && Header.EndsWith("\r\n\r\n")) break;
                }
                var lines = new Regex("[^\r\n]+").Matches(Header.TrimEnd(new char[] { '\r', '\n' }));
                for (int i = 1; i < lines.Count; i++)
                {
                    var x = lines[i].Value.Split(new char[] { ':' }, 2);
                    if (x.Length > 0)
                    {
                        ReciveHeaders[x[0].Trim()] = x[1].Trim();
                    }
                }
                if (lines.Count > 0)
                {
                    string s = lines[0].Value;
                    if (s.IndexOf(" 302 ") != -1 || s.IndexOf(" 301 ") != -1)
                        ContentType = ReciveHeaders["Content-Type"];
                }
                if (ReciveHeaders["Content-Length"] != null)
                {
                    ContentLength = Int32.Parse(ReciveHeaders["Content-Length"]);
                }

                KeepAlive = ((ReciveHeaders["Connection"] != null && (ReciveHeaders["Connection"].ToLower() == "keep-alive")) ||
                    (ReciveHeaders["Proxy-Connection"] != null && (ReciveHeaders["Proxy-Connection"].ToLower() == "keep-alive")));
            }
            catch
            {
            }
        }

        public void Close()
        {
            socket.Close();
        }
        #endregion

    }

    #region for Socket

    class SocketData
    {
        private Socket m_sock;
        /// <summary>
        /// The 3145728-byte buffer is allocated for each receive, which caps each chunk at that
        /// size.
        /// </summary>
        public byte[] m_buff = new byte[3145728];

        public SocketData(Socket sock)
        {
            m_sock = sock;
        }

        public Socket Sock { get { return m_sock; } }

        /// <summary>
        /// EndReceive errors are swallowed, leaving a count of 0, so the copy returned is an empty
        /// array.
        /// </summary>
        public byte[] GetRecievedData(IAsyncResult ar)
        {
            int nBytesRec = 0;
            try
            {
                nBytesRec = m_sock.EndReceive(ar);
            }
            catch { }
            var buff = new byte[nBytesRec];
            Array.Copy(m_buff, buff, nBytesRec);
            return buff;
        }
    }

    #endregion
}
