using System;
using System.Collections.Generic;
using NORRAREL.SecurityCenter.Core;

namespace StationManager.Security.Model
{
    /// <summary>
    /// Base for every response here. A new instance reports success by default, so a handler must
    /// overwrite RespCode and RespMessage on any failure path or the caller will read success.
    /// </summary>
    [Serializable]
    public class ResponseBase
    {
        public ResponseBase()
        {
            // Default comes from ConstValue; callers compare RespCode against the same constant,
            // so both sides must change together.
            RespCode = ConstValue.RESPONSE_CODE_SUCCESS;
            RespMessage = ConstValue.REEPONSE_MESSAGE_SUCCESS;
        }

        /// <summary>
        /// 响应代码
        /// </summary>
        public string RespCode { get; set; }
        /// <summary>
        /// 响应信息
        /// </summary>
        public string RespMessage { get; set; }
    }

    /// <summary>
    /// 安排参数返回实体data id --1
    /// </summary>
    public class ScParamResp : ResponseBase
    {
        /// <summary>
        /// ScParams is created up front so a success response never carries a null parameter object
        /// even when no parameters were filled in.
        /// </summary>
        public ScParamResp()
        {
            ScParams = new ScParam();
        }

        /// <summary>
        /// 安检参数实体
        /// </summary>
        public ScParam ScParams { get; set; }
    }

    /// <summary>
    /// 器具参数返回实体
    /// </summary>
    [Serializable]
    public class SysParamsResp : ResponseBase
    {
        public SysParamsResp()
        {
            // Starts as an empty list rather than null, so an empty result serializes as an empty
            // collection and callers can iterate without a null check.
            SysParamsList = new List<TSysParams>();
        }
        /// <summary>
        /// 安检参数列表
        /// </summary>
        public IList<TSysParams> SysParamsList { get; set; }
    }

    /// <summary>
    /// Despite the property name, this list holds ScConfig items, not TSysParams.
    /// </summary>
    [Serializable]
    public class ScConfigResp : ResponseBase
    {
        public ScConfigResp()
        {
            SysParamsList = new List<ScConfig>();
        }
        /// <summary>
        /// 安检参数列表
        /// </summary>
        public IList<ScConfig> SysParamsList { get; set; }
    }

    /// <summary>
    /// 返回日志列表 3
    /// </summary>
    public class LoginLogResp : ResponseBase
    {
        /// <summary>
        /// Initialized in the constructor; an empty list means no log entries matched.
        /// </summary>
        public List<TSysLoginLog> TSysLoginLogs { get; set; }

        public LoginLogResp()
        {
            TSysLoginLogs = new List<TSysLoginLog>();
        }
    }

    /// <summary>
    /// 安检参数设备码返回实体 4
    /// </summary>
    public class ScMachineCodeResp : ResponseBase
    {
        /// <summary>
        /// Empty list means no device codes were returned; the list is never null unless a caller
        /// assigns null.
        /// </summary>
        public ScMachineCodeResp()
        {
            MachineCodes = new List<ScMachineCode>();
        }
        /// <summary>
        /// 安检参数设备码列表
        /// </summary>
        public List<ScMachineCode> MachineCodes { get; set; }
    }

    /// <summary>
    /// 菜单功能--仅界面显示用-查询菜单--应答信息实体类 5
    /// </summary>
    [Serializable]
    public class ScMenusQueryResp : ResponseBase
    {
        /// <summary>
        /// 限定范围的菜单列表
        /// </summary>
        public IList<ScMenus> ListScMenus { get; set; }
    }

    /// <summary>
    /// 菜单功能--仅界面显示用-保存菜单--应答信息实体类 6
    /// </summary>
    [Serializable]
    public class ScMenusSaveResp : ResponseBase
    {
        /// <summary>
        /// 限定范围的菜单列表
        /// </summary>
        public IList<ScMenus> ListScMenus { get; set; }
    }

    /// <summary>
    /// 安检参数详情返回实体 7
    /// </summary>
    public class ScParamDetailResp : ResponseBase
    {
        /// <summary>
        /// Preallocated detail object, so a response without data still exposes a non-null
        /// ScParamDetails.
        /// </summary>
        public ScParamDetailResp()
        {
            ScParamDetails = new ScParamDetail();
        }

        /// <summary>
        /// Callers should not treat a non-null value as proof that a detail record was found; check
        /// RespCode.
        /// </summary>
        public ScParamDetail ScParamDetails { get; set; }

    }

