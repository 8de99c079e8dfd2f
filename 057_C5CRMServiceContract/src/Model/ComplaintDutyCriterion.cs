/*
 * Carries the conditions for searching complaint duty records: the duty's own fields, the
 * responsible station and region codes, money amounts with a min and max range, several paired
 * time windows, and lists of stations, bill numbers and state ids. Most properties wrap one
 * private field, and the later ones are auto-properties. None of them validates input or relates
 * one property to another. Nullable members stay null until set, while DeleteTag and the list
 * members behave as noted on them.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 投诉责任信息查询类
    /// </summary>
    public class ComplaintDutyCriterion : CrmExtendCriterion
    {
        #region 成员变量
        private string m_id;
        //新增运单号或订单号查询条件
        private string wayBillOrOrderNo;
        private string m_complaintId;
        /// <summary>
        /// Nullable, so an unset duty type is null rather than 0.
        /// </summary>
        private int? m_dutyType;
        private string m_stationCode;
        private string m_processContent;
        /// <summary>
        /// Money values here are double?, unlike the decimal amounts in the charge bill search
        /// class, so a value such as 0.1 is not stored exactly.
        /// </summary>
        private double? m_dutyMoney;
        private string m_processUserCode;
        private string m_processUserName;
        /// <summary>
        /// RegisterStartTime and RegisterEndTime form a window with no check that the start comes
        /// first; these fields also lack the m_ prefix.
        /// </summary>
        private DateTime? registerStartTime;
        private DateTime? registerEndTime;
        private DateTime? m_processStartTime;
        private DateTime? m_processEndTime;
        private string m_processStationCode;
        private int? m_appealCount;
        private int? m_stateId;
        /// <summary>
        /// Initialised to 0 and not nullable, so every new criterion carries DeleteTag 0 until it
        /// is changed; it cannot be left unset.
        /// </summary>
        private int deleteTag = 0;
        private DateTime? m_lastReplyTime;
        private string m_remark;
        private DateTime? m_completeStartTime;
        private DateTime? m_completeEndTime;
        private string m_provCode;
        private string m_managementArea;
        private int? m_appealType;
        private double? m_OriginalDutyMoney;
        /// <summary>
        /// DutyMinMoney and DutyMaxMoney bound a money range; either may be left null, and nothing
        /// enforces that the minimum is not above the maximum.
        /// </summary>
        private double? m_dutyMinMoney;
        private double? m_dutyMaxMoney;
        /// <summary>
        /// List fields are null until assigned, because the class never creates them.
        /// </summary>
        private List<string> m_dutyStationList;//责任网点
        private double m_dutyRate;
        private string m_BillNo;
        private DateTime? m_billStartTime;
        private DateTime? m_billEndTime;
        /// <summary>
        /// A bill number list, separate from the single BillNo string; both may be set at once.
        /// </summary>
        private List<string> m_billNoList;
        
        #endregion

        #region  属性
        /// <summary>
        /// 主键
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        public string WayBillOrOrderNo
        {
            get { return wayBillOrOrderNo; }
            set { wayBillOrOrderNo = value; }
        }
        /// <summary>
        /// 投诉ID
        /// </summary>
        public string ComplaintId
        {
            get { return m_complaintId; }
            set { m_complaintId = value; }
        }
        /// <summary>
        /// 责任类型
        /// </summary>
        public int? DutyType
        {
            get { return m_dutyType; }
            set { m_dutyType = value; }
        }
        /// <summary>
        /// 责任网点
        /// </summary>
        public string StationCode
        {
            get { return m_stationCode; }
            set { m_stationCode = value; }
        }
        /// <summary>
        /// 处理内容
        /// </summary>
        public string ProcessContent
        {
            get { return m_processContent; }
            set { m_processContent = value; }
        }
        /// <summary>
        /// 责任金额
        /// </summary>
        public double? DutyMoney
        {
            get { return m_dutyMoney; }
            set { m_dutyMoney = value; }
        }
        /// <summary>
        /// 处理人工号
        /// </summary>
        public string ProcessUserCode
        {
            get { return m_processUserCode; }
            set { m_processUserCode = value; }
        }
        /// <summary>
        /// 处理人姓名
        /// </summary>
        public string ProcessUserName
        {
            get { return m_processUserName; }
            set { m_processUserName = value; }
        }

        public DateTime? RegisterStartTime
        {
            get { return registerStartTime; }
            set { registerStartTime = value; }
        }
        /// <summary>
        /// Same window pattern as RegisterStartTime; only the brace layout differs.
        /// </summary>
        public DateTime? RegisterEndTime {
            get {
                return registerEndTime;
            }
            set {
                registerEndTime = value;
            }
        }
        /// <summary>
        /// 处理开始时间
        /// </summary>
        public DateTime? ProcessStartTime
        {
            get { return m_processStartTime; }
            set { m_processStartTime = value; }
        }
        /// <summary>
        /// 处理结束时间
        /// </summary>
        public DateTime? ProcessEndTime
        {
            get { return m_processEndTime; }
            set { m_processEndTime = value; }
        }
        /// <summary>
        /// 处理站点
        /// </summary>
        public string ProcessStationCode
        {
            get { return m_processStationCode; }
            set { m_processStationCode = value; }
        }
        /// <summary>
        /// 申诉次数
        /// </summary>
        public int? AppealCount
        {
            get { return m_appealCount; }
            set { m_appealCount = value; }
        }
        /// <summary>
        /// 责任状态Id
        /// </summary>
        public int? StateId
        {
            get { return m_stateId; }
            set { m_stateId = value; }
        }
        /// <summary>
        /// 删除标志
        /// </summary>
        public int DeleteTag
        {
            get { return deleteTag; }
            set { deleteTag = value; }
        }
        /// <summary>
        /// 最后一次回复时间
        /// </summary>
        public DateTime? LastReplyTime
        {
            get { return m_lastReplyTime; }
            set { m_lastReplyTime = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }
        /// <summary>
        /// 完成时间查询开始时间
        /// </summary>
        public DateTime? CompleteStartTime
        {
            get { return m_completeStartTime; }
            set { m_completeStartTime = value; }
        }
        /// <summary>
        /// 完成时间查询结束时间
        /// </summary>
        public DateTime? CompleteEndTime
        {
            get { return m_completeEndTime; }
            set { m_completeEndTime = value; }
        }
        /// <summary>
        /// 责任省区编码
        /// </summary>
        public string ProvCode
        {
            get { return m_provCode; }
            set { m_provCode = value; }
        }
        /// <summary>
        /// 责任片区编码
        /// </summary>
        public string ManagementArea
        {
            get { return m_managementArea; }
            set { m_managementArea = value; }
        }
        /// <summary>
        /// 申诉状态 0-待申诉 1-申诉中
        /// </summary>
        public int? AppealType
        {
            // The documented values are 0 and 1, but any int or null is accepted.
            get { return m_appealType; }
            set { m_appealType = value; }
        }
        /// <summary>
        /// 原始责任金额
        /// </summary>
        public double? OriginalDutyMoney
        {
            get { return m_OriginalDutyMoney; }
            set { m_OriginalDutyMoney = value; }
        }
        /// <summary>
        /// 责任金额的最小值
        /// </summary>
        public double? DutyMinMoney
        {
            get { return m_dutyMinMoney; }
            set { m_dutyMinMoney = value; }
        }
        /// <summary>
        /// 责任金额的最大值
        /// </summary>
        public double? DutyMaxMoney
        {
            get { return m_dutyMaxMoney; }
            set { m_dutyMaxMoney = value; }
        }
        /// <summary>
        /// 责任网点集合(查询条件使用)
        /// </summary>
        public List<string> DutyStationList
        {
            // Returns the caller's own list object, not a copy, so later changes the caller makes
            // to that list show up in this criterion.
            get { return m_dutyStationList; }
            set { m_dutyStationList = value; }
        }
        /// <summary>
        /// 责任比例(默认为1，系统一次分配不需要做责任比例)
        /// </summary>
        public double DutyRate
        {
            get { return m_dutyRate; }
            set { m_dutyRate = value; }
        }
        /// <summary>
        /// 方便查询责任对应的扣费单用的
        /// </summary>
        public string BillNo
        {
            get { return m_BillNo; }
            set { m_BillNo = value; }
        }

        /// <summary>
        /// 查询"开单时间 "使用
        /// </summary>
        public DateTime? BillStartTime {
            get {
                return m_billStartTime;
            }
            set {
                m_billStartTime = value;
            }
        }
        /// <summary>
        /// 查询"开单时间 "使用
        /// </summary>
        public DateTime? BillEndTime
        {
            // BillStartTime and BillEndTime form the bill time window; nothing checks their order.
            get
            {
                return m_billEndTime;
            }
            set
            {
                m_billEndTime = value;
            }
        }
    
        /// <summary>
        /// 扣费单状态编号
        /// </summary>
        public List<string> BillNoList {
            get {
                return m_billNoList;
            }
            set {
                m_billNoList = value;
            }
        }
        /// <summary>
        /// 责任网点集合
        /// </summary>
        public List<string> StationCodeList{
            // An auto-property holding another station code list, separate from DutyStationList;
            // the two are not merged here.
            get; set;
        }

        /// <summary>
        /// 轻松约收件发件天数（轻约使用）
        /// </summary>
        public string LhReceiveSendDay
        {
            // A string, not a number, so the day count is carried as text.
            get; set;
        }

        //编号集合
        /// <summary>
        /// 责任状态编号集合
        /// </summary>
        public List<int> StateIdList
        {
            // A state id list kept alongside the single StateId; both may be given.
            get; set;
        }

        //查询裁定时间范围
        public DateTime? VerifyStartTime
        {
            // VerifyStartTime and VerifyEndTime form a window held in auto-properties, again with
            // no order check.
            get; set;
        }

        public DateTime? VerifyEndTime
        {
            get; set;
        }
        #endregion
    }
}
