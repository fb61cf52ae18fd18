// Stands in for Telerik's element tree (Telerik.WinControls): elements only hold the styling values that callers set.
using System.ComponentModel;

namespace Telerik.WinControls
{
    public enum ElementVisibility { Visible, Hidden, Collapsed }

    public enum DisplayStyle { None, Image, Text, ImageAndText }

    public class RadElement
    {
        public bool RightToLeft { get; set; }
        public ElementVisibility Visibility { get; set; }
        public bool AutoSize { get; set; }
    }

    public class RadItem : RadElement { }

    public class RootRadElement : RadElement
    {
        public bool ApplyShapeToControl { get; set; }
    }

    // Stands in for Telerik's CustomShape: a component that holds a shape's path text.
    public class CustomShape : Component
    {
        public CustomShape(IContainer container) { container.Add(this); }
        public string AsString { get; set; }
        public bool IsRightToLeft { get; set; }
    }

    // Stands in for Telerik's theme component: a theme is known by its name.
    public abstract class RadThemeComponentBase : Component
    {
        public abstract string ThemeName { get; }
    }
}

namespace Telerik.WinControls.Themes
{
    // Stands in for Telerik's Windows 8 theme.
    public class Windows8Theme : RadThemeComponentBase
    {
        public override string ThemeName => "Windows8";
    }
}
