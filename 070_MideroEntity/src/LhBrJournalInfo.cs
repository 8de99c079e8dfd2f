/*
 * Journal-entry record carried as a request model, holding voucher, subject, payment, audit,
 * modification, deletion and red-sign fields. Its read-only string properties format the amounts
 * as currency and turn the numeric audit flag into display text, so they always reflect the
 * current values of their backing properties.
 */
using System;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;

namespace Midero.Entity
{
    public class LhBrJournalInfo : BaseRequestModel
    {
        public string id { get; set; }

        public string createOrgCode { get; set; }

        public string voucherNumber { get; set; }

        public DateTime createTime { get; set; }

        public string billCreateTime { get; set; }

        public string billCreateYearMonth { get; set; }

        public int invoicePage { get; set; }

        public string firstDegreeSubject { get; set; }

        public string firstDegreeSubjectName { get; set; }

        public string detailSubject { get; set; }

        public string detailSubjectName { get; set; }

        public string paymentWay { get; set; }

        public string paymentWayName { get; set; }

        public string abstractInfo { get; set; }

        public decimal debtorAmount { get; set; }

        /// <summary>
        /// C2 uses the current thread culture's currency symbol and two decimals, so the text
        /// changes with culture; for example, 1234.5 becomes "$1,234.50" under en-US.
        /// </summary>
        public string debtorAmountStr { get { return $"{debtorAmount:C2}"; } }

        public decimal loanAmount { get; set; }

        public string loanAmountStr { get { return $"{loanAmount:C2}"; } }

        public string recorder { get; set; }

        public string recorderName { get; set; }

        public string auditUser { get; set; }

        public string auditUserName { get; set; }

        public int auditFlag { get; set; }

        /// <summary>
        /// Maps 0, 1 and 2 to the Unaudited, Audited and Reject texts from EnumDescription. Any
        /// other value, including a negative one, yields an empty string rather than an exception.
        /// </summary>
        public string auditFlagName { get {
                switch (auditFlag)
                {
                    case 0: return EnumDescription.GetFieldText(BusinessReportAuditState.Unaudited);
                    case 1: return EnumDescription.GetFieldText(BusinessReportAuditState.Audited);
                    case 2: return EnumDescription.GetFieldText(BusinessReportAuditState.Reject);
                    default: return "";
                }
              }
        }

        public DateTime? auditTime { get; set; }

        public string auditOrg { get; set; }

        public string deleteOrg { get; set; }

        public string deleteUser { get; set; }

        public int deleteFlag { get; set; }

        public string deleteDeviceInfo { get; set; }

        public int modifyFlag { get; set; }

        public string modifyUser { get; set; }

        public DateTime? modifyTime { get; set; }

        public string modifyDeviceInfo { get; set; }

        public string revokeUser { get; set; }

        /// <summary>
        /// 作废备注
        /// </summary>
        public string revokeRemark { get; set; }

        public int redSign { get; set; }

        public int? redSignColour { get; set; }

        public decimal balance { get; set; }

        /// <summary>
        /// Formatted the same culture-dependent way as debtorAmountStr, so a negative balance
        /// follows the culture's negative currency pattern.
        /// </summary>
        public string balanceStr { get { return $"{balance:C2}"; } }

        public decimal balanceNext { get; set; }

        /// <summary>
        /// Same currency formatting as balanceStr, applied to balanceNext.
        /// </summary>
        public string balanceNextStr { get { return $"{balanceNext:C2}"; } }
    }
}
