namespace C5.CRM.Service.MalfunctionRepair.Contract
{
    /// <summary>
    /// 压缩算法
    /// </summary>
    public enum CompressionAlgorithm
    {
        /// <summary>
        /// GZip 压缩
        /// </summary>
        GZip,

        /// <summary>
        /// Deflate 压缩
        /// </summary>
        Deflate
    }
}
