namespace C5.Common.Client
{
    /// <summary>
    /// Carries a file name with its raw bytes for transfer.
    /// </summary>
    public class CommonImageInfo
    {
        /// <summary>
        /// 文件名称
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// 字节数组
        /// </summary>
        public byte[] Data { get; set; }
    }
}
