namespace C5.CRM.Service.MalfunctionRepair.Contract
{
    /// <summary>
    /// 序列化类型
    /// </summary>
    public enum SerializeType
    {
        /// <summary>
        /// 采用 .NET 提供的二进制序列化
        /// </summary>
        Binary,

        /// <summary>
        /// Json
        /// </summary>
        Json,

        /// <summary>
        /// Xml
        /// </summary>
        Xml
    }
}
