// Namespaces of this assembly that files of the tree import but that hold no type of their own;
// each holds one internal marker so that the namespace exists in the assembly and those usings resolve.
namespace Midero.Entity.Base { internal static class NamespaceMarker { } }
namespace Midero.Entity.CRM { internal static class NamespaceMarker { } }
namespace Midero.Entity.Common { internal static class NamespaceMarker { } }
namespace Midero.Entity.Customized.Common { internal static class NamespaceMarker { } }
namespace Midero.Entity.DataTyle { internal static class NamespaceMarker { } }
namespace Midero.Entity.Dto { internal static class NamespaceMarker { } }
namespace Midero.Entity.Fault { internal static class NamespaceMarker { } }
namespace Midero.Entity.Fault.PackMgr { internal static class NamespaceMarker { } }
namespace Midero.Entity.Flow { internal static class NamespaceMarker { } }
namespace Midero.Entity.Query { internal static class NamespaceMarker { } }
namespace Midero.Entity.SerchMlist { internal static class NamespaceMarker { } }
namespace DataSvrMsg { internal static class NamespaceMarker { } }
// A framework namespace that no part holds, imported by one file here without taking a type from it.
namespace NORRAREL.Framework.MvcUIUtility.Form { internal static class NamespaceMarker { } }
