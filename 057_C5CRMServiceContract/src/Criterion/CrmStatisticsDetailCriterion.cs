using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Criterion
{
    /// <summary>
    /// 综合统计查询条件
    /// </summary>
    public class CrmStatisticsDetailCriterion
    {
        /// <summary>
        /// Backing fields for the explicitly implemented properties near the end of the class.
        /// </summary>
        private string m_outCallResultType;
        private Nullable<DateTime> _sendMessageStartTime;
        private Nullable<DateTime> _sendMessageEndTime;


        /// <summary>
        /// 统计时间为：1、投诉时间；2、投诉结束时间
        /// </summary>
        public int StatisticsDateType { get; set; }
        /// <summary>
        /// 投诉开始时间
        /// </summary>
        public DateTime  ComplaintStartTime { get; set; }
        /// <summary>
        /// 投诉结束时间
        /// </summary>
        public DateTime  ComplaintEndTime { get; set; }

        /// <summary>
        /// 投诉类型（咨询、投诉、建议）
        /// </summary>
        public int ComplaintType { get; set; }

        /// <summary>
        /// 统计站点类型：登记，归属（查询条件）
        /// </summary>
        public int StatisticsStationType { get; set; }

        /// <summary>
        /// 统计口径（包括：投诉生成数与投诉数据源，数据来源与档案库）
        /// </summary>
        public string StatisticsOrgType { get; set; }

        /// <summary>
        /// 是否分流：0是，1不是
        /// </summary>
        public int IsFenLiu { get; set; }

        /// <summary>
        /// 是否包含子网点:0是，1不是
        /// </summary>
        public int IsContainsAll { get; set; }

        /// <summary>
        /// 登记网点编码集合
        /// </summary>
        public IList<string> RegisterStationType { get; set; }

        /// <summary>
        /// 投诉站点编码集合
        /// </summary>
        public List<string> ComplaintStationCodeList { get; set; }

        /// <summary>
        /// 统计类型
        /// </summary>
        public int StatisticsType { get; set; }

        /// <summary>
        /// 登记网点编码集合
        /// </summary>
        public List<string> RegistStationCodeList { get; set; }

        /// <summary>
        /// 投诉来源,人工接入、快递员投诉、90、邮件等等
        /// </summary>
        public Nullable<int> ComplaintSourceCode { get; set; }

        /// <summary>
        /// 登记网点CODE
        /// </summary>
        public string RegisterStationCode { get; set; }

        /// <summary>
        /// 投诉网点CODE
        /// </summary>
        public string ComplaintStationCode { get; set; }

        /// <summary>
        /// 统计角度
        /// </summary>
        public Nullable<int> StatisticAngle { get; set; }


        /// <summary>
        /// 大问题类型
        /// </summary>
        public Nullable<int> BigProblem { get; set; }

        /// <summary>
        /// 小问题类型
        /// </summary>
        public Nullable<int> SmallProblem { get; set; }

        /// <summary>
        /// 登录网点编码
        /// </summary>
        public string StatisticsOrgCode { get; set; }
        /// <summary>
        /// 登录网点Code
        /// </summary>
        public string LoginStationCode { get; set; }
        /// <summary>
        /// 登录网点Type
        /// </summary>
        public string LoginStationType { get; set; }

        /// <summary>
        /// 投诉来源集合
        /// </summary>
        public IList<string> ComplaintSourceList { get; set; }

        /// <summary>
        /// 大问题类型集合
        /// </summary>
        public IList<string> BigProblemList { get; set; }

        /// <summary>
        /// 是否主动协取:-1否，1是
        /// </summary>
        public Nullable<int> IsActiveAssist { get; set; }

        /// <summary>
        /// 单号
        /// </summary>
        public IList<string> WaybillNoList { get; set; }


        /// <summary>
        /// 外呼结果
        /// </summary>
        public string OutCallResult { get; set; }
        /// <summary>
        /// 外呼开始时间
        /// </summary>
        public Nullable<DateTime> OutCallStartTime { get; set; }
        /// <summary>
        /// 外呼结束时间
        /// </summary>
        public Nullable<DateTime> OutCallEndTime { get; set; }

        /// <summary>
        /// 责任归属大区编码集合
        /// </summary>
        public List<string> DutyManageAreaCodeList { get; set; }

        /// <summary>
        /// 责任归属大部编码集合 
        /// </summary>
        public List<string> DutyRegionCodeList { get; set; }

        /// <summary>
        /// 责任归属分部编码集合
        /// </summary>
        public List<string> DutyBranchCodeList { get; set; }

        /// <summary>
        /// 责任归属转运部编码集合
        /// </summary>
        public List<string> DutyTransferCodeList { get; set; }
        /// <summary>
        /// 责任人员编码
        /// </summary>
        public string DutyUserCode { get; set; }

        /// <summary>
        /// 责任人员姓名
        /// </summary>
        public string DutyUserName { get; set; }

        /// <summary>
        /// 重复来电次数
        /// </summary>
        public Nullable<int> RepeatCallCount { get; set; }

        /// <summary>
        /// 外呼失败类型
        /// </summary>
        public string OutCallResultType
        {
            // Stored as a string, separate from OutCallResult; both may be set on the same query.
            get { return m_outCallResultType; }
            set { m_outCallResultType = value; }
        }

        /// <summary>
        /// 短信发送开始时间
        /// </summary>
        public DateTime? SendMessageStartTime
        {
            // Nullable, so the SMS time range can be left open; the complaint range above is a
            // non-nullable DateTime and always carries a value, DateTime.MinValue when unset.
            get { return _sendMessageStartTime; }
            set { _sendMessageStartTime = value; }
        }

        /// <summary>
        /// 短信发送结束时间
        /// </summary>
        public DateTime? SendMessageEndTime
        {
            get { return _sendMessageEndTime; }
            set { _sendMessageEndTime = value; }
        }

    }
}
