namespace C5.CRM.Client.Statistics
{
    /// <summary>
    /// 统计口径
    /// </summary>
    public enum StatisticAngle
    {
        /// <summary>
        /// 登记网点
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("登记网点")]
        RegistStation,
        /// <summary>
        /// 投诉网点
        /// </summary>
        [NORRAREL.Framework.Utility.EnumDescription("投诉网点")]
        DutyStation
    }
}
