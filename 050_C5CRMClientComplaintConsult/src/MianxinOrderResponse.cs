using System.Collections.Generic;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 面单信息
    /// </summary>
    public class MianxinOrderResponse
    {
        /// <summary>
        /// 收货人姓名
        /// </summary>
        public string ReceiverName { get; set; }

        /// <summary>
        /// 收货人手机
        /// </summary>
        public string ReceiverMobilePhone { get; set; }

        /// <summary>
        /// 单品总价
        /// </summary>
        public string GoodsValue { get; set; }

        /// <summary>
        /// 运单金额
        /// </summary>
        public string ItemsValue { get; set; }

        /// <summary>
        /// 包裹信息
        /// </summary>
        public IList<MianxinOrderItemResponse> Items { get; set; }
    }
}
