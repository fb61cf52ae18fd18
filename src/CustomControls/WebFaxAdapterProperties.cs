using System;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Threading;
using System.Collections.Specialized;
namespace CustomControls
{
    /// <summary>
    /// Whole and StreamSize stay 0 when the server sends no FileSize header.
    /// </summary>
    public class ArgProgress
    {
        public string Value = "";
        public long Whole;
        public long StreamSize;
        public object UploadId;
        public string Speed;
    }
    public class ArgEndUpload
    {
        public object UploadId;
        public Stream ResultStream;
        public Boolean Success = true;
        public string Message = "";
    }
    class CPostState
    {
        /// <summary>
        /// Buffers are 2048 bytes unless BufferSize is changed after construction.
        /// </summary>
        const uint DEFAULT_BUFFER_SIZE = 2048;

        public Stream Source;              // Our source stream to read from.
        public Stream RequestStream;       // Our request stream to write buffers to.
        public long WriteLength;           // The amount we have written so far.
        public uint BufferSize;            // The size of the buffers to use.

        #region constructor
        public CPostState()
        {
            BufferSize = DEFAULT_BUFFER_SIZE;
        }
        #endregion	// constructor
    }

    #region private class CReadState
    // <summary>
    //    The asynchronous state we are in, copying source stream to a local buffer.
    // </summary>
    class CReadState
    {
        const uint DEFAULT_BUFFER_SIZE = 2048;

        public Stream Source;              // Our source stream to read from.
        public Stream RequestStream;       // Our request stream to write buffers to.
        public long WriteLength;           // The amount we have written so far.
        public uint BufferSize;            // The size of the buffers to use.
        public byte[] buffer;

        #region constructor
        // <summary>
        //    Construct a new instance of CReadState.
        // </summary>
        public CReadState()
        {
            BufferSize = DEFAULT_BUFFER_SIZE;
        }
        #endregion	// constructor
    }
    #endregion	// private class CReadState

    class RequestState
    {
        /// <summary>
        /// ReadCallBack reads BUFFER_SIZE bytes into bufferRead, so its own BUFFER_SIZE must not
        /// exceed this one, or BeginRead throws ArgumentException.
        /// </summary>
        const int BUFFER_SIZE = 1024 * 6;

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
    /// Turns an asynchronous response read into a blocking call. reqBegin waits on allDone while
    /// the callbacks copy the body into RetStream.
    /// </summary>
    class WebRequest_BeginGetResponse : IDisposable
    {
        const int BUFFER_SIZE = 1024 * 6;
        /// <summary>
        /// This event is never reset. Once it is set, a later reqBegin on the same instance no
        /// longer waits, so each instance serves one request.
        /// </summary>
        public ManualResetEvent allDone = new ManualResetEvent(false);
        public Stream RetStream = new MemoryStream();
        IAsyncResult asyncResult;
        Exception readError;
        public object UploadID;
        #region progress
        /// <summary>
        /// سیستم رساندن میزان ارسال فایل برای ما
        /// </summary>
        public delegate void progress(ArgProgress arg);
        public event progress Onproggress;
        public delegate void EndUpload(ArgEndUpload arg);
        public event EndUpload OnEndUpload;
        #endregion
        #region IDisposable Members
        public void Dispose()
        {
            // Setting the event releases a thread still blocked in reqBegin.
            allDone.Set();
        }
        #endregion

        public WebResponse reqBegin(HttpWebRequest myWebRequest, ref CTransferResult Res)
        {
            try
            {
                // The body is written into the caller's stream, so Res.ResStream must be non-null
                // before the call.
                RetStream = Res.ResStream;
                RequestState requestState = new RequestState();
                requestState.request = myWebRequest;
                // Start the Asynchronous call for response.	
                asyncResult =
                (IAsyncResult)myWebRequest.BeginGetResponse(
                new AsyncCallback(RespCallback), requestState);
                // Blocks until the read chain ends or a callback fails.
                allDone.WaitOne();
                if (readError != null)
                    throw readError;
                string retS;
                if ((retS = requestState.response.Headers["Error"]) != null)//خطا در دریافت اطلاعات از سمت سرور
                    Res.ServerErrorMes = Upload.GetUnicodeString(retS);
                // If RespCallback failed before a response arrived, response is null here. The
                // resulting exception is reported through OnEndUpload below.
                return requestState.response;
            }
            catch (Exception e)
            {
                ArgEndUpload EndUpArg = new ArgEndUpload() { ResultStream = this.RetStream, Success = false, Message = e.Message, UploadId = UploadID };
                if (OnEndUpload != null)
                    OnEndUpload(EndUpArg);
                return null;
            }
        }
        #region Response

