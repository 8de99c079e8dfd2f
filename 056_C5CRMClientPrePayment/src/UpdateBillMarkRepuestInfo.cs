/*
 * Request carrying one AcceptUserMark value to apply to each id in IdList.
 */
using System.Collections.Generic;

namespace C5.CRM.Client.PrePayment
{
    /// <summary>
    /// 修改理赔账单打印标记请求信息
    /// </summary>
    public class UpdateBillMarkRepuestInfo
    {
        public List<string> IdList { get; set; }
        public string AcceptUserMark { get; set; }  //账单打印标记
    }
}
