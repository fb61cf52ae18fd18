// Stands in for Telerik's RadForm (Telerik.WinControls.UI): a plain Windows Forms Form that carries
// the theme name, the image list and the form/root element chains that the callers set for styling.
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadForm : Form, ISupportInitialize
    {
        public string ThemeName { get; set; }
        public ImageList ImageList { get; set; }
        public RadFormElement FormElement { get; } = new RadFormElement();
        public RootRadElement RootElement { get; } = new RootRadElement();

        public void BeginInit() { }
        public void EndInit() { }

        // The title bar's help button shows through the form's own help button, which raises HelpButtonClicked.
        protected override void OnLoad(System.EventArgs e)
        {
            HelpButton = FormElement.TitleBar.HelpButton.Visibility == ElementVisibility.Visible;
            base.OnLoad(e);
        }
    }

    public class RadFormElement : RadElement
    {
        public RadTitleBarElement TitleBar { get; } = new RadTitleBarElement();
    }

    public class RadTitleBarElement : RadElement
    {
        public RadButtonItem HelpButton { get; } = new RadButtonItem { Visibility = ElementVisibility.Collapsed };
    }

    public class RadButtonItem : RadItem
    {
        public DisplayStyle DisplayStyle { get; set; }
        public System.Drawing.ContentAlignment ImageAlignment { get; set; }
        public System.Drawing.Image Image { get; set; }
    }

    // Stands in for Telerik's FilterDescriptor: the callers only hand arrays of it on to data methods.
    public class FilterDescriptor { }
}
