namespace C5.Mdm.Client.Service
{
    /// <summary>
    /// Links a station to its shared concentration area and carries a permissions string used to
    /// check operations.
    /// </summary>
    public class ShareOrgInfo
    {
        /// <summary>
        /// 网点所属共享集散区编号
        /// </summary>
        public string centralizedCode { get; set; }

        /// <summary>
        /// 集散区编号
        /// </summary>
        public string stationCode { get; set; }

        /// <summary>
        /// 集散区名称
        /// </summary>
        public string stationName { get; set; }

        /// <summary>
        /// 权限装（用于操作验证）
        /// </summary>
        public string permissions { get; set; }

    }
}
