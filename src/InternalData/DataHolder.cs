/*
 * Two field-only classes with no methods or checks; every field keeps its default, null or false,
 * until a caller sets it.
 */
using System;
using System.Windows.Forms;

namespace InternalData
{
    internal class DataHolder
    {
        public bool FirstFlag;
        public bool SecondFlag;
        public string Text;
        public Object FirstValue;
        public Object SecondValue;
        public string FirstText;
        public string SecondText;
        public string ThirdText;
        public string FourthText;
    }


}

namespace AutoF
{
    public class ClsMesage
    {
        public System.Data.DataTable Tbl;
        /// <summary>
        /// Raw bytes with no encoding fixed here; may be null.
        /// </summary>
        public byte[] Message;
        public string Recivers;
        public string CCRecivers;
        public string UserName;
    }
}
