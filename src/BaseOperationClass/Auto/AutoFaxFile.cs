using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Auto
{
    /// <summary>
    /// The faxes sent about a record (table AutoFaxFile): number, file, job and its state, and
    /// the file's content (Info).
    /// </summary>
    public class AutoFaxFile : TBaseOperation
    {
        public FieldInfo FaxFileId, TableId, HeaderId, FaxJobId, FaxJobStatusCode, FaxNumber, FileName, FileType, Extension, SendDateTime, OriginalScheduledTime,
            UserId, SendDesc, PagesCount, FormTitle, Info;
        public BoolFieldInfo IsPause, IsDialing, IsRetry, IsInit, IsSent, IsTransmitting;

        public AutoFaxFile(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoFaxFile", 0, "FaxFileId");
            FaxFileId = AddField("FaxFileId", typeof(int));
            TableId = AddField("TableId", typeof(int));
            HeaderId = AddField("HeaderId", typeof(int));
            FaxJobId = AddField("FaxJobId", typeof(string));
            FaxJobStatusCode = AddField("FaxJobStatusCode", typeof(int));
            FaxNumber = AddField("FaxNumber", typeof(string));
            FileName = AddField("FileName", typeof(string));
            FileType = AddField("FileType", typeof(string));
            Extension = AddField("Extension", typeof(string));
            SendDateTime = AddField("SendDateTime", typeof(string));
            OriginalScheduledTime = AddField("OriginalScheduledTime", typeof(string));
            UserId = AddField("UserId", typeof(int));
            SendDesc = AddField("SendDesc", typeof(string));
            PagesCount = AddField("PagesCount", typeof(int));
            FormTitle = AddField("FormTitle", typeof(string));
            Info = AddField("Info", typeof(byte[]));
            Info.Visible = false;
            IsPause = (BoolFieldInfo)AddField("IsPause", typeof(bool));
            IsDialing = (BoolFieldInfo)AddField("IsDialing", typeof(bool));
            IsRetry = (BoolFieldInfo)AddField("IsRetry", typeof(bool));
            IsInit = (BoolFieldInfo)AddField("IsInit", typeof(bool));
            IsSent = (BoolFieldInfo)AddField("IsSent", typeof(bool));
            IsTransmitting = (BoolFieldInfo)AddField("IsTransmitting", typeof(bool));
        }

        /// <summary>Stores the current fax with the title of the form it was sent from and the file's content; the new id, 0 on failure.</summary>
        public int MainInsert(long SessionId, string AFormTitle, byte[] AContent)
        {
            FormTitle.Value = AFormTitle;
            Info.Value = AContent;
            Extension.Value = FileType.Value;
            return MainInsert(SessionId);
        }

        /// <summary>The content and name of fax AFaxFileId (Kind 4) or of sent mail AMailDataId (Kind 5).</summary>
        public DataTable GetField(long SessionId, object Transaction, int? AFaxFileId, int? AMailDataId, int Kind, object a1, object a2, object a3, object a4)
        {
            if (Kind == 5)
                return OpenQuery(SessionId, "select Info, Subject as FileName, '' as Extension from SysMailData where SysMailDataId = @p0", AMailDataId ?? 0);
            return OpenQuery(SessionId, "select Info, FileName, Extension from AutoFaxFile where FaxFileId = @p0", AFaxFileId ?? 0);
        }

        /// <summary>The faxes sent about record AHeaderId of table ATableId, kept as MainTable.</summary>
        public DataTable RepSendFax(long SessionId, object a1, object a2, int ATableId, int AHeaderId, bool ForSendLetter)
        {
            return SelectRows(SessionId, null, "AutoFaxFile.TableId = @x0 and AutoFaxFile.HeaderId = @x1", ATableId, AHeaderId);
        }
    }
}
