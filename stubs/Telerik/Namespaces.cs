// The program's files name these Telerik namespaces in using directives and use nothing from them;
// each holds one internal marker so that the namespace exists.
namespace Telerik.WinControls.Primitives { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.Data { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.Enumerations { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.UI.Data { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.UI.Docking { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.UI.Localization { internal static class NamespaceMarker { } }
