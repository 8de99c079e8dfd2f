// Namespaces that files of this part import but that hold no type of their own;
// each holds one internal marker so that the namespace exists in the assembly and those usings resolve.
namespace Client.Service { internal static class NamespaceMarker { } }
namespace Client.ClientOperation { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Client.Core.DBHelper { internal static class NamespaceMarker { } }
