/*
 * Holds one barcode row of a loading handover sheet as a request model, with its totals, audit and
 * billing fields. The three read-only name properties compute display text on every read by
 * matching a stored code against an enum and asking EnumDescription for that member's text. A code
 * that matches neither listed member yields an empty string. billingCodeName is the only name that
 * is stored rather than computed, so it holds whatever the caller assigns.
 */
using Newtonsoft.Json;
using System;
using Midero.Entity.EnumItems;
using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// 装行交接单条码列表
    /// </summary>
    public class LhStlCodList : BaseRequestModel
    {
        /// <summary>
        /// 自动Id
        /// </summary>
        public long autoId { get; set; }

        /// <summary>
        /// 交接单号
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 发件上级网点
        /// </summary>
        public string createOrgCode { get; set; }

        /// <summary>
        /// 运单号/汇单号
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// 分拣码名称
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 开单网点
        /// </summary>
        public string billingNo { get; set; }

        /// <summary>
        /// 1为开单员，0为派件员
        /// </summary>
        public int userType { get; set; }

        /// <summary>
        /// 装行交接单条码信息创建时间
        /// </summary>
        public DateTime createTime { get; set; }

        /// <summary>
        /// 装行交接单条码信息创建人
        /// </summary>
        public string createUserCode { get; set; }

        /// <summary>
        /// 该条码下所有件数合计
        /// </summary>
        public int totalPcs { get; set; }

        /// <summary>
        /// 该条码下所有重量合计
        /// </summary>
        public decimal totalWeight { get; set; }

        /// <summary>
        /// 加固费合计
        /// </summary>
        public decimal totalCommissionChargeJg { get; set; }

        /// <summary>
        /// 流行费合计
        /// </summary>
        public decimal totalCommissionChargeLh { get; set; }

        /// <summary>
        /// 固定费合计
        /// </summary>
        public decimal totalFixedFee { get; set; }

        /// <summary>
        /// 加固费用合计
        /// </summary>
        public decimal totalAmountJg { get; set; }

        /// <summary>
        /// 流行费用合计
        /// </summary>
        public decimal totalAmountLh { get; set; }

        /// <summary>
        /// 支付方式
        /// </summary>
        public string payType { get; set; }

        /// <summary>
        /// 是否审核，1为已审核，0为未审核
        /// </summary>
        public int auditFlag { get; set; }

        /// <summary>
        /// 装行交接单条码信息审核时间
        /// </summary>
        public DateTime auditTime { get; set; }

        /// <summary>
        /// 装行交接单条码信息审核人
        /// </summary>
        public string auditUserCode { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime startTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime endTime { get; set; }

        /// <summary>
        /// 备注  开单为正常件，0为外转件、1为正常件、2为集包袋被查出非正常件
        /// </summary>
        public string remark { get; set; }

        /// <summary>
        /// (数据库锁)
        /// </summary>
        public long versionNo { get; set; }

        /// <summary>
        /// 预留一
        /// </summary>
        public string extend1 { get; set; }

        /// <summary>
        /// 预留二，点击条码按钮用来区分区分“装行条码”和“外转条码”的状态值， 0为装行条码，1为外转条码
        /// </summary>
        public string extend2 { get; set; }

        /// <summary>
        /// 批量打印状态 0未打印 1已打印
        /// </summary>
        public string lhBillStatus { get; set; }

        /// <summary>
        /// Display text for the print status. It has no setter and is recomputed from lhBillStatus
        /// on each read, so it changes only when lhBillStatus does.
        /// </summary>
        public string lhBillStatusName
        {
            get
            {
                // lhBillStatus is a string, so Convert.ToInt32 parses it before the comparison. A
                // null string gives 0, while an empty, non-numeric or out-of-range string such as
                // "x" makes this getter throw instead of returning "".
                if ((int)BillStatusType.CREATED == Convert.ToInt32(lhBillStatus))
                {
                    return EnumDescription.GetFieldText(BillStatusType.CREATED);
                }
                else if (Convert.ToInt32(lhBillStatus) == (int)BillStatusType.NOTCREATED)
                {
                    // The same string is parsed a second time here, only after the first
                    // comparison has failed.
                    return EnumDescription.GetFieldText(BillStatusType.NOTCREATED);
                }
                else
                    return "";
            }
        }

        /// <summary>
        /// 是否开单，开单成功与否  0失败、1成功
        /// </summary>
        public int billingFlag { get; set; }

        public string billingFlagName
        {
            get
            {
                // billingFlag is already an int, so no parsing happens and no value can throw. The
                // enum members are cast to int so that the case labels can match the stored
                // number.
                switch (billingFlag)
                {
                    case (int)SendFeeBillingType.BILLING_FAIL:
                        return EnumDescription.GetFieldText(SendFeeBillingType.BILLING_FAIL);
                    case (int)SendFeeBillingType.BILLING_SUCCESS:
                        return EnumDescription.GetFieldText(SendFeeBillingType.BILLING_SUCCESS);
                }
                // Any billingFlag outside the two listed cases falls through to here and gets an
                // empty string, not null.
                return "";
            }
        }

        public string auditFlagName
        {
            get
            {
                // Uses the same lookup as billingFlagName but is keyed on auditFlag.
                switch (auditFlag)
                {
                    case (int)SendFeeAuditStatusType.AUDIT:
                        //已审核
                        return EnumDescription.GetFieldText(SendFeeAuditStatusType.AUDIT);
                    case (int)SendFeeAuditStatusType.UNAUDIT:
                        //未审核
                        return EnumDescription.GetFieldText(SendFeeAuditStatusType.UNAUDIT);
                }
                // Any auditFlag other than the two listed states yields empty text.
                return "";
            }
        }

        /// <summary>
        /// Backing field for billingCodeName. Nothing in this class reads or writes it except that
        /// property.
        /// </summary>
        private string _billingCodeName;

        /// <summary>
        /// Unlike the other name properties, this one is stored rather than derived from a code, so
        /// it stays null until it is assigned.
        /// </summary>
        public string billingCodeName
        {
            get { return _billingCodeName; }
            set { _billingCodeName = value; }
        }
    }
}
