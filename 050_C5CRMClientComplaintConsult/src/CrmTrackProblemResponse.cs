using System;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 轨迹问题响应对象（取消继承）
    /// </summary>
    public class CrmTrackProblemResponse
    {

        /// <summary>
        /// 问题描述
        /// </summary>
        public string BusinessId { get; set; }
        /// <summary>
        ///业务类型
        /// </summary>
        public Nullable<int> BusinessTypeCode { get; set; }
        /// <summary>
        /// 内容
        /// </summary>
        public string Content { get; set; }
        /// <summary>
        /// 创建网点
        /// </summary>
        public string CreateOrgCode { get; set; }
        /// <summary>
        /// 异常id
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 是否推送客户
        /// </summary>
        public Nullable<int> IsPushCustomer { get; set; }
        /// <summary>
        /// 是否显示客户
        /// </summary>
        public Nullable<int> IsShowCustomer { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        public string OrderNo { get; set; }
        /// <summary>
        /// 问题类型Id
        /// </summary>
        public string SourceTypeId { get; set; }
        /// <summary>
        /// 问题类型
        /// </summary>
        public string SourceType { get; set; }
        /// <summary>
        /// 时间描述
        /// </summary>
        public Nullable<System.DateTime> SourceTypeTime { get; set; }
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo { get; set; }


        /// <summary>
        /// 客户姓名
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 客户电话
        /// </summary>
        public string CustomerMobile { get; set; }

        /// <summary>
        /// 是否首次聊天
        /// </summary>
        public string Color { get; set; }
        /// <summary>
        /// 是否首次聊天
        /// </summary>
        public string IsFirstChatRemark { get; set; }

    }
}
