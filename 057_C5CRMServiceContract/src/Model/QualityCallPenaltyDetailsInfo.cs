/*
 * Describes one penalty detail raised from a quality roll call: the named station, the approving
 * station, how late the response was and the amount that applies, plus update and approval audit
 * fields. Unlike most models in this namespace it declares no base class, so it carries only the
 * members shown here. Each property reads and writes one private field with no checks. The counts,
 * amount and minutes are non-nullable ints that read as zero until set, while the times are
 * nullable. Nothing in the class computes IntervalOfTime from AsOfTheTime and ActualTime, or
 * PenaltyAmount from the cumulative count; those values arrive already filled.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    public class QualityCallPenaltyDetailsInfo 
    {
        private string id;
        /// <summary>
        /// 主键
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        private string rectificationId;

        /// <summary>
        /// 整改编号
        /// </summary>
        public string RectificationId
        {
            get { return rectificationId; }
            set { rectificationId = value; }
        }
        private string namedStationCode;
        /// <summary>
        /// 点名的网点编码
        /// </summary>
        public string NamedStationCode
        {
            get { return namedStationCode; }
            set { namedStationCode = value; }
        }
        private string auditStationCode;
        /// <summary>
        /// 审批网点编码
        /// </summary>
        public string AuditStationCode
        {
            get { return auditStationCode; }
            set { auditStationCode = value; }
        }
        private string namedStationName;
        /// <summary>
        /// 点名网点
        /// </summary>
        public string NamedStationName
        {
            get { return namedStationName; }
            set { namedStationName = value; }
        }
        /// <summary>
        /// FillInForm is a plain int here but int? in QualityRollCallInfo, so copying a null from a
        /// roll call needs the caller to choose a default such as 0.
        /// </summary>
        private int fillInForm;
        /// <summary>
        /// 未填写表格
        /// </summary>
        public int FillInForm
        {
            get { return fillInForm; }
            set { fillInForm = value; }
        }
        private DateTime? createTime;

        /// <summary>
        /// 产生的时间
        /// </summary>
        public DateTime? CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }

        /// <summary>
        /// The public name is spelled ContiunousCumulativeNumber while its field is
        /// continuousCumulativeNumber; code that binds by property name must use the public
        /// spelling.
        /// </summary>
        private int continuousCumulativeNumber;
        /// <summary>
        /// 累计第几次，且为处罚网点
        /// </summary>
        public int ContiunousCumulativeNumber
        {
            get { return continuousCumulativeNumber; }
            set { continuousCumulativeNumber = value; }
        }
        /// <summary>
        /// PenaltyAmount is an int here, while QualityRectificationInformationInfo holds it as
        /// double?, so this type cannot carry a fractional amount.
        /// </summary>
        private int penaltyAmount;
        /// <summary>
        /// 处罚金额
        /// </summary>
        public int PenaltyAmount
        {
            get { return penaltyAmount; }
            set { penaltyAmount = value; }
        }
        private DateTime? asOfTheTime;
        /// <summary>
        /// 截至时间
        /// </summary>
        public DateTime? AsOfTheTime
        {
            get { return asOfTheTime; }
            set { asOfTheTime = value; }
        }
        private DateTime? actualTime;
        /// <summary>
        /// 实际时间
        /// </summary>
        public DateTime? ActualTime
        {
            get { return actualTime; }
            set { actualTime = value; }
        }

        /// <summary>
        /// The minutes value is stored, not calculated: for AsOfTheTime 09:00 and ActualTime 09:45
        /// a caller would set 45, but the class keeps whatever number it is given.
        /// </summary>
        private int intervalOfTime;
        /// <summary>
        /// 超时多少分钟
        /// </summary>
        public int IntervalOfTime
        {
            get { return intervalOfTime; }
            set { intervalOfTime = value; }
        }



        private string updateUserCode;
        /// <summary>
        /// 修改人工号
        /// </summary>
        public string UpdateUserCode
        {
            get { return updateUserCode; }
            set { updateUserCode = value; }
        }

        private string updateUserName;
        /// <summary>
        /// 修改人名字
        /// </summary>
        public string UpdateUserName
        {
            get { return updateUserName; }
            set { updateUserName = value; }
        }

        private DateTime? updateTime;
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? UpdateTime
        {
            get { return updateTime; }
            set { updateTime = value; }
        }
        private string updateStationCode;
        /// <summary>
        /// 修改网点编码
        /// </summary>
        public string UpdateStationCode
        {
            get { return updateStationCode; }
            set { updateStationCode = value; }
        }

        /// <summary>
        /// UpdateContent is free text describing the change; it is set separately from the update
        /// user, station and time fields.
        /// </summary>
        private string updateContent;
        /// <summary>
        /// 修改内容
        /// </summary>
        public string UpdateContent
        {
            get { return updateContent; }
            set { updateContent = value; }
        }
        private string auditUserCode;
        /// <summary>
        /// 审批人
        /// </summary>
        public string AuditUserCode
        {
            get { return auditUserCode; }
            set { auditUserCode = value; }
        }
        private string auditUserName;
        /// <summary>
        /// 审批人名字
        /// </summary>
        public string AuditUserName
        {
            get { return auditUserName; }
            set { auditUserName = value; }
        }
    }
}
