using System;
using System.Collections.Generic;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 问题件责任承担对象表实体
    /// </summary>
    [Serializable]
    public class LiabilitysCriterion
    {
        /// <summary>
        /// Query criteria for liabilities; nullable members mean no filter, while non-nullable ones
        /// always send a value.
        /// </summary>
        private int? m_applyamount;
        private int? m_state;
        /// <summary>
        /// This backing field is public, so it can be set directly as well as through ReportAmount.
        /// </summary>
        public int? m_reportAmount;
        private DateTime? m_StartTim;
        private DateTime? m_EndTime;
        private bool? m_isreward;
        private string m_type;
        private string m_applyerstationid;
        private string m_applyerstationname;
        private DateTime? m_ApplyStartTim;
        private DateTime? m_ApplyEndTime;
        private bool? m_isbranch;
        private string m_operationStationCode;
        private string m_operationStationName;
        private string m_appealreceivercode;
        private decimal? m_appealamount;
        private decimal? m_applytype;
        private decimal? m_bigApplyType;
        private string m_applyername;
        /// <summary>
        /// These back non-nullable ints, so an unset criterion always sends 0 for both flags.
        /// </summary>
        private int isDisableStation;
        private int isDisableCont;


        /// <summary>
        /// 部门编码
        /// </summary>
        public List<string> DealDepartmentIds
        { get; set; }

        /// <summary>
        /// 申请件来源
        /// </summary>
        public List<string> ApplySourcelist
        {
            get; set;
        }


        /// <summary>
        /// 部门编码
        /// </summary>
        public string DealDepartmentId
        {
            get; set;
        }

        /// <summary>
        /// 仲裁人编码
        /// </summary>
        public string ArbitrageUserId
        {
            get; set;
        }

        /// <summary>
        /// 响应时间
        /// </summary>
        public string Timeout
        {
            // Response time is held as a string, not a number or duration.
            get; set;
        }

        /// <summary>
        /// 责任数量
        /// </summary>
        public int? Applyamount
        {
            set { m_applyamount = value; }
            get { return m_applyamount; }
        }

        /// <summary>
        /// 网点名称
        /// </summary>
        public string LiabilityStationName
        {
            get; set;
        }

        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo
        {
            get;set;
        }
        /// <summary>
        /// 责任承担部门ID
        /// </summary>
        public string LiabilityStationId
        {
            get;set;
        }
        /// <summary>
        /// 状态
        /// </summary>
        public int? State
        {
            set { m_state = value; }
            get { return m_state; }
        }

        /// <summary>
        /// 处理开始时间
        /// </summary>
        public DateTime? ArbitrageBeginDate
        {
            // Several separate start and end pairs exist for different dates; none are checked for
            // order here.
            get; set;
        }


        /// <summary>
        /// 处理结束时间
        /// </summary>
        public DateTime? ArbitrageEndDate
        {

            get; set;

        }

        /// <summary>
        /// 办理开始时间
        /// </summary>
        public DateTime? ProcessBeginDate
        {
            get;
            set;
        }


        /// <summary>
        /// 办理结束时间
        /// </summary>
        public DateTime? ProcessEndDate
        {
            get;
            set;
        }

        /// <summary>
        /// 反馈开始时间
        /// </summary>
        public DateTime? ReplyStartDate
        {
            get; set;
        }

        /// <summary>
        /// 反馈结束时间
        /// </summary>
        public DateTime? ReplyEndDate
        {
            get; set;
        }

        /// <summary>
        /// 受理时间(开始)
        /// </summary>
        public DateTime? StartDate
        {
            get; set;
        }


        /// <summary>
        /// 受理时间（截至）
        /// </summary>
        public DateTime? EndDate
        {
            get; set;
        }

        /// <summary>
        /// 区域ID
        /// </summary>
        public string DistrictId
        {
            get;
            set;
        }

        /// <summary>
        /// 处理人
        /// </summary>
        public string ProcessUserId
        {
            get; set;
        }

        /// <summary>
        /// 仲裁人工号
        /// </summary>
        public string ArbitrageUserCode
        {
            get; set;
        }

        /// <summary>
        /// 问题件数量
        /// </summary>
        public int? ReportAmount
        {
            set { m_reportAmount = value; }
            get { return m_reportAmount; }
        }

        /// <summary>
        /// 是否VIP
        /// </summary>
        public string IsVip
        {
            get;
            set;
        }
        /// <summary>
        /// 仲裁员部门CODE
        /// </summary>
        public string ArbitrageStationId
        {
            set;
            get;
        }
        /// <summary>
        /// 受理时间（开始时间）
        /// </summary>
        public DateTime? StartTime
        {
            // StartTime and EndTime wrap fields with truncated names; they are a pair apart from
            // StartDate and EndDate.
            set { m_StartTim = value; }
            get { return m_StartTim; }
        }

        /// <summary>
        /// 受理时间（结束时间）
        /// </summary>
        public DateTime? EndTime
        {
            set { m_EndTime = value; }
            get { return m_EndTime; }
        }

        /// <summary>
        /// 是否奖惩
        /// </summary>
        public bool? IsReward
        {
            set { m_isreward = value; }
            get { return m_isreward; }
        }

        /// <summary>
        /// 给奖惩对象类型赋值
        /// </summary>
        public string reward
        {
            // Lower-case property separate from Type and IsReward; it holds the reward target type
            // as a string.
            set;
            get;
        }

        /// <summary>
        /// 问题件申请表Id
        /// </summary>
        public string ApplyId
        {
            set;
            get;
        }

        /// <summary>
        /// 奖惩类型
        /// </summary>
        public string Type
        {
            set { m_type = value; }
            get { return m_type; }
        }

        /// <summary>
        /// 是否员工
        /// </summary>
        public bool? IsEmployee
        {
            set;
            get;
        }

        /// <summary>
        /// 二次驳回/二次默认处理的时间
        /// </summary>
        public DateTime? ConfirmRejectDate
        {
            // The comment covers both the reject date and the default-handle date that follows.
            set;
            get;
        }

        public DateTime? ConfirmDefaultHandleDate
        {
            set;
            get;
        }
        /// <summary>
        /// 受理Code
        /// </summary>
        public string ApplyerStationId
        {
            set { m_applyerstationid = value; }
            get { return m_applyerstationid; }
        }
        /// <summary>
        /// 受理部门名称
        /// </summary>
        public string ApplyerStationName
        {
            set { m_applyerstationname = value; }
            get { return m_applyerstationname; }
        }
        /// <summary>
        /// 起始受理时间
        /// </summary>
        public DateTime? ApplyStartTime
        {
            set { m_ApplyStartTim = value; }
            get { return m_ApplyStartTim; }
        }
        /// <summary>
        /// 结束受理时间
        /// </summary>
        public DateTime? ApplyEndTime
        {
            set { m_ApplyEndTime = value; }
            get { return m_ApplyEndTime; }
        }

        /// <summary>
        /// 否执行多部门
        /// </summary>
        public bool? IsBranch
        {
            set { m_isbranch = value; }
            get { return m_isbranch; }
        }

        /// <summary>
        /// 代办网点Code
        /// </summary>
        public string OperationStationCode
        {
            set { m_operationStationCode = value; }
            get { return m_operationStationCode; }
        }

        /// <summary>
        /// 代办网点名称
        /// </summary>
        public string OperationStationName
        {
            set { m_operationStationName = value; }
            get { return m_operationStationName; }
        }

        /// <summary>
        /// 站点接受人
        /// </summary>
        public string AppealReceiverCode
        {
            set { m_appealreceivercode = value; }
            get { return m_appealreceivercode; }
        }

        /// <summary>
        /// 最后上缴起始日期
        /// </summary>
        public DateTime? LastRecoveryStartDate
        {
            set;get;
        }

        /// <summary>
        /// 最后上缴截至日期
        /// </summary>
        public DateTime? LastRecoveryEndDate
        {
            set;get;
        }

        /// <summary>
        /// 申诉件获取金额
        /// </summary>
        public decimal? AppealAmount
        {
            set { m_appealamount = value; }
            get { return m_appealamount; }
        }
        /// <summary>
        /// 申请件类型
        /// </summary>
        public decimal? ApplyType
        {
            set { m_applytype = value; }
            get { return m_applytype; }
        }
        /// <summary>
        /// 申请件大类型
        /// </summary>
        public decimal? BigApplyType
        {
            set { m_bigApplyType = value; }
            get { return m_bigApplyType; }
        }
        /// <summary>
        /// 是否加载申请被驳回的数据 0 不查询 1 查询
        /// </summary>
        public int IsAppleReject
        {
            // Non-nullable, so 0, meaning do not load rejected data, is the default.
            get; set;
        }
        /// <summary>
        /// 运单号
        /// </summary>
        public string[] WaybillInfos
        {
            get; set;
        }
        /// <summary>
        /// 是否电话评价 1 已评价 2 未评价
        /// </summary>
        public int? EvaState
        {
            // Described values are 1 and 2; null means no filter.
            get; set;
        }
        /// <summary>
        /// 是否被催单 1 已催单 2 未催单
        /// </summary>
        public int? UrgeState
        {
            get; set;
        }

        /// <summary>
        /// 受理人
        /// </summary>
        public string ApplyerName
        {
            set { m_applyername = value; }
            get { return m_applyername; }
        }

        /// <summary>
        /// 是否查询G单
        /// </summary>
        public string IsGNo
        {
            set; get;
        }

        /// <summary>
        /// 查询超时的标识  1 具体到网点
        /// </summary>
        public int IsDisableStation
        {
            // Non-nullable flag where 1 narrows timeout queries to stations; 0 is the default.
            get { return isDisableStation; }
            set { isDisableStation = value; }
        }
        /// <summary>
        /// 反馈部门
        /// </summary>
        public List<string> ReportStationList { get; set; }
        /// <summary>
        ///反馈部门
        /// </summary>
        public string ReportStationCode { get; set; }

        /// <summary>
        /// Nullable int flag with no described values.
        /// </summary>
        public int? IsAccurateArrival { get; set; }
        /// <summary>
        /// 批量查询条件（问题件来源）
        /// </summary>
        public string ApplySource { get; set; }
        /// <summary>
        /// 业务分组使用 分页
        /// </summary>
        public int limit { get; set; }
        /// <summary>
        /// 业务分组使用 分页
        /// </summary>
        public int pageNo { get; set; }
        /// <summary>
        /// 分页的时候需要轨迹 轨迹方式 1-根据申请件表id获取轨迹 2-根据运单号获取轨迹
        /// </summary>
        public int trajectory { get; set; }

        /// <summary>
        /// A string status distinct from the bool? IsBranch.
        /// </summary>
        public string isBranchStatus { get; set; }
        /// <summary>
        /// 大客户主页使用 省市集合
        /// </summary>
        public List<string> ProvinceList { get; set; }
        /// <summary>
        /// 查询超时的标识  1 具体到客户
        /// </summary>
        public int IsDisableCont
        {
            get { return isDisableCont; }
            set { isDisableCont = value; }
        }
        /// <summary>
        /// 客户号
        /// </summary>
        public string CustomerCode { get; set; }
        /// <summary>
        /// 1 集中式 2 分布式 大客户首页查询使用
        /// </summary>
        public int IsConcentrat { get; set; }

        /// <summary>
        /// 标签
        /// </summary>
        public string TagArray { get; set; }
        /// <summary>
        /// 客户星级
        /// </summary>
        public int? CustomerStarLevel { get; set; }
        /// <summary>
        /// 人员性质：1-员工；0-外请人员' 
        /// </summary>
        public int? liabilityUserState { get; set; }
        /// <summary>
        /// Single-value and list forms of bill state sit side by side; callers may fill either.
        /// </summary>
        public int? billState { get; set; }
        public List<string> billStateLst { get; set; }
        /// <summary>
        /// 是否集中签单
        /// </summary>
        public bool? CentralizedGroupFlag { get; set; }
    }
}
