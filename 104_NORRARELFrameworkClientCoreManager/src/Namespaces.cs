// Namespaces that files import without taking a type from them; each holds one internal type so that it exists in this assembly.
namespace NORRAREL.Framework.Client.FileHelper { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Client.FileHelper.ABMExpress { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Client.FileHelper.Excel { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Client.FileHelper.Excel.SerializableExcel { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Client.BaseCache { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Client.Model { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Client.Utils { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Client.ProxyFactory { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Client.CoreManager.IOC { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Client.OfflineForm { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Client.CoreManager.Service { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Client.CoreManager.Exporter { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Client.CoreManager.Core.Criteria { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Client.CoreManager.PopupCalendar { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Client.CoreManager.CiResources.Actions { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Client.CoreManager.Extend { internal static class NamespaceMarker { } }
