using System;
namespace TG
{
    //Класс для параметров TelegramApi
    public class TG_Info
    {
        /// <summary>
        /// No validation anywhere in this class: AppId defaults to 0 and the strings to null until
        /// set, so callers must assign every value before connecting.
        /// </summary>
        private int _AppId;//Код приложения
        private String _AppHash;//Хэш приложения
        private String _Number;//Номер телефона
        private String _StoreName;//Имя хранилища

        //Устанавливаем и получаем id
        public int AppId
        {
            get { return _AppId; }
            set { _AppId = value; }
        }

        //Устанавливаем и получаем hash
        public String AppHash
        {
            get { return _AppHash; }
            set { _AppHash = value; }
        }

        //Номер телефона
        public String Number
        {
            get { return _Number; }
            set { _Number = value; }
        }

        //Название хранилища
        public String StoreName
        {
            // StoreName is only a name; it is passed on unchanged.
            get { return _StoreName; }
            set { _StoreName = value; }
        }
    }
}
