using System;
using System.ComponentModel;
using System.IO;

namespace CustomControls
{
    /// <summary>
    /// Edits a stored Office document in Word: Word.Connect opens the bytes in Word, Show brings
    /// Word up, Saveing is raised before the document is read back (Cancel keeps Word's copy),
    /// and Closing before Disconnect closes it.
    /// </summary>
    public class OfficeService
    {
        public enum SaveingFor { Word, Excel }

        public delegate void OnSaveing(SaveingFor saveingFor, CancelEventArgs e);

        public OfficeService()
        {
            Word = new WordDocument();
        }

        public WordDocument Word { get; private set; }

        public class WordDocument
        {
            Microsoft.Office.Interop.Word.Application _app;
            Microsoft.Office.Interop.Word.Document _doc;
            string _fileName;

            public event OnSaveing Saveing;
            public event EventHandler Closing;

            /// <summary>
            /// The document's bytes as last opened or read back.
            /// </summary>
            public byte[] Buffer { get; private set; }

            public bool Saved
            {
                get { return _doc == null || _doc.Saved || _markedSaved; }
                set { _markedSaved = value; }
            }

            /// <summary>The document is taken as saved though Word did not write it (its data is kept elsewhere).</summary>
            bool _markedSaved;

            public void Connect(byte[] data)
            {
                Buffer = data;
                _fileName = Path.GetTempPath() + Path.GetRandomFileName() + ".docx";
                File.WriteAllBytes(_fileName, data);
                _app = new Microsoft.Office.Interop.Word.Application();
                _doc = _app.Documents.Open(_fileName);
            }

            public void Show()
            {
                _app.Visible = true;
            }

            /// <summary>
            /// Saves the document in Word and reads its bytes into Buffer, unless Saveing cancels.
            /// </summary>
            public byte[] GetData()
            {
                CancelEventArgs e = new CancelEventArgs();
                if (Saveing != null)
                    Saveing(SaveingFor.Word, e);
                if (!e.Cancel && _doc != null)
                {
                    _doc.Save();
                    Buffer = File.ReadAllBytes(_fileName);
                }
                return Buffer;
            }

            public void Disconnect()
            {
                if (Closing != null)
                    Closing(this, EventArgs.Empty);
                if (_doc != null)
                    _doc.Close();
                if (_app != null)
                    _app.Quit();
                _doc = null;
                _app = null;
                if (_fileName != null && File.Exists(_fileName))
                    File.Delete(_fileName);
            }
        }
    }
}
