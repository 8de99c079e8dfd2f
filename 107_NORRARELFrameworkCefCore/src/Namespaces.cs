// Namespaces that files import without taking a type from them; each holds one internal type so that it exists in this assembly.
namespace NORRAREL.Framework.Cef.Core.CEF { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Cef.Core.Common { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Cef.Core.Control { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Cef.Core.JsBusiness.Event { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Cef.Core.Serenity.Reporting.Presenters { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Cef.Core.v20.FormAndUserControl { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Cef.MyJsEvent { internal static class NamespaceMarker { } }
