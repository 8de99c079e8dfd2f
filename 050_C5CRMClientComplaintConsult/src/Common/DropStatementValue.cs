// Hidden strings of the obfuscated build (TEDnnn keys): exists so the code compiles, decodes nothing and returns the key.
namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// Each constant's value is exactly its own name, so code that reads one gets the key text
    /// back. For example, TED005 holds the text TED005.
    /// </summary>
    internal static class DropStatementValue
    {
        /// <summary>
        /// To add a key, add a constant whose value repeats its name. The numbering has gaps, so a
        /// number such as TED006 has no constant.
        /// </summary>
        internal const string TED005 = "TED005";
        internal const string TED007 = "TED007";
        internal const string TED008 = "TED008";
        internal const string TED009 = "TED009";
        internal const string TED010 = "TED010";
        internal const string TED011 = "TED011";
        internal const string TED012 = "TED012";
        internal const string TED013 = "TED013";
        internal const string TED014 = "TED014";
        internal const string TED045 = "TED045";
        internal const string TED501 = "TED501";
        internal const string TED521 = "TED521";
        internal const string TED729 = "TED729";
        internal const string TED730 = "TED730";
        internal const string TED731 = "TED731";
        internal const string TED732 = "TED732";
        internal const string TED733 = "TED733";
        internal const string TED856 = "TED856";
    }
}
