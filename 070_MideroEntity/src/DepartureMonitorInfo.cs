/*
 * Holds one row of waybill monitoring data: codes, names, times, weights and status numbers, all
 * set from outside. Read-only properties turn these into display text and elapsed hours each time
 * they are read, so they reflect whatever values the fields hold at that moment. The date
 * properties treat any time at or before 2010-01-01 as unset, which also covers an unassigned
 * default(DateTime). delayHour and allHour read DateTime.Now, so two reads can differ. statusName
 * gets its text from MonitorStatusEnum members through EnumDescription.GetFieldText.
 */
using System;
using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    public class DepartureMonitorInfo
    {
        public string orgCode { get; set; }

        public string orgName { get; set; }

        /// <summary>
        /// Start point for allHour, whether or not the waybill has been signed.
        /// </summary>
        public DateTime createTime { get; set; }

        public string waybillNo { get; set; }

        public decimal weight { get; set; }

        /// <summary>
        /// Only the value 1 changes backFlagName; every other value, including 0 and negatives,
        /// gives the same text.
        /// </summary>
        public int backFlag { get; set; }

        /// <summary>
        /// statusName maps the values 0 to 6 to enum text; any other value shows as an empty
        /// string.
        /// </summary>
        public int status { get; set; }

        public string takingEmp { get; set; }

        public string pdaEmp { get; set; }

        public DateTime takingTime { get; set; }

        public string takingOrg { get; set; }

        public string scanOrg { get; set; }

        public string scanEmp { get; set; }

        public string scanDes { get; set; }

        public string customer { get; set; }

        public string huidan { get; set; }

        public string matCustomer { get; set; }

        public string matBranch { get; set; }

        public string matEmp { get; set; }

        public string matOrg { get; set; }

        public string packageNo { get; set; }

        public string carNo { get; set; }

        public string backNo { get; set; }

        public string matType { get; set; }

        public string currentOrg { get; set; }

        /// <summary>
        /// Time of the latest operation; delayHour counts unsigned waiting time from here.
        /// </summary>
        public DateTime currentTime { get; set; }

        public string currentEmp { get; set; }

        public int currentOpCode { get; set; }

        public string preOrg { get; set; }

        public string nextOrg { get; set; }

        public string deliveryOrg { get; set; }

        public string deliveryEmp { get; set; }

        public DateTime deliveryTime { get; set; }

        public string signOrg { get; set; }

        /// <summary>
        /// A time later than 2010-01-01 marks the waybill as signed for firstSignTime, delayHour
        /// and allHour.
        /// </summary>
        public DateTime signTime { get; set; }

        public string signUploadTime { get; set; }

        public string signType { get; set; }

        public string receiver { get; set; }

        public string terminalType { get; set; }

        public string terminalNo { get; set; }

        /// <summary>
        /// Read by issueStatusName and issueButtonName, which treat 1 as reported and give
        /// different text for 0 and for other values.
        /// </summary>
        public int issueStatus { get; set; }

        public bool noScanFlag { get; set; }

        public string scanDesName { get; set; }

        public string desProvince { get; set; }

        public DateTime matCreateTime { get; set; }

        public string matSeller { get; set; }

        public string matSellerName { get; set; }

        public string signEmp { get; set; }

        public string signEmpName { get; set; }

        public int effectiveDays { get; set; }

        public DateTime uzReportTime { get; set; }

        /// <summary>
        /// Unlike issueStatus, both 1 and 2 count as reported in uzStatusName.
        /// </summary>
        public int uzStatus { get; set; }

        public string uzReportOrg { get; set; }

        public string uzReportOrgName { get; set; }

        public string uzRemark { get; set; }

        public string sProvince { get; set; }

        public string desCity { get; set; }

        public string issueReportOrg { get; set; }

        public string issueReportTime { get; set; }

        public string issueReportOrgName { get; set; }

        public string issueRemark { get; set; }

        public decimal weight1 { get; set; }

        public decimal weight2 { get; set; }

        public decimal weight3 { get; set; }

        public string issueSmallTypeName { get; set; }

        public string issueTypeName { get; set; }

        public string ioType { get; set; }

        /// <summary>
        /// Compared with signTime in firstSignTime, which takes the earlier of the two.
        /// </summary>
        public DateTime inCabinetTime { get; set; }

        public string auxRouteCode { get; set; }

        /// <summary>
        /// Picks the earliest valid sign-like time. For inCabinetTime 2020-05-03 and signTime
        /// 2020-05-01, both valid, the result is 2020-05-01. If only signTime is valid, it is
        /// returned. If neither is valid, the result is default(DateTime).
        /// </summary>
        public DateTime firstSignTime
        {
            get
            {
                // Cutoff for unset times: any value not strictly after it counts as missing.
                DateTime t = new DateTime(2010, 1, 1);
                DateTime result = default(DateTime);
                if (this.inCabinetTime > t)
                {
                    if (this.signTime > t)
                    {
                        result = ((this.inCabinetTime > this.signTime) ? this.signTime : this.inCabinetTime);
                    }
                }
                else if (this.signTime > t)
                {
                    result = this.signTime;
                }
                return result;
            }
        }

        /// <summary>
        /// Waiting hours since the last operation. It is 0 once signed; otherwise it is now minus
        /// currentTime, rounded to two decimals. Example: currentTime 10:00, now 13:20 gives 3.33.
        /// </summary>
        public double delayHour
        {
            get
            {
                DateTime t = new DateTime(2010, 1, 1);
                double result;
                if (this.signTime > t)
                {
                    result = 0.0;
                }
                else
                {
                    DateTime now = DateTime.Now;
                    double num = (now - this.currentTime).TotalHours;
                    // A currentTime in the future makes the difference negative, which is clamped
                    // to 0. An unset currentTime counts from year 1 and gives a very large value.
                    result = ((num < 0.0) ? 0.0 : Math.Round(num, 2));
                }
                return result;
            }
        }

        /// <summary>
        /// Total hours since creation. If signed, this ends at signTime; otherwise it ends now.
        /// Example: created 08:00, signed 09:30 the next day, gives 25.5. Negative spans become 0,
        /// and the result is rounded to two decimals.
        /// </summary>
        public double allHour
        {
            get
            {
                DateTime t = new DateTime(2010, 1, 1);
                double result;
                if (this.signTime > t)
                {
                    double hoursToSign = (this.signTime - this.createTime).TotalHours;
                    result = ((hoursToSign < 0.0) ? 0.0 : Math.Round(hoursToSign, 2));
                }
                else
                {
                    DateTime now = DateTime.Now;
                    double hoursSoFar = (now - this.createTime).TotalHours;
                    result = ((hoursSoFar < 0.0) ? 0.0 : Math.Round(hoursSoFar, 2));
                }
                return result;
            }
        }

        public string orgCodeName { get; set; }

        public string takingEmpName { get; set; }

        /// <summary>
        /// Joins code and name with a full-width comma, for example "E01，" followed by the name. If
        /// either part is null or empty, only the other part is returned. If both are missing,
        /// takingEmpName is returned as it stands, which may be null.
        /// </summary>
        public string takingEmpCodeName
        {
            get
            {
                string result;
                if (string.IsNullOrEmpty(this.takingEmp))
                {
                    result = this.takingEmpName;
                }
                else if (string.IsNullOrEmpty(this.takingEmpName))
                {
                    result = this.takingEmp;
                }
                else
                {
                    result = this.takingEmp + "，" + this.takingEmpName;
                }
                return result;
            }
        }

        public string pdaEmpName { get; set; }

        public string takingOrgName { get; set; }

        public string scanOrgName { get; set; }

        public string scanEmpName { get; set; }

        public string customerName { get; set; }

        public string matCustomerName { get; set; }

        public string matBranchName { get; set; }

        public string matEmpName { get; set; }

        public string matOrgName { get; set; }

        public string matTypeName { get; set; }

        public string currentOrgName { get; set; }

        public string currentEmpName { get; set; }

        public string currentOpName { get; set; }

        public string preOrgName { get; set; }

        public string nextOrgName { get; set; }

        public string deliveryOrgName { get; set; }

        public string deliveryEmpName { get; set; }

        public string signOrgName { get; set; }

        /// <summary>
        /// Only 0 and 1 have their own text; all other values get a shared fallback.
        /// </summary>
        public string issueStatusName
        {
            get
            {
                string result;
                switch (this.issueStatus)
                {
                    case 0:
                        result = "无异常";
                        break;
                    case 1:
                        result = "报异常";
                        break;
                    default:
                        result = "未知";
                        break;
                }
                return result;
            }
        }

        /// <summary>
        /// Values 1 and 2 share one text. 0 has its own, and anything else uses the fallback.
        /// </summary>
        public string uzStatusName
        {
            get
            {
                string result;
                switch (this.uzStatus)
                {
                    case 0:
                        result = "无异常";
                        break;
                    case 1:
                    case 2:
                        result = "报异常";
                        break;
                    default:
                        result = "未知";
                        break;
                }
                return result;
            }
        }

        /// <summary>
        /// Label for a toggle action. When issueStatus is 1 it gives a distinct label. Every other
        /// value, including unknown ones, gets the text that issueStatusName shows for 1.
        /// </summary>
        public string issueButtonName
        {
            get
            {
                int num = this.issueStatus;
                string result;
                if (num == 1)
                {
                    result = "取消异常";
                }
                else
                {
                    result = "报异常";
                }
                return result;
            }
        }

        /// <summary>
        /// Each case passes a fixed MonitorStatusEnum member to EnumDescription.GetFieldText, so
        /// renumbering status values means editing this switch.
        /// </summary>
        public string statusName
        {
            get
            {
                string result;
                switch (this.status)
                {
                    case 0:
                        result = EnumDescription.GetFieldText(MonitorStatusEnum.noSign);
                        break;
                    case 1:
                        result = EnumDescription.GetFieldText(MonitorStatusEnum.sign);
                        break;
                    case 2:
                        result = EnumDescription.GetFieldText(MonitorStatusEnum.signError);
                        break;
                    case 3:
                        result = EnumDescription.GetFieldText(MonitorStatusEnum.scan);
                        break;
                    case 4:
                        result = EnumDescription.GetFieldText(MonitorStatusEnum.transfer);
                        break;
                    case 5:
                        result = EnumDescription.GetFieldText(MonitorStatusEnum.delivery);
                        break;
                    case 6:
                        result = EnumDescription.GetFieldText(MonitorStatusEnum.taking);
                        break;
                    default:
                        result = "";
                        break;
                }
                return result;
            }
        }

        /// <summary>
        /// Uses the same two texts as issueStatusName but has no fallback, so any value other than
        /// 1 reads as the 0 text.
        /// </summary>
        public string backFlagName
        {
            get
            {
                int num = this.backFlag;
                string result;
                if (num == 1)
                {
                    result = "报异常";
                }
                else
                {
                    result = "无异常";
                }
                return result;
            }
        }

        public string ioTypeName { get; set; }

        public string orderOrgName { get; set; }

        public string ordProvince { get; set; }

        /// <summary>
        /// Flags a destination province that differs from the order province. The setter discards
        /// any assigned value, so the result depends only on desProvince and ordProvince.
        /// </summary>
        public string different
        {
            get
            {
                string result;
                // String == compares by value, so two nulls count as equal, while null and an
                // empty string do not.
                if (this.desProvince == this.ordProvince)
                {
                    result = "";
                }
                else
                {
                    result = "是";
                }
                return result;
            }
            set
            {
            }
        }

        public string norrarelOnTime { get; set; }

        public decimal weight179 { get; set; }
    }
}
