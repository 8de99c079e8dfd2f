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

namespace Midero.Entity
{
    internal static class MyTransfer
    {
        internal static string TransforString(string key)
        {
            return key;
        }
    }
}

// Start-up hooks of the obfuscator's runtime that constructors call: they exist so the code compiles and do nothing.
namespace ProtectionRuntime
{
    internal static class Bootstrap
    {
        internal static void Initialize()
        {
        }
    }
}

namespace cJxwT5Abi5ieaPFhYb
{
    internal static class VGBw0HDkD6ecRxNgrT
    {
        internal static void pQK8DkAzoh6Wm()
        {
        }
    }
}
