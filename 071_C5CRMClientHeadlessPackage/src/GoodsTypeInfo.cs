using System;

namespace C5.CRM.Client.HeadlessPackage
{
    /// <summary>
    /// 物品类型(/headless/goods/query 的查询条件与返回行)
    /// </summary>
    public class GoodsTypeInfo
    {
        public string Id { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// 类型编码(查询时为类型分组,如 CATEGORY)
        /// </summary>
        public string typeCode { get; set; }

        public string typeName { get; set; }
    }
}
