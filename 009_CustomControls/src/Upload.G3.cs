using System;
using System.IO;
using System.Net;
using System.Text;

namespace CustomControls
{
    public partial class Upload
    {
        /// <summary>
        /// Sends a multipart POST whose body is only the closing boundary, so the query string
        /// carries all the input; the answer goes to the result's stream (and ResString when
        /// RetStringRes is set), the portal's "Error" header to ServerErrorMes.
        /// </summary>
        public bool SimpleRequest(string queryString, CTransferResult transferResult)
        {
            try
            {
                HttpWebRequest request = CreateRequest(queryString);
                string boundary = "----------" + DateTime.Now.Ticks.ToString("x");
                request.Method = "POST";
                request.ContentType = "multipart/form-data; boundary=" + boundary;
                byte[] footer = Encoding.ASCII.GetBytes("\r\n--" + boundary + "--\r\n");
                request.ContentLength = footer.Length;
                using (Stream body = request.GetRequestStream())
                    body.Write(footer, 0, footer.Length);
                WebResponse response = request.GetResponse();
                transferResult.Headers = response.Headers;
                string error = response.Headers["Error"];
                if (error != null)
                {
                    transferResult.ServerErrorMes = GetUnicodeString(error);
                    return false;
                }
                transferResult.ResStream = response.GetResponseStream();
                if (transferResult.RetStringRes)
                    transferResult.ResString = new StreamReader(transferResult.ResStream).ReadToEnd();
                return true;
            }
            catch (Exception e)
            {
                transferResult.ClientErrorMes = e.Message;
                return false;
            }
        }
    }
}
