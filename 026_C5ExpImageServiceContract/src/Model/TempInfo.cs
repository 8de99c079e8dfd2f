namespace C5.ExpImage.Service.Contract.Model
{
    /// <summary>
    /// Pairs a shipping outlet code with its name.
    /// </summary>
    public class TempInfo
    {
        /// <summary>
        /// 发货网点编码
        /// </summary>
        public string SourceOrgCode { get; set; }
        /// <summary>
        /// 发货网点名称
        /// </summary>
        public string Name { get; set; }
    }
}
