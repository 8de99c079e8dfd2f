/*
 * Carries the figures of a non-cash capital inventory as plain strings, with a title and one
 * account name. Most values come in pairs: a figure and a matching Name property beside it. The
 * class has no logic, so nothing checks that a figure is numeric.
 */
namespace Midero.Entity
{
    using Midero.Utility;
    using System.Runtime.CompilerServices;

    public class CapitalInventoryNonCash
    {
        /// <summary>
        /// Kept as a string, so callers must parse it before any arithmetic. An unset value is
        /// null.
        /// </summary>
        public string accountBalance { get; set; }

        public string accountBalanceName { get; set; }

        public string accountName { get; set; }

        public string addAccount { get; set; }

        public string addAccountName { get; set; }

        public string addTheBook { get; set; }

        public string addTheBookName { get; set; }

        public string adjustAccountBalance { get; set; }

        public string adjustAccountBalanceName { get; set; }

        public string adjustTheBookBalance { get; set; }

        public string adjustTheBookBalanceName { get; set; }

        public string currentAccountBalance { get; set; }

        public string currentAccountBalanceName { get; set; }

        public string subtractAccount { get; set; }

        public string subtractAccountName { get; set; }

        public string subtractTheBook { get; set; }

        public string subtractTheBookName { get; set; }

        /// <summary>
        /// Holds the heading text for the whole set of figures.
        /// </summary>
        public string title { get; set; }
    }
}
