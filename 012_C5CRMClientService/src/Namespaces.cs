// Namespaces of this assembly that files of the tree import but that hold no type of their own;
// each holds one internal marker so that the namespace exists in the assembly and those usings resolve.
namespace C5.CRM.Client.Service.Proxy.CRM { internal static class NamespaceMarker { } }
