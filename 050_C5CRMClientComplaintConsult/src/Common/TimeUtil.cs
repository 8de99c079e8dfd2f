// Hidden strings of the obfuscated build (CoverToTime takes a string-table number): exists so the code compiles, decodes nothing and returns the key.
namespace C5.CRM.Client.ComplaintConsult
{
    internal static class TimeUtil
    {
        internal static string CoverToTime(int key)
        {
            return key.ToString();
        }
    }
}
