// Stands in for the Janus FilterEditor control: it holds the filter condition that a grid applies, written from the project's callers.
using System.Windows.Forms;

namespace Janus.Windows.FilterEditor
{
    public class FilterEditor : UserControl
    {
        public Janus.Data.IJanusCondition FilterCondition { get; set; }
        public Janus.Windows.GridEX.GridEX SourceControl { get; set; }
    }

    /// <summary>The captions the filter editor shows.</summary>
    public class BuiltInTextList { }

    /// <summary>One condition line of the filter editor.</summary>
    public class FilterRow
    {
        public Janus.Data.IJanusCondition Condition { get; set; }
    }
}
