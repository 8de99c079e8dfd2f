// Namespaces that files of this part import without taking a type from them and that no other assembly holds; each holds one internal type so that it exists.
namespace C5.CRM.Cefsharp.MyJsEvent.HeadlessManage.Model { internal static class NamespaceMarker { } }
namespace C5.CRM.CentsharpSite { internal static class NamespaceMarker { } }
namespace C5.Service.Contract { internal static class NamespaceMarker { } }
namespace Midero.Service.Contract { internal static class NamespaceMarker { } }
namespace DataSchema { internal static class NamespaceMarker { } }
namespace ConfigurationCenter.Client.Entities { internal static class NamespaceMarker { } }
