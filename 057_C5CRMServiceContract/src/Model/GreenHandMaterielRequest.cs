/*
 * Request naming one organisation code and a list of waybill numbers. The list starts null.
 */
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    public class GreenHandMaterielRequest
    {
        public string OrgCode { get; set; }

        public IList<string> WayBillNos { get; set; }

    }
}
