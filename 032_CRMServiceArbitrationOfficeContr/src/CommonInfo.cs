using System;
using System.Collections.Generic;

namespace CRM.Service.ArbitrationOffice.Contract
{
    //每天上报申请数量
    [Serializable]
    public class ReportNumCountInfo
    {
        /// <summary>
        /// Dates are held as strings here, so their format is whatever the producer writes; sorting
        /// them sorts text, not time.
        /// </summary>
        private string reportDate;

        /// <summary>
        /// 上报时间
        /// </summary>
        public string ReportDate
        {
            get { return reportDate; }
            set { reportDate = value; }
        }

        private int? reportNum;
        /// <summary>
        /// 上报申请数量
        /// </summary>
        public int? ReportNum
        {
            get { return reportNum; }
            set { reportNum = value; }
        }

        private string processDate;
        /// <summary>
        /// 处理时间
        /// </summary>
        public string ProcessDate
        {
            get { return processDate; }
            set { processDate = value; }
        }
    }

    //网点统计信息类
    public class StationStatTypeInfo
    {
        /// <summary>
        /// 网点ID
        /// </summary>
        public string StationId { get; set; }
        /// <summary>
        /// 网点名称
        /// </summary>
        public string StationName { get; set; }
    }

    //投诉率统计类
    public class ComplaintRateInfo
    {
        /// <summary>
        /// 仲裁员编码
        /// </summary>
        public string ArbitrageUserCode { get; set; }
        /// <summary>
        /// 申请总数
        /// </summary>
        public int? TotalRecord { get; set; }
        /// <summary>
        /// 申诉总数
        /// </summary>
        public int? WholeAppealOnce { get; set; }
        /// <summary>
        /// 未终结申诉数
        /// </summary>
        public int? UnCompleteAppealOnce { get; set; }
        /// <summary>
        /// 扣罚申诉处理结果终结数
        /// </summary>
        public int? WholeAppealTwice { get; set; }
        /// <summary>
        /// 一次申述率
        /// </summary>
        public string WholeAppealOnceRate { get; set; }
        /// <summary>
        /// 未终结生诉率
        /// </summary>
        public string UnCompleteAppealOnceRate { get; set; }
        /// <summary>
        /// 二次诉分率
        /// </summary>
        public string WholeAppealTwiceRate { get; set; }

    }

    //投诉率统计查询条件
    public class ComplaintRateCriterion
    {
        /// <summary>
        /// 仲裁员编码
        /// </summary>
        public string ArbitrageUserCode { get; set; }

        /// <summary>
        /// 仲裁开始时间
        /// </summary>
        public DateTime? StartArbitrageDate { get; set; }

        /// <summary>
        /// 仲裁结束时间
        /// </summary>
        public DateTime? EndArbitrageDate { get; set; }

        /// <summary>
        /// 仲裁部门编码
        /// </summary>
        public string DepartmentId { get; set; }
    }

    /// <summary>
    /// 网点上报申请统计查询条件
    /// </summary>
    public class NetWorkManageDataStatosticsCriterion
    {
        /// <summary>
        /// 上报网点Code
        /// </summary>
        public string ReportStationCode { get; set; }

        /// <summary>
        /// 上报开始时间
        /// </summary>
        public DateTime? StartReportDate { get; set; }

        /// <summary>
        /// 上报结束时间
        /// </summary>
        public DateTime? EndReportDate { get; set; }
    }

    // 处理时长查询类
    [Serializable]
    public class ProcessTimeCriterion
    {
        /// <summary>
        /// 申请开始时间
        /// </summary>
        public DateTime? StartTime { get; set; }

        /// <summary>
        /// 申请结束时间
        /// </summary>
        public DateTime? EndTime { get; set; }

        /// <summary>
        /// 处理部编码
        /// </summary>
        public string DistrictId { get; set; }

        /// <summary>
        /// 部门编码
        /// </summary>
        public string DepartmentId { get; set; }

        /// <summary>
        /// 受理省份
        /// </summary>
        public string Province { get; set; }

        /// <summary>
        /// 受理人编码
        /// </summary>
        public string ProcessUserCode { get; set; }

        /// <summary>
        /// 返回类型
        /// </summary>
        public int? ApplyType { get; set; }
    }

