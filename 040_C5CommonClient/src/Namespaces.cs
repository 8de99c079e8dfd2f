// Namespaces that files import without taking a type from them; each holds one internal type so that it exists in this assembly.
namespace C5.Common.Client.SkinControl { internal static class NamespaceMarker { } }
namespace C5.Common.Client.CustomExportExcel { internal static class NamespaceMarker { } }
