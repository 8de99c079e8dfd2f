/*
 * Request that adds a list of waybill numbers to the inherited codes.
 */
using System;
using System.Collections.Generic;

namespace Midero.Entity
{
    [Serializable]
    public class RookieQueryReq : BasicRookieMaterielReq
    {
        public List<string> WayBillNos { get; set; }


    }

}
