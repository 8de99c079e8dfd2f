// Namespaces that files import without taking a type from them; each holds one internal type so that it exists in this assembly.
namespace NORRAREL.Framework.Wcf.BaseContract { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Wcf.Channel.WebService.ProxyEntity { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Wcf.Core { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Wcf.Data.Serialization { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Wcf.Model { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Wcf.Protocol { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Wcf.Utility { internal static class NamespaceMarker { } }
