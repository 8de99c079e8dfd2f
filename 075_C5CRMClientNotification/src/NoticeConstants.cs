/*
 * Constants shared by the notification module: approval-level codes, a permission view path,
 * stored procedure names, and table names with one base query. The staff query ends in WHERE 1 =
 * 1, so callers can append " AND ..." conditions directly; with nothing appended it returns every
 * row of the table.
 */
namespace C5.CRM.Client.Notification
{
    /// <summary>
    /// 投诉定性审批结果代码（被拒的审批级别）
    /// </summary>
    public static class ApprovalResultCode
    {
        /// <summary>MQ经理</summary>
        public const int MQManager = 1;
        /// <summary>经理</summary>
        public const int Manager = 2;
        /// <summary>总部</summary>
        public const int HQ = 3;
    }

    /// <summary>
    /// 功能权限所在的视图地址
    /// </summary>
    public static class SecurityFunctionIDs
    {
        /// <summary>单项功能权限</summary>
        public const string PersonInteractBasicFunction = "/PersonInteract/BasicFunction";
    }

    /// <summary>
    /// 存储过程名称
    /// </summary>
    public static class SQLConstDictionary
    {
        /// <summary>通知返回限定配置查询</summary>
        public const string SP_SEL_NOTICE_LIMIT_CONFIG_BACK = "SP_SEL_NOTICE_LIMIT_CONFIG_BACK";
        /// <summary>客服问题分类列表</summary>
        public const string SP_CRM_COMMON_GET_CS_TYPE_LIST = "SP_CRM_COMMON_GET_CS_TYPE_LIST";
    }

    /// <summary>
    /// 登录通知人员配置表
    /// </summary>
    public static class LoginNoticeStaffConfigDataController
    {
        /// <summary>
        /// Table name of the login notice staff configuration, the same table the query below reads
        /// from.
        /// </summary>
        public const string ClassName = "LoginNoticeStaffConfig";

        /// <summary>
        /// 登录通知人员配置查询（调用方再拼接 And 条件）
        /// </summary>
        public const string FindLoginNoticeQueryString = "SELECT ID, LOGINNOTICE_ID, NOTICESTAFF, WORKSITE_CODE, IS_NOTICE, IS_ENABLE, CREATETIME FROM LoginNoticeStaffConfig WHERE 1 = 1";
    }

    /// <summary>
    /// 修复代码表
    /// </summary>
    public static class RepairedCodeDataControler
    {
        /// <summary>
        /// Only the table name is defined for repaired codes; no query text goes with it.
        /// </summary>
        public const string ClassName = "RepairedCode";
    }
}
