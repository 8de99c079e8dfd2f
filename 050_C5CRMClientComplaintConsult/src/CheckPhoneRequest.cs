using System;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 查询手机号或固话的请求
    /// </summary>
    public class CheckPhoneRequest
    {
        /// <summary>
        /// 类型：1：运单号 2：客户信息Id
        /// </summary>
        public int TypeCode { get; set; }

        /// <summary>
        /// 如果TypeCode=1，则为运单号，如果TypeCode=2，则为客户资料Id
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo { get; set; }

        /// <summary>
        /// 是否查询客户电话
        /// </summary>
        public int? IsQueryCustomerTel { get; set; }

        /// <summary>
        /// 是否查询客户其他电话
        /// </summary>
        public int? IsQueryCustomerOtherPhone { get; set; }

        /// <summary>
        /// 是否查询收件人电话
        /// </summary>
        public int? IsQueryReceivePhone { get; set; }

        /// <summary>
        /// 是否查询收件人手机
        /// </summary>
        public int? IsQueryReceiveMobile { get; set; }

        /// <summary>
        /// 是否查询寄件人电话
        /// </summary>
        public int? IsQuerySenderPhone { get; set; }

        /// <summary>
        /// 是否查询寄件人手机
        /// </summary>
        public int? IsQuerySenderMobile { get; set; }

        /// <summary>
        /// 所有固话和手机和备用手机
        /// </summary>
        public int? IsQueryAllPhone { get; set; }
    }
}
