/*
 * Groups a response code and a branch code with a list of call records.
 */
using System.Collections.Generic;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    public class JustCallOutResponse
    {
        public string Code { get; set; }
        public string BranchCode { get; set; }
        public IList<OutCallTelResponse> Data { get; set; }
    }
}
