using System;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    ///2017-07-11 12:31:20
    /// 投诉VIP响应
    /// </summary>
    public class CrmComplaintVipResponse
    {

        /// <summary>
        /// 投诉单号
        /// </summary>
        public string ComplaintId { get; set; }
        /// <summary>
        /// 客户投诉时间
        /// </summary>
        public DateTime? ComplaintTime { get; set; }
        /// <summary>
        /// 客户投诉手机号
        /// </summary>
        public string CustomerTel { get; set; }
        /// <summary>
        /// GUID
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// VIP创建时间
        /// </summary>
        public DateTime? VipCreateTime { get; set; }
        /// <summary>
        /// VIP来源列表
        /// </summary>
        public string VipSourceList { get; set; }
        /// <summary>
        /// VIPIM账号
        /// </summary>
        public string VipUserId { get; set; }
        /// <summary>
        /// VIP状态
        /// </summary>
        public int? VipUserStatus { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo { get; set; }

        /// <summary>
        ///  增加是否显示聊天窗参数
        /// </summary>
        public bool CanShowChat { get; set; }
     
        
    }
}
