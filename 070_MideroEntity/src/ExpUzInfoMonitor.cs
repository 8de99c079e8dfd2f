using System;

namespace Midero.Entity
{
    /// <summary>
    /// 异表站内信（监控）实体
    /// </summary>
    public class ExpUzInfoMonitor
    {
        /// <summary>
        /// 错误信息
        /// </summary>
        public string errorMessage { get; set; }

        /// <summary>
        /// id
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 创建时间（操作来源明细）
        /// </summary>
        public DateTime createTime { get; set; }
        /// <summary>
        /// 处理网点编码（处理人网点编码）
        /// </summary>
        public string dealBranchCode { get; set; }
        /// <summary>
        /// 处理主管编码（处理人主管编码）
        /// </summary>
        public string dealManageCode { get; set; }
        /// <summary>
        /// 处理次数
        /// </summary>
        public int dealNumber { get; set; }
        /// <summary>
        /// 处理公司（处理人所属共享中心）
        /// </summary>
        public string dealOrgCode { get; set; }
        /// <summary>
        /// 处理区域编码（处理人网点编区域）
        /// </summary>
        public string dealRegionCode { get; set; }
        /// <summary>
        /// 最终反馈内容
        /// </summary>
        public string destContent { get; set; }
        /// <summary>
        /// 流向网点
        /// </summary>
        public string destBranchCode { get; set; }
        /// <summary>
        /// 流向部门
        /// </summary>
        public string destOrgCode { get; set; }
        /// <summary>
        /// 换单供应商运单号
        /// </summary>
        public string exchWaybillNo { get; set; }
        /// <summary>
        /// 最终金额（原因多样，金额暂时未知）
        /// </summary>
        public decimal finalAmt { get; set; }
        /// <summary>
        /// 末次处理金额
        /// </summary>
        public decimal lastDealAmt { get; set; }
        /// <summary>
        /// 末次处理公司
        /// </summary>
        public string lastDealOrgCode { get; set; }
        /// <summary>
        /// 末次处理时间
        /// </summary>
        public DateTime lastDealTime { get; set; }
        /// <summary>
        /// 末次处理人（员工入职ID）
        /// </summary>
        public string lastDealUserCode { get; set; }
        /// <summary>
        /// 收件地址（订单信息-收件人）
        /// </summary>
        public string receiverAddr { get; set; }
        /// <summary>
        /// 收件人城市
        /// </summary>
        public string receiverCity { get; set; }
        /// <summary>
        /// 收件人省
        /// </summary>
        public string receiverProv { get; set; }
        /// <summary>
        /// 收件人区
        /// </summary>
        public string receiverTown { get; set; }
        /// <summary>
        /// 反馈时间
        /// </summary>
        public DateTime reportTime { get; set; }
        /// <summary>
        /// 反馈人（关联订单信息）
        /// </summary>
        public string reporter { get; set; }
        /// <summary>
        /// 系统入库时间（系统同步数据变更）
        /// </summary>
        public DateTime saveTime { get; set; }
        /// <summary>
        /// 催件来源
        /// </summary>
        public string sourceOrgCode { get; set; }
        /// <summary>
        /// 原运单编号
        /// </summary>
        public string waybillNo { get; set; }
        /// <summary>
        /// 目的地机构名称
        /// </summary>
        public string destOrgName { get; set; }
    }
}
