/*
 * Carries a price check's results as one list of strings and two lists of fee formulas.
 */
using System.Collections.Generic;

namespace Midero.Entity
{
    public class CheckPriceResult
    {
        /// <summary>
        /// Lists start empty, so callers can add items without null checks.
        /// </summary>
        public CheckPriceResult()
        {
            this.endGroup = new List<string>();
            this.effType = new List<LhFeeFormula>();
            this.matType = new List<LhFeeFormula>();
        }
        public List<string> endGroup { get; set; }

        public List<LhFeeFormula> effType { get; set; }
        public List<LhFeeFormula> matType { get; set; }
    }
}
