/*
 * Two query values annotated with HttpAttributes. Their PadStr settings, '?' for stationId and '&'
 * for type, match the first and later separators of a URL query string.
 */
using System;
using NORRAREL.Framework.Client.Net;

namespace C5.CRM.Service.Contract.Model
{
    public class HttpQueryAttributeInfo
    {
        [HttpAttributes(IfThrowExceptionWhenNotFound = false, Value = "", Nullable = true, PadStr = "?")]
        public string stationId { get; set; }

        [HttpAttributes(IfThrowExceptionWhenNotFound = false, Value = "database", Nullable = true, PadStr = "&")]
        public string type { get; set; }
    }
}
