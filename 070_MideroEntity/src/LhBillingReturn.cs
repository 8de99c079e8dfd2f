/*
 * A plain mutable record with only auto-implemented properties and no logic, carrying one billing
 * entry's codes, weights, amounts, timestamps, flags and names.
 */
using System;

namespace Midero.Entity{
    public class LhBillingReturn{
        public int autoId { get; set; }
        public string billNoJg { get; set; }
        public string waybillNo { get; set; }
        public string containerNo { get; set; }
        public string sourceOrgCode { get; set; }
        public string sourceSettleCode { get; set; }
        public string chargeSourceOrgCode { get; set; }
        public string chargeDesOrgCode { get; set; }
        /// <summary>
        /// Weights and amounts are decimal, so unset ones read as 0 and cannot be told apart from a
        /// real zero.
        /// </summary>
        public decimal chargeWeight { get; set; }
        public string chargeEffectiveCode { get; set; }
        public string sendCustomerCode { get; set; }
        public decimal collectWeight { get; set; }
        public string takingEmpNo { get; set; }
        public decimal amount1 { get; set; }
        public decimal amount2 { get; set; }
        public decimal amount3 { get; set; }
        public decimal amount4 { get; set; }
        public decimal amount5 { get; set; }
        /// <summary>
        /// Nothing here ties amount to amount1 through amount5, so callers must keep any total
        /// consistent themselves.
        /// </summary>
        public decimal amount { get; set; }
        /// <summary>
        /// These DateTime properties are non-nullable and read as DateTime.MinValue when never
        /// assigned.
        /// </summary>
        public DateTime chargeTime { get; set; }
        public DateTime collectTime { get; set; }
        public DateTime billCreateTimeJg { get; set; }
        public string matEmp { get; set; }
        public string matCus { get; set; }
        public string matSel { get; set; }
        public string settCode { get; set; }
        public string billingCode { get; set; }
        /// <summary>
        /// billFlag and auditFlag are bytes with no check here, so any value from 0 to 255 is
        /// accepted.
        /// </summary>
        public byte billFlag { get; set; }
        public DateTime billCreateTimeLh { get; set; }
        public string billCreateUsercode { get; set; }
        public byte auditFlag { get; set; }
        public DateTime auditTime { get; set; }
        public string auditUserCode { get; set; }
        public string billNoLh { get; set; }
        public DateTime saveTime { get; set; }
        public string createOrgCode { get; set; }
        public string remark { get; set; }
        /// <summary>
        /// String properties, including these names, stay null unless set.
        /// </summary>
        public string SettName { get; set; }  // 结算中心名称
        public string SourceOrgName { get; set; } // 出纳机构
        public string MatEmpName { get; set; } // 物料所属机构名称
        public string MatCusName { get; set; } // 物料所属客户
        public string BillingName { get; set; } // 计费所属公司

    }
}
