using System.Collections.Generic;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 查看问题件电话请求：运单号和要查看的电话
    /// </summary>
    public class IssueExpressInfo
    {
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo { get; set; }

        /// <summary>
        /// 要查看的电话
        /// </summary>
        public List<string> MobileList { get; set; }
    }
}
