using System.Collections.Generic;

namespace C5.Mdm.Client.Service
{
    /// <summary>
    /// 运单轨迹 返回消息Model
    /// </summary>
    public class POrderInfoResponse
    {
        /// <summary>
        /// 取件人（姓名）
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 取件人（电话）
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// 取件人地址详细信息
        /// </summary>
        public IList<POrderInfoAddressResponse> OrderInfoAddressResponseList { get; set; }
    }
}
