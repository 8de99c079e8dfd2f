// Hidden-string lookup of the obfuscated build: exists so the code compiles; it decodes nothing and returns the key.
namespace C5.Mdm.Client.Service
{
    internal static class StringTable
    {
        internal static string Get(int key)
        {
            return key.ToString();
        }
    }
}