    /// <summary>
    /// 角色管理--查询角色菜单关联--应答信息实体类 8
    /// </summary>
    [Serializable]
    public class ScRolesAndMenusQueryResp : ResponseBase
    {
        /// <summary>
        /// 限定范围的角色菜单列表
        /// </summary>
        public IList<ScRolesAndMenus> ListRolesAndMenus { get; set; }
    }

    /// <summary>
    /// 角色管理--保存角色菜单关联--应答信息实体类 9
    /// </summary>
    [Serializable]
    public class ScRolesAndMenusSaveResp : ResponseBase
    {
        /// <summary>
        /// 限定范围的角色菜单列表
        /// </summary>
        public IList<ScRolesAndMenus> ListRolesAndMenus { get; set; }
    }

    /// <summary>
    /// 角色管理--删除角色--应答信息实体类 10
    /// </summary>
    [Serializable]
    public class ScRolesDeleteResp : ResponseBase
    {
        /// <summary>
        /// 限定范围的角色列表
        /// </summary>
        public ScRoles ScRoles { get; set; }
    }

    /// <summary>
    /// 角色管理--查询角色--应答信息实体类 11
    /// </summary>
    [Serializable]
    public class ScRolesQueryResp : ResponseBase
    {
        /// <summary>
        /// 限定范围的角色列表
        /// </summary>
        public IList<ScRoles> ListScRoles { get; set; }
    }

    /// <summary>
    /// 角色管理--保存角色--应答信息实体类 12
    /// </summary>
    [Serializable]
    public class ScRolesSaveResp : ResponseBase
    {
        /// <summary>
        /// 限定范围的角色列表
        /// </summary>
        public IList<ScRoles> ListScRoles { get; set; }
    }

    /// <summary>
    /// 安检参数网点列表返回实体 13
    /// </summary>
    public class ScStationResp : ResponseBase
    {
        /// <summary>
        /// Empty list on construction; a station query with no hits keeps it empty rather than
        /// null.
        /// </summary>
        public ScStationResp()
        {
            ScStations = new List<ScStation>();
        }
        /// <summary>
        /// 安检参数设备码列表
        /// </summary>
        public List<ScStation> ScStations { get; set; }
    }

    /// <summary>
    /// 6菜单管理--登录成功之后返回给客户端的菜单信息值（菜单数据库主键__菜单层级__菜单名称__菜单的网址路径）的集合实体类ScUserMenus 14
    /// </summary>
    public class ScUserMenusResp : ResponseBase
    {
        /// <summary>
        /// ScUserMenu
        /// </summary>
        public ScUserMenu ScUserMenus { get; set; }

        /// <summary>
        /// Unlike most list responses here, neither this list nor ScUserMenus is initialized, so
        /// both are null until a handler assigns them.
        /// </summary>
        public List<ScUserMenu> ListScUserMenus { get; set; }
    }

    /// <summary>
    /// 用户管理--用户角色关联--应答实体类 14
    /// </summary>
    [Serializable]
    public class ScUserRolesSaveResp : ResponseBase
    {
        /// <summary>
        /// 限定范围的角色菜单列表
        /// </summary>
        public IList<ScUserRoles> ListScUserRoles { get; set; }
    }

    /// <summary>
    /// 用户管理--应答实体类 15--安检用户录入和修改 listscuser界面
    /// </summary>
    public class ScUsersResp : ResponseBase
    {
        /// <summary>
        /// 实体主键标识
        /// </summary>
        public string MasterUserCode { get; set; }
    }


    /// <summary>
    /// 用户管理--保存用户--应答实体类 16 的登陆
    /// </summary>
    [Serializable]
    public class ScUsersSaveResp : ResponseBase
    {
        /// <summary>
        /// 限定范围的角色菜单列表
        /// </summary>
        public IList<ScUsers> ListScUsers { get; set; }
    }

    /// <summary>
    /// 轨迹日志脱敏--返回值
    /// </summary>
    [Serializable]
    public class SysTraceLogSaveResp : ResponseBase
    {

    }

    /// <summary>
    /// 数据--那个快递--应答实体类 20
    /// </summary>
    [Serializable]
    public class SystemUpdateResp : ResponseBase
    {
        /// <summary>
        /// Whole patch payload is carried in memory as one array, so its size bounds the size of
        /// the serialized response.
        /// </summary>
        public byte[] UpdatePatch { get; set; }

        /// <summary>
        /// Accompanies UpdatePatch; both are null by default and a success code alone does not mean
        /// a patch was attached.
        /// </summary>
        public string PatchVersion { get; set; }
    }
}
