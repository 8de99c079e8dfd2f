namespace C5.ExpImage.Common
{
    /// <summary>
    /// 分单明细的录入状态（存于分单明细的Status字段）
    /// </summary>
    public enum InputStatus
    {
        /// <summary>
        /// 未分单
        /// </summary>
        NoDistribute = 0,

        /// <summary>
        /// 已分单（待下载）
        /// </summary>
        Distributed = 1,

        /// <summary>
        /// 上传完成
        /// </summary>
        UploadCompleted = 3,

        /// <summary>
        /// 已录入（客户端录单成功后置4）
        /// </summary>
        Inputed = 4,

        /// <summary>
        /// 已审核
        /// </summary>
        Checked = 6
    }

    /// <summary>
    /// 运单是否需要下载录入
    /// </summary>
    public enum WayBillIsNeedDown
    {
        /// <summary>
        /// 不需下载（淘宝订单）
        /// </summary>
        NoNeedDown = 0,

        /// <summary>
        /// 需下载（分单时置1）
        /// </summary>
        NeedDown = 1,

        /// <summary>
        /// 外包
        /// </summary>
        IsThird = 2
    }

    /// <summary>
    /// 影像相关的取值
    /// </summary>
    public static class ValueConverter
    {
        /// <summary>
        /// 影像来源
        /// </summary>
        public enum ImageSource
        {
            /// <summary>
            /// 录单来源为‘0’
            /// </summary>
            KServer = 0,

            /// <summary>
            /// 旧扫描仪上传
            /// </summary>
            OlderScanner = 2
        }
    }
}
