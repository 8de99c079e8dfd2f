// Designer resources of the obfuscated build: the names are hidden; exists so the code compiles, decodes nothing and returns the key.
namespace C5.Exp.Client.BillInput
{
    /// <summary>
    /// Every member is a static getter that returns a literal equal to the property's own name, so
    /// Resource.btnCancel yields "btnCancel". No resource manager or culture is consulted, so the
    /// values are identical for every locale and are never null.
    /// </summary>
    internal static class Resource
    {
        /// <summary>
        /// Any caption or text assigned from this property shows the identifier itself rather than
        /// display wording.
        /// </summary>
        internal static string btnCancel { get { return "btnCancel"; } }
        /// <summary>
        /// Each lal-prefixed member follows the same pattern. Renaming one changes both its key and
        /// its returned text, so any code comparing against the returned string must change along
        /// with it.
        /// </summary>
        internal static string lal0m0VmLqVOUOs6DYLRk49 { get { return "lal0m0VmLqVOUOs6DYLRk49"; } }
        internal static string lal1sZsoutSsMQot185xe115 { get { return "lal1sZsoutSsMQot185xe115"; } }
        internal static string lal1snitCnrpza6TRkQf5 { get { return "lal1snitCnrpza6TRkQf5"; } }
        internal static string lal9y2GYoIU7km0Xadop0 { get { return "lal9y2GYoIU7km0Xadop0"; } }
        internal static string lalAyiotHpD9ovPYEoPK2 { get { return "lalAyiotHpD9ovPYEoPK2"; } }
        internal static string lalFM8Zpp5d3EynMT54C11 { get { return "lalFM8Zpp5d3EynMT54C11"; } }
        internal static string lalI7t05LSqppecCLngW410 { get { return "lalI7t05LSqppecCLngW410"; } }
        internal static string lalIRXrY6DQYhwZqKHDh54 { get { return "lalIRXrY6DQYhwZqKHDh54"; } }
        internal static string lalJ60fZGUv4n8Zsf7V { get { return "lalJ60fZGUv4n8Zsf7V"; } }
        internal static string lalJT8iOutZ7X8chFxLU9 { get { return "lalJT8iOutZ7X8chFxLU9"; } }
        internal static string lalKpjfqJFjieTXqqmwo61 { get { return "lalKpjfqJFjieTXqqmwo61"; } }
        internal static string lalLlrKXeCiXmlYB4sYAv54 { get { return "lalLlrKXeCiXmlYB4sYAv54"; } }
        internal static string lalMGnokJr0MlccMFd2N25 { get { return "lalMGnokJr0MlccMFd2N25"; } }
        internal static string lalNlUUbfmLtXVyQ7YvKo72 { get { return "lalNlUUbfmLtXVyQ7YvKo72"; } }
        internal static string lalPItOVT6BhekrW7xkgi118 { get { return "lalPItOVT6BhekrW7xkgi118"; } }
        internal static string lalPZSnhpPcx8kQ8XR3Ix79 { get { return "lalPZSnhpPcx8kQ8XR3Ix79"; } }
        internal static string lalSYQeY6SJgEkSEI50j3 { get { return "lalSYQeY6SJgEkSEI50j3"; } }
        internal static string lalX5hc000JUIuOxw7X4 { get { return "lalX5hc000JUIuOxw7X4"; } }
        internal static string lalX8Lt7NCPJPE00hQ3HT5 { get { return "lalX8Lt7NCPJPE00hQ3HT5"; } }
        internal static string lalXrLlB4JbUwsKIUmfW10 { get { return "lalXrLlB4JbUwsKIUmfW10"; } }
        internal static string lalXwghkKq8EoAeh6Dh3B37 { get { return "lalXwghkKq8EoAeh6Dh3B37"; } }
        internal static string lalaxMMyhF5o8XsfXdgLN61 { get { return "lalaxMMyhF5o8XsfXdgLN61"; } }
        internal static string lalbb6Huu14s9UJVttwXD39 { get { return "lalbb6Huu14s9UJVttwXD39"; } }
        internal static string lalcUI5iXvhwFEG001SC8 { get { return "lalcUI5iXvhwFEG001SC8"; } }
        internal static string lald7EiP94CfF85uCYBJ341 { get { return "lald7EiP94CfF85uCYBJ341"; } }
        internal static string lalhmgCIIuRe2VC9GOHk5914 { get { return "lalhmgCIIuRe2VC9GOHk5914"; } }
        internal static string lalkNkpd4mJZzzwLPvG9m127 { get { return "lalkNkpd4mJZzzwLPvG9m127"; } }
        internal static string lalki0jwq5CNqYrJd5H440 { get { return "lalki0jwq5CNqYrJd5H440"; } }
        internal static string lalmokMNkO7GXYr9jEw35 { get { return "lalmokMNkO7GXYr9jEw35"; } }
        internal static string lalp9LI9cIVPlGSG2oNGv212 { get { return "lalp9LI9cIVPlGSG2oNGv212"; } }
        internal static string lalpwFO5KR8DFbtAKBcVO3 { get { return "lalpwFO5KR8DFbtAKBcVO3"; } }
        internal static string lalrRiraB9eDD0jryV1sIf36 { get { return "lalrRiraB9eDD0jryV1sIf36"; } }
        internal static string lalrXVTuRlgTDwlfAkbq363 { get { return "lalrXVTuRlgTDwlfAkbq363"; } }
        internal static string lalsQI0zICdC61pFpiuT870 { get { return "lalsQI0zICdC61pFpiuT870"; } }
        internal static string lalsplAbJuNKyCUb1XCq89 { get { return "lalsplAbJuNKyCUb1XCq89"; } }
        internal static string lalsrmLp6EGLC0zgUgz8j38 { get { return "lalsrmLp6EGLC0zgUgz8j38"; } }
        internal static string lalyq20Nff9li06BK5NU37 { get { return "lalyq20Nff9li06BK5NU37"; } }
        /// <summary>
        /// Returns its name unchanged, like every other member.
        /// </summary>
        internal static string layoutControlItem18Name { get { return "layoutControlItem18Name"; } }
        /// <summary>
        /// Whatever receives this value gets the literal name string, not a mask pattern built from
        /// it.
        /// </summary>
        internal static string txtToPaymentAmtEditMask { get { return "txtToPaymentAmtEditMask"; } }
    }
}
