// Stand-in for TLSharp (TLSharp.Core, TLSharp.Core.Utils) and TeleSharp (TeleSharp.TL), the Telegram
// client, written from the project's callers. Telegram's servers can't be reached from here and none is
// called: connecting fails with the socket error of an unreachable network, and no request is sent.
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using TeleSharp.TL;
using TeleSharp.TL.Contacts;
using TeleSharp.TL.Messages;
using TeleSharp.TL.Upload;

namespace TLSharp.Core
{
    public interface ISessionStore
    {
        void Save(Session session);
        Session Load(string sessionUserId);
    }

    /// <summary>A login session, stored through the host's ISessionStore under its user id.</summary>
    public class Session
    {
        public Session(ISessionStore store, string sessionUserId)
        {
            SessionUserId = sessionUserId;
        }

        public string SessionUserId { get; }
        public byte[] AuthKey { get; set; }

        public byte[] ToBytes()
        {
            byte[] id = Encoding.UTF8.GetBytes(SessionUserId ?? "");
            byte[] key = AuthKey ?? new byte[0];
            byte[] bytes = new byte[4 + id.Length + key.Length];
            BitConverter.GetBytes(id.Length).CopyTo(bytes, 0);
            id.CopyTo(bytes, 4);
            key.CopyTo(bytes, 4 + id.Length);
            return bytes;
        }

        public static Session FromBytes(byte[] buffer, ISessionStore store, string sessionUserId)
        {
            int idLength = BitConverter.ToInt32(buffer, 0);
            byte[] key = new byte[buffer.Length - 4 - idLength];
            Array.Copy(buffer, 4 + idLength, key, 0, key.Length);
            return new Session(store, sessionUserId) { AuthKey = key.Length == 0 ? null : key };
        }
    }

    public class TelegramClient : IDisposable
    {
        private readonly Session _Session;

        /// <summary>Loads the stored session of sessionUserId, or starts a new one.</summary>
        public TelegramClient(int apiId, string apiHash, ISessionStore store, string sessionUserId, object connectionHandler, string serverAddress)
        {
            _Session = store.Load(sessionUserId) ?? new Session(store, sessionUserId);
        }

        public Task ConnectAsync() =>
            Task.FromException(new SocketException((int)SocketError.NetworkUnreachable));

        /// <summary>A session is authorized once a login stored its key.</summary>
        public bool IsUserAuthorized() => _Session.AuthKey != null;

        private static Task<T> NotConnected<T>() =>
            Task.FromException<T>(new InvalidOperationException("Not connected."));

        public Task<string> SendCodeRequestAsync(string phoneNumber) => NotConnected<string>();
        public Task<TLUser> MakeAuthAsync(string phoneNumber, string phoneCodeHash, string code) => NotConnected<TLUser>();
        public Task<bool> IsPhoneRegisteredAsync(string phoneNumber) => NotConnected<bool>();
        public Task<T> SendRequestAsync<T>(TLMethod methodToExecute) => NotConnected<T>();
        public Task<TLAbsUpdates> SendMessageAsync(TLAbsInputPeer peer, string message) => NotConnected<TLAbsUpdates>();
        public Task<TLAbsUpdates> SendUploadedPhoto(TLAbsInputPeer peer, TLAbsInputFile file, string caption) => NotConnected<TLAbsUpdates>();
        public Task<TLAbsUpdates> SendUploadedDocument(TLAbsInputPeer peer, TLAbsInputFile file, string caption, string mimeType,
            TLVector<TLAbsDocumentAttribute> attributes) => NotConnected<TLAbsUpdates>();
        public Task<TLContacts> GetContactsAsync() => NotConnected<TLContacts>();
        public Task<TLAbsDialogs> GetUserDialogsAsync() => NotConnected<TLAbsDialogs>();
        public Task<TLAbsMessages> GetHistoryAsync(TLAbsInputPeer peer, int offset, int maxId, int limit) => NotConnected<TLAbsMessages>();
        public Task<TLFile> GetFile(TLAbsInputFileLocation location, int filePartSize, int offset) => NotConnected<TLFile>();

        public void Dispose() { }
    }
}

namespace TLSharp.Core.Utils
{
    public static class Helpers
    {
        public static byte[] GenerateRandomBytes(int num)
        {
            byte[] data = new byte[num];
            using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(data);
            return data;
        }
    }
}

namespace TeleSharp.TL
{
    public abstract class TLObject { }
    public abstract class TLMethod : TLObject { }

    public class TLVector<T>
    {
        public List<T> lists { get; set; } = new List<T>();
    }

