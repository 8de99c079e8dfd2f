/*
 * Carries the conditions for searching charge bills: bill identity and type, the responsible
 * station and its province, area and branch codes, charge state, several time windows, and details
 * of charges already taken. Each property reads and writes one private field with no checks.
 * Nullable members let a condition stay unset as null. ChargeCount, ChargeMoney and
 * FinalChargeMoney are plain decimals, so they hold 0 when never assigned and cannot be told apart
 * from an explicit zero.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 扣费单查询类
    /// </summary>
    public class ChargeBillCriterion : CrmExtendCriterion
    {
        #region 成员变量
        private string m_billNo;
        /// <summary>
        /// Nullable, so an unset type is null rather than 0; the documented codes are 1 and 9, but
        /// any int is accepted.
        /// </summary>
        private int? m_billType;
        private string m_dutyStationCode;
        private string m_dutyStationName;
        private decimal? m_dutyCount;
        private decimal? m_dutyMoney;
        private string m_provCode;
        private string m_managementArea;
        private string m_dutyBranch;
        /// <summary>
        /// Like the bill type, the documented codes are 0, 1 and 2, but there is no range check,
        /// and the value is null when unset.
        /// </summary>
        private int? m_chargeState;
        private DateTime? m_billTime;
        /// <summary>
        /// Two windows are kept: BillCreateStartTime with BillCreateEndTime for when the bill was
        /// opened, and BillStartTime with BillEndTime for the charge; BillTime holds a single time
        /// alongside them.
        /// </summary>
        private DateTime? m_billCreateStartTime;
        private DateTime? m_billCreateEndTime;
        private DateTime? m_billStartTime;
        private DateTime? m_billEndTime;
        private string m_remark;
        //已扣款相关信息
        private string m_chargeType;
        /// <summary>
        /// These three are not nullable, unlike the other numeric members, so a new instance
        /// reports 0 for each.
        /// </summary>
        private decimal m_chargeCount;
        private decimal m_chargeMoney;
        private decimal m_finalChargeMoney;
        /// <summary>
        /// Connection rate, full line length and regular chain are stored as strings, not numbers,
        /// so any text passes through unchanged.
        /// </summary>
        private string m_connectionRate;
        private string m_fullLineLength;
        private string m_regularChain;

        //200250大区分公司上轮次已确认

        private string dutyBranchStatus;

        /// <summary>
        /// Numeric charge subject code, separate from the string ChargeType; nothing here links the
        /// two.
        /// </summary>
        private int? m_chargeFeeTypeCode;
        #endregion

        #region  属性
        /// <summary>
        /// 扣费单编号
        /// </summary>
        public string BillNo
        {
            get { return m_billNo; }
            set { m_billNo = value; }
        }
        /// <summary>
        /// 扣费单类型 1-投诉 9-轻约
        /// </summary>
        public int? BillType
        {
            get { return m_billType; }
            set { m_billType = value; }
        }
        /// <summary>
        /// 责任网点编码
        /// </summary>
        public string DutyStationCode
        {
            get { return m_dutyStationCode; }
            set { m_dutyStationCode = value; }
        }
        /// <summary>
        /// 责任网点名称
        /// </summary>
        public string DutyStationName
        {
            get { return m_dutyStationName; }
            set { m_dutyStationName = value; }
        }
        /// <summary>
        /// 单量
        /// </summary>
        public decimal? DutyCount
        {
            get { return m_dutyCount; }
            set { m_dutyCount = value; }
        }
        /// <summary>
        /// 责任金额
        /// </summary>
        public decimal? DutyMoney
        {
            get { return m_dutyMoney; }
            set { m_dutyMoney = value; }
        }
        /// <summary>
        /// 责任省区编码
        /// </summary>
        public string DutyProvince
        {
            // DutyProvince reads and writes m_provCode; the property and field names differ, so
            // trace it by the field name.
            get { return m_provCode; }
            set { m_provCode = value; }
        }
        /// <summary>
        /// 责任片区编码
        /// </summary>
        public string DutyManagementArea
        {
            // DutyManagementArea likewise wraps m_managementArea under a different name.
            get { return m_managementArea; }
            set { m_managementArea = value; }
        }
        /// <summary>
        /// 责任大区编码
        /// </summary>
        public string DutyBranch
        {
            get { return m_dutyBranch; }
            set { m_dutyBranch = value; }
        }
        /// <summary>
        /// 扣帐状态 0-未扣 1-已扣 2-作废
        /// </summary>
        public int? ChargeState
        {
            get { return m_chargeState; }
            set { m_chargeState = value; }
        }

        /// <summary>
        /// 开单时间
        /// </summary>
        public DateTime? BillTime
        {
            get { return m_billTime; }
            set { m_billTime = value; }
        }
        /// <summary>
        /// 开单查询开始时间
        /// </summary>
        public DateTime? BillCreateStartTime
        {
            get { return m_billCreateStartTime; }
            set { m_billCreateStartTime = value; }
        }
        /// <summary>
        /// 开单查询结束时间
        /// </summary>
        public DateTime? BillCreateEndTime
        {
            get { return m_billCreateEndTime; }
            set { m_billCreateEndTime = value; }
        }
        /// <summary>
        /// 扣款查询开始时间
        /// </summary>
        public DateTime? BillStartTime
        {
            get { return m_billStartTime; }
            set { m_billStartTime = value; }
        }
        /// <summary>
        /// 扣款查询结束时间
        /// </summary>
        public DateTime? BillEndTime
        {
            get { return m_billEndTime; }
            set { m_billEndTime = value; }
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
        /// 扣款种类
        /// </summary>
        public string ChargeType
        {
            get { return m_chargeType; }
            set { m_chargeType = value; }
        }
        /// <summary>
        /// 扣款件数
        /// </summary>
        public decimal ChargeCount
        {
            // Returns 0 when never set, because the backing field is a plain decimal.
            get { return m_chargeCount; }
            set { m_chargeCount = value; }
        }
        /// <summary>
        /// 扣款金额
        /// </summary>
        public decimal ChargeMoney
        {
            get { return m_chargeMoney; }
            set { m_chargeMoney = value; }
        }
        /// <summary>
        /// 最终扣款金额
        /// </summary>
        public decimal FinalChargeMoney
        {
            get { return m_finalChargeMoney; }
            set { m_finalChargeMoney = value; }
        }
        /// <summary>
        /// 接驳率
        /// </summary>
        public string ConnectionRate
        {
            get { return m_connectionRate; }
            set { m_connectionRate = value; }
        }
        /// <summary>
        /// 全链路信息长度
        /// </summary>
        public string FullLineLength
        {
            get { return m_fullLineLength; }
            set { m_fullLineLength = value; }
        }
        /// <summary>
        /// 是否常规链路
        /// </summary>
        public string RegularChain
        {
            get { return m_regularChain; }
            set { m_regularChain = value; }
        }

        /// <summary>
        /// Wraps the string field dutyBranchStatus, which lacks the m_ prefix of the other fields;
        /// it is null until set.
        /// </summary>
        public string DutyBranchStatus
        {
            get { return dutyBranchStatus; }
            set { dutyBranchStatus = value; }
        }

        /// <summary>
        /// 扣款科目
        /// </summary>
        public int? ChargeFeeTypeCode
        {
            // Nullable, so an unset subject code is null rather than 0.
            get { return m_chargeFeeTypeCode; }
            set { m_chargeFeeTypeCode = value; }
        }
        #endregion
    }
}
