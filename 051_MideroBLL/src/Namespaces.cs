// Namespaces of this assembly that files of the tree import but that hold no type of their own;
// each holds one internal marker so that the namespace exists in the assembly and those usings resolve.
namespace Midero.BLL.CbbManager { internal static class NamespaceMarker { } }
namespace Midero.BLL.Common { internal static class NamespaceMarker { } }
namespace Midero.BLL.Core { internal static class NamespaceMarker { } }
namespace Midero.BLL.EC { internal static class NamespaceMarker { } }
namespace Midero.BLL.InterfaceService { internal static class NamespaceMarker { } }
namespace Midero.BLL.Util { internal static class NamespaceMarker { } }
namespace Midero.BLL.Utility { internal static class NamespaceMarker { } }