    public abstract class TLAbsUpdates : TLObject { }
    public abstract class TLAbsInputPeer : TLObject { }
    public abstract class TLAbsInputFile : TLObject { }
    public abstract class TLAbsInputFileLocation : TLObject { }
    public abstract class TLAbsDocumentAttribute : TLObject { }

    public class TLInputPeerUser : TLAbsInputPeer { public int user_id { get; set; } public long access_hash { get; set; } }
    public class TLInputPeerChannel : TLAbsInputPeer { public int channel_id { get; set; } public long access_hash { get; set; } }
    public class TLInputFile : TLAbsInputFile { public long id { get; set; } public int parts { get; set; } public string name { get; set; } public string md5_checksum { get; set; } }
    public class TLInputFileBig : TLAbsInputFile { public long id { get; set; } public int parts { get; set; } public string name { get; set; } }
    public class TLInputFileLocation : TLAbsInputFileLocation { public long volume_id { get; set; } public int local_id { get; set; } public long secret { get; set; } }
    public class TLInputDocumentFileLocation : TLAbsInputFileLocation { public long id { get; set; } public long access_hash { get; set; } public int version { get; set; } }
    public class TLInputPhoneContact : TLObject { public string phone { get; set; } public string first_name { get; set; } public string last_name { get; set; } }
    public class TLDocumentAttributeFilename : TLAbsDocumentAttribute { public string file_name { get; set; } }

    public class TLUser : TLObject
    {
        public int id { get; set; }
        public long? access_hash { get; set; }
        public string first_name { get; set; }
        public string last_name { get; set; }
        public string username { get; set; }
        public string phone { get; set; }
    }

    public class TLChat : TLObject { public int id { get; set; } public string title { get; set; } }
    public class TLChannel : TLObject { public int id { get; set; } public long? access_hash { get; set; } public string title { get; set; } }

    public class TLMessage : TLObject
    {
        public bool @out { get; set; }
        public int date { get; set; }
        public string message { get; set; }
        public TLObject media { get; set; }
        public int? views { get; set; }
    }

    public class TLMessageMediaDocument : TLObject { public TLObject document { get; set; } public string caption { get; set; } }
    public class TLMessageMediaPhoto : TLObject { public TLObject photo { get; set; } public string caption { get; set; } }

    public class TLDocument : TLObject
    {
        public long id { get; set; }
        public long access_hash { get; set; }
        public int size { get; set; }
        public int version { get; set; }
        public TLVector<TLAbsDocumentAttribute> attributes { get; set; }
    }

    public class TLPhoto : TLObject { public TLVector<TLObject> sizes { get; set; } }
    public class TLPhotoSize : TLObject { public string type { get; set; } public TLObject location { get; set; } public int size { get; set; } }
    public class TLFileLocation : TLObject { public long volume_id { get; set; } public int local_id { get; set; } public long secret { get; set; } }
}

namespace TeleSharp.TL.Messages
{
    public abstract class TLAbsDialogs : TLObject { }
    public abstract class TLAbsMessages : TLObject { }
    public class TLDialogsSlice : TLAbsDialogs { public TLVector<TLObject> chats { get; set; } public TLVector<TLObject> users { get; set; } }
    public class TLDialogs : TLAbsDialogs { public TLVector<TLObject> chats { get; set; } public TLVector<TLObject> users { get; set; } }
    public class TLMessages : TLAbsMessages { public TLVector<TLObject> messages { get; set; } }
    public class TLMessagesSlice : TLAbsMessages { public TLVector<TLObject> messages { get; set; } }
    public class TLChannelMessages : TLAbsMessages { public TLVector<TLObject> messages { get; set; } }
}

namespace TeleSharp.TL.Contacts
{
    public class TLContacts : TLObject { public TLVector<TLObject> users { get; set; } }
    public class TLImportedContacts : TLObject { public TLVector<TLObject> users { get; set; } }
    public class TLRequestImportContacts : TLMethod { public TLVector<TLInputPhoneContact> contacts { get; set; } }
}

namespace TeleSharp.TL.Upload
{
    public class TLFile : TLObject { public byte[] bytes { get; set; } }
    public class TLRequestSaveFilePart : TLMethod { public long file_id { get; set; } public int file_part { get; set; } public byte[] bytes { get; set; } }
    public class TLRequestSaveBigFilePart : TLMethod { public long file_id { get; set; } public int file_part { get; set; } public int file_total_parts { get; set; } public byte[] bytes { get; set; } }
}
