// Namespaces that files of this part import without taking a type from them and that no assembly holds; each holds one internal type so that it exists.
namespace NORRAREL.Framework.Core.ServiceInvoker { internal static class NamespaceMarker { } }
namespace C5.CRM.Client.Util { internal static class NamespaceMarker { } }
namespace C5.CRM.Client.Common.Controll { internal static class NamespaceMarker { } }
namespace C5.CRM.Client.QueryService { internal static class NamespaceMarker { } }
namespace C5.CRM.Client.ServiceFactory { internal static class NamespaceMarker { } }
namespace C5.CRM.Client.QueryCondition { internal static class NamespaceMarker { } }
namespace C5.Mdm.ServiceContract { internal static class NamespaceMarker { } }
namespace C5.CRM.Client.InformationSearch.Dao { internal static class NamespaceMarker { } }
namespace C5.CRM.Client.Ord.Dao { internal static class NamespaceMarker { } }
