/*
 * Groups JgServiceTraceResponceInfo track entries under one waybill number. The list starts null.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    public class JgNewTrackResponse
    {
        public JgNewTrackResponse() { }

        public String WayBillNo
        {
            get;
            set;
        }
        public IList<JgServiceTraceResponceInfo> TrackInfos
        {
            get;
            set;
        }
    }
}
