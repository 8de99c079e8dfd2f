// Hidden-string lookup of the obfuscated build: exists so the code compiles; it decodes nothing and returns the key.
namespace Resources
{
    internal static class ResourceStrings
    {
        internal static string ol99ukmDA(int key)
        {
            return key.ToString();
        }
    }
}
