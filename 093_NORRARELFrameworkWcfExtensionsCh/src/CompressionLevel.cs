namespace NORRAREL.Framework.WcfExtensions.Channels
{
    /// <summary>
    /// Enumeration of possible compression levels. 
    /// </summary>
    public enum CompressionLevel
    {
        /// <summary>
        /// Fast enumeration member.
        /// </summary>
        Fast,

        /// <summary>
        /// Normal enumeration member.
        /// </summary>
        Normal,

        /// <summary>
        /// Maximum enumeration member.
        /// </summary>
        Maximum,

        /// <summary>
        /// NoCompression enumeration member.
        /// </summary>
        NoCompression
    }
}
