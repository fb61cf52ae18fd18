// Stands in for the Janus GridEX layout and localization types; a layout only holds its stored text here.
namespace Janus.Windows.GridEX
{
    public class GridEXLayout
    {
        public string LayoutString { get; set; }
    }
}

namespace Janus.Windows.GridEX.Localization
{
    public static class GridEXLocalize
    {
        /// <summary>The grid's captions follow the thread's culture here, so there is nothing to set.</summary>
        public static void SetLocalizeCulture() { }
    }
}

// The project's files import these namespaces and use no type of theirs; each holds one empty type so the import resolves.
namespace Janus.Windows.GridEX.Design { public static class DesignNamespace { } }
namespace Janus.Windows.GridEX.SelectionFormatting { public static class SelectionFormattingNamespace { } }
namespace Janus.Data.QueryParams { public static class QueryParamsNamespace { } }
