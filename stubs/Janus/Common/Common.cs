// Stands in for the Janus Windows.Common types (VisualStyleManager, JanusColorScheme, JanusSuperTip, ...), written from the project's callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace Janus.Windows.Common
{
    public enum VisualStyle { Standard, Office2000, Office2003, Office2007, Office2010, VS, VS2005, Windows, Windows7, WinXP, Office }
    public enum OfficeColorScheme { Blue, Black, Silver, Custom }
    public interface ISupportVisualStyles { VisualStyleManager VisualStyleManager { get; set; } }

    public class JanusColorScheme : Component
    {
        public string Name { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public OfficeColorScheme OfficeColorScheme { get; set; }
        public Color OfficeCustomColor { get; set; }
        public bool UseThemes { get; set; }
        public Color HighlightTextColor { get; set; }
        public Color HighlightColor { get; set; }
        public Color ActiveCaptionTextColor { get; set; }
        public Color ActiveCaptionColor { get; set; }
        public Color ControlColor { get; set; }
        public Color ControlDarkColor { get; set; }
        public Color ControlTextColor { get; set; }
        public Color DisabledColor { get; set; }
        public Color GrayTextColor { get; set; }
        public Color InfoColor { get; set; }
        public Color InfoTextColor { get; set; }
        public Color MenuColor { get; set; }
        public Color MenuTextColor { get; set; }
        public Color WindowColor { get; set; }
        public Color WindowTextColor { get; set; }
    }
    // A scheme by its name; a name that no scheme holds gives the first scheme (null when there is none).
    public class JanusColorSchemeCollection : Collection<JanusColorScheme>
    {
        public JanusColorScheme this[string name] => this.FirstOrDefault(s => s.Name == name) ?? this.FirstOrDefault();
    }
    public class VisualStyleManager : Component
    {
        public VisualStyleManager() { }
        public VisualStyleManager(IContainer container) { container.Add(this); }
        string defaultColorScheme;
        public event ColorSchemeChangedEventHandler ColorSchemeChanged;
        public JanusColorSchemeCollection ColorSchemes { get; } = new JanusColorSchemeCollection();
        public string DefaultColorScheme { get => defaultColorScheme; set { if (defaultColorScheme == value) return; defaultColorScheme = value; ColorSchemeChanged?.Invoke(this, new ColorSchemeChangedEventArgs(ColorSchemes[value])); } }
    }
    public delegate void ColorSchemeChangedEventHandler(object sender, ColorSchemeChangedEventArgs e);
    public class ColorSchemeChangedEventArgs : EventArgs { public ColorSchemeChangedEventArgs(JanusColorScheme scheme) { ColorScheme = scheme; } public JanusColorScheme ColorScheme { get; } }

    public class SuperTipSettings
    {
        public string Text { get; set; }
        public object ImageListProvider { get; set; }
    }
    public delegate void ToolTipPopUpEventHandler(object sender, ToolTipPopUpEventArgs e);
    public class ToolTipPopUpEventArgs : EventArgs
    {
        public ToolTipPopUpEventArgs(Control control, SuperTipSettings settings) { AssociatedControl = control; ToolTipSettings = settings; }
        public Control AssociatedControl { get; }
        public SuperTipSettings ToolTipSettings { get; }
    }
    // Shows each control's tip settings as its tooltip, read again (after ToolTipPopUp) each time the mouse enters it.
    public class JanusSuperTip : Component
    {
        readonly ToolTip tip = new ToolTip();
        readonly Dictionary<Control, SuperTipSettings> tips = new Dictionary<Control, SuperTipSettings>();
        public JanusSuperTip() { }
        public JanusSuperTip(IContainer container) { container.Add(this); }
        public event ToolTipPopUpEventHandler ToolTipPopUp;
        public int AutoPopDelay { get => tip.AutoPopDelay; set => tip.AutoPopDelay = value; }
        public ImageList ImageList { get; set; }
        public Font Font { get; set; }
        public Font FooterFont { get; set; }
        public OfficeColorScheme OfficeColorScheme { get; set; }
        public bool ShowAlways { get => tip.ShowAlways; set => tip.ShowAlways = value; }
        public bool RightToLeft { get; set; }
        public void SetSuperTip(Control control, SuperTipSettings settings)
        {
            if (!tips.ContainsKey(control)) control.MouseEnter += (s, e) => Show(control);
            tips[control] = settings;
            tip.SetToolTip(control, settings?.Text);
        }
        void Show(Control control)
        {
            var settings = tips[control];
            if (settings == null) return;
            ToolTipPopUp?.Invoke(this, new ToolTipPopUpEventArgs(control, settings));
            tip.SetToolTip(control, settings.Text);
        }
    }
}
