// Namespaces of this assembly that files of the tree import but that hold no type of their own;
// each holds one internal marker so that the namespace exists in the assembly and those usings resolve.
namespace CRM.Service.ArbitrationOffice.Contract.Appeal { internal static class NamespaceMarker { } }
namespace CRM.Service.ArbitrationOffice.Contract.BusinessObject { internal static class NamespaceMarker { } }
namespace CRM.Service.ArbitrationOffice.Contract.CSharpContract { internal static class NamespaceMarker { } }
namespace CRM.Service.ArbitrationOffice.Contract.ComplaintPayCenter { internal static class NamespaceMarker { } }
namespace CRM.Service.ArbitrationOffice.Contract.Constant { internal static class NamespaceMarker { } }
namespace CRM.Service.ArbitrationOffice.Contract.Consts { internal static class NamespaceMarker { } }
namespace CRM.Service.ArbitrationOffice.Contract.Criterion { internal static class NamespaceMarker { } }
namespace CRM.Service.ArbitrationOffice.Contract.CriterionExtend { internal static class NamespaceMarker { } }
namespace CRM.Service.ArbitrationOffice.Contract.DataRes { internal static class NamespaceMarker { } }
namespace CRM.Service.ArbitrationOffice.Contract.Dump { internal static class NamespaceMarker { } }
namespace CRM.Service.ArbitrationOffice.Contract.Entity { internal static class NamespaceMarker { } }
namespace CRM.Service.ArbitrationOffice.Contract.GoodsManager { internal static class NamespaceMarker { } }
namespace CRM.Service.ArbitrationOffice.Contract.Info { internal static class NamespaceMarker { } }
namespace CRM.Service.ArbitrationOffice.Contract.InterLiabilitysAppeal { internal static class NamespaceMarker { } }
namespace CRM.Service.ArbitrationOffice.Contract.RequestModel { internal static class NamespaceMarker { } }
namespace CRM.Service.ArbitrationOffice.Contract.ResponseModel { internal static class NamespaceMarker { } }
namespace CRM.Service.ArbitrationOffice.Contract.Service.NMExpresses { internal static class NamespaceMarker { } }
namespace CRM.Service.ArbitrationOffice.Contract.Sort { internal static class NamespaceMarker { } }
namespace CRM.Service.ArbitrationOffice.Contract.v2 { internal static class NamespaceMarker { } }
// Namespaces that no part holds, imported by files here without taking a type from them.
namespace CRM.Application.Contract { internal static class NamespaceMarker { } }
namespace CRM.Service.Insured.Contract { internal static class NamespaceMarker { } }
namespace CRM.Service.OperationsOrder.Contract { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Configuration { internal static class NamespaceMarker { } }
namespace CRM.Service.ArbitrationOffice.Seedwork { internal static class NamespaceMarker { } }
