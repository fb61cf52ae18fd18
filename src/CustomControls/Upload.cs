using System;
using System.IO;
using System.Net;
using System.Text;
using Types;

namespace CustomControls
{
    public delegate void progress(ArgProgress e);
    public delegate void EndUpload(ArgEndUpload e);

    /// <summary>
    /// Moves a file between the program and the company's portal (PortalPath of the setting):
    /// SynDownload reads "a.upl?query" into the result's stream, PostSynFile posts the result's
    /// file and post data there as a multipart form. Progress and the end are raised as events.
    /// </summary>
    public partial class Upload : IDisposable
    {
        readonly TPortalSetting _portalSetting;
        HttpWebRequest _request;
        bool _stop;

        public Upload(TPortalSetting portalSetting)
        {
            _portalSetting = portalSetting;
        }

        public object UploadId;
        public event progress Onproggress;
        public event EndUpload OnEndUpload;

        /// <summary>
        /// Setting it aborts the transfer under way.
        /// </summary>
        public bool Stop
        {
            get { return _stop; }
            set
            {
                _stop = value;
                if (value && _request != null)
                    _request.Abort();
            }
        }

        /// <summary>
        /// The portal sends its error texts URL-encoded in UTF-8.
        /// </summary>
        public static string GetUnicodeString(string text)
        {
            return Uri.UnescapeDataString(text.Replace('+', ' '));
        }

        HttpWebRequest CreateRequest(string queryString)
        {
            string path = _portalSetting == null ? "" : _portalSetting.PortalPath ?? "";
            _request = (HttpWebRequest)WebRequest.Create(path + "a.upl?" + queryString);
            if (_portalSetting != null && !string.IsNullOrEmpty(_portalSetting.UserName))
                _request.Credentials = new NetworkCredential(_portalSetting.UserName, _portalSetting.Password, _portalSetting.Domain);
            else
                _request.UseDefaultCredentials = _portalSetting != null && _portalSetting.UseDefaultCredential;
            return _request;
        }

        public bool SynDownload(string queryString, ref CTransferResult transferResult)
        {
            try
            {
                if (transferResult.ResStream == null)
                    transferResult.ResStream = new MemoryStream();
                using (WebRequest_BeginGetResponse reader = new WebRequest_BeginGetResponse())
                {
                    reader.UploadID = UploadId;
                    reader.Onproggress += a => { if (Onproggress != null) Onproggress(a); };
                    reader.OnEndUpload += a => { if (OnEndUpload != null) OnEndUpload(a); };
                    WebResponse response = reader.reqBegin(CreateRequest(queryString), ref transferResult);
                    if (response == null)
                        return false;
                    transferResult.Headers = response.Headers;
                }
                RaiseEnd(transferResult.ServerErrorMes == "", transferResult.ResStream, transferResult.ServerErrorMes);
                return transferResult.ServerErrorMes == "";
            }
            catch (Exception e)
            {
                transferResult.ClientErrorMes = e.Message;
                return false;
            }
        }

        public bool PostSynFile(string queryString, CTransferResult transferResult)
        {
            try
            {
                HttpWebRequest request = CreateRequest(queryString);
                string boundary = "----------" + DateTime.Now.Ticks.ToString("x");
                request.Method = "POST";
                request.ContentType = "multipart/form-data; boundary=" + boundary;
                StringBuilder header = new StringBuilder();
                if (transferResult.PostData != null)
                    foreach (string key in transferResult.PostData.AllKeys)
                        header.AppendFormat("--{0}\r\nContent-Disposition: form-data; name=\"{1}\"\r\n\r\n{2}\r\n", boundary, key, transferResult.PostData[key]);
                if (transferResult.FileStream != null)
                    header.AppendFormat("--{0}\r\nContent-Disposition: form-data; name=\"file\"; filename=\"{1}\"\r\nContent-Type: application/octet-stream\r\n\r\n", boundary, Path.GetFileName(transferResult.FileName ?? "file"));
                using (Stream body = request.GetRequestStream())
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(header.ToString());
                    body.Write(bytes, 0, bytes.Length);
                    if (transferResult.FileStream != null)
                        CopyWithProgress(transferResult.FileStream, body);
                    bytes = Encoding.ASCII.GetBytes("\r\n--" + boundary + "--\r\n");
                    body.Write(bytes, 0, bytes.Length);
                }
                WebResponse response = request.GetResponse();
                transferResult.Headers = response.Headers;
                string error = response.Headers["Error"];
                transferResult.ServerErrorMes = error == null ? "" : GetUnicodeString(error);
                // A refusal's answer is read by no one: closed, it gives its connection back to the next request.
                if (error != null) response.Close();
                transferResult.ResStream = response.GetResponseStream();
                RaiseEnd(error == null, transferResult.ResStream, transferResult.ServerErrorMes);
                return error == null;
            }
            catch (Exception e)
            {
                transferResult.ClientErrorMes = e.Message;
                return false;
            }
        }

        void CopyWithProgress(Stream source, Stream target)
        {
            byte[] buffer = new byte[2048];
            long written = 0;
            source.Position = 0;
            int read;
            while (!_stop && (read = source.Read(buffer, 0, buffer.Length)) > 0)
            {
                target.Write(buffer, 0, read);
                written += read;
                if (Onproggress != null)
                    Onproggress(new ArgProgress() { UploadId = UploadId, Value = (source.Length > 0 ? written * 100 / source.Length : 100).ToString() });
            }
        }

        void RaiseEnd(bool success, Stream result, string message)
        {
            if (OnEndUpload != null)
                OnEndUpload(new ArgEndUpload() { UploadId = UploadId, Success = success, ResultStream = result, Message = message });
        }

        public void Dispose()
        {
            _request = null;
        }
    }
}
