/*
 * Wraps a Telegram client library in one object that holds the app id, app hash, phone number and
 * store name, and offers sign-in, messaging, file upload and download, and contact and dialog
 * queries. Each public async method builds a new session store whose load and save are routed
 * through this object's OnGetFromDB and OnSaveToDB events. It then opens a new TelegramClient
 * inside a using block and connects. Every method except SendCode and Login returns early when the
 * session is not authorized. One of the SetInfo overloads must run before any request, because
 * each request reads tg_Info. Exceptions inside the try blocks are caught, their message is stored
 * in LastError (cleared at the start of each call), and the method returns an empty string, false
 * or null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using TeleSharp.TL;
using TeleSharp.TL.Messages;
using TLSharp.Core;
using TLSharp.Core.Utils;
using Types;

namespace TG
{
    public class TG_Sharp
    {
        /// <summary>
        /// Only SendCode and Login pass this address to the client constructor; every other method
        /// passes an empty string in the same argument position.
        /// </summary>
        const string _ServerIP = "149.154.175.100";
        /// <summary>
        /// Null until a SetInfo overload runs. Each request reads it in the using expression,
        /// before its try block, so a null here is thrown to the caller instead of being stored in
        /// LastError.
        /// </summary>
        public TG_Info tg_Info;
        /// <summary>
        /// Holds either the message of the last caught exception or a fixed not-authorized text.
        /// Every request method clears it to an empty string first, so it only describes the most
        /// recent call.
        /// </summary>
        string _LastError;
        public string LastError { get { return _LastError; } }

        /// <summary>
        /// Raised with a name and bytes each time the per-call session store saves; the handler
        /// decides where the session is kept.
        /// </summary>
        public delegate void SaveToDB(string name, byte[] bytes);
        public event SaveToDB OnSaveToDB;

        /// <summary>
        /// Called with a name when a session store loads; whatever the handler returns is handed
        /// back to the store.
        /// </summary>
        public delegate byte[] GetFromDB(string name);
        public event GetFromDB OnGetFromDB;

        /// <summary>
        /// Forwards the store's save and load events to this object's events. Without an OnSaveToDB
        /// handler, saved bytes are dropped; without an OnGetFromDB handler, loads receive null. A
        /// new store is built for each request, so session state passes between calls only through
        /// these handlers.
        /// </summary>
        protected CustomSessionStore CreateSessionStore()
        {
            var store = new CustomSessionStore();
            store.OnSaveToDB += (name, bytes) => {
                if (OnSaveToDB != null) OnSaveToDB(name, bytes);
            };
            store.OnGetFromDB += (name) =>
            {
                // If several handlers are attached, invoking the multicast delegate returns only
                // the last handler's result.
                if (OnGetFromDB != null) return OnGetFromDB(name);
                return null;
            };
            return store;
        }

        /// <summary>
        /// Creates tg_Info on first use and overwrites all four fields. Later calls reuse the same
        /// object, so anyone holding the tg_Info reference sees the new values.
        /// </summary>
        public void SetInfo(int AppId, string AppHash, string Number, string StoreName)
        {
            if (tg_Info == null) tg_Info = new TG_Info();
            tg_Info.AppId = AppId;
            tg_Info.AppHash = AppHash;
            tg_Info.Number = Number;
            tg_Info.StoreName = StoreName;
        }

        /// <summary>
        /// Copies the field values rather than keeping Info, so later edits to the argument do not
        /// reach this object. Info must not be null.
        /// </summary>
        public void SetInfo(TG_Info Info)
        {
            if (tg_Info == null) tg_Info = new TG_Info();
            tg_Info.AppId = Info.AppId;
            tg_Info.AppHash = Info.AppHash;
            tg_Info.Number = Info.Number;
            tg_Info.StoreName = Info.StoreName;
        }

        /// <summary>
        /// First sign-in step. It asks for a code to be sent to tg_Info.Number and returns the hash
        /// from the client; pass that hash to Login as ReturnedHash together with the received
        /// code. On failure it returns an empty string and LastError holds the reason.
        /// </summary>
        public async Task<string> SendCode()
        {
            CustomSessionStore store = CreateSessionStore();
            _LastError = "";
            // The using statement disposes the client after either the return in try or the one in
            // catch.
            using (var client = new TelegramClient(tg_Info.AppId, tg_Info.AppHash, store, tg_Info.StoreName, null, _ServerIP))
                try
                {
                    await client.ConnectAsync();
                    return await client.SendCodeRequestAsync(tg_Info.Number);
                }
                catch (Exception ex)
                {
                    _LastError = ex.Message;
                    return "";
                }
        }
        /// <summary>
        /// Second sign-in step. If the loaded session is already authorized, Code and ReturnedHash
        /// are ignored and the method returns true at once. Otherwise MakeAuthAsync signs in; its
        /// user result is not kept.
        /// </summary>
        public async Task<bool> Login(string Code, string ReturnedHash)
        {
            CustomSessionStore store = CreateSessionStore();
            _LastError = "";
            using (var client = new TelegramClient(tg_Info.AppId, tg_Info.AppHash, store, tg_Info.StoreName, null, _ServerIP))
                try
                {
                    await client.ConnectAsync();
                    if (!client.IsUserAuthorized())
                    {
                        var user = await client.MakeAuthAsync(tg_Info.Number, ReturnedHash, Code);
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    _LastError = ex.Message;
                    return false;
                }
        }

        /// <summary>
        /// Sends text to one user addressed by id plus access hash, such as the id and access_hash
        /// values GetContacts passes into UserInfo. The returned updates are not inspected, so true
        /// only means no exception occurred.
        /// </summary>
        public async Task<bool> SendMessage(int uid, long hash, string Mess)
        {
            CustomSessionStore store = CreateSessionStore();
            _LastError = "";
            using (var client = new TelegramClient(tg_Info.AppId, tg_Info.AppHash, store, tg_Info.StoreName, null, ""))
                try
                {
                    await client.ConnectAsync();
                    if (!client.IsUserAuthorized())
                    {
                        _LastError = "User Is Not Authorized.";
                        return false;
                    }
                    TLAbsUpdates updates = await client.SendMessageAsync(new TLInputPeerUser() { user_id = uid, access_hash = hash }, Mess);
                    return true;
                }
                catch (Exception ex)
                {
                    _LastError = ex.Message;
                    return false;
                }
        }


        /// <summary>
        /// Uploads the bytes once and sends that same uploaded file to each id in uids, one after
        /// another. Each peer is built from a user id alone.
        /// </summary>
        public async Task<bool> SendFile(List<int> uids, string Caption, string FileName, byte[] file)
        {
            CustomSessionStore store = CreateSessionStore();
            _LastError = "";
            using (var client = new TelegramClient(tg_Info.AppId, tg_Info.AppHash, store, tg_Info.StoreName, null, ""))
                try
                {
                    await client.ConnectAsync();
                    if (!client.IsUserAuthorized())
                    {
                        _LastError = "User Is Not Authorized.";
                        return false;
                    }
                    // The upload result may be a regular or a big input file; both are sent as-is.
                    TLAbsInputFile fileResult = await client.UploadFile(FileName, new MemoryStream(file));
                    // The photo branch is chosen by substring tests on the lower-cased extension.
                    // For example "a.PNG" gives ".png" and is sent as a photo, while "a.jpeg"
                    // gives ".jpeg", which does not contain "jpg", and is sent as a document. A
                    // name with no extension also goes to the document branch.
                    var ex = Path.GetExtension(FileName).ToLower();
                    if (ex.Contains("jpg") || ex.Contains("bmp") || ex.Contains("png"))
                    {
                        foreach (var item in uids)
                        {
                            await client.SendUploadedPhoto(new TLInputPeerUser() { user_id = item }, fileResult, Caption);
                        }
                    }
                    else
                    {
                        // One filename attribute carries FileName, and the same vector is reused
                        // for every recipient.
                        var attributes = new TLVector<TLAbsDocumentAttribute> { lists = {
            new TLDocumentAttributeFilename() { file_name = "" +FileName} } };

                        foreach (var item in uids)
                        {
                            // The content type comes from CommonTask.GetFileContentType, looked up
                            // by FileName.
                            await client.SendUploadedDocument(new TLInputPeerUser() { user_id = item }, fileResult, Caption,
            Types.CommonTask.GetFileContentType(FileName), attributes);
                            // Blocks the thread for 500 ms after each document send, so ten
                            // recipients add about five seconds. The photo branch has no pause.
                            System.Threading.Thread.Sleep(500);
                        }
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    _LastError = ex.Message;
                    return false;
                }
        }

        /// <summary>
        /// Builds one UserInfo for each TLUser in the contact list and skips other entries. It
        /// returns null when not authorized or on error, and an empty list when there are no
        /// contacts; check LastError to tell these apart.
        /// </summary>
        public async Task<List<UserInfo>> GetContacts()
        {
            CustomSessionStore store = CreateSessionStore();
            _LastError = "";
            using (var client = new TelegramClient(tg_Info.AppId, tg_Info.AppHash, store, tg_Info.StoreName, null, ""))
                try
                {
                    await client.ConnectAsync();
                    if (!client.IsUserAuthorized())
                    {
                        _LastError = "User Is Not Authorized.";
                        return null;
                    }

                    List<UserInfo> users = new List<UserInfo>();
                    var contacts = await client.GetContactsAsync();
                    foreach (var a in contacts.users.lists)
                        if (a is TLUser)
                        {
                            var user = a as TLUser;
                            users.Add(new UserInfo(user.first_name, user.last_name, user.username, user.phone, user.id, user.access_hash));
                        }
                    return users;
                }
                catch (Exception ex)
                {
                    _LastError = ex.Message;
                    return null;
                }
        }

        /// <summary>
        /// Flattens the dialog lists into a single list, chats first and users after. The third
        /// UserInfo argument is 0 for channels and basic chats and 1 for users. Basic chats get a
        /// null access hash because TLChat supplies none here.
        /// </summary>
        public async Task<List<UserInfo>> GeDialog()
        {
            CustomSessionStore store = CreateSessionStore();
            _LastError = "";
            using (var client = new TelegramClient(tg_Info.AppId, tg_Info.AppHash, store, tg_Info.StoreName, null, ""))
                try
                {
                    await client.ConnectAsync();
                    if (!client.IsUserAuthorized())
                    {
                        _LastError = "User Is Not Authorized.";
                        return null;
                    }

                    List<UserInfo> users = new List<UserInfo>();
                    var a = await client.GetUserDialogsAsync();

                    // Both TLDialogsSlice and TLDialogs results are read.
                    var b = a as TLDialogsSlice;
                    // If the result is neither a slice nor TLDialogs, the cast yields null and
                    // reading chats throws. The catch then returns null with the message in
                    // LastError.
                    var chats = b != null ? b.chats : (a as TLDialogs).chats;
                    var dialogUsers = b != null ? b.users : (a as TLDialogs).users;
                    foreach (var item in chats.lists)
                    {
                        if (item is TLChannel)
                        {
                            var ch = item as TLChannel;
                            users.Add(new UserInfo(ch.title, ch.id, 0, ch.access_hash));
                        }
                        else if (item is TLChat)
                        {
                            var ch = item as TLChat;
                            users.Add(new UserInfo(ch.title, ch.id, 0, null));
                        }
                    }

                    foreach (var item in dialogUsers.lists)
                    {
                        if (item is TLUser)
                        {
                            var ch = item as TLUser;
                            // Joins first and last name with a space. A null last name
                            // concatenates as empty, so "Ann" becomes "Ann " with a trailing
                            // space.
                            users.Add(new UserInfo(ch.first_name + " " + ch.last_name, ch.id, 1, ch.access_hash));
                        }
                    }
                    return users;
                }
                catch (Exception ex)
                {
                    _LastError = ex.Message;
                    return null;
                }
        }

        /// <summary>
        /// Requests the latest 100 messages of a channel, with both offsets at 0. Only a
        /// TLChannelMessages result is read, and other result types give an empty list. Items that
        /// are not TLMessage, such as service entries, are skipped.
        /// </summary>
        public async Task<List<ChatInfo>> GetHistory_Channel(int channel_id, long access_hash)
        {
            CustomSessionStore store = CreateSessionStore();
            _LastError = "";
            using (var client = new TelegramClient(tg_Info.AppId, tg_Info.AppHash, store, tg_Info.StoreName, null, ""))
                try
                {
                    await client.ConnectAsync();
                    if (!client.IsUserAuthorized())
                    {
                        _LastError = "User Is Not Authorized.";
                        return null;
                    }

                    List<ChatInfo> mess = new List<ChatInfo>();
                    TLInputPeerChannel peer = new TLInputPeerChannel() { channel_id = channel_id, access_hash = access_hash };
                    var a = await client.GetHistoryAsync(peer, 0, 0, 100);

                    var b = a as TLChannelMessages;
                    if (b != null)
                    {
                        // Message dates are seconds after this epoch. The DateTime kind is
                        // Unspecified, which ToLocalTime treats as UTC. For example, date 3600
                        // becomes 01:00 UTC, is then shifted to local time and formatted as short
                        // time only, so the calendar date is lost.
                        var bstr = new DateTime(1970, 1, 1, 0, 0, 0);
                        foreach (var item in b.messages.lists)
                        {
                            var m = item as TLMessage;
                            if (m != null)
                            {
                                mess.Add(new ChatInfo()
                                {
                                    Date = bstr.AddSeconds(m.date).ToLocalTime().ToShortTimeString(),
                                    Mess = m.message,
                                    Views = m.views,
                                });
                            }
                        }
                    }
                    return mess;
                }
                catch (Exception ex)
                {
                    _LastError = ex.Message;
                    return null;
                }
        }

        /// <summary>
        /// Reads up to 100 latest messages with a user, like the channel version. It also records
        /// the media fields that GetFile later needs to download an attachment.
        /// </summary>
        public async Task<List<ChatInfo>> GetHistory_Contact(int userid, long access_hash)
        {
            CustomSessionStore store = CreateSessionStore();
            _LastError = "";
            using (var client = new TelegramClient(tg_Info.AppId, tg_Info.AppHash, store, tg_Info.StoreName, null, ""))
                try
                {
                    await client.ConnectAsync();
                    if (!client.IsUserAuthorized())
                    {
                        _LastError = "User Is Not Authorized.";
                        return null;
                    }

                    List<ChatInfo> mess = new List<ChatInfo>();
                    TLInputPeerUser peer = new TLInputPeerUser() { user_id = userid, access_hash = access_hash };
                    var history = await client.GetHistoryAsync(peer, 0, 0, 100);
                    // These variables live outside the loop and are reset for every message at the
                    // first line of the loop body. Without that reset, media data from one message
                    // would carry over into the next.
                    string mediaName = "";
                    int mediaSize = 0;
                    int media_version = 0;
                    long media_id = 0;
                    long media_access_hash = 0;
                    bool isPhoto = false;

                    // TLMessages and TLMessagesSlice results are read. Any other result type
                    // returns an empty list.
                    var msgList = history is TLMessages ? (history as TLMessages).messages : history is TLMessagesSlice ? (history as TLMessagesSlice).messages : null;
                    if (msgList != null)
                    {
                        var bstr = new DateTime(1970, 1, 1, 0, 0, 0);
                        // Keeps only TLMessage entries, so service messages never reach the list.
                        foreach (var item in msgList.lists.Where(a => a is TLMessage).Select(b => b as TLMessage))
                        {
                            string fileName = ""; mediaName = ""; mediaSize = 0; media_access_hash = 0; media_id = 0; media_version = 0; isPhoto = false;
                            if (item.media != null)
                            {
                                if (item.media is TLMessageMediaDocument)
                                {
                                    // For documents, id, access_hash and version map to GetFile's
                                    // id, hash and version arguments with IsPhoto false. If the
                                    // document is not a TLDocument, the cast yields null and the
                                    // next line throws, so the whole call returns null.
                                    var photo = (item.media as TLMessageMediaDocument).document as TLDocument;
                                    mediaSize = photo.size;
                                    media_id = photo.id;
                                    media_access_hash = photo.access_hash;
                                    media_version = photo.version;
                                    // The first filename attribute is read, whatever its position
                                    // among the attributes.
                                    if (photo.attributes != null && photo.attributes.lists != null && photo.attributes.lists.OfType<TLDocumentAttributeFilename>().Any())
                                        fileName = photo.attributes.lists.OfType<TLDocumentAttributeFilename>().First().file_name;
                                    else
                                        fileName = "UnKnownFile";
                                    // The caption is later placed in front of the message text.
                                    mediaName = (item.media as TLMessageMediaDocument).caption;

                                }
                                else if (item.media is TLMessageMediaPhoto)
                                {
                                    var photo = item.media as TLMessageMediaPhoto;
                                    // Looks for the size entry whose type is "w". If none exists,
                                    // the media fields stay zero and the message reports no file.
                                    var thumbnail = (photo.photo as TLPhoto).sizes.lists;
                                    if (thumbnail != null)
                                    {
                                        var bigthumb = thumbnail.Where(a => a is TLPhotoSize && (a as TLPhotoSize).type == "w").FirstOrDefault();
                                        if (bigthumb != null)
                                        {
                                            var bg = (bigthumb as TLPhotoSize);
                                            mediaSize = bg.size;
                                            // Stores the location's volume_id, secret and local_id
                                            // in the id, hash and version slots. GetFile with
                                            // IsPhoto true maps them back to the same location
                                            // fields.
                                            media_id = (bg.location as TLFileLocation).volume_id;
                                            media_access_hash = (bg.location as TLFileLocation).secret;
                                            media_version = (bg.location as TLFileLocation).local_id;
                                            isPhoto = true;
                                        }
                                    }
                                    mediaName = photo.caption;
                                }
                            }
                            // Mess joins the caption and the text with a space, so a plain text
                            // message becomes " hello" with a leading space. HasFile is true
                            // exactly when media_id is non-zero. FileName stays empty for photos
                            // and text.
                            mess.Add(new ChatInfo()
                            {
                                Date = bstr.AddSeconds(item.date).ToLocalTime().ToShortTimeString(),
                                Mess = mediaName + " " + item.message,
                                Views = item.views,
                                MediaSize = mediaSize,
                                MediaSizeMB = mediaSize.ToMegaByte(),
                                Media_access_hash = media_access_hash,
                                Media_id = media_id,
                                Media_version = media_version,
                                IsPhoto = isPhoto,
                                FileName = fileName,
                                IsOut = item.@out,
                                HasFile = (media_id == 0 ? false : true),
                            });
                        }
                    }
                    return mess;
                }
                catch (Exception ex)
                {
                    _LastError = ex.Message;
                    return null;
                }
        }


        /// <summary>
        /// Returns the first contact whose phone contains Number as a substring, so "123" also
        /// matches "98123456". A miss returns null with LastError left empty, which distinguishes
        /// it from the not-authorized and error cases.
        /// </summary>
        public async Task<UserInfo> IsNumberExists(string Number)
        {
            CustomSessionStore store = CreateSessionStore();
            _LastError = "";
            using (var client = new TelegramClient(tg_Info.AppId, tg_Info.AppHash, store, tg_Info.StoreName, null, ""))
                try
                {
                    await client.ConnectAsync();
                    if (!client.IsUserAuthorized())
                    {
                        _LastError = "User Is Not Authorized.";
                        return null;
                    }
                    var contacts = await client.GetContactsAsync();

                    TLUser x = (from a in contacts.users.lists.OfType<TLUser>() where a.phone.Contains(Number) select a).FirstOrDefault();
                    if (x != null)
                    {
                        return new UserInfo(x.first_name, x.last_name, x.username, x.phone, x.id, x.access_hash);
                    }
                    return null;

                }
                catch (Exception ex)
                {
                    _LastError = ex.Message;
                    return null;
                }
        }

        /// <summary>
        /// Asks the server whether Number is registered. False is also returned when not authorized
        /// or on error, so check LastError.
        /// </summary>
        public async Task<bool> IsPhoneRegistered(string Number)
        {
            CustomSessionStore store = CreateSessionStore();
            _LastError = "";
            using (var client = new TelegramClient(tg_Info.AppId, tg_Info.AppHash, store, tg_Info.StoreName, null, ""))
                try
                {
                    await client.ConnectAsync();
                    if (!client.IsUserAuthorized())
                    {
                        _LastError = "User Is Not Authorized.";
                        return false;
                    }
                    return await client.IsPhoneRegisteredAsync(Number);
                }
                catch (Exception ex)
                {
                    _LastError = ex.Message;
                    return false;
                }
        }

        /// <summary>
        /// Imports one contact with phone Number, first name Titel and last name Name, then returns
        /// the first user in the result. If no user comes back, First throws, and the method
        /// returns null with the message in LastError.
        /// </summary>
        public async Task<UserInfo> AddToContact(string Number, string Titel, string Name)
        {
            CustomSessionStore store = CreateSessionStore();
            _LastError = "";
            using (var client = new TelegramClient(tg_Info.AppId, tg_Info.AppHash, store, tg_Info.StoreName, null, ""))
                try
                {
                    await client.ConnectAsync();
                    if (!client.IsUserAuthorized())
                    {
                        _LastError = "User Is Not Authorized.";
                        return null;
                    }
                    var result = await client.SendRequestAsync<TeleSharp.TL.Contacts.TLImportedContacts>(new TeleSharp.TL.Contacts.TLRequestImportContacts() { contacts = new TLVector<TLInputPhoneContact> { lists = { new TLInputPhoneContact() { phone = Number, first_name = Titel, last_name = Name, } } } });
                    var user = result.users.lists.First() as TLUser;
                    return new UserInfo(user.first_name, user.last_name, user.username, user.phone, user.id, user.access_hash);
                }
                catch (Exception ex)
                {
                    _LastError = ex.Message;
                    return null;
                }
        }

        /// <summary>
        /// Reads in requests of at most 1048576 bytes (1 MiB). Photos are read in one request;
        /// documents are read chunk by chunk until a short chunk arrives.
        /// </summary>
        public async Task<FileInfo> GetFile(bool IsPhoto, long hash, long id, int version)
        {
            CustomSessionStore store = CreateSessionStore();
            _LastError = "";
            using (var client = new TelegramClient(tg_Info.AppId, tg_Info.AppHash, store, tg_Info.StoreName, null, ""))
                try
                {
                    await client.ConnectAsync();
                    if (!client.IsUserAuthorized())
                    {
                        _LastError = "User Is Not Authorized.";
                        return null;
                    }
                    if (IsPhoto)
                    {
                        // Maps version to local_id, hash to secret and id to volume_id, the
                        // reverse of what GetHistory_Contact stored for photos, and reads from
                        // offset 0.
                        var result = await client.GetFile(new TeleSharp.TL.TLInputFileLocation() { local_id = version, secret = hash, volume_id = id }, 1048576, 0);
                        return new FileInfo() { bytes = result.bytes };
                    }
                    var location = new TeleSharp.TL.TLInputDocumentFileLocation() { access_hash = hash, id = id, version = version };
                    var ms = new MemoryStream();
                    int offset = 0;
                    // Keeps requesting until a chunk is shorter than the request size. For
                    // example, a 2.5 MiB document arrives as 1048576, 1048576 and 524288 bytes and
                    // stops after the third. A document of exactly 2 MiB needs a third request
                    // that returns 0 bytes.
                    while (true)
                    {
                        var results = await client.GetFile(location, 1048576, offset);
                        ms.Write(results.bytes, 0, results.bytes.Length);
                        offset += results.bytes.Length;
                        if (results.bytes.Length < 1048576) break;
                    }
                    // ToArray copies all the collected chunks into one array for the result.
                    return new FileInfo() { bytes = ms.ToArray() };
                }
                catch (Exception ex)
                {
                    _LastError = ex.Message;
                    return null;
                }
        }


    }
}
