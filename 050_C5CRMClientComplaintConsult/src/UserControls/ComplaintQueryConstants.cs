using System;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    /// <summary>
    /// 领导投诉查询界面用到的常量
    /// </summary>
    internal static class Consts
    {
        public const string LblBigProblem = "疑难大类";
        public const string LblSmallProblem = "疑难小类";
        public const string LblProblemType = "问题类型";
        public const string LblHandleState = "处理状态";
        // 行着色的列（与其他投诉查询界面传给 ColorHelper 的四列相同）
        public const string BOrderOffset = "colComplaintState";
        public const string TimeOut = "colLastReplayStation";
        public const string OverTime = "colPriorLevel";
        public const string NoticeOverTime = "colComplaintType";
        /// <summary>
        /// 匿名中心网点编码
        /// </summary>
        public const string AnnoStationCode = "999998";
    }

    /// <summary>
    /// 主数据 机构（省份）表字段
    /// </summary>
    internal static class MdmOffice
    {
        public const string F_Code = "CODE";
        public const string F_Name = "NAME";
    }

    /// <summary>
    /// 问题小类表 DMS_AFTERPROBLEM_SSTYPE 字段
    /// </summary>
    internal static class CrmSmallProblem
    {
        public const string F_ID = "ID";
        public const string F_ComplatintLevel = "COMPLAINT_LEVEL";
    }

    /// <summary>
    /// 查询人权限级别：0 最高级别，1 包含子部门，2 仅包括本人
    /// </summary>
    internal static class UserLevels
    {
        public const string ManagerId = "0";
        public const string SubordinatesId = "1";
        public const string Own = "2";
    }

    internal enum UserLevel
    {
        /// <summary>
        /// 总部、管理区（最高级别）
        /// </summary>
        AreaManage = 0
    }

    /// <summary>
    /// 平台Id
    /// </summary>
    internal static class DistinctTypes
    {
        /// <summary>
        /// B网
        /// </summary>
        public const string BLTType = "B";
    }

    internal static class FormatConstants
    {
        public const string DATE_FORMAT_DAY = "yyyy-MM-dd";
    }

    internal static class DateTimeHelper
    {
        /// <summary>
        /// 当前时间（服务器时间）
        /// </summary>
        public static DateTime Now()
        {
            return CoreTime.SystemTime;
        }
    }

    internal static class ErrorMessage
    {
        public const string PROGRESS_CONDITION = "正在查询，请稍候...";
    }

    /// <summary>
    /// 流程类别，Undefine 即下拉框的“全部”项
    /// </summary>
    internal enum ProcessCategoryEnmu
    {
        Undefine = -1
    }

    // Stand-in for the code's resource strings, which are not in the tree: exists so the code compiles.
    internal static class ServiceStringResource
    {
        public static string DDebitNumberImport_ConsulcompletionOrder
        {
            get { return null; }
        }
    }
}
