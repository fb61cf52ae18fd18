using System;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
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

        /// <summary>
        /// PostSynFile, with the answer also read into ResString when RetStringRes is set.
        /// </summary>
        public bool SilmplePostFile(string queryString, CTransferResult transferResult)
        {
            if (!PostSynFile(queryString, transferResult))
                return false;
            if (transferResult.RetStringRes)
                using (var reader = new StreamReader(transferResult.ResStream))
                    transferResult.ResString = reader.ReadToEnd();
            return true;
        }

        /// <summary>
        /// The portal's gzip-packed answer unpacked; GetBuffer gives exactly its bytes. The answer
        /// is closed when read (mono gives its connection back only then).
        /// </summary>
        public static MemoryStream UnZip(Stream packed)
        {
            MemoryStream source = new MemoryStream();
            using (packed)
                packed.CopyTo(source);
            byte[] data = Types.CommonTask.Decompress(source.ToArray(), 4096);
            return new MemoryStream(data, 0, data.Length, false, true);
        }

        /// <summary>
        /// The object whose binary serialization the portal sent as Base64 text.
        /// </summary>
        public static T DeserializeFromString<T>(string text)
        {
            using (MemoryStream stream = new MemoryStream(Convert.FromBase64String(text)))
                return (T)new BinaryFormatter().Deserialize(stream);
        }
    }
}
