// Hidden-string lookup of the obfuscated build: exists so the code compiles; it decodes nothing and returns the key.
namespace CRM.Client.FieldInspection
{
    internal static class Resources2
    {
        internal static class Lookup
        {
            internal static string ol99ukmDA(int key)
            {
                return key.ToString();
            }
        }
    }
}
