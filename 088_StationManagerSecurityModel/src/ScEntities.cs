using System;

namespace StationManager.Security.Model
{
    /// <summary>
    /// 安全中心返回码
    /// </summary>
    public static class ConstValue
    {
        public const string RESPONSE_CODE_SUCCESS = "Success";
        public const string REEPONSE_MESSAGE_SUCCESS = "操作成功";
    }

    /// <summary>
    /// 用户
    /// </summary>
    [Serializable]
    public class ScUsers
    {
        public string User_id { get; set; }
        public string User_code { get; set; }
        public string User_name { get; set; }
        public string Station_code { get; set; }
        /// <summary>
        /// 所属分部
        /// </summary>
        public string Jg_station_id { get; set; }
        /// <summary>
        /// 状态：UserStatus
        /// </summary>
        public int State { get; set; }
    }

    /// <summary>
    /// 站点
    /// </summary>
    [Serializable]
    public class ScStation
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// 角色
    /// </summary>
    [Serializable]
    public class ScRoles
    {
    }

    /// <summary>
    /// 菜单
    /// </summary>
    [Serializable]
    public class ScMenus
    {
    }

    /// <summary>
    /// 用户菜单
    /// </summary>
    [Serializable]
    public class ScUserMenu
    {
    }

    /// <summary>
    /// 用户角色
    /// </summary>
    [Serializable]
    public class ScUserRoles
    {
    }

    /// <summary>
    /// 角色菜单
    /// </summary>
    [Serializable]
    public class ScRolesAndMenus
    {
    }

    /// <summary>
    /// 参数
    /// </summary>
    [Serializable]
    public class ScParam
    {
    }

    /// <summary>
    /// 参数明细
    /// </summary>
    [Serializable]
    public class ScParamDetail
    {
    }

    /// <summary>
    /// 编码配置
    /// </summary>
    [Serializable]
    public class ScConfig
    {
    }

    /// <summary>
    /// 轨迹日志
    /// </summary>
    [Serializable]
    public class TraceLog
    {
    }
}
