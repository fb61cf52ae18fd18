using System.Windows.Forms;

namespace TextRuler.AdvancedTextEditorControl
{
    /// <summary>A rich text editor: the text box whose text or rich text its form reads and clears.</summary>
    public class AdvancedTextEditor : UserControl
    {
        public RichTextBox TextEditor { get; private set; }

        public AdvancedTextEditor()
        {
            TextEditor = new RichTextBox { Dock = DockStyle.Fill };
            Controls.Add(TextEditor);
        }
    }
}
