using System;
using System.Data;

namespace BaseOperationClass.Auto
{
    /// <summary>The Word templates of the letters (table AutoWordTemp): a title and the template's file (LastFileInfo); NewMethod when the file is opened in the program's own Word window.</summary>
    public class AutoWordTemp : TBaseOperation
    {
        public FieldInfo WordTempId, Caption, NewMethod, LastFileInfo;

        public AutoWordTemp(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoWordTemp", 0, "WordTempId");
            WordTempId = AddField("WordTempId", typeof(int), "کد");
            Caption = AddField("Caption", typeof(string), "عنوان");
            NewMethod = AddField("NewMethod", typeof(bool));
            LastFileInfo = AddField("LastFileInfo", typeof(byte[]));
            LastFileInfo.CanInsert = LastFileInfo.CanUpdate = false;
            LastFileInfo.Visible = false;
        }

        /// <summary>Stores a new template ACaption with its file AFile, picked for the program's own Word window; its id, 0 on failure.</summary>
        public int MainInsert(long SessionId, string ACaption, byte[] AFile)
        {
            Caption.Value = ACaption;
            NewMethod.Value = true;
            int id = MainInsert(SessionId);
            return id > 0 && SetFile(SessionId, id, AFile) ? id : 0;
        }

        /// <summary>Stores the template again as ACaption with its file AFile; its id, 0 on failure.</summary>
        public int MainUpdate(long SessionId, string ACaption, byte[] AFile)
        {
            Caption.Value = ACaption;
            int id = GetKeyValue();
            return MainUpdate(SessionId) && SetFile(SessionId, id, AFile) ? id : 0;
        }

        /// <summary>The templates without their files: WordTempId, Caption and NewMethod.</summary>
        public DataTable MainShowWithoutTempFile(long SessionId, TMethodInfo MethodInfo)
        {
            return OpenQuery(SessionId, "select WordTempId, Caption, NewMethod from AutoWordTemp order by WordTempId");
        }

        private bool SetFile(long SessionId, int AId, byte[] AFile)
        {
            if (OpenQuery(SessionId, "update AutoWordTemp set LastFileInfo = @p0 where WordTempId = @p1", (object)AFile ?? DBNull.Value, AId) == null) return false;
            // The saved record's row of the list takes its file too, as the list's row change reads it.
            UpdateGridRows(AId, WelreVel.TOperation.TOperationType.otUpdate, SessionId);
            return true;
        }
    }
}
