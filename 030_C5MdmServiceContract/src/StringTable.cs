// Hidden-string lookup of the obfuscated build: exists so the code compiles; it decodes nothing and returns the key.
namespace C5.Mdm.Service.Contract.BasicData.DownLoadInfo
{
    internal static class UCodeObfuscationHelper
    {
        internal static string ObfuscationShotString(int key)
        {
            return key.ToString();
        }
    }
}
