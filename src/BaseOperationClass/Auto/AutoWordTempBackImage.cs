using System;
using System.Data;

namespace BaseOperationClass.Auto
{
    /// <summary>The background images of the letters' Word templates (table AutoWordTempBackImage): a title and its image.</summary>
    public class AutoWordTempBackImage : TBaseOperation
    {
        public FieldInfo WordTempBackImageId, Caption;

        public AutoWordTempBackImage(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoWordTempBackImage", 0, "WordTempBackImageId");
            WordTempBackImageId = AddField("WordTempBackImageId", typeof(int), "کد");
            Caption = AddField("Caption", typeof(string), "عنوان");
        }

        /// <summary>Stores a new background with the current field values and the image AImage; its id, 0 on failure.</summary>
        public int MainInsert(long SessionId, byte[] AImage)
        {
            int id = MainInsert(SessionId);
            return id > 0 && SetImage(SessionId, id, AImage) ? id : 0;
        }

        /// <summary>Stores the background again with the current field values and the image AImage.</summary>
        public bool MainUpdate(long SessionId, byte[] AImage)
        {
            return MainUpdate(SessionId) && SetImage(SessionId, Convert.ToInt32(WordTempBackImageId.Value), AImage);
        }

        private bool SetImage(long SessionId, int AId, byte[] AImage)
        {
            return OpenQuery(SessionId, "update AutoWordTempBackImage set BackImage = @p0 where WordTempBackImageId = @p1", (object)AImage ?? DBNull.Value, AId) != null;
        }

        /// <summary>The image of background AId; null when it has none.</summary>
        public byte[] GetSign(long SessionId, int AId)
        {
            DataTable t = OpenQuery(SessionId, "select BackImage from AutoWordTempBackImage where WordTempBackImageId = @p0", AId);
            return t != null && t.Rows.Count > 0 ? t.Rows[0][0] as byte[] : null;
        }
    }
}
