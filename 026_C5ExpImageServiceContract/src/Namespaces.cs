// A framework namespace that no part holds, imported by files here without taking a type from it.
namespace NORRAREL.Framework.Services.Contract { internal static class NamespaceMarker { } }
