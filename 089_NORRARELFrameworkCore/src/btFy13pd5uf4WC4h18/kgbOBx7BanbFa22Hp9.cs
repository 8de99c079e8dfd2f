// Hidden-string lookup of the obfuscated build: exists so the code compiles; it decodes nothing and returns the key.
namespace btFy13pd5uf4WC4h18
{
    public static class kgbOBx7BanbFa22Hp9
    {
        public static string ol99ukmDA(int key)
        {
            return key.ToString();
        }
    }
}
