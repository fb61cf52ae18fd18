// Stands in for the Janus FilterEditor control and the types its condition container (src/Janus/Windows/FilterEditor/IConditionContainer.cs) names.
// No form places a filter editor (grids set ShowFilterEditor = false), so these are the types alone.
using System.Windows.Forms;

namespace Janus.Windows.FilterEditor
{
    public class FilterEditor : UserControl { }

    /// <summary>The captions the filter editor shows.</summary>
    public class BuiltInTextList { }

    /// <summary>One condition line of the filter editor.</summary>
    public class FilterRow { }
}
