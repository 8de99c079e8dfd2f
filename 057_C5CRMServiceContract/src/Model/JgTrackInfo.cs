/*
 * Wraps a list of per-waybill track results together with a result code and message.
 */
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    public class JgTrackInfo
    {
        public IList<JgNewTrackResponse> TrackList { get; set; }

        public string Code { get; set; }

        public string Msg { get; set; }
    }
}
