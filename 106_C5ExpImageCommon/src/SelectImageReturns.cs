namespace C5.ExpImage.Common
{
    /// <summary>
    /// 影像地址查询的返回结果
    /// </summary>
    public enum SelectImageReturns
    {
        /// <summary>
        /// 执行成功
        /// </summary>
        执行成功,

        /// <summary>
        /// 执行报错
        /// </summary>
        执行报错
    }
}
