/*
 * Holds one billing list record (identity, creator, totals for pieces, weight and several fees,
 * audit and notice state) along with related names, and derives three read-only display texts from
 * the stored flags and extend1. The derived properties are computed on every read and store
 * nothing, so changing auditFlag, noticeFlag or extend1 changes their text at once.
 */
using System;
namespace Midero.Entity
{
	[Serializable]
	public class LhBillingList
    {
        public string id { get; set; }
        public string code { get; set; }
        public string name { get; set; }
        public string billingNo { get; set; }
        public int userType { get; set; }
        public DateTime createTime { get; set; }
        public string createOrgCode { get; set; }
        public string createUserCode { get; set; }
        public int totalPcs { get; set; }
        public decimal totalWeight { get; set; }
        public decimal totalOptWeightFee { get; set; }
        public decimal totalOptFee { get; set; }
        public decimal totalAidDeliveryFee { get; set; }
        public decimal totalExtraFee { get; set; }
        public decimal totalOverweightFee { get; set; }
        public decimal totalTransFee { get; set; }
        public decimal totalAmount { get; set; }
        public int auditFlag { get; set; }
        public DateTime auditTime { get; set; }
        public string auditUserCode { get; set; }
        public DateTime startTime { get; set; }
        public DateTime endTime { get; set; }
        public string remark { get; set; }
        public Int64 versionNo { get; set; }

        public string empCode { get; set; }
        public string EmpName { get; set; }
        public string OrgCode { get; set; }
        public string OrgName { get; set; }
        public string CustomerCode { get; set; }
        public string CustomerName { get; set; }
        public string CreateUserName { get; set; }
        public string AuditUserName { get; set; }
        public string auditFlagName
        {
            get
            {
                // Only the AUDITED and NOTAUDITED values get text, taken from the enum field's
                // description; any other integer yields an empty string.
                if (this.auditFlag == (int)AuditStatusType.AUDITED)
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(AuditStatusType.AUDITED);
                }
                else if (this.auditFlag == (int)AuditStatusType.NOTAUDITED)
                {
                    return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(AuditStatusType.NOTAUDITED);
                }
                else
                {
                    return "";
                }
            }
        }
        public string extend1 { get; set; }
        public string difference
        {
            get
            {
                // Returns yes (是) for every extend1 value except exactly "100", which returns no
                // (否); null, empty, "200" and any unknown code all read as yes.
                if (string.IsNullOrEmpty(extend1))
                {
                    return "是";
                }
                else if (extend1 == "200")
                {
                    return "是";
                }
                else if (extend1 == "100")
                {
                    return "否";
                }
                else
                {
                    return "是";
                }
            }
        }
        public int noticeFlag { get; set; }

        public string noticeFlagName
        {
            get
            {
                // Returns not notified (未通知) for 0 and notified (已通知) for 1. extend1 is checked
                // only when noticeFlag is some other value: with noticeFlag 2 and extend1 "100"
                // the text is not shipped (未发货), and any other case falls back to not notified.
                if (noticeFlag == 0)
                {
                    return "未通知";
                }
                else if (noticeFlag == 1)
                {
                    return "已通知";
                }
                else if (extend1 == "100")
                {
                    return "未发货";
                }
                else
                {
                    return "未通知";
                }
            }
        }
    }
}
