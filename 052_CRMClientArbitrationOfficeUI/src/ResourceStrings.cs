// Hidden-string lookup of the obfuscated build: exists so the code compiles; it decodes nothing and returns the key.
namespace CRM.Client.ArbitrationOffice.UI
{
    internal static class ResourceStrings
    {
        internal static string Get(int key)
        {
            return key.ToString();
        }
    }
}
