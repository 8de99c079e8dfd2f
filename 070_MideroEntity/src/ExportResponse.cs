/*
 * Property bag: a named byte array, two lengths, a heartbeat value, a next flag and an index.
 */
using System;

namespace Midero.Entity
{
    public class ExportResponse
    {
        public String name { get; set; }
        public Int32 length { get; set; }
        /// <summary>
        /// This is Int64, so it can hold totals beyond the Int32 range of length.
        /// </summary>
        public Int64 totalLength { get; set; }
        public Byte[] data { get; set; }
        public Int32 heartbeat { get; set; }

        public Boolean havaNext { get; set; }

        public Int32 indexer { get; set; }
    }
}
