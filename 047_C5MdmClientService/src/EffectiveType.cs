namespace C5.Mdm.Client.Service
{
    /// <summary>
    /// 路由时效类型
    /// </summary>
    public enum EffectiveType
    {
        /// <summary>
        /// 外部时效
        /// </summary>
        Outter,
        /// <summary>
        /// 内部时效
        /// </summary>
        Inner,
        /// <summary>
        /// 全部时效
        /// </summary>
        All
    }
}
