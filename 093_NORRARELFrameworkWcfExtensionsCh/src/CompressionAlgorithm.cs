namespace NORRAREL.Framework.WcfExtensions.Channels
{
    /// <summary>
    /// Enumeration of possible compression algorithms. 
    /// </summary>
    public enum CompressionAlgorithm
    {
        /// <summary>
        /// GZip enumeration value.
        /// </summary>
        GZip,

        /// <summary>
        /// Deflate enumeration value.
        /// </summary>
        Deflate
    }
}
