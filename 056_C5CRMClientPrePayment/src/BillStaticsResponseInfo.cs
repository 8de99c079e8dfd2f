using System;

namespace C5.CRM.Client.PrePayment
{
    /// <summary>
    /// 账单统计返回信息
    /// </summary>
    public class BillStaticsResponseInfo
    {
        /// <summary>
        /// 账单结束时间
        /// </summary>
        public string BillEndTime { get; set; }
        /// <summary>
        /// 账单编码
        /// </summary>
        public string BillNo { get; set; }
        /// <summary>
        /// 账单开始时间
        /// </summary>
        public string BillStartTime { get; set; }
        /// <summary>
        /// 账单时间
        /// </summary>
        public DateTime? BillTime { get; set; }
        /// <summary>
        /// 账单类型
        /// </summary>
        public int BillType { get; set; }
        /// <summary>
        /// 收费状态
        /// </summary>
        public int ChargeState { get; set; }
        /// <summary>
        /// 新增网点编码
        /// </summary>
        public string CreateStationCode { get; set; }
        /// <summary>
        /// 新增网点名称
        /// </summary>
        public string CreateStationName { get; set; }
        /// <summary>
        /// 新增时间
        /// </summary>
        public DateTime? CreateTime { get; set; }
        /// <summary>
        /// 新增人code
        /// </summary>
        public string CreateUserCode { get; set; }
        /// <summary>
        /// 新增人
        /// </summary>
        public string CreateUserName { get; set; }
        /// <summary>
        /// 是否删除
        /// </summary>
        public int DeleteTag { get; set; }
        /// <summary>
        /// 责任网点所属网点（分公司）编码
        /// </summary>
        public string DutyBranch { get; set; }
        /// <summary>
        /// 责任网点所属网点（分公司）名称
        /// </summary>
        public string DutyBranchName { get; set; }
        /// <summary>
        /// 责任计数
        /// </summary>
        public int DutyCount { get; set; }
        /// <summary>
        /// 责任网点区域编码
        /// </summary>
        public string DutyManagearea { get; set; }
        /// <summary>
        /// 责任金额
        /// </summary>
        public decimal DutyMoney { get; set; }
        /// <summary>
        /// 责任网点省区编码
        /// </summary>
        public string DutyProvince { get; set; }
        /// <summary>
        /// 责任网点省区名称
        /// </summary>
        public string DutyProvinceName { get; set; }
        /// <summary>
        /// 责任网点编码
        /// </summary>
        public string DutyStationCode { get; set; }
        /// <summary>
        /// 责任网点名称
        /// </summary>
        public string DutyStationName { get; set; }
        /// <summary>
        /// 扩展字段2
        /// </summary>
        public string ExtendFiled2 { get; set; }
        /// <summary>
        /// 扩展字段3
        /// </summary>
        public string ExtendFiled3 { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 更新网点编码
        /// </summary>
        public string UpdateStationCode { get; set; }
        /// <summary>
        /// 更新网点名称
        /// </summary>
        public string UpdateStationName { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime? UpdateTime { get; set; }
        /// <summary>
        /// 更新人code
        /// </summary>
        public string UpdateUserCode { get; set; }
        /// <summary>
        /// 更新人
        /// </summary>
        public string UpdateUserName { get; set; }
    }
}
