namespace C5.CRM.Client.KnowledgeLibrary
{
    /// <summary>
    /// 压缩算法
    /// </summary>
    public enum CompressionAlgorithm
    {
        /// <summary>
        /// 无
        /// </summary>
        None,
        /// <summary>
        ///  GZip
        /// </summary>
        GZip,
        /// <summary>
        /// Deflate
        /// </summary>
        Deflate
    }
}
