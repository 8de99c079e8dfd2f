/*
 * Models a waybill three-code lookup. ThreeCodeCritertion holds the waybill numbers to query. Each
 * ThreeCodeList row stores a CN set and a NORRAREL set of codes side by side, and its read-only
 * show properties pick one set according to isCNOrder.
 */
using System.Collections.Generic;
using NORRAREL;

namespace Midero.Entity
{
    public class ThreeCodeCritertion : BaseRequestModel
    {
        /// <summary>
        /// 运单号
        /// </summary>
        public List<string> waybillNo { get; set; }

        public ThreeCodeCritertion()
        {
            // Starting with an empty list lets callers Add numbers without a null check; an
            // untouched criterion carries no waybills.
            this.waybillNo = new List<string>();
        }
    }
    public class ThreeCodeList
    {
        public string waybillNo { get; set; }
        public string recipientAddr { get; set; }
        public string sendAddr;
        public string NORRARELQueryOrgCode;
        public string NORRARELQueryCenterCode;
        public string NORRARELQueryThreeCode { get; set; }
        public string NORRARELSingleTimeThreeCode { get; set; }
        public int isCNOrder { get; set; }
        public string CNSingleTimeThreeCode { get; set; }
        public string CNQueryOrgCode { get; set; }
        public string CNQueryCenterCode { get; set; }
        public string CNQueryThreeCode { get; set; }
        /// <summary>
        /// Computed only from other members, so it has no setter and always follows the current
        /// isCNOrder value.
        /// </summary>
        public string showQueryThreeCode
        {
            get
            {
                // Only an isCNOrder value of exactly 0 selects the CN code; 1, -1 or any other
                // value selects the NORRAREL code.
                if (isCNOrder == 0)
                {
                    return CNQueryThreeCode;
                }
                else
                    return NORRARELQueryThreeCode;
            }
        }
        /// <summary>
        /// Applies the same rule as showQueryThreeCode to the single-time codes: isCNOrder 0
        /// returns CNSingleTimeThreeCode, while 2 returns NORRARELSingleTimeThreeCode.
        /// </summary>
        public string showSingleThreeCode
        {
            get
            {
                if (isCNOrder == 0)
                {
                    return CNSingleTimeThreeCode;
                }
                else
                    return NORRARELSingleTimeThreeCode;
            }
        }
    }
}
