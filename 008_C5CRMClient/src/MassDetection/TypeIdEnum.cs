namespace C5.CRM.Client.MassDetection
{
    /// <summary>
    /// 质检评分项类型(PM_QualityScore.typeid)
    /// </summary>
    public enum TypeIdEnum
    {
        /// <summary>
        /// 评分项
        /// </summary>
        QualityScoreType = 1
    }
}
