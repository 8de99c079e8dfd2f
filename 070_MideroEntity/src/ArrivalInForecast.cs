/*
 * Holds four date-time slots and five arrival counts, with a computed total. It is a plain data
 * holder with no other behaviour.
 */
using System;

namespace Midero.Entity
{
    public class ArrivalInForecast
    {
        public DateTime FirstDateTime { get; set; }
        public DateTime SecondDateTime { get; set; }
        public DateTime ThirdDateTime { get; set; }
        public DateTime FourthDateTime { get; set; }
        public int ZeroArrivalCount { get; set; }
        public int FirstArrivalCount { get; set; }
        public int SecondArrivalCount { get; set; }
        public int ThirdArrivalCount { get; set; }
        public int FourthArrivalCount { get; set; }
        /// <summary>
        /// Adds only the first through fourth counts and leaves ZeroArrivalCount out, so counts of
        /// 5, 1, 2, 3 and 4 give 10.
        /// </summary>
        public int totalCount { get { return FirstArrivalCount + SecondArrivalCount + ThirdArrivalCount +FourthArrivalCount;} }
    }
}
