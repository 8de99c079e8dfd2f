namespace C5.Mdm.Service.Contract
{
    /// <summary>
    /// 国际销售产品
    /// </summary>
    public class SalesProduct
    {
        /// <summary>产品编码</summary>
        public string ProductCode { get; set; }
        /// <summary>产品名称</summary>
        public string ProductName { get; set; }
        /// <summary>产品英文名称</summary>
        public string ProductEname { get; set; }
        /// <summary>体积系数</summary>
        public string VolumeCoefficient { get; set; }
        /// <summary>时效</summary>
        public string ProductTime { get; set; }
        /// <summary>说明</summary>
        public string ProductNote { get; set; }
    }

    /// <summary>
    /// 国际客户
    /// </summary>
    public class AboardCustomerInfo
    {
        /// <summary>客户编码</summary>
        public string CustomerCode { get; set; }
        /// <summary>客户简称</summary>
        public string CustomerShortName { get; set; }
        /// <summary>客户全称</summary>
        public string CustomerFullName { get; set; }
    }
}
