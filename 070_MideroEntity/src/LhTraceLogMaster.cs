/*
 * Holds station totals for a named entry and derives the unused count, usage ratio and its
 * percentage text.
 */
namespace Midero.Entity
{
    public class LhTraceLogMaster
    {
        public string provinceName { get; set; }

        public string code { get; set; }

        public string name { get; set; }

        public int stationCount { get; set; }

        public int useCount { get; set; }

        public int unUseCount => stationCount - useCount;

        /// <summary>
        /// Zero stations give 0 instead of dividing by zero; for example, 3 of 8 gives 0.375.
        /// </summary>
        public decimal useRate => stationCount == 0 ? 0 : (decimal)useCount * 1.0m / stationCount;

        public string useRateStr => useRate.ToString("0.0%");

    }
}
