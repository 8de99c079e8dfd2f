/*
 * Request that pairs one organization code with a list of waybill numbers to query together.
 */
using Midero.Entity.Criterion;
using System.Collections.Generic;

namespace Midero.Entity.WaybillProcess
 {
    /// <summary>
    /// 新手查询物料助手
    /// </summary>
   public class GreenHandMaterielRequest
   {
       public string OrgCode { get; set; }

       /// <summary>
       ///运单号
       /// </summary>
       public IList<string> WayBillNos { get; set; }
   }
 }
