// Namespaces that files of this part import but that hold no type they use;
// each holds one internal marker so that those usings resolve.
namespace Midero.Client.QueryWaybill { internal static class NamespaceMarker { } }
namespace Midero.Client.InOutMonitor.UploadCode { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Client.CoreManager.Security { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Client.Common { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Client.CoreBaseControl { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Client.BaseBusinessInterface { internal static class NamespaceMarker { } }
namespace Midero.Client.InOutMonitor.PrintForm { internal static class NamespaceMarker { } }
