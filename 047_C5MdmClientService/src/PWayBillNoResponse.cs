using System.Collections.Generic;

namespace C5.Mdm.Client.Service
{
    /// <summary>
    /// 用户轨迹 返回消息Model
    /// </summary>
    public class PWayBillNoResponse
    {
        /// <summary>
        /// 联系方式（手机号或固定电话）
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// 收（发）件人姓名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 发件人地址轨迹数据集合
        /// </summary>
        public IList<SenderResponse> SenderList { get; set; }

        /// <summary>
        /// 收件人地址轨迹数据集合
        /// </summary>
        public IList<RecipientResponse> RecipientList { get; set; }

    }
}
