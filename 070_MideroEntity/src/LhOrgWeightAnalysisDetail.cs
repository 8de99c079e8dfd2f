/*
 * Holds one row of a weight analysis: the creating organization code and time, a code/name pair,
 * overall item count and weight, and ten numbered weight bands. Each band stores a count, a total
 * weight and a rate. Each band derives a rounded average and a percentage string from those stored
 * values. Callers set all stored values. The derived properties are recomputed from the current
 * fields on every read and cache nothing, so they reflect whatever was last assigned.
 */
using System;
using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    public class LhOrgWeightAnalysisDetail
	{
        public string createOrgCode { get; set; }

        public DateTime createTime { get; set; }

        /// <summary>
        /// Drops the time of day and gives a four-digit year, two-digit month and two-digit day
        /// with no separators, so these strings sort in date order.
        /// </summary>
        public string createTimeStr
        {
            get
            {
                return createTime.ToString("yyyyMMdd");
            }
        }

        public string settCode { get; set; }

        public string settName { get; set; }

        public int totalNumber { get; set; }

        public decimal totalWeight { get; set; }

        /// <summary>
        /// Overall average per item, rounded to two decimal places. A zero totalNumber returns 0
        /// instead of dividing.
        /// </summary>
        public decimal averageWeight
        {
            get
            {
                if (totalNumber == 0)
                    return 0;
                // Rounding goes through a formatted string and back, both using the current
                // culture. For example, totalWeight 10 and totalNumber 3 gives 3.3333…, which
                // formats as "3.33" and parses back to 3.33.
                return decimal.Parse((totalWeight / totalNumber).ToString("0.00"));
            }
        }

        public string weightValue { get; set; }

        public int weight1Count { get; set; }

        public decimal weight1Total { get; set; }

        /// <summary>
        /// Band 1 average, rounded the same way as averageWeight. Unlike averageWeight, this
        /// property tests the band's total weight, not its count, before dividing. A zero total
        /// returns 0.
        /// </summary>
        public decimal averageWeight1
        {
            get
            {
                if (weight1Total == 0)
                    return 0;
                return decimal.Parse((weight1Total / weight1Count).ToString("0.00"));
            }
        }

        /// <summary>
        /// Stored as a fraction rather than a percentage. The string form below multiplies it by
        /// 100.
        /// </summary>
        public decimal weight1Rate { get; set; }

        /// <summary>
        /// The "p2" format multiplies by 100 and keeps two decimals, with the culture's percent
        /// sign and placement. For example, 0.1234 becomes 12.34 followed by the percent sign in an
        /// invariant-style culture.
        /// </summary>
        public string weight1RateStr
        {
            get
            {
                return weight1Rate.ToString("p2");
            }
        }

        public int weight2Count { get; set; }

        public decimal weight2Total { get; set; }

        public decimal averageWeight2
        {
            get
            {
                if (weight2Total == 0)
                    return 0;
                return decimal.Parse((weight2Total / weight2Count).ToString("0.00"));
            }
        }

        public decimal weight2Rate { get; set; }
        /// <summary>
        /// Same percentage formatting as weight1RateStr, applied to the band 2 rate.
        /// </summary>
        public string weight2RateStr
        {
            get
            {
                return weight2Rate.ToString("p2");
            }
        }

        public int weight3Count { get; set; }

        public decimal weight3Total { get; set; }

        /// <summary>
        /// Band 3 average follows the same pattern as the other bands: it returns 0 for a zero
        /// total, otherwise total divided by count, rounded to two places.
        /// </summary>
        public decimal averageWeight3
        {
            get
            {
                if (weight3Total == 0)
                    return 0;
                return decimal.Parse((weight3Total / weight3Count).ToString("0.00"));
            }
        }

        public decimal weight3Rate { get; set; }
        public string weight3RateStr
        {
            get
            {
                return weight3Rate.ToString("p2");
            }
        }

        public int weight4Count { get; set; }

        public decimal weight4Total { get; set; }

        public decimal averageWeight4
        {
            get
            {
                if (weight4Total == 0)
                    return 0;
                return decimal.Parse((weight4Total / weight4Count).ToString("0.00"));
            }
        }

        public decimal weight4Rate { get; set; }
        public string weight4RateStr
        {
            get
            {
                return weight4Rate.ToString("p2");
            }
        }

        public int weight5Count { get; set; }

        public decimal weight5Total { get; set; }

        public decimal averageWeight5
        {
            get
            {
                if (weight5Total == 0)
                    return 0;
                return decimal.Parse((weight5Total / weight5Count).ToString("0.00"));
            }
        }

        public decimal weight5Rate { get; set; }
        public string weight5RateStr
        {
            get
            {
                return weight5Rate.ToString("p2");
            }
        }

        public int weight6Count { get; set; }

        public decimal weight6Total { get; set; }

        public decimal averageWeight6
        {
            get
            {
                if (weight6Total == 0)
                    return 0;
                return decimal.Parse((weight6Total / weight6Count).ToString("0.00"));
            }
        }

        public decimal weight6Rate { get; set; }
        public string weight6RateStr
        {
            get
            {
                return weight6Rate.ToString("p2");
            }
        }

        public int weight7Count { get; set; }

        public decimal weight7Total { get; set; }

        public decimal averageWeight7
        {
            get
            {
                if (weight7Total == 0)
                    return 0;
                return decimal.Parse((weight7Total / weight7Count).ToString("0.00"));
            }
        }

        public decimal weight7Rate { get; set; }
        public string weight7RateStr
        {
            get
            {
                return weight7Rate.ToString("p2");
            }
        }

        public int weight8Count { get; set; }

        public decimal weight8Total { get; set; }

        public decimal averageWeight8
        {
            get
            {
                if (weight8Total == 0)
                    return 0;
                return decimal.Parse((weight8Total / weight8Count).ToString("0.00"));
            }
        }

        public decimal weight8Rate { get; set; }
        public string weight8RateStr
        {
            get
            {
                return weight8Rate.ToString("p2");
            }
        }

        public int weight9Count { get; set; }

        public decimal weight9Total { get; set; }

        public decimal averageWeight9
        {
            get
            {
                if (weight9Total == 0)
                    return 0;
                return decimal.Parse((weight9Total / weight9Count).ToString("0.00"));
            }
        }

        public decimal weight9Rate { get; set; }
        public string weight9RateStr
        {
            get
            {
                return weight9Rate.ToString("p2");
            }
        }

        public int weight10Count { get; set; }

        public decimal weight10Total { get; set; }

        /// <summary>
        /// Last band average. It uses the same total-based zero test and string-round-trip rounding
        /// as bands 1 to 9.
        /// </summary>
        public decimal averageWeight10
        {
            get
            {
                if (weight10Total == 0)
                    return 0;
                return decimal.Parse((weight10Total / weight10Count).ToString("0.00"));
            }
        }

        public decimal weight10Rate { get; set; }
        /// <summary>
        /// Percentage string for the last band, formatted with "p2" like the other rate strings.
        /// </summary>
        public string weight10RateStr
        {
            get
            {
                return weight10Rate.ToString("p2");
            }
        }

    }

}
