using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 回复件与理赔件时效统计实体
    /// </summary>
    [Serializable]
    public class HandleTimeStatisticsInfo
    {
        /// <summary>
        /// Serializable, so these private fields are part of its serialized form.
        /// </summary>
        private string m_waybillno;
        /// <summary>
        /// State is a non-nullable int defaulting to 0, so a row without a state reads as state 0.
        /// </summary>
        private int m_state;
        private string m_statename;
        private DateTime? m_applydate;
        private DateTime? m_arbitragedate;
        private string m_arbitrageusername;
        private string m_arbitrageusercode;
        private string m_applytypename;
        private string m_bigtypename;
        private DateTime? m_liabilitystationreplydate;
        private DateTime? m_confirmdate;
        private string m_processusername;
        private string m_processusercode;

        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo
        {
            get { return m_waybillno; }
            set { m_waybillno = value; }
        }


        /// <summary>
        /// 状态
        /// </summary>
        public int State
        {
            get { return m_state; }
            set { m_state = value; }
        }

        /// <summary>
        /// 问件件状态
        /// </summary>
        public string StateName
        {
            get { return m_statename; }
            set { m_statename = value; }
        }


        /// <summary>
        /// 处理时效
        /// </summary>
        public int? HandleUseHours { get; set; }

        /// <summary>
        /// 提交日期
        /// </summary>
        public DateTime? ApplyDate
        {
            get { return m_applydate; }
            set { m_applydate = value; }
        }

        /// <summary>
        /// 责任件处理时间
        /// </summary>
        public DateTime? ProcessUserDate { get; set; }

        /// <summary>
        /// 仲裁处理日期
        /// </summary>
        public DateTime? ArbitrageDate
        {
            get { return m_arbitragedate; }
            set { m_arbitragedate = value; }
        }

        /// <summary>
        /// 仲裁处理人
        /// </summary>
        public string ArbitrageUserName
        {
            get { return m_arbitrageusername; }
            set { m_arbitrageusername = value; }
        }

        /// <summary>
        /// 仲裁处理人Code
        /// </summary>
        public string ArbitrageUserCode
        {
            get { return m_arbitrageusercode; }
            set { m_arbitrageusercode = value; }
        }

        /// <summary>
        /// 小类别
        /// </summary>
        public string ApplyTypeName
        {
            get { return m_applytypename; }
            set { m_applytypename = value; }
        }

        /// <summary>
        /// 大类别
        /// </summary>
        public string BigTypeName
        {
            get { return m_bigtypename; }
            set { m_bigtypename = value; }
        }

        /// <summary>
        /// 责任部门回复日期
        /// </summary>
        public DateTime? LiabilityStationReplyDate
        {
            get { return m_liabilitystationreplydate; }
            set { m_liabilitystationreplydate = value; }
        }

        /// <summary>
        /// 责任部门回复时效
        /// </summary>
        public int? LiabilityUseHours { get; set; }

        /// <summary>
        /// 驳回日期
        /// </summary>
        public DateTime? RejectTime { get; set; }

        /// <summary>
        /// 撤件日期
        /// </summary>
        public DateTime? RevokeTime { get; set; }

        /// <summary>
        /// 仲裁部门结案日期
        /// </summary>
        public DateTime? ConfirmDate
        {
            get { return m_confirmdate; }
            set { m_confirmdate = value; }
        }

        /// <summary>
        /// 相差时效
        /// </summary>
        public int? ProblemApplyHours { get; set; }

        /// <summary>
        /// 责任件处理人
        /// </summary>
        public string ProcessUserName
        {
            get { return m_processusername; }
            set { m_processusername = value; }
        }

        /// <summary>
        /// 责任件处理人代码
        /// </summary>
        public string ProcessUserCode
        {
            get { return m_processusercode; }
            set { m_processusercode = value; }
        }

        /// <summary>
        /// 二级上报件量
        /// </summary>
        public int? UpProblemount { get; set; }

        /// <summary>
        /// 问题件量
        /// </summary>
        public int? LiabilitysCount { get; set; }

        /// <summary>
        /// 问题件所占比例
        /// </summary>
        public string HoursPoint { get; set; }

        /// <summary>
        /// 仲裁提件量
        /// </summary>
        public int? ARBITRAGECount { get; set; }

        /// <summary>
        /// 责任提件量
        /// </summary>
        public int? LIABILITYSCount { get; set; }

        /// <summary>
        /// 未处理问题件量
        /// </summary>
        public int? UnprocessedCount { get; set; }

        /// <summary>
        /// 责任提件占比
        /// </summary>
        public string LIABILITYSPoint { get; set; }

        /// <summary>
        /// 未处理占比
        /// </summary>
        public string UnprocessedCompletePoint { get; set; }

        /// <summary>
        /// 已完结量
        /// </summary>
        public int? CompletedCount { get; set; }

        /// <summary>
        /// 待处理量
        /// </summary>
        public int? BeProcessedCount { get; set; }

        /// <summary>
        /// 处理中量
        /// </summary>
        public int? ProcessingCount { get; set; }

        /// <summary>
        /// 驳回量
        /// </summary>
        public int? REJECTCount { get; set; }

        /// <summary>
        /// 撤件量量
        /// </summary>
        public int? REVOKEECount { get; set; }


        /// <summary>
        /// 内件不足量
        /// </summary>
        public int? ShortInternalsCount { get; set; }

        /// <summary>
        /// 内件破损量
        /// </summary>
        public int? DamagedInternalPartsCount { get; set; }

        /// <summary>
        /// 内件沾染量
        /// </summary>
        public int? InternalPollutionCount { get; set; }

        /// <summary>
        /// 内件不符量
        /// </summary>
        public int? InternalNotmatchCount { get; set; }

        /// <summary>
        /// 丢失量
        /// </summary>
        public int? LostCount { get; set; }

        /// <summary>
        /// 延误量
        /// </summary>
        public int? DelayCount { get; set; }

        /// <summary>
        /// 一星量
        /// </summary>
        public int? Evaluation1 { get; set; }

        /// <summary>
        /// 二星量
        /// </summary>
        public int? Evaluation2 { get; set; }

        /// <summary>
        /// 三星量
        /// </summary>
        public int? Evaluation3 { get; set; }

        /// <summary>
        /// 四星量
        /// </summary>
        public int? Evaluation4 { get; set; }

        /// <summary>
        /// 五星量
        /// </summary>
        public int? Evaluation5 { get; set; }

        /// <summary>
        /// 所有的量
        /// </summary>
        public int? EvaluationAllCount { get; set; }

    }
}
