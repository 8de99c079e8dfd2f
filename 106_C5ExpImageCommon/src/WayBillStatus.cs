namespace C5.ExpImage.Common
{
    /// <summary>
    /// 运单影像的状态，按名称存入影像的Isrs字段
    /// </summary>
    public enum WayBillStatus
    {
        /// <summary>
        /// 未录
        /// </summary>
        未录,

        /// <summary>
        /// 合格
        /// </summary>
        Qualitied
    }
}
