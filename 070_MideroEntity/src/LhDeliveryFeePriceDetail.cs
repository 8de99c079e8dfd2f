/*
 * A serializable request model for one price row in a delivery-fee group: its charges, tax rate,
 * discount, overweight price, validity window, delete flag and audit fields. Two read-only
 * properties derive values from stored strings: opFee parses a number out of extend1, and
 * PriceTypeName turns the priceType code into display text through EnumDescription.GetFieldText.
 * The other members are plain stored values.
 */
using System;
using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// With [Serializable], field-based serialization stores only backing fields, so opFee and
    /// PriceTypeName are not saved and are worked out again from extend1 and priceType when read.
    /// </summary>
    [Serializable]
    public class LhDeliveryFeePriceDetail : BaseRequestModel
    {
        /// <summary>
        /// id
        /// </summary>           
        public string id { get; set; }
        /// <summary>
        /// 组编码
        /// </summary>           
        public string groupCode { get; set; }
        /// <summary>
        /// 组名称
        /// </summary>           
        public string groupName { get; set; }
        /// <summary>
        /// 固定费用
        /// </summary>           
        public decimal fixedPrice { get; set; }
        /// <summary>
        /// 运营管理费
        /// </summary>           
        public decimal optFeePrice { get; set; }
        /// <summary>
        /// 税率
        /// </summary>           
        public decimal taxRate { get; set; }
        /// <summary>
        /// 折扣
        /// </summary>           
        public decimal discount { get; set; }
        /// <summary>
        /// 续重价格
        /// </summary>           
        public decimal overweightPrice { get; set; }
        /// <summary>
        /// 费用类型，pricing/fee
        /// </summary>           
        public string priceType { get; set; }
        /// <summary>
        /// 0：有效；1：无效
        /// </summary>           
        public int deleteFlag { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>           
        public DateTime startTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>           
        public DateTime endTime { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>           
        public DateTime createTime { get; set; }
        /// <summary>
        /// 创建部门
        /// </summary>           
        public string createOrgCode { get; set; }
        /// <summary>
        /// 创建人，保存的是员工号
        /// </summary>           
        public string createUser { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>           
        public DateTime modifyTime { get; set; }
        /// <summary>
        /// 修改部门
        /// </summary>           
        public string modifyOrg { get; set; }
        /// <summary>
        /// 修改人，保存的是员工号
        /// </summary>           
        public string modifyUser { get; set; }
        /// <summary>
        /// 备注
        /// </summary>           
        public string remark { get; set; }
        public long versionNo { get; set; }
        /// <summary>
        /// 扩展字段1 
        /// </summary>           
        public string extend1 { get; set; }
        /// <summary>
        /// Read-only value taken from the first comma-separated part of extend1, for example
        /// "12.5,3" gives 12.5, and "8" with no comma gives 8.
        /// </summary>
        public decimal opFee {
            get {
                // A null or empty extend1 gives 0 without parsing.
                if (!String.IsNullOrEmpty(extend1)) {
                    var format = extend1.Split(new[] { ',' });
                    // Convert.ToDecimal follows the current culture and throws FormatException
                    // when the first part is not a number, such as in ",3" or "abc,1".
                    return Convert.ToDecimal(format[0]);
                } else {
                    return 0;
                }
            }
        }
        /// <summary>
        /// These two hold display names set from outside; no member of this class fills them.
        /// </summary>
        public string createUserName { get; set; }
        public string createOrgName { get; set; }
        /// <summary>
        /// Maps the priceType code to the text that EnumDescription.GetFieldText returns for the
        /// matching DeliveryPriceType member.
        /// </summary>
        public string PriceTypeName {
            get {
                // The match is exact and case-sensitive, so "Pricing" does not match "pricing".
                switch (priceType) {
                    case "pricing":
                        return EnumDescription.GetFieldText(DeliveryPriceType.DeliveryPricing);
                    case "fee":
                        return EnumDescription.GetFieldText(DeliveryPriceType.DeliveryFee);
                    case "rate":
                        return EnumDescription.GetFieldText(DeliveryPriceType.ReturnRate);
                    case "pricingFee":
                        return EnumDescription.GetFieldText(DeliveryPriceType.DeliveryPricingOverweightFee);
                    case "feeFee":
                        return EnumDescription.GetFieldText(DeliveryPriceType.DeliveryFeeOverweightFee);
                    case "rateFee":
                        return EnumDescription.GetFieldText(DeliveryPriceType.ReturnRateOverweightFee);
                    // Null or any unlisted code, for example "Fee", gets the same text as
                    // "pricing".
                    default:
                        return EnumDescription.GetFieldText(DeliveryPriceType.DeliveryPricing);
                }
            }
        }
        /// <summary>
        /// 结算编码
        /// </summary>
        private string _settle_code;
        /// <summary>
        /// Plain get and set over _settle_code, with no check on the value.
        /// </summary>
        public string Settle_code {
            get {
                return this._settle_code;
            }
            set {
                this._settle_code = value;
            }
        }
        /// <summary>
        /// 操作名称
        /// </summary>
        private string _actions;
        /// <summary>
        /// Plain get and set over _actions, with no check on the value.
        /// </summary>
        public string Actions {
            get {
                return this._actions;
            }
            set {
                this._actions = value;
            }
        }
    }
}
