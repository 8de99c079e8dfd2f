// Stand-in for the obfuscator's string class of this assembly: it exists only so that the code compiles; it decodes nothing.
namespace C5.CRM.Client.Ord
{
    internal static class _Project
    {
        public static string DwCN(string value)
        {
            return value;
        }
    }
}
