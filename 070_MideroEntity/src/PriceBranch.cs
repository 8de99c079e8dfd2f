/*
 * Holds per-station pricing statistics and exposes its two decimal figures as strings fixed to two
 * decimal places.
 */
namespace Midero.Entity
{
    public class PriceBranch
    {
        public string province { get; set; }
        public string provinceName { get; set; }
        public string stationCode { get; set; }
        public string stationName { get; set; }
        public int subOrgNum { get; set; }
        public int priceSet { get; set; }
        public int priceNoSet { get; set; }
        public decimal pricerate { get; set; }
        /// <summary>
        /// Formats with the current culture and always shows two decimals, so 0.5 becomes "0.50"
        /// and 12.346 becomes "12.35".
        /// </summary>
        public string pricerateStr
        {
            get
            {
                return pricerate.ToString("0.00");
            }
        }
        public decimal billSuccess { get; set; }
        /// <summary>
        /// Applies the same two-place formatting as pricerateStr to billSuccess.
        /// </summary>
        public string billSuccessStr
        {
            get
            {
                return billSuccess.ToString("0.00");
            }
        }
    }
}
