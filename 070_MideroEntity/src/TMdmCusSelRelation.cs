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
        /// Every property is private, so only code inside this class can read or assign them; the
        /// public parameterless constructor leaves strings null, bindTime at DateTime.MinValue and
        /// versionNo at 0. Status uses N for normal and NO for invalid.
        /// </summary>
        public TMdmCusSelRelation() { }

        /// <summary>
        /// Id
        /// </summary>
        private string id { get; set; }

        /// <summary>
        /// 客户编码
        /// </summary>
        private string customerCode { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        private string customerName { get; set; }

        /// <summary>
        /// 商家编码
        /// </summary>
        private string sellerCode { get; set; }

        /// <summary>
        /// 创建网点编码
        /// </summary>
        private string createOrgCode { get; set; }

        /// <summary>
        /// 绑定时间
        /// </summary>
        private DateTime bindTime { get; set; }

        /// <summary>
        /// 状态: N:正常,NO:失效
        /// </summary>
        private string status { get; set; }

        /// <summary>
        /// 版本号
        /// </summary>
        private long versionNo { get; set; }

        /// <summary>
        /// 商家名称
        /// </summary>
        private string sellerName { get; set; }
    }



}
