// Hidden-string lookup of the obfuscated build: exists so the code compiles; it decodes nothing and returns the key.
namespace C5.CRM.Client.MalfunctionRepair
{
    internal static class ResourceStrings
    {
        internal static string Get(int key)
        {
            return key.ToString();
        }

        internal static string GetString(int key)
        {
            return key.ToString();
        }
    }
}
