// Namespaces that files import without taking a type from them; each holds one internal type so that it exists in this assembly.
namespace Midero.Utility { internal static class NamespaceMarker { } }
namespace Midero.Utility.Utility.CoreLib { internal static class NamespaceMarker { } }
namespace Midero.CommonUtility { internal static class NamespaceMarker { } }
namespace Midero.Cache.Data { internal static class NamespaceMarker { } }
namespace Midero.Common.Strings { internal static class NamespaceMarker { } }
