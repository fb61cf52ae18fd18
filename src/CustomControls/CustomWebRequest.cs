/*
 * Downloads a URL into a local file over HTTP, resuming from the existing file's length with a
 * Range request and starting over when the server does not answer with partial content. Progress
 * goes out through two events: OnBeginDownload fires once with the total and start sizes, then
 * OnProgressDownload fires after each write. SetStop sets a flag that the read loop checks between
 * reads, and IsDownLoading is true while a call is running.
 */
using System;
using System.IO;
using System.Net;

namespace CustomControls
{
    public class CustomWebRequest
    {
        public delegate void BeginDownload(int Total, int Start);
        /// <summary>
        /// Current is the destination file's whole length, so it includes bytes kept from earlier
        /// runs.
        /// </summary>
        public delegate void ProgressDownload(int Current);

        public event BeginDownload OnBeginDownload;
        public event ProgressDownload OnProgressDownload;

        /// <summary>
        /// Cleared at the start of each DownloadFile, so a SetStop made before a call does not stop
        /// it.
        /// </summary>
        protected bool _IsStop = false;
        protected bool _IsDownLoading = false;

        public bool IsDownLoading { get { return _IsDownLoading; } }

        public void SetStop()
        {
            _IsStop = true;
        }

        /// <summary>
        /// Resumes into an existing file: its length is the start offset sent as a Range header and
        /// new data is appended. Returns false with err set on failure.
        /// </summary>
        public bool DownloadFile(string sSourceURL, string sDestinationPath, out string err)
        {
            FileStream fs = null;
            try
            {
                _IsDownLoading = true;
                _IsStop = false;
                err = "";

                long contentLength = 0;
                int BuffSize = 1024;
                // 1024 * 1000 gives a 1024000-byte read buffer.
                BuffSize = BuffSize * 1000;

                long startPos = 0;
                if (File.Exists(sDestinationPath))
                {
                    FileInfo f = new FileInfo(sDestinationPath);
                    startPos = f.Length;
                }

                if (startPos > 0)
                {
                    fs = new FileStream(sDestinationPath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                }
                else
                {
                    fs = new FileStream(sDestinationPath, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                }

                var request = (HttpWebRequest)HttpWebRequest.Create(sSourceURL);
                // The int cast limits resumable offsets to files under 2 GB.
                request.AddRange((int)startPos);

                using (HttpWebResponse wr = (HttpWebResponse)request.GetResponse())
                {
                    using (var streamResponse = wr.GetResponseStream())
                    {
                        // The server ignored the Range and sent the whole body, so the file is
                        // recreated; appending would duplicate the first startPos bytes. Example:
                        // 500 bytes on disk and a 200 response give a fresh file and start 0.
                        if (startPos > 0 && wr.StatusCode != HttpStatusCode.PartialContent)
                        {
                            fs.Close();
                            fs = new FileStream(sDestinationPath, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                            startPos = 0;
                        }
                        // For a 206 response this is the remaining byte count: 400 bytes on disk
                        // and 600 remaining give OnBeginDownload(1000, 400). Without a
                        // Content-Length it is -1.
                        contentLength = wr.ContentLength;
                        if (OnBeginDownload != null)
                            OnBeginDownload((int)(contentLength + startPos), (int)startPos);

                        int bytesSize;
                        byte[] byBuffer = new byte[BuffSize];
                        // SetStop ends the loop between reads; the partial file is kept and a
                        // later call resumes from it.
                        while ((_IsStop == false) && ((bytesSize = streamResponse.Read(byBuffer, 0, byBuffer.Length)) > 0))
                        {
                            fs.Write(byBuffer, 0, bytesSize);
                            if (OnProgressDownload != null)
                                OnProgressDownload((int)fs.Length);
                        }
                    }
                }

                // The result is also true after SetStop ends the loop early.
                _IsDownLoading = false;
                fs.Close();
                fs.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                // The partly written file stays on disk, so the next call resumes from its length.
                _IsDownLoading = false;
                err = ex.Message;
                if (fs != null)
                {
                    fs.Close();
                    fs.Dispose();
                }
                return false;
            }
        }



    }
}
