/*
 * Holds one consultation record: order, waybill and customer details, a phone record id,
 * registration, business type and source, a remark, a two-level problem classification, who
 * accepted it, completion and update details, process and quality states, sending and
 * superior-branch organisations, a send flag and three spare strings. Every property is a plain
 * get/set pair over its private field, with no validation, defaults or cross-field rules. Unlike
 * InternationalComplaintDirectoryInfo, it has no complaint type and none of the StartTime, EndTime
 * or RegistOrgCodeList members.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    public class InternationalConsultQueryInfo
    {
        private string id;
        private string orderNo;
        private string waybillNo;
        private string customerName;
        /// <summary>
        /// Kept as a nullable decimal code rather than a string, so null means not given and 0 is a
        /// separate value.
        /// </summary>
        private decimal? customerSex;
        /// <summary>
        /// Customer contact is split across CustomerMobile, CustomerTel and TelRecordId, all plain
        /// strings with no format check.
        /// </summary>
        private string customerMobile;
        private string customerTel;
        private string telRecordId;
        private string registerCode;
        private string registerName;
        private string registOrgCode;
        private string registOrgName;
        /// <summary>
        /// Nullable, so an unset registration time reads as null rather than DateTime.MinValue.
        /// </summary>
        private DateTime? registTime;
        private decimal? businessType;
        /// <summary>
        /// The source is held twice, as a nullable decimal id and as a name, and nothing here keeps
        /// the two in step.
        /// </summary>
        private decimal? complaintSourceId;
        private string complaintSourceName;
        private string remarkContent;
        /// <summary>
        /// The problem classification has two levels, each stored as an id plus a name. Setting an
        /// id does not update its name, so a pair matches only if both are written together.
        /// </summary>
        private decimal? bigProblemId;
        private string bigProblemName;
        private decimal? smallProblemId;
        private string smallProblemName;
        /// <summary>
        /// The accept fields hold a user and an org as separate code and name strings, like the
        /// register and update fields. Nothing ties a code to its name.
        /// </summary>
        private string acceptUserCode;
        private string acceptUserName;
        private string acceptOrgCode;
        private string acceptOrgName;
        /// <summary>
        /// Null until a completion time is set. Nothing orders CompleteTime against RegistTime or
        /// UpdateTime.
        /// </summary>
        private DateTime? completeTime;
        private DateTime? updateTime;
        private string updateUserCode;
        private string updateUserName;
        private string updateOrgCode;
        private string updateOrgName;
        /// <summary>
        /// Process and quality states are separate nullable decimal codes, each with null meaning
        /// unset. Setting one leaves the other unchanged.
        /// </summary>
        private decimal? processState;
        private decimal? qualityState;
        /// <summary>
        /// The send and superior-branch organisations follow the same code-plus-name pattern and
        /// are stored as given.
        /// </summary>
        private string sendOrgCode;
        private string sendOrgName;
        private string superBranchCode;
        private string superBranchName;
        /// <summary>
        /// IsSendCalderen is a decimal flag, nullable, so three states are possible: null, and
        /// whatever codes callers use.
        /// </summary>
        private decimal? isSendCalderen;
        /// <summary>
        /// These spare strings are named Extned1 to Extned3, not Extend1 to Extend3 as in
        /// InternationalComplaintDirectoryInfo, so mapping between the two models has to pair them
        /// by name.
        /// </summary>
        private string extned1;
        private string extned2;
        private string extned3;

        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        public string OrderNo
        {
            get { return orderNo; }
            set { orderNo = value; }
        }

        public string WaybillNo
        {
            get { return waybillNo; }
            set { waybillNo = value; }
        }

        public string CustomerName
        {
            get { return customerName; }
            set { customerName = value; }
        }

        public decimal? CustomerSex
        {
            get { return customerSex; }
            set { customerSex = value; }
        }

        public string CustomerMobile
        {
            get { return customerMobile; }
            set { customerMobile = value; }
        }

        public string CustomerTel
        {
            get { return customerTel; }
            set { customerTel = value; }
        }

        public string TelRecordId
        {
            get { return telRecordId; }
            set { telRecordId = value; }
        }

        public string RegisterCode
        {
            get { return registerCode; }
            set { registerCode = value; }
        }

        public string RegisterName
        {
            get { return registerName; }
            set { registerName = value; }
        }

        public string RegistOrgCode
        {
            get { return registOrgCode; }
            set { registOrgCode = value; }
        }

        public string RegistOrgName
        {
            get { return registOrgName; }
            set { registOrgName = value; }
        }

        public DateTime? RegistTime
        {
            get { return registTime; }
            set { registTime = value; }
        }

        public decimal? BusinessType
        {
            get { return businessType; }
            set { businessType = value; }
        }

        public decimal? ComplaintSourceId
        {
            get { return complaintSourceId; }
            set { complaintSourceId = value; }
        }

        public string ComplaintSourceName
        {
            get { return complaintSourceName; }
            set { complaintSourceName = value; }
        }

        public string RemarkContent
        {
            get { return remarkContent; }
            set { remarkContent = value; }
        }

        public decimal? BigProblemId
        {
            get { return bigProblemId; }
            set { bigProblemId = value; }
        }

        public string BigProblemName
        {
            get { return bigProblemName; }
            set { bigProblemName = value; }
        }

        public decimal? SmallProblemId
        {
            get { return smallProblemId; }
            set { smallProblemId = value; }
        }

        public string SmallProblemName
        {
            get { return smallProblemName; }
            set { smallProblemName = value; }
        }

        public string AcceptUserCode
        {
            get { return acceptUserCode; }
            set { acceptUserCode = value; }
        }

        public string AcceptUserName
        {
            get { return acceptUserName; }
            set { acceptUserName = value; }
        }

        public string AcceptOrgCode
        {
            get { return acceptOrgCode; }
            set { acceptOrgCode = value; }
        }

        public string AcceptOrgName
        {
            get { return acceptOrgName; }
            set { acceptOrgName = value; }
        }

        public DateTime? CompleteTime
        {
            get { return completeTime; }
            set { completeTime = value; }
        }

        public DateTime? UpdateTime
        {
            get { return updateTime; }
            set { updateTime = value; }
        }

        public string UpdateUserCode
        {
            get { return updateUserCode; }
            set { updateUserCode = value; }
        }

        public string UpdateUserName
        {
            get { return updateUserName; }
            set { updateUserName = value; }
        }

        public string UpdateOrgCode
        {
            get { return updateOrgCode; }
            set { updateOrgCode = value; }
        }

        public string UpdateOrgName
        {
            get { return updateOrgName; }
            set { updateOrgName = value; }
        }

        public decimal? ProcessState
        {
            get { return processState; }
            set { processState = value; }
        }

        public decimal? QualityState
        {
            get { return qualityState; }
            set { qualityState = value; }
        }

        public string SendOrgCode
        {
            get { return sendOrgCode; }
            set { sendOrgCode = value; }
        }

        public string SendOrgName
        {
            get { return sendOrgName; }
            set { sendOrgName = value; }
        }

        public string SuperBranchCode
        {
            get { return superBranchCode; }
            set { superBranchCode = value; }
        }

        public string SuperBranchName
        {
            get { return superBranchName; }
            set { superBranchName = value; }
        }

        /// <summary>
        /// Passes any decimal value or null straight through. No set of allowed codes is enforced
        /// here.
        /// </summary>
        public decimal? IsSendCalderen
        {
            get { return isSendCalderen; }
            set { isSendCalderen = value; }
        }

        public string Extned1
        {
            get { return extned1; }
            set { extned1 = value; }
        }

        public string Extned2
        {
            get { return extned2; }
            set { extned2 = value; }
        }

        public string Extned3
        {
            get { return extned3; }
            set { extned3 = value; }
        }
    }
}
