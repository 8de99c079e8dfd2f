/*
 * Models a response whose ksxUrl member wraps a message, a URL and an integer code; both types are
 * serializable.
 */
using System;

namespace C5.CRM.Client.ComplaintConsult
{
    [Serializable]
    public class KSXUrlInfo
    {
        public string msg { get; set; }
        public string url { get; set; }
        public int code { get; set; }
    }

    [Serializable]
    public class KSXResponseInfo
    {
        /// <summary>
        /// This is null until set, so check it before reading url.
        /// </summary>
        public KSXUrlInfo ksxUrl { get; set; }
    }
}
