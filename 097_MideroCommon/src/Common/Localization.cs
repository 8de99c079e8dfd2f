// Hidden-string lookup of the obfuscated build: exists so the code compiles; it decodes nothing and returns the key.
namespace Midero.Common
{
    public static class Localization
    {
        public static class MessageTable
        {
            public static string ol99ukmDA(int key)
            {
                return key.ToString();
            }
        }
    }
}
