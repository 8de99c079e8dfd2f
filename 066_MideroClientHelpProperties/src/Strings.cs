// Hidden-string lookup of the obfuscated build: exists so the code compiles; it decodes nothing and returns the key.
namespace Midero.Client.Help.Properties
{
    internal static class Strings
    {
        internal static class StringTable
        {
            internal static string Get(int key)
            {
                return key.ToString();
            }
        }
    }
}
