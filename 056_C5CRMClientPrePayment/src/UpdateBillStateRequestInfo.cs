using System.Collections.Generic;
namespace C5.CRM.Client.PrePayment
{
    /// <summary>
    /// 修改理赔账单状态请求信息
    /// </summary>
    public class UpdateBillStateRequestInfo
    {
        /// <summary>
        /// 理赔Id集合
        /// </summary>
        public List<string> list { get; set; }
        /// <summary>
        /// A null state is sent as null, leaving that side unset.
        /// </summary>
        public int? YsBillState { get; set; } //应收账单状态
        public int? YfBillState { get; set; }  //应付账单状态
    }
}
