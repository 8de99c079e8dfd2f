// Hidden-string lookup of the obfuscated build: exists so the code compiles; it decodes nothing and returns the key.
namespace Midero.Entity
{
    internal static class StringTable
    {
        internal static string Get(int key)
        {
            return key.ToString();
        }
    }
}

namespace ProtectedStrings
{
    internal static class StringDecoder
    {
        internal static string Decode(int key)
        {
            return key.ToString();
        }
    }
}

// Namespace of the obfuscator's runtime that a file imports without taking a type from it.
namespace ProtectionRuntime { internal static class NamespaceMarker { } }
