namespace C5.CRM.Common
{
    /// <summary>
    /// These are keys, not paths. Each value is the name under which a notification is sent and
    /// received, so changing a string breaks every sender or listener that uses the old name.
    /// </summary>
    public class NoticePath
    {
        /// <summary>
        /// 申请升级通知
        /// </summary>
        public static string UpgradeStationNotice = "UpgradeStationNotice";

        /// <summary>
        /// 受理升级通知
        /// </summary>
        public static string UpgradeNotice = "UpgradeNotice";
        
        /// <summary>
        /// 完结结束通知
        /// </summary>
        public static string FinishNotice = "FinishNotice";

        /// <summary>
        /// 督办反馈
        /// </summary>
        public static string ResponseNotice = "ResponseNotice";

        /// <summary>
        /// 督办通知
        /// </summary>
        public static string SupervisionNotice = "SupervisionNotice";

        /// <summary>
        /// 考核审核通知
        /// </summary>
        public static string PenaltyNotice = "PenaltyNotice";

        /// <summary>
        /// 驳回撤销结果通知
        /// </summary>
        public static string RepealNotice = "RepealNotice";

        /// <summary>
        /// 登记审核通知
        /// </summary>
        public static string RegisterOLNotice = "RegisterOLNotice";

        /// <summary>
        /// 二级网点短信超时未回复申诉骑手
        /// </summary>
        public static string ReminderNotice = "ReminderNotice";

        /// <summary>
        /// 二次投诉通知
        /// </summary>
        public static string ReComplaintNotice = "ReComplaintNotice";
        /// <summary>
        /// 微信投诉提示
        /// </summary>
        public static string WebChartComplaintNotice = "WebChartComplaintNotice";

        /// <summary>
        /// 易信投诉提示
        /// </summary>
        public static string YiXinComplaintNotice = "YiXinComplaintNotice";

        /// <summary>
        /// 来往投诉提示
        /// </summary>
        public static string LaiWangComplaintNotice = "LaiWangComplaintNotice";

        /// <summary>
        /// 易通投诉提示
        /// </summary>
        public static string YiTongComplaintNotice = "YiTongComplaintNotice";
        /// <summary>
        /// 检单统计通知
        /// </summary>
        public static string CheckThingStatisticsNotice = "CheckThingStatisticsNotice";

        /// <summary>
        /// 故障上报
        /// </summary>
        public static string FaultReportNotice = "FaultReportNotice";

        /// <summary>
        /// 截单
        /// </summary>
        public static string CutOffNotice = "CutOffNotice";

        /// <summary>
        /// 投诉判定驳回
        /// </summary>
        public static string ComplaintPenaltyRejectNotice = "ComplaintPenaltyRejectNotice";

        /// <summary>
        /// 投诉处理
        /// </summary>
        public static string ComplaintProcessNotice = "ComplaintProcessNotice";

        /// <summary>
        /// 申请完结回复
        /// </summary>
        public static string ApplyFinishNotice = "ApplyFinishNotice";

        /// <summary>
        /// 投诉预警
        /// </summary>
        public static string ComplaintWarning = "ComplaintWarningNotice";

        /// <summary>
        /// 异常破损件提醒
        /// </summary>
        public static string ExceptionDamageWarning = "ExceptionDamageWarningNotice";

        /// <summary>
        /// 故障上报通知（复询）
        /// </summary>
        public static string FaultReportNotice_One = "FaultReportNotice_One";

        /// <summary>
        /// 故障上报通知（询问）
        /// </summary>
        public static string FaultReportNotice_Two = "FaultReportNotice_Two";
    }
}
