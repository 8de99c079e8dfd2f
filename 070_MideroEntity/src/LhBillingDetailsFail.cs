using SolrNet.Attributes;
using System;

namespace Midero.Entity
{
    /// <summary>计费明细 异常对象
    /// </summary>
    [Serializable]
    public class LhBillingDetailsFail
    {
        /// <summary>id
        /// </summary>
        public string id { get; set; }

        /// <summary>运单号
        /// </summary>
        public string waybillNo { get; set; }

        /// <summary>运营类型
        /// </summary>
        public int opCode { get; set; }

        /// <summary>进出港类型
        /// </summary>
        public string ioType { get; set; }

        /// <summary>产品编码
        /// </summary>
        public string matCode { get; set; }

        /// <summary>操作员工
        /// </summary>
        public string empCode { get; set; }

        /// <summary>结算编码
        /// </summary>
        public string settCode { get; set; }

        /// <summary>二级部门代码
        /// </summary>
        public string subOrgCode { get; set; }

        /// <summary>客户编码
        /// </summary>
        public string customerCode { get; set; }

        /// <summary>称重重量
        /// </summary>
        public decimal weight { get; set; }

        /// <summary>目的网点代码
        /// </summary>
        public string desOrgCode { get; set; }

        /// <summary>有效组代码
        /// </summary>
        public string effectiveTypeCode { get; set; }

        /// <summary>一单制重量
        /// </summary>
        public decimal onestopWeight { get; set; }

        /// <summary>一单制目的网点代码
        /// </summary>
        public string onestopDesOrgCode { get; set; }

        /// <summary>一单制有效组代码
        /// </summary>
        public string onestopEffectiveTypeCode { get; set; }

        /// <summary>数据来源
        /// </summary>
        public bool dataSource { get; set; }

        /// <summary>对账号
        /// </summary>
        public bool billingCount { get; set; }

        /// <summary>默认构造函数
        /// </summary>
        public LhBillingDetailsFail()
        {
        }
    }
}
