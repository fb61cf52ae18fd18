using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;

namespace BaseOperationClass.Auto
{
    public enum AttachContentType { MSWord, MSEXCEL }

    /// <summary>
    /// The files attached to a record (table AutoAttachment): each row a file of a header of
    /// a table, its name, extension, kind and content.
    /// </summary>
    public class AutoAttachment : TBaseOperation
    {
        public enum eAttachmentType { File, TextFile, Document }

        /// <summary>The grid names of the columns that hold the content.</summary>
        public enum eMainInfoFields { content }

        /// <summary>A file to attach: its name and content.</summary>
        public class Attachment
        {
            public int AttachmentId;
            public string Name;
            public byte[] FileStreem;
        }

        /// <summary>What a form keeps of an attachment it made (a new Word or zip file).</summary>
        public class AutoAttachmentInfo
        {
            public int AttachmentId;
            public string AttachmentName;
            public int AttachmentType;
            public int HeaderId;
            public int TableId;
        }

        /// <summary>The columns of the attachments' table that forms read by name.</summary>
        public static class AttachTable
        {
            public static readonly FieldInfo FileStreem = new FieldInfo(null, "AutoAttachment", "content", typeof(byte[]));
            public static readonly FieldInfo InfoDoc = new FieldInfo(null, "AutoAttachment", "content", typeof(byte[]));
        }

        public FieldInfo AttachmentId, AttachmentExtension, AttachmentFile, AttachmentName, AttachmentType, CreateDate, CreatorName, HeaderId, TableId, Content;

        public AutoAttachment(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoAttachment", 6, "AttachmentId");
            AttachmentId = AddField("AttachmentId", typeof(int));
            AttachmentExtension = AddField("AttachmentExtension", typeof(string));
            AttachmentFile = AddField("AttachmentFile", typeof(string));
            AttachmentName = AddField("AttachmentName", typeof(string));
            AttachmentType = AddField("AttachmentType", typeof(int));
            CreateDate = AddField("CreateDate", typeof(string));
            CreatorName = AddField("CreatorName", typeof(string));
            HeaderId = AddField("HeaderId", typeof(int));
            TableId = AddField("TableId", typeof(int));
            Content = AddField("content", typeof(byte[]));
            Content.Visible = false;
        }

        /// <summary>
        /// The attachments of record AHeaderId of table ATableId, of kind AType unless it is 3
        /// (every kind); with Ids, only those attachments.
        /// </summary>
        public DataTable MainShow(long SessionId, int AHeaderId, int ATableId, int AType, bool WithContent = false, IEnumerable<object> Ids = null, bool Unused = false)
        {
            var mi = new TMethodInfo(FMiddleLayer);
            mi.Filters.AddManualFilters(HeaderId, AHeaderId, Types.FilterInfo.eOperationType.Equal);
            mi.Filters.AddManualFilters(TableId, ATableId, Types.FilterInfo.eOperationType.Equal);
            if (AType != 3) mi.Filters.AddManualFilters(AttachmentType, AType, Types.FilterInfo.eOperationType.Equal);
            if (Ids != null) mi.Filters.AddManualFilters(AttachmentId, new List<object>(Ids), Types.FilterInfo.eOperationType.In);
            return SelectRows(SessionId, mi);
        }

        /// <summary>Stores Info as a new attachment of kind AType with the current field values; the new id, 0 on failure.</summary>
        public int MainInsert(long SessionId, eAttachmentType AType, byte[] Info)
        {
            AttachmentType.Value = (int)AType;
            Content.Value = Info;
            AttachmentId.Value = null;
            return MainInsert(SessionId);
        }

        /// <summary>Stores Files as attachments of kind AType of record AHeaderId of table ATableId; the last new id, 0 on failure.</summary>
        public int MainInsert(object Transaction, long SessionId, eAttachmentType AType, List<Attachment> Files, int ATableId, int? AHeaderId)
        {
            int id = 0;
            foreach (Attachment a in Files)
            {
                TableId.Value = ATableId;
                HeaderId.Value = AHeaderId;
                AttachmentName.Value = Path.GetFileNameWithoutExtension(a.Name);
                AttachmentExtension.Value = Path.GetExtension(a.Name);
                id = MainInsert(SessionId, AType, a.FileStreem);
                if (id == 0) return 0;
                a.AttachmentId = id;
            }
            return id;
        }

        /// <summary>Replaces the content of attachment AAttachmentId with Info.</summary>
        public bool MainUpdateOnlyInfo(long SessionId, int AAttachmentId, byte[] Info, object Transaction, object Unused = null)
        {
            AttachmentId.Value = AAttachmentId;
            Content.Value = Info;
            return MainUpdate(SessionId, new List<FieldInfo> { Content });
        }

        /// <summary>The content of attachment AAttachmentId, null when it cannot be read.</summary>
        public byte[] GetInfo(long SessionId, int AAttachmentId)
        {
            DataTable dt = OpenQuery(SessionId, "select content from AutoAttachment where AttachmentId = @p0", AAttachmentId);
            return (dt == null || dt.Rows.Count == 0 || dt.Rows[0][0] == DBNull.Value) ? null : (byte[])dt.Rows[0][0];
        }

        /// <summary>Writes Info to a file named Name in the temporary folder and opens it with its program.</summary>
        public void ShowAttachOutSide(byte[] Info, string Name, string Extension, FileAttributes Attributes, bool Open)
        {
            if (Info == null) return;
            string path = Path.Combine(Path.GetTempPath(), Name);
            File.WriteAllBytes(path, Info);
            File.SetAttributes(path, Attributes);
            if (Open) Process.Start(path);
        }

        /// <summary>
        /// Writes Info as file AFileName in folder AFolder (the temporary folder when empty), with
        /// AAttributes, and opens it with its program when Open; AFileName becomes the file's path.
        /// </summary>
        public void CreateAttachOutSide(byte[] Info, string AFolder, ref string AFileName, object Unused, FileAttributes AAttributes, bool Open)
        {
            if (Info == null) return;
            AFileName = Path.Combine(string.IsNullOrEmpty(AFolder) ? Path.GetTempPath() : AFolder, AFileName);
            File.WriteAllBytes(AFileName, Info);
            File.SetAttributes(AFileName, AAttributes);
            if (Open) Process.Start(AFileName);
        }

        /// <summary>The attachments that Filter (SQL of the caller's own, starting with "AND") chooses.</summary>
        public DataTable MainShow(long SessionId, global::System.Text.StringBuilder Filter, bool WithContent, bool Unused)
        {
            return SelectRows(SessionId, null, "1 = 1 " + Filter);
        }

        /// <summary>Stores AContent as a new attachment of kind AType of record AHeaderId of table ATableId; the new id, 0 on failure.</summary>
        public int MainInsert(long SessionId, int ATableId, int AHeaderId, eAttachmentType AType, string AName, AttachContentType AContentType, byte[] AContent, string AExtension)
        {
            foreach (FieldInfo f in Fields) f.Value = null;
            TableId.Value = ATableId; HeaderId.Value = AHeaderId; AttachmentName.Value = AName;
            AttachmentExtension.Value = string.IsNullOrEmpty(AExtension) ? (AContentType == AttachContentType.MSWord ? ".docx" : ".xlsx") : AExtension;
            return MainInsert(SessionId, AType, AContent);
        }
    }
}
