using System.Collections.Generic;

namespace Midero.Entity.Criterion
{
    /// <summary>
    /// 查询客户对账单计费条件对象
    /// </summary>
    public class RebillingCritertion : BaseRequestModel
    {
        /// <summary>
        /// The empty constructor leaves strings and lists null, numbers 0 and isHistory false. A
        /// zero is not always "no filter": billingStatus 0 and billStatus 0 mean no status or all,
        /// but auditFlag 0 means not generated and checkBill 0 means not yet billed. So a default
        /// request already names those two states unless the caller sets them. useTimeType 0
        /// matches none of its listed values 1 to 3. startWeight and endWeight both start at 0,
        /// giving an empty range until one is set. startTime and endTime are plain strings, so no
        /// date format is checked here. The list filters (waybillNos, billingCodeLst, provinceLst,
        /// settCodeLst) are null rather than empty until assigned, so readers must handle null. The
        /// single province and settCode sit beside their list forms and are set separately.
        /// </summary>
        public RebillingCritertion()
        {

        }

        /// <summary>
        /// 创建人组织编号
        /// </summary>
        public string createOrgCode { set; get; }

        /// <summary>
        /// 下账单时间 1昨日 2今日至当前时间 3日期范围 
        /// </summary>
        public int useTimeType { set; get; }

        /// <summary>
        /// 下账单开始时间
        /// </summary>
        public string startTime { set; get; }

        /// <summary>
        /// 下账单结束时间
        /// </summary>
        public string endTime { set; get; }

        /// <summary>
        /// 客户编号
        /// </summary>
        public string settCode { set; get; }

        /// <summary>
        ///  0:不按状态 1：已结算   2：未结算
        /// </summary>
        public int billingStatus { set; get; }

        /// <summary>
        /// 结算方式（1，全款，2按计费方式
        /// </summary>
        public int settType { set; get; }

        /// <summary>
        /// 始发网点编码
        /// </summary>
        public string startGroupCode { set; get; }

        /// <summary>
        /// 重量范围起
        /// </summary>
        public double startWeight { set; get; }

        /// <summary>
        /// 重量范围止
        /// </summary>
        public double endWeight { set; get; }

        /// <summary>
        /// 省code
        /// </summary>
        public string province { set; get; }

        /// <summary>
        /// 客户类型
        /// </summary>
        public string customer { set; get; }

        /// <summary>
        /// 运单号
        /// </summary>
        public List<string> waybillNos { get; set; }

        /// <summary>
        /// 请求此程序的ip地址
        /// </summary>
        public string ip { get; set; }

        /// <summary>
        /// 执行审批人或执行者编号
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 执行审批人或执行者名称
        /// </summary>
        public string createuser { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string errorMessage { get; set; }

        /// <summary>
        /// 核算单是否已经下账单  0：未下账单 1：已下账单
        /// </summary>
        public int checkBill { get; set; }

        /// <summary>
        /// 分公司编号
        /// </summary>
        public string subOrg { get; set; }

        /// <summary>
        /// 分公司计费类型
        /// </summary>
        public int subBillingType { get; set; }

        /// <summary>
        /// 审核状态 0：未生成 1：已保存未提交 2：已提交 3：已审核
        /// </summary>
        public int auditFlag { get; set; }

        /// <summary>
        /// 计费标准编号可以录入多个
        /// </summary>
        public List<string> billingCodeLst { get; set; }

        /// <summary>
        /// 省code可以录入多个
        /// </summary>
        public List<string> provinceLst { get; set; }

        /// <summary>
        /// 客户编号可以录入多个
        /// </summary>
        public List<string> settCodeLst { get; set; }

        /// <summary>
        /// 0：全部 1：昨天至今日下账单 2：本月下账单 3：2天前下账单
        /// </summary>
        public int billStatus { get; set; }

        /// <summary>
        /// 会话id
        /// </summary>
        public string sessionId { get; set; }

        /// <summary>
        /// 是否查询历史数据
        /// </summary>
        public bool isHistory { get; set; }
    }
}
