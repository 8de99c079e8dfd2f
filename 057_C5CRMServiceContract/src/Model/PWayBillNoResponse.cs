using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 发件人、收件人结果集
    /// </summary>
    public class PWayBillNoResponse
    {
        /// <summary>
        /// 电话
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// VIP标识
        /// </summary>
        public bool BlVip { get; set; }

        /// <summary>
        /// 发件人
        /// </summary>
        public IList<SenderResponse> SenderList { get; set; }

        /// <summary>
        /// 收件人
        /// </summary>
        public IList<RecipientResponse> RecipientList { get; set; }
    }
}
