// Hidden-string lookup of the obfuscated build: exists so the code compiles; it decodes nothing and returns the key.
namespace C5.CRM.Client.AutoDistribute
{
    internal static class ResourceHost
    {
        internal static class StringTable
        {
            internal static string ol99ukmDA(int key)
            {
                return key.ToString();
            }

            internal static string GetString(int key)
            {
                return key.ToString();
            }
        }
    }
}
