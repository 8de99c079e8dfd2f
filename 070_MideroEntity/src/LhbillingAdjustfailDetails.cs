using System;

namespace Midero.Entity
{
    /// <summary>
    /// Describes a billing adjustment that failed, with its void type code and the reason it was
    /// rejected.
    /// </summary>
    public class LhbillingAdjustfailDetails
    {
        /// <summary>
        /// 运单编码
        /// </summary>
        public string waybillNo { get; set; }

        /// <summary>
        /// 创建机构
        /// </summary>
        public string createOrgCode { get; set; }

        /// <summary>
        /// 计费编码
        /// </summary>
        public string billingCode { get; set; }

        /// <summary>
        /// 目的地机构
        /// </summary>
        public string desOrgCode { get; set; }

        /// <summary>
        /// 废单类型-码值-200100
        /// </summary>
        public string effectiveTypeCode { get; set; }

        /// <summary>
        /// 无效原因
        /// </summary>
        public string remark { get; set; }

        /// <summary>
        /// 账户类型描述
        /// </summary>
        public string accountTypeName { get; set; }

        /// <summary>
        /// 下一站机构名称
        /// </summary>
        public string nextOrgName { get; set; }

        /// <summary>
        /// 创建时间时间
        /// </summary>
        public DateTime createTime { get; set; }

        /// <summary>
        /// 重量
        /// </summary>
        public decimal weight { get; set; }

        /// <summary>
        /// 目的机构名称
        /// </summary>
        public string desOrgName { get; set; }


        /// <summary>
        /// 废单类型描述
        /// </summary>
        public string effectiveTypeName { get; set; }
    }
}
