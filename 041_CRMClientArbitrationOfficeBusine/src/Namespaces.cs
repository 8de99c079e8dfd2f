// Namespaces that files of the tree import but that hold no type of their own;
// each holds one internal marker so that the namespace exists in the assembly and those usings resolve.
namespace CRM.Client.ArbitrationOffice.Common.Controls { internal static class NamespaceMarker { } }
namespace CRM.Client.ArbitrationOffice.Common.Extension { internal static class NamespaceMarker { } }
namespace CRM.Client.ArbitrationOffice.Business.httphelper { internal static class NamespaceMarker { } }
namespace CRM.Client.ArbitrationOffice.Business.Warehouse { internal static class NamespaceMarker { } }
namespace CRM.Client.ArbitrationOffice.Business.UserInfo { internal static class NamespaceMarker { } }
namespace CRM.Client.ArbitrationOffice.Business.Parameter { internal static class NamespaceMarker { } }
namespace CRM.Client.ArbitrationOffice.Business.Decrypt { internal static class NamespaceMarker { } }
namespace CRM.Client.ArbitrationOffice.Business.CommonClass { internal static class NamespaceMarker { } }
namespace CRM.Client.ArbitrationOffice.Business.Common { internal static class NamespaceMarker { } }