    //处理统计页面查询条件
    [Serializable]
    public class ReportCriterion : RequestBaseInfo
    {
        /// <summary>
        /// 起始日期
        /// </summary>
        public DateTime? StartTime { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime? EndTime { get; set; }

        /// <summary>
        /// 部门问题
        /// </summary>
        public string StationCode { get; set; }

        /// <summary>
        /// 部门编码
        /// </summary>
        public string DepartmentId { get; set; }

        /// <summary>
        /// 发件网点编码
        /// </summary>
        public string SendStationCode { get; set; }

        /// <summary>
        /// 部门编码
        /// </summary>
        public string DistrictId { get; set; }

        /// <summary>
        /// 受理网点
        /// </summary>
        public string ApplyerStationId { get; set; }

        /// <summary>
        /// 受理开始时间
        /// </summary>
        public DateTime? ProcessStartTime { get; set; }

        /// <summary>
        /// 受理结束时间
        /// </summary>
        public DateTime? ProcessEndTime { get; set; }

        /// <summary>
        /// 大客户类型
        /// </summary>
        public string IsVip { get; set; }

        private decimal? m_applytype;
        /// <summary>
        /// 处理类型
        /// </summary>
        public decimal? ApplyType
        {
            get { return m_applytype; }
            set { m_applytype = value; }
        }

        /// <summary>
        /// IsBranch maps to the IsBranch member of InsuredApplyInfo through ConvertEntity; a
        /// non-nullable bool defaults to false, which reads as not branched.
        /// </summary>
        private bool m_isbranch;
        /// <summary>
        /// 是否分拨
        /// </summary>
        [ConvertEntity("IsBranch", TypeName = "InsuredApplyInfo")]
        public bool IsBranch
        {
            get { return m_isbranch; }
            set { m_isbranch = value; }
        }

        /// <summary>
        /// 是否分拨名称
        /// </summary>
        public string YesOrNoBranch
        {
            get
            {
                // Always returns one of two display strings; false, including the unset default,
                // shows "否".
                if (IsBranch)
                {
                    return "是";
                }
                else
                {
                    return "否";
                }
            }
        }

        /// <summary>
        /// 网点类型编码
        /// </summary>
        public string m_stationtype;

        /// <summary>
        /// 网点类型
        /// </summary>
        public string StationType
        {
            get
            {
                return m_stationtype;
            }

            set
            {
                m_stationtype = value;
            }
        }

        /// <summary>
        /// 受理来源编码列表
        /// </summary>
        public List<string> ApplySourceList { get; set; }

        /// <summary>
        /// 部门编码列表
        /// </summary>
        public List<string> DepartmentList { get; set; }

        /// <summary>
        /// 判断查询条件最后有没有空值
        /// </summary>
        public bool IsHaveNull { get; set; }

        /// <summary>
        /// Plain int, so an unset request sends 0.
        /// </summary>
        private int isDisableStation;

        /// <summary>
        /// 启用无效网点
        /// </summary>
        public int IsDisableStation
        {
            get
            {
                return isDisableStation;
            }

            set
            {
                isDisableStation = value;
            }
        }
    }

    /// <summary>
    /// 查询明细属性
    /// </summary>
    public class ReportDetailCriterion : RequestBaseInfo
    {
        /// <summary>
        /// 仲裁开始时间
        /// </summary>
        public DateTime? ArbitrageStartDate { get; set; }

        /// <summary>
        /// 仲裁结束时间
        /// </summary>
        public DateTime? ArbitrageEndDate { get; set; }

        /// <summary>
        /// 受理开始日期
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// 受理结束日期
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// 仲裁部门
        /// </summary>
        public List<string> DepartmentId { get; set; }

        /// <summary>
        /// 受理状态
        /// </summary>
        public string State { get; set; }

        /// <summary>
        /// 状态类型
        /// </summary>
        public string StateType { get; set; }

        /// <summary>
        ///  处理部编码
        /// </summary>
        public string DistrictId { get; set; }

        /// <summary>
        /// 处理人
        /// </summary>
        public string ProcessUserCode { get; set; }

        /// <summary>
        /// 受理类型
        /// </summary>
        public string ApplyType { get; set; }

        /// <summary>
        /// 大客户类型
        /// </summary>
        public string IsVip { get; set; }

        /// <summary>
        /// 网点类型
        /// </summary>
        public string StationType { get; set; }

        /// <summary>
        /// 网点状态
        /// </summary>
        public string StationTState { get; set; }

        private bool m_isbranch;
        /// <summary>
        /// 是否分拨
        /// </summary>
        public bool IsBranch
        {
            get { return m_isbranch; }
            set { m_isbranch = value; }
        }

