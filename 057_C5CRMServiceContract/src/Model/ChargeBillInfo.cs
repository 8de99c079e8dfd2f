/*
 * Holds one charge bill record: the responsible station, area, province and branch, the counts and
 * amounts charged, the bill state, the billing period and several call metrics. It extends
 * CrmExtendInfo and adds only properties. Each property reads or writes its own private field,
 * with no check, conversion or side effect. Codes such as BillType, ChargeState and DeleteTag are
 * plain integers, so the ranges in their comments hold only if whoever fills the object keeps
 * them. Non-nullable value fields start at their defaults: an unset amount reads 0 and an unset
 * period date reads DateTime.MinValue.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 计费单记录实体对象
    /// </summary>
    public class ChargeBillInfo:CrmExtendInfo
    {
        /// <summary>
        /// 计费单号，MT20111231****
        /// </summary>
        private string m_billNo;
        /// <summary>
        /// The MT-prefixed pattern described above is not enforced; any string, or null, is stored
        /// as given.
        /// </summary>
        public string BillNo
        {
            get { return m_billNo; }
            set { m_billNo = value; }
        }
        /// <summary>
        /// 1=电话计费账单/2=运单计费账单
        /// </summary>
        private int? m_billType;
        /// <summary>
        /// Nullable, so null means the type was not set; values other than 1 and 2 are accepted
        /// unchanged.
        /// </summary>
        public int? BillType
        {
            get { return m_billType; }
            set { m_billType = value; }
        }
        /// <summary>
        /// 责任网点编码
        /// </summary>
        private string m_dutyStationCode;
        public string DutyStationCode
        {
            get { return m_dutyStationCode; }
            set { m_dutyStationCode = value; }
        }
        /// <summary>
        /// 责任网点名称
        /// </summary>
        private string m_dutyStationName;
        public string DutyStationName
        {
            get { return m_dutyStationName; }
            set { m_dutyStationName = value; }
        }

        /// <summary>
        /// 责任运单数
        /// </summary>
        private Decimal? m_dutyCount;
        /// <summary>
        /// A nullable decimal, unlike ChargeCount below, so null and 0 are distinct and readers
        /// must handle null before doing arithmetic.
        /// </summary>
        public Decimal? DutyCount
        {
            get { return m_dutyCount; }
            set { m_dutyCount = value; }
        }
        /// <summary>
        /// 责任金额
        /// </summary>
        private Decimal? m_dutyMoney;
        /// <summary>
        /// The nullable counterpart of ChargeMoney. The class does not keep the two in step, so
        /// setting one leaves the other unchanged.
        /// </summary>
        public Decimal? DutyMoney
        {
            get { return m_dutyMoney; }
            set { m_dutyMoney = value; }
        }

        /// <summary>
        /// 责任片区代码
        /// </summary>
        private string m_managementArea;
        /// <summary>
        /// The property and its backing field have different names: DutyManagementArea reads
        /// m_managementArea.
        /// </summary>
        public string DutyManagementArea
        {
            get { return m_managementArea; }
            set { m_managementArea = value; }
        }
        /// <summary>
        /// 责任片区名称
        /// </summary>
        private string m_managementAreaName;
        public string DutyManagementAreaName
        {
            get { return m_managementAreaName; }
            set { m_managementAreaName = value; }
        }

        /// <summary>
        /// 责任省代码
        /// </summary>
        private string m_provCode;
        /// <summary>
        /// DutyProvince returns m_provCode, the province code rather than its name; the name is in
        /// DutyProvinceName.
        /// </summary>
        public string DutyProvince
        {
            get { return m_provCode; }
            set { m_provCode = value; }
        }
        /// <summary>
        /// 责任省名称
        /// </summary>
        private string m_provName;
        public string DutyProvinceName
        {
            get { return m_provName; }
            set { m_provName = value; }
        }
        /// <summary>
        /// 责任机构
        /// </summary>
        private string m_dutyBranch;
        public string DutyBranch
        {
            get { return m_dutyBranch; }
            set { m_dutyBranch = value; }
        }

        /// <summary>
        /// 责任机构名称
        /// </summary>
        private string m_dutyBranchName;
        public string DutyBranchName
        {
            get { return m_dutyBranchName; }
            set { m_dutyBranchName = value; }
        }
        /// <summary>
        /// 计费状态 0=新计费单/1=已确认/2=已作废/3=已发送总部
        /// </summary>
        private int? m_chargeState;
        /// <summary>
        /// The comment above gives 0 to 3, but any int or null is stored, and moves between states
        /// are not checked here.
        /// </summary>
        public int? ChargeState
        {
            get { return m_chargeState; }
            set { m_chargeState = value; }
        }

        /// <summary>
        /// 计费时间/创建时间
        /// </summary>
        private DateTime? m_billTime;
        /// <summary>
        /// Nullable, unlike BillStartTime and BillEndTime, so a bill with no recorded creation time
        /// can be represented.
        /// </summary>
        public DateTime? BillTime
        {
            get { return m_billTime; }
            set { m_billTime = value; }
        }
        /// <summary>
        /// 账单起始时间
        /// </summary>
        private DateTime m_billStartTime;
        /// <summary>
        /// Not nullable, so an object whose start time was never set reads DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime BillStartTime
        {
            get { return m_billStartTime; }
            set { m_billStartTime = value; }
        }
        /// <summary>
        /// 账单结束时间
        /// </summary>
        private DateTime m_billEndTime;
        /// <summary>
        /// This also defaults to DateTime.MinValue, and nothing here checks that it falls after
        /// BillStartTime.
        /// </summary>
        public DateTime BillEndTime
        {
            get { return m_billEndTime; }
            set { m_billEndTime = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string m_remark;
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }
        /// <summary>
        /// 逻辑删除标识,0正常，1已删除
        /// </summary>
        private int deleteTag = 0;
        /// <summary>
        /// The field starts at 0, so a new object counts as not deleted until DeleteTag is set to
        /// 1.
        /// </summary>
        public int DeleteTag
        {
            get { return deleteTag; }
            set { deleteTag = value; }
        }


        /// <summary>
        /// 扩展字段1
        /// </summary>
        private string m_extendFiled1;
        public string ExtendFiled1
        {
            get { return m_extendFiled1; }
            set { m_extendFiled1 = value; }
        }
        /// <summary>
        /// 扩展字段2
        /// </summary>
        private string m_extendFiled2;
        public string ExtendFiled2
        {
            get { return m_extendFiled2; }
            set { m_extendFiled2 = value; }
        }
        /// <summary>
        /// 扩展字段3
        /// </summary>
        private string m_extendFiled3;
        public string ExtendFiled3
        {
            get { return m_extendFiled3; }
            set { m_extendFiled3 = value; }
        }

        /// <summary>
        /// 计费类型
        /// ///最终计费类型名称/ 确认/异常确认/拒绝确认/客户取消/客户拒绝取消
        /// </summary>
        private string m_chargeType;
        public string ChargeType
        {
            get { return m_chargeType; }
            set { m_chargeType = value; }
        }
        /// <summary>
        /// 责任通话数/责任运单数
        /// </summary>
        private decimal m_chargeCount;
        /// <summary>
        /// Not nullable, so it reads 0 when unset. Its comment allows either a call count or a
        /// waybill count, in line with the two BillType values.
        /// </summary>
        public decimal ChargeCount
        {
            get { return m_chargeCount; }
            set { m_chargeCount = value; }
        }
        /// <summary>
        ///责任金额
        /// </summary>
        private decimal m_chargeMoney;
        public decimal ChargeMoney
        {
            get { return m_chargeMoney; }
            set { m_chargeMoney = value; }
        }
        /// <summary>
        /// 最终责任金额
        /// </summary>
        private decimal m_finalChargeMoney;
        /// <summary>
        /// Stored separately from ChargeMoney; this class does not derive one from the other, so
        /// both must be set.
        /// </summary>
        public decimal FinalChargeMoney
        {
            get { return m_finalChargeMoney; }
            set { m_finalChargeMoney = value; }
        }
        /// <summary>
        /// 接通率
        /// </summary>
        private string m_connectionRate;
        /// <summary>
        /// The rate and duration fields are text, so any numeric format or parsing is left to the
        /// code that fills or reads them.
        /// </summary>
        public string ConnectionRate
        {
            get { return m_connectionRate; }
            set { m_connectionRate = value; }
        }
        /// <summary>
        /// 满线时长
        /// </summary>
        private string m_fullLineLength;
        public string FullLineLength
        {
            get { return m_fullLineLength; }
            set { m_fullLineLength = value; }
        }
        /// <summary>
        /// 常规链路
        /// </summary>
        private string m_regularChain;
        public string RegularChain
        {
            get { return m_regularChain; }
            set { m_regularChain = value; }
        }
        /// <summary>
        /// 通话时长
        /// </summary>
        private string call_dur_times;
        public string Calldurtimes
        {
            get { return call_dur_times; }
            set { call_dur_times = value; }
        }
        /// <summary>
        /// 是否发送邮件标识
        /// </summary>
        private string dutyBranchStatus;
        public string DutyBranchStatus
        {
            get { return dutyBranchStatus; }
            set { dutyBranchStatus = value; }
        }

        /// <summary>
        /// 账单生成开始时间
        /// </summary>
        private DateTime? m_billCreateStartTime;
        /// <summary>
        /// Nullable bounds on when the bill was created, separate from the billing period in
        /// BillStartTime and BillEndTime.
        /// </summary>
        public DateTime? BillCreateStartTime
        {
            get { return m_billCreateStartTime; }
            set { m_billCreateStartTime = value; }
        }
        /// <summary>
        /// 账单生成截至时间
        /// </summary>
        private DateTime? m_billCreateEndTime;
        public DateTime? BillCreateEndTime
        {
            get { return m_billCreateEndTime; }
            set { m_billCreateEndTime = value; }
        }

        /// <summary>
        /// 计费流水号
        /// </summary>
        private List<string> extend7;
        /// <summary>
        /// The getter returns the stored list itself, so adding to the returned list changes this
        /// object; the list is null until assigned.
        /// </summary>
        public List<string> Extend7
        {
            get { return extend7; }
            set { extend7 = value; }
        }
        /// <summary>
        /// 计费类型编码
        /// </summary>
        private int? m_chargeFeeTypeCode;
        /// <summary>
        /// The charge type code and name are separate fields, and nothing ties ChargeFeeTypeCode to
        /// ChargeFeeTypeName or to ChargeType.
        /// </summary>
        public int? ChargeFeeTypeCode
        {
            get { return m_chargeFeeTypeCode; }
            set { m_chargeFeeTypeCode = value; }
        }
        /// <summary>
        /// 计费类型名称
        /// </summary>
        private string m_chargeFeeTypeName;
        public string ChargeFeeTypeName
        {
            get { return m_chargeFeeTypeName; }
            set { m_chargeFeeTypeName = value; }
        }
    }
    
}
