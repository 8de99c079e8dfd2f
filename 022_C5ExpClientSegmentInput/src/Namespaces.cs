// Namespaces that files of this part import but that hold no type they use (their framework types live in
// NORRAREL.Framework.Client.CoreManager); one internal marker each so that those usings resolve.
namespace C5.Framework.Client.Controls { internal static class NamespaceMarker { } }
namespace C5.Framework.Client.Controls.XtraGridEx { internal static class NamespaceMarker { } }
namespace C5.Framework.Client.Controls.Thread { internal static class NamespaceMarker { } }
namespace C5.Client.Framework.BaseConfig { internal static class NamespaceMarker { } }
namespace C5.CRM.Service.Wrapper { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Client.Data { internal static class NamespaceMarker { } }
