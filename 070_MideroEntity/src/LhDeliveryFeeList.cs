/*
 * Holds one delivery-fee billing record as plain settable properties, plus two read-only
 * properties that turn numeric status flags into Chinese display text.
 */
using System;

namespace Midero.Entity
{
    [Serializable]
    public class LhDeliveryFeeList
    {
        public long autoId { get; set; }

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
        public decimal totalOverWeightFee { get; set; }
        public decimal totalAmount { get; set; }
        public int auditFlag { get; set; }
        /// <summary>
        /// As a non-nullable DateTime, an audit time never set reads as DateTime.MinValue, not
        /// null.
        /// </summary>
        public DateTime auditTime { get; set; }
        public string auditUserCode { get; set; }

        public DateTime startTime { get; set; }
        public DateTime endTime { get; set; }
        public string remark { get; set; }
        public long versionNo { get; set; }
        public decimal totallInitialAmount { get; set; }
        public decimal totallPayFee { get; set; }
        /// <summary>
        /// Although billingStatus is decimal, billingStatusName checks only whether it equals zero.
        /// </summary>
        public decimal billingStatus { get; set; }
        public string billingStatusName {
            get {
                // Only exactly zero gives the pending-settlement text; any other value, such as 1,
                // 0.5 or -1, gives the settled text.
                if (billingStatus == 0)
                    return "待结算";
                else
                    return "已结算";
            }
        }
        public string auditFlagName {
            get {
                // Zero means not audited; any other integer, including negative ones, gives the
                // audited text.
                if (auditFlag == 0)
                    return "未审核";
                else
                    return "已审核";
            }
        }
        public decimal aloneInAmount { get; set; }
        public decimal bottomSpptInAmount { get; set; }
        public decimal secondThirdInAmount { get; set; }
        public string deliverySignoffEmpName { get; set; }
        public int moneyPcs { get; set; }
    }
}
