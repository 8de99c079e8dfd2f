/*
 * Carries a set of string fee fields and a list of LhFeeFormula entries, with price as the only
 * computed member.
 */
using System.Collections.Generic;

namespace Midero.Entity
{
    public class PriceSubDetails
    {
        public string code { get; set; }

        public string name { get; set; }

        public string startGroup { get; set; }

        public string feeType { get; set; }

        /// <summary>
        /// Read-only and derived from lhFeeFormula: it gives "公式计算" when the list holds at least
        /// one entry and "-" otherwise, so a null list and an empty list both give "-".
        /// </summary>
        public string price
        {
            get
            {
                // The null test runs first so Count is never read on a null list.
                if (this.lhFeeFormula != null && this.lhFeeFormula.Count > 0)
                {
                    return "公式计算";
                }

                return "-";
            }
        }

        public string fixedFee { get; set; }

        public string optFee { get; set; }

        public string weightFee { get; set; }

        public string aidDeliveryFee { get; set; }

        public string extraFee { get; set; }

        public string overweightFee { get; set; }

        public string endGroupCode { get; set; }

        public string deliveryFee { get; set; }

        public string deliveryGroupCode { get; set; }

        public List<LhFeeFormula> lhFeeFormula { get; set; }
    }
}
