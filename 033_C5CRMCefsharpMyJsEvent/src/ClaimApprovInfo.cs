using System;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// Claim approval log entry. DeleteTag 0 is normal and 1 is deleted; the non-nullable times
    /// default to DateTime.MinValue when absent.
    /// </summary>
    public class ClaimApprovInfo
    {
        /// <summary>
        /// Id
        /// </summary>        
        public string Id { get; set; }

        /// <summary>
        /// 认责单Id
        /// </summary>        
        public string ClaimId { get; set; }

        /// <summary>
        /// 登录名,操作人工号
        /// </summary>        
        public string ApproverCode { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>        
        public string ApproverName { get; set; }

        /// <summary>
        /// 操作人站点编码
        /// </summary>        
        public string ApproverStationCode { get; set; }

        /// <summary>
        /// 操作人站点名称
        /// </summary>        
        public string ApproverStationName { get; set; }

        /// <summary>
        /// 操作人站点等级
        /// </summary>        
        public string ApproverStationLevel { get; set; }

        /// <summary>
        /// 操作内容
        /// </summary>        
        public string ApproverContent { get; set; }

        /// <summary>
        /// 删除标记，0正常1已删除
        /// </summary>        
        public int DeleteTag { get; set; }

        /// <summary>
        /// 备注
        /// </summary>        
        public string Remark { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>        
        public System.DateTime CreateTime { get; set; }

        /// <summary>
        /// 创建人ID
        /// </summary>        
        public string CreateUserCode { get; set; }

        /// <summary>
        /// 创建人姓名
        /// </summary>        
        public string CreateUserName { get; set; }
        /// <summary>
        /// 登记站点编码
        /// </summary>        
        public string CreateStationCode { get; set; }
        /// <summary>
        /// 登记站点名称
        /// </summary>        
        public string CreateStationName { get; set; }
        /// <summary>
        /// 修改站点名称
        /// </summary>        
        public string UpdateStationName { get; set; }

        /// <summary>
        /// 修改人编码
        /// </summary>        
        public string UpdateUserCode { get; set; }

        /// <summary>
        /// 修改人姓名
        /// </summary>        
        public string UpdateUserName { get; set; }

        /// <summary>
        /// 修改人站点编码
        /// </summary>        
        public string UpdateStationCode { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>        
        public System.DateTime UpdateTime { get; set; }

        /// <summary>
        /// 审批/撤销类型
        /// </summary> 
        public int? ApproveType { get; set; }

        /// <summary>
        /// Nullable, so an absent value stays null instead of 0.
        /// </summary>
        public int? RevokeType { get; set; }
    }
}
