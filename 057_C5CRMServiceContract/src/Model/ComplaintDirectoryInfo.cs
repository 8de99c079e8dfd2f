/*
 * Holds a set of nullable text, number and time values as a mutable property bag with no behaviour
 * of its own. The first block of properties each read and write a private backing field with no
 * checks, conversion or side effects. The later members (StartTime, EndTime, RegistOrgCodeList,
 * ClaimState and the two ActualRegisterStation values) are auto-properties with no explicit field.
 * No member calls another, so values may be set in any order. Anything left unset stays null.
 */
using System;
using System.Collections.Generic;
using C5.Common;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// No constructor is declared, so the implicit parameterless one leaves every string, list and
    /// nullable member null. Nothing in the class checks that StartTime comes before EndTime, or
    /// that either is set at all.
    /// </summary>
    public class ComplaintDirectoryInfo
    {
        /// <summary>
        /// Backing store for Id. Like every string field here it starts as null, not as an empty
        /// string.
        /// </summary>
        private String id;

        private String orderNo;

        private String waybillNo;

        private String customerName;

        private String customerMobile;

        private String customerTel;

        private String registerCode;

        private String registerName;

        private String registOrgCode;

        private String registOrgName;

        /// <summary>
        /// Nullable, so an unset time reads back as null rather than DateTime.MinValue.
        /// </summary>
        private DateTime? registTime;

        /// <summary>
        /// A nullable decimal, so nothing here limits it to whole numbers or a fixed set. A value
        /// such as 1.5 or -3 would be stored and returned unchanged.
        /// </summary>
        private decimal? businessType;

        private decimal? complaintType;

        private decimal? complaintSourceId;

        private String complaintSourceName;

        /// <summary>
        /// Nullable decimal with no range check, stored exactly as given. Null and 0 stay distinct
        /// values.
        /// </summary>
        private decimal? processState;

        private DateTime? updateTime;

        private String updateUserCode;

        private String updateUserName;

        private String updateOrgCode;

        private String updateOrgName;

        /// <summary>
        /// The three extension strings have no fixed meaning in this class. Whatever is assigned,
        /// including null or empty, comes back unchanged.
        /// </summary>
        private String extend1;

        private String extend2;

        private String extend3;

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? EndTime { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? StartTime { get; set; }

        public String Id
        {
            get
            {
                return id;
            }
            // Assigns with no validation. Null, empty or repeated ids are all accepted, and no
            // uniqueness is enforced here.
            set
            {
                id = value;
            }
        }

        public String OrderNo
        {
            get
            {
                return orderNo;
            }
            set
            {
                orderNo = value;
            }
        }

        public String WaybillNo
        {
            get
            {
                return waybillNo;
            }
            set
            {
                waybillNo = value;
            }
        }

        public String CustomerName
        {
            get
            {
                return customerName;
            }
            set
            {
                customerName = value;
            }
        }

        public String CustomerMobile
        {
            get
            {
                return customerMobile;
            }
            set
            {
                customerMobile = value;
            }
        }

        public String CustomerTel
        {
            get
            {
                return customerTel;
            }
            set
            {
                customerTel = value;
            }
        }

        public String RegisterCode
        {
            get
            {
                return registerCode;
            }
            set
            {
                registerCode = value;
            }
        }

        public String RegisterName
        {
            get
            {
                return registerName;
            }
            set
            {
                registerName = value;
            }
        }

        public String RegistOrgCode
        {
            get
            {
                return registOrgCode;
            }
            set
            {
                registOrgCode = value;
            }
        }

        public String RegistOrgName
        {
            get
            {
                return registOrgName;
            }
            set
            {
                registOrgName = value;
            }
        }

        /// <summary>
        /// Returns exactly what was stored. The DateTime Kind is kept, so no time-zone conversion
        /// happens on the way in or out.
        /// </summary>
        public DateTime? RegistTime
        {
            get
            {
                return registTime;
            }
            set
            {
                registTime = value;
            }
        }

        /// <summary>
        /// Getter and setter pass the nullable decimal straight through. Rounding or range rules,
        /// if any, are not applied here.
        /// </summary>
        public decimal? BusinessType
        {
            get
            {
                return businessType;
            }
            set
            {
                businessType = value;
            }
        }

        public decimal? ComplaintType
        {
            get
            {
                return complaintType;
            }
            set
            {
                complaintType = value;
            }
        }

        public decimal? ComplaintSourceId
        {
            get
            {
                return complaintSourceId;
            }
            set
            {
                complaintSourceId = value;
            }
        }

        public String ComplaintSourceName
        {
            get
            {
                return complaintSourceName;
            }
            set
            {
                complaintSourceName = value;
            }
        }

        public decimal? ProcessState
        {
            get
            {
                return processState;
            }
            set
            {
                processState = value;
            }
        }

        public DateTime? UpdateTime
        {
            get
            {
                return updateTime;
            }
            set
            {
                updateTime = value;
            }
        }

        public String UpdateUserCode
        {
            get
            {
                return updateUserCode;
            }
            set
            {
                updateUserCode = value;
            }
        }

        public String UpdateUserName
        {
            get
            {
                return updateUserName;
            }
            set
            {
                updateUserName = value;
            }
        }

        public String UpdateOrgCode
        {
            get
            {
                return updateOrgCode;
            }
            set
            {
                updateOrgCode = value;
            }
        }

        public String UpdateOrgName
        {
            get
            {
                return updateOrgName;
            }
            set
            {
                updateOrgName = value;
            }
        }

        public String Extend1
        {
            get
            {
                return extend1;
            }
            set
            {
                extend1 = value;
            }
        }

        public String Extend2
        {
            get
            {
                return extend2;
            }
            set
            {
                extend2 = value;
            }
        }

        public String Extend3
        {
            get
            {
                return extend3;
            }
            set
            {
                extend3 = value;
            }
        }
        /// <summary>
        /// This list is not initialised, so it is null until a caller assigns one. The getter
        /// returns that same list instance, so items added or removed through it change this
        /// object. Nothing keeps the list consistent with the single RegistOrgCode value.
        /// </summary>
        public IList<String> RegistOrgCodeList { get; set; }
        /// <summary>
        /// 认领状态 0未认领  1已认领
        /// </summary>
        public int? ClaimState { get; set; }

        /// <summary>
        /// 实际投诉网点
        /// </summary>
        public string ActualRegisterStationCode { get; set; }
        /// <summary>
        /// Independent of ActualRegisterStationCode. Either can be set without the other, and
        /// nothing keeps the code and the name in step.
        /// </summary>
        public string ActualRegisterStationName { get; set; }
    }
}
