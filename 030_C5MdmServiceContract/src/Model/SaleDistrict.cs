namespace C5.Mdm.Service.Contract.Model
{
    /// <summary>
    /// 行政区域数据列名
    /// </summary>
    public static class SaleDistrict
    {
        /// <summary>
        /// 名称
        /// </summary>
        public const string Col_Name = "NAME";

        /// <summary>
        /// 上级名称
        /// </summary>
        public const string Col_PName = "PARENT_NAME";
    }
}
