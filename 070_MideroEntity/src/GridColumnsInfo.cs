/*
 * Property bag for one grid column: name, type, value, index, column and row spans, and a timeType
 * code.
 */
using System;

namespace Midero.Entity
{
    public class GridColumnsInfo
    {
        public String name { get; set; }
        public String type { get; set; }
        public String value { get; set; }
        public Int32 index { get; set; }
        public Int32 colspan { get; set; }
        public Int32 rowspan { get; set; }
        public Int32 timeType { get; set; }
    }
}