        /// <summary>
        /// 是否分拨名称
        /// </summary>
        public string YesOrNoBranch
        {
            get
            {
                // Same two-way mapping as on ReportCriterion; the unset default false yields "否".
                if (IsBranch)
                {
                    return "是";
                }
                else
                {
                    return "否";
                }
            }
        }

        /// <summary>
        /// 一级处罚省份
        /// </summary>
        public int isDesProvinve { get; set; }

        /// <summary>
        /// 是否高拍仪运单
        /// </summary>
        public string IsGNo { get; set; }

        /// <summary>
        /// 受理来源编码
        /// </summary>
        public List<string> ApplySourceList { get; set; }

        /// <summary>
        /// 判断查询条件最后有没有空值
        /// </summary>
        public bool IsHaveNull { get; set; }

        /// <summary>
        /// 查询单据状态
        /// </summary>
        public List<int> BillStatusList { get; set; }

        private int isDisableStation;

        /// <summary>
        /// 启用无效网点
        /// </summary>
        public int IsDisableStation
        {
            get
            {
                return isDisableStation;
            }

            set
            {
                isDisableStation = value;
            }
        }
        /// <summary>
        /// 责任网点Id
        /// </summary>
        public string LiabilityStationId { get; set; }

        /// <summary>
        /// 责任网点所属部门
        /// </summary>
        public string LiabilityStationDistrict { get; set; }

        /// <summary>
        /// 大客户编码
        /// </summary>
        public string CustomerCode { get; set; }

    }

    //网点稽核查询条件体
    public class StationAduitCriterion
    {
        /// <summary>
        /// 回复开始时间
        /// </summary>
        public DateTime? StartConfirmDate { get; set; }

        /// <summary>
        /// 回复结束时间
        /// </summary>
        public DateTime? EndConfirmDate { get; set; }

        /// <summary>
        /// 仲裁开始时间
        /// </summary>
        public DateTime? StartArbitrageDate { get; set; }

        /// <summary>
        /// 仲裁结束时间
        /// </summary>
        public DateTime? EndArbitrageDate { get; set; }

        /// <summary>
        /// 仲裁部门
        /// </summary>
        public string DealDepartmentId { get; set; }

        /// <summary>
        /// 责任网点Id
        /// </summary>
        public string LiabilityStationId { get; set; }

        /// <summary>
        /// 网点类型
        /// </summary>
        public string StationType { get; set; }

        /// <summary>
        /// 责任网点List
        /// </summary>
        public List<string> LiabilityStationList { get; set; }

        /// <summary>
        /// 受理来源List
        /// </summary>
        public List<string> ApplySourcelist { get; set; }
    }

    /// <summary>
    /// 统计数据
    /// </summary>
    [Serializable]
    public class StatisticsRecordCriterion
    {
        /// <summary>
        /// 受理数量
        /// </summary>
        public int ProcessCount { get; set; }
        
        /// <summary>
        /// 已上报数量
        /// </summary>
        public int ReportCount { get; set; }
        
        /// <summary>
        /// 申诉数
        /// </summary>
        public int AppealCount { get; set; }
        
        /// <summary>
        /// 撤销受理数量
        /// </summary>
        public int AbolishCount { get; set; }
        
        /// <summary>
        /// 已完结数量
        /// </summary>
        public int CompleteCount { get; set; }
        
        /// <summary>
        /// 申请开始日期
        /// </summary>
        public DateTime? ApplyBeginDate { get; set; }
        
        /// <summary>
        /// 申请结束日期
        /// </summary>
        public DateTime? ApplyEndDate { get; set; }
        
        /// <summary>
        /// 仲裁开始日期
        /// </summary>
        public DateTime? ArbitrageBeginDate { get; set; }
        
        /// <summary>
        ///  仲裁结束日期
        /// </summary>
        public DateTime? ArbitrageEndDate { get; set; }
        
        /// <summary>
        /// 录入控制
        /// </summary>
        public string InputControl { get; set; }
        
        /// <summary>
        /// 仲裁人编码
        /// </summary>
        public string ArbitrageUserCode { get; set; }
        
        /// <summary>
        /// 仲裁人姓名
        /// </summary>
        public string ArbitrageUserName { get; set; }
        
        /// <summary>
        /// 仲裁网点编码
        /// </summary>
        public string ArbitrageStationCode { get; set; }
        
        /// <summary>
        /// 仲裁网点名称
        /// </summary>
        public string ArbitrageStationName { get; set; }
        
        /// <summary>
        /// 统计年月
        /// </summary>
        public string LoginName { get; set; }
    }
}
