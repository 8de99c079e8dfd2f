/*
 * Pairs a tag with a list of waybill numbers, null until set.
 */
using System.Collections.Generic;

namespace C5.CRM.Client.HeadlessPackage
{
    public class MatchResultInfo
    {
        public string tag { get; set; }

        public IList<string> waybillNos { get; set; }
    }
}
