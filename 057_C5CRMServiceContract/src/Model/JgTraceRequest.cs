/*
 * Trace query carrying a list of waybill numbers and two optional int settings, SelectLevel and
 * Display, which stay null when omitted.
 */
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    public class JgTraceRequest
    {
        public IList<string> WaybillNos
        {
            get;
            set;
        }
        public int? SelectLevel
        {
            get;
            set;
        }
        public int? Display
        {
            get;
            set;
        }
    }
}
