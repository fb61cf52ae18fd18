/*
 * Sends multipart/form-data POST requests to the portal path read from application settings, and
 * hands back the server's reply through a CTransferResult. Upload.PostSynFile, SilmplePostFile,
 * SynDownload and SimpleRequest each build the body the same way: optional form fields, an
 * optional file part, then a closing boundary, with ContentLength set to the exact byte total
 * beforehand. Upload progress is reported from a chain of BeginWrite callbacks. SynDownload passes
 * its request to WebRequest_BeginGetResponse, which reads the response into memory through chained
 * BeginRead callbacks and raises progress events per chunk. In both chains the calling thread
 * blocks on a ManualResetEvent until the chain finishes or stores an exception, which is then
 * rethrown on the caller's thread.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Globalization;
using Microsoft.Win32;
using System.Threading;
using System.Configuration;

namespace CalreNor
{
    public delegate void progress(ArgProgress e);
    /// <summary>
    /// Progress payload. For uploads, Value holds the percentage sent as text. For downloads, Value
    /// holds the ASCII text of a chunk shorter than 512 bytes, or "" otherwise. Whole comes from
    /// the response's FileSize header and StreamSize is the number of bytes received so far; both
    /// stay 0 when that header is missing.
    /// </summary>
    public class ArgProgress
    {
        public object UploadId;
        public long Whole = 0;
        public string Value = "";
        public long StreamSize = 0;
    }

    public delegate void EndUpload(ArgEndUpload e);
    /// <summary>
    /// Success stays true except when reqBegin catches an exception, in which case Message carries
    /// that exception's text and ResultStream holds whatever had been received.
    /// </summary>
    public class ArgEndUpload
    {
        public object UploadId;
        public Stream ResultStream;
        public bool Success = true;
        public string Message = "";
    }
    /// <summary>
    /// State carried through the WriteCallBack chain. WriteLength counts the bytes already passed
    /// to BeginWrite, including the first chunk written by PostSynFile. BufferSize sets the size of
    /// every later chunk read from Source.
    /// </summary>
    internal class CPostState
    {
        public Stream Source;
        public Stream RequestStream;
        public long WriteLength = 0;
        public uint BufferSize;
        public CPostState()
        {
            BufferSize = 2048;
        }
    }

    /// <summary>
    /// Carries the request, the response and its stream from RespCallback to each ReadCallBack.
    /// bufferRead is reused by every read, so each chunk is copied into RetStream before the next
    /// BeginRead overwrites it.
    /// </summary>
    internal class RequestState
    {
        private const int BUFFER_SIZE = 6144;
        public StringBuilder requestData;
        public byte[] bufferRead;
        public WebRequest request;
        public WebResponse response;
        public Stream responseStream;
        public RequestState()
        {
            bufferRead = new byte[BUFFER_SIZE];
            requestData = new StringBuilder("");
            request = null;
            responseStream = null;
        }
    }
    /// <summary>
    /// Turns the asynchronous response read into a blocking call: reqBegin starts it and waits on
    /// allDone while the callbacks fill RetStream. RetStream, readError and allDone hold the state
    /// of a single read, and SynDownload creates a fresh instance for each download.
    /// </summary>
    internal class WebRequest_BeginGetResponse
    {
        #region asynch

        private const int BUFFER_SIZE = 6144;
        // Declare Events
        private progress progressHandler = null;
        /// <summary>
        /// Lock-free subscription: read the current list, combine it with the new handler, and let
        /// CompareExchange install the result only if the field still holds the list that was read.
        /// If another thread changed it in between, CompareExchange returns the newer list and the
        /// loop retries with it, so no concurrent subscription is lost.
        /// </summary>
        public event progress Onproggress
        {
            add
            {
                progress p = progressHandler;
                progress oldp;
                do
                {
                    oldp = p;
                    progress newp = (progress)
                        Delegate.Combine(oldp, value);
                    p = System.Threading.Interlocked
                        .CompareExchange
                        <progress>(ref progressHandler, newp, oldp);
                }
                while (p != oldp);
            }
            // Same compare-and-swap retry as add, using Delegate.Remove; removing a handler that
            // is not subscribed leaves the list as it was.
            remove
            {
                progress p = progressHandler;
                progress oldp;
                do
                {
                    oldp = p;
                    progress newp = (progress)
                        Delegate.Remove(oldp, value);
                    p = System.Threading.Interlocked
                        .CompareExchange
                        <progress>(ref progressHandler, newp, oldp);
                }
                while (p != oldp);
            }
        }

        private EndUpload endUploadHandler = null;
        /// <summary>
        /// Same compare-and-swap subscription pattern as Onproggress, applied to the
        /// end-of-transfer handlers.
        /// </summary>
        public event EndUpload OnEndUpload
        {
            add
            {
                EndUpload p = endUploadHandler;
                EndUpload oldp;
                do
                {
                    oldp = p;
                    EndUpload newp = (EndUpload)
                        Delegate.Combine(oldp, value);
                    p = System.Threading.Interlocked
                        .CompareExchange
                        <EndUpload>(ref endUploadHandler, newp, oldp);
                }
                while (p != oldp);
            }
            remove
            {
                EndUpload p = endUploadHandler;
                EndUpload oldp;
                do
                {
                    oldp = p;
                    EndUpload newp = (EndUpload)
                        Delegate.Remove(oldp, value);
                    p = System.Threading.Interlocked
                        .CompareExchange
                        <EndUpload>(ref endUploadHandler, newp, oldp);
                }
                while (p != oldp);
            }
        }
        //member
        public System.Object UploadID = null;
        /// <summary>
        /// Set by RespCallback or ReadCallBack when the body is fully read or a step fails.
        /// reqBegin waits on it but never resets it, so a reused instance must be Reset first, as
        /// SynDownload does before calling reqBegin.
        /// </summary>
        public ManualResetEvent allDone = new ManualResetEvent(false);
        /// <summary>
        /// Receives every body byte. reqBegin replaces it at the start of each call, so callers
        /// must read it only after reqBegin returns.
        /// </summary>
        public System.IO.MemoryStream RetStream = new System.IO.MemoryStream();
        /// <summary>
        /// Lets an exception thrown on a callback thread be rethrown by reqBegin on the waiting
        /// thread.
        /// </summary>
        private Exception readError = null;

        /// <summary>
        /// Starts BeginGetResponse and blocks until the callback chain has read the whole body into
        /// RetStream. It then copies any Error response header into Res.ServerErrorMes and returns
        /// the response. Any exception, including one rethrown from the callbacks, is reported
        /// through OnEndUpload with Success false, and the method returns null.
        /// </summary>
        public System.Net.WebResponse reqBegin(HttpWebRequest myWebRequest, ref CTransferResult Res)
        {

            try
            {
                // Fresh buffer and cleared error, so data or failures from an earlier call on this
                // instance do not leak into this one.
                RetStream = new MemoryStream();
                readError = null;
                RequestState myRequestState = new RequestState();
                myRequestState.request = myWebRequest;

                // Start the asynchronous request for a response.
                IAsyncResult result = (IAsyncResult)myWebRequest.BeginGetResponse(
                               new AsyncCallback(RespCallback), myRequestState);

                // Wait for the WebRequest to complete.
                allDone.WaitOne();

                // The response is closed before the stored exception is rethrown, and the rethrown
                // exception is then handled by the catch below.
                if (readError != null)
                {
                    myRequestState.response.Close();
                    throw readError;
                }

                String header;
                // Leaves ServerErrorMes untouched when the header is absent; SynDownload tests it
                // against "" afterwards.
                if ((header = myRequestState.response.Headers["Error"]) != null) Res.ServerErrorMes = header;

                return myRequestState.response;

            }
            catch (Exception exp)
            {
                // The failure notice passes along the partly filled RetStream so a handler can
                // inspect what arrived.
                ArgEndUpload e = new ArgEndUpload() { ResultStream =RetStream, Success = false, Message = exp.Message, UploadId = UploadID };
                if (endUploadHandler != null)
                    endUploadHandler(e);

                return null;
            }

        }

        /// <summary>
        /// Runs when the response headers arrive. HttpWebRequest's EndGetResponse throws a
        /// WebException for error status codes, so those cases land in the catch. On failure it
        /// writes a "###"-prefixed message into RetStream and signals allDone, without setting
        /// readError.
        /// </summary>
        private void RespCallback(IAsyncResult asynchronousResult)
        {

            try
            {

                // State of the request is asynchronous.
                RequestState myRequestState = (RequestState)asynchronousResult.AsyncState;
                WebRequest myWebRequest = myRequestState.request;
                myRequestState.response = myWebRequest.EndGetResponse(asynchronousResult);

                // Read the response into a System.IO.Stream.
                Stream responseStream = myRequestState.response.GetResponseStream();
                myRequestState.responseStream = responseStream;

                // Begin reading contents of the response data.
                IAsyncResult result =
                    (IAsyncResult)responseStream.BeginRead(myRequestState.bufferRead, 0,
                       BUFFER_SIZE, new AsyncCallback(ReadCallBack), myRequestState);

                return;
            }
            catch (Exception exp)
            {
                // The string length works as the byte count because ASCII encoding yields exactly
                // one byte per character.
                RetStream.Write(Encoding.ASCII.GetBytes("###" + exp.Message), 0, ("###" + exp.Message).Length);
                allDone.Set();
            }
        }

        /// <summary>
        /// Each call completes one read and starts the next from inside the callback, until EndRead
        /// returns 0 at end of stream. Failures are stored in readError for reqBegin.
        /// </summary>
        private void ReadCallBack(IAsyncResult asyncResult)
        {
            try
            {
                // Result state is set to AsyncState
                RequestState myRequestState = (RequestState)asyncResult.AsyncState;
                Stream responseStream = myRequestState.responseStream;
                int bytesRead = responseStream.EndRead(asyncResult);
                if (bytesRead > 0)
                {
                    try
                    {
                        byte[] stA = new byte[bytesRead];
                        string contents = "";

                        // Only short chunks are decoded as text for the progress Value. For
                        // example, a 300-byte final chunk yields its ASCII text, while a full
                        // 6144-byte chunk yields "".
                        if (bytesRead < 512)
                        {
                            Array.Copy(myRequestState.bufferRead, 0, stA, 0, bytesRead);
                            contents = Encoding.ASCII.GetString(stA);
                        }

                        // The chunk is appended before the handler runs. The empty catch below
                        // swallows handler or header-parsing exceptions, so the bytes stay
                        // recorded and reading goes on.
                        RetStream.Write(myRequestState.bufferRead, 0, bytesRead);

                        // Whole is the FileSize header parsed as a long. For example, with
                        // FileSize 20000, the first 6144-byte chunk reports StreamSize 6144 and
                        // the next reports 12288.
                        if (progressHandler != null)
                            if (myRequestState.response.Headers["FileSize"] != null) progressHandler(new ArgProgress
                            { Value = contents, UploadId = UploadID, Whole = Convert.ToInt64(myRequestState.response.Headers["FileSize"]), StreamSize = RetStream.Length });
                            else progressHandler(new ArgProgress { Value = contents, UploadId = UploadID });
                    }
                    // ReSharper disable once EmptyGeneralCatchClause
                    catch { }

                    // Queues the next read into the same buffer and returns at once; the chain
                    // continues on the next callback.
                    IAsyncResult result =
                      responseStream.BeginRead(myRequestState.bufferRead, 0, BUFFER_SIZE,
                       new AsyncCallback(ReadCallBack), myRequestState);
                    return;
                }
                else
                {
                    
                    // End of stream: the body is complete, so the stream is closed and the waiting
                    // reqBegin is released.
                    responseStream.Close();
                    allDone.Set();
                }

                return;
            }
            catch (Exception exp)
            {
                // Stored rather than thrown, because no caller on this thread could catch it;
                // reqBegin rethrows it after allDone is set.
                readError = exp;
                allDone.Set();
            }
        }
        #endregion
    }

    /// <summary>
    /// Input of a transfer. Each PostData value becomes its own form part. FileStream must support
    /// Length, Position and Read, because it is rewound and its full length is counted in
    /// ContentLength. FileName only supplies the filename parameter and the extension used for a
    /// content-type lookup.
    /// </summary>
    public class CTransferData
    {
        #region memberstates
        public System.Collections.Specialized.NameValueCollection PostData;
        public Stream FileStream;
        public String FileName;

        public CTransferData()
        {
            PostData = null; FileStream = null; FileName = null;
        }
        #endregion memberstates
    }

    /// <summary>
    /// Outcome of a transfer. ServerErrorMes is filled from the response's Error header and
    /// ClientErrorMes from a caught exception's message. Setting RetStringRes before the call asks
    /// the method to also read the body into ResString.
    /// </summary>
    public class CTransferResult
    {
        public string ServerErrorMes, ClientErrorMes;
        public Stream ResStream;
        public string ResString;
        public bool RetStringRes;
        public CTransferResult()
        {
            // Starts as "" rather than null, because SynDownload detects a server error by
            // comparing ServerErrorMes with "".
            ServerErrorMes = ClientErrorMes = "";
            RetStringRes = false;
        }
    }
    /// <summary>
    /// Client for the portal endpoint. Mrequest remembers the last request stored by PostSynFile or
    /// SynDownload so Stop can abort it. PostDown and postError coordinate the asynchronous write
    /// chain of PostSynFile with its waiting caller.
    /// </summary>
    public class Upload
    {
        //private member bool
        private bool stop = false;

        //stop upload
        public bool Stop
        {
            get
            {
                return stop;
            }
            // Setting true aborts the stored request. If Abort throws, for example when no request
            // has been stored yet, the exception is swallowed and stop keeps its old value.
            // Setting false only stores the flag.
            set
            {
                try
                {
                    if (value) Mrequest.Abort();
                    stop = value;
                }
                // ReSharper disable once EmptyGeneralCatchClause
                catch { }
            }
        }

        //private member, the HttpWebRequest, if Stop run then abort..
        private HttpWebRequest Mrequest;

        //memberevents for updating progressbar
        private progress progressHandler = null;

        /// <summary>
        /// Same compare-and-swap subscription loop as in WebRequest_BeginGetResponse.
        /// </summary>
        public event progress Onproggress
        {
            add
            {
                progress p = progressHandler;
                progress oldp;
                do
                {
                    oldp = p;
                    progress newp = (progress)
                        Delegate.Combine(oldp, value);
                    p = System.Threading.Interlocked
                        .CompareExchange
                        <progress>(ref progressHandler, newp, oldp);
                }
                while (p != oldp);
            }
            remove
            {
                progress p = progressHandler;
                progress oldp;
                do
                {
                    oldp = p;
                    progress newp = (progress)
                        Delegate.Remove(oldp, value);
                    p = System.Threading.Interlocked
                        .CompareExchange
                        <progress>(ref progressHandler, newp, oldp);
                }
                while (p != oldp);
            }

        }
        //for ending up data transfer after it's done
        private EndUpload endUploadHandler = null;

        public static string UploadMess = "";
        /// <summary>
        /// Same compare-and-swap subscription loop, for end-of-transfer handlers.
        /// </summary>
        public event EndUpload OnEndUpload
        {
            add
            {
                EndUpload p = endUploadHandler;
                EndUpload oldp;
                do
                {
                    oldp = p;
                    EndUpload newp = (EndUpload)
                        Delegate.Combine(oldp, value);
                    p = System.Threading.Interlocked
                        .CompareExchange
                        <EndUpload>(ref endUploadHandler, newp, oldp);
                }
                while (p != oldp);
            }
            remove
            {
                EndUpload p = endUploadHandler;
                EndUpload oldp;
                do
                {
                    oldp = p;
                    EndUpload newp = (EndUpload)
                        Delegate.Remove(oldp, value);
                    p = System.Threading.Interlocked
                        .CompareExchange
                        <EndUpload>(ref endUploadHandler, newp, oldp);
                }
                while (p != oldp);
            }

        }

        //used when writing
        public ManualResetEvent PostDown;
        /// <summary>
        /// Written by WriteCallBack on failure and rethrown by PostSynFile on its own thread after
        /// aborting the request.
        /// </summary>
        private Exception postError = null;

        //identitfy it with id
        public System.Object UploadId;

        //upload of a file stream
        public bool PostSynFile(String QueryString, CTransferData TransferData, CTransferResult TransferResult)
        {

            try
            {
                // PostSynFile uploads with per-chunk progress events and returns true only when
                // the response has no Error header. The URL is PortalPath followed directly by
                // "a.upl?" and the query string, with no separator added, so for a usable path the
                // PortalPath setting must end with a slash.
                Uri uri = new Uri(ConfigurationSettings.AppSettings.Get("PortalPath") + "a.upl?" + QueryString);
                HttpWebRequest webrequest = (HttpWebRequest)WebRequest.Create(uri);

                // Stored so that setting Stop to true can abort this upload while it blocks below.
                Mrequest = webrequest;

                webrequest.KeepAlive = true;

                byte[] Header = null;
                byte[] Footer = null;

                //create the request and sets variables
                CreateRequest(webrequest, TransferData, TransferResult, ref Header, ref Footer);

                //what to write
                Stream PostStream = webrequest.GetRequestStream();
                // The header goes first, and header plus file plus footer must add up to exactly
                // the ContentLength set by CreateRequest.
                PostStream.Write(Header, 0, Header.Length);

                if (TransferData.FileStream != null)
                {
                    // The first chunk is at most 1024 bytes. A 300-byte file gets a 300-byte
                    // buffer and is sent in one write. An empty file gets a zero-length buffer, so
                    // a 0-byte write is queued and its callback reads 0 and signals at once.
                    byte[] recvBuff = new byte[Math.Min(1024, (int)TransferData.FileStream.Length)];

                    // Rewound so the whole stream is sent, matching the full Length counted in
                    // ContentLength.
                    TransferData.FileStream.Position = 0;

                    int FSize = TransferData.FileStream.Read(recvBuff, 0, recvBuff.Length);
                    CPostState curPostState = new CPostState() { WriteLength = FSize, Source = TransferData.FileStream, RequestStream = PostStream };
                    
                    // A new event and a cleared error for each upload, so an earlier signal or
                    // failure cannot end this wait early or be rethrown here.
                    PostDown = new ManualResetEvent(false);
                    postError = null;
                    
                    PostStream.BeginWrite(recvBuff, 0, FSize, new AsyncCallback(WriteCallBack), curPostState);
                    // Blocks until WriteCallBack has written the last chunk or stored an
                    // exception.
                    PostDown.WaitOne();
                    if (postError != null)
                    {
                        // The request is aborted before the stored error is rethrown; the catch
                        // below turns it into ClientErrorMes.
                        webrequest.Abort();
                        throw postError;
                    }

                }

                // The closing boundary ends the multipart body; it is written synchronously once
                // the file chain is done.
                PostStream.Write(Footer, 0, Footer.Length);

                //start the receiving
                String header = "";

                //get the response
                System.Net.WebResponse anHttpWebResponse = webrequest.GetResponse();

                BinaryReader SR = new BinaryReader(anHttpWebResponse.GetResponseStream());

                // Raised as soon as a response arrives, before the Error header is checked, so
                // handlers get Success true even when the server reports an error in that header.
                if (endUploadHandler != null)
                {
                    ArgEndUpload e = new ArgEndUpload() { Success = true, UploadId = UploadId };
                    endUploadHandler(e);
                }

                if ((header = anHttpWebResponse.Headers["Error"]) != null)
                {
                    TransferResult.ServerErrorMes = header;//string error no 510
                    anHttpWebResponse.Close();
                    return false;
                }
                else
                {
                    // The live response stream is handed to the caller. When RetStringRes is set,
                    // it is read to the end into ResString, which leaves ResStream consumed.
                    TransferResult.ResStream = anHttpWebResponse.GetResponseStream();

                    if (TransferResult.RetStringRes)
                    {
                        StreamReader reader = new StreamReader(TransferResult.ResStream);
                        TransferResult.ResString = reader.ReadToEnd();
                    }

                    return true;
                }

            }
            catch (Exception e)
            {
                // Any failure, whether URL, connection, write or response, ends up here as a
                // message with a false result.
                TransferResult.ClientErrorMes = e.Message;

                return false;
            }
        }

        /// <summary>
        /// One link of the upload chain. It first reports progress for the bytes written so far,
        /// then reads up to BufferSize bytes and queues them with itself as the callback. For a
        /// 5000-byte source the reports are 1024*100/5000 = 20, then 3072*100/5000 = 61, then 100,
        /// using integer division. An empty source reports "100".
        /// </summary>
        private void WriteCallBack(IAsyncResult AsynResult)
        {
            try
            {
                //what's to write
                CPostState curPostState = (CPostState)AsynResult.AsyncState;

                //to make the progressbar change
                if (progressHandler != null)
                {
                    ArgProgress uploader = new ArgProgress() { Value = (curPostState.Source.Length > 0 ? (curPostState.WriteLength * 100) / (curPostState.Source.Length) : 100).ToString(), UploadId = UploadId };
                    progressHandler(uploader);
                }

                //create a buffer, then run it through a loop, then write it out when the next
                //iteration is started...
                byte[] inbuff = new byte[curPostState.BufferSize];
                // Reads continue from wherever the previous read left the source, so the chunks go
                // out in order.
                int FSize = curPostState.Source.Read(inbuff, 0, inbuff.Length);
                if (FSize > 0)
                {
                    // Counted before the write is queued, so the next callback's percentage
                    // includes this chunk.
                    curPostState.WriteLength += FSize;
                    curPostState.RequestStream.BeginWrite(inbuff, 0, FSize, new AsyncCallback(WriteCallBack), curPostState);
                }
                else
                {
                    // Source exhausted: releases PostSynFile to write the footer.
                    PostDown.Set();
                }
            }
            catch (Exception exp)
            {
                // Stored for PostSynFile to rethrow; signalling here keeps its wait from blocking
                // forever.
                postError = exp;
                PostDown.Set();
            }
        }

        /// <summary>
        /// prepares the request so it can be submitted: sets the method, extra headers, multipart boundary
        /// and the exact content length, and builds the header and footer bytes around the file data.
        /// </summary>
        /// <param name="webrequest">the webrequest which receives all the modifications necessary</param>
        private void CreateRequest(HttpWebRequest webrequest, CTransferData TransferData, CTransferResult TransferResult, ref byte[] Header, ref byte[] Footer)
        {


            // Set here, so the conditional below keeps octet-stream; the registry lookup runs only
            // when contentType is empty.
            string contentType = "application/octet-stream";//ordinary file

            string fileFormName = null;

            CookieContainer cookieContainer = null;

            //Serialize the collection into the request
            NameValueCollection extraHeaders = null;

            // Timeout is in milliseconds: 20,000,000 ms is 20,000 s, about 5.6 hours, for getting
            // the request stream and the response.
            webrequest.Timeout = 20000000; //IfI gives up then don't whine later...
            webrequest.ProtocolVersion = HttpVersion.Version10; //ironport sux

            contentType = string.IsNullOrEmpty(contentType)
                ? TryGetContentType(TransferData.FileName, out contentType)
                    ? contentType
                    : "application/octet-stream"
                : contentType;

            // Null or empty falls back to "file", the form name of the file part.
            fileFormName = string.IsNullOrEmpty(fileFormName) ? "file" : fileFormName;

            // extraHeaders is null here, so this block is skipped. Otherwise every value of a key
            // would be added as a separate header.
            if (extraHeaders != null)
            {
                string[] allKeys = extraHeaders.AllKeys;
                foreach (string key in (IEnumerable<string>)allKeys)
                {
                    string[] values = extraHeaders.GetValues(key);

                    if (values != null)
                        foreach (string newValue in (IEnumerable<string>)values)
                            webrequest.Headers.Add(key, newValue);
                }
            }

            webrequest.Method = "POST";
            if (cookieContainer != null)
                webrequest.CookieContainer = cookieContainer;

            //File data formatting....
            string boundary = "----------" + DateTime.Now.Ticks.ToString("x", (IFormatProvider)CultureInfo.InvariantCulture);
            // The boundary is ten dashes plus the current tick count in lowercase hex, so it
            // differs from call to call; the same value separates every part and forms the footer.
            webrequest.ContentType = "multipart/form-data; boundary=" + boundary;

            StringBuilder sb = new StringBuilder();
            //formatting the post data (if any)...
            if (TransferData.PostData != null)
            {
                string[] allKeys1 = TransferData.PostData.AllKeys;
                foreach (string key in (IEnumerable<string>)allKeys1)
                {
                    string[] values = TransferData.PostData.GetValues(key);
                    if (values != null)
                    {
                        foreach (string data in (IEnumerable<string>)values)
                        {
                            // Each value of each key becomes its own part, so a key with three
                            // values produces three parts of the same name. Parts are written in
                            // AllKeys order.
                            sb.AppendFormat("--{0}\r\n", (object)boundary);
                            sb.AppendFormat("Content-Disposition:\tform-data; name=\"{0}\";\r\n\r\n{1}\r\n", (object)key, (object)data);
                        }
                    }
                }
            }

            //postfiles....

            if (TransferData.FileStream != null)
            {
                sb.AppendFormat("--{0}\r\n", (object)boundary);
                // Only the last path segment is sent, so "C:\docs\a.txt" becomes filename="a.txt".
                // An empty FileName omits the parameter.
                sb.AppendFormat("Content-Disposition: form-data;\tname=\"{0}\"; {1}\r\n", (object)fileFormName, (object)(!string.IsNullOrEmpty(TransferData.FileName) ? string.Format((IFormatProvider)CultureInfo.InvariantCulture, "filename=\"{0}\";", (object)Path.GetFileName(TransferData.FileName)) : ""));


                // The blank line ends the part headers; the caller writes the file bytes directly
                // after Header.
                sb.AppendFormat("Content-Type: {0}\r\n\r\n", (object)contentType);
            }

            //giving the file...



            Header = Encoding.UTF8.GetBytes(sb.ToString());
            // The leading CRLF ends the file data, and the trailing "--" after the boundary marks
            // the end of the body.
            Footer = Encoding.ASCII.GetBytes("\r\n--" + boundary + "--\r\n");

            // Header.Length is the UTF-8 byte count, so non-ASCII field values are counted
            // correctly. For example, a 200-byte header, a 5000-byte file and a 34-byte footer (a
            // 26-character boundary plus 8) give 5234.
            long ContentLength = Header.Length +
              (TransferData.FileStream != null ? TransferData.FileStream.Length : 0) +
                Footer.Length;
            webrequest.ContentLength = ContentLength;

            return;
        }

        /// <summary>
        /// Searches the MIME content-type subkeys under HKEY_CLASSES_ROOT for one whose Extension
        /// value matches the file's extension. On a match it returns true with that subkey's name
        /// as the type.
        /// </summary>
        public static bool TryGetContentType(string fileName, out string contentType)
        {
            RegistryKey classesRoot = Registry.ClassesRoot.OpenSubKey("MIME\\Database\\Content Type");
            if (classesRoot != null)
            {
                foreach (string subKeyName in classesRoot.GetSubKeyNames())
                {
                    RegistryKey subKey = classesRoot.OpenSubKey(subKeyName);
                    if (subKey != null)
                    {
                        string ext = (string)subKey.GetValue("Extension");
                        // Path.GetExtension keeps the leading dot, as registry Extension values
                        // do, so ".TXT" matches ".txt". The first matching subkey in enumeration
                        // order wins.
                        if (!string.IsNullOrEmpty(ext) && string.Compare(Path.GetExtension(fileName).ToUpperInvariant(), ext.ToUpperInvariant(), StringComparison.OrdinalIgnoreCase) == 0)
                        {
                            contentType = subKeyName;
                            return true;
                        }
                    }
                }
            }
            // Missing key or no match: contentType is "" and false is returned.
            contentType = "";
            return false;
        }

        ////Not good for some webservers(iis)
        public bool SilmplePostFile(String QueryString, CTransferData TransferData, CTransferResult TransferResult)
        {

            // Same request as PostSynFile, but the file is written synchronously in chunks of up
            // to 10240 bytes inside a using block, so the request stream is closed before
            // GetResponse. No progress or end events are raised, and Mrequest is not assigned, so
            // Stop does not target this request.
            try
            {
                Uri uri = new Uri(ConfigurationSettings.AppSettings.Get("PortalPath") + "a.upl?" + QueryString);
                HttpWebRequest webrequest = (HttpWebRequest)WebRequest.Create(uri);
                webrequest.KeepAlive = true;

                byte[] Header = null;
                byte[] Footer = null;

                //create the request and sets variables
                CreateRequest(webrequest, TransferData, TransferResult, ref Header, ref Footer);

                //what to write
                using (Stream PostStream = webrequest.GetRequestStream())
                {
                    PostStream.Write(Header, 0, Header.Length);

                    if (TransferData.FileStream != null)
                    {
                        //buffer
                        byte[] recvBuff = new byte[Math.Min(10240, (int)TransferData.FileStream.Length)];

                        TransferData.FileStream.Position = 0;
                        int FSize = 0;

                        // Copies until Read returns 0; the stream was rewound just above, so the
                        // byte total equals the Length counted in ContentLength.
                        while ((FSize = TransferData.FileStream.Read(recvBuff, 0, recvBuff.Length)) > 0)
                        {
                            PostStream.Write(recvBuff, 0, FSize);
                        }

                    }

                    PostStream.Write(Footer, 0, Footer.Length);
                }

                //start the receiving
                String header = "";

                //get the response
                System.Net.WebResponse anHttpWebResponse = webrequest.GetResponse();

                // A server-side failure is signalled by the Error response header; its text goes
                // to ServerErrorMes and false is returned.
                if ((header = anHttpWebResponse.Headers["Error"]) != null)
                {
                    TransferResult.ServerErrorMes = header;//string error no 510
                    return false;
                }
                else
                {
                    TransferResult.ResStream = anHttpWebResponse.GetResponseStream();

                    if (TransferResult.RetStringRes)
                    {
                        StreamReader reader = new StreamReader(TransferResult.ResStream);
                        TransferResult.ResString = reader.ReadToEnd();
                    }

                    return true;
                }

            }
            catch (Exception e)
            {
                TransferResult.ClientErrorMes = e.Message;

                return false;
            }
        }
        /// <summary>
        /// Downloads synchronous
        /// </summary>
        public bool SynDownload(String QueryString, CTransferData TransferData, ref CTransferResult TransferResult)
        {
            // Posts the same multipart body that CreateRequest would build, but inline and without
            // setting Timeout. It then reads the response through WebRequest_BeginGetResponse,
            // which buffers the whole body in memory and raises progress per chunk. Returns true
            // with ResStream set to that buffer, or false with ServerErrorMes or ClientErrorMes
            // filled.
            try
            {
                Uri uri = new Uri(ConfigurationSettings.AppSettings.Get("PortalPath") + "a.upl?" + QueryString);
                // Stored in Mrequest so Stop can abort the download while it is in progress.
                Mrequest = (HttpWebRequest)WebRequest.Create(uri);
                Mrequest.KeepAlive = true;

                string contentType = "application/octet-stream";//ordinary file
                string fileFormName = null;
                CookieContainer cookieContainer = null;

                //Serialize the collection into the request
                NameValueCollection extraHeaders = null;

                Mrequest.ProtocolVersion = HttpVersion.Version10; //ironport sux

                // Same fallback as in CreateRequest: octet-stream stays because contentType is
                // already set.
                contentType = string.IsNullOrEmpty(contentType)
                    ? TryGetContentType(TransferData.FileName, out contentType)
                        ? contentType
                        : "application/octet-stream"
                    : contentType;

                fileFormName = string.IsNullOrEmpty(fileFormName) ? "file" : fileFormName;

                if (extraHeaders != null)
                {
                    string[] allKeys = extraHeaders.AllKeys;
                    foreach (string key in (IEnumerable<string>)allKeys)
                    {
                        string[] values = extraHeaders.GetValues(key);

                        if (values != null)
                            foreach (string newValue in (IEnumerable<string>)values)
                                Mrequest.Headers.Add(key, newValue);
                    }
                }

                Mrequest.Method = "POST";
                if (cookieContainer != null)
                    Mrequest.CookieContainer = cookieContainer;

                //File data formatting....
                string boundary = "----------" + DateTime.Now.Ticks.ToString("x", (IFormatProvider)CultureInfo.InvariantCulture);
                Mrequest.ContentType = "multipart/form-data; boundary=" + boundary;

                StringBuilder sb = new StringBuilder();
                //formatting the post data (if any)...
                if (TransferData.PostData != null)
                {
                    string[] allKeys1 = TransferData.PostData.AllKeys;
                    foreach (string key in (IEnumerable<string>)allKeys1)
                    {
                        string[] values = TransferData.PostData.GetValues(key);
                        if (values != null)
                        {
                            foreach (string data in (IEnumerable<string>)values)
                            {
                                sb.AppendFormat("--{0}\r\n", (object)boundary);
                                sb.AppendFormat("Content-Disposition:\tform-data; name=\"{0}\";\r\n\r\n{1}\r\n", (object)key, (object)data);
                            }
                        }
                    }
                }

                //postfiles....

                if (TransferData.FileStream != null)
                {
                    sb.AppendFormat("--{0}\r\n", (object)boundary);
                    sb.AppendFormat("Content-Disposition: form-data;\tname=\"{0}\"; {1}\r\n", (object)fileFormName, (object)(!string.IsNullOrEmpty(TransferData.FileName) ? string.Format((IFormatProvider)CultureInfo.InvariantCulture, "filename=\"{0}\";", (object)Path.GetFileName(TransferData.FileName)) : ""));

                    sb.AppendFormat("Content-Type: {0}\r\n\r\n", (object)contentType);

                }

                //giving the file...

                byte[] Header = Encoding.UTF8.GetBytes(sb.ToString());
                byte[] Footer = Encoding.ASCII.GetBytes("\r\n--" + boundary + "--\r\n");

                // Must equal the bytes written below: header plus the full file length plus
                // footer.
                long ContentLength = Header.Length +
                  (TransferData.FileStream != null ? TransferData.FileStream.Length : 0) +
                    Footer.Length;
                Mrequest.ContentLength = ContentLength;

                //what to write
                using (Stream PostStream = Mrequest.GetRequestStream())
                {
                    PostStream.Write(Header, 0, Header.Length);

                    if (TransferData.FileStream != null)
                    {
                        //buffer
                        byte[] recvBuff = new byte[Math.Min(1024000, (int)TransferData.FileStream.Length)];

                        // Rewound so the full Length is sent; the buffer is at most 1024000 bytes
                        // and shrinks to the file size for smaller files.
                        TransferData.FileStream.Position = 0;
                        int FSize = 0;

                        while ((FSize = TransferData.FileStream.Read(recvBuff, 0, recvBuff.Length)) > 0)
                        {
                            PostStream.Write(recvBuff, 0, FSize);
                        }

                    }

                    // Disposing the request stream at the end of this block completes the body
                    // before the response is requested.
                    PostStream.Write(Footer, 0, Footer.Length);
                }

                //the asynch class
                WebRequest_BeginGetResponse cls = new WebRequest_BeginGetResponse();
                // Copied so the progress and end events raised by the reader carry this transfer's
                // id.
                cls.UploadID = UploadId;
                // Subscribes the handler lists as they stand now; handlers added to this Upload
                // later do not reach this reader.
                cls.OnEndUpload += endUploadHandler;
                cls.Onproggress += progressHandler;
                // reqBegin waits on allDone without resetting it, so it is cleared here before the
                // read starts.
                cls.allDone.Reset();
                //the response
                if (cls.reqBegin(Mrequest, ref TransferResult) == null) return false;

                //if error, return
                if (TransferResult.ServerErrorMes != "") return false; else TransferResult.ResStream = cls.RetStream;

                //reading response if string
                if (TransferResult.RetStringRes)
                {
                    byte[] bytes; //the byte array

                    BinaryReader SR = new BinaryReader(cls.RetStream);
                    // The callbacks left the position at the end of the data, so it is rewound
                    // before reading the whole buffer.
                    cls.RetStream.Position = 0;
                    // Convert.ToInt32 throws OverflowException for a body over int.MaxValue bytes,
                    // and that exception is reported as ClientErrorMes.
                    bytes = SR.ReadBytes(Convert.ToInt32(cls.RetStream.Length));

                    cls.RetStream.Position = 0;
                    // Decoded as UTF-16 little-endian (Encoding.Unicode), unlike the StreamReader
                    // used by the other methods; the position is reset first so ResStream still
                    // reads from the start.
                    TransferResult.ResString = Encoding.Unicode.GetString(bytes);
                }

                // Raised last, after ResString is filled; Success keeps its default of true.
                if (endUploadHandler != null)
                {
                    ArgEndUpload e = new ArgEndUpload() { ResultStream = TransferResult.ResStream, UploadId = UploadId };
                    endUploadHandler(e);
                }

                return true;

            }
            catch (Exception e)
            {
                // The failure message is written into the caller's TransferResult, which is passed
                // by ref.
                TransferResult.ClientErrorMes = e.Message;

                return false;
            }
        }

        /// <summary>
        /// Sends a multipart POST with no parts, whose body is only the closing boundary, and
        /// returns the reply like the upload methods. ContentLength is just the footer length, for
        /// example 34 bytes for a 26-character boundary.
        /// </summary>
        public bool SimpleRequest(String QueryString, CTransferResult TransferResult)
        {

            try
            {
                Uri uri = new Uri(ConfigurationSettings.AppSettings.Get("PortalPath") + "a.upl?" + QueryString);
                HttpWebRequest webrequest = (HttpWebRequest)WebRequest.Create(uri);
                webrequest.KeepAlive = true;

                webrequest.ProtocolVersion = HttpVersion.Version10; //ironport sux

                webrequest.Method = "POST";

                //File data formatting....
                string boundary2 = "----------" + DateTime.Now.Ticks.ToString("x", (IFormatProvider)CultureInfo.InvariantCulture);
                webrequest.ContentType = "multipart/form-data; boundary=" + boundary2;

                byte[] Footer = Encoding.ASCII.GetBytes("\r\n--" + boundary2 + "--\r\n");

                long ContentLength = Footer.Length;
                webrequest.ContentLength = ContentLength;

                //what to write
                using (Stream PostStream = webrequest.GetRequestStream())
                {


                    PostStream.Write(Footer, 0, Footer.Length);
                }

                //start the receiving
                String header = "";

                //get the response
                System.Net.WebResponse anHttpWebResponse = webrequest.GetResponse();

                // When the Error header is present, the response is closed and only the header
                // text is returned, through ServerErrorMes.
                if ((header = anHttpWebResponse.Headers["Error"]) != null)
                {
                    TransferResult.ServerErrorMes = header;//string error no 510
                    anHttpWebResponse.Close();
                    return false;
                }
                else
                {
                    // The response stays open for the caller; when RetStringRes is set, it is read
                    // fully into ResString.
                    TransferResult.ResStream = anHttpWebResponse.GetResponseStream();

                    if (TransferResult.RetStringRes)
                    {
                        StreamReader reader = new StreamReader(TransferResult.ResStream);
                        TransferResult.ResString = reader.ReadToEnd();
                    }

                    return true;
                }

            }
            catch (Exception e)
            {
                TransferResult.ClientErrorMes = e.Message;

                return false;
            }
        }
    }
}
