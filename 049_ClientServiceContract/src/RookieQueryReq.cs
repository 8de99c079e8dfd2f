/*
 * Serializable request carrying a list of waybill numbers beside the inherited codes.
 */
using System;
using System.Collections.Generic;

namespace Client.Service.Contract
{
    [Serializable]
    public class RookieQueryReq : BasicRookieMaterielReq
    {
        /// 运单编号
        public IList<string> WayBillNos { set; get; }
    }
}
