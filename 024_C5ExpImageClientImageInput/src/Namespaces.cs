// Namespaces that files of this part import but that hold no type they use; one internal marker each so
// that those usings resolve.
namespace C5.ExpImage.Client.ImageInput.ExpImageServ { internal static class NamespaceMarker { } }
namespace C5.ExpImage.Client.ImageInput.ExpImageServCran { internal static class NamespaceMarker { } }
namespace C5.ExpImage.Client.ImageInput.Models { internal static class NamespaceMarker { } }
namespace C5.ExpImage.Client.Model { internal static class NamespaceMarker { } }
namespace C5.ExpImage.Client.Service.CONST { internal static class NamespaceMarker { } }
namespace C5.ExpImage.Client.Service.Proxy { internal static class NamespaceMarker { } }
namespace C5.Mdm.Entity { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Client.CoreManager.Command { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Client.CoreManager.View { internal static class NamespaceMarker { } }
namespace C5.CRM.Client.Common { internal static class NamespaceMarker { } }
namespace C5.CRM.Client.Common.Controls { internal static class NamespaceMarker { } }
namespace C5.ExpImage.Client.ImageInput.UserControl { internal static class NamespaceMarker { } }
