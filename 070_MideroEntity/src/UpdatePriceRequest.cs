/*
 * Carries a price update request for one route. It holds the organisation, the route group codes,
 * material and effective types, the new and previous date ranges, and the price formula lists.
 */
using System;
using System.Collections.Generic;

namespace Midero.Entity
{
    public class UpdatePriceRequest : BaseRequestModel
    {
        public UpdatePriceRequest()
        {
            // Only lstPrice starts as an empty list, so callers can add to it directly.
            // lstAverageWeightFee stays null until it is assigned.
            lstPrice = new List<LhFeeFormula>();
        }

        public string orgCode { get; set; }
        public string startGroupCode { get; set; }
        public string endGroupCode { get; set; }
        public string matType { get; set; }
        public string effType { get; set; }
        public DateTime startDate { get; set; }
        public DateTime endDate { get; set; }
        /// <summary>
        /// The previous start and end dates are kept alongside the new range in startDate and
        /// endDate.
        /// </summary>
        public DateTime oldStartDate { get; set; }
        public DateTime oldEndDate { get; set; }

        public List<LhFeeFormula> lstPrice { get; set; }
        public List<LhAverageWeightFeeFormula> lstAverageWeightFee { get; set; }
    }
}
