// Namespaces that files of this part import but that hold no type they use; one internal marker each so
// that those usings resolve.
namespace NORRAREL.Framework.Client.CoreManager.Choose { internal static class NamespaceMarker { } }
namespace C5.CRM.Client.ComplaintConsult.Frm { internal static class NamespaceMarker { } }
