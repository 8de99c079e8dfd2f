using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 查询当前网点可以使用的单号的剩余量请求信息
    /// </summary>
    [Serializable]
    public class AoResidualInfo
    {
        /// <summary>
        /// 责任网点代码
        /// </summary>
        public string DutyStationCode { get; set; }

        /// <summary>
        /// 网点升级边界号
        /// </summary>
        public string EndCardNo { get; set; }
    }
}
