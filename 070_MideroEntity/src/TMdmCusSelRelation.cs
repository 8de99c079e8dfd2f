using System;

namespace Midero.Entity
{
    /// <summary>
    /// 客商关系表
    /// </summary>
    [Serializable]
    public class TMdmCusSelRelation
    {
        /// <summary>
        /// The public parameterless constructor leaves strings null, bindTime at DateTime.MinValue
        /// and versionNo at 0. Status uses N for normal and NO for invalid.
        /// </summary>
        public TMdmCusSelRelation() { }

        /// <summary>
        /// Id
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 客户编码
        /// </summary>
        public string customerCode { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string customerName { get; set; }

        /// <summary>
        /// 商家编码
        /// </summary>
        public string sellerCode { get; set; }

        /// <summary>
        /// 创建网点编码
        /// </summary>
        public string createOrgCode { get; set; }

        /// <summary>
        /// 绑定时间
        /// </summary>
        public DateTime bindTime { get; set; }

        /// <summary>
        /// 状态: N:正常,NO:失效
        /// </summary>
        public string status { get; set; }

        /// <summary>
        /// 版本号
        /// </summary>
        public long versionNo { get; set; }

        /// <summary>
        /// 商家名称
        /// </summary>
        public string sellerName { get; set; }
    }



}
