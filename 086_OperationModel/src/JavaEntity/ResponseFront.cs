/*
 * Carries one page of results with error text, a code and a hasNext flag; the constructor gives
 * new instances an empty, non-null list.
 */
using System;
using System.Collections.Generic;

namespace Operation.Model.JavaEntity
{
    public class ResponseFront
    {
        public ResponseFront()
        {
            frontList = new List<ExpFrontOpInfo>();
        }

        public List<ExpFrontOpInfo> frontList { get; set; }
        /// <summary>
        /// Defaults to DateTime.MinValue if never assigned.
        /// </summary>
        public DateTime nextTime { get; set; }
        public string error { get; set; }
        public int code { get; set; }
        public int hasNext { get; set; }
    }
}
