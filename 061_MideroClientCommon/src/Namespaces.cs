// Namespaces of this assembly that files of the tree import but that hold no type of their own;
// each holds one internal marker so that the namespace exists in the assembly and those usings resolve.
namespace Midero.Client.Common.CommonClass { internal static class NamespaceMarker { } }
namespace Midero.Client.Common.CustomCtrl.NORRARELHelper { internal static class NamespaceMarker { } }
namespace Midero.Client.Common.CustomCtrl.Transfer { internal static class NamespaceMarker { } }
namespace Midero.Client.Common.CustomForm.Control { internal static class NamespaceMarker { } }
namespace Midero.Client.Common.Emums { internal static class NamespaceMarker { } }
namespace Midero.Client.Common.Excel { internal static class NamespaceMarker { } }
namespace Midero.Client.Common.Function { internal static class NamespaceMarker { } }
namespace Midero.Client.Common.Popups { internal static class NamespaceMarker { } }
namespace Midero.Client.Common.Print { internal static class NamespaceMarker { } }
namespace Midero.Client.Common.SelectStipulateType { internal static class NamespaceMarker { } }
namespace Midero.Client.Common.UploadCode { internal static class NamespaceMarker { } }
