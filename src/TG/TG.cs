/*
 * Uploads a stream to Telegram in parts, stores sessions through caller-supplied handlers, and
 * defines plain data holders for users, chat messages and files. UploadFile reads the whole stream
 * into memory and splits it into 512 KiB chunks. Each chunk is sent under one random file id, and
 * the method returns a descriptor that names that id and the part count. Streams of 10 MiB or more
 * use the big-file requests. CustomSessionStore reads and writes nothing itself; it relies
 * entirely on the handlers attached to its two events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TLSharp.Core;
using TLSharp.Core.Utils;
using TeleSharp.TL;
using System.Security.Cryptography;
using System.Collections;
using System.IO;
using System.Threading.Tasks;
using TeleSharp.TL.Upload;
namespace TG
{
    /// <summary>
    /// Save and Load only forward to the attached OnSaveToDB and OnGetFromDB handlers, keyed by the
    /// session's user id.
    /// </summary>
    public class CustomSessionStore : ISessionStore
    {
        public delegate void SaveToDB(string name, byte[] bytes);
        private SaveToDB _OnSaveToDB;
        public event SaveToDB OnSaveToDB
        {
            add
            {
                _OnSaveToDB += value;
            }

            remove
            {
                _OnSaveToDB -= value;
            }
        }

        public delegate byte[] GetFromDB(string name);
        private GetFromDB _OnGetFromDB;
        public event GetFromDB OnGetFromDB
        {
            add
            {
                _OnGetFromDB += value;
            }

            remove
            {
                _OnGetFromDB -= value;
            }
        }
        public void Save(Session session)
        {
            // With no handler attached, the session is not persisted and no error is raised.
            if(_OnSaveToDB != null)_OnSaveToDB(session.SessionUserId, session.ToBytes());
        }

        public Session Load(string sessionUserId)
        {
            byte[] Str = null;
            // When several handlers are attached, invoking the delegate returns only the last
            // handler's value.
            if (_OnGetFromDB != null) Str = _OnGetFromDB(sessionUserId);
            // A missing handler or a null record both yield null, so the caller gets no session
            // rather than an exception.
            if (Str == null)
                return null;
            return Session.FromBytes(Str, this, sessionUserId);
        }
    }
    public class UserInfo
    {
        private string _UserName;
        public string UserName { get { return _UserName; } }
        private string _FName;
        public string FName { get { return _FName; } }
        private string _LName;
        public string LName { get { return _LName; } }
        private string _Number;
        public string Number { get { return _Number; } }
        private int _User_Id;
        public int User_Id { get { return _User_Id; } }
        private long? _Hash;
        public long? Hash { get { return _Hash; } }
        private int _IType; public int IType { get { return _IType; } }
        private int _local_id; public int local_id { get { return _local_id; } set { _local_id = value; } }
        private int _secret; public int secret { get { return _secret; } set { _secret = value; } }
        private int _volume_id; public int volume_id { get { return _volume_id; } set { _volume_id = value; } }

        public UserInfo(string un, int uid)
        {
            _UserName = un;
            _User_Id = uid;
        }

        /// <summary>
        /// Chains to the two-argument constructor so that the user name and id are set first.
        /// </summary>
        public UserInfo(string un, int uid,int ity, long? hash) : this(un, uid)
        {
            _IType = ity;
            _Hash = hash;
        }

        public UserInfo(string un, int uid, int ity, long? hash,string num) : this(un, uid, ity, hash)
        {
            _Number = num;
        }

        /// <summary>
        /// Assigns its fields directly without chaining, so IType keeps its default of 0.
        /// </summary>
        public UserInfo(string fname, string lname, string un, string phone, int uid, long? hash)
        {
            _FName = fname;
            _LName = lname;
            _UserName = un;
            _Number = phone;
            _User_Id = uid;
            _Hash = hash;
        }
    }

    public class ChatInfo
    {
        public string Date { get; set; }
        public string Mess { get; set; }
        public Boolean HasFile { get; set; }
        public Int32? Views { get; set; }
        public double MediaSize { get; set; }
        public double MediaSizeMB { get; set; }
        public long Media_access_hash { get; set; }
        public long Media_id { get; set; }
        public Int32 Media_version { get; set; }
        public Boolean IsOut { get; set; }
        public Boolean IsPhoto { get; set; }
        public String FileName { get; set; }

        public ChatInfo()
        {
        }
    }

    public class FileInfo
    {
        public byte[] bytes { get; set; }
        public string FileType { get; set; }
    }

    
    public static class UploadHelper
    {
        /// <summary>
        /// Produces the MD5 digest as 32 lowercase hex characters, two per byte.
        /// </summary>
        private static string GetFileHash(byte[] data)
        {
            string fileHash;
            using (var md5 = MD5.Create())
            {
                byte[] fileHashData = md5.ComputeHash(data);
                var hashSb = new StringBuilder(fileHashData.Length * 2);
                foreach (byte b in fileHashData)
                    hashSb.Append(b.ToString("x2"));

                fileHash = hashSb.ToString();
            }

            return fileHash;
        }

        /// <summary>
        /// The threshold is 10485760 bytes (10 MiB), and a stream of exactly that length already
        /// takes the big-file path. The stream must support Length.
        /// </summary>
        public static async Task<TLAbsInputFile> UploadFile(this TelegramClient client, string name, Stream reader)
        {
            long bytesSize = 10485760;
            return await UploadHelper.UploadFile(name, reader, client, reader.Length >= bytesSize);
        }

        private static byte[] GetFile(Stream reader)
        {
            byte[] file = new byte[reader.Length];
            // The using block disposes the caller's stream after reading, so the stream cannot be
            // reused after an upload.
            using (reader)
            {
                reader.Read(file, 0, (int)reader.Length);
            }
            return file;
        }

        private static Queue<byte[]> GetFileParts(byte[] file)
        {
            Queue<byte[]> parts = new Queue<byte[]>();
            using (var ms = new MemoryStream(file))
            {
                while (ms.Position != ms.Length)
                {
                    byte[] buffer;
                    // Full chunks are taken only while more than 524288 bytes remain. For example,
                    // 1,200,000 bytes gives parts of 524288, 524288 and 151424 bytes (3 parts),
                    // while exactly 524288 bytes gives one part through the else branch.
                    if (ms.Length - ms.Position > 524288)
                    {
                        buffer = new byte[524288];
                        ms.Read(buffer, 0, 524288);
                        parts.Enqueue(buffer);
                    }
                    else
                    {
                        var remains = (long)ms.Length - ms.Position;
                        buffer = new byte[remains];
                        ms.Read(buffer, 0, (int)remains);
                        parts.Enqueue(buffer);
                    }
                }
            }

            return parts;
        }

        private static async Task<TLAbsInputFile> UploadFile(string name, Stream reader, TelegramClient client, bool isBigFileUpload)
        {
            int currentPart = 0;
            var file = GetFile(reader);
            var fileParts = GetFileParts(file);
            // The count is captured before dequeuing empties the queue. An empty stream gives 0
            // parts, sends no requests and still returns a descriptor.
            int totalfileParts = fileParts.Count;
            // The one random 64-bit id ties every part request to the final descriptor.
            long FileID = BitConverter.ToInt64(Helpers.GenerateRandomBytes(8), 0);
            while (fileParts.Count != 0)
            {
                var buffer = fileParts.Dequeue();
                // Big-file parts also carry the total part count, while small-file parts omit it.
                if (isBigFileUpload)
                {
                    var request = new TLRequestSaveBigFilePart()
                    {
                        file_id = FileID,
                        file_part = currentPart,
                        bytes = buffer,
                        file_total_parts = totalfileParts,
                    };
                    await client.SendRequestAsync<bool>(request);
                }
                else
                {
                    var request = new TLRequestSaveFilePart()
                    {
                        file_id = FileID,
                        file_part = currentPart,
                        bytes = buffer
                    };
                    await client.SendRequestAsync<bool>(request);
                }
                // Part numbers start at 0 and follow queue order, which is the byte order of the
                // file.
                currentPart++;
            }

            if (isBigFileUpload)
            {
                return new TLInputFileBig()
                {
                    id = FileID,
                    name = name,
                    parts = totalfileParts,
                };
            }
            else
            {
                // The MD5 checksum is computed over the full in-memory copy and attached only to
                // the small-file descriptor.
                var hash = GetFileHash(file);
                return new TLInputFile
                {
                    id = FileID,
                    name = name,
                    parts = totalfileParts,
                    md5_checksum = hash
                };
            }
        }
    }

    /// <summary>
    /// Declares application credentials, phone number and store location as settable properties,
    /// plus three operations that each also return a string through an out parameter named err.
    /// </summary>
    public interface ITG
    {
        int AppId
        {
            get;
            set;
        }
        string AppHash
        {
            get;
            set;
        }
        string Number
        {
            get;
            set;
        }
        string StorePath
        {
            get;
            set;
        }
        string StoreName
        {
            get;
            set;
        }

        string SendCode(out string err);
        bool Login(string Code, string ReturnedHash, out string err);
        bool SendMessage(string ReceiverName, string Mess, out string err);
    }
}
