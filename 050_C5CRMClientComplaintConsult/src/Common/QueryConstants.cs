namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 问题大类的投诉类型（3 = 升级投诉，见 FrmLeaderComplaintList 的 ComplaintType == 3）
    /// </summary>
    public static class DefineType
    {
        public const int Product = 3;
    }

    /// <summary>
    /// 查询日期范围（天）
    /// </summary>
    public static class BaseDate
    {
        public const int SevenDays = 7;
        public const int NinetyDays = 90;
    }

    /// <summary>
    /// 一天的开始、结束时间
    /// </summary>
    public static class OrdManager
    {
        public const string FirstTimeOfDay = "0:00:00";
        public const string EndTimeOfDay = "23:59:59";
    }
}
