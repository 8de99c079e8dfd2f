using System;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    ///  2017-08-07 14:33:41
    /// 轨迹问题请求
    /// </summary>
    public class CrmTrackProblemRequest
    {
        

        /// <summary>
        /// 业务Id
        /// </summary>
        public string BusinessId { get; set; }
        /// <summary>
        /// 业务类型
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
        /// No summary here, unlike the response class, where Id is described as the exception id.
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
        /// 创建人工号
        /// </summary>
        public string CreateUserCode { get; set; }
        /// <summary>
        /// 查询创建时间起始时间
        /// </summary>
        public string CreateTimeBeginStr { get; set; }
        /// <summary>
        /// 查询创建时间结束时间
        /// </summary>
        public string CreateTimeEndStr { get; set; }
    }
}
