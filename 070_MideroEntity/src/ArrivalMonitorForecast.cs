/*
 * Plain data holder that pairs a date string and an organisation code with a start and end time
 * and an arrival count.
 */
using System;

namespace Midero.Entity
{
    public class ArrivalMonitorForecast
    {
        public string date { get; set; }
        public string createOrgCode { get; set; }
        public DateTime startTime { get; set; }
        public DateTime endTime { get; set; }
        public int arrivalCount { get; set; }
    }
}
