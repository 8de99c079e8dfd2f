// Namespaces that files of this part import but that hold no type of their own;
// each holds one internal marker so that the namespace exists in the assembly and those usings resolve.
namespace CRM.Service.ArbitrationOffice.IService { internal static class NamespaceMarker { } }
namespace CRM.Service.ArbitrationOffice.bean { internal static class NamespaceMarker { } }
namespace CRM.Service.ArbitrationOffice.bean.ResponseModel { internal static class NamespaceMarker { } }
namespace CRM.Service.ArbitrationOffice.Cache { internal static class NamespaceMarker { } }
namespace CRM.Service.Common { internal static class NamespaceMarker { } }
namespace CRM.Service.Contract { internal static class NamespaceMarker { } }
