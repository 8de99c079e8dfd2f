// Hidden-string lookup of the obfuscated build: exists so the code compiles; it decodes nothing and returns the key.
namespace C5.CRM.Client.MassDetection.ResourceStrings
{
    internal static class StringLookup
    {
        internal static string ol99ukmDA(int key)
        {
            return key.ToString();
        }
    }
}
