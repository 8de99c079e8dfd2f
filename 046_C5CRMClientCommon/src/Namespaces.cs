// Namespaces of this assembly that files of the tree import but that hold no type of their own;
// each holds one internal marker so that the namespace exists in the assembly and those usings resolve.
namespace C5.CRM.Client.Common.Common { internal static class NamespaceMarker { } }
namespace C5.CRM.Client.Common.Helper { internal static class NamespaceMarker { } }
namespace C5.CRM.Client.Common.SkinControl { internal static class NamespaceMarker { } }
namespace C5.CRM.Client.Common.App { internal static class NamespaceMarker { } }
namespace C5.CRM.Client.Common.CommonData { internal static class NamespaceMarker { } }
namespace C5.CRM.Client.Common.AutoComplete { internal static class NamespaceMarker { } }
namespace C5.CRM.Client.Common.Model { internal static class NamespaceMarker { } }
namespace C5.CRM.Client.Common.Utility { internal static class NamespaceMarker { } }
namespace C5.CRM.Client.Common.UI { internal static class NamespaceMarker { } }
namespace C5.CRM.Client.Common.Service { internal static class NamespaceMarker { } }
namespace C5.CRM.Client.Common.ComboxHelper { internal static class NamespaceMarker { } }
namespace C5.CRM.Client.Common.ImportExcel { internal static class NamespaceMarker { } }
namespace C5.CRM.Client.Common.Biz { internal static class NamespaceMarker { } }
namespace C5.CRM.Client.Common.Proxy { internal static class NamespaceMarker { } }
namespace C5.CRM.Client.Common.Authentication { internal static class NamespaceMarker { } }
