namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 投诉客服返回对象
    /// </summary>
    public class CrmComplaintVipImResponse
    {
        /// <summary>
        /// 投诉单号
        /// </summary>
        public string ComplaintId { get; set; }

        /// <summary>
        /// 客服对应的account账号（电信）
        /// </summary>
        public string EcUserAccid { get; set; }

        /// <summary>
        /// 客服对应Eclp的id
        /// </summary>
        public string EcUserId { get; set; }

        /// <summary>
        /// guid
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 客服工号对应的IM群组ID
        /// </summary>
        public string ImGroupId { get; set; }

        /// <summary>
        /// 客服工号对应的IM群组名称
        /// </summary>
        public string ImGroupName { get; set; }

        /// <summary>
        /// 群组身份
        /// </summary>
        public string ImToken { get; set; }

        /// <summary>
        /// 组织code
        /// </summary>
        public string OrgCode { get; set; }

        /// <summary>
        /// 组织名称
        /// </summary>
        public string OrgName { get; set; }

        /// <summary>
        /// 3开启客服，6关闭客服
        /// </summary>
        public string OrgType { get; set; }

        /// <summary>
        /// 客服对应的扣扣account（腾讯）
        /// </summary>
        public string UserAccid { get; set; }

        /// <summary>
        /// 客服工号
        /// </summary>
        public string UserCode { get; set; }

        /// <summary>
        /// 客服姓名
        /// </summary>
        public string UserName { get; set; }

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
        public string CustomerTel { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 审批接口返回值
        /// </summary>
        public string ReturnMessage { get; set; } 
    }
}
