/*
 * Holds one complaint entry: order and waybill numbers, customer contact details, who registered
 * it and where, its business type, complaint type, source and process state, who last updated it,
 * and three spare strings. Every member up to Extend3 is a get/set pair over a private field with
 * no checks. StartTime, EndTime and RegistOrgCodeList are auto-properties. Nothing in the class
 * links those three to RegistTime or RegistOrgCode, and nothing checks any of them against each
 * other.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    public class InternationalComplaintDirectoryInfo
    {
        private string id;
        private string orderNo;
        private string waybillNo;
        private string customerName;
        private string customerMobile;
        private string customerTel;
        private string registerCode;
        private string registerName;
        private string registOrgCode;
        private string registOrgName;
        /// <summary>
        /// Nullable, so null means no registration time was set, which differs from the
        /// DateTime.MinValue that a non-nullable field would report.
        /// </summary>
        private DateTime? registTime;
        /// <summary>
        /// Business type, complaint type, source id and process state are codes kept as nullable
        /// decimals, so null means unset and stays distinct from a code of 0.
        /// </summary>
        private decimal? businessType;
        private decimal? complaintType;
        private decimal? complaintSourceId;
        private string complaintSourceName;
        private decimal? processState;
        private DateTime? updateTime;
        private string updateUserCode;
        private string updateUserName;
        private string updateOrgCode;
        private string updateOrgName;
        /// <summary>
        /// Three free-form strings that this class gives no meaning to. They default to null.
        /// </summary>
        private string extend1;
        private string extend2;
        private string extend3;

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

        public decimal? ComplaintType
        {
            get { return complaintType; }
            set { complaintType = value; }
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

        public decimal? ProcessState
        {
            get { return processState; }
            set { processState = value; }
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

        public string Extend1
        {
            get { return extend1; }
            set { extend1 = value; }
        }

        public string Extend2
        {
            get { return extend2; }
            set { extend2 = value; }
        }

        public string Extend3
        {
            get { return extend3; }
            set { extend3 = value; }
        }

        /// <summary>
        /// No check keeps StartTime at or before EndTime. Either may be null, one may be set alone,
        /// and EndTime may come before StartTime.
        /// </summary>
        public DateTime? EndTime { get; set; }

        public DateTime? StartTime { get; set; }

        /// <summary>
        /// Defaults to null, not an empty list. The auto-property keeps the reference it is given,
        /// so later changes to that list show through this property.
        /// </summary>
        public IList<string> RegistOrgCodeList { get; set; }
    }
}
