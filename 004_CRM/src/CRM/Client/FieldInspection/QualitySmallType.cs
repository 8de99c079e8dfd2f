namespace CRM.Client.FieldInspection
{
    /// <summary>
    /// 质检小类表（大中小三级质检表）的列名
    /// </summary>
    public static class QualitySmallType
    {
        /// <summary>
        /// 小类编号
        /// </summary>
        public const string SmallType_SmallTypeId = "SmallTypeId";

        /// <summary>
        /// 所属中类编号
        /// </summary>
        public const string SmallType_MidTypeID = "MidTypeId";

        /// <summary>
        /// 单选(1)/多选(2)标志
        /// </summary>
        public const string Top_Radio_Check = "Top_Radio_Check";
    }
}
