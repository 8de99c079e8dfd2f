// Namespaces of this assembly that files of the tree import but that hold no type of their own;
// each holds one internal marker so that the namespace exists in the assembly and those usings resolve.
namespace C5.Exp.Service.Contract.API { internal static class NamespaceMarker { } }
namespace C5.Exp.Service.Contract.Enum { internal static class NamespaceMarker { } }
namespace C5.Exp.Service.Contract.Request { internal static class NamespaceMarker { } }
namespace C5.Exp.Service.Contract.Service { internal static class NamespaceMarker { } }
