// Namespaces that files of this part import but that hold no type they use;
// each holds one internal marker so that those usings resolve.
namespace Midero.Client.BillSettle.Util { internal static class NamespaceMarker { } }
namespace Midero.Client.BillSettle.Template.ExcelReport { internal static class NamespaceMarker { } }
namespace Midero.Client.BillSettle.BillingManage.formdraw { internal static class NamespaceMarker { } }
namespace Midero.Client.BillSettle.AdjustTemplate { internal static class NamespaceMarker { } }
namespace Midero.Client.BillSettle.AdjustTemplate.RelationTemplate { internal static class NamespaceMarker { } }
namespace Midero.Entity.Enum { internal static class NamespaceMarker { } }
namespace Midero.BLL.V30 { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.ExceptionHandling { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Client.AppManager { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Client.CoreManager.DataGridModules { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Client.CoreManager.SearchStore { internal static class NamespaceMarker { } }
