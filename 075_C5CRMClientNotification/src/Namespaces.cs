// Namespaces that files of this part import but that hold no type they use; one internal marker each so
// that those usings resolve.
namespace C5.CRM.Client.Resource { internal static class NamespaceMarker { } }
