namespace C5.Mdm.Client.Service
{
    /// <summary>
    /// 销售产品
    /// </summary>
    public class ProductInfo
    {
        public string Code { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// 英文名
        /// </summary>
        public string Ename { get; set; }
    }
}
