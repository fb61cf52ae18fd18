// Stands in for the Janus Windows.UI enums (InheritableBoolean, VisualStyle, ...), written from the project's callers.
namespace Janus.Windows.UI
{
    public enum InheritableBoolean { Default, True, False }
    public enum VisualStyle { Standard, Design, Mozilla, Office, OfficeXP, Office2003, Office2007, Office2010, TabletPC, Tabletop, TissueBlue, TwoTone, VS, VS2005, VS2010, VisualStudio, VisualStudio2005 }
    public enum OfficeColorScheme { Blue, Black, Silver, Custom }
    public enum TriState { Empty, True, False }
    public enum BorderStyle { None, Flat, Sunken, RaisedBevel, Inset }
    public enum Appearance { Normal, Flat, FlatBorderless }
    public enum BackgroundGradientMode { None, Horizontal, Vertical }
    public enum AlphaMode { None, UseAlpha }
}
