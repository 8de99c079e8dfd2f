// Start-up hook of the obfuscated build: exists so the code compiles; it decodes nothing and does nothing.
namespace cJxwT5Abi5ieaPFhYb
{
    internal static class VGBw0HDkD6ecRxNgrT
    {
        internal static void i6aAZDazBajl4()
        {
        }
    }
}
