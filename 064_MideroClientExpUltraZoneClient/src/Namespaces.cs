// Namespaces that files of this part import but that hold no type they use;
// each holds one internal marker so that those usings resolve.
namespace Operation.Contract { internal static class NamespaceMarker { } }