        /// <summary>
        /// When we get pages or file from asynchronous Web request,
        /// get the response stream and pass it to be read.
        /// </summary>
        /// <param name="asynchronousResult"></param>
        private void RespCallback(IAsyncResult asynchronousResult)
        {
            try
            {
                RequestState requestState = (RequestState)asynchronousResult.AsyncState;
                WebRequest request = requestState.request;
                requestState.response = request.EndGetResponse(asynchronousResult);
                Stream responseStream = requestState.response.GetResponseStream();
                requestState.responseStream = responseStream;
                responseStream.BeginRead(requestState.bufferRead,
                    0, BUFFER_SIZE,
                    new AsyncCallback(ReadCallBack),
                    requestState);
            }
            catch (Exception e)
            {
                // With Encoding.ASCII each char becomes one byte, so the string length equals the
                // byte count written.
                this.RetStream.Write(Encoding.ASCII.GetBytes("###" + e.Message), 0, ("###" + e.Message).Length);
                allDone.Set();
            }
        }
        #endregion
        #region ReadCallBack
        /// <summary>
        /// Asynchronous callback method that is called whenever data is avail-
        /// able for reading from our source stream.  This read operation will
        /// not block, as it has been initiated from our source's notification
        /// that it has bytes available.
        /// 
        /// This method will loop on the source.BeginRead until the stream is
        /// closed.
        /// </summary>
        /// <param name="asyncResult">
        /// Asynchronous request.
        /// </param>
        private void ReadCallBack(IAsyncResult asyncResult)
        {
            try
            {
                RequestState readState = (RequestState)asyncResult.AsyncState;
                Stream read = readState.responseStream;

                // Zero bytes means the response has ended; any other count is data.
                int cb = read.EndRead(asyncResult);

                if (cb > 0)
                {
                    try
                    {
                        byte[] tbuff = new byte[cb];
                        string prog = "";
                        if (cb < 512)//همان مقدار شمارنده پیشرفت و مسیر فایل است زیرا تصاویر بزرگ تر از 512 بایت هستند
                        {
                            Array.Copy(readState.bufferRead, 0, tbuff, 0, cb);
                            prog = System.Text.Encoding.ASCII.GetString(tbuff);
                        }

                        // StreamSize reports RetStream.Length, which includes anything already in
                        // the caller's stream before this transfer.
                        this.RetStream.Write(readState.bufferRead, 0, cb);
                        if (Onproggress != null)
                        {
                            ArgProgress Arg;
                            if (readState.response.Headers["FileSize"] != null)//FileSize ارسال سایز فایل از سمت سرور از طریق هدر 
                                Arg = new ArgProgress() { Value = prog, UploadId = UploadID, Whole = Convert.ToInt64(readState.response.Headers["FileSize"]), StreamSize = this.RetStream.Length };
                            else
                                Arg = new ArgProgress() { Value = prog, UploadId = UploadID };
                            Onproggress(Arg);
                        }
                    }
                    catch { }
                    // Each callback starts the next read, which keeps the chain going until
                    // EndRead returns 0.
                    read.BeginRead(readState.bufferRead, 0, BUFFER_SIZE,
                        new AsyncCallback(ReadCallBack), readState);

                }
                else
                {
                    read.Close();

                    // The stream is closed before the waiting thread is released.
                    allDone.Set();

                }
            }
            catch (Exception e)
            {
                readError = e;
                try { ((RequestState)asyncResult.AsyncState).responseStream.Close(); }
                catch { }
                // Any failure still signals, so reqBegin never waits forever on a broken chain.
                allDone.Set();
            }
        }
        #endregion
    }
    public class CTransferResult
    {
        // <summary>
        //    Construct a new instance of TransferResult.
        // </summary>
        public CTransferResult()
        {
            ServerErrorMes = ClientErrorMes = "";
            RetStringRes = false;   // set before download
        }

        public String ServerErrorMes;
        public String ClientErrorMes;    // was there an error in transfer?
        /// <summary>
        /// Must be set before reqBegin, since the response is written into it.
        /// </summary>
        public Stream ResStream;         // the server response
        public String ResString;         // used if stream is converted to string
        public WebHeaderCollection Headers;        // the returned headers
        public bool RetStringRes;        // return string result instead of stream
        public NameValueCollection PostData;   // data for 'POST' transfer
        public Stream FileStream;
        public string FileName;

    }

    
}
