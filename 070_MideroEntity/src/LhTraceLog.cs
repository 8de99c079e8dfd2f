/*
 * Holds one trace-log record as settable properties and adds three read-only properties that turn
 * stored codes into display text. Each derived property picks an entry from StringTable by
 * comparing a stored field against other StringTable entries. stationType reads extend08, useName
 * reads use, and subTrace reads extend05. Nothing is cached, so every read repeats the lookups and
 * reflects the field's current value.
 */
using System;

namespace Midero.Entity
{
    [Serializable]
    public class LhTraceLog
    {
        public string id { get; set; }

        public string loginName { get; set; }

        public string userName { get; set; }

        public string stationCode { get; set; }

        public string moduleName { get; set; }

        public string menuName { get; set; }

        public string actionName { get; set; }

        public DateTime localTime { get; set; }

        public DateTime serviceTime { get; set; }

        public string macAddress { get; set; }

        public string remark { get; set; }

        public long versionNo { get; set; }

        public string sysVersionNo { get; set; }

        public string stationName { get; set; }

        public string extend08 { get; set; }

        public string extend05 { get; set; }

        public string provinceName { get; set; }

        public string provinceCode { get; set; }

        public int count { get; set; }

        public string stationType
        {
            get
            {
                string text = extend08;
                // The nine checks run in order and the first match returns its paired entry. The
                // == comparison is ordinal and case-sensitive, so a value differing only in case
                // matches none. Any unmatched value, including null, falls through to entry 212.
                if (text == StringTable.Get(1932))
                {
                    return StringTable.Get(2160);
                }
                if (text == StringTable.Get(1956))
                {
                    return StringTable.Get(2168);
                }
                if (text == StringTable.Get(1988))
                {
                    return StringTable.Get(2176);
                }
                if (text == StringTable.Get(2004))
                {
                    return StringTable.Get(2186);
                }
                if (text == StringTable.Get(2038))
                {
                    return StringTable.Get(2198);
                }
                if (text == StringTable.Get(2064))
                {
                    return StringTable.Get(2208);
                }
                if (text == StringTable.Get(2094))
                {
                    return StringTable.Get(2224);
                }
                if (text == StringTable.Get(2120))
                {
                    return StringTable.Get(2236);
                }
                if (text == StringTable.Get(2132))
                {
                    return StringTable.Get(2244);
                }
                return StringTable.Get(212);
            }
        }

        public string typeName { get; set; }

        public string code { get; set; }

        public string name { get; set; }

        public int use { get; set; }

        public string useName
        {
            get
            {
                // Only exactly zero selects entry 114. Every other value, negatives included,
                // returns entry 108.
                if (use == 0)
                {
                    return StringTable.Get(114);
                }
                return StringTable.Get(108);
            }
        }

        public int stationCount { get; set; }

        public string subTrace
        {
            get
            {
                // Null or empty is tested first, so the ToLower call below is never reached with a
                // null value.
                if (string.IsNullOrEmpty(extend05))
                {
                    return StringTable.Get(3264);
                }
                // Only extend05 is lowered, using the current culture, before the ordinal
                // comparison. Any non-empty value that does not match returns entry 3324.
                if (extend05.ToLower() == StringTable.Get(3278))
                {
                    return StringTable.Get(3298);
                }
                return StringTable.Get(3324);
            }
        }
    }
}
